/*
 * Keeps one shared login form and one shared main form, each created on first access and
 * replaceable through its setter.
 */
using Core.Core.Data.SQL;

namespace TPARManagement.Classes
{
    class ClsUIHelper
    {
        /// <summary>
        /// Backing field for the shared login form; null until first read or after being set to
        /// null.
        /// </summary>
        private static frmEvolutionLogin LoginScreen;
        public static frmEvolutionLogin ObjLoginScreen
        {
            get
            {
                if (LoginScreen == null)
                {
                    // Built with the common file name and the script path formed by joining
                    // ClsCommon.Path and the script file name.
                    LoginScreen = new frmEvolutionLogin(ClsCommon.Filename, ClsCommon.Path + ClsCommon.DBScriptFileName);
                }
                return LoginScreen;
            }
            // Setting null makes the next read build a new login form.
            set { LoginScreen = value; }
        }

        private static FrmMain _FrmMain;
        public static FrmMain FrmMain
        {
            get
            {
                if (_FrmMain == null)
                {
                    // Created on first read, so every caller gets the same main form until the
                    // property is set again.
                    _FrmMain = new FrmMain();
                }
                return _FrmMain;
            }
            set { _FrmMain = value; }
        }
    }
}
