/*
 * Opens the Help menu's dialogs through Global with no owner window. Each box is read back as its
 * caption, a newline and its text. The About and Contact texts come from About_Box, the key list
 * from Global.HelpBox, and the notes from ReleaseNotes.txt beside the program. The expected
 * addresses depend on the app settings of the test run.
 */
using System.Windows.Forms;
using Xunit;

namespace Spelling_Tool.Tests
{
    public class HelpMenuTests
    {
        [Fact]
        public void AboutBoxShowsTheProgramAndVersion()
        {
            var boxes = Helpers.CloseBoxes(() => Global.About("About", null));
            // The About mode shows exactly one box.
            Assert.Single(boxes);
            Assert.StartsWith("About - EnAble Peltevel Spelling Tool\n", boxes[0]);
            Assert.Contains("EnAble Peltevel Spelling Tool Version 1.0 for Windows", boxes[0]);
        }

        [Fact]
        public void ContactBoxShowsTheAddressesFromTheSettings()
        {
            var boxes = Helpers.CloseBoxes(() => Global.About("Contact", null));
            Assert.StartsWith("Contact - EnAble Peltevel Spelling Tool\n", boxes[0]);
            // The contact addresses come from the settings of the test run, not from the code.
            Assert.Contains("For updates, please visit http://www.veltetec.example", boxes[0]);
            Assert.Contains("Please send your valuable feedbacks to feedback@veltetec.example", boxes[0]);
        }

        [Fact]
        public void F1HelpTellsTheKeysOfEachMode()
        {
            // The learning text adds F2 and the F5 audio line after the shared Enter and Control +
            // R lines.
            var learn = Helpers.CloseBoxes(() => Global.HelpBox(AttemptMode.Learning, null));
            Assert.StartsWith("Help - EnAble Peltevel Spelling Tool\n", learn[0]);
            Assert.Contains("Enter - begins the exercise", learn[0]);
            Assert.Contains("F2 - gives the correct spelling when your answer is wrong", learn[0]);
            Assert.Contains("F5 - gives the audio feedback of your attempt", learn[0]);

            var test = Helpers.CloseBoxes(() => Global.HelpBox(AttemptMode.Test, null));
            Assert.Contains("Enter - begins the test", test[0]);
            Assert.Contains("Control + R - repeats the word to type", test[0]);
            // In test mode F5 repeats the word instead, and no F2 line is added, which
            // DoesNotContain checks.
            Assert.Contains("F5 - repeats the word to type", test[0]);
            Assert.Contains("Escape - quits the test", test[0]);
            Assert.DoesNotContain("F2", test[0]);
        }

        [Fact]
        public void ReleaseNotesShowTheFileBesideTheProgram()
        {
            var boxes = Helpers.CloseBoxes(() => Global.Release());
            // The caption is followed directly by the file's text, so the file's own title line
            // must open the notes.
            Assert.StartsWith("Release Notes - EnAble Peltevel Spelling Tool\nEnAble Peltevel Spelling Tool - Release Notes", boxes[0]);
            Assert.Contains("Version 1.0", boxes[0]);
        }
    }
}
