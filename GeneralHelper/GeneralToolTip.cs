/*
 * Builds DotNetBar SuperTooltipInfo objects for help, info or custom-image tooltips through one
 * private factory that applies the size chosen at construction. CreateButtonToolTip attaches a
 * help tooltip with an empty header to a component, then sets the tooltip control's default font.
 */
using System.Drawing;
using System.ComponentModel;
using DevComponents.DotNetBar;


namespace HomeControl.GeneralHelper
{
    public class GeneralToolTip
    {
        /// <summary>
        /// Copied into every tooltip's CustomSize. Its height is always 0, and its width stays 0
        /// unless the second constructor sets it.
        /// </summary>
        private Size tooltipSize;

        // Vytvoří instancí třídy s defaultnim rozměrem tooltipu
        public GeneralToolTip()
        {
            tooltipSize = new Size(0, 0);
        }

        // Vytvoří instancí třídy s konkretnim rozměrem tooltipu
        public GeneralToolTip(int defaultToolTipWidth)
        {
            tooltipSize = new Size(defaultToolTipWidth, 0);
        }

        public void CreateButtonToolTip(SuperTooltip superToolTipControl, IComponent  button, string bodyText)
        {
            // Any exception while building or attaching the tooltip is swallowed, so a failure
            // leaves the component without a tooltip and never reaches the caller.
            try
            {
                SuperTooltipInfo superTooltip = CreateHelpToolTip(string.Empty, bodyText);
                superToolTipControl.SetSuperTooltip(button, superTooltip);
                // The font is set on the SuperTooltip control itself, not on this tooltip's info,
                // and it is assigned again on every call.
                superToolTipControl.DefaultFont = new Font(new FontFamily("Segoe UI"), 10, FontStyle.Bold);
            }
            catch { }
        }

        public SuperTooltipInfo CreateInfoToolTip(string headerText, string bodyText)
        {
            return CreateToolTip(headerText, bodyText, Properties.Resources.info);
        }

        public SuperTooltipInfo CreateHelpToolTip(string headerText, string bodyText)
        {
            SuperTooltipInfo st = CreateToolTip(headerText, bodyText, Properties.Resources.question);
            // The help variant uses the question image both in the body and in the footer; the
            // info and custom variants set no footer image.
            st.FooterImage = Properties.Resources.question;
            return st;
        }

        public SuperTooltipInfo CreateCustomToolTip(string headerText, string bodyText, System.Drawing.Image bodyImage)
        {
            return CreateToolTip(headerText, bodyText, bodyImage);
        }
        
        // pokud neni nastavena sirka (0) pak není zobrazena hlavička a velikost tooltipu je nastavena podle šířky obrázku
        // http://forums.devcomponents.com/development/ultratooltips-footer-image-t10089.aspx
        private SuperTooltipInfo CreateToolTip(string headerText, string bodyText, System.Drawing.Image bodyImage)
        {
            SuperTooltipInfo superTooltip = new SuperTooltipInfo();
            // Size is a struct, so each tooltip gets its own copy of the stored dimensions.
            superTooltip.CustomSize = tooltipSize;
            superTooltip.HeaderText = headerText;
            superTooltip.BodyText = bodyText;
            superTooltip.BodyImage = bodyImage;

            return superTooltip;
        }

    }
}
