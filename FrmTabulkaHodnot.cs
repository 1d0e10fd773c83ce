/*
 * Lists each distinct device name found in a static data set and, when one is clicked, shows that
 * device's recorded rows in a grid. On load, the form texts are localized, the data set is taken
 * from the shared current data if it holds rows or else parsed from XML, and the list is filled
 * with each device's type and name. A click reads the name back from the selected item, sets it as
 * the grid title, binds the rows with that name and picks an image by device type. Hovering an
 * OutputValue cell shows a tooltip built from the cell value, a title chosen by the type of the
 * device named in the grid title, and that image.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using HomeControl.DataItems;
using static HomeControl.DataItems.Enumerace;
using HomeControl.GeneralHelper;

namespace HomeControl
{
    /// <summary>
    /// Tabulka dat, výpis hodnot prvku s datum časem reportu.
    /// </summary>
    public partial class FrmTabulkaHodnot : Office2007Form

    {
        /// <summary>
        /// Image for the type of the device currently shown in the grid. It is set in
        /// NactiDataTabulky and reused by every tooltip built in superGridHodnot_CellMouseMove.
        /// </summary>
        private Image mObrazek;

        /// <summary>
        /// Holds the rows that every lookup on this form reads. Its Data list is replaced in
        /// NactiDatovySoubor before any lookup runs.
        /// </summary>
        private HomeControl.DataItems.Collection_StaticData staticData = new HomeControl.DataItems.Collection_StaticData();
        public FrmTabulkaHodnot()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Tooltip content for the grid. It is rebuilt on each mouse move over an OutputValue cell.
        /// </summary>
        private SuperTooltipInfo toolTipHodnotyVystupu = new SuperTooltipInfo();
        private GeneralToolTip generalToolTip = new GeneralToolTip();

        /// <summary>
        /// Načte texty formuláře a ovládacích prvků.
        /// </summary>
        private void LoadTexts()
        {
            try
            {
                Text = LanguageMethods.GetStringFromResource("FormTitle_TabulkaHodnot");

                // Headers are matched by their current text, so this must run while they still
                // hold the designer texts. A header that matches no case is set to an empty
                // string.
                foreach (ColumnHeader ch in listViewPrvku.Columns)
                {
                    string column = string.Empty;
                    switch (ch.Text)
                    {
                        case "Prvek":
                            column = LanguageMethods.GetStringFromResource("ListViewItemText_Prvek");
                            break;
                        case "Adresa":
                            column = LanguageMethods.GetStringFromResource("ListViewItemText_Adresa");
                            break;
                        case "Popis":
                            column = LanguageMethods.GetStringFromResource("ListViewItemText_Popis");
                            break;
                    }

                    ch.Text = column;
                }

                // tooltipy

                GeneralToolTip generalToolTip = new GeneralToolTip();

                string toolTip = string.Empty;

                toolTip = LanguageMethods.GetStringFromResource("ToolTip_ZavritOkno");

                generalToolTip.CreateButtonToolTip(superTooltip1, buttonItemExit, toolTip);

                Refresh();

            }
            catch
            { }
        }

        /// <summary>
        /// Načte data ve formě tabulky do Super tabulky
        /// </summary>
        /// <param name="nazevPrvku">Název prvku</param>
        private void NactiDataTabulky(string nazevPrvku)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // TypPrvku throws if no row carries this name. The catch below reports that to the
                // user and resets the cursor.
                mObrazek = ObrazekDlePrvku(TypPrvku(nazevPrvku));

                // The title also serves as the key for the tooltip title lookup in
                // superGridHodnot_CellMouseMove, so it must hold the exact device name.
                superGridHodnot.PrimaryGrid.Title.Text = nazevPrvku;


                // Keeps only the rows whose DeviceName exactly equals the clicked name.
                List<StaticData> zdrojDat = (from device in staticData.Data
                                             where device.DeviceName == nazevPrvku
                                             select device).Distinct().ToList();

                InicializaceTabulky(zdrojDat);

            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                UzivatelskaHlaseni.ChyboveHlaseni(ex.Message, ex.Source);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Přehled prvků
        /// </summary>
        private void NactiPrehledPrvku()
        {
            try
            {
                listViewPrvku.Items.Clear();

                Cursor = Cursors.WaitCursor;

                // One entry per distinct device name, so a device with many recorded rows appears
                // once in the list.
                List<String> prvky = (from device in staticData.Data
                                      select device.DeviceName).Distinct().ToList();

                DataRow dr = (new DataTable()).NewRow();
                dr.Table.Columns.Add("module");
                dr.Table.Columns.Add("description");

                // Index 0 fills the Prvek column with the device type and index 1 fills the Popis
                // column with the name. NazevOznacenenhoPrvku later reads the name back from
                // SubItems[1].
                string[] row = new string[2];

                foreach (String line in prvky)
                {
                    TabulkyPrvku prvek = TypPrvku(line);

                    row[0] = prvek.ToString();
                    row[1] = line;

                    ListViewItem item = new ListViewItem(row);

                    // The icon key comes from the device type in normal regulation mode and must
                    // match a key in obrazkyPrvku.
                    item.ImageKey = Ikony.ImageKeyDleTypuPrvku(prvek, RegulacniRezimy.NormalniRezim);

                    listViewPrvku.Items.Add(item);
                }
            }
            catch
            { }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Typ prvku - zobrazené ikonky
        /// </summary>
        /// <param name="nazevPrvku"></param>
        /// <returns></returns>
        private TabulkyPrvku TypPrvku(string nazevPrvku)
        {
            // Returns the ModuleType of the first row with this name. First throws
            // InvalidOperationException when there is no match, including an empty name.
            return (from types in staticData.Data
                    where types.DeviceName == nazevPrvku
                    select types.ModuleType).First();

        }


        /// <summary>
        /// Načtení datového souboru s hodnotami příslušnými prvku
        /// </summary>
        private void NactiDatovySoubor()
        {
            try
            {
                // Shared data that already holds rows is reused directly. Only an empty shared set
                // makes the parser load rows from XML into this form's list.
                if (HcData.CurrentData.mStaticData.Data.Count > 0)
                    staticData.Data = HcData.CurrentData.mStaticData.Data;
                else
                {
                    XmlDataParser parser = new XmlDataParser();

                    staticData.Data = parser.LoadStaticData(staticData.Data);
                }
            }
            catch (Exception ex)
            {
                // A load failure leaves staticData with whatever it held before, which can leave
                // the device list empty.
                UzivatelskaHlaseni.ChyboveHlaseni(ex.Message, ex.Source);
            }
        }

        /// <summary>
        /// Inicializace tabulky
        /// </summary>
        /// <param name="dataSource"></param>
        private void InicializaceTabulky(object dataSource)
        {
            GridPanel panel = superGridHodnot.PrimaryGrid;

            // The data source is replaced on every selection, while the columns below persist on
            // the panel.
            panel.DataSource = dataSource;

            // Columns are built only on the first bind. Later calls just swap the rows, which
            // avoids adding duplicate columns.
            if (panel.Columns.Count > 0) return;

            GridColumn colDateTime = new GridColumn();

            colDateTime.EditorType = typeof(GridLabelXEditControl);
            colDateTime.CellStyles.Default.Alignment = Alignment.MiddleCenter;

            colDateTime.ResizeMode = ColumnResizeMode.Manual;
            colDateTime.MinimumWidth = 150;
            colDateTime.Name = "TimeStamp";
            // Each DataPropertyName binds a column to the StaticData property of the same name.
            colDateTime.DataPropertyName = "TimeStamp";
            colDateTime.HeaderText = LanguageMethods.GetStringFromResource("GridHeaderText_DatumCas");
            colDateTime.AllowEdit = false;
            colDateTime.DataType = typeof(DateTime);
            panel.Columns.Add(colDateTime);

            GridColumn colSetValue = new GridColumn();

            colSetValue.EditorType = typeof(GridLabelXEditControl);
            colSetValue.CellStyles.Default.Alignment = Alignment.MiddleCenter;

            colSetValue.MinimumWidth = 40;
            colSetValue.Name = "SetValue";
            colSetValue.AllowEdit = false;
            colSetValue.DataPropertyName = "SetValue";
            colSetValue.HeaderText = LanguageMethods.GetStringFromResource("GridHeaderText_SetValue");
            colSetValue.AllowEdit = false;

            panel.Columns.Add(colSetValue);

            GridColumn colActValue = new GridColumn();

            colActValue.EditorType = typeof(GridLabelXEditControl);
            colActValue.CellStyles.Default.Alignment = Alignment.MiddleCenter;

            colActValue.MinimumWidth = 40;
            colActValue.Name = "ActualValue";
            colActValue.DataPropertyName = "ActualValue";
            colActValue.HeaderText = LanguageMethods.GetStringFromResource("GridHeaderText_ActValue");
            colActValue.AllowEdit = false;

            panel.Columns.Add(colActValue);

            GridColumn colActState = new GridColumn();

            // The output value is drawn as a progress bar. The hover tooltip repeats it as a
            // percentage.
            colActState.EditorType = typeof(GridProgressBarXEditControl);
            colActState.CellStyles.Default.Alignment = Alignment.MiddleCenter;

            // This last column takes the remaining grid width. The other columns keep their
            // minimum or manual sizes.
            colActState.AutoSizeMode = ColumnAutoSizeMode.Fill;

            colActState.MinimumWidth = 40;
            colActState.Name = "OutputValue";
            colActState.DataPropertyName = "OutputValue";
            colActState.HeaderText = LanguageMethods.GetStringFromResource("GridHeaderText_ActState");
            colActState.AllowEdit = false;

            panel.Columns.Add(colActState);

            panel.UseAlternateRowStyle = true;
        }

        /// <summary>
        /// Obrázky pro typy modulů
        /// </summary>
        /// <param name="prvek"></param>
        /// <returns></returns>
        private Image ObrazekDlePrvku(TabulkyPrvku prvek)
        {
            // HD and TS have their own images, and any other type falls back to the info image.
            switch (prvek)
            {
                case TabulkyPrvku.HD:
                    {
                        return Properties.Resources.HD;
                    }

                case TabulkyPrvku.TS:
                    {
                        return Properties.Resources.TS;
                    }

                default:
                    {
                        return Properties.Resources.info;
                    }
            }
        }

        /// <summary>
        /// Order matters: texts are localized while the headers still hold their designer texts,
        /// and the device list can only be filled after the data is loaded.
        /// </summary>
        private void FrmTabulkaHodnot_Load(object sender, EventArgs e)
        {
            LoadTexts();

            NactiDatovySoubor();

            NactiPrehledPrvku();
        }

        private void listViewPrvku_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A click on empty space leaves no selection, so the grid keeps its previous
                // contents.
                if (listViewPrvku.SelectedItems.Count == 0) return;

                NactiDataTabulky(NazevOznacenenhoPrvku());
            }
            catch
            { }
        }

        /// <summary>
        /// Vrací název aktualizovaného prvku
        /// </summary>
        /// <returns></returns>
        private string NazevOznacenenhoPrvku()
        {
            string prvek = string.Empty;

            try
            {
                // Any failure, such as a missing selection or subitem, leaves the empty string as
                // the result.
                prvek = listViewPrvku.SelectedItems[0].SubItems[1].Text;
            }
            catch
            { }

            return prvek;
        }

        private void buttonItemExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Událost Cell MouseMove

        private void superGridHodnot_CellMouseMove(object sender, GridCellMouseEventArgs e)
        {
            // Only the OutputValue column gets a value tooltip; moving over other cells leaves the
            // last tooltip unchanged.
            if (e.GridCell != null && e.GridCell.GridColumn.Name == "OutputValue")
            {
                // A cell value of 42, for example, gives the text "42%".
                string ovREPORT = e.GridCell.Value.ToString() + "%";

                string title = LanguageMethods.GetStringFromResource("ToolTip_PolohaVentilu");

                // Matched against the type of the device whose rows are shown (the grid title). Any
                // type other than HD or TS keeps the default title set above.
                switch (TypPrvku(superGridHodnot.PrimaryGrid.Title.Text))
                {
                    case TabulkyPrvku.HD:
                        title = LanguageMethods.GetStringFromResource("ToolTip_PolohaVentilu");
                        break;
                    case TabulkyPrvku.TS:
                        title = LanguageMethods.GetStringFromResource("ToolTip_Výstup");
                        break;
                }

                // The tooltip is built from the cell text, the chosen title and the image of the
                // device currently shown.
                toolTipHodnotyVystupu =
                             generalToolTip.CreateCustomToolTip(title, ovREPORT, mObrazek);

                // The tooltip is attached to the whole grid control, so it replaces the previous
                // one rather than belonging to a single cell.
                superTooltip1.SetSuperTooltip(superGridHodnot, toolTipHodnotyVystupu);
            }
        }

        private void superGridHodnot_CellMouseLeave(object sender, GridCellEventArgs e)
        {
            // Hides the tooltip on leaving any cell so it does not stay visible over another
            // column.
            superTooltip1.HideTooltip();
        }

        #endregion

    }
}
