/*
 * Calls ApplicationIsAlreadyRunning, ensures the data directory exists, and shows a welcome form
 * while the main window is built before running it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using HomeControl.GeneralHelper;

namespace HomeControl
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            ObecneMetody.ApplicationIsAlreadyRunning();
            Directory.CreateDirectory(ObecneVar.AdresarProgramDataHomeControl);

            FormDialog_Welcome uvitani = new FormDialog_Welcome();
            uvitani.Show();
            // Lets the welcome form paint before FrmHlavni's constructor loads data on this
            // thread.
            Application.DoEvents();
            FrmHlavni hlavni = new FrmHlavni();
            uvitani.Close();

            Application.Run(hlavni);
        }
    }
}
