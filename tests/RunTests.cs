/*
 * Drives the main window the way a user would and checks what gets spoken, what is scored and what
 * lands in the revision table. Each test starts with Helpers.FreshDb, which builds a new database,
 * resets the static Global state (user "student", no pending wrong words) and clears the speech
 * log. Helpers.WordScreen then walks the lists with Enter, and Helpers.Key types into the answer
 * box and fires its key handler. Helpers.Spoken waits for each phrase only after the previous
 * match, so phrases must be checked in the order they are spoken.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Spelling_Tool.Tests
{
    /// <summary>
    /// Learn, test and revision runs through the main window's own handlers, heard from the log of
    /// the eSpeak stand-in
    /// </summary>
    public class RunTests
    {
        /// <summary>
        /// Learn mode holds the learner on a wrong word until it is typed right and practised three
        /// more times. The word goes to Global.wrongAns at once and is written to the revision
        /// table when the exercise ends.
        /// </summary>
        [Fact]
        public void LearnRunCoachesAWrongAnswerAndFilesItForRevision()
        {
            DbAccess db = Helpers.FreshDb();
            Mainform form = Helpers.WordScreen(0, 0);
            Helpers.Key(form, Keys.Enter);
            Helpers.Spoken("Type\n\ncat...as-in...The-cat-sat-on-the-mat.");

            Helpers.Key(form, Keys.Enter, "kat");
            Helpers.Spoken("Your-answer-is-incorrect\n\nCorrect-answer-is......-C\n\nA\n\nT\n\n....as-in...CHARLIE\n\nALPHA\n\nTANGO");
            Assert.Equal(new[] { "cat" }, Global.wrongAns.Select(w => w.Name));

            Helpers.Key(form, Keys.Enter, "cat");
            Helpers.Spoken("You-got-it-right!\n\nYou-should-now-practise-this-word-three-times");
            Helpers.Key(form, Keys.Enter, "cat");
            Helpers.Spoken("Only-two-more-practices-remaining");
            Helpers.Key(form, Keys.Enter, "cat");
            Helpers.Spoken("practise-one-last-time");
            Helpers.Key(form, Keys.Enter, "cat");
            Helpers.Spoken("Right-again!\n\nWe-will-now-go-to-the-next-word-in-the-exercise\n\nType\n\ndog");
            // The capital letter does not make the answer wrong, as "Good-job!" shows.
            Helpers.Key(form, Keys.Enter, "Dog");
            Helpers.Spoken("Good-job!");
            Helpers.Key(form, Keys.Enter, "rabbit");
            Helpers.Spoken("Exercise-completed.....-Wrong-attempts-will-be-updated-to-revision-exercise");

            // After the completion message, Enter on an empty box opens the result screen.
            Helpers.Key(form, Keys.Enter, "");
            Assert.Equal("Learning completed", Helpers.Get<GroupBox>(form, "grpResult").Text);
            string result = Helpers.Get<TextBox>(form, "txtResult").Text;
            // Cat still counts as wrong after being corrected, so only dog and rabbit score: 2 out
            // of 3.
            Assert.StartsWith("TOTAL SCORE - 2 out of 3", result);
            Assert.Contains("THE FOLLOWING ANSWERS ARE INCORRECT.\r\n\r\n1. Cat, as in, The cat sat on the mat.\r\n    Correct spelling - C A T \r\n    Your answer - K A T ", result);
            Assert.Contains("THE FOLLOWING ANSWERS ARE CORRECT.\r\n\r\n1. Dog, as in, The dog barks at night. - D O G \r\n2. Rabbit", result);
            // GetWrongWords returns the revision words of the current Global.userName, here
            // "student".
            Assert.Equal(new[] { "cat" }, db.GetWrongWords().Select(w => w.Name));
            form.Close();
        }

        /// <summary>
        /// Deleting word 3 (rabbit) leaves two words, so the second answer ends the test. Test mode
        /// gives no coaching and files nothing for revision.
        /// </summary>
        [Fact]
        public void TestRunScoresOneRightAndOneWrong()
        {
            DbAccess db = Helpers.FreshDb();
            db.Delete(new Word(3, "rabbit", ""));
            Mainform form = Helpers.WordScreen(1, 0);
            Helpers.Key(form, Keys.Enter);
            Helpers.Spoken("Type\n\ncat");
            Helpers.Key(form, Keys.Enter, "cat");
            Helpers.Spoken("type\n\ndog...as-in...The-dog-barks-at-night.");
            Helpers.Key(form, Keys.Enter, "doc");

            Assert.Equal("Test completed", Helpers.Get<GroupBox>(form, "grpResult").Text);
            string result = Helpers.Get<TextBox>(form, "txtResult").Text;
            Assert.StartsWith("TOTAL SCORE - 1 out of 2", result);
            Assert.Contains("INCORRECT.\r\n\r\n1. Dog, as in, The dog barks at night.\r\n    Correct spelling - D O G \r\n    Your answer - D O C ", result);
            Assert.Contains("CORRECT.\r\n\r\n1. Cat, as in, The cat sat on the mat. - C A T ", result);
            Assert.Empty(db.GetWrongWords());
            form.Close();
        }

        /// <summary>
        /// Each AddToRevisionExercise call files the pending word under the Global.userName set at
        /// that moment, so dog goes to "anna" and cat to "student".
        /// </summary>
        [Fact]
        public void RevisionRunAsksTheActiveAccountsWordsAndDeletesARightOne()
        {
            DbAccess db = Helpers.FreshDb();
            Global.wrongAns.Add(new Word(2, "dog", "The dog barks at night."));
            Global.userName = "anna";
            new DbAccess(Global.dbpath).AddToRevisionExercise();
            Global.wrongAns[0] = new Word(1, "cat", "The cat sat on the mat.");
            Global.userName = "student";
            new DbAccess(Global.dbpath).AddToRevisionExercise();
            // Clearing it means the revision run starts with no pending wrong words.
            Global.wrongAns.Clear();

            Mainform form = Helpers.WordScreen(0, -1);
            // The revision category lists a single exercise.
            Assert.Equal(new[] { "Exercise 1" }, Helpers.Get<ListBox>(form, "lstExercise").Items.Cast<string>());
            Helpers.Key(form, Keys.Enter);
            Helpers.Spoken("Type\n\ncat");
            Helpers.Key(form, Keys.Enter, "cat");
            Helpers.Spoken("You-have-successfully-removed-your-correct-attempts-from-revision-exercise!");

            Assert.Empty(db.GetWrongWords());
            Global.userName = "anna";
            // Anna's dog is still there, so a right answer removes only the active account's word.
            Assert.Equal(new[] { "dog" }, db.GetWrongWords().Select(w => w.Name));
            form.Close();
        }

        /// <summary>
        /// Enter on an empty box only warns and files nothing. F2 spells the word only after a
        /// wrong answer, F5 repeats the last message, Ctrl+R repeats the word, and Escape asks
        /// before quitting.
        /// </summary>
        [Fact]
        public void KeysSpellRepeatAndGoBack()
        {
            Helpers.FreshDb();
            Mainform form = Helpers.WordScreen(0, 0);
            Helpers.Key(form, Keys.Enter);
            Helpers.Spoken("Type\n\ncat");

            Helpers.Key(form, Keys.Enter, "");
            Helpers.Spoken("You-entered-nothing");
            Assert.Empty(Global.wrongAns);

            Helpers.Key(form, Keys.F2);
            Helpers.Spoken("F2-key-gives-the-correct-spelling-only-when-the-answer-is-wrong");
            Helpers.Key(form, Keys.Enter, "cta");
            Helpers.Spoken("Your-answer-is-incorrect");
            Helpers.Key(form, Keys.F2);
            Helpers.Spoken("C\n\nA\n\nT\n\n.....as-in.......CHARLIE\n\nALPHA\n\nTANGO");
            Helpers.Key(form, Keys.F5);
            Helpers.Spoken("Your-answer-is-incorrect");
            Helpers.Key(form, Keys.Control | Keys.R);
            Helpers.Spoken("Type\n\ncat...as-in...The-cat-sat-on-the-mat.");

            // The confirmation box is closed with OK. The exercise list then shows again, and no
            // wrong word is pending.
            var boxes = Helpers.CloseBoxes(() => Helpers.Call(form, "Mainform_KeyDown", null, new KeyEventArgs(Keys.Escape)));
            Assert.Equal(new[] { "Confirmation\nYou are about to quit learning." }, boxes);
            Assert.True(Helpers.Get<GroupBox>(form, "grpExercise").Visible);
            Assert.Empty(Global.wrongAns);
            form.Close();
        }

        /// <summary>
        /// Each character becomes its code word, with SPACE and HYPHEN for ' ' and '-', and every
        /// entry is followed by two CRLF pairs. The "phonetics" setting picks the word list.
        /// </summary>
        [Fact]
        public void PhoneticsFollowTheSettingAndTheEngineGetsHyphenatedWords()
        {
            Helpers.FreshDb();
            TTS tts = new TTS();
            Assert.Equal("UNIFORM\r\n\r\nPAPAA\r\n\r\nSPACE\r\n\r\nALPHA\r\n\r\nHYPHEN\r\n\r\n", tts.phonetics("Up a-"));
            Helpers.Setting("phonetics", "indian");
            try
            {
                Assert.Equal("UMBRELLA\r\n\r\nPENCIL\r\n\r\n", tts.phonetics("up"));
            }
            finally
            {
                // App settings stay changed for the rest of the run, so the standard list is put
                // back even when the assertion fails.
                Helpers.Setting("phonetics", "standard");
            }

            Process speech = tts.Speak("a b. Hello  world");
            Helpers.Spoken("a...b.-Hello--world");
            speech.Kill();
        }
    }
}
