using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core.Core.Classes;
using TPARManagement.Classes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Answers the dialogs that the code under test opens: each message box is recorded and
    /// answered with the next of the given answers (its first button when none is left); any
    /// other form on top is handed to onForm until that returns true.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly Queue<string> answers;
        private readonly Func<Form, bool> onForm;
        private readonly HashSet<Form> done = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 150 };

        public Dialogs(Func<Form, bool> onForm, params string[] answers)
        {
            this.onForm = onForm;
            this.answers = new Queue<string>(answers);
            timer.Tick += Tick;
            timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.IsHandleCreated);
            if (top == null || done.Contains(top)) return;
            FieldInfo text = top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (text != null)
            {
                done.Add(top);
                Messages.Add((string)text.GetValue(top));
                string answer = answers.Count > 0 ? answers.Dequeue() : null;
                Button button = top.Controls.OfType<Button>().First(b => answer == null || b.Text == answer);
                top.BeginInvoke((Action)button.PerformClick);
            }
            else if (onForm != null && onForm(top))
            {
                done.Add(top);
            }
        }

        /// <summary>Clicks the button later, from the message loop, so that a dialog it opens does not stop the timer.</summary>
        public static void Click(Form form, string buttonName)
        {
            Button button = (Button)form.Controls.Find(buttonName, true)[0];
            form.BeginInvoke((Action)button.PerformClick);
        }

        public static void Set(Form form, string controlName, string text)
        {
            form.Controls.Find(controlName, true)[0].Text = text;
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>
    /// The sample company database behind the SQL Server stand-in, and a program folder of the
    /// tests' own in place of ClsCommon.Path, holding the upgrade script.
    /// </summary>
    internal static class Db
    {
        public const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=tparsample;User ID=tpar;Password=tpar";

        public static string UsePath()
        {
            string path = Path.Combine(Path.GetTempPath(), "tpar-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Script.sql"), Path.Combine(path, "Script.sql"));
            ClsCommon.Path = path;
            return path;
        }

        /// <summary>Signed in and upgraded, as the program is once it has started.</summary>
        public static void Ready()
        {
            UsePath();
            ClsCommon.ConnectionString_CompanyDB = ConnectionString;
            ClsCommonCodeLibrary.ConnectionString = ConnectionString;
            var upgrade = new Core.Core.Data.SQL.frmUpgradeDatabase("TPAR", "", "", "", ClsCommon.Ver_DB, ClsCommon.Path + "/Script.sql");
            using (new Dialogs(f => { Dialogs.Click(f, "btnUpgrade"); return true; }))
                upgrade.ShowDialog();
            Assert.True(upgrade.IsSucceed);
        }

        public static void Exec(string sql)
        {
            ClsDatabase.ExecuteNonQuery(sql, new SqlConnection(ConnectionString));
        }
    }
}
