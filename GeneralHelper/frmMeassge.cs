/*
 * Message dialog with an icon, text and two buttons, whose public controls are filled by the
 * caller. The image list holds the standard warning, information and question icons under the keys
 * alert.png, info.png and question.png, so code selecting an icon by key has to use these names.
 * OK closes with DialogResult.Yes, not OK, so callers must compare with Yes; Cancel and Escape
 * give Cancel.
 */
using System.Drawing;
using System.Windows.Forms;

namespace HomeControl.GeneralHelper
{
    /// <summary>
    /// Okno hlaseni pro UzivatelskaHlaseni: text, obrazek dle typu hlaseni (klice alert.png,
    /// info.png, question.png v imageList1), tlacitko OK (DialogResult.Yes) a Cancel.
    /// </summary>
    public class frmMeassge : Form
    {
        public Label LblMsg = new Label();
        public PictureBox PbStyl = new PictureBox();
        public ImageList imageList1 = new ImageList();
        public Button buttonOk = new Button();
        public Button buttonCancel = new Button();

        public frmMeassge()
        {
            imageList1.ImageSize = new Size(32, 32);
            imageList1.Images.Add("alert.png", SystemIcons.Warning.ToBitmap());
            imageList1.Images.Add("info.png", SystemIcons.Information.ToBitmap());
            imageList1.Images.Add("question.png", SystemIcons.Question.ToBitmap());

            PbStyl.SetBounds(12, 12, 32, 32);
            LblMsg.SetBounds(56, 12, 300, 70);
            buttonOk.SetBounds(180, 90, 80, 26);
            buttonOk.Text = "OK";
            // Yes rather than OK is the result a caller sees when the user confirms.
            buttonOk.DialogResult = DialogResult.Yes;
            buttonCancel.SetBounds(270, 90, 80, 26);
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;

            ClientSize = new Size(370, 128);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            Controls.AddRange(new Control[] { PbStyl, LblMsg, buttonOk, buttonCancel });
        }
    }
}
