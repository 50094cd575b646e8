using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Spelling_Tool;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Spelling_Tool.Tests
{
    /// <summary>
    /// A fresh database from the schema, the speech log of the eSpeak stand-in, and calls to the
    /// forms' own handlers
    /// </summary>
    static class Helpers
    {
        public static readonly string Root = FindRoot();
        public static readonly string LogDir = Path.Combine(Path.GetTempPath(), "spelling-tests-" + Guid.NewGuid().ToString("N"));

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            return dir;
        }

        /// <summary>
        /// Makes a new database from src/Spelling.sql and points Global at it, with no active
        /// account and no pending wrong words
        /// </summary>
        public static DbAccess FreshDb()
        {
            Global.dbpath = Path.Combine(LogDir, Guid.NewGuid().ToString("N") + ".db");
            Directory.CreateDirectory(LogDir);
            using (SqliteConnection con = new SqliteConnection("Data Source=" + Global.dbpath))
            {
                con.Open();
                new SqliteCommand(File.ReadAllText(Path.Combine(Root, "src", "Spelling.sql")), con).ExecuteNonQuery();
            }
            Global.userName = "student";
            Global.wrongAns.Clear();
            Environment.SetEnvironmentVariable("ProgramFiles", Path.Combine(Root, "stubs"));
            Environment.SetEnvironmentVariable("ESPEAK_LOG_DIR", LogDir);
            File.Delete(SpeechLog);
            _heard = 0;
            return new DbAccess(Global.dbpath);
        }

        static int _heard;

        public static string SpeechLog
        {
            get { return Path.Combine(LogDir, "espeak.log"); }
        }

        /// <summary>
        /// Waits until the eSpeak stand-in logs the text after what was heard before, so the
        /// next key does not stop the speech before it is logged
        /// </summary>
        public static void Spoken(string text)
        {
            string log = string.Empty;
            int at = -1;
            for (int i = 0; i < 200 && at < 0; i++)
            {
                Thread.Sleep(50);
                log = File.Exists(SpeechLog) ? File.ReadAllText(SpeechLog) : string.Empty;
                at = log.IndexOf(text, _heard);
            }
            Assert.Contains(text, log.Substring(_heard));
            _heard = at + text.Length;
        }

        /// <summary>
        /// Shows the main window and walks the lists with Enter to the word screen of the first
        /// exercise: mode 0 is Learn, 1 is Test; category -1 is the revision exercises
        /// </summary>
        public static Mainform WordScreen(int mode, int category)
        {
            Mainform form = new Mainform();
            form.Show();
            Get<ListBox>(form, "lstMode").SelectedIndex = mode;
            Call(form, "lstMode_KeyDown", null, new KeyEventArgs(Keys.Enter));
            Call(form, "lstExType_KeyDown", null, new KeyEventArgs(Keys.Enter));
            ListBox categories = Get<ListBox>(form, "lstCategory");
            categories.SelectedIndex = category < 0 ? categories.Items.Count - 1 : category;
            Call(form, "lstCategory_KeyDown", null, new KeyEventArgs(Keys.Enter));
            Call(form, "lstExercise_KeyDown", null, new KeyEventArgs(Keys.Enter));
            return form;
        }

        /// <summary>
        /// A key on the answer box, with the answer typed first when one is given
        /// </summary>
        public static void Key(Mainform form, Keys keys, string answer = null)
        {
            if (answer != null)
            {
                Get<TextBox>(form, "txtWord").Text = answer;
            }
            Call(form, "txtWord_KeyDown", null, new KeyEventArgs(keys));
        }

        /// <summary>
        /// Changes an app setting for this run (Mono keeps the settings read in its Configuration)
        /// </summary>
        public static void Setting(string key, string value)
        {
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Configuration config = (Configuration)system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system);
            config.AppSettings.Settings[key].Value = value;
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// Runs the call and closes each modal box it opens from a WinForms timer, which ticks
        /// inside the box's modal loop; gives the title and text of each box
        /// </summary>
        public static List<string> CloseBoxes(Action call)
        {
            List<string> shown = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        FieldInfo message = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        shown.Add(box.Text + "\n" + (message != null ? message.GetValue(box) : string.Join("\n", AllText(box))));
                        box.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                call();
            }
            return shown;
        }

        static IEnumerable<string> AllText(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c.Text }.Concat(AllText(c)));
        }
    }
}
