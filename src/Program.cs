/*
 * Windows Forms entry point: sets visual styles and text rendering before any window exists, then
 * creates the settings file and starts the application.
 */
using System;
using System.Windows.Forms;
using TPARManagement.Classes;

namespace TPARManagement
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ClsCommon.CreateAppSettingsFile();
            ClsCommon.StartApplication();
        }
    }
}
