using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HomeControl.GeneralHelper;

namespace HomeControl.Tests
{
    /// <summary>
    /// Answers the program's modal messages (frmMeassge) as a user would: while it lives, every message
    /// that opens is clicked with OK (Yes) or Cancel, in the order given; their texts are kept.
    /// A text dialog (FrmDialog_EditText) gets NewText and OK.
    /// </summary>
    public sealed class MessageAnswers : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        public string NewText;
        private readonly Queue<bool> mYes;
        private readonly Timer mTimer = new Timer { Interval = 20 };

        public MessageAnswers(params bool[] yes)
        {
            mYes = new Queue<bool>(yes);
            mTimer.Tick += (s, e) =>
            {
                Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && (f is frmMeassge || f is FrmDialog_EditText));
                if (open is frmMeassge message)
                {
                    Texts.Add(message.LblMsg.Text);
                    (mYes.Count == 0 || mYes.Dequeue() ? message.buttonOk : message.buttonCancel).PerformClick();
                }
                else if (open is FrmDialog_EditText edit)
                {
                    edit.textBox1.Text = NewText;
                    ((Button)edit.AcceptButton).PerformClick();
                }
            };
            mTimer.Start();
        }

        public void Dispose()
        {
            mTimer.Dispose();
        }
    }
}
