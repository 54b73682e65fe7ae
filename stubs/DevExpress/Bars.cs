// Stand-in for DevExpress (not the real library): bar manager, bars and bar items shown as
// Windows Forms menu and tool strips inside the form's bar dock controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarCanDockStyle { All, Bottom, Top }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarLinkUserDefines { None, PaintStyle }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
        {
            Item = item;
        }

        /// <summary>
        /// This stub keeps only the item and BeginGroup. keyTip, visible, width, glyph and the
        /// paint style are dropped, whereas DevExpress applies them to the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool visible, bool beginGroup, bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(userDefine, item, paintStyle)
        {
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }

    public class LinksInfo : List<LinkPersistInfo> { }

    public abstract class BarItem : Component
    {
        private readonly List<ToolStripItem> links = new List<ToolStripItem>();
        private string caption;
        private BarItemVisibility visibility;

        internal BarManager Manager;

        public int Id { get; set; }
        public string Name { get; set; }
        public int ImageIndex { get; set; } = -1;
        public string AccessibleDescription { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get { return caption; }
            set { caption = value; foreach (ToolStripItem link in links) link.Text = value; }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            // Here only Never hides a link, so OnlyInCustomizing items still show at run time,
            // unlike DevExpress, which hides them outside customization.
            set { visibility = value; foreach (ToolStripItem link in links) link.Visible = value != BarItemVisibility.Never; }
        }

        public void PerformClick()
        {
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this));
        }

        protected abstract ToolStripItem CreateStripItem(bool inMenu);

        internal ToolStripItem CreateLink(bool inMenu)
        {
            ToolStripItem link = CreateStripItem(inMenu);
            link.Text = Caption;
            link.Visible = Visibility != BarItemVisibility.Never;
            link.Image = Manager != null && Manager.Images != null ? Manager.Images[ImageIndex] : null;
            if (Alignment == BarItemLinkAlignment.Right) link.Alignment = ToolStripItemAlignment.Right;
            link.Click += delegate { PerformClick(); };
            links.Add(link);
            return link;
        }
    }

    public class BarButtonItem : BarItem
    {
        protected override ToolStripItem CreateStripItem(bool inMenu)
        {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }

        protected override ToolStripItem CreateStripItem(bool inMenu)
        {
            // This stub's label ignores TextAlignment, whereas DevExpress uses it to place the
            // caption.
            return new ToolStripLabel();
        }
    }

    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        protected override ToolStripItem CreateStripItem(bool inMenu)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem();
            Manager.AddLinks(menu.DropDownItems, LinksPersistInfo, true);
            return menu;
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool RotateWhenVertical { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
    }

    public class BarDockControl : Panel { }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container.Add(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string PaintStyleName { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// Once initialised, shows each bar as a strip in the dock control on its side: bars that hold
    /// sub menus as a menu strip, the others as tool strips, the lower dock rows nearer the edge.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container.Add(this); }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public ImageCollection Images { get; set; }
        public Form Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public BarAndDockingController Controller { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public int MaxItemId { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            foreach (BarItem item in Items) item.Manager = this;
            foreach (Bar bar in Bars.OrderByDescending(b => b.DockRow))
            {
                // In this stub every bar not docked Bottom goes to the top dock control, including
                // Left, Right and Standalone bars, whereas DevExpress docks Left and Right bars on
                // those sides.
                DockStyle side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                BarDockControl dock = DockControls.FirstOrDefault(d => d.Dock == side);
                if (dock == null) continue;
                bool menu = bar != StatusBar && bar.LinksPersistInfo.Any(l => l.Item is BarSubItem);
                ToolStrip strip = menu ? new MenuStrip() : new ToolStrip();
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.Dock = side;
                AddLinks(strip.Items, bar.LinksPersistInfo, false);
                dock.Controls.Add(strip);
            }
        }

        internal void AddLinks(ToolStripItemCollection target, LinksInfo links, bool inMenu)
        {
            foreach (LinkPersistInfo link in links)
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                link.Item.Manager = this;
                target.Add(link.Item.CreateLink(inMenu));
            }
        }
    }
}
