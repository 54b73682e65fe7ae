/*
 * Runs start-up through ClsCommon.StartApplication, with a Dialogs callback answering every form.
 * The first run enters database settings, fails and then passes sign-in, and upgrades because the
 * version table was dropped; the second run goes straight to the main window. Further tests check
 * ManageEvolutionTree's table and version lookups, and that a failing upgrade batch is shown,
 * logged and leaves IsSucceed false. CloseMain records the status captions and closes the main
 * window, after which the test's assertions run.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Core.Core.Classes;
using Core.Core.Controls.Classes;
using Core.Core.Data.SQL;
using DevExpress.XtraBars;
using TPARManagement;
using TPARManagement.Classes;
using Xunit;

namespace Tests
{
    public class StartupTests
    {
        private static string Caption(FrmMain main, string item)
        {
            return ((BarItem)typeof(FrmMain).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).Caption;
        }

        private static bool CloseMain(Form form, ref string status)
        {
            FrmMain main = form as FrmMain;
            if (main == null) return false;
            // Joins the database, server and agent captions with "|"; the first run expects the
            // catalog and data source from Db.ConnectionString and the agent who signed in.
            status = Caption(main, "lblDatabase") + "|" + Caption(main, "lblServer") + "|" + Caption(main, "lblAgent");
            main.bIsLogOff = true;
            // The close is queued through BeginInvoke so that it runs from the message loop after
            // the timer callback has returned.
            main.BeginInvoke((MethodInvoker)main.Close);
            return true;
        }

        [Fact]
        public void StartApplication_AddsTheDatabase_SignsIn_UpgradesAFreshDatabase_ThenStartsWithoutAsking()
        {
            Db.UsePath();
            // Dropping the version table makes the database look never upgraded, and
            // NullifyObjects clears ClsCommon's state so StartApplication begins from nothing.
            Db.Exec("DROP TABLE IF EXISTS _etblApplicationVersion");
            ClsCommon.NullifyObjects();
            int logins = 0;
            string status = null;
            using (Dialogs dialogs = new Dialogs(f =>
            {
                if (f is frmDatabaseSettings)
                {
                    Dialogs.Set(f, "txtDatabase", "tparsample");
                    Dialogs.Set(f, "txtLogin", "tpar");
                    Dialogs.Set(f, "txtPassword", "tpar");
                    Dialogs.Click(f, "btnSave");
                    return true;
                }
                if (f is frmEvolutionLogin)
                {
                    logins++;
                    // The first login form opens database settings and returns false, so the same
                    // form is handled again once settings close; the second try uses a wrong
                    // password, and only the third, correct one returns true.
                    if (logins == 1) { Dialogs.Click(f, "btnDBSettings"); return false; }
                    Dialogs.Set(f, "txtUsername", "Admin");
                    Dialogs.Set(f, "txtPassword", logins == 2 ? "wrong" : "admin");
                    Dialogs.Click(f, "btnLogin");
                    return logins == 3;
                }
                if (f is frmUpgradeDatabase) { Dialogs.Click(f, "btnUpgrade"); return true; }
                return CloseMain(f, ref status);
            }, "OK", "Yes"))
            {
                ClsCommon.StartApplication();
                Assert.Equal(new[] { "Invalid agent name or password.", "Database requires upgrading to the latest\nversion.\n\nWould you like to upgrade it now?" }, dialogs.Messages);
            }
            Assert.Equal("tparsample|127.0.0.1,1433|Admin", status);
            Assert.Equal(1, ClsCommon.UserID);
            // After the upgrade the version stored for ClsCommon.AppCode must read "686".
            Assert.Equal("686", new ManageEvolutionTree().getDatabaseVersion(ClsCommon.AppCode));

            // Equal versions: straight to the main window.
            ClsCommon.NullifyObjects();
            status = null;
            using (Dialogs dialogs = new Dialogs(f =>
            {
                if (f is frmEvolutionLogin)
                {
                    Dialogs.Set(f, "txtUsername", "Admin");
                    Dialogs.Set(f, "txtPassword", "admin");
                    Dialogs.Click(f, "btnLogin");
                    return true;
                }
                return CloseMain(f, ref status);
            }))
            {
                ClsCommon.StartApplication();
                Assert.Empty(dialogs.Messages);
            }
            Assert.NotNull(status);
        }

        [Fact]
        public void VersionTable_IsReportedMissing_AndAnApplicationWithoutVersionGetsNone()
        {
            Db.Ready();
            ManageEvolutionTree tree = new ManageEvolutionTree();
            // IsTablePresent gives a non-empty result while the version table exists and "" once
            // it is dropped; an unknown application code gives "".
            Assert.NotEqual("", tree.IsTablePresent());
            Assert.Equal("", tree.getDatabaseVersion("NONE"));
            Db.Exec("DROP TABLE _etblApplicationVersion");
            Assert.Equal("", tree.IsTablePresent());
        }

        [Fact]
        public void AFailingBatch_LeavesTheUpgradeUnsucceeded_AndIsLogged()
        {
            Db.Ready();
            string script = Path.Combine(ClsCommon.Path, "Broken.sql");
            // GO separates the two batches; the first succeeds and the second queries a missing
            // table.
            File.WriteAllText(script, "CREATE TABLE IF NOT EXISTS _tparprobe (id int)\nGO\nSELECT * FROM no_such_table\nGO\n");
            frmUpgradeDatabase upgrade = new frmUpgradeDatabase("TPAR", "", "", "1", "2", script);
            int shown = 0;
            // The first form offered is the upgrade form, so btnUpgrade is clicked; the next offer
            // clicks btnCancel and returns true; the error box is answered with its first button.
            using (Dialogs dialogs = new Dialogs(f => { Dialogs.Click(f, ++shown == 1 ? "btnUpgrade" : "btnCancel"); return shown == 2; }))
            {
                upgrade.ShowDialog();
                Assert.Contains("no_such_table", Assert.Single(dialogs.Messages));
            }
            Assert.False(upgrade.IsSucceed);
            Assert.Contains("no_such_table", File.ReadAllText(Logger.LogFile));
        }
    }
}
