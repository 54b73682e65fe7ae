// Stand-in for DevExpress (not the real library): split container, buttons and picture editor on
// the Windows Forms controls of the same kind.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Controls;

    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private SplitPanelVisibility panelVisibility;

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { SplitterDistance = value; }
        }

        /// <summary>Both shows the two panels; Panel1 or Panel2 shows that panel alone.</summary>
        public SplitPanelVisibility PanelVisibility
        {
            get { return panelVisibility; }
            set
            {
                panelVisibility = value;
                Panel1Collapsed = value == SplitPanelVisibility.Panel2;
                Panel2Collapsed = value == SplitPanelVisibility.Panel1;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles ButtonStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class PictureEditProperties : ISupportInitialize
    {
        internal PictureBox Owner;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public bool ShowMenu { get; set; }

        public PictureSizeMode SizeMode
        {
            // In this stub StretchHorizontal, StretchVertical and Squeeze all stretch the image.
            // In DevExpress, Squeeze shows a smaller image at its own size and shrinks a larger
            // one while keeping its proportions.
            set { Owner.SizeMode = value == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : value == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.StretchImage; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Owner.BackColor = Appearance.BackColor; }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit() { Properties = new PictureEditProperties { Owner = this }; }

        public PictureEditProperties Properties { get; private set; }

        public object EditValue
        {
            get { return Image; }
            set { Image = value as Image; }
        }
    }
}
