/*
 * Runs the account dialog. The load handler retitles the box and hides fields by mode. The OK
 * handler checks the input, then the stored account, then writes through DbAccess. Checks run in a
 * fixed order: the user name, then the new password and its repeat (New and Edit), then whether
 * the account exists and the password matches (every mode but New). The first failure warns and
 * returns with nothing written. On success it reports what was done and sets DialogResult to OK;
 * Delete and Activate also update Global.userName.
 */
using System;
using System.Windows.Forms;

namespace Spelling_Tool
{
    /// <summary>
    /// Account dialog: "New" registers an account, "Edit" changes its password, "Delete" removes
    /// it and "Activate" makes it the active one
    /// </summary>
    public partial class Register_Box : Form
    {
        /// <summary>
        /// Compared by exact text in both handlers: "New" and "Edit" share the new-password checks,
        /// and every other mode checks the existing password.
        /// </summary>
        private string _mode;
        public Register_Box(string mode)
        {
            InitializeComponent();
            _mode = mode;
        }

        private void Register_Box_Load(object sender, EventArgs e)
        {
            if (_mode == "New")
            {
                this.Text = "Register New Account - " + Util.GetOrgName();
                // In New mode the second and third fields hold the account's only password, so
                // they are relabelled while the Password field is hidden below.
                lblNewPassword.Text = txtNewPassword.AccessibleName = "Password";
                lblConfirm.Text = txtConfirm.AccessibleName = "Password again";
            }
            if (_mode == "Edit")
            {
                this.Text = "Change Password - " + Util.GetOrgName();
                lblPassword.Text = txtPassword.AccessibleName = "Old password";
            }
            if (_mode == "Delete")
            {
                this.Text = "Delete Account - " + Util.GetOrgName();
            }
            if (_mode == "Activate")
            {
                this.Text = "Activate Account - " + Util.GetOrgName();
            }
            // New asks for no existing password; only New and Edit take a new one with its repeat.
            lblPassword.Visible = txtPassword.Visible = _mode != "New";
            lblNewPassword.Visible = txtNewPassword.Visible = lblConfirm.Visible = txtConfirm.Visible = _mode == "New" || _mode == "Edit";
            txtUser.Select();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string user = txtUser.Text;
            DbAccess db = new DbAccess(Global.dbpath);
            Encryption enc = new Encryption();

            // An empty name or one with a space fails here, as AccountTests shows, before the
            // database is touched.
            if (!Util.CheckClean(user))
            {
                Warn("Please enter a user name of letters, digits, '_', '-', '?' and '.', without spaces.");
                return;
            }
            if (_mode == "New" || _mode == "Edit")
            {
                if (!Util.CheckClean(txtNewPassword.Text))
                {
                    Warn("Please enter a password of letters, digits, '_', '-', '?' and '.', without spaces.");
                    return;
                }
                // Checked before the stored account is read, so a mismatched Edit never reaches
                // the old-password check.
                if (txtNewPassword.Text != txtConfirm.Text)
                {
                    Warn("The two passwords do not match.");
                    return;
                }
            }
            if (_mode != "New")
            {
                // GetPassword gives the marker "*NU" for an unknown name, otherwise the stored
                // hash, which is compared with the hash of the typed password.
                string password = db.GetPassword(user);
                if (password == "*NU")
                {
                    Warn("There is no account named " + user + ".");
                    return;
                }
                if (password != enc.HashEncrypt(txtPassword.Text))
                {
                    Warn("The password is incorrect.");
                    return;
                }
            }

            string done = String.Empty;
            if (_mode == "New")
            {
                // AddUser returns false when the name already exists, and that is reported as
                // taken.
                if (!db.AddUser(user, enc.HashEncrypt(txtNewPassword.Text)))
                {
                    Warn("The user name " + user + " is already taken.");
                    return;
                }
                done = "Account " + user + " is registered.";
            }
            if (_mode == "Edit")
            {
                db.UpdatePassword(user, enc.HashEncrypt(txtNewPassword.Text));
                done = "The password of " + user + " is changed.";
            }
            if (_mode == "Delete")
            {
                db.DeleteUser(user);
                // If the active account was deleted, the account in the database's last-user
                // record becomes active; the tests show this falls back to "student".
                if (Global.userName == user)
                {
                    Global.userName = db.GetLastUser();
                }
                done = "Account " + user + " is deleted.";
            }
            if (_mode == "Activate")
            {
                // Clears the old active account's last-user record before setting the new one, so
                // GetLastUser then returns only the new name.
                db.DeleteLastUser(Global.userName);
                db.SetLastUser(user);
                Global.userName = user;
                done = "Account " + user + " is now active.";
            }
            MessageBox.Show(done, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Setting DialogResult on a modal form closes it, while Cancel closes it through its
            // own DialogResult.
            this.DialogResult = DialogResult.OK;
        }

        private void Warn(string message)
        {
            MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
