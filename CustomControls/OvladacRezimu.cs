/*
 * Implements a three-button operating-mode selector, with Off spanning the top row and Automat and
 * Ruční side by side beneath it. The buttons are checkboxes drawn as flat buttons with AutoCheck
 * off, so a click never toggles them by itself. Each click handler picks a mode and passes it to
 * InicializujZvolenyRezim, which sets all three Checked flags, stores the mode and refreshes the
 * hover colours. The handler then raises CustomMouseClick. Setting RezimProvozu from outside
 * follows the same path but raises no event, while checkBox_CheckedChanged recolours each button
 * whose state flips.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace HomeControl.CustomControls
{
    public class OvladacRezimu : UserControl
    {
        private CheckBox checkBoxAutomat;
        private CheckBox checkBoxRucni;
        private ToolTip toolTip1;

        //Event
        public event EventHandler CustomMouseClick;

        /// <summary>
        /// Off_Auto is the only mode with two buttons checked, Vypnuto and Automat together.
        /// </summary>
        public enum RezimyProvozu { Off, Man, Auto, Off_Auto };
        /// <summary>
        /// Starts as Off, the enum's zero value, although no button is checked until a mode is
        /// first set.
        /// </summary>
        private RezimyProvozu mAktualniRezimProvozu;

        /// <summary>
        /// Stays null until assigned, and it only reaches a button on that button's next
        /// EnabledChanged.
        /// </summary>
        private Image mObrazkeNeaktivnichOvladacu;
        private CheckBox checkBoxVypnuto;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Tovární konstruktor pro zobrazování v designeru
        /// </summary>
        public OvladacRezimu()
        {
            //Nutné pro Designer
            InitializeComponent();


            // The empty handler keeps CustomMouseClick non-null, so the click handlers can call
            // Invoke without a null check even when nothing outside has subscribed.
            this.CustomMouseClick += new EventHandler(this.MouseClickEvent);
        }

        /// <summary>
        /// The tooltip and text properties are write-only; each forwards to a helper for one
        /// specific button.
        /// </summary>
        public string ToolTipTlacitkaVypnuto
        {
            set
            {
                NastavToolTip(this.checkBoxVypnuto, value);
            }
        }
        public string ToolTipTlacitkaAutomat
        {
            set
            {
                NastavToolTip(this.checkBoxAutomat, value);
            }
        }
        public string ToolTipTlacitkaRucni
        {
            set
            {
                NastavToolTip(this.checkBoxRucni, value);
            }
        }
        public string TextTlacitkaVypnuto
        {
            set
            {
                NastavTextTlacitka(this.checkBoxVypnuto, value);
            }
        }
        public string TextTlacitkaAutomat
        {
            set
            {
                NastavTextTlacitka(this.checkBoxAutomat, value);
            }
        }
        public string TextTlacitkaRucni
        {
            set
            {
                NastavTextTlacitka(this.checkBoxRucni, value);
            }
        }

        public bool OvladacRezimuEnabled
        {
            get
            {
                // True only when all three buttons are enabled. The bitwise & evaluates every
                // operand but gives the same result as &&.
                return (this.checkBoxVypnuto.Enabled & this.checkBoxAutomat.Enabled & this.checkBoxRucni.Enabled);
            }
            set
            {
                // Each assignment that actually changes Enabled fires checkBox_EnabledChanged for
                // that button, which swaps its image.
                this.checkBoxVypnuto.Enabled = value;
                this.checkBoxAutomat.Enabled = value;
                this.checkBoxRucni.Enabled = value;
            }
        }

        /// <summary>
        /// Only stores the image, so buttons that are already disabled keep their current image
        /// until their Enabled state changes again.
        /// </summary>
        public Image NastavObrazkeNeaktivnichOvladacu
        {
            set
            {
                mObrazkeNeaktivnichOvladacu = value;
            }
        }

        public RezimyProvozu RezimProvozu
        {
            get
            {
                return mAktualniRezimProvozu;
            }
            set
            {
                // The field is assigned before the switch runs, so a value outside the four modes
                // is still stored even though the buttons stay as they were.
                mAktualniRezimProvozu = value;
                InicializujZvolenyRezim(mAktualniRezimProvozu);
            }
        }

        /// <summary>
        /// Funkce nastaví barvy tlačítek při změně Mouse události
        /// </summary>
        private void InicializujBarvyTlacitek()
        {
            // Each button's hover colour is set to match its current fill, so hovering causes no
            // visible change. This must run after the Checked changes, because by then
            // checkBox_CheckedChanged has already set BackColor for any button that flipped.
            if (checkBoxRucni.Checked)
            {
                checkBoxRucni.FlatAppearance.MouseOverBackColor = checkBoxRucni.FlatAppearance.CheckedBackColor;
            }
            else
            {
                checkBoxRucni.FlatAppearance.MouseOverBackColor = checkBoxRucni.BackColor;
            }

            if (checkBoxAutomat.Checked)
            {
                checkBoxAutomat.FlatAppearance.MouseOverBackColor = checkBoxAutomat.FlatAppearance.CheckedBackColor;
            }
            else
            {
                checkBoxAutomat.FlatAppearance.MouseOverBackColor = checkBoxAutomat.BackColor;
            }
            if (checkBoxVypnuto.Checked)
            {
                checkBoxVypnuto.FlatAppearance.MouseOverBackColor = checkBoxVypnuto.FlatAppearance.CheckedBackColor;
            }
            else
            {
                checkBoxVypnuto.FlatAppearance.MouseOverBackColor = checkBoxVypnuto.BackColor;
            }
        }

        /// <summary>
        /// Funkce nastaví stav checkboxů
        /// </summary>
        /// <param name="pozadovanyRezimProvozu">Požadovaný režim provozu výhřevné stěny</param>
        private void InicializujZvolenyRezim(RezimyProvozu pozadovanyRezimProvozu)
        {
            // Every case writes all three flags, so nothing carries over from the previous mode.
            // For example, Auto to Off_Auto flips only Vypnuto to true, so only that button raises
            // CheckedChanged.
            switch (pozadovanyRezimProvozu)
            {
                case RezimyProvozu.Auto:
                    this.checkBoxVypnuto.Checked = false;
                    this.checkBoxAutomat.Checked = true;
                    this.checkBoxRucni.Checked = false;
                    mAktualniRezimProvozu = RezimyProvozu.Auto;
                    break;

                case RezimyProvozu.Man:
                    this.checkBoxVypnuto.Checked = false;
                    this.checkBoxAutomat.Checked = false;
                    this.checkBoxRucni.Checked = true;
                    mAktualniRezimProvozu = RezimyProvozu.Man;
                    break;

                case RezimyProvozu.Off:
                    this.checkBoxVypnuto.Checked = true;
                    this.checkBoxAutomat.Checked = false;
                    this.checkBoxRucni.Checked = false;
                    mAktualniRezimProvozu = RezimyProvozu.Off;
                    break;

                case RezimyProvozu.Off_Auto:
                    this.checkBoxVypnuto.Checked = true;
                    this.checkBoxAutomat.Checked = true;
                    this.checkBoxRucni.Checked = false;
                    mAktualniRezimProvozu = RezimyProvozu.Off_Auto;
                    break;

                // For an undefined value the buttons are left untouched, but the hover colours
                // below are still recalculated.
                default:

                    break;
            }
            InicializujBarvyTlacitek();
        }

        /// <summary>
        /// Funkce přidá/aktualizuje toolTip k zadanému Checkboxu
        /// </summary>
        /// <param name="checkBox">Checkbox ke kterému přiřazujeme tooltip</param>
        /// <param name="tooltipText">Text který přiřazujeme</param>
        private void NastavToolTip(CheckBox checkBox, string tooltipText)
        {
            // Any exception from SetToolTip is caught and dropped, so the property setter does not
            // throw.
            try
            {
                this.toolTip1.SetToolTip(checkBox, tooltipText);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Funkce přidá/aktualizuje Text u zadaného Checkboxu
        /// </summary>
        /// <param name="checkBox">Checkbox ke kterému přiřazujeme tooltip</param>
        /// <param name="textTlacitka">Text který přiřazujeme k tlačítku</param>
        private void NastavTextTlacitka(CheckBox checkBox, string textTlacitka)
        {
            try
            {
                checkBox.Text = textTlacitka;
            }
            catch
            {

            }
        }

        #region Události
        /// <summary>
        /// Nastaví obrázek neplatného ovladače pokud se změní jeho Enabled parametr
        /// </summary>
        private void checkBox_EnabledChanged(object sender, EventArgs e)
        {
            // This handler is shared by all three buttons, and the sender identifies which one
            // changed.
            if (sender is CheckBox)
            {
                CheckBox checkBox = (CheckBox)sender;
                if (checkBox.Enabled)
                {
                    checkBox.Image = null;
                }
                else
                {
                    checkBox.Image = mObrazkeNeaktivnichOvladacu;
                }
                // Repaints the button immediately so the image swap shows without waiting for the
                // next paint.
                checkBox.Refresh();
            }
        }

        private void checkBoxRucni_Click(object sender, EventArgs e)
        {
            // Because AutoCheck is off, the mode is applied here before the event is raised, so
            // subscribers read the new RezimProvozu.
            InicializujZvolenyRezim(RezimyProvozu.Man);
            this.CustomMouseClick.Invoke(); //Vyvoláme event pro info že se klikalo na radialni menu
           
        }

        private void checkBoxVypnuto_Click(object sender, EventArgs e)
        {
            // The outcome depends on the current state. From Man the result is Off. From Off or
            // Off_Auto, where Vypnuto is checked, the result is also Off. Only from Auto, where
            // neither test holds, is the result Off_Auto, so pressing Off twice from Auto gives
            // Off_Auto and then Off.
            if (this.checkBoxRucni.Checked)
            {
                InicializujZvolenyRezim(RezimyProvozu.Off);
            }
            else if (!this.checkBoxRucni.Checked & this.checkBoxVypnuto.Checked)
            {
                InicializujZvolenyRezim(RezimyProvozu.Off);
            }
            else
            {
                InicializujZvolenyRezim(RezimyProvozu.Off_Auto);
            }

             this.CustomMouseClick.Invoke(); //Vyvoláme event pro info že se klikalo na radialni menu
            
        }

        private void checkBoxAutomat_Click(object sender, EventArgs e)
        {
            // Always selects Auto, even from Off_Auto, which clears Vypnuto.
            InicializujZvolenyRezim(RezimyProvozu.Auto);
            this.CustomMouseClick.Invoke(); //Vyvoláme event pro info že se klikalo na radialni menu
        }

        /// <summary>
        /// Nic
        /// </summary>
        private void MouseClickEvent()
        {

        }

        /// <summary>
        /// Nastavení barvy textu tlačítka
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checked buttons get dark text on FlatAppearance.CheckedBackColor. Unchecked buttons
            // get light text on mCheckedButtonTextColor, which is the same 64,64,64 grey the
            // designer assigns as BackColor.
            if (sender is CheckBox)
            {
                CheckBox checkBox = (CheckBox)sender;
                // Mono fills a checked flat button with CheckedBackColor only while it has focus,
                // so the fill follows the state here (unchecked: the dark button colour).
                if (checkBox.Checked)
                {
                    checkBox.ForeColor = CustomVariables.mCheckedButtonTextColor;
                    checkBox.BackColor = checkBox.FlatAppearance.CheckedBackColor;
                }
                else
                {
                    checkBox.ForeColor = CustomVariables.mUnCheckedButtonTextColor;
                    checkBox.BackColor = CustomVariables.mCheckedButtonTextColor;
                }
            }
        }


        #endregion
        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes toolTip1, which was created inside that
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBoxAutomat = new System.Windows.Forms.CheckBox();
            this.checkBoxRucni = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.checkBoxVypnuto = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBoxAutomat
            // 
            this.checkBoxAutomat.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxAutomat.AutoCheck = false;
            this.checkBoxAutomat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.checkBoxAutomat.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.checkBoxAutomat.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.checkBoxAutomat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxAutomat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBoxAutomat.ForeColor = System.Drawing.Color.FromArgb(255, 216, 105);
            this.checkBoxAutomat.Location = new System.Drawing.Point(0, 47);
            this.checkBoxAutomat.MaximumSize = new System.Drawing.Size(103, 41);
            this.checkBoxAutomat.MinimumSize = new System.Drawing.Size(103, 41);
            this.checkBoxAutomat.Name = "checkBoxAutomat";
            this.checkBoxAutomat.Size = new System.Drawing.Size(103, 41);
            this.checkBoxAutomat.TabIndex = 98;
            this.checkBoxAutomat.TabStop = false;
            this.checkBoxAutomat.Text = "Automat";
            this.checkBoxAutomat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAutomat.UseVisualStyleBackColor = false;
            this.checkBoxAutomat.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBoxAutomat.EnabledChanged += new System.EventHandler(this.checkBox_EnabledChanged);
            this.checkBoxAutomat.Click += new System.EventHandler(this.checkBoxAutomat_Click);
            // 
            // checkBoxRucni
            // 
            this.checkBoxRucni.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxRucni.AutoCheck = false;
            this.checkBoxRucni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.checkBoxRucni.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.checkBoxRucni.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.checkBoxRucni.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxRucni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBoxRucni.ForeColor = System.Drawing.Color.FromArgb(255, 216, 105);
            this.checkBoxRucni.Location = new System.Drawing.Point(108, 47);
            this.checkBoxRucni.MaximumSize = new System.Drawing.Size(103, 41);
            this.checkBoxRucni.MinimumSize = new System.Drawing.Size(103, 41);
            this.checkBoxRucni.Name = "checkBoxRucni";
            this.checkBoxRucni.Size = new System.Drawing.Size(103, 41);
            this.checkBoxRucni.TabIndex = 97;
            this.checkBoxRucni.TabStop = false;
            this.checkBoxRucni.Text = "Ruční";
            this.checkBoxRucni.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxRucni.UseVisualStyleBackColor = false;
            this.checkBoxRucni.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBoxRucni.EnabledChanged += new System.EventHandler(this.checkBox_EnabledChanged);
            this.checkBoxRucni.Click += new System.EventHandler(this.checkBoxRucni_Click);
            // 
            // checkBoxVypnuto
            // 
            this.checkBoxVypnuto.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxVypnuto.AutoCheck = false;
            this.checkBoxVypnuto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.checkBoxVypnuto.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.checkBoxVypnuto.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.checkBoxVypnuto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxVypnuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBoxVypnuto.ForeColor = System.Drawing.Color.FromArgb(255, 216, 105);
            this.checkBoxVypnuto.Location = new System.Drawing.Point(0, 0);
            this.checkBoxVypnuto.MinimumSize = new System.Drawing.Size(103, 41);
            this.checkBoxVypnuto.Name = "checkBoxVypnuto";
            this.checkBoxVypnuto.Size = new System.Drawing.Size(212, 41);
            this.checkBoxVypnuto.TabIndex = 100;
            this.checkBoxVypnuto.TabStop = false;
            this.checkBoxVypnuto.Text = "Off";
            this.checkBoxVypnuto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxVypnuto.UseVisualStyleBackColor = false;
            this.checkBoxVypnuto.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBoxVypnuto.EnabledChanged += new System.EventHandler(this.checkBox_EnabledChanged);
            this.checkBoxVypnuto.Click += new System.EventHandler(this.checkBoxVypnuto_Click);
            // 
            // OvladacRezimu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.checkBoxRucni);
            this.Controls.Add(this.checkBoxVypnuto);
            this.Controls.Add(this.checkBoxAutomat);
            this.MinimumSize = new System.Drawing.Size(100, 87);
            this.Name = "OvladacRezimu";
            this.Size = new System.Drawing.Size(212, 89);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

    }
}
