/*
 * Lets the user pick a file in a save dialog and writes a Windows Forms chart to it as a JPEG
 * image.
 */
using System.IO.Compression;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;

namespace HomeControl.GeneralHelper
{
    public static class Soubory
    {
        /// <summary>
        /// Saves the chart as JPEG. A cancelled dialog and any error do nothing.
        /// </summary>
        public static void ExportGrafuDoObrazku(Chart graf)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Jpg obrázek (*.jpg)|*.jpg";
                saveFileDialog.Title = "Uložit graf do obrázku";
                DialogResult result = saveFileDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The format is JPEG whatever extension the user types.
                    graf.SaveImage(saveFileDialog.FileName, ChartImageFormat.Jpeg);
                }
                // An exception from ShowDialog or SaveImage skips this Dispose call.
                saveFileDialog.Dispose();
            }
            catch
            {

            }
        }
    }
}
