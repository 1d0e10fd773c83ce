/*
 * Main window: a toolbar that connects, disconnects or opens modal settings dialogs, a list of the
 * HD and TS entries in the shared CurrentData.mCjData, and a status line. The constructor loads
 * data through XmlDataParser before building the list. A 500 ms timer then keeps the status text
 * and list in step and saves current states when ObecneMetody.The10Minute allows. Closing stops
 * the timer, disconnects and saves the data. Every dialog goes through OtevritDialog, which
 * disposes it and rebuilds the list afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using HomeControl.Communication;
using HomeControl.DataItems;
using HomeControl.GeneralHelper;
using HomeControl.HcData;

namespace HomeControl
{
    /// <summary>
    /// Hlavni okno: seznam HD a TS prvku, otevirani oken nastaveni, pripojeni k CJ a stavovy radek.
    /// </summary>
    public class FrmHlavni : Office2007Form
    {
        private readonly Bar bar1 = new Bar();
        private readonly ButtonItem buttonItemPripojit = new ButtonItem();
        private readonly ButtonItem buttonItemOdpojit = new ButtonItem();
        private readonly ButtonItem buttonItemNastaveniCJ = new ButtonItem();
        private readonly ButtonItem buttonItemDovolena = new ButtonItem();
        private readonly ButtonItem buttonItemTabulkaHodnot = new ButtonItem();
        private readonly ButtonItem buttonItemZalohovani = new ButtonItem();
        private readonly ButtonItem buttonItemJazyk = new ButtonItem();
        private readonly ButtonItem buttonItemPodpora = new ButtonItem();
        public readonly ListView listViewPrvku = new ListView();
        public readonly Label labelStatus = new Label();
        private readonly Timer timer1 = new Timer();
        private DateTime mPosledniUlozeni = DateTime.MinValue;

        public FrmHlavni()
        {
            bar1.Dock = DockStyle.Top;
            bar1.AutoSize = true;
            bar1.WrapContents = true;
            bar1.Items.AddRange(new BaseItem[] { buttonItemPripojit, buttonItemOdpojit, buttonItemNastaveniCJ,
                buttonItemDovolena, buttonItemTabulkaHodnot, buttonItemZalohovani, buttonItemJazyk, buttonItemPodpora });
            buttonItemPripojit.Click += (s, e) => Pripojit();
            buttonItemOdpojit.Click += (s, e) => Odpojit();
            buttonItemNastaveniCJ.Click += (s, e) => OtevritDialog(new FrmKonfigCJ());
            buttonItemDovolena.Click += (s, e) => OtevritDialog(new FrmDialogFunkceDovolena());
            buttonItemTabulkaHodnot.Click += (s, e) => OtevritDialog(new FrmTabulkaHodnot());
            buttonItemZalohovani.Click += (s, e) => OtevritDialog(new FrmKonfigZalohovani());
            // Texts are reloaded after the language dialog closes so the toolbar and column
            // headers show the newly chosen language.
            buttonItemJazyk.Click += (s, e) => { OtevritDialog(new FrmJazyk()); NacistTexty(); };
            buttonItemPodpora.Click += (s, e) => OtevritDialog(new FrmDialog_Support());

            listViewPrvku.Dock = DockStyle.Fill;
            listViewPrvku.View = View.Details;
            listViewPrvku.FullRowSelect = true;
            listViewPrvku.MultiSelect = false;
            // Headers start empty and are filled by NacistTexty, which addresses the three columns
            // by index 0, 1 and 2.
            listViewPrvku.Columns.Add(string.Empty, 80);
            listViewPrvku.Columns.Add(string.Empty, 80);
            listViewPrvku.Columns.Add(string.Empty, 300);
            listViewPrvku.DoubleClick += (s, e) => OtevritPrvek();

            labelStatus.Dock = DockStyle.Bottom;
            labelStatus.Height = 24;
            labelStatus.TextAlign = ContentAlignment.MiddleLeft;

            Controls.Add(listViewPrvku);
            Controls.Add(bar1);
            Controls.Add(labelStatus);
            ClientSize = new Size(760, 460);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Home Control";

            // Loaded before ObnovitSeznamPrvku runs, since the list is built from
            // CurrentData.mCjData.
            CurrentData.mCjData = new XmlDataParser().LoadData(CurrentData.mCjData);
            NacistTexty();
            ObnovitSeznamPrvku();

            timer1.Interval = 500;
            timer1.Tick += (s, e) => ObnovitStav();
            timer1.Start();
            // The timer is stopped first so no tick refreshes or saves while the port is closed
            // and the final save is written.
            FormClosing += (s, e) => { timer1.Stop(); Odpojit(); new XmlDataParser().SaveData(CurrentData.mCjData); };
        }

        private void NacistTexty()
        {
            buttonItemPripojit.Text = LanguageMethods.GetStringFromResource("ButtonText_Pripojit");
            buttonItemOdpojit.Text = LanguageMethods.GetStringFromResource("ButtonText_Odpojit");
            buttonItemNastaveniCJ.Text = LanguageMethods.GetStringFromResource("FormTitle_NastaveniCJ");
            buttonItemDovolena.Text = LanguageMethods.GetStringFromResource("FormTitle_FunkceDovolena");
            buttonItemTabulkaHodnot.Text = LanguageMethods.GetStringFromResource("FormTitle_TabulkaHodnot");
            buttonItemZalohovani.Text = LanguageMethods.GetStringFromResource("FormTitle_Zalohovani");
            buttonItemJazyk.Text = LanguageMethods.GetStringFromResource("FormTitle_VolbaJazyka");
            buttonItemPodpora.Text = LanguageMethods.GetStringFromResource("MenuItemText_Podpora");
            listViewPrvku.Columns[0].Text = LanguageMethods.GetStringFromResource("ListViewItemText_Prvek");
            listViewPrvku.Columns[1].Text = LanguageMethods.GetStringFromResource("ListViewItemText_Adresa");
            listViewPrvku.Columns[2].Text = LanguageMethods.GetStringFromResource("ListViewItemText_Popis");
        }

        public void ObnovitSeznamPrvku()
        {
            listViewPrvku.Items.Clear();
            for (int i = 0; i < CurrentData.mCjData.HD.Count; i++)
            {
                PridatPrvek(Enumerace.TabulkyPrvku.HD, i, CurrentData.mCjData.HD[i].Properties.DeviceName);
            }
            for (int i = 0; i < CurrentData.mCjData.TS.Count; i++)
            {
                PridatPrvek(Enumerace.TabulkyPrvku.TS, i, CurrentData.mCjData.TS[i].Properties.DeviceName);
            }
        }

        private void PridatPrvek(Enumerace.TabulkyPrvku Prvek, int Index, string Popis)
        {
            // Column 1 shows the 1-based position, so HD[0] appears as "1"; OtevritPrvek parses
            // this text back, so both must stay in step.
            ListViewItem item = new ListViewItem(new[] { Prvek.ToString(), (Index + 1).ToString(), Popis });
            // The table kind in Tag lets OtevritPrvek choose between the HD and TS dialog.
            item.Tag = Prvek;
            listViewPrvku.Items.Add(item);
        }

        private void OtevritPrvek()
        {
            if (listViewPrvku.SelectedItems.Count == 0)
                return;

            ListViewItem item = listViewPrvku.SelectedItems[0];
            // Turns the shown number back into a 0-based index: "3" gives 2.
            byte index = (byte)(int.Parse(item.SubItems[1].Text) - 1);
            if ((Enumerace.TabulkyPrvku)item.Tag == Enumerace.TabulkyPrvku.HD)
                OtevritDialog(new FrmPrvek_HD(index));
            else
                OtevritDialog(new FrmPrvek_TS(index));
        }

        private void OtevritDialog(Form Dialog)
        {
            // Forms shown with ShowDialog are hidden, not disposed, on close, so using releases
            // the dialog once it returns.
            using (Dialog)
            {
                Dialog.ShowDialog(this);
            }
            // Rebuilt after every dialog, since any of them may have changed the HD or TS entries.
            ObnovitSeznamPrvku();
        }

        public void Pripojit()
        {
            FoundCjOnSerialPort.SerialPortCj();
            // The connection is started only when the port search set mSerialPortfound; the status
            // line is updated either way.
            if (FoundCjOnSerialPort.mSerialPortfound)
            {
                SerialComm.ZahajitSpojeni();
            }
            labelStatus.Text = ObecneVar.textProStatusBar;
        }

        public void Odpojit()
        {
            // Only an open port is closed; this also runs on form close, when no connection may
            // exist.
            if (SerialComm.mSerialPort != null && SerialComm.mSerialPort.IsOpen)
            {
                SerialComm.UkoncitSpojeni();
            }
            labelStatus.Text = ObecneVar.textProStatusBar;
        }

        private void ObnovitStav()
        {
            labelStatus.Text = ObecneVar.textProStatusBar;
            // Rebuilds only when the row count differs from HD plus TS, not on every 500 ms tick.
            if (listViewPrvku.Items.Count != CurrentData.mCjData.HD.Count + CurrentData.mCjData.TS.Count)
            {
                ObnovitSeznamPrvku();
            }

            DateTime ted = DateTime.Now;
            // Both conditions are needed; the one-second gap means ticks at 0.0 s and 0.5 s during
            // the same true result save only once.
            if (ObecneMetody.The10Minute() && (ted - mPosledniUlozeni).TotalSeconds > 1)
            {
                mPosledniUlozeni = ted;
                // Current states are copied into the static data object first, then SaveStaticData
                // writes it out.
                new StaticDataSaveHelper().SaveCurrentStatesToStaticDataObject();
                new XmlDataParser().SaveStaticData();
            }
        }
    }
}
