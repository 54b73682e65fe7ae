/*
 * Holds the process-wide settings and session values for the application and drives its start-up.
 * StartApplication shows the login dialog and copies the chosen connection and user details into
 * the static fields. It then compares the database's stored version with Ver_DB before opening the
 * main form. If the version table is missing or the stored version is lower, the user may run the
 * upgrade form, and declining or a failed upgrade kills the process; a higher stored version also
 * ends it. The other helpers create the settings XML under Path, save and restore grid layouts
 * there, show a grid print preview and clear the two form references held by ClsUIHelper.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
namespace TPARManagement.Classes
{
    public class ClsCommon
    {
        /// <summary>
        /// Shared data folder for all users of the machine; every file this class reads or writes
        /// (settings, script, grid layouts) is built from this root.
        /// </summary>
        public static string Path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TPAR Management";
        #region String Constants
        /// <summary>
        /// Begins with a backslash so it is appended to Path with no separator, unlike AppSettings,
        /// which needs one added at each use.
        /// </summary>
        public static string DBScriptFileName = @"\Script.sql";
        public static string AppSettings = "AppSetting.xml";
        public static string ApplicationName = "TPAR Management";
        /// <summary>
        /// These session fields stay empty until a successful login in StartApplication copies
        /// values into them from the login screen.
        /// </summary>
        public static string ConnectionString_CompanyDB = string.Empty;
        public static string DBName = string.Empty;
        public static string DBServerName = string.Empty;
        public static string DBUname = string.Empty;
        public static string LoginBY = string.Empty;
        public static string CompanyName = string.Empty;
        public static string Filename = "Databases.xml";
        public static bool IsAdmin = false;
        public static string AgentName = string.Empty;
        public static object UserID;
        /// <summary>
        /// Schema version this build expects; StartApplication parses both it and the stored
        /// database version as integers and compares them.
        /// </summary>
        public static string Ver_DB = "686";
        public static string AppCode = "TPAR";
        /// <summary>
        /// Read once from the running assembly's version metadata when the class is first used.
        /// </summary>
        public static string Version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        #endregion

        /// <summary>
        /// Runs the whole start-up sequence and returns only after the main form closes, the login
        /// yields no connection, or an error message has been shown.
        /// </summary>
        internal static void StartApplication()
        {
            try
            {
                // Used below both to check for the version table and to read the stored version
                // for AppCode.
                Core.Core.Controls.Classes.ManageEvolutionTree oEvoTree = new Core.Core.Controls.Classes.ManageEvolutionTree();

                //// clear all values
                ClsUIHelper.ObjLoginScreen.txtUsername.Text = string.Empty;
                ClsUIHelper.ObjLoginScreen.txtPassword.Text = string.Empty;
                ClsUIHelper.ObjLoginScreen.picEvoLogin.Image = null;

                // The login screen gets its name, images and icon before it is shown modally, and
                // ShowDialog blocks until the user finishes with it.
                ClsUIHelper.ObjLoginScreen.ApplicationName = ApplicationName;

                ClsUIHelper.ObjLoginScreen.FormImage = Properties.Resources.Login;
                ClsUIHelper.ObjLoginScreen.FormDBSettingImage = Properties.Resources.Locate;
                ClsUIHelper.ObjLoginScreen.Icon = Properties.Resources.Application;
                ClsUIHelper.ObjLoginScreen.FormTitle = ApplicationName;
                ClsUIHelper.ObjLoginScreen.ShowDialog();


                // An empty connection string means the login did not produce a connection, so the
                // application exits instead of continuing.
                if (!string.IsNullOrEmpty(ClsUIHelper.ObjLoginScreen.ConnectionString_CompanyDB))
                {
                    try
                    {
                        ConnectionString_CompanyDB = ClsUIHelper.ObjLoginScreen.ConnectionString_CompanyDB;                     
                        DBName = ClsUIHelper.ObjLoginScreen.DatabaseName;
                        DBServerName = ClsUIHelper.ObjLoginScreen.ServerName;
                        DBUname = ClsUIHelper.ObjLoginScreen.UserName;
                        LoginBY = ClsUIHelper.ObjLoginScreen.UserName;
                        ClsCommon.UserID = ClsUIHelper.ObjLoginScreen.UserID;
                        ClsCommon.AgentName = ClsUIHelper.ObjLoginScreen.UserName;
                        // Also handed to the shared code library so database calls made there use
                        // the same company database.
                        Core.Core.Classes.ClsCommonCodeLibrary.ConnectionString = ConnectionString_CompanyDB;

                        // Path has no trailing separator and DBScriptFileName starts with one,
                        // giving Path\Script.sql.
                        string FileScriptPath = Path + DBScriptFileName;

                        string istablepresent = oEvoTree.IsTablePresent();
                        // An empty result is taken as the version table being absent; the upgrade
                        // form is then given "--" as the starting version instead of a number.
                        if (istablepresent == "")
                        {
                            DialogResult dResult = MessageBox.Show("Database requires upgrading to the latest\nversion.\n\nWould you like to upgrade it now?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                            if (dResult == DialogResult.Yes)
                            {
                                // Call upgrade form
                                Core.Core.Data.SQL.frmUpgradeDatabase oDBUpgrade_Scripts = new Core.Core.Data.SQL.frmUpgradeDatabase(ApplicationName, DBServerName.ToUpper(), DBName.ToUpper(), "--", ClsCommon.Ver_DB, FileScriptPath);
                                oDBUpgrade_Scripts.imgUpgradeDB = Properties.Resources.Locate;
                                oDBUpgrade_Scripts.ShowDialog();
                                if (!(oDBUpgrade_Scripts.IsSucceed))
                                {
                                    MessageBox.Show("You will not be able to access this data until the\ndatabase has been upgraded.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
                                    // Killing the current process ends it at once, so the main
                                    // form further down is never reached on this path.
                                    currentProcess.Kill();
                                }
                            }
                            else
                            {
                                MessageBox.Show("You will not be able to access this data until the\ndatabase has been upgraded.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
                                currentProcess.Kill();
                            }
                        }
                        else
                        {
                            // Get the database version
                            string dbversion = oEvoTree.getDatabaseVersion(ClsCommon.AppCode);
                            // A missing version is treated as 0, so any positive Ver_DB forces the
                            // upgrade prompt.
                            if (dbversion == "")
                                dbversion = "0";
                            // Example: a stored "680" against Ver_DB "686" asks to upgrade, "690"
                            // falls to the later-version branch, and "686" goes straight to the
                            // main form. A non-numeric value makes Convert.ToInt32 throw, which
                            // reaches the outer catch and is shown as a message.
                            if (Convert.ToInt32(dbversion) < Convert.ToInt32(ClsCommon.Ver_DB))
                            {
                                DialogResult dResult = MessageBox.Show("Database requires upgrading to the latest\nversion.\n\nWould you like to upgrade it now?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                if (dResult == DialogResult.Yes)
                                {
                                    // The 0 substituted above is turned back into an empty string
                                    // so the upgrade form receives the version as it was read.
                                    if (dbversion == "0")
                                        dbversion = "";

                                    // Call upgrade form
                                    Core.Core.Data.SQL.frmUpgradeDatabase oDBUpgrade_Scripts = new Core.Core.Data.SQL.frmUpgradeDatabase(ApplicationName, DBServerName.ToUpper(), DBName.ToUpper(), dbversion, ClsCommon.Ver_DB, FileScriptPath);
                                    oDBUpgrade_Scripts.imgUpgradeDB = Properties.Resources.Locate;
                                    oDBUpgrade_Scripts.ShowDialog();
                                    if (!(oDBUpgrade_Scripts.IsSucceed))
                                    {
                                        MessageBox.Show("You will not be able to access this data until the\ndatabase has been upgraded.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
                                        currentProcess.Kill();
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("You will not be able to access this data until the\ndatabase has been upgraded.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
                                    currentProcess.Kill();
                                }
                            }
                            else if (Convert.ToInt32(dbversion) > Convert.ToInt32(ClsCommon.Ver_DB))
                            {
                                MessageBox.Show(ApplicationName + " database was created by a later version\nthan you are currently running!\n\nYou need to upgrade your version of " + ApplicationName + "\nbefore opening this database.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
                                currentProcess.Kill();
                            }
                        }

                        // Reached when the versions match or an upgrade succeeded; blocks until
                        // the main form closes.
                        ClsUIHelper.FrmMain.ShowDialog();
                    }
                    catch
                    {
                        // Rethrown so the outer handler shows the error text to the user.
                        throw;
                    }
                }
                else
                {
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                // Any error in the start-up sequence, including the rethrown one, ends up here as
                // a message box, after which the method returns normally.
                MessageBox.Show(ex.Message, ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Create the application settings file if it does not exist yet.
        public static void CreateAppSettingsFile()
        {
            try
            {
                // An existing settings file is left untouched; only a missing one is created.
                if (!File.Exists(Path + "\\" + AppSettings))
                {
                    string strFileContents = @"<?xml version=""1.0"" encoding=""utf-8"" ?>
                    <configuration>
                      <appSettings>
                        <add key=""ConnectionString_CompanyDB"" value=""""/>
                        <add key=""ConnectionString_CommonDB"" value=""""/>
                      </appSettings>  
                    </configuration>
                    ";

                    // AppendAllText creates the file when it is absent. Any error, such as the
                    // Path folder not existing, is swallowed by the empty catch, so the caller is
                    // not told whether the file was written.
                    File.AppendAllText(Path + "\\" + AppSettings, strFileContents);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Drops the static references to the login and main forms; a failure is logged and
        /// rethrown.
        /// </summary>
        public static void NullifyObjects()
        {
            try
            {
                if (ClsUIHelper.ObjLoginScreen != null)
                { ClsUIHelper.ObjLoginScreen = null; }

                if (ClsUIHelper.FrmMain != null)
                { ClsUIHelper.FrmMain = null; }
            }
            catch (Exception ex)
            {
                Core.Core.Classes.Logger.Log(ex, Core.Core.Classes.Logger.LogType.Error);
                throw;
            }
        }

        /// <summary>
        /// Save or restore the layout
        /// </summary>
        public static bool SaveOrRestoreGridLayout(GridView gridView, string sFileName, string sFormName, bool IsToSave)
        {
            // Stays false if saving or restoring throws; the exception is logged and not passed to
            // the caller.
            bool bRetVal = false;
            try
            {
                if (IsToSave)
                {
                    if (!bRetVal)
                    {
                        // Saving overwrites the layout file under Path named by sFileName;
                        // sFormName plays no part in the path.
                        gridView.SaveLayoutToXml(string.Format(@"{0}\{1}", Path, sFileName));
                    }
                }
                else
                {
                    // When no layout file exists yet, the grid's current layout is written first,
                    // so the first restore reads back that same layout and later restores have a
                    // file to load.
                    string sFilePath = string.Format(@"{0}\{1}", ClsCommon.Path, sFileName);
                    if (!File.Exists(sFilePath))
                    {
                        gridView.SaveLayoutToXml(sFilePath);
                    }
                    gridView.RestoreLayoutFromXml(sFilePath);
                }
                bRetVal = true;
            }
            catch (Exception ex)
            {
                Core.Core.Classes.Logger.Log(ex, Core.Core.Classes.Logger.LogType.Error);

            }
            return bRetVal;
        }

        public static void ShowPrintPreview(GridControl oGridControl, GridView oGridView)
        {
            try
            {
                // A null view, or one with no rows, shows a notice instead of a preview.
                if (oGridView != null && oGridView.RowCount > 0)
                {
                    PrintingSystem ps = new PrintingSystem();
                    PrintableComponentLink pcl = new PrintableComponentLink(ps);
                    // The grid control, not the view, is the component that gets printed.
                    pcl.Component = oGridControl;
                    // Adjust Margin
                    pcl.Margins.Left = 50;
                    pcl.Margins.Right = 50;
                    pcl.Margins.Bottom = 50;
                    pcl.Margins.Top = 50;

                    // The document is built after the margins are set so that it uses them.
                    pcl.CreateDocument();
                    // A separate look-and-feel object for the preview window, switched off the
                    // application default and onto the Windows XP theme.
                    DevExpress.LookAndFeel.UserLookAndFeel l = new DevExpress.LookAndFeel.UserLookAndFeel(pcl);

                    l.UseDefaultLookAndFeel = false;
                    l.UseWindowsXPTheme = true;
                    pcl.ShowPreview(l);
                }
                else
                {
                    MessageBox.Show("No records to Print!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
