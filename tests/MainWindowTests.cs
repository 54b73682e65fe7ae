/*
 * Drives the main window against a database readied by Db.Ready. It opens tabs from the ribbon
 * menu and the system tree, checks that an open screen's tab is reused, and closes tabs with the
 * close button. It also checks that closing the supplier screen writes its grid layout file and
 * that the tree panel hides and shows. Private members of FrmMain are reached by reflection, and a
 * Dialogs with no form handler records any message box so the test can assert that none appeared.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using TPARManagement;
using TPARManagement.Classes;
using Xunit;

namespace Tests
{
    public class MainWindowTests
    {
        private static T Field<T>(FrmMain main, string name)
        {
            // GetField returns null for a name that FrmMain lacks, so a misspelt name fails the
            // test with a NullReferenceException rather than an assertion.
            return (T)typeof(FrmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        private static void ClickNode(TreeList tree, int id)
        {
            tree.FocusedNode = tree.FindNodeByID(id);
            // OnClick is protected on Control, so it is invoked by reflection to raise the tree's
            // Click event with the wanted node already focused.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] { EventArgs.Empty });
        }

        private static string[] Tabs(FrmMain main)
        {
            // Returns the captions in page order, so that each assertion checks both which tabs
            // are open and their order.
            return Enumerable.Range(0, main.tabMain.TabPages.Count).Select(i => main.tabMain.TabPages[i].Text).ToArray();
        }

        [Fact]
        public void MenusTreeAndCloseButton_OpenReuseAndCloseTabs_AndTheTreePanelHidesAndShows()
        {
            Db.Ready();
            FrmMain main = new FrmMain();
            using (Dialogs dialogs = new Dialogs(null))
            {
                main.Show();
                Assert.Equal(new[] { "TPAR Management" }, Tabs(main));

                BarItem supplierMenu = Field<BarItem>(main, "menuBtnSupplierConfig");
                supplierMenu.PerformClick();
                TreeList tree = Field<TreeList>(main, "treeSystem");
                // Node 1 opens a tab captioned Maintenance and selects it; the close button must
                // then remove only that tab and leave the supplier tab from the menu open.
                ClickNode(tree, 1);
                Assert.Equal("Maintenance", main.tabMain.SelectedTabPage.Text);
                // The close button sits beside tabMain in its parent, not inside it, and is picked
                // out by its caption "x".
                Button close = main.tabMain.Parent.Controls.OfType<Button>().Single(b => b.Text == "x");
                close.PerformClick();
                Assert.Equal(new[] { "TPAR Management", "Supplier Configurations" }, Tabs(main));
                // The supplier screen is hosted as a Form inside tab page 1; it is kept so later
                // steps can check that closing another tab did not dispose it.
                Form supplier = main.tabMain.TabPages[1].Controls.OfType<Form>().Single();
                Assert.False(supplier.IsDisposed);

                main.tabMain.SelectedTabPageIndex = 0;
                // Clicking the menu while its tab exists selects that tab; the assertion at 168
                // shows no second supplier tab was added.
                supplierMenu.PerformClick();
                Assert.Equal("Supplier Configurations", main.tabMain.SelectedTabPage.Text);
                ClickNode(tree, 4);
                Assert.Equal(new[] { "TPAR Management", "Supplier Configurations", "Report Generation" }, Tabs(main));

                // Closing the supplier tab with a column widened to 321 must write that width into
                // SupplierConfigurationLayout.xml; Db.Ready gave ClsCommon.Path a fresh folder, so
                // the file can only come from this close.
                main.tabMain.SelectedTabPageIndex = 1;
                ((DataGridView)supplier.Controls.Find("gridSupplier", true)[0]).Columns[1].Width = 321;
                close.PerformClick();
                Assert.Equal(new[] { "TPAR Management", "Report Generation" }, Tabs(main));
                Assert.Contains("Width=\"321\"", File.ReadAllText(Path.Combine(ClsCommon.Path, "SupplierConfigurationLayout.xml")));
                // Report Generation shifts to index 1 once the supplier tab is gone, and its
                // hosted form must still be shown.
                Assert.True(main.tabMain.TabPages[1].Controls.OfType<Form>().Single().Visible);
                Assert.Empty(dialogs.Messages);

                SplitContainerControl split = Field<SplitContainerControl>(main, "splitContainerControl1");
                Field<SimpleButton>(main, "btnTreeClose").PerformClick();
                Assert.False(split.Panel1.Visible);
                Field<BarItem>(main, "menuBtnSystemTree").PerformClick();
                Assert.True(split.Panel1.Visible);
            }
            // bIsLogOff is set before Close, as StartupTests also does when it closes the main
            // window.
            main.bIsLogOff = true;
            main.Close();
        }
    }
}
