// Stand-in for the DevComponents DotNetBar control suite, written from the project's calls.
// Each control derives from the nearest Windows Forms control; appearance-only members are plain properties.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro.ColorTables;
using DevComponents.DotNetBar.Rendering;

namespace DevComponents.DotNetBar
{
    public enum eBorderSide { None }
    public enum eBorderType { None, SingleLine }
    public enum eButtonColor { Blue, BlueWithBackground, Flat, OrangeWithBackground }
    public enum eColorSchemePart { None, BarBackground, BarBackground2, BarDockedBorder, BorderHeaderBackground, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eCornerType { Square, Rounded }
    public enum eDockSide { None, Document }
    public enum eDotNetBarStyle { Office2007, Office2010, Metro, StyleManagerControlled }
    public enum eEventSource { Mouse }
    public enum eGradientType { Linear }
    public enum eHorizontalItemsAlignment { Left, Center }
    public enum eImagePosition { Left, Right, Top }
    public enum eItemAlignment { Near, Far }
    public enum eMenuVisibility { VisibleAlways }
    public enum eOrientation { Horizontal, Vertical }
    public enum eRenderMode { Instance, Custom }
    public enum eShortcut { None, AltDown }
    public enum eStyle { Metro, Office2013 }
    public enum eStyleBorderType { None, Solid }
    public enum eStyleTextAlignment { Near, Center }
    public enum eSuperTabStyle { VisualStudio2008Dock }

    /// <summary>Style of panels, labels, borders and titles.</summary>
    public class ElementStyle
    {
        public string Name { get; set; }
        public string Class { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public Color BorderColor { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eCornerType CornerTypeBottomLeft { get; set; }
        public eCornerType CornerTypeBottomRight { get; set; }
        public eCornerType CornerTypeTopLeft { get; set; }
        public eCornerType CornerTypeTopRight { get; set; }
        public Font Font { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public Color TextColor { get; set; }
    }

    /// <summary>Colour given directly or as a part of the colour scheme.</summary>
    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Style of a PanelEx.</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public ColorEx BorderColor { get; } = new ColorEx();
        public eBorderSide BorderSide { get; set; }
        public ColorEx ForeColor { get; } = new ColorEx();
        public int GradientAngle { get; set; }
    }

    public class RoundRectangleShapeDescriptor
    {
        public RoundRectangleShapeDescriptor()
        {
        }

        public RoundRectangleShapeDescriptor(int cornerSize)
        {
        }
    }

    /// <summary>Items of a Bar, menu, tab strip or explorer group; notifies its owner when items are added.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly Action changed;

        public SubItemsCollection(Action changed = null)
        {
            this.changed = changed;
        }

        public BaseItem this[string name]
        {
            get
            {
                foreach (BaseItem item in this)
                {
                    if (item.Name == name) return item;
                }
                return null;
            }
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items) Add(item);
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            changed?.Invoke();
        }
    }

    public class BaseItem : Component
    {
        private string text;
        private bool visible = true;
        private bool enabled = true;

        public event EventHandler Click;

        public string Name { get; set; }
        public string Tooltip { get; set; }
        public bool CanCustomize { get; set; }
        public bool GlobalItem { get; set; }
        public bool Stretch { get; set; }
        public bool RecentlyUsed { get; set; }
        public Cursor Cursor { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
        public SubItemsCollection SubItems { get; } = new SubItemsCollection();

        public string Text
        {
            get { return text; }
            set { text = value; Sync(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Sync(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Sync(); }
        }

        /// <summary>The control that shows this item inside a Bar, if any.</summary>
        internal virtual Control View => null;

        protected virtual void Sync()
        {
            if (View != null)
            {
                View.Visible = visible;
                View.Enabled = enabled;
            }
        }

        protected void OnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        public override string ToString() => text ?? Name ?? string.Empty;
    }

    /// <summary>Shown in a Bar as a push button; its Click is raised when the button is pressed.</summary>
    public class ButtonItem : BaseItem
    {
        private readonly Button button = new Button { AutoSize = true };
        private Image image;
        private Size imageFixedSize;

        public ButtonItem()
        {
            button.Click += (s, e) => OnClick();
        }

        internal override Control View => button;

        public bool FontBold { get; set; }
        public bool HotFontBold { get; set; }
        public RoundRectangleShapeDescriptor Shape { get; set; }

        public Image Image
        {
            get { return image; }
            set { image = value; Sync(); }
        }

        public Size ImageFixedSize
        {
            get { return imageFixedSize; }
            set { imageFixedSize = value; Sync(); }
        }

        protected override void Sync()
        {
            base.Sync();
            button.Text = image == null ? Text : string.Empty;
            button.Image = image == null || imageFixedSize.IsEmpty ? image : new Bitmap(image, imageFixedSize);
        }
    }

    public class LabelItem : BaseItem
    {
        private readonly Label label = new Label { AutoSize = true };

        internal override Control View => label;

        public eBorderSide BorderSide { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public int ImageTextSpacing { get; set; }
        public int PaddingLeft { get; set; }
        public int Width { get; set; }

        public Font Font
        {
            get { return label.Font; }
            set { label.Font = value; }
        }

        public Color ForeColor
        {
            get { return label.ForeColor; }
            set { label.ForeColor = value; }
        }

        protected override void Sync()
        {
            base.Sync();
            label.Text = Text;
        }
    }

    /// <summary>Places a control among the items of a Bar.</summary>
    public class ControlContainerItem : BaseItem
    {
        public Control Control { get; set; }
        public bool AllowItemResize { get; set; }

        internal override Control View => Control;
    }

    public class ItemContainer : BaseItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public int ItemSpacing { get; set; }
    }

    public class ComboBoxItem : BaseItem
    {
    }

    public class CheckBoxItem : BaseItem
    {
    }

    public class ProgressBarItem : BaseItem
    {
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public float ChunkGradientAngle { get; set; }
    }

    public class ExplorerBarGroupItem : BaseItem
    {
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleHotStyle { get; } = new ElementStyle();
        public Color ExpandBackColor { get; set; }
        public Color ExpandBorderColor { get; set; }
        public Color ExpandForeColor { get; set; }
        public Color ExpandHotBackColor { get; set; }
        public Color ExpandHotBorderColor { get; set; }
        public Color ExpandHotForeColor { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public bool Expanded { get; set; }
        public bool HeaderExpands { get; set; }
        public bool XPSpecialGroup { get; set; }
    }

    public class RadialMenuItem : BaseItem
    {
        public bool AutoCollapseOnClick { get; set; }
        public bool Checked { get; set; }
        public bool ShowSubItems { get; set; }
        public string Symbol { get; set; }
        public bool TextVisible { get; set; }
    }

    public class SuperTabItem : BaseItem
    {
        public Control AttachedControl { get; set; }
        public SuperTabItemColorTable TabColor { get; set; }

        internal Rectangle Bounds { get; set; }
    }

    public class SuperTabControlBox : BaseItem
    {
        public BaseItem CloseBox { get; } = new BaseItem();
        public BaseItem MenuBox { get; } = new BaseItem();
    }

    /// <summary>Tool bar: lays its items out in a row (or a column when vertical) as buttons, labels and hosted controls.</summary>
    public class Bar : FlowLayoutPanel, ISupportInitialize
    {
        public Bar()
        {
            Items = new SubItemsCollection(SyncItems);
            WrapContents = false;
        }

        public SubItemsCollection Items { get; }
        public eOrientation DockOrientation { get; set; }
        public eDockSide DockSide { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool AntiAlias { get; set; }
        public bool CanAutoHide { get; set; }
        public bool CanCustomize { get; set; }
        public bool CanDockBottom { get; set; }
        public bool CanDockDocument { get; set; }
        public bool CanDockLeft { get; set; }
        public bool CanDockRight { get; set; }
        public bool CanDockTab { get; set; }
        public bool CanDockTop { get; set; }
        public bool CanMove { get; set; }
        public bool CanReorderTabs { get; set; }
        public bool CanUndock { get; set; }
        public bool RoundCorners { get; set; }
        public bool SaveLayoutChanges { get; set; }
        public bool ShowToolTips { get; set; }
        public bool Stretch { get; set; }
        public int ItemSpacing { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public Color SingleLineColor { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        private void SyncItems()
        {
            int index = 0;
            foreach (BaseItem item in Items)
            {
                Control view = item.View;
                if (view == null) continue;
                if (view.Parent != this) Controls.Add(view);
                Controls.SetChildIndex(view, index++);
            }
        }

        protected override void OnCreateControl()
        {
            SyncItems();
            base.OnCreateControl();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            bool vertical = DockOrientation == eOrientation.Vertical || Dock == DockStyle.Left || Dock == DockStyle.Right;
            FlowDirection direction = vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            if (FlowDirection != direction) FlowDirection = direction;
            base.OnLayout(levent);
        }
    }

    public class ButtonX : Button
    {
        private bool isChecked;

        public event EventHandler CheckedChanged;

        public bool AntiAlias { get; set; }
        public bool AutoCheckOnClick { get; set; }
        public eButtonColor ColorTable { get; set; }
        public bool EnableMarkup { get; set; }
        public bool FocusCuesEnabled { get; set; }
        public Size ImageFixedSize { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public int ImageTextSpacing { get; set; }
        public RoundRectangleShapeDescriptor Shape { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public string Symbol { get; set; }

        public Color TextColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (AutoCheckOnClick) Checked = !Checked;
            base.OnClick(e);
        }
    }

    public class LabelX : Label
    {
        private StringAlignment textAlignment;

        public LabelX()
        {
            TextAlign = ContentAlignment.MiddleLeft;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eImagePosition ImagePosition { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }

        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter
                    : value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class Office2007Form : Form
    {
        public bool EnableGlass { get; set; }
        public bool FlattenMDIBorder { get; set; }
        public int BottomLeftCornerSize { get; set; }
        public int BottomRightCornerSize { get; set; }
        public int TopLeftCornerSize { get; set; }
        public int TopRightCornerSize { get; set; }
    }

    public class SuperTooltipInfo
    {
        public string HeaderText { get; set; }
        public string BodyText { get; set; }
        public Image BodyImage { get; set; }
        public Image FooterImage { get; set; }
        public Size CustomSize { get; set; }
    }

    /// <summary>Shows header and body text of a SuperTooltipInfo as an ordinary tool tip.</summary>
    public class SuperTooltip : Component
    {
        private readonly ToolTip toolTip = new ToolTip();
        private Control lastControl;

        public Font DefaultFont { get; set; }
        public string LicenseKey { get; set; }

        public void SetSuperTooltip(IComponent component, SuperTooltipInfo info)
        {
            Control control = component as Control ?? (component as BaseItem)?.View;
            if (control == null) return;
            toolTip.SetToolTip(control, info == null ? null : (info.HeaderText + Environment.NewLine + info.BodyText).Trim());
            lastControl = control;
        }

        public void HideTooltip()
        {
            if (lastControl != null) toolTip.Hide(lastControl);
        }
    }

    public class StyleManager : Component
    {
        public StyleManager()
        {
        }

        public StyleManager(IContainer container)
        {
            container?.Add(this);
        }

        public eStyle ManagerStyle { get; set; }
        public MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

    /// <summary>Panel that paints its groups' titles and the labels beside the hosted controls.</summary>
    public class ExplorerBar : Panel, ISupportInitialize
    {
        public SubItemsCollection Groups { get; } = new SubItemsCollection();
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public ImageList GroupImages { get; set; }
        public ImageList Images { get; set; }
        public int GroupSpacing { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (BaseItem group in Groups)
            {
                ExplorerBarGroupItem g = group as ExplorerBarGroupItem;
                int top = int.MaxValue, bottom = 0;
                foreach (BaseItem row in group.SubItems)
                {
                    Control c = HostedControl(row);
                    if (c == null) continue;
                    top = Math.Min(top, c.Top);
                    bottom = Math.Max(bottom, c.Bottom);
                }
                if (g == null || top == int.MaxValue) continue;
                Font font = g.TitleStyle.Font ?? Font;
                Rectangle title = new Rectangle(0, top - font.Height - 10, Width, font.Height + 6);
                using (SolidBrush body = new SolidBrush(g.BackStyle.BackColor.IsEmpty ? BackColor : g.BackStyle.BackColor))
                using (SolidBrush head = new SolidBrush(g.TitleStyle.BackColor.IsEmpty ? SystemColors.ControlDark : g.TitleStyle.BackColor))
                {
                    e.Graphics.FillRectangle(body, 0, title.Top, Width, bottom + 4 - title.Top);
                    e.Graphics.FillRectangle(head, title);
                }
                TextRenderer.DrawText(e.Graphics, g.Text, font, title, g.TitleStyle.TextColor, TextFormatFlags.VerticalCenter);
                foreach (BaseItem row in group.SubItems)
                {
                    Control c = HostedControl(row);
                    foreach (BaseItem item in row.SubItems)
                    {
                        if (c != null && item is LabelItem l) TextRenderer.DrawText(e.Graphics, l.Text, l.Font, new Point(8, c.Top + 4), l.ForeColor);
                    }
                }
            }
        }

        private static Control HostedControl(BaseItem row)
        {
            foreach (BaseItem item in row.SubItems)
            {
                if (item is ControlContainerItem c && c.Control != null) return c.Control;
            }
            return null;
        }
    }

    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
        public SuperTabPanelColorTable PanelColor { get; set; }
    }

    public class SuperTabStripSelectedTabChangedEventArgs : EventArgs
    {
    }

    /// <summary>Tab strip above the panels attached to its tabs; a click on a tab shows its panel.</summary>
    public class SuperTabControl : Control, ISupportInitialize
    {
        private int selectedIndex;

        public event EventHandler<SuperTabStripSelectedTabChangedEventArgs> SelectedTabChanged;

        public SuperTabControl()
        {
            Tabs = new SubItemsCollection(ShowSelected);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public SubItemsCollection Tabs { get; }
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        public bool AutoCloseTabs { get; set; }
        public bool CloseButtonOnTabsAlwaysDisplayed { get; set; }
        public bool HorizontalText { get; set; }
        public bool ReorderTabsEnabled { get; set; }
        public Font SelectedTabFont { get; set; }
        public Font TabFont { get; set; }
        public SuperTabColorTable TabStripColor { get; set; }
        public eSuperTabStyle TabStyle { get; set; }
        public eItemAlignment TextAlignment { get; set; }

        public int SelectedTabIndex
        {
            get { return selectedIndex; }
            set
            {
                if (selectedIndex == value) return;
                selectedIndex = value;
                ShowSelected();
                SelectedTabChanged?.Invoke(this, new SuperTabStripSelectedTabChangedEventArgs());
            }
        }

        private int StripHeight => (SelectedTabFont ?? Font).Height + 12;

        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(0, StripHeight, ClientSize.Width, Math.Max(0, ClientSize.Height - StripHeight)); }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        private void ShowSelected()
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                Control panel = (Tabs[i] as SuperTabItem)?.AttachedControl;
                if (panel != null) panel.Visible = i == selectedIndex;
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = 0;
            for (int i = 0; i < Tabs.Count; i++)
            {
                SuperTabItem tab = Tabs[i] as SuperTabItem;
                if (tab == null || !tab.Visible) continue;
                bool selected = i == selectedIndex;
                Font font = (selected ? SelectedTabFont : TabFont) ?? Font;
                tab.Bounds = new Rectangle(x, 0, TextRenderer.MeasureText(tab.Text, font).Width + 16, StripHeight);
                SuperTabItemStateColorTable colors = selected ? tab.TabColor?.Default?.Selected : tab.TabColor?.Default?.Normal;
                Color[] back = colors?.Background?.Colors;
                using (SolidBrush brush = new SolidBrush(back != null && back.Length > 0 ? back[0] : selected ? SystemColors.Window : SystemColors.Control))
                {
                    e.Graphics.FillRectangle(brush, tab.Bounds);
                }
                e.Graphics.DrawRectangle(SystemPens.ControlDark, tab.Bounds.X, 0, tab.Bounds.Width - 1, StripHeight - 1);
                TextRenderer.DrawText(e.Graphics, tab.Text, font, tab.Bounds, Color.Black);
                x = tab.Bounds.Right;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                SuperTabItem tab = Tabs[i] as SuperTabItem;
                if (tab != null && tab.Visible && tab.Bounds.Contains(e.Location)) SelectedTabIndex = i;
            }
            base.OnMouseDown(e);
        }
    }

    public class RadialMenuColors
    {
        public Color CircularBackColor { get; set; }
        public Color RadialMenuBackground { get; set; }
        public Color RadialMenuBorder { get; set; }
        public Color RadialMenuButtonBackground { get; set; }
        public Color RadialMenuButtonBorder { get; set; }
        public Color RadialMenuItemForeground { get; set; }
        public Color RadialMenuItemMouseOverBackground { get; set; }
        public Color RadialMenuItemMouseOverForeground { get; set; }
    }

    /// <summary>Round menu: a click on the centre opens it, its items sit on a circle and raise ItemClick with the item as sender.</summary>
    public class RadialMenu : Control
    {
        private bool isOpen;

        public event EventHandler ItemClick;

        public RadialMenu()
        {
            Items = new SubItemsCollection(Invalidate);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
        }

        public SubItemsCollection Items { get; }
        public RadialMenuColors Colors { get; } = new RadialMenuColors();
        public bool AlwaysDisplayKeyAccelerators { get; set; }
        public int CenterButtonDiameter { get; set; } = 32;
        public bool DisabledImagesGrayScale { get; set; }
        public string Symbol { get; set; }

        public void SetIsOpen(bool open, eEventSource source)
        {
            isOpen = open;
            Invalidate();
        }

        private Rectangle CenterBounds => new Rectangle((Width - CenterButtonDiameter) / 2, (Height - CenterButtonDiameter) / 2, CenterButtonDiameter, CenterButtonDiameter);

        private Rectangle ItemBounds(int index)
        {
            int size = Math.Min(Width, Height) / 4;
            double radius = (Math.Min(Width, Height) - size) / 2.0, angle = Math.PI * 2 * index / Items.Count - Math.PI / 2;
            return new Rectangle(Width / 2 + (int)(radius * Math.Cos(angle)) - size / 2, Height / 2 + (int)(radius * Math.Sin(angle)) - size / 2, size, size);
        }

        private string Caption(BaseItem item) => string.IsNullOrEmpty(item.Tooltip) ? (item as RadialMenuItem)?.Symbol : item.Tooltip;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            using (SolidBrush back = new SolidBrush(Colors.RadialMenuButtonBackground.IsEmpty ? SystemColors.Control : Colors.RadialMenuButtonBackground))
            using (Pen border = new Pen(Colors.RadialMenuBorder.IsEmpty ? SystemColors.ControlDark : Colors.RadialMenuBorder, 2))
            {
                string centre = Symbol;
                for (int i = 0; i < Items.Count; i++)
                {
                    RadialMenuItem item = Items[i] as RadialMenuItem;
                    if (item != null && item.Checked) centre = Caption(item);
                    if (!isOpen) continue;
                    Rectangle r = ItemBounds(i);
                    g.FillEllipse(item != null && item.Checked ? SystemBrushes.Highlight : back, r);
                    g.DrawEllipse(border, r);
                    TextRenderer.DrawText(g, Caption(Items[i]), Font, r, ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                Rectangle c = CenterBounds;
                g.FillEllipse(back, c);
                g.DrawEllipse(border, c);
                TextRenderer.DrawText(g, centre, Font, new Rectangle(0, c.Bottom, Width, Font.Height * 2), ForeColor, TextFormatFlags.HorizontalCenter);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            for (int i = 0; isOpen && i < Items.Count; i++)
            {
                if (ItemBounds(i).Contains(e.Location))
                {
                    ItemClick?.Invoke(Items[i], EventArgs.Empty);
                    base.OnMouseClick(e);
                    return;
                }
            }
            if (CenterBounds.Contains(e.Location)) SetIsOpen(!isOpen, eEventSource.Mouse);
            base.OnMouseClick(e);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>Panel with a title line (its Text) above the area that holds its controls.</summary>
    public class GroupPanel : Panel
    {
        private int titleHeight;

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                return new Rectangle(r.X, r.Y + titleHeight, r.Width, Math.Max(0, r.Height - titleHeight));
            }
        }

        protected override void OnCreateControl()
        {
            // Child locations are relative to the area under the title.
            if (titleHeight == 0 && !string.IsNullOrEmpty(Text))
            {
                titleHeight = (Style.Font ?? Font).Height + 4;
                foreach (Control c in Controls)
                {
                    if (c.Dock == DockStyle.None) c.Top += titleHeight;
                }
                PerformLayout();
            }
            base.OnCreateControl();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (titleHeight > 0)
            {
                TextRenderer.DrawText(e.Graphics, Text, Style.Font ?? Font, new Rectangle(0, 0, Width, titleHeight), Style.TextColor.IsEmpty ? ForeColor : Style.TextColor,
                    Style.TextAlignment == eStyleTextAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            }
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>Progress bar drawn here so that it can also stand upright; Value is neither clamped nor checked.</summary>
    public class ProgressBarX : Control
    {
        private int value;
        private int minimum;
        private int maximum = 100;

        public ProgressBarX()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Color ChunkColor { get; set; }
        public Color ChunkColor2 { get; set; }
        public bool FocusCuesEnabled { get; set; }
        public eOrientation Orientation { get; set; }
        public eRenderMode RenderMode { get; set; }
        public Office2007Renderer Renderer { get; set; }
        public int Step { get; set; } = 1;
        public eDotNetBarStyle Style { get; set; }
        public bool TextVisible { get; set; }

        public int Value
        {
            get { return value; }
            set { this.value = value; Invalidate(); }
        }

        public int Minimum
        {
            get { return minimum; }
            set { minimum = value; Invalidate(); }
        }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; Invalidate(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            float part = maximum > minimum ? Math.Max(0f, Math.Min(1f, (float)(value - minimum) / (maximum - minimum))) : 0f;
            Rectangle chunk = Orientation == eOrientation.Vertical
                ? new Rectangle(0, Height - (int)(Height * part), Width, (int)(Height * part))
                : new Rectangle(0, 0, (int)(Width * part), Height);
            Color color = RenderMode == eRenderMode.Custom && Renderer?.ColorTable.ProgressBarItem.ChunkOverlay != null
                ? Renderer.ColorTable.ProgressBarItem.ChunkOverlay.Start : ChunkColor.IsEmpty ? SystemColors.Highlight : ChunkColor;
            using (SolidBrush brush = new SolidBrush(color))
            {
                g.FillRectangle(brush, chunk);
            }
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            if (TextVisible)
            {
                TextRenderer.DrawText(g, Text, BackgroundStyle.Font ?? Font, ClientRectangle, BackgroundStyle.TextColor.IsEmpty ? ForeColor : BackgroundStyle.TextColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    /// <summary>Draws its items' texts itself, as the forms set DrawMode.OwnerDrawFixed.</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0) TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }
    }

    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public bool FocusCuesEnabled { get; set; }
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    public class GradientColorTable
    {
        public GradientColorTable(Color color) : this(color, color)
        {
        }

        public GradientColorTable(Color start, Color end)
        {
            Start = start;
            End = end;
        }

        public Color Start { get; set; }
        public Color End { get; set; }
        public eGradientType GradientType { get; set; }
        public int LinearGradientAngle { get; set; }
    }

    public class Office2007ProgressBarColorTable
    {
        public GradientColorTable BackgroundColors { get; set; }
        public GradientColorTable ChunkOverlay { get; set; }
        public GradientColorTable ChunkShadow { get; set; }
        public Color InnerBorder { get; set; }
        public Color OuterBorder { get; set; }
    }

    public class Office2007ColorTable
    {
        public Office2007ProgressBarColorTable ProgressBarItem { get; } = new Office2007ProgressBarColorTable();
    }

    public class Office2007Renderer
    {
        public Office2007ColorTable ColorTable { get; } = new Office2007ColorTable();
    }

    public class SuperTabLinearGradientColorTable
    {
        public bool AdaptiveGradient { get; set; }
        public Color[] Colors { get; set; }
    }

    public class SuperTabControlBoxStateColorTable
    {
        public Color Background { get; set; }
        public Color Border { get; set; }
        public Color Image { get; set; }
    }

    public class SuperTabColorTable
    {
        public SuperTabLinearGradientColorTable Background { get; set; }
        public SuperTabControlBoxStateColorTable ControlBoxDefault { get; set; }
        public SuperTabControlBoxStateColorTable ControlBoxMouseOver { get; set; }
        public SuperTabControlBoxStateColorTable ControlBoxPressed { get; set; }
        public Color InnerBorder { get; set; }
        public Color InsertMarker { get; set; }
        public Color OuterBorder { get; set; }
        public Color SelectionMarker { get; set; }
    }

    public class SuperTabPanelItemColorTable
    {
        public SuperTabLinearGradientColorTable Background { get; set; }
        public Color InnerBorder { get; set; }
        public Color OuterBorder { get; set; }
    }

    public class SuperTabPanelColorTable
    {
        public SuperTabPanelItemColorTable Default { get; set; }
    }

    public class SuperTabItemStateColorTable
    {
        public SuperTabLinearGradientColorTable Background { get; set; }
        public Color CloseMarker { get; set; }
        public Color InnerBorder { get; set; }
        public Color OuterBorder { get; set; }
        public Color SelectionMarker { get; set; }
    }

    public class SuperTabColorStates
    {
        public SuperTabItemStateColorTable Normal { get; set; }
        public SuperTabItemStateColorTable Selected { get; set; }
    }

    public class SuperTabItemColorTable
    {
        public SuperTabColorStates Default { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
        }
    }
}

namespace DevComponents.DotNetBar.Validator
{
    public enum eHighlightColor { None, Blue, Orange }

    public class Highlighter : Component
    {
        public Control ContainerControl { get; set; }
        public string LicenseKey { get; set; }

        public void SetHighlightColor(Control control, eHighlightColor color)
        {
        }
    }
}
