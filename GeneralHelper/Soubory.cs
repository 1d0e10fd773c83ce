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
                SaveFileDialog ehh = new SaveFileDialog();
                ehh.Filter = "Jpg obrázek (*.jpg)|*.jpg";
                ehh.Title = "Uložit graf do obrázku";
                DialogResult result = ehh.ShowDialog();
                if (result == DialogResult.OK)
                {
                    graf.SaveImage(ehh.FileName, ChartImageFormat.Jpeg);
                }
                ehh.Dispose();
            }
            catch
            {

            }
        }
    }
}
