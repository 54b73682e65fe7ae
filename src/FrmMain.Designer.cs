namespace TPARManagement
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Maintenance", "Supplier128 .png");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Transactions", "TaxReport.png");
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Defaults", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Supplier Configurations", 0);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Inventory", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("Report Generation", 1);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barbtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnLogOff = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSystemTree = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.lblVersion = new DevExpress.XtraBars.BarStaticItem();
            this.lblServer = new DevExpress.XtraBars.BarStaticItem();
            this.lblDatabase = new DevExpress.XtraBars.BarStaticItem();
            this.lblAgent = new DevExpress.XtraBars.BarSubItem();
            this.lblDate = new DevExpress.XtraBars.BarStaticItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.menuBtnSystemTree = new DevExpress.XtraBars.BarButtonItem();
            this.menuBtnLogOff = new DevExpress.XtraBars.BarButtonItem();
            this.menuBtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.menuBtnSupplierConfig = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.menuBtnReportGeneration = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.menuBtnDatewiseSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.menuBtnVehicleAnalysis = new DevExpress.XtraBars.BarButtonItem();
            this.menuBtnDriverAnalysis = new DevExpress.XtraBars.BarButtonItem();
            this.menuBtnCustomerAnalysis = new DevExpress.XtraBars.BarButtonItem();
            this.menuBtnVehicleMaster = new DevExpress.XtraBars.BarButtonItem();
            this.menuBtnDriverMaster = new DevExpress.XtraBars.BarButtonItem();
            this.menuBtnContractsMaster = new DevExpress.XtraBars.BarButtonItem();
            this.menuBtnBookShedule = new DevExpress.XtraBars.BarButtonItem();
            this.menuBtnBookScheduleEnquiry = new DevExpress.XtraBars.BarButtonItem();
            this.menuBtnGenerateSO = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnLocation = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnRouteMaster = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.imgSmall = new System.Windows.Forms.ImageList(this.components);
            this.imgLarge = new System.Windows.Forms.ImageList(this.components);
            this.ilMenu = new System.Windows.Forms.ImageList(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tblSystemTree = new System.Windows.Forms.TableLayoutPanel();
            this.panellabelSystemTree = new System.Windows.Forms.Panel();
            this.btnTreeExpand = new DevExpress.XtraEditors.SimpleButton();
            this.btnTreeCollapse = new DevExpress.XtraEditors.SimpleButton();
            this.btnTreeClose = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.treeSystem = new DevExpress.XtraTreeList.TreeList();
            this.treeColSystemTree = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tabMain = new DevExpress.XtraTab.XtraTabControl();
            this.pageSystemView = new DevExpress.XtraTab.XtraTabPage();
            this.LstViewSystemView = new System.Windows.Forms.ListView();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pageMaintenance = new DevExpress.XtraTab.XtraTabPage();
            this.lv_Maintenance = new System.Windows.Forms.ListView();
            this.pageTransactions = new DevExpress.XtraTab.XtraTabPage();
            this.lv_Transactions = new System.Windows.Forms.ListView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.tblSystemTree.SuspendLayout();
            this.panellabelSystemTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.pageSystemView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.pageMaintenance.SuspendLayout();
            this.pageTransactions.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3,
            this.bar1});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barbtnExit,
            this.barSubItem1,
            this.barSubItem2,
            this.barSubItem3,
            this.barSubItem4,
            this.barbtnLogOff,
            this.lblVersion,
            this.lblDate,
            this.lblAgent,
            this.lblDatabase,
            this.lblServer,
            this.barBtnSystemTree,
            this.menuBtnSystemTree,
            this.menuBtnLogOff,
            this.menuBtnExit,
            this.menuBtnSupplierConfig,
            this.menuBtnVehicleMaster,
            this.menuBtnDriverMaster,
            this.menuBtnContractsMaster,
            this.menuBtnReportGeneration,
            this.menuBtnBookShedule,
            this.menuBtnBookScheduleEnquiry,
            this.menuBtnGenerateSO,
            this.menuBtnDatewiseSchedule,
            this.menuBtnVehicleAnalysis,
            this.menuBtnDriverAnalysis,
            this.menuBtnCustomerAnalysis,
            this.barbtnLocation,
            this.barbtnRouteMaster,
            this.barButtonItem1});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 30;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barbtnExit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barbtnLogOff, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnSystemTree, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.RotateWhenVertical = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barbtnExit
            // 
            this.barbtnExit.Caption = "Exit";
            this.barbtnExit.Id = 0;
            this.barbtnExit.ImageIndex = 0;
            this.barbtnExit.Name = "barbtnExit";
            this.barbtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnExit_ItemClick);
            // 
            // barbtnLogOff
            // 
            this.barbtnLogOff.Caption = "Exit and Log Off";
            this.barbtnLogOff.Id = 5;
            this.barbtnLogOff.ImageIndex = 10;
            this.barbtnLogOff.Name = "barbtnLogOff";
            this.barbtnLogOff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnLogOff_ItemClick);
            // 
            // barBtnSystemTree
            // 
            this.barBtnSystemTree.Caption = "System Tree";
            this.barBtnSystemTree.Id = 11;
            this.barBtnSystemTree.Name = "barBtnSystemTree";
            this.barBtnSystemTree.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSystemTree_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.lblVersion, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.lblServer, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.lblDatabase, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.lblAgent, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.lblDate, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // lblVersion
            // 
            this.lblVersion.Caption = "Version";
            this.lblVersion.Id = 6;
            this.lblVersion.ImageIndex = 32;
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lblServer
            // 
            this.lblServer.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblServer.Caption = "Server";
            this.lblServer.Id = 10;
            this.lblServer.ImageIndex = 2;
            this.lblServer.Name = "lblServer";
            this.lblServer.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lblDatabase
            // 
            this.lblDatabase.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblDatabase.Caption = "Database";
            this.lblDatabase.Id = 9;
            this.lblDatabase.ImageIndex = 5;
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lblAgent
            // 
            this.lblAgent.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblAgent.Caption = "Agent";
            this.lblAgent.Id = 8;
            this.lblAgent.ImageIndex = 8;
            this.lblAgent.Name = "lblAgent";
            // 
            // lblDate
            // 
            this.lblDate.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblDate.Caption = "Date";
            this.lblDate.Id = 7;
            this.lblDate.ImageIndex = 9;
            this.lblDate.Name = "lblDate";
            this.lblDate.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 4";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.RotateWhenVertical = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 4";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "&File";
            this.barSubItem1.Id = 1;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menuBtnSystemTree, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menuBtnLogOff, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menuBtnExit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // menuBtnSystemTree
            // 
            this.menuBtnSystemTree.AccessibleDescription = "";
            this.menuBtnSystemTree.Caption = "System Tree";
            this.menuBtnSystemTree.Id = 12;
            this.menuBtnSystemTree.Name = "menuBtnSystemTree";
            this.menuBtnSystemTree.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuBtnSystemTree_ItemClick);
            // 
            // menuBtnLogOff
            // 
            this.menuBtnLogOff.Caption = "Exit and Log Off";
            this.menuBtnLogOff.Id = 13;
            this.menuBtnLogOff.ImageIndex = 10;
            this.menuBtnLogOff.Name = "menuBtnLogOff";
            this.menuBtnLogOff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuBtnLogOff_ItemClick);
            // 
            // menuBtnExit
            // 
            this.menuBtnExit.Caption = "Exit";
            this.menuBtnExit.Id = 14;
            this.menuBtnExit.ImageIndex = 0;
            this.menuBtnExit.Name = "menuBtnExit";
            this.menuBtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuBtnExit_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "&Maintenance";
            this.barSubItem2.Id = 2;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menuBtnSupplierConfig, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSubItem2_ItemClick);
            // 
            // menuBtnSupplierConfig
            // 
            this.menuBtnSupplierConfig.Caption = "Supplier Configurations";
            this.menuBtnSupplierConfig.Id = 15;
            this.menuBtnSupplierConfig.ImageIndex = 12;
            this.menuBtnSupplierConfig.Name = "menuBtnSupplierConfig";
            this.menuBtnSupplierConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuBtnSupplierConfig_ItemClick);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "&Transactions";
            this.barSubItem3.Id = 3;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menuBtnReportGeneration, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barSubItem3.Name = "barSubItem3";
            this.barSubItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSubItem3_ItemClick);
            // 
            // menuBtnReportGeneration
            // 
            this.menuBtnReportGeneration.Caption = "Report Generation";
            this.menuBtnReportGeneration.Id = 19;
            this.menuBtnReportGeneration.ImageIndex = 14;
            this.menuBtnReportGeneration.Name = "menuBtnReportGeneration";
            this.menuBtnReportGeneration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuBtnReportGeneration_ItemClick);
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barAndDockingController1.LookAndFeel.UseWindowsXPTheme = true;
            this.barAndDockingController1.PaintStyleName = "WindowsXP";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(915, 50);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 383);
            this.barDockControlBottom.Size = new System.Drawing.Size(915, 24);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 50);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 333);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(915, 50);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 333);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Sage Exit.ico");
            this.imageCollection1.Images.SetKeyName(1, "100_Contact Management.PNG");
            this.imageCollection1.Images.SetKeyName(2, "DB.bmp");
            this.imageCollection1.Images.SetKeyName(3, "DBServer.png");
            this.imageCollection1.Images.SetKeyName(4, "DB.bmp");
            this.imageCollection1.Images.SetKeyName(5, "SharedDB.ico");
            this.imageCollection1.Images.SetKeyName(6, "DB.bmp");
            this.imageCollection1.Images.SetKeyName(7, "EvoDB.ico");
            this.imageCollection1.Images.SetKeyName(8, "bpAgents_AGENTS.ico");
            this.imageCollection1.Images.SetKeyName(9, "1304501587_korganizer.ico");
            this.imageCollection1.Images.SetKeyName(10, "Undo.ico");
            this.imageCollection1.Images.SetKeyName(11, "Application.ico");
            this.imageCollection1.Images.SetKeyName(12, "Supplier.ico");
            this.imageCollection1.Images.SetKeyName(13, "Tax.ico");
            this.imageCollection1.Images.SetKeyName(14, "Hopstarter-Soft-Scraps-Clipboard.ico");
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "&Reports";
            this.barSubItem4.Id = 4;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menuBtnDatewiseSchedule, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menuBtnVehicleAnalysis, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menuBtnDriverAnalysis, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menuBtnCustomerAnalysis, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barSubItem4.Name = "barSubItem4";
            this.barSubItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // menuBtnDatewiseSchedule
            // 
            this.menuBtnDatewiseSchedule.Caption = "Datewise Schedule";
            this.menuBtnDatewiseSchedule.Id = 23;
            this.menuBtnDatewiseSchedule.ImageIndex = 15;
            this.menuBtnDatewiseSchedule.Name = "menuBtnDatewiseSchedule";
            // 
            // menuBtnVehicleAnalysis
            // 
            this.menuBtnVehicleAnalysis.Caption = "Vehicle Analysis";
            this.menuBtnVehicleAnalysis.Id = 24;
            this.menuBtnVehicleAnalysis.ImageIndex = 15;
            this.menuBtnVehicleAnalysis.Name = "menuBtnVehicleAnalysis";
            // 
            // menuBtnDriverAnalysis
            // 
            this.menuBtnDriverAnalysis.Caption = "Driver Analysis";
            this.menuBtnDriverAnalysis.Id = 25;
            this.menuBtnDriverAnalysis.ImageIndex = 15;
            this.menuBtnDriverAnalysis.Name = "menuBtnDriverAnalysis";
            // 
            // menuBtnCustomerAnalysis
            // 
            this.menuBtnCustomerAnalysis.Caption = "Customer Analysis";
            this.menuBtnCustomerAnalysis.Id = 26;
            this.menuBtnCustomerAnalysis.ImageIndex = 15;
            this.menuBtnCustomerAnalysis.Name = "menuBtnCustomerAnalysis";
            // 
            // menuBtnVehicleMaster
            // 
            this.menuBtnVehicleMaster.Caption = "Vehicle Master";
            this.menuBtnVehicleMaster.Id = 16;
            this.menuBtnVehicleMaster.ImageIndex = 38;
            this.menuBtnVehicleMaster.Name = "menuBtnVehicleMaster";
            // 
            // menuBtnDriverMaster
            // 
            this.menuBtnDriverMaster.Caption = "Driver Master";
            this.menuBtnDriverMaster.Id = 17;
            this.menuBtnDriverMaster.ImageIndex = 38;
            this.menuBtnDriverMaster.Name = "menuBtnDriverMaster";
            // 
            // menuBtnContractsMaster
            // 
            this.menuBtnContractsMaster.Caption = "Contracts Master";
            this.menuBtnContractsMaster.Id = 18;
            this.menuBtnContractsMaster.ImageIndex = 38;
            this.menuBtnContractsMaster.Name = "menuBtnContractsMaster";
            // 
            // menuBtnBookShedule
            // 
            this.menuBtnBookShedule.Caption = "Booking and Scheduling";
            this.menuBtnBookShedule.Id = 20;
            this.menuBtnBookShedule.ImageIndex = 12;
            this.menuBtnBookShedule.Name = "menuBtnBookShedule";
            // 
            // menuBtnBookScheduleEnquiry
            // 
            this.menuBtnBookScheduleEnquiry.Caption = "Schedule Enquiry";
            this.menuBtnBookScheduleEnquiry.Id = 21;
            this.menuBtnBookScheduleEnquiry.ImageIndex = 12;
            this.menuBtnBookScheduleEnquiry.Name = "menuBtnBookScheduleEnquiry";
            // 
            // menuBtnGenerateSO
            // 
            this.menuBtnGenerateSO.Caption = "Generate Sales Order";
            this.menuBtnGenerateSO.Id = 22;
            this.menuBtnGenerateSO.ImageIndex = 12;
            this.menuBtnGenerateSO.Name = "menuBtnGenerateSO";
            // 
            // barbtnLocation
            // 
            this.barbtnLocation.Caption = "Location Master";
            this.barbtnLocation.Id = 27;
            this.barbtnLocation.ImageIndex = 38;
            this.barbtnLocation.Name = "barbtnLocation";
            // 
            // barbtnRouteMaster
            // 
            this.barbtnRouteMaster.Caption = "Route Master";
            this.barbtnRouteMaster.Id = 28;
            this.barbtnRouteMaster.ImageIndex = 38;
            this.barbtnRouteMaster.Name = "barbtnRouteMaster";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Booking Enquiry";
            this.barButtonItem1.Id = 29;
            this.barButtonItem1.ImageIndex = 12;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // imgSmall
            // 
            this.imgSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgSmall.ImageStream")));
            this.imgSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imgSmall.Images.SetKeyName(0, "Supplier.png");
            this.imgSmall.Images.SetKeyName(1, "TaxReport.png");
            // 
            // imgLarge
            // 
            this.imgLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLarge.ImageStream")));
            this.imgLarge.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLarge.Images.SetKeyName(0, "Supplier128 .png");
            this.imgLarge.Images.SetKeyName(1, "TaxReport.png");
            // 
            // ilMenu
            // 
            this.ilMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilMenu.ImageStream")));
            this.ilMenu.TransparentColor = System.Drawing.Color.Transparent;
            this.ilMenu.Images.SetKeyName(0, "100_Accounts Receivable.PNG");
            this.ilMenu.Images.SetKeyName(1, "100_Bill of Materials.png");
            this.ilMenu.Images.SetKeyName(2, "100_common.PNG");
            this.ilMenu.Images.SetKeyName(3, "100_Contact Management.PNG");
            this.ilMenu.Images.SetKeyName(4, "100_Credit Control.PNG");
            this.ilMenu.Images.SetKeyName(5, "100_Fixed Assets.png");
            this.ilMenu.Images.SetKeyName(6, "100_General Ledger.png");
            this.ilMenu.Images.SetKeyName(7, "100_investory.png");
            this.ilMenu.Images.SetKeyName(8, "100_Job Costing.PNG");
            this.ilMenu.Images.SetKeyName(9, "100_my_deskTop.PNG");
            this.ilMenu.Images.SetKeyName(10, "100_Order Entry.png");
            this.ilMenu.Images.SetKeyName(11, "100_Procurement.PNG");
            this.ilMenu.Images.SetKeyName(12, "EvolutionIcon660.ico");
            this.ilMenu.Images.SetKeyName(13, "Template.ico");
            this.ilMenu.Images.SetKeyName(14, "InvDefaults.ico");
            this.ilMenu.Images.SetKeyName(15, "Template New.ico");
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 50);
            this.splitContainerControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitContainerControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.tblSystemTree);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.tabMain);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(915, 333);
            this.splitContainerControl1.SplitterPosition = 273;
            this.splitContainerControl1.TabIndex = 13;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tblSystemTree
            // 
            this.tblSystemTree.BackColor = System.Drawing.SystemColors.Control;
            this.tblSystemTree.ColumnCount = 1;
            this.tblSystemTree.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSystemTree.Controls.Add(this.panellabelSystemTree, 0, 0);
            this.tblSystemTree.Controls.Add(this.treeSystem, 0, 1);
            this.tblSystemTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblSystemTree.Location = new System.Drawing.Point(0, 0);
            this.tblSystemTree.Name = "tblSystemTree";
            this.tblSystemTree.RowCount = 2;
            this.tblSystemTree.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.tblSystemTree.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 97F));
            this.tblSystemTree.Size = new System.Drawing.Size(269, 325);
            this.tblSystemTree.TabIndex = 9;
            // 
            // panellabelSystemTree
            // 
            this.panellabelSystemTree.Controls.Add(this.btnTreeExpand);
            this.panellabelSystemTree.Controls.Add(this.btnTreeCollapse);
            this.panellabelSystemTree.Controls.Add(this.btnTreeClose);
            this.panellabelSystemTree.Controls.Add(this.label1);
            this.panellabelSystemTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panellabelSystemTree.Location = new System.Drawing.Point(0, 0);
            this.panellabelSystemTree.Margin = new System.Windows.Forms.Padding(0);
            this.panellabelSystemTree.Name = "panellabelSystemTree";
            this.panellabelSystemTree.Size = new System.Drawing.Size(269, 9);
            this.panellabelSystemTree.TabIndex = 0;
            // 
            // btnTreeExpand
            // 
            this.btnTreeExpand.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTreeExpand.Appearance.Options.UseFont = true;
            this.btnTreeExpand.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnTreeExpand.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTreeExpand.Location = new System.Drawing.Point(224, 0);
            this.btnTreeExpand.LookAndFeel.UseWindowsXPTheme = true;
            this.btnTreeExpand.Name = "btnTreeExpand";
            this.btnTreeExpand.Size = new System.Drawing.Size(15, 9);
            this.btnTreeExpand.TabIndex = 4;
            this.btnTreeExpand.TabStop = false;
            this.btnTreeExpand.Text = "+";
            this.btnTreeExpand.Click += new System.EventHandler(this.btnTreeExpand_Click);
            // 
            // btnTreeCollapse
            // 
            this.btnTreeCollapse.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTreeCollapse.Appearance.Options.UseFont = true;
            this.btnTreeCollapse.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnTreeCollapse.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTreeCollapse.Location = new System.Drawing.Point(239, 0);
            this.btnTreeCollapse.LookAndFeel.UseWindowsXPTheme = true;
            this.btnTreeCollapse.Name = "btnTreeCollapse";
            this.btnTreeCollapse.Size = new System.Drawing.Size(15, 9);
            this.btnTreeCollapse.TabIndex = 3;
            this.btnTreeCollapse.TabStop = false;
            this.btnTreeCollapse.Text = "-";
            this.btnTreeCollapse.Click += new System.EventHandler(this.btnTreeCollapse_Click);
            // 
            // btnTreeClose
            // 
            this.btnTreeClose.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTreeClose.Appearance.Options.UseFont = true;
            this.btnTreeClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnTreeClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTreeClose.Location = new System.Drawing.Point(254, 0);
            this.btnTreeClose.LookAndFeel.UseWindowsXPTheme = true;
            this.btnTreeClose.Name = "btnTreeClose";
            this.btnTreeClose.Size = new System.Drawing.Size(15, 9);
            this.btnTreeClose.TabIndex = 2;
            this.btnTreeClose.TabStop = false;
            this.btnTreeClose.Text = "x";
            this.btnTreeClose.Click += new System.EventHandler(this.btnTreeClose_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(183, 9);
            this.label1.TabIndex = 1;
            this.label1.Text = "System Tree";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // treeSystem
            // 
            this.treeSystem.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeSystem.Appearance.Row.Options.UseFont = true;
            this.treeSystem.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeSystem.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeColSystemTree});
            this.treeSystem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeSystem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeSystem.Location = new System.Drawing.Point(3, 12);
            this.treeSystem.LookAndFeel.UseDefaultLookAndFeel = false;
            this.treeSystem.LookAndFeel.UseWindowsXPTheme = true;
            this.treeSystem.Name = "treeSystem";
            this.treeSystem.BeginUnboundLoad();
            this.treeSystem.AppendNode(new object[] {
            "TPAR Management"}, -1, 11, 11, 11);
            this.treeSystem.AppendNode(new object[] {
            "Maintenance"}, 0, 2, 2, 12);
            this.treeSystem.AppendNode(new object[] {
            "Supplier Configurations"}, 1, 0, 0, 12);
            this.treeSystem.AppendNode(new object[] {
            "Transactions"}, 0, 5, 5, 14);
            this.treeSystem.AppendNode(new object[] {
            "Report Generation"}, 3, 5, 5, 14);
            this.treeSystem.EndUnboundLoad();
            this.treeSystem.OptionsBehavior.Editable = false;
            this.treeSystem.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeSystem.OptionsView.ShowColumns = false;
            this.treeSystem.OptionsView.ShowHorzLines = false;
            this.treeSystem.OptionsView.ShowIndicator = false;
            this.treeSystem.OptionsView.ShowVertLines = false;
            this.treeSystem.Size = new System.Drawing.Size(263, 310);
            this.treeSystem.StateImageList = this.imageCollection1;
            this.treeSystem.TabIndex = 1;
            this.treeSystem.TreeLevelWidth = 20;
            this.treeSystem.Click += new System.EventHandler(this.treeSystem_Click);
            // 
            // treeColSystemTree
            // 
            this.treeColSystemTree.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeColSystemTree.AppearanceCell.Options.UseFont = true;
            this.treeColSystemTree.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeColSystemTree.AppearanceHeader.Options.UseFont = true;
            this.treeColSystemTree.MinWidth = 95;
            this.treeColSystemTree.Name = "treeColSystemTree";
            this.treeColSystemTree.FieldName = "cDisplayText";
            this.treeColSystemTree.OptionsColumn.AllowMove = false;
            this.treeColSystemTree.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeColSystemTree.Visible = true;
            this.treeColSystemTree.VisibleIndex = 0;
            this.treeColSystemTree.Width = 108;
            // 
            // tabMain
            // 
            this.tabMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabMain.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabMain.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InTabControlHeader;
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.HeaderButtons = DevExpress.XtraTab.TabButtons.Prev | DevExpress.XtraTab.TabButtons.Next | DevExpress.XtraTab.TabButtons.Close | DevExpress.XtraTab.TabButtons.Default;
            this.tabMain.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Always;
            this.tabMain.Images = this.imageCollection1;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.PaintStyleName = "PropertyView";
            this.tabMain.SelectedTabPage = this.pageSystemView;
            this.tabMain.Size = new System.Drawing.Size(630, 325);
            this.tabMain.TabIndex = 10;
            this.tabMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageSystemView,
            this.pageMaintenance,
            this.pageTransactions});
            this.tabMain.CloseButtonClick += new System.EventHandler(this.tabMain_CloseButtonClick);
            // 
            // pageSystemView
            // 
            this.pageSystemView.Controls.Add(this.LstViewSystemView);
            this.pageSystemView.Controls.Add(this.pictureEdit1);
            this.pageSystemView.ImageIndex = 11;
            this.pageSystemView.Name = "pageSystemView";
            this.pageSystemView.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.pageSystemView.Size = new System.Drawing.Size(630, 303);
            this.pageSystemView.Text = "TPAR Management";
            // 
            // LstViewSystemView
            // 
            this.LstViewSystemView.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.LstViewSystemView.BackColor = System.Drawing.Color.White;
            this.LstViewSystemView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LstViewSystemView.Cursor = System.Windows.Forms.Cursors.Default;
            this.LstViewSystemView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LstViewSystemView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LstViewSystemView.HotTracking = true;
            this.LstViewSystemView.HoverSelection = true;
            listViewItem1.StateImageIndex = 0;
            listViewItem1.Tag = "Maintenance";
            listViewItem2.Tag = "Transactions";
            this.LstViewSystemView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2});
            this.LstViewSystemView.LargeImageList = this.imgLarge;
            this.LstViewSystemView.Location = new System.Drawing.Point(0, 22);
            this.LstViewSystemView.MultiSelect = false;
            this.LstViewSystemView.Name = "LstViewSystemView";
            this.LstViewSystemView.ShowItemToolTips = true;
            this.LstViewSystemView.Size = new System.Drawing.Size(630, 281);
            this.LstViewSystemView.SmallImageList = this.imgLarge;
            this.LstViewSystemView.TabIndex = 9;
            this.LstViewSystemView.UseCompatibleStateImageBehavior = false;
            this.LstViewSystemView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.LstViewSystemView_ItemSelectionChanged);
            this.LstViewSystemView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LstViewSystemView_MouseClick);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureEdit1.BackgroundImage")));
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchVertical;
            this.pictureEdit1.Size = new System.Drawing.Size(630, 22);
            this.pictureEdit1.TabIndex = 8;
            // 
            // pageMaintenance
            // 
            this.pageMaintenance.Controls.Add(this.lv_Maintenance);
            this.pageMaintenance.ImageIndex = 12;
            this.pageMaintenance.Name = "pageMaintenance";
            this.pageMaintenance.Size = new System.Drawing.Size(630, 303);
            this.pageMaintenance.Text = "Maintenance";
            // 
            // lv_Maintenance
            // 
            this.lv_Maintenance.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lv_Maintenance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lv_Maintenance.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup1.Header = "Defaults";
            listViewGroup1.Name = "lvgrpDefaults";
            this.lv_Maintenance.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1});
            this.lv_Maintenance.HotTracking = true;
            this.lv_Maintenance.HoverSelection = true;
            listViewItem3.Tag = "Supplier Configurations";
            this.lv_Maintenance.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem3});
            this.lv_Maintenance.LargeImageList = this.imgSmall;
            this.lv_Maintenance.Location = new System.Drawing.Point(0, 0);
            this.lv_Maintenance.MultiSelect = false;
            this.lv_Maintenance.Name = "lv_Maintenance";
            this.lv_Maintenance.Size = new System.Drawing.Size(630, 303);
            this.lv_Maintenance.TabIndex = 12;
            this.lv_Maintenance.UseCompatibleStateImageBehavior = false;
            this.lv_Maintenance.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lv_Maintenance_ItemSelectionChanged);
            this.lv_Maintenance.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lv_Maintenance_MouseClick);
            // 
            // pageTransactions
            // 
            this.pageTransactions.Controls.Add(this.lv_Transactions);
            this.pageTransactions.ImageIndex = 14;
            this.pageTransactions.Name = "pageTransactions";
            this.pageTransactions.Size = new System.Drawing.Size(630, 303);
            this.pageTransactions.Text = "Transactions";
            // 
            // lv_Transactions
            // 
            this.lv_Transactions.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lv_Transactions.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup2.Header = "Inventory";
            listViewGroup2.Name = "lstViewInv";
            this.lv_Transactions.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup2});
            this.lv_Transactions.HotTracking = true;
            this.lv_Transactions.HoverSelection = true;
            listViewItem4.Tag = "Report Generation";
            this.lv_Transactions.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem4});
            this.lv_Transactions.LargeImageList = this.imgSmall;
            this.lv_Transactions.Location = new System.Drawing.Point(0, 0);
            this.lv_Transactions.Name = "lv_Transactions";
            this.lv_Transactions.Size = new System.Drawing.Size(630, 303);
            this.lv_Transactions.TabIndex = 1;
            this.lv_Transactions.UseCompatibleStateImageBehavior = false;
            this.lv_Transactions.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lv_Transactions_ItemSelectionChanged);
            this.lv_Transactions.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lv_Transactions_MouseClick);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 407);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.Text = "TPAR Management";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.tblSystemTree.ResumeLayout(false);
            this.panellabelSystemTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.pageSystemView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.pageMaintenance.ResumeLayout(false);
            this.pageTransactions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barbtnExit;
        private DevExpress.XtraBars.BarButtonItem barbtnLogOff;
        private DevExpress.XtraBars.BarButtonItem barBtnSystemTree;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem lblVersion;
        private DevExpress.XtraBars.BarStaticItem lblServer;
        private DevExpress.XtraBars.BarStaticItem lblDatabase;
        private DevExpress.XtraBars.BarSubItem lblAgent;
        private DevExpress.XtraBars.BarStaticItem lblDate;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem menuBtnSystemTree;
        private DevExpress.XtraBars.BarButtonItem menuBtnLogOff;
        private DevExpress.XtraBars.BarButtonItem menuBtnExit;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem menuBtnSupplierConfig;
        private DevExpress.XtraBars.BarButtonItem menuBtnDriverMaster;
        private DevExpress.XtraBars.BarButtonItem menuBtnVehicleMaster;
        private DevExpress.XtraBars.BarButtonItem menuBtnContractsMaster;
        private DevExpress.XtraBars.BarButtonItem barbtnLocation;
        private DevExpress.XtraBars.BarButtonItem barbtnRouteMaster;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem menuBtnReportGeneration;
        private DevExpress.XtraBars.BarButtonItem menuBtnBookShedule;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem menuBtnBookScheduleEnquiry;
        private DevExpress.XtraBars.BarButtonItem menuBtnGenerateSO;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem menuBtnDatewiseSchedule;
        private DevExpress.XtraBars.BarButtonItem menuBtnVehicleAnalysis;
        private DevExpress.XtraBars.BarButtonItem menuBtnDriverAnalysis;
        private DevExpress.XtraBars.BarButtonItem menuBtnCustomerAnalysis;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ImageList imgSmall;
        private System.Windows.Forms.ImageList imgLarge;
        private System.Windows.Forms.ImageList ilMenu;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TableLayoutPanel tblSystemTree;
        private System.Windows.Forms.Panel panellabelSystemTree;
        private DevExpress.XtraEditors.SimpleButton btnTreeExpand;
        private DevExpress.XtraEditors.SimpleButton btnTreeCollapse;
        private DevExpress.XtraEditors.SimpleButton btnTreeClose;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraTreeList.TreeList treeSystem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeColSystemTree;
        public DevExpress.XtraTab.XtraTabControl tabMain;
        public DevExpress.XtraTab.XtraTabPage pageSystemView;
        public System.Windows.Forms.ListView LstViewSystemView;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraTab.XtraTabPage pageMaintenance;
        private System.Windows.Forms.ListView lv_Maintenance;
        private DevExpress.XtraTab.XtraTabPage pageTransactions;
        private System.Windows.Forms.ListView lv_Transactions;
    }
}
