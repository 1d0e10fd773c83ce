/*
 * Lets the user pick the application language from a list of flagged entries. Double-clicking an
 * entry maps its displayed text to a culture, stores it in LanguageMethods and on the current
 * thread, reloads this form's texts, confirms with a message and closes. The exit button only
 * plays a click sound and closes without changing anything. LoadTexts runs on Load and again after
 * a switch.
 */
using System;
using System.Threading;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using HomeControl.GeneralHelper;
using System.Windows.Forms;

namespace HomeControl
{
    public partial class FrmJazyk : DevComponents.DotNetBar.Office2007Form
        {
            // parametry formuláře
            public FrmJazyk()
            {
                InitializeComponent();
            }

            // vlastní kód
            private const string cmCesky = "Česky";
            private const string cmDeutsch = "Deutsch";
            private const string cmEnglish = "English";



            // METODY ##########################################################################

            private void PrepnoutJazyk()
            {
                // A double-click on empty space leaves nothing selected, so nothing changes and
                // the form stays open.
                if (listViewJazyky.SelectedItems.Count == 0) return;

                string vybranyJazyk = listViewJazyky.SelectedItems[0].Text;

                // English is the fallback for any item text the switch does not match, so a
                // renamed item quietly selects English.
                var jazyk = LanguageMethods.GetCi(LanguageMethods.LanguageNames.EN);
                switch (vybranyJazyk)
                {
                case cmCesky:
                    jazyk = LanguageMethods.GetCi(LanguageMethods.LanguageNames.CZ);
                    break;
                case cmDeutsch:
                    jazyk = LanguageMethods.GetCi(LanguageMethods.LanguageNames.DE);
                    break;
                case cmEnglish:
                    jazyk = LanguageMethods.GetCi(LanguageMethods.LanguageNames.EN);
                    break;
                }

                LanguageMethods.CurrentCultureInfo = jazyk;

                // Only CurrentCulture of the current thread is set here; CurrentUICulture is not
                // touched.
                Thread.CurrentThread.CurrentCulture = LanguageMethods.CurrentCultureInfo;

                // The title and tooltip are reloaded before the confirmation message is shown.
                LoadTexts();


                var zprava = LanguageMethods.GetStringFromResource("MessageText_JazykZmenen");
                var titulek = LanguageMethods.GetStringFromResource("MessageTitle_JazykZmenen");
                UzivatelskaHlaseni.informace(zprava, titulek);

                Close();
            }

            private void LoadTexts()
            {
                // Any failure while loading texts is swallowed, so the previous title and tooltip
                // stay as they were.
                try
                {
                    Text = LanguageMethods.GetStringFromResource("FormTitle_VolbaJazyka");


                    // TOOLTIPS
                    var generalToolTip = new GeneralToolTip();
                    var text = LanguageMethods.GetStringFromResource("ToolTip_ZavritOkno");
                    generalToolTip.CreateButtonToolTip(superTooltip1, buttonItemExit, text);
                }
                catch { /* ignored */ }
            }


            // EVENT HANDLERS ##################################################################
            private void buttonItemExit_Click(object sender, EventArgs e)
            {
                Zvuky.Kliknuti(true);

                Close();
            }

            private void listViewJazyky_MouseDoubleClick(object sender, MouseEventArgs e)
            {
                Zvuky.Kliknuti(true);

                PrepnoutJazyk();
            }

            private void frmJazyk_Load(object sender, EventArgs e)
            {
                LoadTexts();
            }
        }
}
