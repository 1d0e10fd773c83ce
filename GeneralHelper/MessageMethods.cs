/*
 * Shows modal message forms in three styles, all built by one factory method, and uses a shared
 * static flag so that only one dialog is open at a time. Each public method checks the flag,
 * builds the form, sets the flag around ShowDialog and then disposes the form.
 */
using HomeControl.Constants;
using System.Windows.Forms;

namespace HomeControl.GeneralHelper
{
    public static class MessageMethods 
    {

        /// <summary>
        /// Guards against stacking dialogs. A second message while one is open is dropped, and
        /// Question returns Cancel.
        /// </summary>
        private static bool MessageboxJeZobrazen { get; set; }

        public static void ErrorMessage(string Message, string Title)
        {
            if (MessageboxJeZobrazen)
            {
                return;
            }
            FrmMeassge FrmLcdMeassge = GetDefaultMeassgeForm(Message, Title, FrmMeassge.MessageStyle.Alert);   
            // The flag is set only after the form is built, so an exception while building it
            // leaves the flag false.
            MessageboxJeZobrazen = true;
            // If ShowDialog throws, the flag stays true and all later messages are suppressed.
            FrmLcdMeassge.ShowDialog();
            MessageboxJeZobrazen = false;
            FrmLcdMeassge.Dispose();
        }

        public static void Information(string Message, string Title)
        {
            if (MessageboxJeZobrazen)
            {
                return;
            }
            FrmMeassge FrmLcdMeassge = GetDefaultMeassgeForm(Message, Title, FrmMeassge.MessageStyle.Information);
            MessageboxJeZobrazen = true;
            FrmLcdMeassge.ShowDialog();
            MessageboxJeZobrazen = false;
            FrmLcdMeassge.Dispose();
        }

        public static DialogResult Question(string QuestionText, string Title)
        {
            if (MessageboxJeZobrazen)
            {
                return DialogResult.Cancel;
            }
            var FrmLcdMeassge = GetDefaultMeassgeForm(QuestionText, Title, FrmMeassge.MessageStyle.Question);
            // This must come after GetDefaultMeassgeForm, which hides Cancel, or the question
            // would show no Cancel button.
            FrmLcdMeassge.buttonCancel.Visible = true;
            MessageboxJeZobrazen = true;
            // When a question is dropped because another dialog is open, the guard also returns
            // Cancel, so a caller cannot tell it apart from a user pressing Cancel.
            var RetCode =  FrmLcdMeassge.ShowDialog();
            MessageboxJeZobrazen = false;
            FrmLcdMeassge.Dispose();
            return RetCode;
        }

        private static FrmMeassge GetDefaultMeassgeForm(string Message, string Title, FrmMeassge.MessageStyle MessageStyle)
        {
            FrmMeassge FrmLcdMeassge = new FrmMeassge(MessageStyle);
            FrmLcdMeassge.LblMsg.Text = Message;
            FrmLcdMeassge.Text = Title;
            // Cancel is hidden by default; only Question shows it.
            FrmLcdMeassge.buttonCancel.Visible = false;
            return FrmLcdMeassge;
        }
    }
}
