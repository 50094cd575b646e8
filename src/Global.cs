using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Spelling_Tool
{
    /// <summary>
    /// State shared by the whole program, and the dialogs and links of the menus
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// The database file beside the program
        /// </summary>
        public static string dbpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Spelling.db");

        /// <summary>
        /// The active account; its wrong words make up the revision exercises
        /// </summary>
        public static string userName;

        /// <summary>
        /// Words answered wrong in the current learn run, written to the revision store at its end
        /// </summary>
        public static List<Word> wrongAns = new List<Word>();

        /// <summary>
        /// The last text given to TTS.SpeakAndRecord, spoken again by F5
        /// </summary>
        public static string entireString = String.Empty;

        /// <summary>
        /// Gets an address from the app settings: "VelteTec", "feedback", "TechFennorel" or "EnAblePeltevel"
        /// </summary>
        public static string Link(string name)
        {
            return ConfigurationManager.AppSettings[name];
        }

        public static void OpenBrowser(string name)
        {
            Process.Start(Link(name));
        }

        public static void OpenMail(string mailto)
        {
            Process.Start(mailto);
        }

        /// <summary>
        /// Shows the About box in the mode "About" or "Contact"
        /// </summary>
        public static void About(string mode, IWin32Window owner)
        {
            using (About_Box box = new About_Box(mode))
            {
                box.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Shows the keys of the word screen in the given mode
        /// </summary>
        public static void HelpBox(AttemptMode mode, IWin32Window owner)
        {
            string help = "Enter - begins the " + (mode == AttemptMode.Learning ? "exercise" : "test")
                + ", then checks your answer and asks the next word; after the last word it shows your result\r\n"
                + "Control + R - repeats the word to type\r\n";
            if (mode == AttemptMode.Learning)
            {
                help += "F2 - gives the correct spelling when your answer is wrong\r\n"
                    + "F5 - gives the audio feedback of your attempt\r\n"
                    + "Escape - quits learning and goes back to the exercises\r\n";
            }
            else
            {
                help += "F5 - repeats the word to type\r\n"
                    + "Escape - quits the test and goes back to the exercises\r\n";
            }
            help += "F1 - shows this help";
            MessageBox.Show(owner, help, "Help - " + Util.GetOrgName(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows the release notes shipped beside the program
        /// </summary>
        public static void Release()
        {
            string notes = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReleaseNotes.txt"));
            MessageBox.Show(notes, "Release Notes - " + Util.GetOrgName(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens the account dialog in the mode "New", "Edit" or "Delete"
        /// </summary>
        public static void Register(string mode, IWin32Window owner)
        {
            using (Register_Box box = new Register_Box(mode))
            {
                box.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Opens the account dialog to make an account the active one
        /// </summary>
        public static void Activate(IWin32Window owner)
        {
            Register("Activate", owner);
        }
    }
}
