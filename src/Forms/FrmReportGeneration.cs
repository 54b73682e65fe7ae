/*
 * A form for choosing a period and transaction codes, loading the matching payee rows, printing
 * them and writing the report file. Every step goes through one ClsReportGeneration object. On
 * load the form fills in default dates and the payer details, binds the code list and the grid,
 * and restores the grid layout. btnLoad_Click copies the filters onto the helper and rebinds the
 * new payee table; btnGenerate_Click then asks that same helper for the file. The layout file read
 * on load is written back on closing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Core.Core.Classes;
using TPARManagement.Classes;

namespace TPARManagement.Forms
{
    /// <summary>
    /// Collects the contractor payments of a period and writes the yearly report file.
    /// </summary>
    public partial class FrmReportGeneration : Form
    {
        #region Variables
        /// <summary>
        /// Kept for the form's life, so the filters and the dtPayee set in btnLoad_Click are still
        /// on this object when GenerateTextFile is called on it later.
        /// </summary>
        private ClsReportGeneration oReportGeneration = new ClsReportGeneration();
        /// <summary>
        /// The same name is used to restore the layout on load and to save it on closing, so each
        /// session starts from the layout the last one left.
        /// </summary>
        private const string LayoutFile = "ReportGenerationLayout.xml";
        #endregion

        #region Constructor
        public FrmReportGeneration()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        private void FrmReportGeneration_Load(object sender, EventArgs e)
        {
            // If any step fails, it is logged and shown and the later steps are skipped; for
            // example, a failure in LoadPayer leaves the code list and the grid unbound.
            try
            {
                // The last financial year that has ended: 1 July to 30 June.
                int iYear = DateTime.Today.Month > 6 ? DateTime.Today.Year : DateTime.Today.Year - 1;
                // In March of year Y the month is not above 6, so iYear is Y-1 and the range is 1
                // July Y-2 to 30 June Y-1; in August it is 1 July Y-1 to 30 June Y.
                dtFrom.Value = new DateTime(iYear - 1, 7, 1);
                dtTo.Value = new DateTime(iYear, 6, 30);

                LoadPayer();
                chkLstTrCodes.DataSource = oReportGeneration.GetTrCodes(string.Empty);
                chkLstTrCodes.DisplayMember = "Code";
                // btnLoad_Click reads this same idTrCodes column from each ticked DataRowView, so
                // the code table must carry it.
                chkLstTrCodes.ValueMember = "idTrCodes";
                gridPayee.DataSource = oReportGeneration.dtPayee;
                // false restores the layout that the true call in FrmReportGeneration_FormClosing
                // saved.
                ClsCommon.SaveOrRestoreGridLayout(gridViewPayee, LayoutFile, Name, false);
            }
            catch (Exception ex) { Logger.Log(ex, Logger.LogType.Error); MessageBox.Show(ex.Message, ClsCommon.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand); }
        }

        private void FrmReportGeneration_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClsCommon.SaveOrRestoreGridLayout(gridViewPayee, LayoutFile, Name, true);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // Date drops the time of day, so both ends are passed as midnight of the chosen
                // days.
                oReportGeneration.Fromdate = dtFrom.Value.Date;
                oReportGeneration.Todate = dtTo.Value.Date;
                // The ticked transaction code ids, joined with commas.
                oReportGeneration.TrCodeIds = string.Join(",", chkLstTrCodes.CheckedItems.Cast<DataRowView>().Select(drv => Convert.ToString(drv["idTrCodes"])));
                // TrCodeIds is an empty string when no code is ticked. The returned table replaces
                // dtPayee, and the grid is bound again because it still points at the previous
                // table.
                oReportGeneration.dtPayee = oReportGeneration.GetVendorDetails();
                gridPayee.DataSource = oReportGeneration.dtPayee;
            }
            catch (Exception ex) { Logger.Log(ex, Logger.LogType.Error); MessageBox.Show(ex.Message, ClsCommon.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand); }
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                string strFile = oReportGeneration.GenerateTextFile();
                // A null or empty path counts as no file written.
                if (!string.IsNullOrEmpty(strFile))
                    MessageBox.Show("The report file was saved to:\n" + strFile, ClsCommon.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show("No report file was written.", ClsCommon.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex) { Logger.Log(ex, Logger.LogType.Error); MessageBox.Show(ex.Message, ClsCommon.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand); }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                ClsCommon.ShowPrintPreview(gridPayee, gridViewPayee);
            }
            catch (Exception ex) { Logger.Log(ex, Logger.LogType.Error); MessageBox.Show(ex.Message, ClsCommon.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand); }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Shows the company's details, with its states and countries named.
        /// </summary>
        private void LoadPayer()
        {
            // Only the first entity row is shown. An empty table leaves txtPayer as it was.
            DataTable dtEntity = oReportGeneration.GetEntityDetails();
            if (dtEntity.Rows.Count == 0)
                return;
            DataRow dr = dtEntity.Rows[0];
            DataTable dtStates = oReportGeneration.GetStates();
            DataTable dtCountries = oReportGeneration.GetCountry();
            // object.Equals compares the boxed values, so the key column and the id must be of the
            // same type: an int key never matches a long id. When no row matches, the lookup gives
            // null, which concatenates as nothing and leaves an empty gap in the line.
            Func<DataTable, string, string, object, string> lookup = (dt, key, column, id) =>
                dt.Rows.Cast<DataRow>().Where(r => Equals(r[key], id)).Select(r => Convert.ToString(r[column])).FirstOrDefault();
            // Fields holding DBNull also concatenate as empty text, so a missing telephone gives
            // "Contact: name, " with nothing after the comma.
            txtPayer.Text = string.Join(Environment.NewLine, new[]
            {
                "ABN: " + dr["TaxNumber"],
                "Name: " + dr["Name"],
                "Contact: " + dr["ContactPerson"] + ", " + dr["Telephone"],
                "Address: " + dr["PhAddress1"] + " " + dr["PhAddress2"] + ", " + dr["Town1"] + " " + lookup(dtStates, "idState", "cCode", dr["iPhStateID"]) + " " + dr["PhPostalCode"],
                "Country: " + lookup(dtCountries, "idCountry", "cCountryName", dr["iPhCountryID"])
            });
        }
        #endregion
    }
}
