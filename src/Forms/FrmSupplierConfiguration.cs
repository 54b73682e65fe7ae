/*
 * Shows the suppliers from ClsSupplier in a grid where only the Contractor column can be edited,
 * and saves the flags of the whole table at once. Save commits the cell being edited, turns every
 * row into one XML element, passes the string to UpdateSupplierDetails and then reloads, so the
 * grid shows what was stored. The grid layout is restored on load and saved on closing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Core.Core.Classes;
using TPARManagement.Classes;

namespace TPARManagement.Forms
{
    /// <summary>
    /// Lists the suppliers and marks which of them are contractors.
    /// </summary>
    public partial class FrmSupplierConfiguration : Form
    {
        #region Variables
        private ClsSupplier oSupplier = new ClsSupplier();
        private const string LayoutFile = "SupplierConfigurationLayout.xml";
        #endregion

        #region Constructor
        public FrmSupplierConfiguration()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        private void FrmSupplierConfiguration_Load(object sender, EventArgs e)
        {
            try
            {
                LoadSuppliers();
                ClsCommon.SaveOrRestoreGridLayout(gridViewSupplier, LayoutFile, Name, false);
            }
            catch (Exception ex) { Logger.Log(ex, Logger.LogType.Error); MessageBox.Show(ex.Message, ClsCommon.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand); }
        }

        private void FrmSupplierConfiguration_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClsCommon.SaveOrRestoreGridLayout(gridViewSupplier, LayoutFile, Name, true);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a cell that is still being edited. Without this, a box ticked just
                // before clicking Save could be left out of the table.
                gridViewSupplier.PostEditor();
                // The cast relies on LoadSuppliers having bound a DataTable. Any other source type
                // throws, and that exception is caught below.
                DataTable dt = (DataTable)gridSupplier.DataSource;
                // One element a supplier: <Supplier DCLink="1" Contractor="1"/>.
                XElement xSuppliers = new XElement("Suppliers", dt.Rows.Cast<DataRow>().Select(dr => new XElement("Supplier",
                    new XAttribute("DCLink", dr["DCLink"]),
                    new XAttribute("Contractor", true.Equals(dr["Contractor"]) ? 1 : 0))));
                // Every row is sent, changed or not. true.Equals gives 1 only for a boxed true, so
                // false and DBNull both become Contractor="0". If this call throws, the success
                // message and the reload are skipped and the edits stay on screen.
                oSupplier.UpdateSupplierDetails(xSuppliers.ToString());
                MessageBox.Show("Supplier configurations saved successfully.", ClsCommon.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                LoadSuppliers();
            }
            catch (Exception ex) { Logger.Log(ex, Logger.LogType.Error); MessageBox.Show(ex.Message, ClsCommon.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand); }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                ClsCommon.ShowPrintPreview(gridSupplier, gridViewSupplier);
            }
            catch (Exception ex) { Logger.Log(ex, Logger.LogType.Error); MessageBox.Show(ex.Message, ClsCommon.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand); }
        }
        #endregion

        #region Functions
        private void LoadSuppliers()
        {
            // Binds a newly fetched table, which replaces any unsaved edits.
            gridSupplier.DataSource = oSupplier.GetSupplierDetails();
        }
        #endregion
    }
}
