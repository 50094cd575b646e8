/*
 * Makes the last active account from the database the active one, then runs the main form.
 */
using System;
using System.Windows.Forms;

namespace Spelling_Tool
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Global.userName = new DbAccess(Global.dbpath).GetLastUser();
            Application.Run(new Mainform());
        }
    }
}
