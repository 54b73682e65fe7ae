/*
 * Lists the Database elements from an XML file kept beside the script, and on OK looks up the
 * agent name and password in the chosen company database. A match fills the read-only properties
 * and closes the dialog with OK. The "..." button opens the settings dialog on the same file and
 * reloads the list when it returns OK. The list of elements and the combo box items are filled in
 * the same order, and sign-in picks the element by the combo's index.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Core.Core.Classes;

namespace Core.Core.Data.SQL
{
    /// <summary>
    /// Signs an agent in to a company database chosen from the list kept in the databases file.
    /// The connection properties are filled only by a successful sign-in.
    /// </summary>
    public partial class frmEvolutionLogin : Form
    {
        private readonly string DatabasesFile;
        /// <summary>
        /// Element i here is the database shown as combo item i.
        /// </summary>
        private List<XElement> lstDatabases = new List<XElement>();

        public frmEvolutionLogin(string fileName, string scriptPath)
        {
            InitializeComponent();
            DatabasesFile = scriptPath.Substring(0, scriptPath.LastIndexOfAny(new[] { '\\', '/' }) + 1) + fileName;
            LoadDatabases();
        }

        #region Properties
        public string ApplicationName { get; set; }
        public string ConnectionString_CompanyDB { get; private set; }
        public string DatabaseName { get; private set; }
        public string ServerName { get; private set; }
        public string UserName { get; private set; }
        /// <summary>
        /// Holds whatever the lookup query returned for the agent.
        /// </summary>
        public object UserID { get; private set; }

        public string FormTitle
        {
            get { return Text; }
            set { Text = value; }
        }

        public Image FormImage
        {
            get { return picEvoLogin.Image; }
            set { picEvoLogin.Image = value; }
        }

        public Image FormDBSettingImage
        {
            get { return btnDBSettings.Image; }
            set { btnDBSettings.Image = value; }
        }
        #endregion

        private void LoadDatabases()
        {
            // A missing file gives an empty list; child elements not named Database are ignored.
            lstDatabases = File.Exists(DatabasesFile) ? XElement.Load(DatabasesFile).Elements("Database").ToList() : new List<XElement>();
            cmbDatabase.Items.Clear();
            foreach (XElement db in lstDatabases)
                cmbDatabase.Items.Add(string.Format("{0} ({1})", (string)db.Attribute("Name"), (string)db.Attribute("Server")));
            // The last entry is selected, which is the one just added, because the settings dialog
            // appends.
            if (cmbDatabase.Items.Count > 0)
                cmbDatabase.SelectedIndex = cmbDatabase.Items.Count - 1;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when the list is empty.
                if (cmbDatabase.SelectedIndex < 0)
                {
                    MessageBox.Show("Please select a company database.", FormTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (txtUsername.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("Please enter the agent name.", FormTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                XElement db = lstDatabases[cmbDatabase.SelectedIndex];
                string connectionString = ConnectionStringOf(db);
                object agentId;
                using (SqlConnection con = new SqlConnection(connectionString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT idAgents FROM _rtblAgents WHERE cAgentName = @Name AND cPassword = @Password", con);
                    cmd.Parameters.AddWithValue("@Name", txtUsername.Text.Trim());
                    cmd.Parameters.AddWithValue("@Password", txtPassword.Text);
                    con.Open();
                    // ExecuteScalar gives null when no row matches, or the first row's idAgents
                    // when several match.
                    agentId = cmd.ExecuteScalar();
                }
                if (agentId == null)
                {
                    MessageBox.Show("Invalid agent name or password.", FormTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // These properties are set only here, so after a failed or cancelled sign-in they
                // keep their earlier values, which start as null.
                ConnectionString_CompanyDB = connectionString;
                DatabaseName = (string)db.Attribute("Name");
                ServerName = (string)db.Attribute("Server");
                UserName = txtUsername.Text.Trim();
                UserID = agentId;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Connection or query errors, such as an unreachable server, are logged and shown,
                // and the dialog stays open.
                Logger.Log(ex, Logger.LogType.Error);
                MessageBox.Show(ex.Message, FormTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared with the settings form so that the connection test and sign-in build the same
        /// string from the element's Server, Name, User and Password attributes.
        /// </summary>
        internal static string ConnectionStringOf(XElement db)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = (string)db.Attribute("Server");
            builder.InitialCatalog = (string)db.Attribute("Name");
            builder.UserID = (string)db.Attribute("User");
            builder.Password = (string)db.Attribute("Password");
            return builder.ConnectionString;
        }

        private void btnDBSettings_Click(object sender, EventArgs e)
        {
            // The settings dialog gets the same path, so it writes to the file this form reads.
            using (frmDatabaseSettings frm = new frmDatabaseSettings(DatabasesFile))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                    LoadDatabases();
            }
        }
    }
}
