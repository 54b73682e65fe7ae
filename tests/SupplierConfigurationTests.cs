/*
 * Checks that FrmSupplierConfiguration saves Contractor flags and keeps its grid layout. The flags
 * are set on the grid's DataTable, saved with the Save button and read back through
 * ClsSupplier.GetSupplierDetails. The layout test widens a column, closes the form and checks a
 * new form opens with the same width.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using TPARManagement.Classes;
using TPARManagement.Forms;
using Xunit;

namespace Tests
{
    public class SupplierConfigurationTests
    {
        private static GridControl Grid(Form form)
        {
            return (GridControl)form.Controls.Find("gridSupplier", true)[0];
        }

        private static void TickAndSave(Form form, params bool[] flags)
        {
            DataTable dt = (DataTable)Grid(form).DataSource;
            // Flags go onto the first rows in grid order; rows past the array keep their current
            // value.
            for (int i = 0; i < flags.Length; i++) dt.Rows[i]["Contractor"] = flags[i];
            using (Dialogs dialogs = new Dialogs(null))
            {
                ((Button)form.Controls.Find("btnSave", true)[0]).PerformClick();
                Assert.Equal(new[] { "Supplier configurations saved successfully." }, dialogs.Messages);
            }
        }

        private static bool[] Flags()
        {
            // Reads the flags in GetSupplierDetails' row order, which the assertions take to match
            // the grid's; the sample holds four rows.
            return new ClsSupplier().GetSupplierDetails().Rows.Cast<DataRow>().Select(r => (bool)r["Contractor"]).ToArray();
        }

        [Fact]
        public void SavedFlags_AreReadBackByGetSupplierDetails()
        {
            Db.Ready();
            // Every flag starts false, so each expected array shows only what the saves changed.
            Db.Exec("UPDATE Vendor SET ulAPContractor = false");
            // One pooled connection: a save that kept its connection open would starve the next read.
            ClsCommon.ConnectionString_CompanyDB = Db.ConnectionString + ";Max Pool Size=1;Connect Timeout=3";
            FrmSupplierConfiguration form = new FrmSupplierConfiguration();
            form.Show();
            TickAndSave(form, true, true);
            Assert.Equal(new[] { true, true, false, false }, Flags());
            // Only row 0 is cleared; row 1 keeps the true from the first save.
            TickAndSave(form, false);
            Assert.Equal(new[] { false, true, false, false }, Flags());
            form.Close();
        }

        [Fact]
        public void ClosingTheScreen_SavesItsGridLayout_AndOpeningItAgainRestoresIt()
        {
            Db.Ready();
            FrmSupplierConfiguration form = new FrmSupplierConfiguration();
            form.Show();
            Grid(form).Columns[1].Width = 321;
            form.Close();
            // The file goes into the test folder that Db.Ready set as ClsCommon.Path, which the
            // second form reads when it opens.
            Assert.True(File.Exists(Path.Combine(ClsCommon.Path, "SupplierConfigurationLayout.xml")));

            FrmSupplierConfiguration again = new FrmSupplierConfiguration();
            again.Show();
            Assert.Equal(321, Grid(again).Columns[1].Width);
            again.Close();
        }
    }
}
