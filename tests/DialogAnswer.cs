using System;
using System.Linq;
using System.Windows.Forms;
using HomeControl.GeneralHelper;

namespace HomeControl.Tests
{
    /// <summary>
    /// Answers the modal message form the code under test opens, as a user would: it presses the
    /// chosen button once the form is shown.
    /// </summary>
    public static class DialogAnswer
    {
        public static T Press<T>(Func<frmMeassge, Button> button, Func<T> action)
        {
            EventHandler idle = (s, e) =>
            {
                frmMeassge shown = Application.OpenForms.OfType<frmMeassge>().FirstOrDefault(f => f.Visible);
                if (shown != null)
                    button(shown).PerformClick();
            };
            Application.Idle += idle;
            try { return action(); }
            finally { Application.Idle -= idle; }
        }
    }
}
