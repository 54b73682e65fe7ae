/*
 * Reads the whole upgrade script, splits it into batches, and runs each non-empty batch in order
 * on one connection built from the shared connection string, so that string must be set before
 * Upgrade is clicked. The first failing batch stops the run and is logged and shown, and the
 * batches that already ran are not rolled back by this code.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Core.Core.Classes;

namespace Core.Core.Data.SQL
{
    /// <summary>
    /// Upgrades the company database by running the upgrade script batch by batch; the batches
    /// are separated by lines that hold GO alone.
    /// </summary>
    public partial class frmUpgradeDatabase : Form
    {
        private readonly string ScriptPath;

        public frmUpgradeDatabase(string applicationName, string server, string database, string fromVersion, string toVersion, string scriptPath)
        {
            InitializeComponent();
            ScriptPath = scriptPath;
            Text = applicationName + " - Upgrade Database";
            lblDetails.Text = string.Format("Server:\t\t{0}\nDatabase:\t{1}\nFrom version:\t{2}\nTo version:\t{3}", server, database, fromVersion, toVersion);
        }

        /// <summary>
        /// True only when every batch of the script ran.
        /// </summary>
        public bool IsSucceed { get; private set; }

        public Image imgUpgradeDB
        {
            get { return picUpgradeDB.Image; }
            set { picUpgradeDB.Image = value; }
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                string script = File.ReadAllText(ScriptPath);
                using (SqlConnection con = new SqlConnection(ClsCommonCodeLibrary.ConnectionString))
                {
                    con.Open();
                    // Multiline makes ^ and $ match at each line, so "CREATE TABLE A\nGO\nSELECT
                    // 1" splits into two batches. A lowercase "go" also splits, but "GO 5" does
                    // not, because only spaces may follow GO.
                    foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    {
                        // Skips empty pieces, such as the one left after a trailing GO.
                        if (batch.Trim().Length > 0)
                            new SqlCommand(batch, con).ExecuteNonQuery();
                    }
                }
                // Reached only after every batch has run.
                IsSucceed = true;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Logger.LogType.Error);
                MessageBox.Show("The database upgrade failed:\n" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The cursor is restored after both success and failure.
                Cursor = Cursors.Default;
            }
        }
    }
}
