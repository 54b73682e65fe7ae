/*
 * Main window that hosts child screens as tabs and offers several routes to the same screens: the
 * System Tree, three list views, the menu bar and the tree's toolbar buttons. Most routes focus
 * the matching tree node, build a new screen form and pass it to LoadTabPage, which reuses an
 * existing tab with the same caption or embeds the form in a new tab. The Maintenance and
 * Transactions pages are designer pages that FrmMain_Load removes and that are added back on
 * demand. TabpageRemove closes the selected tab, moves the tree focus to the node of the tab that
 * becomes selected, and restores the system view page when no tab would otherwise be left.
 * bIsLogOff decides whether closing the window asks for confirmation.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using TPARManagement.Classes;
using TPARManagement.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Data;
using Core.Core.Classes;


namespace TPARManagement
{
    public partial class FrmMain : Form
    {
        #region Variables
        /// <summary>
        /// True once a log-off has started, so FrmMain_FormClosing lets a later close of this
        /// hidden window go ahead without the exit prompt; the two Exit buttons reset it to false
        /// before closing.
        /// </summary>
        public bool bIsLogOff;
        /// <summary>
        /// Each list view's ItemSelectionChanged handler stores the index of the last item whose
        /// selection changed, including when an item is deselected or selected by hovering
        /// (HoverSelection is on). The matching MouseClick handler then opens whatever this index
        /// points to.
        /// </summary>
        private int iItemindex;
        private int iItemindexTransactions;
        private int iItemindexMaintenance;
        /// <summary>
        /// Display text of the focused tree node; treeSystem_Click matches it against the screen
        /// captions.
        /// </summary>
        private string strSelectedNode = string.Empty;
        /// <summary>
        /// Shared by every open action; it holds the most recently created screen. TabpageRemove
        /// closes the screen of the page it removes.
        /// </summary>
        Form frm = new Form(); 
        #endregion

        #region Constructor
        public FrmMain()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// A right-click does nothing; any other button opens the page for the last item recorded
        /// in iItemindex.
        /// </summary>
        private void LstViewSystemView_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                return;

            OpenMainTabs();
        }

        private void lv_Transactions_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                return;

            OpenTransactions();
        }

        /// <summary>
        /// Node ID 2 is the third node the designer appends ("Supplier Configurations", child of
        /// node 1), so the tree shows the same screen the tab opens.
        /// </summary>
        private void menuBtnSupplierConfig_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode SpConfig = treeSystem.FindNodeByID(2);
                treeSystem.FocusedNode = SpConfig;
                frm = new FrmSupplierConfiguration();
                LoadTabPage(frm, "Supplier Configurations");
            }
            catch (Exception)
            {
                
                throw;
            }
        }

        private void menuBtnReportGeneration_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode SpConfig = treeSystem.FindNodeByID(4);
                treeSystem.FocusedNode = SpConfig;
                frm = new FrmReportGeneration();
                LoadTabPage(frm, "Report Generation");
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void lv_Maintenance_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                return;

            OpenMaintenance();
        }

        /// <summary>
        /// Dispatches on the node's caption text, not its ID, so renaming a node in the designer
        /// stops it from opening anything. The root node "TPAR Management" matches no case, so
        /// clicking it does nothing.
        /// </summary>
        private void treeSystem_Click(object sender, EventArgs e)
        {
            strSelectedNode = treeSystem.FocusedNode.GetValue(treeColSystemTree).ToString();
            switch (strSelectedNode)
            {
                case "Report Generation":
                    frm = new FrmReportGeneration();
                    LoadTabPage(frm,"Report Generation");
                    break;

                // Adds back one of the designer pages that FrmMain_Load removed and brings it to
                // the front.
                case "Transactions":
                    tabMain.TabPages.Add(pageTransactions);
                    tabMain.SelectedTabPage = pageTransactions;
                    break;

                case "Maintenance":
                    tabMain.TabPages.Add(pageMaintenance);
                    tabMain.SelectedTabPage = pageMaintenance;
                    break;

                case "Supplier Configurations":
                    frm = new FrmSupplierConfiguration();
                    LoadTabPage(frm, "Supplier Configurations");
                    break;
            }
        }

        private void lv_Maintenance_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            iItemindexMaintenance = e.ItemIndex;
        }

        private void lv_Transactions_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            iItemindexTransactions = e.ItemIndex;
        }

        private void LstViewSystemView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            iItemindex = e.ItemIndex;
        }

        private void tabMain_CloseButtonClick(object sender, EventArgs e)
        {
            TabpageRemove();
        }

        /// <summary>
        /// A Yes ends the whole process at once through Environment.Exit(0). A No cancels the close
        /// and keeps the window open. During a log-off no prompt is shown and the close goes ahead.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (!bIsLogOff)
                {
                    if (MessageBox.Show("Are you sure you want to exit TPAR Management?", ClsCommon.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        Environment.Exit(0);
                    else
                        e.Cancel = true;
                }
            }
            catch (Exception ex) { Logger.Log(ex, Logger.LogType.Error); MessageBox.Show(ex.Message, ClsCommon.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand); }
        }

        private void barbtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            bIsLogOff = false;
            Close();
        }

        private void menuBtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            bIsLogOff = false;
            this.Close();
         
        }

        /// <summary>
        /// Sets bIsLogOff before hiding the window, so if this hidden form is closed later it skips
        /// the exit confirmation in FrmMain_FormClosing.
        /// </summary>
        private void barbtnLogOff_ItemClick(object sender, ItemClickEventArgs e)
        {
            bIsLogOff = true;
            this.Hide();
            ClsCommon.NullifyObjects();
            ClsCommon.StartApplication();
        }

        private void menuBtnLogOff_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                bIsLogOff = true;
                this.Hide();
                ClsCommon.NullifyObjects();
                ClsCommon.StartApplication();
            }
            catch (Exception ex) { Logger.Log(ex, Logger.LogType.Error); MessageBox.Show(ex.Message, ClsCommon.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
        }

        /// <summary>
        /// Fills the status bar from ClsCommon values and sets up the starting view. Only the "TPAR
        /// Management" system view page is left in tabMain at the end.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            try
            {
                #region Set Database Variables
                lblDatabase.Caption = ClsCommon.DBName;
                lblServer.Caption = ClsCommon.DBServerName;
                lblAgent.Caption = ClsCommon.AgentName;
                // The format gives the full weekday name, full month name, two-digit day,
                // four-digit year and 24-hour time.
                lblDate.Caption = DateTime.Now.ToString("dddd, MMMM dd, yyyy HH:mm");
                lblVersion.Caption = ClsCommon.Version;
                lblVersion.Visibility = BarItemVisibility.Always;
                #endregion

                #region System Tree
                bIsLogOff = false;
                // Expands the root node and its first child, which the designer makes
                // "Maintenance", so the Supplier Configurations node is visible on start.
                if (treeSystem.Nodes.Count > 0)
                {
                    treeSystem.Nodes[0].Expanded = true;
                    treeSystem.Nodes[0].FirstNode.Expanded = true;
                }
                // These designer pages are hidden until asked for; treeSystem_Click, the menu
                // headers and OpenMainTabs add them again.
                tabMain.TabPages.Remove(pageTransactions);
                tabMain.TabPages.Remove(pageMaintenance);

                treeSystem.FocusedNode.ExpandAll();
                #endregion

            }
            catch (Exception ex) { Logger.Log(ex, Logger.LogType.Error); MessageBox.Show(ex.Message, ClsCommon.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand); }
        }

        /// <summary>
        /// Runs when the "&amp;Maintenance" menu header itself is clicked, not one of its
        /// sub-items.
        /// </summary>
        private void barSubItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            tabMain.TabPages.Add(pageMaintenance);
            tabMain.SelectedTabPage = pageMaintenance;
        }

        private void barSubItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            tabMain.TabPages.Add(pageTransactions);
            tabMain.SelectedTabPage = pageTransactions;
        }

        #endregion

        #region Functions
        /// <summary>
        /// Item 0 of LstViewSystemView is "Maintenance" and item 1 is "Transactions", matching tree
        /// node IDs 1 and 3. Any other index, such as -1, does nothing.
        /// </summary>
        private void OpenMainTabs()
        {
            switch (iItemindex)
            {
                case 0:
                    DevExpress.XtraTreeList.Nodes.TreeListNode Maintenance = treeSystem.FindNodeByID(1);
                    treeSystem.FocusedNode = Maintenance;

                    tabMain.TabPages.Add(pageMaintenance);
                    tabMain.SelectedTabPage = pageMaintenance;
                    break;

                case 1:
                    DevExpress.XtraTreeList.Nodes.TreeListNode Transactions = treeSystem.FindNodeByID(3);
                    treeSystem.FocusedNode = Transactions;
                    tabMain.TabPages.Add(pageTransactions);
                    tabMain.SelectedTabPage = pageTransactions;
                break;
            }
        }

        private void OpenTransactions()
        {
            switch (iItemindexTransactions)
            {
                case 0:
                    DevExpress.XtraTreeList.Nodes.TreeListNode ReportGeneration = treeSystem.FindNodeByID(4);
                    treeSystem.FocusedNode = ReportGeneration;
                    frm = new FrmReportGeneration();
                    LoadTabPage(frm, "Report Generation");
                    break;
            }
        }

        /// <summary>
        /// Opens frm in a tab captioned strtabPage, or brings forward a tab that already has that
        /// caption. Captions are the key, so each screen type gets at most one tab as long as
        /// callers pass a fixed caption.
        /// </summary>
        private void LoadTabPage(Form frm, string strtabPage)
        {
            try
            {
                #region Load Forms

                // Moves the selection through every page and compares its caption; the selection
                // is changed even when no match is found.
                for (int i = 0; i <= tabMain.TabPages.Count; i++)
                {
                    tabMain.SelectedTabPageIndex = i;
                    // The -1 check guards against a selection that did not take, as can happen
                    // when i equals the page count.
                    if (tabMain.SelectedTabPageIndex != -1 && tabMain.SelectedTabPage.Text == strtabPage)
                    {
                        tabMain.SelectedTabPageIndex = i;
                        // When a matching tab already exists, the form passed in is not added to any
                        // tab, so it is disposed.
                        frm.Dispose();
                        return; //Go out of the function
                    }
                }
                
                // A form must stop being top-level before it can be added as a child control of a
                // tab page.
                frm.TopLevel = false;
                frm.Visible = true;
                frm.WindowState = FormWindowState.Normal;
                
                // The new page is always last, so the following steps reach it through
                // TabPages.Count - 1.
                tabMain.TabPages.Add();
                tabMain.TabPages[tabMain.TabPages.Count - 1].Text = strtabPage;
                
                // Image indexes 12 and 14 are the same ones the matching menu items, tree nodes
                // and designer pages use from imageCollection1. Any other caption keeps the
                // default image.
                if (!string.IsNullOrEmpty(strtabPage))
                {
                    switch (strtabPage)
                    {
                        case "Supplier Configurations":
                            tabMain.TabPages[tabMain.TabPages.Count - 1].ImageIndex = 12;
                            break;
                        case "Report Generation":
                            tabMain.TabPages[tabMain.TabPages.Count - 1].ImageIndex = 14;
                            break;
                    }
                }
                // The form is borderless and docked to fill the page, so the embedded screen looks
                // like part of the tab.
                tabMain.TabPages[tabMain.TabPages.Count - 1].Controls.Add(frm);
                tabMain.TabPages[tabMain.TabPages.Count - 1].PageVisible = true;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.Dock = DockStyle.Fill;
                tabMain.SelectedTabPageIndex = tabMain.TabPages.Count - 1;
                tabMain.SelectedTabPage.Focus();
                #endregion
            }
            catch (Exception)
            {
                
                throw;
            }
        }

        private void OpenMaintenance()
        {
            switch (iItemindexMaintenance)
            {
                case 0:
                    DevExpress.XtraTreeList.Nodes.TreeListNode SupplierConfig = treeSystem.FindNodeByID(2);
                    treeSystem.FocusedNode = SupplierConfig;
                    frm = new FrmSupplierConfiguration();
                    LoadTabPage(frm, "Supplier Configurations");
                    break;
            }
        }

        /// <summary>
        /// Runs for the header Close button, which closes the selected page, including
        /// pageSystemView. Example: with pages [system view, Maintenance, Supplier Configurations]
        /// and the last one selected, the Supplier Configurations form is closed and its page
        /// removed, 2 pages remain, index 1 (Maintenance) is selected, and the "Maintenance" node
        /// gets focus.
        /// </summary>
        private void TabpageRemove()
        {
            try
            {
                //Remove the selected page tab
                var Removetab = tabMain.SelectedTabPage;
                // Only the first Form found on the page is closed.
                foreach (Control screen in Removetab.Controls) if (screen is Form form) { form.Close(); break; }
                tabMain.TabPages.Remove(Removetab);

                //Assign the page tab count to the selected page tab 
                int intSelectedTab = tabMain.TabPages.Count;
                // Always selects the last remaining page, not the page that sat next to the one
                // removed.
                tabMain.SelectedTabPageIndex = intSelectedTab - 1;
                // The tree focus returns to the root unless the selected tab's node is focused below.
                treeSystem.FocusedNode = treeSystem.Nodes[0];
                // The caption of the newly selected page is looked up in the tree's cDisplayText
                // column. When no node has that caption, pageSystemView is added back.
                if (tabMain.SelectedTabPage != null)
                {
                    //Focus on the existing tree selected by last tab
                    DevExpress.XtraTreeList.Nodes.TreeListNode node = treeSystem.FindNodeByFieldValue("cDisplayText", tabMain.SelectedTabPage.Text);
                    if (node == null)
                    {
                        tabMain.TabPages.Add(pageSystemView);
                    }
                    else
                    {
                        treeSystem.SetFocusedNode(node);
                    }
                }
                else if(tabMain.SelectedTabPage == null)
                {
                    // Reached when the last page was closed, so the window never stays without a
                    // page.
                    tabMain.TabPages.Add(pageSystemView);
                }
                //Back to the previously selected page
                tabMain.SelectedTabPageIndex = intSelectedTab - 1;
            }
            catch (Exception ex) { Logger.Log(ex, Logger.LogType.Error); MessageBox.Show(ex.Message, ClsCommon.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand); }
        }

        /// <summary>
        /// Shows the System Tree panel only when it is hidden. Both the panel's Visible flag and
        /// the split control's PanelVisibility are set, matching what btnTreeClose_Click clears.
        /// </summary>
        private void barBtnSystemTree_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Load side panel
            if (splitContainerControl1.Panel1.Visible == false)
            {
                splitContainerControl1.Panel1.Visible = true;
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
            }
        }

        private void menuBtnSystemTree_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Load side panel
            if (splitContainerControl1.Panel1.Visible == false)
            {
                splitContainerControl1.Panel1.Visible = true;
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
            }
        }

        
        /// <summary>
        /// Hides Panel1 and gives the whole width to the tab area; barBtnSystemTree_ItemClick and
        /// menuBtnSystemTree_ItemClick reverse this.
        /// </summary>
        private void btnTreeClose_Click(object sender, EventArgs e)
        {
            //Hide the system tree panel
            splitContainerControl1.Panel1.Visible = false;
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
        }
        
        private void btnTreeCollapse_Click(object sender, EventArgs e)
        {
            //Collapse the focused node
            if (treeSystem.FocusedNode != null)
            {
                treeSystem.FocusedNode.Expanded = false;
                btnTreeCollapse.TabStop = false;
            }
        }

        /// <summary>
        /// Expansion takes two clicks: the first opens one level of the focused node, the second
        /// expands its whole subtree.
        /// </summary>
        private void btnTreeExpand_Click(object sender, EventArgs e)
        {
            //Expand the focused node, then all of its children
            try
            {
                if (treeSystem.FocusedNode != null)
                {
                    // Returns early, so a collapsed node is never fully expanded in a single
                    // click.
                    if (treeSystem.FocusedNode.Expanded == false)
                    {
                        treeSystem.FocusedNode.Expanded = true;
                        return;
                    }
                    else if (treeSystem.FocusedNode.Expanded == true && treeSystem.FocusedNode.HasChildren == true)
                    {
                        // Leaf nodes are skipped, since they have no subtree to expand.
                        treeSystem.FocusedNode.ExpandAll();
                    }
                    btnTreeExpand.TabStop = false;
                }
            }
            catch (Exception ex) { Logger.Log(ex, Logger.LogType.Error); MessageBox.Show(ex.Message, ClsCommon.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand); }
        }
        #endregion
    }
}
