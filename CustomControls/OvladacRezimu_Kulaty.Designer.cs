using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace HomeControl.CustomControls
{
    public class OvladacRezimu_Kulaty : UserControl
    {
        #region Události
        /// <summary>
        /// Vyvoláme event pro info že se klikalo na radialni menu
        /// </summary>
        public event EventHandler CustomMouseClick;
        /// <summary>
        /// Vyvoláme event pro info že se klikalo na položku v radialním menu
        /// </summary>
        public event EventHandler CustomMouseItemClick;
        /// <summary>
        /// Vyvoláme event pro info že se ztratil focus na WinForm
        /// </summary>
        public event EventHandler CustomLostFocus;
        #endregion

        #region Definujeme parametry
        /// <summary>
        /// Zvolené režimy provozu
        /// </summary>
        public enum RezimyProvozu { Off, Man, Auto, Off_Auto };
        /// <summary>
        /// Zvolený režim provozu výhřevné stěny
        /// </summary>
        private RezimyProvozu _rezimProvozu = RezimyProvozu.Off;
        #endregion

        #region Konstanty
        private string polozkaAutomat = "radialMenuItemAutoRezim";
        private string polozkaRucni = "radialMenuItemRucniRezim";
        private string polozkaOff = "radialMenuItemOffRezim";
        private string polozkaDocasnyOff = "radialMenuItemOffAuto";
        #endregion

        #region Proměnné
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Konstruktory
        /// <summary>
        /// Tovární konstruktor pro zobrazování v designeru
        /// </summary>
        public OvladacRezimu_Kulaty()
        {
            //Nutné pro Designer
            InitializeComponent();
            this.LostFocus += new System.EventHandler(this.OvladacRezimu_LostFocus);
            this.radialMenu1.ItemClick += new System.EventHandler(this.radialMenu1_ItemClick);
            this.radialMenu1.MouseClick += new MouseEventHandler(this.radialMenu1_MouseClick);

            this.CustomMouseClick += new EventHandler(this.MouseClickEvent);
            this.CustomMouseItemClick += new EventHandler(this.MouseItemClickEvent);
            this.CustomLostFocus += new EventHandler(this.LostFocusEvent);
        }
        #endregion

        #region Vlastnosti
        /// <summary>
        /// Funkce otevře/zavře radialní menu
        /// </summary>
        /// <param name="zobrazit">true - otevřít/false - zavřít</param>
        public void ZobrazeniPolozek(bool zobrazit)
        {
            this.radialMenu1.SetIsOpen(zobrazit, DevComponents.DotNetBar.eEventSource.Mouse);//True open, False Close
        }
        /// <summary>
        /// Aktualizace Tooltipu u Automat
        /// </summary>
        public string SetToolTipAutoRezimu
        {
            get
            {
                return this.radialMenu1.Items[polozkaAutomat].Tooltip;
            }
            set
            {
                this.radialMenu1.Items[polozkaAutomat].Tooltip = value;
            }
        }
        /// <summary>
        /// Aktualizace Tooltipu u Manual
        /// </summary>
        public string SetToolTipManRezimu
        {
            get
            {
                return this.radialMenu1.Items[polozkaRucni].Tooltip;
            }
            set
            {
                this.radialMenu1.Items[polozkaRucni].Tooltip = value;
            }
        }
        /// <summary>
        /// Aktualizace Tooltipu u Off
        /// </summary>
        public string SetToolTipOffRezimu
        {
            get
            {
                return this.radialMenu1.Items[polozkaOff].Tooltip;
            }
            set
            {
                this.radialMenu1.Items[polozkaOff].Tooltip = value;
            }
        }
        /// <summary>
        /// Aktualizace Tooltipu u Off_Auto
        /// </summary>
        public string SetToolTipDocasnehoOffRezimu
        {
            get
            {
                return this.radialMenu1.Items[polozkaDocasnyOff].Tooltip;
            }
            set
            {
                this.radialMenu1.Items[polozkaDocasnyOff].Tooltip = value;
            }
        }
        /// <summary>
        /// Vlastnost pro nastavení aktuálního režimu provozu ovladače
        /// </summary>
        public RezimyProvozu RezimProvozu
        {
            get
            {
                return _rezimProvozu;
            }
            set
            {
                this.NastavitRezim(value);
            }
        }
        #endregion
        #region Metody
        /// <summary>
        /// Nastaví vzhled vybraného režimu
        /// </summary>
        /// <param name="pozadovanyRezimProvozu">Režim který nám máme nastavit</param>
        private void NastavitRezim(RezimyProvozu pozadovanyRezimProvozu)
        {
            switch (pozadovanyRezimProvozu)
            {
                case RezimyProvozu.Auto:
                    this.radialMenu1.Symbol = this.radialMenuItemAutoRezim.Symbol;
                    this.radialMenuItemAutoRezim.Checked = true;
                    this.radialMenuItemOffAuto.Checked = false;
                    this.radialMenuItemOffRezim.Checked = false;
                    this.radialMenuItemRucniRezim.Checked = false;
                    break;

                case RezimyProvozu.Man:
                    this.radialMenu1.Symbol = this.radialMenuItemRucniRezim.Symbol;
                    this.radialMenuItemAutoRezim.Checked = false;
                    this.radialMenuItemOffAuto.Checked = false;
                    this.radialMenuItemOffRezim.Checked = false;
                    this.radialMenuItemRucniRezim.Checked = true;
                    break;

                case RezimyProvozu.Off:
                    this.radialMenu1.Symbol = this.radialMenuItemOffRezim.Symbol;
                    this.radialMenuItemAutoRezim.Checked = false;
                    this.radialMenuItemOffAuto.Checked = false;
                    this.radialMenuItemOffRezim.Checked = true;
                    this.radialMenuItemRucniRezim.Checked = false;
                    break;

                case RezimyProvozu.Off_Auto:
                    this.radialMenu1.Symbol = this.radialMenuItemOffAuto.Symbol;
                    this.radialMenuItemAutoRezim.Checked = false;
                    this.radialMenuItemOffAuto.Checked = true;
                    this.radialMenuItemOffRezim.Checked = false;
                    this.radialMenuItemRucniRezim.Checked = false;
                    break;

                default:

                    break;
            }
            _rezimProvozu = pozadovanyRezimProvozu;
        }

        /// <summary>
        /// Funkce, která dle MouseClicku změní aktuální režim
        /// </summary>
        /// <param name="zvoleneMenuItem"></param>
        private void ZmenaRezimuOvladacem(DevComponents.DotNetBar.RadialMenuItem zvoleneMenuItem)
        {
            try
            {
                switch (zvoleneMenuItem.Name)
                {
                    case "radialMenuItemAutoRezim":
                        _rezimProvozu = RezimyProvozu.Auto;
                        break;

                    case "radialMenuItemRucniRezim":
                        _rezimProvozu = RezimyProvozu.Man;
                        break;

                    case "radialMenuItemOffAuto":
                        _rezimProvozu = RezimyProvozu.Off_Auto;
                        break;

                    case "radialMenuItemOffRezim":
                        _rezimProvozu = RezimyProvozu.Off;
                        break;
                }
                this.radialMenu1.Symbol = zvoleneMenuItem.Symbol;
            }
            catch
            {

            }
        }
        #endregion
        #region Události

        /// <summary>
        /// Po KLiknutí v radialním menu dojde k vyvolání této události
        /// </summary>
        /// <param name="sender">RadialMenuItem</param>
        /// <param name="e">Event</param>
        private void radialMenu1_ItemClick(object sender, EventArgs e)
        {
            if (sender is DevComponents.DotNetBar.RadialMenuItem)
            {
                DevComponents.DotNetBar.RadialMenuItem zvoleneMenuItem = sender as DevComponents.DotNetBar.RadialMenuItem;
                ZmenaRezimuOvladacem(zvoleneMenuItem);

                foreach (DevComponents.DotNetBar.RadialMenuItem obj in this.radialMenu1.Items)
                {
                    obj.Checked = (obj == zvoleneMenuItem);
                }

                this.CustomMouseClick.Invoke(); //Vyvoláme event pro info že se klikalo na radialni menu
            }
            this.ZobrazeniPolozek(false);
            this.CustomMouseItemClick.Invoke(); //Vyvoláme event pro info že se klikalo na položku v radialním menu
        }

        /// <summary>
        /// Sledování kliknutí na menu a vyvolaní události že se kliklo na prvek
        /// </summary>
        private void radialMenu1_MouseClick(object sender, MouseEventArgs e)
        {
            this.CustomMouseClick.Invoke(); //Vyvoláme event pro info že se klikalo na radialni menu
        }

        /// <summary>
        /// Received Lost focus event
        /// </summary>
        private void OvladacRezimu_LostFocus(object sender, EventArgs e)
        {
           this.CustomLostFocus.Invoke(); //Vyvoláme event pro info že se ztratilo focus na winForm
        }

        /// <summary>
        /// Nic
        /// </summary>
        private void MouseClickEvent()
        {

        }
        /// <summary>
        /// Nic
        /// </summary>
        private void MouseItemClickEvent()
        {

        }
        /// <summary>
        /// Nic
        /// </summary>
        private void LostFocusEvent()
        {

        }

        #endregion
        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.radialMenu1 = new DevComponents.DotNetBar.RadialMenu();
            this.radialMenuItemAutoRezim = new DevComponents.DotNetBar.RadialMenuItem();
            this.radialMenuItemRucniRezim = new DevComponents.DotNetBar.RadialMenuItem();
            this.radialMenuItemOffAuto = new DevComponents.DotNetBar.RadialMenuItem();
            this.radialMenuItemOffRezim = new DevComponents.DotNetBar.RadialMenuItem();
            this.SuspendLayout();
            // 
            // radialMenu1
            // 
            this.radialMenu1.AlwaysDisplayKeyAccelerators = true;
            this.radialMenu1.BackColor = System.Drawing.Color.Transparent;
            this.radialMenu1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.radialMenu1.CenterButtonDiameter = 60;
            this.radialMenu1.Colors.CircularBackColor = System.Drawing.Color.Silver;
            this.radialMenu1.Colors.RadialMenuBackground = System.Drawing.Color.Transparent;
            this.radialMenu1.Colors.RadialMenuBorder = System.Drawing.Color.FromArgb(255, 216, 105);
            this.radialMenu1.Colors.RadialMenuButtonBackground = System.Drawing.Color.Gray;
            this.radialMenu1.Colors.RadialMenuButtonBorder = System.Drawing.Color.FromArgb(255, 216, 105);
            this.radialMenu1.Colors.RadialMenuItemForeground = System.Drawing.Color.Lime;
            this.radialMenu1.Colors.RadialMenuItemMouseOverBackground = System.Drawing.Color.FromArgb(224, 224, 224);
            this.radialMenu1.Colors.RadialMenuItemMouseOverForeground = System.Drawing.Color.FromArgb(255, 128, 0);
            this.radialMenu1.DisabledImagesGrayScale = false;
            this.radialMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radialMenu1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.radialMenuItemAutoRezim,
            this.radialMenuItemRucniRezim,
            this.radialMenuItemOffAuto,
            this.radialMenuItemOffRezim});
            this.radialMenu1.Location = new System.Drawing.Point(0, 0);
            this.radialMenu1.Name = "radialMenu1";
            this.radialMenu1.Size = new System.Drawing.Size(200, 200);
            this.radialMenu1.Symbol = "\uF021";
            this.radialMenu1.TabIndex = 0;
            this.radialMenu1.TabStop = false;
            // 
            // radialMenuItemAutoRezim
            // 
            this.radialMenuItemAutoRezim.AutoCollapseOnClick = false;
            this.radialMenuItemAutoRezim.Name = "radialMenuItemAutoRezim";
            this.radialMenuItemAutoRezim.ShowSubItems = false;
            this.radialMenuItemAutoRezim.Symbol = "\uF04B";
            this.radialMenuItemAutoRezim.TextVisible = false;
            this.radialMenuItemAutoRezim.Tooltip = "Automatický režim";
            // 
            // radialMenuItemRucniRezim
            // 
            this.radialMenuItemRucniRezim.AutoCollapseOnClick = false;
            this.radialMenuItemRucniRezim.Name = "radialMenuItemRucniRezim";
            this.radialMenuItemRucniRezim.ShowSubItems = false;
            this.radialMenuItemRucniRezim.Symbol = "\uF0A6";
            this.radialMenuItemRucniRezim.TextVisible = false;
            this.radialMenuItemRucniRezim.Tooltip = "Ruční režim";
            // 
            // radialMenuItemOffAuto
            // 
            this.radialMenuItemOffAuto.AutoCollapseOnClick = false;
            this.radialMenuItemOffAuto.Name = "radialMenuItemOffAuto";
            this.radialMenuItemOffAuto.ShowSubItems = false;
            this.radialMenuItemOffAuto.Symbol = "\uF04C";
            this.radialMenuItemOffAuto.TextVisible = false;
            this.radialMenuItemOffAuto.Tooltip = "Dočasně vypnout prvek";
            // 
            // radialMenuItemOffRezim
            // 
            this.radialMenuItemOffRezim.AutoCollapseOnClick = false;
            this.radialMenuItemOffRezim.Checked = true;
            this.radialMenuItemOffRezim.Name = "radialMenuItemOffRezim";
            this.radialMenuItemOffRezim.ShowSubItems = false;
            this.radialMenuItemOffRezim.Symbol = "\uF04D";
            this.radialMenuItemOffRezim.TextVisible = false;
            this.radialMenuItemOffRezim.Tooltip = "Vypnout prvek";
            // 
            // OvladacRezimu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.radialMenu1);
            this.MaximumSize = new System.Drawing.Size(200, 200);
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "OvladacRezimu";
            this.Size = new System.Drawing.Size(200, 200);
            this.ResumeLayout(false);

        }
        #endregion

        private DevComponents.DotNetBar.RadialMenu radialMenu1;
        private DevComponents.DotNetBar.RadialMenuItem radialMenuItemAutoRezim;
        private DevComponents.DotNetBar.RadialMenuItem radialMenuItemRucniRezim;
        private DevComponents.DotNetBar.RadialMenuItem radialMenuItemOffAuto;
        private DevComponents.DotNetBar.RadialMenuItem radialMenuItemOffRezim;
        #endregion
    }
}
