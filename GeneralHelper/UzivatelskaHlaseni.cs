using System.Windows.Forms;

namespace HomeControl.GeneralHelper
{
    public static class UzivatelskaHlaseni
    {
        /// <summary>
        /// Zajišťuje zobrazení pouze jednoho Messageboxu, když se Messagebox zobrazuje, ostatní budou zahozeny do té doby, než bude uzavřen.
        /// 
        /// Implementace nemusí ve všech aplikacích.... Jenom tam, kde je z nějakého důvodu nutné
        /// potlačít zobrazování Messageboxů. Jinak by to mohlo prestat fungovat.
        /// 
        /// messageboxJeZobrazen pokud zůstane trvale "true" messageboxy se už nikdy nezobrazí, protoze jsou trvale blokovány
        /// 
        /// </summary>
        private static bool messageboxJeZobrazen = false;

        /// <summary>
        /// Zobrazi okno s hlaskou s chybova hlaskou
        /// </summary>
        /// <param name="chyba"></param>
        public static void ChyboveHlaseni(string chyba, string titulek)
        {
            frmMeassge message = new frmMeassge();
            message.LblMsg.Text = chyba;
            message.Text = titulek;
            message.buttonCancel.Visible = false;
            message.PbStyl.Image = message.imageList1.Images["alert.png"];

            // The form is built even when it will not be shown. The flag is not thread safe and
            // must be set only from the UI thread.
            if (!messageboxJeZobrazen)
            {
                messageboxJeZobrazen = true;
                // If ShowDialog throws, the flag stays true and every later message is suppressed
                // for good.
                message.ShowDialog();
                messageboxJeZobrazen = false;
            }
            message.Dispose();
        }

        /// <summary>
        /// Zobrazi okno s informacema o programu
        /// </summary>
        /// <param name="zpravaUzivateli"></param>
        /// <param name="titulek"></param>
        public static void informace(string zpravaUzivateli, string titulek)
        {
            frmMeassge message = new frmMeassge();
            message.LblMsg.Text = zpravaUzivateli;
            message.Text = titulek;
            message.buttonCancel.Visible = false;
            message.PbStyl.Image = message.imageList1.Images["info.png"];

            if (!messageboxJeZobrazen)
            {
                messageboxJeZobrazen = true;
                message.ShowDialog();
                messageboxJeZobrazen = false;
            }
            message.Dispose();
        }

        /// <summary>
        /// Zobrazi okno s dotazem, vraci uzivatelsky navyp
        /// DialogResult.Cancel - pokud je okno stale zobrazeno nebo kliknul uzivatel na cancel
        /// DialogResult.OK - pokud uzivatel kliknul OK
        /// 
        /// </summary>
        /// <param name="textOtazky">Otzka k uzivateli</param>
        /// <param name="titulek">Titulek okna</param>
        public static DialogResult Otazka(string textOtazky, string titulek)
        {
            // Returns Cancel without showing anything while another message is open, so callers
            // cannot tell this apart from the user pressing Cancel.
            if (messageboxJeZobrazen)
                return DialogResult.Cancel;

            // zobrazuje se nove okno

            frmMeassge message = new frmMeassge();
            message.LblMsg.Text = textOtazky;
            message.Text = titulek;
            message.buttonCancel.Visible = true;
            message.PbStyl.Image = message.imageList1.Images["question.png"];

            messageboxJeZobrazen = true;
            DialogResult vysledekUzivateleNaDotaz = message.ShowDialog();
            messageboxJeZobrazen = false;
            message.Dispose();

            return vysledekUzivateleNaDotaz;
        }
    }
}
