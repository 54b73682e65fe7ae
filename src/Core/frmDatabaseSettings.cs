/*
 * Builds a Database element from the four text boxes, tests it by opening a connection, and only
 * then appends it to the databases file, creating a Databases root when the file does not exist
 * yet. Any failure is logged and shown, and the dialog stays open.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Core.Core.Classes;

namespace Core.Core.Data.SQL
{
    /// <summary>
    /// Adds a company database to the databases file once a connection to it succeeds.
    /// </summary>
    public partial class frmDatabaseSettings : Form
    {
        private readonly string DatabasesFile;

        public frmDatabaseSettings(string databasesFile)
        {
            InitializeComponent();
            DatabasesFile = databasesFile;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The password is kept untrimmed, so leading or trailing spaces stay part of it,
                // while the other three values are trimmed.
                XElement db = new XElement("Database",
                    new XAttribute("Server", txtServer.Text.Trim()),
                    new XAttribute("Name", txtDatabase.Text.Trim()),
                    new XAttribute("User", txtLogin.Text.Trim()),
                    new XAttribute("Password", txtPassword.Text));
                // The connection string comes from the login form's builder, so the test uses
                // exactly the string a later sign-in will use.
                using (SqlConnection con = new SqlConnection(frmEvolutionLogin.ConnectionStringOf(db)))
                {
                    con.Open();
                }
                // The file is read again at each save, and identical details saved twice become
                // two elements.
                XElement root = File.Exists(DatabasesFile) ? XElement.Load(DatabasesFile) : new XElement("Databases");
                root.Add(db);
                root.Save(DatabasesFile);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Logger.LogType.Error);
                MessageBox.Show("Could not connect to the database:\n" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
