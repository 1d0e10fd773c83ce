/*
 * Modal text editor: the caller calls inicializaceTextBoxu before showing it and reads
 * textBox1.Text afterwards. OK and Cancel close the form through their DialogResult, and Cancel
 * also restores the text stored by inicializaceTextBoxu.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HomeControl
{
    /// <summary>
    /// Dialog pro upravu textu (prejmenovani zalohy); vysledek je v textBox1, Storno vrati puvodni text.
    /// </summary>
    public class FrmDialog_EditText : Form
    {
        public TextBox textBox1 = new TextBox();
        private readonly Button buttonOk = new Button();
        private readonly Button buttonCancel = new Button();
        private string mPuvodniText = string.Empty;

        public FrmDialog_EditText()
        {
            textBox1.SetBounds(12, 12, 300, 23);
            buttonOk.SetBounds(150, 44, 75, 26);
            buttonOk.Text = "OK";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.SetBounds(237, 44, 75, 26);
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            // Also runs on Escape, because this button is the form's CancelButton, so the caller
            // reads the original text on either way of cancelling.
            buttonCancel.Click += (s, e) => textBox1.Text = mPuvodniText;
            ClientSize = new Size(324, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            Controls.AddRange(new Control[] { textBox1, buttonOk, buttonCancel });
        }

        public void inicializaceTextBoxu(int MaxDelka, string Text)
        {
            // Stored before the box is filled so Cancel can put this exact text back.
            mPuvodniText = Text;
            textBox1.MaxLength = MaxDelka;
            textBox1.Text = Text;
        }
    }
}
