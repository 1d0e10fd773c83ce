/*
 * Shows the central unit settings on two tabs and writes them into HcData.CurrentData.mCjData when
 * the user confirms saving on close. The first tab holds the general and regulation values, and
 * the second holds module counts, one per tree node. The constructor builds the controls,
 * translates texts, fills the type and summer-mode lists, loads the stored values and sets node
 * visibility, in that order. While it does this, mNacitaniOkna keeps the change handlers from
 * counting the loading as edits. User edits set the local flags mParametersModified and
 * mModulesModified, and several handlers also set shared flags in ObecneVar. On exit,
 * UlozitNovouKonfiguraci checks program temperatures, stores parameters and then modules, and
 * requests transmission through NastaveniPrvku and CommunicationTags flags.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using HomeControl.CustomControls;
using HomeControl.DataItems;
using static HomeControl.DataItems.Enumerace;
using HomeControl.GeneralHelper;
using HomeControl.Properties;

namespace HomeControl
{
    /// <summary>
    /// Dialog for the central unit settings. It loads values from HcData.CurrentData.mCjData in the
    /// constructor, tracks changes in two local flags, and writes back only on a confirmed close.
    /// </summary>
    public class FrmKonfigCJ : Office2007Form
    {
        #region Promenne
        // Promenna specifikujici, ze doslo ke zmene nejakeho z parametru centralni jednotky
        private bool mParametersModified = false;
        /// <summary>
        /// Set when any module count bar or the unit type changes. It triggers
        /// UlozitKonfiguraciPrvku on save.
        /// </summary>
        private bool mModulesModified = false;
        /// <summary>
        /// Stays true until the Load event. While the constructor fills the controls, their change
        /// handlers fire but must not mark anything as modified.
        /// </summary>
        private bool mNacitaniOkna = true;


        #region Controls
        /// <summary>
        /// Owns components created with it, such as ImageListPrvky, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.ImageList ImageListPrvky;
        private ExplorerBar explorerBar2;
        private ExplorerBarGroupItem barObecneVolby;
        private ExplorerBarGroupItem barRegulace;
        private LabelItem labelOtevreniVentilu;
        private LabelItem labelKomunikacniInterval;
        public System.Windows.Forms.ComboBox comboBox1;
        internal DevComponents.DotNetBar.Controls.ListViewEx LvBHD;
        internal SuperTabControlPanel SuperTabControlPanel6;
        internal SuperTabItem TabItmBHD;
        private ItemContainer itemContainer3;
        private ItemContainer itemContainer4;
        private ItemContainer itemContainer2;
        private LabelItem labelItemMaxTemp;
        private ItemContainer itemContainer1;
        private LabelItem labelItemMinTemp;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private AdvTree advTree1;
        private NodeConnector nodeConnector1;
        private ElementStyle elementStyle1;
        private ControlContainerItem controlContainerItem1;
        private ControlContainerItem controlContainerItem8;
        private ControlContainerItem controlContainerItem3;
        private SuperTabControlPanel superTabControlPanel4;
        private SuperTabItem superTabItemPrvky;
        private SuperTabControlPanel superTabControlPanel3;
        private SuperTabItem superTabItemCj;
        internal SuperTabControl superTabControl1;
        /// <summary>
        /// Service date editor. Its ValueChanged handler drives mParametersModified, and only the
        /// date part of its value is saved.
        /// </summary>
        private DateTimeInput dtpDatumServisu;
        private Bar bar1;
        private ButtonItem buttonItemExit;
        internal ButtonItem buttonItemPoslatCas;
        private ButtonX buttonX1;
        private ItemContainer itemContainer5;
        private LabelItem labelItemtypCJ;
        /// <summary>
        /// Unit type list. Its item index doubles as the stored type code, so the items must stay
        /// in the order NaplnitSeznamTypuCj adds them.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxTypyCj;
        private ControlContainerItem controlContainerItem6;
        private ItemContainer itemContainer7;
        private LabelItem labelItemDatumudrzby;
        private ControlContainerItem controlContainerItemDatumUdrzby;
        private ControlContainerItem controlContainerItem10;
        private ControlContainerItem controlContainerItem7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private ControlContainerItem controlContainerItem4;

        private ItemContainer itemContainer6;
        private LabelItem labelItemLetniRezim;
        /// <summary>
        /// Summer mode list. Loading and saving match it by displayed text rather than by index.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxLetniRezim;
        private ControlContainerItem controlContainerItem5;
        /// <summary>
        /// Minimum temperature in tenths of a degree. UlozitParametry and PrepisTeplotMimoTolerance
        /// divide it by ten to get degrees.
        /// </summary>
        private ProgressBarHorizontal progressBarMinimalniTeplota;
        private ControlContainerItem controlContainerItem2;
        private ProgressBarHorizontal progressBarOffsetHD;
        private ProgressBarHorizontal progressBarMaximalniTeplota;
        private ControlContainerItem controlContainerItem11;
        private ControlContainerItem controlContainerItem12;
        private ProgressBarHorizontal progressBarKomunikacniInterval;
        private ControlContainerItem controlContainerItem9;
        private SuperTooltip superTooltip1;
        /// <summary>
        /// Module count bars like this one are hosted by tree nodes and share the progressBarPrvku
        /// handlers. Of these bars, only progressBarHD and progressBarTS have their values saved.
        /// </summary>
        private ProgressBarHorizontal progressBarBHD;
        /// <summary>
        /// Tree node that hosts progressBarHD. Its text shows the count set by
        /// AktualizovatSeznamPrvku, for example HD (3).
        /// </summary>
        private Node nodeHD;
        private Node nodeBHD;
        private ProgressBarItem progressBarItem1;
        private CheckBoxItem checkBoxItem1;
        private ProgressBarHorizontal progressBarBP;
        private Node nodeBP;
        private ProgressBarHorizontal progressBarTS;
        private ProgressBarHorizontal progressBarWS;
        private Node nodePK;
        private Node nodeTS;
        private Node nodeWS;
        private Node nodeBSP;
        /// <summary>
        /// Boiler bar with a range of 0 to 1. It has no event handlers and its EnableAllObjects is
        /// kept false. Only comboBoxTypyCj_SelectedIndexChanged and NacistNastaveni set its value.
        /// </summary>
        private ProgressBarHorizontal progressBarPK;
        private ProgressBarHorizontal progressBarBSP;
        private ProgressBarHorizontal progressBarHD;
        #endregion
        #endregion

        public FrmKonfigCJ()
        {
            // This must run first, because every later call reads or writes the controls created
            // here.
            InitializeComponent();
            // NacistNastaveni overwrites these start values below. The display updates still run
            // here, so the texts are formatted before loading.
            InitControls();
            LoadTexts();

            // Both lists must be filled before NacistNastaveni, because it selects type and
            // summer-mode items that must already exist.
            NaplnitSeznamLetniRezim();
            NaplnitSeznamTypuCj();

            // Loading sets the type index, which fires comboBoxTypyCj_SelectedIndexChanged while
            // mNacitaniOkna is still true, so nothing is marked as changed.
            NacistNastaveni();
            // This passes the stored type code, not the selected index. When the stored code was
            // out of range and NacistNastaveni fell back to index 0, node visibility still follows
            // the stored code.
            ZobrazitPrvkyDleTypuCJ(HcData.CurrentData.mCjData.Typ_CJ);
        }


        /// <summary>
        /// Converts a bar value kept in tenths of a degree to degrees, rounded to the nearest half
        /// degree. For example, 237 becomes 23.7, times 2 is 47.4, which rounds to 47 and halves to
        /// 23.5. An integer input never lands exactly on a midpoint, so the rounding mode never
        /// matters here.
        /// </summary>
        private decimal RecaltulateValue(decimal InputValue)
        {
            // Decimal division keeps 237 exact as 23.7, with no binary floating-point error before
            // rounding.
            InputValue /= 10;
            return Math.Round(InputValue * 2) / 2;
        }


        // Incializace ovladacich prvku
        private void InitControls()
        {
            // These start values are replaced by NacistNastaveni later in the constructor. The
            // designer ranges, in bar units, are: minimum temperature 50–100 (5.0–10.0 °C),
            // maximum temperature 150–390 (15.0–39.0 °C), valve opening 5–100 %, and interval 3–20
            // min.
            progressBarMinimalniTeplota.Value = 100;
            progressBarMinimalniTeplota.Krok = 5;
	        // Besides setting the text, this writes the snapped value back to the bar. A value of
	        // 100 stays 100 and is shown with one decimal as 10.0°C.
	        AktualizovatZobrazeniMinimalniTeploty();

            progressBarMaximalniTeplota.Value = 250;
            progressBarMaximalniTeplota.Krok = 5;
	        // A value of 250 is shown as 25.0°C.
	        AktualizovatZobrazeniMaximalniTeploty();

            progressBarOffsetHD.Value = 60;
            progressBarOffsetHD.Krok = 1;
	        // Shows the plain value with a percent sign, for example 60%.
	        AktualizovatZobrazeniOffsetVentiluHd();

            progressBarKomunikacniInterval.Value = 10;
            progressBarKomunikacniInterval.Krok = 1;
	        // Shows minutes with the suffix min. and no space, for example 10min.
	        AktualizovatZobrazeniIntervaluKomunikace();
        }


        // Nacteni textu pro dane jazykove verze
        private void LoadTexts()
        {
            // A missing resource or a tooltip failure is swallowed here, and the form keeps its
            // designer texts.
            try
            {
                // If any lookup throws, every later assignment in this block is skipped. Earlier
                // texts stay translated and later ones keep their designer text.
                Text = LanguageMethods.GetStringFromResource("FormTitle_NastaveniCJ");
                superTabItemCj.Text = LanguageMethods.GetStringFromResource("TabText_CJ");
                superTabItemPrvky.Text = LanguageMethods.GetStringFromResource("TabText_VyberPrvku");

                barObecneVolby.Text = LanguageMethods.GetStringFromResource("ExplorerBarItemText_ObecneVolby");
                barRegulace.Text = LanguageMethods.GetStringFromResource("ExplorerBarItemText_Parametry");

                labelItemtypCJ.Text = LanguageMethods.GetStringFromResource("ExplorerBarItemText_TypCj");
                labelItemDatumudrzby.Text = LanguageMethods.GetStringFromResource("ExplorerBarItemText_DatumUdrzby");
                labelItemMinTemp.Text = LanguageMethods.GetStringFromResource("ExplorerBarItemText_MinimalniTeplota");
                labelItemMaxTemp.Text = LanguageMethods.GetStringFromResource("ExplorerBarItemText_MaximalniTeplota");
                labelOtevreniVentilu.Text = LanguageMethods.GetStringFromResource("ExplorerBarItemText_OtevreniVentilu");
                labelKomunikacniInterval.Text = LanguageMethods.GetStringFromResource("ExplorerBarItemText_KomunikacniInterval");
                labelItemLetniRezim.Text = LanguageMethods.GetStringFromResource("ExplorerBarItemText_LetniRezim");


                
                // One helper instance is reused for all four tooltips, and each is attached to
                // superTooltip1.
                var toolTip = new GeneralToolTip();
                string toolTipText = string.Empty;

                toolTipText = LanguageMethods.GetStringFromResource("ToolTip_SynchronizovatCasCjPC");
                toolTip.CreateButtonToolTip(superTooltip1, buttonItemPoslatCas, toolTipText);

                toolTipText = LanguageMethods.GetStringFromResource("ToolTip_KomunikacniInterval");
                // For the bars, the tooltip is attached to the inner ProgressbarControl rather
                // than to the bar itself.
                toolTip.CreateButtonToolTip(superTooltip1, progressBarKomunikacniInterval.ProgressbarControl, toolTipText);

                toolTipText = LanguageMethods.GetStringFromResource("ToolTip_OtevreniVentilu");
                toolTip.CreateButtonToolTip(superTooltip1, progressBarOffsetHD.ProgressbarControl, toolTipText);

                toolTipText = LanguageMethods.GetStringFromResource("ToolTip_ZavritOkno");
                toolTip.CreateButtonToolTip(superTooltip1, buttonItemExit, toolTipText);

                // This overwrites the TabText_CJ text set for the same tab above, so the later
                // value is the one shown.
                superTabItemCj.Text = LanguageMethods.GetStringFromResource("Text_Oznaceni_CJ");
                // These prefixes are fixed strings, not resources. They replace the empty designer
                // prefixes on PK, TS and WS.
                progressBarBHD.TextPredHodnotou = "BHD:";
                progressBarBP.TextPredHodnotou = "BP:";
                progressBarBSP.TextPredHodnotou = "BSP:";
                progressBarHD.TextPredHodnotou = "HD:";
                progressBarPK.TextPredHodnotou = "PK:";
                progressBarTS.TextPredHodnotou = "TS:";
                progressBarWS.TextPredHodnotou = "WS:";

                //// Obnoveni
                Refresh();
            }
            catch
            {

            }
        }


        // Naplni ovladaci prvek comboBoxTypyCj moznymi typy centralnich jednotek
        private void NaplnitSeznamTypuCj()
        {
            // CjNames is indexed by the byte value of EnumCjTypeName, so the type texts come from
            // that table, not from resources.
            DataItemDefinitions definitions = new DataItemDefinitions();

            // Clearing first stops a repeated call from adding duplicate items.
            comboBoxTypyCj.Items.Clear();

            // Added first, so it gets index 0, which UlozitParametry stores as type code 0.
            ComboBoxItem cbCjPlynovy = new ComboBoxItem();
            cbCjPlynovy.Name = EnumCjTypeName.PHplus.ToString();
            cbCjPlynovy.Text = definitions.CjNames[(byte)EnumCjTypeName.PHplus];

            comboBoxTypyCj.Items.Add(cbCjPlynovy);

            // Added second, so it gets index 1. The list therefore has exactly two entries, and
            // NacistNastaveni falls back to index 0 for a stored code of 2 or more.
            ComboBoxItem cbCjElektricky = new ComboBoxItem();
            cbCjElektricky.Name = EnumCjTypeName.PHminus.ToString();
            cbCjElektricky.Text = definitions.CjNames[(byte)EnumCjTypeName.PHminus];

            comboBoxTypyCj.Items.Add(cbCjElektricky);
        }


        // Naplneni seznamu pro volbu letniho rezimu
        private void NaplnitSeznamLetniRezim()
        {
            // Uses the same clear-then-add pattern as the type list.
            comboBoxLetniRezim.Items.Clear();

            ComboBoxItem cbRegResLetniVyp= new ComboBoxItem();
            // Saving and loading compare the displayed Text with the resource string, not this
            // Name. The two resource texts must differ for the choice to be read back correctly.
            cbRegResLetniVyp.Name = "vypnut";
            cbRegResLetniVyp.Text = LanguageMethods.GetStringFromResource("Text_RegulacniRezim_LetniVyp");

            comboBoxLetniRezim.Items.Add(cbRegResLetniVyp);

            ComboBoxItem cbRegResLetniZap = new ComboBoxItem();
            cbRegResLetniZap.Name = "zapnut";
            cbRegResLetniZap.Text = LanguageMethods.GetStringFromResource("Text_RegulacniRezim_LetniZap");

            comboBoxLetniRezim.Items.Add(cbRegResLetniZap);					
        }


        // Ulozit konfiguraci jednotlivych prvku
        internal void UlozitKonfiguraciPrvku()
        {
            // Any exception skips the remaining steps, including the send flags, and is swallowed,
            // so a failure here never reaches buttonItemExit_Click.
            try
            {
                // pk je 1 => true, else false
                byte pkPrvek = (byte)(HcData.CurrentData.mCjData.PK.Enable ? 1 : 0);

                // The bar maximum of 100 keeps the count within a byte.
                NastaveniPrvku.UlozitPrvkySystemu(TabulkyPrvku.HD, (byte)progressBarHD.Value);
                // The PK count comes from the stored Enable flag rather than from progressBarPK.
                NastaveniPrvku.UlozitPrvkySystemu(TabulkyPrvku.PK, pkPrvek);
                NastaveniPrvku.UlozitPrvkySystemu(TabulkyPrvku.TS, (byte)progressBarTS.Value);

                // Deactivate is set only when the stored type code equals 1. Any other code clears
                // it.
                HcData.CurrentData.mCjData.PK.Deactivate = (HcData.CurrentData.mCjData.Typ_CJ == 1);

                // Prvky se maji poslat do CJ bez ohledu na to jestli se neco zmenilo
                CommunicationTags.mPoslatCjSmazatVsechnyKonfigurovanePrvky = true;
                // The flag above is set before all modules are queued, so the unit receives the
                // complete list rather than only the changed entries.
                NastaveniPrvku.AktivujPoslaniVsechPrvku();
            }
            catch
            {
            }
        }


        // Ulozit obecne parametry centralni jednotky
        private void UlozitParametry()
        {
            // The send request is raised before the new values below are written into mCjData.
            NastaveniPrvku.AktivujPoslaniParametru();

            // The bar ranges keep the valve opening and the interval within a byte, so
            // Convert.ToByte does not overflow.
            HcData.CurrentData.mCjData.RadiatorValvesOpensAt = Convert.ToByte(progressBarOffsetHD.Value);
            HcData.CurrentData.mCjData.CommunicationIntervalWithModules = Convert.ToByte(progressBarKomunikacniInterval.Value);

            // A bar value of 85 is saved as 8.5. The bar was already snapped, so this step only
            // converts units.
            HcData.CurrentData.mCjData.MinimalAllowedTemperature = RecaltulateValue(progressBarMinimalniTeplota.Value);
            HcData.CurrentData.mCjData.MaximalAllowedTemperature = RecaltulateValue(progressBarMaximalniTeplota.Value);

            // The selected index is used directly as the unit type code, and NacistNastaveni maps
            // the stored code back to an index the same way. The order in which
            // NaplnitSeznamTypuCj adds items therefore defines the codes. A SelectedIndex of -1
            // casts to 255.
            byte typCj = (byte)comboBoxTypyCj.SelectedIndex;
            // The form passes the code to UpdateCjType and does not set Typ_CJ itself.
            HcData.CurrentData.mCjData.UpdateCjType(typCj);

            // Only the date part is kept, and the time of day is dropped.
            HcData.CurrentData.mCjData.RevisionDate = dtpDatumServisu.Value.Date;

            // The mode is chosen by comparing the displayed text with the same resource strings
            // used to fill the list. Off maps to 0 and on maps to 2. If neither matches,
            // RegulationMode keeps its previous value.
            if (comboBoxLetniRezim.Text == LanguageMethods.GetStringFromResource("Text_RegulacniRezim_LetniVyp"))
            {
                HcData.CurrentData.mCjData.RegulationMode = Convert.ToByte(0);
            }
            else if (comboBoxLetniRezim.Text == LanguageMethods.GetStringFromResource("Text_RegulacniRezim_LetniZap"))
            {
                HcData.CurrentData.mCjData.RegulationMode = Convert.ToByte(2);
            }

        }


        // aktualizuje počet konfigurovaných/dostupných prvků v daném stromě
        private void AktualizovatSeznamPrvku(Node polozka, int pocetPrvku)
        {
            // HD specificky panel
            if (polozka == nodeBHD)
            {
                // nodePK has no branch here, so calls with it leave its text as set in the
                // designer.
                polozka.Text = "BHD (" + pocetPrvku + ")";                
            }
            else if (polozka == nodeBP)
            {
                polozka.Text = "BP (" + pocetPrvku + ")";
            }
            else if (polozka == nodeBSP)
            {
                polozka.Text = "BSP (" + pocetPrvku + ")";
            }
            else if (polozka == nodeHD)
            {
                // For example, nodeHD with 3 modules reads HD (3). The count is not range-checked
                // here.
                polozka.Text = "HD (" + pocetPrvku + ")";
            }
            else if (polozka == nodeTS)
            {
                polozka.Text = "TS (" + pocetPrvku + ")";
            }
            else if (polozka == nodeWS)
            {
                polozka.Text = "WS (" + pocetPrvku + ")";
            }
        }


        // Schovani panelu s nastavenimi prvku
        internal void SkrytNastaveniPrvku()
        {
            // HD specificky panel
            nodeBHD.Visible = false;
            // nodePK is not hidden here, unlike in ZobrazitPrvkyDleTypuCJ, which hides all seven
            // nodes.
            nodeBP.Visible = false;
            nodeBSP.Visible = false;
            nodeHD.Visible = false;
            nodeTS.Visible = false;
            nodeWS.Visible = false;
        }


        // Zobrazeni prvku dle zvoleneho typu CJ
        private void ZobrazitPrvkyDleTypuCJ(byte typCj)
        {
                // HD specificky panel
                nodeBHD.Visible = false;
                // Only HD, PK and TS can become visible below. BHD, BP, BSP and WS stay hidden for
                // every type code.
                nodeBP.Visible = false;
                nodeBSP.Visible = false;
                nodeHD.Visible = false;
                nodePK.Visible = false;
                nodeTS.Visible = false;
                nodeWS.Visible = false;
            
            // Types with no case here leave every node hidden, including the
            // temperature-control-only variants.
            switch (typCj)
            {
                case (byte)EnumCjType.GasCj: // Plynova CJ
                    {
                        nodeHD.Visible = true;
                        // Only the gas type shows PK. This matches
                        // comboBoxTypyCj_SelectedIndexChanged, which sets the PK bar to its
                        // maximum only for GasCj.
                        nodePK.Visible = true;
                        nodeTS.Visible = true;
                    }
                    break;
                case (byte)EnumCjType.ElectricCj: // Elektricka CJ
                    {
                        nodeHD.Visible = true;
                        nodePK.Visible = false;
                        nodeTS.Visible = true;
                    }
                    break;
            }

            // PK is fixed by the unit type, so its bar is never editable.
            progressBarPK.EnableAllObjects = false;

            // The service date row is updated on every call, so it always follows the same type
            // code as the nodes.
            ZobrazitOvladaciPrvkyDleTypuCJ(typCj);   
        }


        /// <summary>
        /// Enables the service date row only for the two gas types and changes nothing else on the
        /// form.
        /// </summary>
        private void ZobrazitOvladaciPrvkyDleTypuCJ(byte typCj)
        {
            controlContainerItemDatumUdrzby.Enabled = false;

            // The service date can be edited only for the gas variants. All other types, known or
            // not, leave it disabled.
            switch (typCj)
            {
                case (byte)EnumCjType.GasCj: // Plynova CJ
                    {
                        controlContainerItemDatumUdrzby.Enabled = true;
                    }
                    break;
                case (byte)EnumCjType.ElectricCj: // Elektricka CJ
                    {
                        controlContainerItemDatumUdrzby.Enabled = false;
                    }
                    break;
                case (byte)EnumCjType.GasCjOnlyTemperatureControl: // Plynova CJ
                    {
                        controlContainerItemDatumUdrzby.Enabled = true;
                    }
                    break;
                case (byte)EnumCjType.ElectricCjOnlyTemperatureControl: // Elektricka CJ
                    {
                        controlContainerItemDatumUdrzby.Enabled = false;
                    }
                    break;
            }



        }


        // Nacteni nastaveni do ovladacich prvku
        private void NacistNastaveni()
        {
            // Typ CJ
            foreach (ComboBoxItem cbi in comboBoxTypyCj.Items)
            {
                // Matches the unit's Name against the item texts taken from CjNames. With no match
                // the selection stays as it was, and the index block below sets it anyway.
                if (cbi.Text == HcData.CurrentData.mCjData.Name)
                {
                    comboBoxTypyCj.SelectedItem = cbi;
                    break;
                }
            }

            //// Datum servisu
            dtpDatumServisu.Value = HcData.CurrentData.mCjData.RevisionDate;
            //// Minimalni teplota
            progressBarMinimalniTeplota.Value = (int)(HcData.CurrentData.mCjData.MinimalAllowedTemperature * 10);
            //// Maximalni teplota
            progressBarMaximalniTeplota.Value = (int)(HcData.CurrentData.mCjData.MaximalAllowedTemperature * 10);
            //// Otevření ventilu topného HD v %
            progressBarOffsetHD.Value = HcData.CurrentData.mCjData.RadiatorValvesOpensAt;
            //// Komunikační interval s moduly v minutách
            progressBarKomunikacniInterval.Value = HcData.CurrentData.mCjData.CommunicationIntervalWithModules;

            //// aktualizovat
            AktualizovatZobrazeniMinimalniTeploty();
            // Each update snaps and shows the loaded value. A stored maximum of 22.3 becomes bar
            // 223, is snapped to 22.5 and is written back as 225. The int cast truncates, so 7.05
            // becomes 70 before snapping.
            AktualizovatZobrazeniMaximalniTeploty();
            AktualizovatZobrazeniOffsetVentiluHd();
            AktualizovatZobrazeniIntervaluKomunikace();

            // This overrides the selection made by name above. A stored type code outside the list
            // falls back to index 0. Setting the index fires comboBoxTypyCj_SelectedIndexChanged,
            // which is harmless here because mNacitaniOkna is still true.
            if (HcData.CurrentData.mCjData.Typ_CJ < comboBoxTypyCj.Items.Count)
            {
                comboBoxTypyCj.SelectedIndex = HcData.CurrentData.mCjData.Typ_CJ;
            }
            else
            {
                comboBoxTypyCj.SelectedIndex = 0;
            }
            
            // Letni rezim
            if (HcData.CurrentData.mCjData.RegulationMode == 0)
            {
                // RegulationMode values other than 0 and 2 leave this box as it was.
                // UlozitParametry then keeps the old mode unless the user picks one.
                comboBoxLetniRezim.Text = LanguageMethods.GetStringFromResource("Text_RegulacniRezim_LetniVyp");
            }
            else if (HcData.CurrentData.mCjData.RegulationMode == 2)
            {
                comboBoxLetniRezim.Text = LanguageMethods.GetStringFromResource("Text_RegulacniRezim_LetniZap");
            }


            // pocty prvku...
            // - hradniDeska

            AktualizovatSeznamPrvku(nodeHD, HcData.CurrentData.mCjData.HD.Count);
            // The bar mirrors the configured count so that saving without changes sends the same
            // number back.
            progressBarHD.Value = HcData.CurrentData.mCjData.HD.Count;

            // - Plynovy kotel
            byte plynovyKotel = 0;

            // The boiler counts as one module when it is enabled and as none otherwise.
            if (HcData.CurrentData.mCjData.PK.Enable)
            {
                plynovyKotel = 1;
            }

            AktualizovatSeznamPrvku(nodePK, plynovyKotel);
            // This runs after the type selection above, so the stored Enable flag overrides the 1
            // or 0 that comboBoxTypyCj_SelectedIndexChanged put into the bar.
            progressBarPK.Value = plynovyKotel;

            // - Topný systém
            AktualizovatSeznamPrvku(nodeTS, HcData.CurrentData.mCjData.TS.Count);
            // TS follows the same pattern as HD: the node text and the bar both show the stored
            // count.
            progressBarTS.Value = HcData.CurrentData.mCjData.TS.Count;
        }


        // Prepis teplot, ktere jsou mimo toleranci
        private void PrepisTeplotMimoTolerance()
        {
            try
            {
                // The limits go to Programy in degrees. For example, bars at 85 and 245 give 8.5
                // and 24.5.
                decimal[] minMaxTeploty = new decimal[2];
                minMaxTeploty[0] = progressBarMinimalniTeplota.Value / 10m;
                minMaxTeploty[1] = progressBarMaximalniTeplota.Value / 10m;

                Programy programy = new Programy();

                // Rewriting the programs is offered only when some program temperature falls
                // outside the new limits, and it happens only if the user confirms.
                if (programy.TeplotyMimoToleranci(minMaxTeploty, HcData.CurrentData.mPrograms))
                {
                    if (UzivatelskaHlaseni.Otazka(LanguageMethods.GetStringFromResource("Message_TeplotyMimoToleranci"), LanguageMethods.GetStringFromResource("Message_PrepsatTeploty")) == DialogResult.Yes)
                    {
                        // Programy rewrites the temperatures inside HcData.CurrentData.mPrograms.
                        // The form only decides whether to call it.
                        programy.PrepsatTeplotyMimoToleranci(minMaxTeploty, HcData.CurrentData.mPrograms);
                        mParametersModified = true;
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Shared by the click, button and drag handlers of every module count bar. It does not
        /// know which bar changed.
        /// </summary>
        private void ZmenitPocetPrvku(bool PlaySound)
        {
            try
            {
                if (PlaySound)
                {
                    Zvuky.Kliknuti(true);
                }

                // A change in a module count marks both modules and parameters as changed in the
                // shared flags. Locally it sets only mModulesModified.
                ObecneVar.prvkyCJZmeneny = true;
                ObecneVar.parametryCJZmeneny = true;
                mModulesModified = true;
                ZobrazitTextyHodnotPrvku();
            }
            catch
            {
            }
        }


        #region nastavovani prvku na formu
        //// Nastavit novou minimalni teplotu
        private void AktualizovatZobrazeniMinimalniTeploty()
        {
            try
            {
                decimal value = RecaltulateValue(progressBarMinimalniTeplota.Value);                
                // Writes the snapped value back so that the bar and the saved value agree. For
                // example, 237 is stored back as 235.
                progressBarMinimalniTeplota.Value = (int)(value * 10);

                // Nastaveni textu
                progressBarMinimalniTeplota.ZobrazenyText = value.ToString("N1") + "°C";

            }
            catch
            {
            }
        }


        /// <summary>
        /// Snaps the same way as the minimum, over the 150 to 390 range. For example, 387 gives
        /// 38.7, times 2 is 77.4, which rounds to 77 and halves to 38.5, so the bar becomes 385.
        /// </summary>
        private void AktualizovatZobrazeniMaximalniTeploty()
        {
            try
            {
                decimal value = RecaltulateValue(progressBarMaximalniTeplota.Value);
                progressBarMaximalniTeplota.Value = (int)(value * 10);
                // Nastaveni textu
                progressBarMaximalniTeplota.ZobrazenyText = value.ToString("N1") + "°C";
            }
            catch
            {
            }
        }


        // Nastaveni nového ofsetu HD
        private void AktualizovatZobrazeniOffsetVentiluHd()
        {
            try
            {
                // Shows the raw percentage with no conversion.
                progressBarOffsetHD.ZobrazenyText = progressBarOffsetHD.Value + "%";
            }
            catch
            {

            }
        }


        // Nastaveni nového intervalu komunikace
        private void AktualizovatZobrazeniIntervaluKomunikace()
        {
            try
            {
                progressBarKomunikacniInterval.ZobrazenyText = progressBarKomunikacniInterval.Value + "min.";
            }
            catch
            {
            }
        }


        // ULOZENI KONFIGURACE DO CJ
        private void UlozitNovouKonfiguraci()
        {
            // Parametry
            if (mParametersModified)
            {
                // The program temperatures are checked against the new limits before
                // UlozitParametry stores them. The limits are taken straight from the bars, which
                // the display updates have already snapped to half degrees.
                PrepisTeplotMimoTolerance();
                UlozitParametry();
            }
  
            // Prvky
            if (mModulesModified)
            {
                // This runs after UlozitParametry has called UpdateCjType, so the Typ_CJ test
                // inside sees the newly chosen type whenever parameters were also modified.
                UlozitKonfiguraciPrvku();
            }
        }


        // Nastavit novou minimalni teplotu
        private void SetNewMinimalTemperature(bool sound)
        {
            // A click or a button press plays the click sound. Dragging with the mouse calls this
            // without sound, so the sound does not repeat on every move.
            if (sound)
                Zvuky.Kliknuti(true);

            // Aktualizovat text
            AktualizovatZobrazeniMinimalniTeploty();

            // The shared flag tells code outside this form that parameters changed. Only the local
            // flag decides whether buttonItemExit_Click asks to save.
            ObecneVar.parametryCJZmeneny = true;
            mParametersModified = true;
        }


        // Nastavit novou maximalni teplotu
        private void SetNewMaximalTemperature(bool sound)
        {
            // Follows the same pattern as SetNewMinimalTemperature, for the maximum.
            if (sound)
                Zvuky.Kliknuti(true);

            // Aktualizovat text
            AktualizovatZobrazeniMaximalniTeploty();

            ObecneVar.parametryCJZmeneny = true;
            mParametersModified = true;
        }


        // Nastavit nove otevreni ventilu HD
        private void SetNewHdOffset(bool sound)
        {
            if (sound)
                Zvuky.Kliknuti(true);

            // Aktualizovat text
            AktualizovatZobrazeniOffsetVentiluHd();

            ObecneVar.parametryCJZmeneny = true;
            mParametersModified = true;
        }


        // Nastavit novy interval komunikace
        private void SetNewCommunicationInterval(bool sound)
        {
            if (sound)
                Zvuky.Kliknuti(true);

            // Aktualizovat text
            AktualizovatZobrazeniIntervaluKomunikace();

            ObecneVar.parametryCJZmeneny = true;
            mParametersModified = true;
        }       
        #endregion


        // Zobrazit text vedle hodnoty daneho prvku nastavenych
        private void ZobrazitTextyHodnotPrvku()
        {
            // Only these three bars get their text rebuilt here. The BHD, BP, BSP and WS bars keep
            // whatever text they already have.
            progressBarHD.ZobrazenyText = progressBarHD.Value.ToString();
            progressBarPK.ZobrazenyText = progressBarPK.Value.ToString();
            progressBarTS.ZobrazenyText = progressBarTS.Value.ToString();
            
            // Explicitni nastaveni, protoze odstavnou plochu neresetu pri nacitani konfigurace
            progressBarPK.EnableAllObjects = false;            
        }


        // Obsluha tlacitka "Zavrit okno"
        private void buttonItemExit_Click(object sender, EventArgs e)
        {
            // The click sound plays before the question, whether or not anything changed.
            Zvuky.Kliknuti(true);

            // Dotazani co se ma ulozit, kdyz doslo k nejaky zmenam
            if (mParametersModified || mModulesModified)
            {
                // Otazka shows the question, and only DialogResult.Yes counts as a request to
                // save.
                DialogResult result = UzivatelskaHlaseni.Otazka
                    (LanguageMethods.GetStringFromResource("Message_UlozitZmeny"),
                    LanguageMethods.GetStringFromResource("Message_NastaveniZmeneno"));

                // Setting DialogResult before Close lets the caller see Yes only when the changes
                // were saved.
                if (result == DialogResult.Yes)
                {
                    DialogResult = result;
                    // The wait cursor stays up while UlozitNovouKonfiguraci runs and is reset
                    // before Close.
                    Cursor = Cursors.WaitCursor;

                    UlozitNovouKonfiguraci();
                }
                else
                {
                    // Any answer other than Yes discards the changes by clearing the shared change
                    // flags. If nothing was modified, the form closes without asking and leaves
                    // those flags untouched.
                    ObecneVar.parametryCJZmeneny = false;
                    ObecneVar.prvkyCJZmeneny = false;
                }
            }

            // The cursor is restored on every path before closing, including after the wait cursor
            // shown during saving.
            Cursor = Cursors.Default;
            Close();            
        }


        // Obsluha tlačítka pro aktualizaci času v CJ.
        private void buttonItemPoslatCas_Click(object sender, EventArgs e)
        {
            Zvuky.Kliknuti(true);
            // This only raises the flag. The form itself sends nothing to the unit.
            CommunicationTags.mPoslatCjCasPc = true;
        }


        private void FrmKonfigCJ_Load(object sender, EventArgs e)
        {
            // Load fires after the constructor has finished loading, so from here on the change
            // handlers treat every edit as made by the user.
            mNacitaniOkna = false;
        }


        private void dtpDatumServisu_ValueChanged(object sender, EventArgs e)
        {
            // This assigns rather than ORs. Before Load it writes false, and after Load it writes
            // true.
            mParametersModified = !mNacitaniOkna;
        }


        private void comboBoxTypyCj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler also runs when NacistNastaveni sets the index during construction. It
            // resets the PK bar to 1 for a gas unit and to 0 for any other type.
            byte cjType = (byte)comboBoxTypyCj.SelectedIndex;

            progressBarPK.Value = 0;

            if (cjType == (byte)EnumCjType.GasCj)
            {
                // MaximalValue is 1 for this bar, so a gas unit shows one boiler. Any other type
                // gets MinimalValue, which is 0.
                progressBarPK.Value = progressBarPK.MaximalValue;
            }
            else
            {
                progressBarPK.Value = progressBarPK.MinimalValue;
            }

            // Refreshes node visibility and the service date row for the new type.
            ZobrazitPrvkyDleTypuCJ(cjType);

            // It marks parameters and modules as changed only after Load, so loading the saved
            // type does not trigger the save prompt. The new type changes the PK module.
            if (!mNacitaniOkna)
            {
                mParametersModified = true;    
                mModulesModified = true;
                // Of the shared flags, this handler sets only the module flag. It does not set
                // ObecneVar.parametryCJZmeneny.
                ObecneVar.prvkyCJZmeneny = true;
                
            }
        }


        private void superTabControl1_SelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            // The value texts are refreshed on every tab switch, because the bars may have been
            // changed without redrawing them.
            ZobrazitTextyHodnotPrvku();
            
            // selectovat i viditelnou položku do bodu na začátek stromu
            foreach (Node node in advTree1.Nodes)
            {
                // For either known type, BHD, BSP and BP are hidden and HD is visible, so the
                // first visible node is nodeHD. If a type shows no node, the selection is left as
                // it was.
                if (node.IsVisible)
                {
                    advTree1.SelectedNode = node;
                    break;
                }
            }
        }


        private void comboBoxLetniRezim_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the service date: a change made before Load does not count as a
            // modification.
            mParametersModified = !mNacitaniOkna;
        }


        /// <summary>
        /// The click and button handlers pass true to play the click sound, and the mouse-move
        /// handlers pass false.
        /// </summary>
        private void progressBarMinimalniTeplota__MouseClick()
        {
            SetNewMinimalTemperature(true);
        }


        private void progressBarMinimalniTeplota__MouseMove()
        {
            SetNewMinimalTemperature(false);
        }


        private void progressBarMinimalniTeplota_ButtonClick()
        {
            SetNewMinimalTemperature(true);
        }


        /// <summary>
        /// The maximum, valve and interval bars follow the same three-handler pattern.
        /// </summary>
        private void progressBarMaximalniTeplota__MouseClick()
        {
            SetNewMaximalTemperature(true);
        }


        private void progressBarMaximalniTeplota__MouseMove()
        {
            SetNewMaximalTemperature(false);
        }


        private void progressBarMaximalniTeplota_ButtonClick()
        {
            SetNewMaximalTemperature(true);
        }


        private void progressBarOffsetHD__MouseClick()
        {
            SetNewHdOffset(true);
        }


        private void progressBarOffsetHD__MouseMove()
        {
            SetNewHdOffset(false);
        }

        private void progressBarOffsetHD_ButtonClick()
        {
            SetNewHdOffset(true);
        }


        private void progressBarKomunikacniInterval__MouseClick()
        {
            SetNewCommunicationInterval(true);
        }


        private void progressBarKomunikacniInterval__MouseMove()
        {
            SetNewCommunicationInterval(false);
        }


        private void progressBarKomunikacniInterval_ButtonClick()
        {
            SetNewCommunicationInterval(true);
        }


        /// <summary>
        /// Every module bar except PK routes here, and which bar changed is not passed on.
        /// </summary>
        private void progressBarPrvku_MouseClick()
        {
            ZmenitPocetPrvku(true);
        }


        private void progressBarPrvku_ButtonClick()
        {
            ZmenitPocetPrvku(true);
        }


        private void progressBarPrvku_MouseMove()
        {
            ZmenitPocetPrvku(false);
        }


        protected override void Dispose(bool disposing)
        {
            // components owns ImageListPrvky, so disposing it also releases that image list.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the layout. superTabControl1 holds one tab with explorerBar2, whose two groups
        /// carry the type, service date, summer mode and the four regulation bars. Its other tab
        /// holds advTree1, whose seven nodes each host a module bar, and bar1 on the right holds
        /// the time and exit buttons. This method wires every handler the form uses, including
        /// Load, and sets the bar ranges other methods rely on, such as 50 to 100 for the minimum
        /// temperature and 0 to 1 for PK. ControlBox is false, so the window has no title-bar close
        /// box.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmKonfigCJ));
            SuperTabColorTable superTabColorTable1 = new SuperTabColorTable();
            SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new SuperTabLinearGradientColorTable();
            SuperTabControlBoxStateColorTable superTabControlBoxStateColorTable1 = new SuperTabControlBoxStateColorTable();
            SuperTabControlBoxStateColorTable superTabControlBoxStateColorTable2 = new SuperTabControlBoxStateColorTable();
            SuperTabControlBoxStateColorTable superTabControlBoxStateColorTable3 = new SuperTabControlBoxStateColorTable();
            SuperTabPanelColorTable superTabPanelColorTable1 = new SuperTabPanelColorTable();
            SuperTabPanelItemColorTable superTabPanelItemColorTable1 = new SuperTabPanelItemColorTable();
            SuperTabLinearGradientColorTable superTabLinearGradientColorTable2 = new SuperTabLinearGradientColorTable();
            SuperTabItemColorTable superTabItemColorTable1 = new SuperTabItemColorTable();
            SuperTabColorStates superTabColorStates1 = new SuperTabColorStates();
            SuperTabItemStateColorTable superTabItemStateColorTable1 = new SuperTabItemStateColorTable();
            SuperTabLinearGradientColorTable superTabLinearGradientColorTable3 = new SuperTabLinearGradientColorTable();
            SuperTabItemStateColorTable superTabItemStateColorTable2 = new SuperTabItemStateColorTable();
            SuperTabLinearGradientColorTable superTabLinearGradientColorTable4 = new SuperTabLinearGradientColorTable();
            SuperTabPanelColorTable superTabPanelColorTable2 = new SuperTabPanelColorTable();
            SuperTabPanelItemColorTable superTabPanelItemColorTable2 = new SuperTabPanelItemColorTable();
            SuperTabLinearGradientColorTable superTabLinearGradientColorTable5 = new SuperTabLinearGradientColorTable();
            SuperTabItemColorTable superTabItemColorTable2 = new SuperTabItemColorTable();
            SuperTabColorStates superTabColorStates2 = new SuperTabColorStates();
            SuperTabItemStateColorTable superTabItemStateColorTable3 = new SuperTabItemStateColorTable();
            SuperTabLinearGradientColorTable superTabLinearGradientColorTable6 = new SuperTabLinearGradientColorTable();
            SuperTabItemStateColorTable superTabItemStateColorTable4 = new SuperTabItemStateColorTable();
            SuperTabLinearGradientColorTable superTabLinearGradientColorTable7 = new SuperTabLinearGradientColorTable();
            explorerBar2 = new ExplorerBar();
            comboBoxTypyCj = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboBoxLetniRezim = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            dtpDatumServisu = new DateTimeInput();
            progressBarMinimalniTeplota = new ProgressBarHorizontal();
            progressBarMaximalniTeplota = new ProgressBarHorizontal();
            progressBarOffsetHD = new ProgressBarHorizontal();
            progressBarKomunikacniInterval = new ProgressBarHorizontal();
            barObecneVolby = new ExplorerBarGroupItem();
            itemContainer5 = new ItemContainer();
            labelItemtypCJ = new LabelItem();
            controlContainerItem6 = new ControlContainerItem();
            itemContainer7 = new ItemContainer();
            labelItemDatumudrzby = new LabelItem();
            controlContainerItemDatumUdrzby = new ControlContainerItem();
            itemContainer6 = new ItemContainer();
            labelItemLetniRezim = new LabelItem();
            controlContainerItem5 = new ControlContainerItem();
            barRegulace = new ExplorerBarGroupItem();
            itemContainer1 = new ItemContainer();
            labelItemMinTemp = new LabelItem();
            controlContainerItem2 = new ControlContainerItem();
            itemContainer2 = new ItemContainer();
            labelItemMaxTemp = new LabelItem();
            controlContainerItem11 = new ControlContainerItem();
            itemContainer3 = new ItemContainer();
            labelOtevreniVentilu = new LabelItem();
            controlContainerItem12 = new ControlContainerItem();
            itemContainer4 = new ItemContainer();
            labelKomunikacniInterval = new LabelItem();
            controlContainerItem9 = new ControlContainerItem();
            comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            controlContainerItem4 = new ControlContainerItem();
            controlContainerItem10 = new ControlContainerItem();
            controlContainerItem8 = new ControlContainerItem();
            controlContainerItem1 = new ControlContainerItem();
            comboBox1 = new System.Windows.Forms.ComboBox();
            ImageListPrvky = new ImageList(components);
            LvBHD = new DevComponents.DotNetBar.Controls.ListViewEx();
            SuperTabControlPanel6 = new SuperTabControlPanel();
            TabItmBHD = new SuperTabItem();
            controlContainerItem3 = new ControlContainerItem();
            superTabControl1 = new SuperTabControl();
            superTabControlPanel3 = new SuperTabControlPanel();
            superTabItemCj = new SuperTabItem();
            superTabControlPanel4 = new SuperTabControlPanel();
            advTree1 = new AdvTree();
            progressBarBHD = new ProgressBarHorizontal();
            progressBarBSP = new ProgressBarHorizontal();
            progressBarBP = new ProgressBarHorizontal();
            progressBarHD = new ProgressBarHorizontal();
            progressBarPK = new ProgressBarHorizontal();
            progressBarTS = new ProgressBarHorizontal();
            progressBarWS = new ProgressBarHorizontal();
            nodeBHD = new Node();
            nodeBSP = new Node();
            nodeBP = new Node();
            nodeHD = new Node();
            nodePK = new Node();
            nodeTS = new Node();
            nodeWS = new Node();
            nodeConnector1 = new NodeConnector();
            elementStyle1 = new ElementStyle();
            superTabItemPrvky = new SuperTabItem();
            bar1 = new Bar();
            buttonItemPoslatCas = new ButtonItem();
            buttonItemExit = new ButtonItem();
            buttonX1 = new ButtonX();
            controlContainerItem7 = new ControlContainerItem();
            toolStripButton1 = new ToolStripButton();
            superTooltip1 = new SuperTooltip();
            progressBarItem1 = new ProgressBarItem();
            checkBoxItem1 = new CheckBoxItem();
            ((ISupportInitialize)explorerBar2).BeginInit();
            explorerBar2.SuspendLayout();
            ((ISupportInitialize)dtpDatumServisu).BeginInit();
            SuperTabControlPanel6.SuspendLayout();
            ((ISupportInitialize)superTabControl1).BeginInit();
            superTabControl1.SuspendLayout();
            superTabControlPanel3.SuspendLayout();
            superTabControlPanel4.SuspendLayout();
            ((ISupportInitialize)advTree1).BeginInit();
            advTree1.SuspendLayout();
            ((ISupportInitialize)bar1).BeginInit();
            SuspendLayout();
            // 
            // explorerBar2
            // 
            explorerBar2.AccessibleRole = AccessibleRole.ToolBar;
            explorerBar2.BackColor = SystemColors.Control;
            explorerBar2.BackStyle.BackColor = Color.Gainsboro;
            explorerBar2.BackStyle.BackColor2 = Color.FromArgb(64, 64, 64);
            explorerBar2.BackStyle.BackColorGradientAngle = 90;
            explorerBar2.BackStyle.CornerType = eCornerType.Square;
            explorerBar2.Controls.Add(comboBoxTypyCj);
            explorerBar2.Controls.Add(comboBoxLetniRezim);
            explorerBar2.Controls.Add(dtpDatumServisu);
            explorerBar2.Controls.Add(progressBarMinimalniTeplota);
            explorerBar2.Controls.Add(progressBarMaximalniTeplota);
            explorerBar2.Controls.Add(progressBarOffsetHD);
            explorerBar2.Controls.Add(progressBarKomunikacniInterval);
            explorerBar2.Cursor = Cursors.Default;
            explorerBar2.Dock = DockStyle.Fill;
            explorerBar2.GroupImages = null;
            explorerBar2.Groups.AddRange(new BaseItem[] { barObecneVolby, barRegulace });
            explorerBar2.GroupSpacing = 10;
            explorerBar2.Images = null;
            explorerBar2.Location = new Point(0, 0);
            explorerBar2.Name = "explorerBar2";
            explorerBar2.Size = new Size(426, 521);
            explorerBar2.TabIndex = 0;
            explorerBar2.Text = "explorerBar2";
            // 
            // comboBoxTypyCj
            // 
            comboBoxTypyCj.DisplayMember = "Text";
            comboBoxTypyCj.DrawMode = DrawMode.OwnerDrawFixed;
            comboBoxTypyCj.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTypyCj.DropDownWidth = 120;
            comboBoxTypyCj.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            comboBoxTypyCj.FormattingEnabled = true;
            comboBoxTypyCj.ItemHeight = 20;
            comboBoxTypyCj.Location = new Point(280, 32);
            comboBoxTypyCj.Name = "comboBoxTypyCj";
            comboBoxTypyCj.Size = new Size(134, 26);
            comboBoxTypyCj.Style = eDotNetBarStyle.StyleManagerControlled;
            comboBoxTypyCj.TabIndex = 9;
            comboBoxTypyCj.SelectedIndexChanged += new System.EventHandler(comboBoxTypyCj_SelectedIndexChanged);
            // 
            // comboBoxLetniRezim
            // 
            comboBoxLetniRezim.DisplayMember = "Text";
            comboBoxLetniRezim.DrawMode = DrawMode.OwnerDrawFixed;
            comboBoxLetniRezim.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxLetniRezim.DropDownWidth = 120;
            comboBoxLetniRezim.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            comboBoxLetniRezim.FormattingEnabled = true;
            comboBoxLetniRezim.ItemHeight = 20;
            comboBoxLetniRezim.Location = new Point(280, 88);
            comboBoxLetniRezim.Name = "comboBoxLetniRezim";
            comboBoxLetniRezim.Size = new Size(134, 26);
            comboBoxLetniRezim.Style = eDotNetBarStyle.StyleManagerControlled;
            comboBoxLetniRezim.TabIndex = 10001;
            comboBoxLetniRezim.SelectedIndexChanged += new System.EventHandler(comboBoxLetniRezim_SelectedIndexChanged);
            // 
            // dtpDatumServisu
            // 
            dtpDatumServisu.AntiAlias = true;
            dtpDatumServisu.BackgroundStyle.Class = "DateTimeInputBackground";
            dtpDatumServisu.BackgroundStyle.CornerType = eCornerType.Square;
            dtpDatumServisu.ButtonDropDown.Shortcut = eShortcut.AltDown;
            dtpDatumServisu.ButtonDropDown.Visible = true;
            dtpDatumServisu.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            dtpDatumServisu.InputHorizontalAlignment = eHorizontalAlignment.Center;
            dtpDatumServisu.IsPopupCalendarOpen = false;
            dtpDatumServisu.Location = new Point(280, 60);
            dtpDatumServisu.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            dtpDatumServisu.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            dtpDatumServisu.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            dtpDatumServisu.MonthCalendar.DayNames = new string[] { "MO", "TU", "WE", "TH", "FR", "SA", "SU" };
            dtpDatumServisu.MonthCalendar.DisplayMonth = new DateTime(2014, 1, 1, 0, 0, 0, 0);
            dtpDatumServisu.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            dtpDatumServisu.MonthCalendar.MarkedDates = new DateTime[0];
            dtpDatumServisu.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            dtpDatumServisu.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            dtpDatumServisu.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            dtpDatumServisu.Name = "dtpDatumServisu";
            dtpDatumServisu.Size = new Size(134, 26);
            dtpDatumServisu.Style = eDotNetBarStyle.StyleManagerControlled;
            dtpDatumServisu.TabIndex = 1;
            dtpDatumServisu.Value = new DateTime(2020, 1, 1, 0, 0, 0, 0);
            dtpDatumServisu.WatermarkAlignment = eTextAlignment.Center;
            dtpDatumServisu.WatermarkEnabled = false;
            dtpDatumServisu.ValueChanged += new System.EventHandler(dtpDatumServisu_ValueChanged);
            // 
            // progressBarMinimalniTeplota
            // 
            progressBarMinimalniTeplota.BackColor = Color.Transparent;
            progressBarMinimalniTeplota.BorderStyle = BorderStyle.FixedSingle;
            progressBarMinimalniTeplota.EnableAllObjects = true;
            progressBarMinimalniTeplota.HodnotaDlePolohyMysi = 0;
            progressBarMinimalniTeplota.Krok = 5;
            progressBarMinimalniTeplota.Location = new Point(225, 155);
            progressBarMinimalniTeplota.MaximalValue = 100;
            progressBarMinimalniTeplota.MinimalValue = 50;
            progressBarMinimalniTeplota.Name = "progressBarMinimalniTeplota";
            progressBarMinimalniTeplota.ShowToolTip = false;
            progressBarMinimalniTeplota.Size = new Size(190, 34);
            progressBarMinimalniTeplota.TabIndex = 3;
            progressBarMinimalniTeplota.TabStop = false;
            progressBarMinimalniTeplota.TextPredHodnotou = "";
            progressBarMinimalniTeplota.Value = 50;
            progressBarMinimalniTeplota.ZobrazenyText = "°C";
            progressBarMinimalniTeplota.ZobrazitTextHodnoty = true;
            progressBarMinimalniTeplota.CustomBarMouseClick += new HomeControl.CustomControls.EventHandler(progressBarMinimalniTeplota__MouseClick);
            progressBarMinimalniTeplota.CustomBarMouseMove += new HomeControl.CustomControls.EventHandler(progressBarMinimalniTeplota__MouseMove);
            progressBarMinimalniTeplota.CustomButtonClick += new HomeControl.CustomControls.EventHandler(progressBarMinimalniTeplota_ButtonClick);
            // 
            // progressBarMaximalniTeplota
            // 
            progressBarMaximalniTeplota.BackColor = Color.Transparent;
            progressBarMaximalniTeplota.BorderStyle = BorderStyle.FixedSingle;
            progressBarMaximalniTeplota.EnableAllObjects = true;
            progressBarMaximalniTeplota.HodnotaDlePolohyMysi = 0;
            progressBarMaximalniTeplota.Krok = 5;
            progressBarMaximalniTeplota.Location = new Point(224, 191);
            progressBarMaximalniTeplota.MaximalValue = 390;
            progressBarMaximalniTeplota.MinimalValue = 150;
            progressBarMaximalniTeplota.Name = "progressBarMaximalniTeplota";
            progressBarMaximalniTeplota.ShowToolTip = false;
            progressBarMaximalniTeplota.Size = new Size(190, 34);
            progressBarMaximalniTeplota.TabIndex = 4;
            progressBarMaximalniTeplota.TabStop = false;
            progressBarMaximalniTeplota.TextPredHodnotou = "";
            progressBarMaximalniTeplota.Value = 150;
            progressBarMaximalniTeplota.ZobrazenyText = "°C";
            progressBarMaximalniTeplota.ZobrazitTextHodnoty = true;
            progressBarMaximalniTeplota.CustomBarMouseClick += new HomeControl.CustomControls.EventHandler(progressBarMaximalniTeplota__MouseClick);
            progressBarMaximalniTeplota.CustomBarMouseMove += new HomeControl.CustomControls.EventHandler(progressBarMaximalniTeplota__MouseMove);
            progressBarMaximalniTeplota.CustomButtonClick += new HomeControl.CustomControls.EventHandler(progressBarMaximalniTeplota_ButtonClick);
            // 
            // progressBarOffsetHD
            // 
            progressBarOffsetHD.BackColor = Color.Transparent;
            progressBarOffsetHD.BorderStyle = BorderStyle.FixedSingle;
            progressBarOffsetHD.EnableAllObjects = true;
            progressBarOffsetHD.HodnotaDlePolohyMysi = 0;
            progressBarOffsetHD.Krok = 1;
            progressBarOffsetHD.Location = new Point(225, 227);
            progressBarOffsetHD.MaximalValue = 100;
            progressBarOffsetHD.MinimalValue = 5;
            progressBarOffsetHD.Name = "progressBarOffsetHD";
            progressBarOffsetHD.ShowToolTip = false;
            progressBarOffsetHD.Size = new Size(190, 34);
            progressBarOffsetHD.TabIndex = 5;
            progressBarOffsetHD.TabStop = false;
            progressBarOffsetHD.TextPredHodnotou = "";
            progressBarOffsetHD.Value = 5;
            progressBarOffsetHD.ZobrazenyText = "%";
            progressBarOffsetHD.ZobrazitTextHodnoty = true;
            progressBarOffsetHD.CustomBarMouseClick += new HomeControl.CustomControls.EventHandler(progressBarOffsetHD__MouseClick);
            progressBarOffsetHD.CustomBarMouseMove += new HomeControl.CustomControls.EventHandler(progressBarOffsetHD__MouseMove);
            progressBarOffsetHD.CustomButtonClick += new HomeControl.CustomControls.EventHandler(progressBarOffsetHD_ButtonClick);
            // 
            // progressBarKomunikacniInterval
            // 
            progressBarKomunikacniInterval.BackColor = Color.Transparent;
            progressBarKomunikacniInterval.BorderStyle = BorderStyle.FixedSingle;
            progressBarKomunikacniInterval.EnableAllObjects = true;
            progressBarKomunikacniInterval.HodnotaDlePolohyMysi = 0;
            progressBarKomunikacniInterval.Krok = 1;
            progressBarKomunikacniInterval.Location = new Point(225, 263);
            progressBarKomunikacniInterval.MaximalValue = 20;
            progressBarKomunikacniInterval.MinimalValue = 3;
            progressBarKomunikacniInterval.Name = "progressBarKomunikacniInterval";
            progressBarKomunikacniInterval.ShowToolTip = false;
            progressBarKomunikacniInterval.Size = new Size(190, 34);
            progressBarKomunikacniInterval.TabIndex = 10003;
            progressBarKomunikacniInterval.TabStop = false;
            progressBarKomunikacniInterval.TextPredHodnotou = "";
            progressBarKomunikacniInterval.Value = 3;
            progressBarKomunikacniInterval.ZobrazenyText = "min.";
            progressBarKomunikacniInterval.ZobrazitTextHodnoty = true;
            progressBarKomunikacniInterval.CustomBarMouseClick += new HomeControl.CustomControls.EventHandler(progressBarKomunikacniInterval__MouseClick);
            progressBarKomunikacniInterval.CustomBarMouseMove += new HomeControl.CustomControls.EventHandler(progressBarKomunikacniInterval__MouseMove);
            progressBarKomunikacniInterval.CustomButtonClick += new HomeControl.CustomControls.EventHandler(progressBarKomunikacniInterval_ButtonClick);
            // 
            // barObecneVolby
            // 
            barObecneVolby.BackStyle.BackColor = Color.FromArgb(66, 65, 66);
            barObecneVolby.BackStyle.BorderBottom = eStyleBorderType.Solid;
            barObecneVolby.BackStyle.BorderBottomWidth = 1;
            barObecneVolby.BackStyle.BorderColor = Color.FromArgb(198, 195, 198);
            barObecneVolby.BackStyle.BorderLeft = eStyleBorderType.Solid;
            barObecneVolby.BackStyle.BorderLeftWidth = 1;
            barObecneVolby.BackStyle.BorderRight = eStyleBorderType.Solid;
            barObecneVolby.BackStyle.BorderRightWidth = 1;
            barObecneVolby.BackStyle.CornerType = eCornerType.Square;
            barObecneVolby.BackStyle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            barObecneVolby.CanCustomize = false;
            barObecneVolby.Cursor = Cursors.Default;
            barObecneVolby.ExpandBackColor = Color.FromArgb(111, 117, 151);
            barObecneVolby.ExpandBorderColor = Color.FromArgb(196, 203, 224);
            barObecneVolby.ExpandButtonVisible = false;
            barObecneVolby.Expanded = true;
            barObecneVolby.ExpandForeColor = Color.White;
            barObecneVolby.ExpandHotBackColor = Color.FromArgb(111, 117, 151);
            barObecneVolby.ExpandHotBorderColor = Color.FromArgb(196, 203, 224);
            barObecneVolby.ExpandHotForeColor = Color.White;
            barObecneVolby.HeaderExpands = false;
            barObecneVolby.Name = "barObecneVolby";
            barObecneVolby.SubItems.AddRange(new BaseItem[] { itemContainer5, itemContainer7, itemContainer6 });
            barObecneVolby.Text = "Obecné volby";
            barObecneVolby.TitleHotStyle.BackColor = Color.Gainsboro;
            barObecneVolby.TitleHotStyle.BackColor2 = Color.FromArgb(64, 64, 64);
            barObecneVolby.TitleHotStyle.CornerDiameter = 3;
            barObecneVolby.TitleHotStyle.CornerType = eCornerType.Square;
            barObecneVolby.TitleHotStyle.CornerTypeTopLeft = eCornerType.Rounded;
            barObecneVolby.TitleHotStyle.CornerTypeTopRight = eCornerType.Rounded;
            barObecneVolby.TitleHotStyle.TextColor = Color.Black;
            barObecneVolby.TitleStyle.BackColor = Color.Gainsboro;
            barObecneVolby.TitleStyle.BackColor2 = Color.FromArgb(64, 64, 64);
            barObecneVolby.TitleStyle.CornerDiameter = 3;
            barObecneVolby.TitleStyle.CornerType = eCornerType.Rounded;
            barObecneVolby.TitleStyle.CornerTypeTopLeft = eCornerType.Rounded;
            barObecneVolby.TitleStyle.CornerTypeTopRight = eCornerType.Rounded;
            barObecneVolby.TitleStyle.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            barObecneVolby.TitleStyle.TextColor = Color.FromArgb(0, 0, 0);
            barObecneVolby.XPSpecialGroup = true;
            // 
            // itemContainer5
            // 
            itemContainer5.BackgroundStyle.CornerType = eCornerType.Square;
            itemContainer5.ItemSpacing = 10;
            itemContainer5.Name = "itemContainer5";
            itemContainer5.SubItems.AddRange(new BaseItem[] { labelItemtypCJ, controlContainerItem6 });
            itemContainer5.TitleStyle.CornerType = eCornerType.Square;
            // 
            // labelItemtypCJ
            // 
            labelItemtypCJ.CanCustomize = false;
            labelItemtypCJ.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelItemtypCJ.ForeColor = Color.FromArgb(255, 216, 105);
            labelItemtypCJ.Name = "labelItemtypCJ";
            labelItemtypCJ.Text = "Typ centrální jendotky";
            labelItemtypCJ.Width = 260;
            // 
            // controlContainerItem6
            // 
            controlContainerItem6.AllowItemResize = false;
            controlContainerItem6.Control = comboBoxTypyCj;
            controlContainerItem6.MenuVisibility = eMenuVisibility.VisibleAlways;
            controlContainerItem6.Name = "controlContainerItem6";
            // 
            // itemContainer7
            // 
            itemContainer7.BackgroundStyle.CornerType = eCornerType.Square;
            itemContainer7.ItemSpacing = 10;
            itemContainer7.Name = "itemContainer7";
            itemContainer7.SubItems.AddRange(new BaseItem[] { labelItemDatumudrzby, controlContainerItemDatumUdrzby });
            itemContainer7.TitleStyle.CornerType = eCornerType.Square;
            // 
            // labelItemDatumudrzby
            // 
            labelItemDatumudrzby.CanCustomize = false;
            labelItemDatumudrzby.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelItemDatumudrzby.ForeColor = Color.FromArgb(255, 216, 105);
            labelItemDatumudrzby.Name = "labelItemDatumudrzby";
            labelItemDatumudrzby.Text = "Datum údržby kotle";
            labelItemDatumudrzby.Width = 260;
            // 
            // controlContainerItemDatumUdrzby
            // 
            controlContainerItemDatumUdrzby.AllowItemResize = false;
            controlContainerItemDatumUdrzby.Control = dtpDatumServisu;
            controlContainerItemDatumUdrzby.MenuVisibility = eMenuVisibility.VisibleAlways;
            controlContainerItemDatumUdrzby.Name = "controlContainerItemDatumUdrzby";
            // 
            // itemContainer6
            // 
            itemContainer6.BackgroundStyle.CornerType = eCornerType.Square;
            itemContainer6.ItemSpacing = 10;
            itemContainer6.Name = "itemContainer6";
            itemContainer6.SubItems.AddRange(new BaseItem[] { labelItemLetniRezim, controlContainerItem5 });
            itemContainer6.TitleStyle.CornerType = eCornerType.Square;
            // 
            // labelItemLetniRezim
            // 
            labelItemLetniRezim.CanCustomize = false;
            labelItemLetniRezim.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelItemLetniRezim.ForeColor = Color.FromArgb(255, 216, 105);
            labelItemLetniRezim.Name = "labelItemLetniRezim";
            labelItemLetniRezim.Text = "Letní režim";
            labelItemLetniRezim.Width = 260;
            // 
            // controlContainerItem5
            // 
            controlContainerItem5.AllowItemResize = false;
            controlContainerItem5.Control = comboBoxLetniRezim;
            controlContainerItem5.MenuVisibility = eMenuVisibility.VisibleAlways;
            controlContainerItem5.Name = "controlContainerItem5";
            // 
            // barRegulace
            // 
            barRegulace.BackStyle.BackColor = Color.FromArgb(66, 65, 66);
            barRegulace.BackStyle.BorderBottom = eStyleBorderType.Solid;
            barRegulace.BackStyle.BorderBottomWidth = 1;
            barRegulace.BackStyle.BorderColor = Color.FromArgb(198, 195, 198);
            barRegulace.BackStyle.BorderLeft = eStyleBorderType.Solid;
            barRegulace.BackStyle.BorderLeftWidth = 1;
            barRegulace.BackStyle.BorderRight = eStyleBorderType.Solid;
            barRegulace.BackStyle.BorderRightWidth = 1;
            barRegulace.BackStyle.CornerType = eCornerType.Square;
            barRegulace.CanCustomize = false;
            barRegulace.Cursor = Cursors.Default;
            barRegulace.ExpandBackColor = Color.FromArgb(111, 117, 151);
            barRegulace.ExpandBorderColor = Color.FromArgb(196, 203, 224);
            barRegulace.ExpandButtonVisible = false;
            barRegulace.Expanded = true;
            barRegulace.ExpandForeColor = Color.White;
            barRegulace.ExpandHotBackColor = Color.FromArgb(111, 117, 151);
            barRegulace.ExpandHotBorderColor = Color.FromArgb(196, 203, 224);
            barRegulace.ExpandHotForeColor = Color.White;
            barRegulace.HeaderExpands = false;
            barRegulace.Name = "barRegulace";
            barRegulace.SubItems.AddRange(new BaseItem[] { itemContainer1, itemContainer2, itemContainer3, itemContainer4 });
            barRegulace.Text = "Regulace";
            barRegulace.TitleHotStyle.BackColor = Color.Gainsboro;
            barRegulace.TitleHotStyle.BackColor2 = Color.FromArgb(64, 64, 64);
            barRegulace.TitleHotStyle.CornerDiameter = 3;
            barRegulace.TitleHotStyle.CornerType = eCornerType.Square;
            barRegulace.TitleHotStyle.CornerTypeTopLeft = eCornerType.Rounded;
            barRegulace.TitleHotStyle.CornerTypeTopRight = eCornerType.Rounded;
            barRegulace.TitleHotStyle.TextColor = Color.Black;
            barRegulace.TitleStyle.BackColor = Color.Gainsboro;
            barRegulace.TitleStyle.BackColor2 = Color.FromArgb(64, 64, 64);
            barRegulace.TitleStyle.CornerDiameter = 3;
            barRegulace.TitleStyle.CornerType = eCornerType.Square;
            barRegulace.TitleStyle.CornerTypeBottomLeft = eCornerType.Rounded;
            barRegulace.TitleStyle.CornerTypeBottomRight = eCornerType.Rounded;
            barRegulace.TitleStyle.CornerTypeTopLeft = eCornerType.Square;
            barRegulace.TitleStyle.CornerTypeTopRight = eCornerType.Square;
            barRegulace.TitleStyle.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            barRegulace.TitleStyle.TextColor = Color.FromArgb(0, 0, 0);
            barRegulace.XPSpecialGroup = true;
            // 
            // itemContainer1
            // 
            itemContainer1.BackgroundStyle.CornerType = eCornerType.Square;
            itemContainer1.ItemSpacing = 5;
            itemContainer1.Name = "itemContainer1";
            itemContainer1.SubItems.AddRange(new BaseItem[] { labelItemMinTemp, controlContainerItem2 });
            itemContainer1.TitleStyle.CornerType = eCornerType.Square;
            // 
            // labelItemMinTemp
            // 
            labelItemMinTemp.BorderSide = eBorderSide.None;
            labelItemMinTemp.CanCustomize = false;
            labelItemMinTemp.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelItemMinTemp.ForeColor = Color.FromArgb(255, 216, 105);
            labelItemMinTemp.ImageTextSpacing = 0;
            labelItemMinTemp.Name = "labelItemMinTemp";
            labelItemMinTemp.Text = "Minimální teplota";
            labelItemMinTemp.Width = 210;
            // 
            // controlContainerItem2
            // 
            controlContainerItem2.AllowItemResize = false;
            controlContainerItem2.Control = progressBarMinimalniTeplota;
            controlContainerItem2.MenuVisibility = eMenuVisibility.VisibleAlways;
            controlContainerItem2.Name = "controlContainerItem2";
            // 
            // itemContainer2
            // 
            itemContainer2.BackgroundStyle.CornerType = eCornerType.Square;
            itemContainer2.CanCustomize = false;
            itemContainer2.ItemSpacing = 4;
            itemContainer2.Name = "itemContainer2";
            itemContainer2.SubItems.AddRange(new BaseItem[] { labelItemMaxTemp, controlContainerItem11 });
            itemContainer2.TitleStyle.CornerType = eCornerType.Square;
            // 
            // labelItemMaxTemp
            // 
            labelItemMaxTemp.BorderSide = eBorderSide.None;
            labelItemMaxTemp.CanCustomize = false;
            labelItemMaxTemp.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelItemMaxTemp.ForeColor = Color.FromArgb(255, 216, 105);
            labelItemMaxTemp.ImageTextSpacing = 0;
            labelItemMaxTemp.Name = "labelItemMaxTemp";
            labelItemMaxTemp.Text = "Maximální teplota";
            labelItemMaxTemp.Width = 210;
            // 
            // controlContainerItem11
            // 
            controlContainerItem11.AllowItemResize = false;
            controlContainerItem11.Control = progressBarMaximalniTeplota;
            controlContainerItem11.MenuVisibility = eMenuVisibility.VisibleAlways;
            controlContainerItem11.Name = "controlContainerItem11";
            // 
            // itemContainer3
            // 
            itemContainer3.BackgroundStyle.CornerType = eCornerType.Square;
            itemContainer3.ItemSpacing = 5;
            itemContainer3.Name = "itemContainer3";
            itemContainer3.SubItems.AddRange(new BaseItem[] { labelOtevreniVentilu, controlContainerItem12 });
            itemContainer3.TitleStyle.CornerType = eCornerType.Square;
            // 
            // labelOtevreniVentilu
            // 
            labelOtevreniVentilu.BorderSide = eBorderSide.None;
            labelOtevreniVentilu.CanCustomize = false;
            labelOtevreniVentilu.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelOtevreniVentilu.ForeColor = Color.FromArgb(255, 216, 105);
            labelOtevreniVentilu.ImageTextSpacing = 0;
            labelOtevreniVentilu.Name = "labelOtevreniVentilu";
            labelOtevreniVentilu.Text = "Otevření ventilu";
            labelOtevreniVentilu.Width = 210;
            // 
            // controlContainerItem12
            // 
            controlContainerItem12.AllowItemResize = false;
            controlContainerItem12.Control = progressBarOffsetHD;
            controlContainerItem12.MenuVisibility = eMenuVisibility.VisibleAlways;
            controlContainerItem12.Name = "controlContainerItem12";
            // 
            // itemContainer4
            // 
            itemContainer4.BackgroundStyle.CornerType = eCornerType.Square;
            itemContainer4.ItemSpacing = 5;
            itemContainer4.Name = "itemContainer4";
            itemContainer4.SubItems.AddRange(new BaseItem[] { labelKomunikacniInterval, controlContainerItem9 });
            itemContainer4.TitleStyle.CornerType = eCornerType.Square;
            // 
            // labelKomunikacniInterval
            // 
            labelKomunikacniInterval.BorderSide = eBorderSide.None;
            labelKomunikacniInterval.CanCustomize = false;
            labelKomunikacniInterval.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelKomunikacniInterval.ForeColor = Color.FromArgb(255, 216, 105);
            labelKomunikacniInterval.ImageTextSpacing = 0;
            labelKomunikacniInterval.Name = "labelKomunikacniInterval";
            labelKomunikacniInterval.Text = "Komunikační interval";
            labelKomunikacniInterval.Width = 210;
            // 
            // controlContainerItem9
            // 
            controlContainerItem9.AllowItemResize = false;
            controlContainerItem9.Control = progressBarKomunikacniInterval;
            controlContainerItem9.MenuVisibility = eMenuVisibility.VisibleAlways;
            controlContainerItem9.Name = "controlContainerItem9";
            // 
            // comboBoxEx1
            // 
            comboBoxEx1.DisplayMember = "Text";
            comboBoxEx1.DrawMode = DrawMode.OwnerDrawFixed;
            comboBoxEx1.DropDownWidth = 120;
            comboBoxEx1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            comboBoxEx1.FormattingEnabled = true;
            comboBoxEx1.ItemHeight = 20;
            comboBoxEx1.Location = new Point(265, 95);
            comboBoxEx1.Name = "comboBoxEx1";
            comboBoxEx1.Size = new Size(129, 26);
            comboBoxEx1.Style = eDotNetBarStyle.StyleManagerControlled;
            comboBoxEx1.TabIndex = 10;
            // 
            // controlContainerItem4
            // 
            controlContainerItem4.AllowItemResize = false;
            controlContainerItem4.Control = comboBoxEx1;
            controlContainerItem4.MenuVisibility = eMenuVisibility.VisibleAlways;
            controlContainerItem4.Name = "controlContainerItem4";
            // 
            // controlContainerItem10
            // 
            controlContainerItem10.AllowItemResize = false;
            controlContainerItem10.MenuVisibility = eMenuVisibility.VisibleAlways;
            controlContainerItem10.Name = "controlContainerItem10";
            // 
            // controlContainerItem8
            // 
            controlContainerItem8.AllowItemResize = false;
            controlContainerItem8.MenuVisibility = eMenuVisibility.VisibleAlways;
            controlContainerItem8.Name = "controlContainerItem8";
            // 
            // controlContainerItem1
            // 
            controlContainerItem1.AllowItemResize = false;
            controlContainerItem1.MenuVisibility = eMenuVisibility.VisibleAlways;
            controlContainerItem1.Name = "controlContainerItem1";
            // 
            // comboBox1
            // 
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] { "0 Normální", "1 Předčasné zapnutí", "2 Léto" });
            comboBox1.Location = new Point(11, 265);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(233, 32);
            comboBox1.TabIndex = 3;
            // 
            // ImageListPrvky
            // 
            ImageListPrvky.ImageStream = ((ImageListStreamer)(resources.GetObject("ImageListPrvky.ImageStream")));
            ImageListPrvky.TransparentColor = Color.Transparent;
            ImageListPrvky.Images.SetKeyName(0, "delete.png");
            ImageListPrvky.Images.SetKeyName(1, "ok.png");
            ImageListPrvky.Images.SetKeyName(2, "BHD.png");
            ImageListPrvky.Images.SetKeyName(3, "BP.png");
            ImageListPrvky.Images.SetKeyName(4, "BSP.png");
            ImageListPrvky.Images.SetKeyName(5, "PK.png");
            ImageListPrvky.Images.SetKeyName(6, "TS.png");
            ImageListPrvky.Images.SetKeyName(7, "WS.png");
            ImageListPrvky.Images.SetKeyName(8, "WS.png");
            ImageListPrvky.Images.SetKeyName(9, "HD.png");
            // 
            // LvBHD
            // 
            LvBHD.BackColor = Color.FromArgb(155, 167, 183);
            LvBHD.Border.BackColor = Color.FromArgb(155, 167, 183);
            LvBHD.Border.BackColor2 = Color.FromArgb(77, 96, 130);
            LvBHD.Border.Class = "ListViewBorder";
            LvBHD.Border.CornerType = eCornerType.Square;
            LvBHD.Dock = DockStyle.Fill;
            LvBHD.ForeColor = Color.Black;
            LvBHD.Location = new Point(0, 0);
            LvBHD.Name = "LvBHD";
            LvBHD.Size = new Size(612, 437);
            LvBHD.TabIndex = 2;
            LvBHD.UseCompatibleStateImageBehavior = false;
            // 
            // SuperTabControlPanel6
            // 
            SuperTabControlPanel6.Controls.Add(LvBHD);
            SuperTabControlPanel6.Dock = DockStyle.Fill;
            SuperTabControlPanel6.Location = new Point(0, 51);
            SuperTabControlPanel6.Name = "SuperTabControlPanel6";
            SuperTabControlPanel6.Size = new Size(612, 437);
            SuperTabControlPanel6.TabIndex = 0;
            SuperTabControlPanel6.TabItem = TabItmBHD;
            // 
            // TabItmBHD
            // 
            TabItmBHD.AttachedControl = SuperTabControlPanel6;
            TabItmBHD.GlobalItem = false;
            TabItmBHD.Name = "TabItmBHD";
            TabItmBHD.Text = "BHD";
            TabItmBHD.Visible = false;
            // 
            // controlContainerItem3
            // 
            controlContainerItem3.AllowItemResize = false;
            controlContainerItem3.MenuVisibility = eMenuVisibility.VisibleAlways;
            controlContainerItem3.Name = "controlContainerItem3";
            // 
            // superTabControl1
            // 
            superTabControl1.AutoCloseTabs = false;
            superTabControl1.BackColor = Color.FromArgb(66, 65, 66);
            superTabControl1.CloseButtonOnTabsAlwaysDisplayed = false;
            superTabControl1.ControlBox.CloseBox.Name = "closeBox1";
            superTabControl1.ControlBox.MenuBox.Name = "menuBox1";
            superTabControl1.ControlBox.Name = "superTabControl1";
            superTabControl1.ControlBox.SubItems.AddRange(new BaseItem[] { superTabControl1.ControlBox.MenuBox, superTabControl1.ControlBox.CloseBox });
            superTabControl1.ControlBox.Visible = false;
            superTabControl1.Controls.Add(superTabControlPanel3);
            superTabControl1.Controls.Add(superTabControlPanel4);
            superTabControl1.Dock = DockStyle.Fill;
            superTabControl1.HorizontalText = false;
            superTabControl1.Location = new Point(0, 0);
            superTabControl1.Name = "superTabControl1";
            superTabControl1.ReorderTabsEnabled = false;
            superTabControl1.SelectedTabFont = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            superTabControl1.SelectedTabIndex = 0;
            superTabControl1.Size = new Size(426, 561);
            superTabControl1.TabFont = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            superTabControl1.TabIndex = 1;
            superTabControl1.Tabs.AddRange(new BaseItem[] { superTabItemCj, superTabItemPrvky });
            superTabLinearGradientColorTable1.AdaptiveGradient = true;
            superTabLinearGradientColorTable1.Colors = new Color[] { Color.FromArgb(66, 65, 66) };
            superTabColorTable1.Background = superTabLinearGradientColorTable1;
            superTabControlBoxStateColorTable1.Background = Color.FromArgb(66, 65, 66);
            superTabControlBoxStateColorTable1.Border = Color.FromArgb(66, 65, 66);
            superTabControlBoxStateColorTable1.Image = Color.FromArgb(66, 65, 66);
            superTabColorTable1.ControlBoxDefault = superTabControlBoxStateColorTable1;
            superTabControlBoxStateColorTable2.Background = Color.FromArgb(66, 65, 66);
            superTabControlBoxStateColorTable2.Border = Color.FromArgb(66, 65, 66);
            superTabControlBoxStateColorTable2.Image = Color.FromArgb(66, 65, 66);
            superTabColorTable1.ControlBoxMouseOver = superTabControlBoxStateColorTable2;
            superTabControlBoxStateColorTable3.Background = Color.FromArgb(66, 65, 66);
            superTabControlBoxStateColorTable3.Border = Color.FromArgb(66, 65, 66);
            superTabControlBoxStateColorTable3.Image = Color.FromArgb(66, 65, 66);
            superTabColorTable1.ControlBoxPressed = superTabControlBoxStateColorTable3;
            superTabColorTable1.InnerBorder = Color.FromArgb(66, 65, 66);
            superTabColorTable1.InsertMarker = Color.FromArgb(66, 65, 66);
            superTabColorTable1.OuterBorder = Color.FromArgb(66, 65, 66);
            superTabColorTable1.SelectionMarker = Color.FromArgb(66, 65, 66);
            superTabControl1.TabStripColor = superTabColorTable1;
            superTabControl1.TabStyle = eSuperTabStyle.VisualStudio2008Dock;
            superTabControl1.Text = "superTabControl1";
            superTabControl1.TextAlignment = eItemAlignment.Far;
            superTabControl1.SelectedTabChanged += new System.EventHandler<SuperTabStripSelectedTabChangedEventArgs>(superTabControl1_SelectedTabChanged);
            // 
            // superTabControlPanel3
            // 
            superTabControlPanel3.Controls.Add(explorerBar2);
            superTabControlPanel3.Dock = DockStyle.Fill;
            superTabControlPanel3.Location = new Point(0, 40);
            superTabControlPanel3.Name = "superTabControlPanel3";
            superTabLinearGradientColorTable2.Colors = new Color[] { Color.FromArgb(66, 65, 66) };
            superTabPanelItemColorTable1.Background = superTabLinearGradientColorTable2;
            superTabPanelItemColorTable1.InnerBorder = Color.FromArgb(66, 65, 66);
            superTabPanelItemColorTable1.OuterBorder = Color.FromArgb(66, 65, 66);
            superTabPanelColorTable1.Default = superTabPanelItemColorTable1;
            superTabControlPanel3.PanelColor = superTabPanelColorTable1;
            superTabControlPanel3.Size = new Size(426, 521);
            superTabControlPanel3.TabIndex = 0;
            superTabControlPanel3.TabItem = superTabItemCj;
            // 
            // superTabItemCj
            // 
            superTabItemCj.AttachedControl = superTabControlPanel3;
            superTabItemCj.GlobalItem = false;
            superTabItemCj.Name = "superTabItemCj";
            superTabLinearGradientColorTable3.Colors = new Color[] { Color.DarkGray };
            superTabItemStateColorTable1.Background = superTabLinearGradientColorTable3;
            superTabItemStateColorTable1.CloseMarker = Color.FromArgb(66, 65, 66);
            superTabItemStateColorTable1.InnerBorder = Color.FromArgb(66, 65, 66);
            superTabItemStateColorTable1.OuterBorder = Color.FromArgb(66, 65, 66);
            superTabItemStateColorTable1.SelectionMarker = Color.FromArgb(66, 65, 66);
            superTabColorStates1.Normal = superTabItemStateColorTable1;
            superTabLinearGradientColorTable4.Colors = new Color[] { Color.FromArgb(255, 216, 105) };
            superTabItemStateColorTable2.Background = superTabLinearGradientColorTable4;
            superTabColorStates1.Selected = superTabItemStateColorTable2;
            superTabItemColorTable1.Default = superTabColorStates1;
            superTabItemCj.TabColor = superTabItemColorTable1;
            superTabItemCj.Text = "CJ";
            // 
            // superTabControlPanel4
            // 
            superTabControlPanel4.Controls.Add(advTree1);
            superTabControlPanel4.Dock = DockStyle.Fill;
            superTabControlPanel4.Location = new Point(0, 0);
            superTabControlPanel4.Name = "superTabControlPanel4";
            superTabLinearGradientColorTable5.Colors = new Color[] { Color.FromArgb(66, 65, 66) };
            superTabPanelItemColorTable2.Background = superTabLinearGradientColorTable5;
            superTabPanelItemColorTable2.InnerBorder = Color.FromArgb(66, 65, 66);
            superTabPanelItemColorTable2.OuterBorder = Color.FromArgb(66, 65, 66);
            superTabPanelColorTable2.Default = superTabPanelItemColorTable2;
            superTabControlPanel4.PanelColor = superTabPanelColorTable2;
            superTabControlPanel4.Size = new Size(426, 561);
            superTabControlPanel4.TabIndex = 0;
            superTabControlPanel4.TabItem = superTabItemPrvky;
            // 
            // advTree1
            // 
            advTree1.AccessibleRole = AccessibleRole.Outline;
            advTree1.AllowDrop = true;
            advTree1.BackColor = Color.Gray;
            advTree1.BackgroundStyle.BackColor = Color.FromArgb(66, 65, 66);
            advTree1.BackgroundStyle.BackColor2 = Color.FromArgb(132, 130, 132);
            advTree1.BackgroundStyle.Class = "TreeBorderKey";
            advTree1.BackgroundStyle.CornerType = eCornerType.Square;
            advTree1.Controls.Add(progressBarBHD);
            advTree1.Controls.Add(progressBarBSP);
            advTree1.Controls.Add(progressBarBP);
            advTree1.Controls.Add(progressBarHD);
            advTree1.Controls.Add(progressBarPK);
            advTree1.Controls.Add(progressBarTS);
            advTree1.Controls.Add(progressBarWS);
            advTree1.Dock = DockStyle.Fill;
            advTree1.ExpandButtonSize = new Size(10, 30);
            advTree1.ExpandButtonType = eExpandButtonType.Image;
            advTree1.ExpandLineColor = Color.Lime;
            advTree1.ExpandWidth = 10;
            advTree1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            advTree1.GridLinesColor = Color.Gray;
            advTree1.ImageList = ImageListPrvky;
            advTree1.KeyboardSearchEnabled = false;
            advTree1.LicenseKey = "YOUR-LICENSE-KEY";
            advTree1.Location = new Point(0, 0);
            advTree1.MultiNodeDragCountVisible = false;
            advTree1.MultiNodeDragDropAllowed = false;
            advTree1.Name = "advTree1";
            advTree1.Nodes.AddRange(new Node[] { nodeBHD, nodeBSP, nodeBP, nodeHD, nodePK, nodeTS, nodeWS });
            advTree1.NodesConnector = nodeConnector1;
            advTree1.NodeSpacing = 0;
            advTree1.NodeStyle = elementStyle1;
            advTree1.PathSeparator = ";";
            advTree1.Size = new Size(426, 561);
            advTree1.Styles.Add(elementStyle1);
            advTree1.TabIndex = 91;
            advTree1.Text = "advTree1";
            // 
            // progressBarBHD
            // 
            progressBarBHD.BackColor = Color.Transparent;
            progressBarBHD.BorderStyle = BorderStyle.FixedSingle;
            progressBarBHD.EnableAllObjects = true;
            progressBarBHD.HodnotaDlePolohyMysi = 0;
            progressBarBHD.Krok = 1;
            progressBarBHD.Location = new Point(116, 24);
            progressBarBHD.MaximalValue = 100;
            progressBarBHD.MinimalValue = 0;
            progressBarBHD.Name = "progressBarBHD";
            progressBarBHD.ShowToolTip = false;
            progressBarBHD.Size = new Size(260, 54);
            progressBarBHD.TabIndex = 1;
            progressBarBHD.TabStop = false;
            progressBarBHD.TextPredHodnotou = "BHD:";
            progressBarBHD.Value = 0;
            progressBarBHD.ZobrazenyText = "0";
            progressBarBHD.ZobrazitTextHodnoty = true;
            progressBarBHD.CustomBarMouseClick += new HomeControl.CustomControls.EventHandler(progressBarPrvku_MouseClick);
            progressBarBHD.CustomBarMouseMove += new HomeControl.CustomControls.EventHandler(progressBarPrvku_MouseMove);
            progressBarBHD.CustomButtonClick += new HomeControl.CustomControls.EventHandler(progressBarPrvku_ButtonClick);
            // 
            // progressBarBSP
            // 
            progressBarBSP.BackColor = Color.Transparent;
            progressBarBSP.BorderStyle = BorderStyle.FixedSingle;
            progressBarBSP.EnableAllObjects = true;
            progressBarBSP.HodnotaDlePolohyMysi = 0;
            progressBarBSP.Krok = 1;
            progressBarBSP.Location = new Point(116, 124);
            progressBarBSP.MaximalValue = 100;
            progressBarBSP.MinimalValue = 0;
            progressBarBSP.Name = "progressBarBSP";
            progressBarBSP.ShowToolTip = false;
            progressBarBSP.Size = new Size(260, 54);
            progressBarBSP.TabIndex = 1;
            progressBarBSP.TextPredHodnotou = "BSP:";
            progressBarBSP.Value = 0;
            progressBarBSP.ZobrazenyText = "0";
            progressBarBSP.ZobrazitTextHodnoty = true;
            progressBarBSP.CustomBarMouseClick += new HomeControl.CustomControls.EventHandler(progressBarPrvku_MouseClick);
            progressBarBSP.CustomBarMouseMove += new HomeControl.CustomControls.EventHandler(progressBarPrvku_MouseMove);
            progressBarBSP.CustomButtonClick += new HomeControl.CustomControls.EventHandler(progressBarPrvku_ButtonClick);
            // 
            // progressBarBP
            // 
            progressBarBP.BackColor = Color.Transparent;
            progressBarBP.BorderStyle = BorderStyle.FixedSingle;
            progressBarBP.EnableAllObjects = true;
            progressBarBP.HodnotaDlePolohyMysi = 0;
            progressBarBP.Krok = 1;
            progressBarBP.Location = new Point(116, 224);
            progressBarBP.MaximalValue = 100;
            progressBarBP.MinimalValue = 0;
            progressBarBP.Name = "progressBarBP";
            progressBarBP.ShowToolTip = false;
            progressBarBP.Size = new Size(260, 54);
            progressBarBP.TabIndex = 1;
            progressBarBP.TabStop = false;
            progressBarBP.TextPredHodnotou = "BP:";
            progressBarBP.Value = 0;
            progressBarBP.ZobrazenyText = "0";
            progressBarBP.ZobrazitTextHodnoty = true;
            progressBarBP.CustomBarMouseClick += new HomeControl.CustomControls.EventHandler(progressBarPrvku_MouseClick);
            progressBarBP.CustomBarMouseMove += new HomeControl.CustomControls.EventHandler(progressBarPrvku_MouseMove);
            progressBarBP.CustomButtonClick += new HomeControl.CustomControls.EventHandler(progressBarPrvku_ButtonClick);
            // 
            // progressBarHD
            // 
            progressBarHD.BackColor = Color.Transparent;
            progressBarHD.BorderStyle = BorderStyle.FixedSingle;
            progressBarHD.EnableAllObjects = true;
            progressBarHD.HodnotaDlePolohyMysi = 0;
            progressBarHD.Krok = 1;
            progressBarHD.Location = new Point(116, 324);
            progressBarHD.MaximalValue = 100;
            progressBarHD.MinimalValue = 0;
            progressBarHD.Name = "progressBarHD";
            progressBarHD.ShowToolTip = false;
            progressBarHD.Size = new Size(260, 54);
            progressBarHD.TabIndex = 1;
            progressBarHD.TextPredHodnotou = "HD:";
            progressBarHD.Value = 0;
            progressBarHD.ZobrazenyText = "0";
            progressBarHD.ZobrazitTextHodnoty = true;
            progressBarHD.CustomBarMouseClick += new HomeControl.CustomControls.EventHandler(progressBarPrvku_MouseClick);
            progressBarHD.CustomBarMouseMove += new HomeControl.CustomControls.EventHandler(progressBarPrvku_MouseMove);
            progressBarHD.CustomButtonClick += new HomeControl.CustomControls.EventHandler(progressBarPrvku_ButtonClick);
            // 
            // progressBarPK
            // 
            progressBarPK.BackColor = Color.Transparent;
            progressBarPK.BorderStyle = BorderStyle.FixedSingle;
            progressBarPK.EnableAllObjects = true;
            progressBarPK.HodnotaDlePolohyMysi = 0;
            progressBarPK.Krok = 1;
            progressBarPK.Location = new Point(116, 424);
            progressBarPK.MaximalValue = 1;
            progressBarPK.MinimalValue = 0;
            progressBarPK.Name = "progressBarPK";
            progressBarPK.RightToLeft = RightToLeft.Yes;
            progressBarPK.ShowToolTip = false;
            progressBarPK.Size = new Size(260, 54);
            progressBarPK.TabIndex = 3;
            progressBarPK.TabStop = false;
            progressBarPK.TextPredHodnotou = "";
            progressBarPK.Value = 0;
            progressBarPK.ZobrazenyText = "0";
            progressBarPK.ZobrazitTextHodnoty = true;
            // 
            // progressBarTS
            // 
            progressBarTS.BackColor = Color.Transparent;
            progressBarTS.BorderStyle = BorderStyle.FixedSingle;
            progressBarTS.EnableAllObjects = true;
            progressBarTS.HodnotaDlePolohyMysi = 0;
            progressBarTS.Krok = 1;
            progressBarTS.Location = new Point(116, 524);
            progressBarTS.MaximalValue = 100;
            progressBarTS.MinimalValue = 0;
            progressBarTS.Name = "progressBarTS";
            progressBarTS.ShowToolTip = false;
            progressBarTS.Size = new Size(260, 54);
            progressBarTS.TabIndex = 4;
            progressBarTS.TabStop = false;
            progressBarTS.TextPredHodnotou = "";
            progressBarTS.Value = 0;
            progressBarTS.ZobrazenyText = "0";
            progressBarTS.ZobrazitTextHodnoty = true;
            progressBarTS.CustomBarMouseClick += new HomeControl.CustomControls.EventHandler(progressBarPrvku_MouseClick);
            progressBarTS.CustomBarMouseMove += new HomeControl.CustomControls.EventHandler(progressBarPrvku_MouseMove);
            progressBarTS.CustomButtonClick += new HomeControl.CustomControls.EventHandler(progressBarPrvku_ButtonClick);
            // 
            // progressBarWS
            // 
            progressBarWS.BackColor = Color.Transparent;
            progressBarWS.BorderStyle = BorderStyle.FixedSingle;
            progressBarWS.EnableAllObjects = true;
            progressBarWS.HodnotaDlePolohyMysi = 0;
            progressBarWS.Krok = 1;
            progressBarWS.Location = new Point(116, 624);
            progressBarWS.MaximalValue = 100;
            progressBarWS.MinimalValue = 0;
            progressBarWS.Name = "progressBarWS";
            progressBarWS.ShowToolTip = false;
            progressBarWS.Size = new Size(260, 54);
            progressBarWS.TabIndex = 1;
            progressBarWS.TabStop = false;
            progressBarWS.TextPredHodnotou = "";
            progressBarWS.Value = 0;
            progressBarWS.ZobrazenyText = "0";
            progressBarWS.ZobrazitTextHodnoty = true;
            progressBarWS.CustomBarMouseClick += new HomeControl.CustomControls.EventHandler(progressBarPrvku_MouseClick);
            progressBarWS.CustomBarMouseMove += new HomeControl.CustomControls.EventHandler(progressBarPrvku_MouseMove);
            progressBarWS.CustomButtonClick += new HomeControl.CustomControls.EventHandler(progressBarPrvku_ButtonClick);
            // 
            // nodeBHD
            // 
            nodeBHD.HostedControl = progressBarBHD;
            nodeBHD.ImageIndex = 2;
            nodeBHD.Name = "nodeBHD";
            nodeBHD.Selectable = false;
            nodeBHD.Text = "BHD";
            // 
            // nodeBSP
            // 
            nodeBSP.Expanded = true;
            nodeBSP.HostedControl = progressBarBSP;
            nodeBSP.ImageIndex = 4;
            nodeBSP.Name = "nodeBSP";
            nodeBSP.Text = "BSP";
            // 
            // nodeBP
            // 
            nodeBP.Expanded = true;
            nodeBP.HostedControl = progressBarBP;
            nodeBP.ImageIndex = 3;
            nodeBP.Name = "nodeBP";
            nodeBP.Selectable = false;
            nodeBP.Text = "BP";
            // 
            // nodeHD
            // 
            nodeHD.HostedControl = progressBarHD;
            nodeHD.ImageIndex = 9;
            nodeHD.Name = "nodeHD";
            nodeHD.Selectable = false;
            nodeHD.Text = "HD";
            // 
            // nodePK
            // 
            nodePK.HostedControl = progressBarPK;
            nodePK.ImageIndex = 5;
            nodePK.Name = "nodePK";
            nodePK.Selectable = false;
            nodePK.Text = "PK";
            // 
            // nodeTS
            // 
            nodeTS.HostedControl = progressBarTS;
            nodeTS.ImageIndex = 6;
            nodeTS.Name = "nodeTS";
            nodeTS.Selectable = false;
            nodeTS.Text = "TS";
            // 
            // nodeWS
            // 
            nodeWS.Expanded = true;
            nodeWS.HostedControl = progressBarWS;
            nodeWS.ImageIndex = 8;
            nodeWS.Name = "nodeWS";
            nodeWS.Selectable = false;
            nodeWS.Text = "WS";
            // 
            // nodeConnector1
            // 
            nodeConnector1.LineColor = SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            elementStyle1.CornerType = eCornerType.Square;
            elementStyle1.Name = "elementStyle1";
            elementStyle1.TextColor = SystemColors.ControlText;
            // 
            // superTabItemPrvky
            // 
            superTabItemPrvky.AttachedControl = superTabControlPanel4;
            superTabItemPrvky.GlobalItem = false;
            superTabItemPrvky.Name = "superTabItemPrvky";
            superTabLinearGradientColorTable6.Colors = new Color[] { Color.DarkGray };
            superTabItemStateColorTable3.Background = superTabLinearGradientColorTable6;
            superTabItemStateColorTable3.CloseMarker = Color.FromArgb(66, 65, 66);
            superTabItemStateColorTable3.InnerBorder = Color.FromArgb(66, 65, 66);
            superTabItemStateColorTable3.OuterBorder = Color.FromArgb(66, 65, 66);
            superTabItemStateColorTable3.SelectionMarker = Color.FromArgb(66, 65, 66);
            superTabColorStates2.Normal = superTabItemStateColorTable3;
            superTabLinearGradientColorTable7.Colors = new Color[] { Color.FromArgb(255, 216, 105) };
            superTabItemStateColorTable4.Background = superTabLinearGradientColorTable7;
            superTabColorStates2.Selected = superTabItemStateColorTable4;
            superTabItemColorTable2.Default = superTabColorStates2;
            superTabItemPrvky.TabColor = superTabItemColorTable2;
            superTabItemPrvky.Text = "Výběr prvků";
            // 
            // bar1
            // 
            bar1.AntiAlias = true;
            bar1.BackColor = Color.FromArgb(66, 65, 66);
            bar1.Dock = DockStyle.Right;
            bar1.DockOrientation = eOrientation.Vertical;
            bar1.Font = new Font("Segoe UI", 9F);
            bar1.Items.AddRange(new BaseItem[] { buttonItemPoslatCas, buttonItemExit });
            bar1.Location = new Point(426, 0);
            bar1.Name = "bar1";
            bar1.RoundCorners = false;
            bar1.SaveLayoutChanges = false;
            bar1.Size = new Size(72, 561);
            bar1.Stretch = true;
            bar1.Style = eDotNetBarStyle.StyleManagerControlled;
            bar1.TabIndex = 2;
            bar1.TabStop = false;
            bar1.Text = "bar1";
            // 
            // buttonItemPoslatCas
            // 
            buttonItemPoslatCas.Image = Resources.clock;
            buttonItemPoslatCas.ImageFixedSize = new Size(60, 60);
            buttonItemPoslatCas.Name = "buttonItemPoslatCas";
            buttonItemPoslatCas.Text = "buttonItem1";
            buttonItemPoslatCas.Click += new System.EventHandler(buttonItemPoslatCas_Click);
            // 
            // buttonItemExit
            // 
            buttonItemExit.Image = Resources.application_exit;
            buttonItemExit.ImageFixedSize = new Size(60, 60);
            buttonItemExit.Name = "buttonItemExit";
            buttonItemExit.Click += new System.EventHandler(buttonItemExit_Click);
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX1.Location = new Point(169, 65);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new Size(78, 31);
            buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonX1.TabIndex = 92;
            buttonX1.Text = "buttonX1";
            // 
            // controlContainerItem7
            // 
            controlContainerItem7.AllowItemResize = false;
            controlContainerItem7.MenuVisibility = eMenuVisibility.VisibleAlways;
            controlContainerItem7.Name = "controlContainerItem7";
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(54, 54);
            toolStripButton1.Text = "toolStripButton1";
            // 
            // superTooltip1
            // 
            superTooltip1.LicenseKey = "YOUR-LICENSE-KEY";
            // 
            // progressBarItem1
            // 
            progressBarItem1.BackStyle.CornerType = eCornerType.Square;
            progressBarItem1.ChunkGradientAngle = 0F;
            progressBarItem1.MenuVisibility = eMenuVisibility.VisibleAlways;
            progressBarItem1.Name = "progressBarItem1";
            progressBarItem1.RecentlyUsed = false;
            progressBarItem1.Text = "progressBarItem1";
            // 
            // checkBoxItem1
            // 
            checkBoxItem1.Name = "checkBoxItem1";
            checkBoxItem1.Text = "checkBoxItem1";
            // 
            // FrmKonfigCJ
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(66, 65, 66);
            ClientSize = new Size(498, 561);
            ControlBox = false;
            Controls.Add(superTabControl1);
            Controls.Add(bar1);
            DoubleBuffered = true;
            EnableGlass = false;
            FlattenMDIBorder = false;
            MaximizeBox = false;
            MaximumSize = new Size(514, 600);
            MinimizeBox = false;
            MinimumSize = new Size(514, 600);
            Name = "FrmKonfigCJ";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Nastavení parametrů centrální jednotky";
            Load += new System.EventHandler(FrmKonfigCJ_Load);
            ((ISupportInitialize)explorerBar2).EndInit();
            explorerBar2.ResumeLayout(false);
            explorerBar2.PerformLayout();
            ((ISupportInitialize)dtpDatumServisu).EndInit();
            SuperTabControlPanel6.ResumeLayout(false);
            ((ISupportInitialize)superTabControl1).EndInit();
            superTabControl1.ResumeLayout(false);
            superTabControlPanel3.ResumeLayout(false);
            superTabControlPanel4.ResumeLayout(false);
            ((ISupportInitialize)advTree1).EndInit();
            advTree1.ResumeLayout(false);
            ((ISupportInitialize)bar1).EndInit();
            ResumeLayout(false);
        }
    }
}
