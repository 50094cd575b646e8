/*
 * Drives Register_Box through its OK handler with filled text boxes, then checks both the messages
 * shown and what DbAccess holds afterwards. Each test starts from Helpers.FreshDb, whose last user
 * is the default account "student". Each message comes back as its caption, a newline and its
 * text. A one-element list therefore means exactly one box was shown.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Spelling_Tool.Tests
{
    /// <summary>
    /// The account dialog, through its own OK handler
    /// </summary>
    public class AccountTests
    {
        /// <summary>
        /// The form is never shown, so its Load handler does not run and the fields hidden by a
        /// mode still take text. The private btnOK_Click is called by name, and the message boxes
        /// raised during the call are returned.
        /// </summary>
        static List<string> Ok(string mode, string user, string password = "", string newPassword = "", string again = "")
        {
            using (Register_Box box = new Register_Box(mode))
            {
                Helpers.Get<TextBox>(box, "txtUser").Text = user;
                Helpers.Get<TextBox>(box, "txtPassword").Text = password;
                Helpers.Get<TextBox>(box, "txtNewPassword").Text = newPassword;
                Helpers.Get<TextBox>(box, "txtConfirm").Text = again;
                return Helpers.CloseBoxes(() => Helpers.Call(box, "btnOK_Click", null, null));
            }
        }

        [Fact]
        public void NewAccountIsStoredWithAHashedPassword()
        {
            DbAccess db = Helpers.FreshDb();
            Assert.Equal(new[] { "Information\nAccount anna is registered." }, Ok("New", "anna", "", "s3cret", "s3cret"));
            // The stored value is the hash of the typed password, not the text itself.
            Assert.Equal(new Encryption().HashEncrypt("s3cret"), db.GetPassword("anna"));
            // A second New with the same name fails, whatever the password.
            Assert.Equal(new[] { "Warning\nThe user name anna is already taken." }, Ok("New", "anna", "", "other", "other"));
        }

        [Fact]
        public void ChangePasswordNeedsTheOldOne()
        {
            DbAccess db = Helpers.FreshDb();
            Ok("New", "anna", "", "old", "old");
            Assert.Equal(new[] { "Information\nThe password of anna is changed." }, Ok("Edit", "anna", "old", "new", "new"));
            Assert.Equal(new Encryption().HashEncrypt("new"), db.GetPassword("anna"));
        }

        [Fact]
        public void DeletingTheActiveAccountTakesItsWordsAndGoesBackToTheDefault()
        {
            DbAccess db = Helpers.FreshDb();
            Ok("New", "anna", "", "pw", "pw");
            // Activate makes anna active, so the revision row written next belongs to her.
            Ok("Activate", "anna", "pw");
            Global.wrongAns.Add(new Word(1, "cat", ""));
            // Stores Global.wrongAns as revision words of the active account.
            db.AddToRevisionExercise();

            Assert.Equal(new[] { "Information\nAccount anna is deleted." }, Ok("Delete", "anna", "pw"));
            Assert.Equal("*NU", db.GetPassword("anna"));
            // Deleting the active account falls back to the last-user record, here the default
            // "student".
            Assert.Equal("student", Global.userName);
            // Switching back to the deleted name shows that her revision rows went with the
            // account.
            Global.userName = "anna";
            Assert.Empty(db.GetWrongWords());
        }

        [Fact]
        public void ActivatingAnAccountMakesItTheOnlyActiveOne()
        {
            DbAccess db = Helpers.FreshDb();
            Ok("New", "anna", "", "pw", "pw");
            Ok("New", "bob", "", "pw2", "pw2");
            Assert.Equal(new[] { "Information\nAccount anna is now active." }, Ok("Activate", "anna", "pw"));
            Assert.Equal("anna", Global.userName);
            Ok("Activate", "bob", "pw2");
            Assert.Equal("bob", Global.userName);
            Assert.Equal("bob", db.GetLastUser());
        }

        [Fact]
        public void MistakesAreToldAndNothingIsWritten()
        {
            DbAccess db = Helpers.FreshDb();
            Ok("New", "anna", "", "pw", "pw");
            string name = "Warning\nPlease enter a user name of letters, digits, '_', '-', '?' and '.', without spaces.";
            Assert.Equal(new[] { name }, Ok("New", "", "", "pw", "pw"));
            Assert.Equal(new[] { name }, Ok("New", "ann a", "", "pw", "pw"));
            Assert.Equal(new[] { "Warning\nPlease enter a password of letters, digits, '_', '-', '?' and '.', without spaces." }, Ok("New", "bob", "", " pw", " pw"));
            // The mismatch is caught before the old password is looked at, even though "pw" is
            // correct.
            Assert.Equal(new[] { "Warning\nThe two passwords do not match." }, Ok("Edit", "anna", "pw", "new", "mew"));
            Assert.Equal(new[] { "Warning\nThe password is incorrect." }, Ok("Delete", "anna", "wrong"));
            // An unknown name fails at the existence check, before any password comparison.
            Assert.Equal(new[] { "Warning\nThere is no account named bob." }, Ok("Activate", "bob", "pw"));

            // None of the failures wrote anything: bob was never created, anna keeps her first
            // hash and the active account is unchanged.
            Assert.Equal("*NU", db.GetPassword("bob"));
            Assert.Equal(new Encryption().HashEncrypt("pw"), db.GetPassword("anna"));
            Assert.Equal("student", db.GetLastUser());
        }
    }
}
