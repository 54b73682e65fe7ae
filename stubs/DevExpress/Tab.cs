// Stand-in for DevExpress (not the real library): a tab control on the Windows Forms TabControl,
// with one close button in its header that raises CloseButtonClick.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InAllTabPageHeaders, InActiveTabPageHeader, InTabControlHeader }
    [Flags] public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }
    public enum TabButtonShowMode { Default, Always, Never, WhenNeeded }

    public class XtraTabPage : TabPage
    {
        public DefaultBoolean ShowCloseButton { get; set; }

        /// <summary>
        /// Setting this only sets TabPage.Visible, which in Windows Forms leaves the page's tab in
        /// the header. In DevExpress, a page with PageVisible false loses its tab.
        /// </summary>
        public bool PageVisible
        {
            get { return Visible; }
            set { Visible = value; }
        }
    }

    public class XtraTabPageCollection
    {
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public int Count { get { return owner.BasePages.Count; } }

        public XtraTabPage this[int index] { get { return (XtraTabPage)owner.BasePages[index]; } }

        public XtraTabPage Add()
        {
            XtraTabPage page = new XtraTabPage();
            Add(page);
            return page;
        }

        /// <summary>A page that is already in the control stays where it is.</summary>
        public void Add(XtraTabPage page)
        {
            if (!owner.BasePages.Contains(page)) owner.BasePages.Add(page);
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages) Add(page);
        }

        /// <summary>The page that takes the selected one's place is shown, which Mono's TabControl leaves hidden.</summary>
        public void Remove(XtraTabPage page)
        {
            owner.BasePages.Remove(page);
            if (owner.SelectedTab != null) ((Control)owner.SelectedTab).Visible = true;
        }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private readonly Button closeButton = new Button { Text = "x", Size = new Size(20, 20), FlatStyle = FlatStyle.Flat };
        private ImageCollection images;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            closeButton.Click += delegate { if (CloseButtonClick != null) CloseButtonClick(this, EventArgs.Empty); };
        }

        public event EventHandler CloseButtonClick;

        internal TabPageCollection BasePages { get { return base.TabPages; } }

        public new XtraTabPageCollection TabPages { get; private set; }

        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        /// <summary>
        /// These header, border and paint settings are only stored. Whatever they hold, one close
        /// button sits at the control's top right and is enabled by the selected page's
        /// ShowCloseButton, whereas DevExpress draws its buttons as these settings say.
        /// </summary>
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public TabButtons HeaderButtons { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        public string PaintStyleName { get; set; }

        public ImageCollection Images
        {
            get { return images; }
            set { images = value; ImageList = value.ToImageList(); }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        /// <summary>-1 when there is no page; an index out of range is ignored.</summary>
        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { if (value >= 0 && value < base.TabPages.Count) SelectedIndex = value; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage page = SelectedTabPage;
            closeButton.Enabled = page != null && page.ShowCloseButton != DefaultBoolean.False;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent == null) return;
            Parent.Controls.Add(closeButton);
            closeButton.BringToFront();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            closeButton.Location = new Point(Right - closeButton.Width - 2, Top + 1);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { OnSelectedIndexChanged(EventArgs.Empty); }
    }
}
