/*
 * Builds DevComponents SuperTooltipInfo objects and attaches one to a button. Every variant goes
 * through the two-argument CreateToolTip, which applies the size chosen in the constructor: width
 * 0 by default or the given width, and height 0 in both cases. Callers then add a body image, a
 * footer image or both. Header and body text are passed through unchanged.
 */
using DevComponents.DotNetBar;
using HomeControl.GeneralHelper.Properties;
using System.Drawing;

namespace HomeControl.GeneralHelper
{
    public class ToolTipMethods
    {
        /// <summary>
        /// Set once per instance and shared by every tooltip this instance creates.
        /// </summary>
        private readonly Size mTooltipSize;

        public ToolTipMethods()
        {
            this.mTooltipSize = new Size(width: 0, height: 0);
        }

        public ToolTipMethods(int DefaultToolTipWidth)
        {
            this.mTooltipSize = new Size(width: DefaultToolTipWidth, height: 0);
        }

        /// <summary>
        /// Vytvoření tooltipu s jednim tlačítkem
        /// </summary>
        /// <param name="SuperToolTipControl"></param>
        /// <param name="Button">tlačítko na které se nastaví ToolTip</param>
        /// <param name="BodyText">text v ToolTipu</param>
        public void CreateButtonToolTip(SuperTooltip SuperToolTipControl, System.ComponentModel.IComponent Button, string BodyText)
        {
            try
            {
                // Leaves the header empty, so only the body text and the question footer image are
                // shown.
                SuperTooltipInfo tooltipInfo = CreateToolTipWithoutImage(string.Empty, BodyText);
                SuperToolTipControl.SetSuperTooltip(Button, tooltipInfo);
                // Sets the default font on the whole SuperTooltip control, not only for this
                // button, each time the method runs; any exception in this block is swallowed
                // without logging.
                SuperToolTipControl.DefaultFont = new Font(new FontFamily("Segoe UI"), 10, FontStyle.Bold);
            }
            catch { }
        }

        public SuperTooltipInfo CreateInfoToolTip(string HeaderText, string BodyText)
        {
            return CreateToolTip(HeaderText, BodyText, Resources.info);
        }

        public SuperTooltipInfo CreateHelpToolTip(string HeaderText, string BodyText)
        {
            // The question image is used as both body image and footer image.
            SuperTooltipInfo helpTooltipInfo = CreateToolTip(HeaderText, BodyText, Resources.question);

            helpTooltipInfo.FooterImage = Resources.question;

            return helpTooltipInfo;
        }

        public SuperTooltipInfo CreateToolTipWithoutImage(string HeaderText, string BodyText)
        {
            SuperTooltipInfo tooltipInfo = CreateToolTip(HeaderText, BodyText);

            // Even without a body image, the tooltip still gets the question footer image.
            tooltipInfo.FooterImage = Resources.question;

            return tooltipInfo;
        }

        public SuperTooltipInfo CreateCustomToolTip(string HeaderText, string BodyText, Image BodyImage)
        {
            return CreateToolTip(HeaderText, BodyText, BodyImage);
        }

        private SuperTooltipInfo CreateToolTip(string HeaderText, string BodyText, Image BodyImage)
        {
            // The base tooltip is built first, so the body image is added on top of the shared
            // size and texts.
            SuperTooltipInfo tooltipInfo = CreateToolTip(HeaderText, BodyText);
            
            tooltipInfo.BodyImage = BodyImage;

            return tooltipInfo;
        }

        private SuperTooltipInfo CreateToolTip(string HeaderText, string BodyText)
        {
            SuperTooltipInfo tooltipInfo = new SuperTooltipInfo
            {
                CustomSize = mTooltipSize,
                HeaderText = HeaderText,
                BodyText = BodyText
            };

            return tooltipInfo;
        }
    }
}
