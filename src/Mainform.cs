/*
 * Runs a keyboard- and speech-driven spelling window in which the user moves through panels for
 * mode, exercise type, category and exercise, then types spoken words and finally reads a result
 * page. GoToMode hides every panel and shows the one requested, while the four transition methods
 * fill the next list from DbAccess and remember the chosen index, so picking the same entry again
 * skips the reload. txtWord_KeyDown holds the attempt logic: each Enter compares the typed text
 * with the current Word, updates the shared flags and counters, and speaks the next prompt through
 * TTS. The returned Process is kept so later keys, timers, menu use and closing can kill it. Two
 * one-second timers count idle time and total time, and ShowResult turns the collected answer
 * lines into the score text.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Spelling_Tool
{
    public partial class Mainform : Form
    {
        #region Enums
        /// <summary>
        /// Names the six panels of the window; GoToMode takes one of these and makes only that
        /// panel visible.
        /// </summary>
        private enum FORMMODE
        {
            /// <summary>
            /// Mode selection panel (Learn or Test), the first panel shown after Load.
            /// </summary>
            MODE,
            /// <summary>
            /// Exercise type panel; only its first entry leads anywhere further.
            /// </summary>
            EX_TYPE,
            /// <summary>
            /// Category panel, whose last entry is the revision exercise.
            /// </summary>
            CAT,
            /// <summary>
            /// Exercise list panel, filled from the chosen category or from the stored wrong words.
            /// </summary>
            EXC,
            /// <summary>
            /// Typing panel where words are spoken and answers are checked.
            /// </summary>
            WRD,
            /// <summary>
            /// Result panel filled by ShowResult.
            /// </summary>
            RESULT
        }

        /// <summary>
        /// Chooses the wording GoBack appends to its confirmation message; it does not change what
        /// GoBack returns.
        /// </summary>
        private enum BackMode
        {
            /// <summary>
            /// Plain step back to the exercise list; the message ends with a full stop.
            /// </summary>
            None,
            /// <summary>
            /// Used by the Logout menu item before the application restarts.
            /// </summary>
            Logout,
            /// <summary>
            /// Used by the Exit button and the Exit menu item before Application.Exit.
            /// </summary>
            Exit
        }
        #endregion

        #region Local Variables
        /// <summary>
        /// The Ctrl+V combination that ProcessCmdKey swallows so nothing can be pasted into an
        /// answer.
        /// </summary>
        private const Keys PasteKeys = Keys.V | Keys.Control;
        /// <summary>
        /// Words of the running exercise, replaced by PopulateWordList and indexed by
        /// _iWrdSelIndex.
        /// </summary>
        private List<Word> _lstWord = new List<Word>();
        /// <summary>
        /// One display line per missed word; its Count is the wrong part of the score in
        /// ShowResult.
        /// </summary>
        private ArrayList _wrongAnsText = new ArrayList();
        /// <summary>
        /// One display line per word answered correctly on first try; its Count is the score shown
        /// by ShowResult.
        /// </summary>
        private ArrayList _correctAnsText = new ArrayList();
        /// <summary>
        /// True after the last category entry (revision) was chosen; it switches where exercises
        /// and words come from and skips writing new wrong answers.
        /// </summary>
        private Boolean _bRevExercise = false;
        /// <summary>
        /// Guards Global.wrongAns so the current word is added only once, however many wrong tries
        /// it takes; set back to true when the word ends or a practice round starts.
        /// </summary>
        private Boolean _bAddToDb = true;
        /// <summary>
        /// Set by a wrong learning answer so that the next correct answer starts the three-round
        /// practice loop instead of moving on.
        /// </summary>
        private Boolean _bWrongToCorrect = false;
        /// <summary>
        /// Set during the practice loop so that a wrong answer counts as a practice round rather
        /// than as a new wrong try.
        /// </summary>
        private Boolean _bCorrectToWrong = false;
        /// <summary>
        /// Records that some word in this learning run was missed; it picks the end-of-exercise
        /// message.
        /// </summary>
        private Boolean _bWrongOnce = false;
        /// <summary>
        /// Records that some word was right on the first try; in revision runs it picks the message
        /// about removed words.
        /// </summary>
        private Boolean _bCorrectOnce = false;
        /// <summary>
        /// While true, F2 spells out the current word letter by letter.
        /// </summary>
        private Boolean _bWrongAttempt = false;
        /// <summary>
        /// Set when txtResult_KeyDown handled a Ctrl combination, so releasing Ctrl does not kill
        /// the speech that combination started.
        /// </summary>
        private Boolean _bHandled = false;
        /// <summary>
        /// Wrong tries on the current word; counts 1 to 5 and a sixth miss moves on.
        /// </summary>
        private int _iWrongTry = 0;
        /// <summary>
        /// Practice rounds done after a miss; after the fourth round the word is left.
        /// </summary>
        private int _iCorrectPractice = 0;
        /// <summary>
        /// Stays 0 until the first Enter in the typing panel; many prompts and GoBack's
        /// confirmation depend on it being above 0.
        /// </summary>
        private int _iCount = 0;
        /// <summary>
        /// Current mode; ModeToExType sets it from the list index and None means nothing chosen
        /// yet.
        /// </summary>
        private AttemptMode _mode = AttemptMode.None;
        /// <summary>
        /// Last exercise type index acted on; -1 forces the category list to reload on the next
        /// Enter.
        /// </summary>
        private int _iExTypeSelIndex = 0;
        /// <summary>
        /// Last category index acted on; -1 forces the exercise list to reload.
        /// </summary>
        private int _iCatSelIndex = 0;
        /// <summary>
        /// Last exercise index acted on; -1 forces the word list to reload.
        /// </summary>
        private int _iExcSelIndex = 0;
        /// <summary>
        /// Index of the word being asked; it equals _lstWord.Count once every word is done, which
        /// several handlers test for completion.
        /// </summary>
        private int _iWrdSelIndex = 0;
        /// <summary>
        /// Idle seconds counter for the reminder timer; it is reset to 70 on each key, not to 0.
        /// </summary>
        private int _iTime1 = 0;
        /// <summary>
        /// Seconds counted by the second timer since the first key in the typing panel, shown in
        /// the result.
        /// </summary>
        private int _iTime2 = 0;
        /// <summary>
        /// Word for which a wrong answer line was last written, so repeated misses of one word add
        /// a single line.
        /// </summary>
        private String _sOldString = String.Empty;
        /// <summary>
        /// Idle reminder timer, recreated on every key in the typing panel.
        /// </summary>
        private Timer _clock1 = new Timer();
        /// <summary>
        /// Total time timer, created only when it is not already running.
        /// </summary>
        private Timer _clock2 = new Timer();
        /// <summary>
        /// Speech helper; Speak and SpeakAndRecord return a Process that is stored in _process.
        /// </summary>
        private TTS _tts = new TTS();
        /// <summary>
        /// Last speech process; it has no value until something is spoken, which is why kills are
        /// wrapped in try blocks.
        /// </summary>
        private Process _process;
        /// <summary>
        /// Database access used to load categories, exercises, words and the revision list.
        /// </summary>
        private DbAccess _ndb = new DbAccess(Global.dbpath);
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the controls and then adjusts the label colour, which needs the controls to
        /// exist.
        /// </summary>
        public Mainform()
        {
            InitializeComponent();
            // Must run after InitializeComponent because it writes to lblGrpText.
            SetLabelColor();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Gives lblGrpText the visual style's group box text colour so it looks like a group box
        /// caption; without visual styles the designer colour stays.
        /// </summary>
        private void SetLabelColor()
        {
            // VisualStyleRenderer can only be created when visual styles are active, so the colour
            // lookup is skipped otherwise.
            if (Application.RenderWithVisualStyles)
            {
                var renderer = new System.Windows.Forms.VisualStyles.VisualStyleRenderer(System.Windows.Forms.VisualStyles.VisualStyleElement.Button.GroupBox.Normal);
                lblGrpText.ForeColor = renderer.GetColor(System.Windows.Forms.VisualStyles.ColorProperty.TextColor);
            }
        }

        /// <summary>
        /// Hides every panel and the F1 help item, so GoToMode can then show exactly one panel.
        /// </summary>
        private void HideAll()
        {
            grpMode.Visible = false;
            grpExType.Visible = false;
            grpCategory.Visible = false;
            grpExercise.Visible = false;
            grpWord.Visible = false;
            grpResult.Visible = false;
            // The help item is tied to the typing panel; GoToMode enables it again only for WRD.
            helpHelpToolStripMenuItem.Visible = false;
            helpHelpToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Clears all learning-only flags and counters, the shared wrong word list, and then the
        /// fields both modes share.
        /// </summary>
        private void ResetAfterLearn()
        {
            _bWrongAttempt = false;
            _bWrongToCorrect = false;
            _bCorrectToWrong = false;
            _bWrongOnce = false;
            _bCorrectOnce = false;
            _iWrongTry = 0;
            _iCorrectPractice = 0;
            // Emptied so the first miss of the next run always writes its answer line.
            _sOldString = String.Empty;
            // Global.wrongAns holds the words missed in this learning run; clearing it keeps them
            // from carrying into the next run.
            Global.wrongAns.Clear();
            // Learning also needs the test-side reset, so it reuses ResetAfterTest last.
            ResetAfterTest();
        }

        /// <summary>
        /// Clears the time, the started flag, the word position and both answer lists so the next
        /// run begins at the first word with a zero score.
        /// </summary>
        private void ResetAfterTest()
        {
            _iTime2 = 0;
            _iCount = 0;
            _iWrdSelIndex = 0;
            _wrongAnsText.Clear();
            _correctAnsText.Clear();
        }

        /// <summary>
        /// Switches the visible panel, updates the title with Util.GetOrgName, and moves focus to
        /// the panel's control; list panels select their first entry when nothing is selected.
        /// </summary>
        private void GoToMode(FORMMODE toMode)
        {
            //make everything invisible
            HideAll();

            //show the required one
            switch (toMode)
            {
                // The mode panel is the target of Load and of Escape from the exercise type panel.
                case FORMMODE.MODE:
                    this.Text = "Select Mode - " + Util.GetOrgName();
                    grpMode.Visible = true;
                    // A list with no selection would make Enter act on index -1, so the first
                    // entry is selected.
                    if (lstMode.SelectedIndex < 0)
                    {
                        lstMode.SelectedIndex = 0;
                    }
                    // Setting ActiveControl gives the list keyboard focus so Enter and the arrow
                    // keys work at once.
                    this.ActiveControl = lstMode;
                    break;

                // Reached after a mode is chosen or by Escape from the category panel.
                case FORMMODE.EX_TYPE:
                    this.Text = "Select Exercise Type - " + Util.GetOrgName();
                    grpExType.Visible = true;
                    if (lstExType.SelectedIndex < 0)
                    {
                        lstExType.SelectedIndex = 0;
                    }
                    this.ActiveControl = lstExType;
                    break;

                // Reached after the Words type is chosen or by Escape from the exercise panel.
                case FORMMODE.CAT:
                    this.Text = "Select Category - " + Util.GetOrgName();
                    grpCategory.Visible = true;
                    if (lstCategory.SelectedIndex < 0)
                    {
                        lstCategory.SelectedIndex = 0;
                    }
                    this.ActiveControl = lstCategory;
                    break;

                // Reached after a category is chosen, by Escape from the typing or result panel,
                // and by the Back button.
                case FORMMODE.EXC:
                    this.Text = "Select Exercise - " + Util.GetOrgName();
                    grpExercise.Visible = true;
                    if (lstExercise.SelectedIndex < 0)
                    {
                        lstExercise.SelectedIndex = 0;
                    }
                    this.ActiveControl = lstExercise;
                    break;

                // The caption and accessible name of the answer box depend on the mode so screen
                // readers announce learning or test.
                case FORMMODE.WRD:
                    if (_mode == AttemptMode.Learning)
                    {
                        this.Text = "Learning Window - " + Util.GetOrgName();
                        lblGrpText.Text = "Press Enter to begin the exercise, for instructions press F1";
                        txtWord.AccessibleName = "Exercise Attempt";
                    }
                    if (_mode == AttemptMode.Test)
                    {
                        this.Text = "Test Window - " + Util.GetOrgName();
                        lblGrpText.Text = "Press Enter to begin the test, for instructions press F1";
                        txtWord.AccessibleName = "Test Attempt";
                    }

                    grpWord.Visible = true;
                    helpHelpToolStripMenuItem.Visible = true;
                    helpHelpToolStripMenuItem.Enabled = true;
                    // Restores the start prompt; the first Enter (while _iCount is 0) clears it
                    // and speaks the first word.
                    txtWord.Text = "Press enter to begin";
                    txtWord.Select();

                    //disable context menu for the textbox
                    ContextMenu contextMenu = new ContextMenu();
                    // An empty ContextMenu replaces the box's default right-click menu, so that
                    // menu offers no paste.
                    txtWord.ContextMenu = contextMenu;
                    break;

                // Reached only from the Enter handling in txtWord_KeyDown, after ShowResult has
                // filled the text.
                case FORMMODE.RESULT:
                    this.Text = "Result Window - " + Util.GetOrgName();
                    // Uses the enum name of _mode in the caption, for example a mode name followed
                    // by completed.
                    grpResult.Text = _mode + " completed";
                    grpResult.Visible = true;
                    txtResult.Select();

                    //disable context menu for the textbox
                    ContextMenu contextMenu1 = new ContextMenu();
                    // Replaces the default right-click menu of the result box in the same way as
                    // for the answer box.
                    txtResult.ContextMenu = contextMenu1;
                    break;
            }
        }

        /// <summary>
        /// Fills the exercise type list with three fixed entries and returns the count for
        /// ModeToExType's empty check.
        /// </summary>
        private int PopulateExTypeList()
        {
            lstExType.Items.Clear();
            lstExType.Items.Add("Words");
            lstExType.Items.Add("Sentences");
            lstExType.Items.Add("Paragraphs");
            return lstExType.Items.Count;
        }

        /// <summary>
        /// Loads categories from the database and appends the revision entry last; CatToExc relies
        /// on that entry being the final item.
        /// </summary>
        private int PopulateCatList()
        {
            lstCategory.Items.Clear();
            List<Category> lstCat = _ndb.GetCategories();
            foreach (Category cat in lstCat)
            {
                // Category objects are added directly; the designer's DisplayMember shows their
                // Name.
                lstCategory.Items.Add(cat);
            }
            // Added after every category so its index is always Items.Count - 1.
            lstCategory.Items.Add("Revision exercises for your weak spellings");
            return lstCategory.Items.Count;
        }

        /// <summary>
        /// Fills the exercise list either from the selected category or, for revision, with one
        /// numbered entry per group of 15 stored wrong words.
        /// </summary>
        private int PopulateExcList()
        {
            lstExercise.Items.Clear();
            if (!_bRevExercise)
            {
                // The cast needs a Category as the selected item, which holds for every entry
                // except the last one, handled by the revision branch.
                Category cat = (Category)lstCategory.SelectedItem;
                List<Exercise> lstExc = _ndb.GetExercises(cat);

                foreach (Exercise exc in lstExc)
                {
                    lstExercise.Items.Add(exc);
                }
            }
            else
            {
                // Splits the stored wrong words into groups of 15; for example 31 words give 31 /
                // 15.0 = 2.07, rounded up to 3 exercises.
                double doubleRev = _ndb.GetWrongWords().Count / 15.0;
                int iRev = 0;
                // With no wrong words the list stays empty, and CatToExc then shows its message.
                if (doubleRev != 0)
                {
                    iRev = (int)Math.Ceiling(doubleRev);
                }

                for (int i = 0; i < iRev; i++)
                {
                    // Entries are plain strings numbered from 1, so the index alone identifies the
                    // group in PopulateWordList.
                    lstExercise.Items.Add("Exercise " + (i + 1));
                }
            }
            return lstExercise.Items.Count;
        }

        /// <summary>
        /// Loads the words for the selected exercise into _lstWord and returns how many there are.
        /// </summary>
        private int PopulateWordList()
        {
            if (!_bRevExercise)
            {
                // The selected item is an Exercise object only outside revision mode, hence the
                // split on _bRevExercise.
                Exercise exc = (Exercise)lstExercise.SelectedItem;
                _lstWord = _ndb.GetWords(exc);
            }
            else
            {
                // The revision list is rebuilt in place from the stored wrong words each time.
                _lstWord.Clear();

                // Start of the selected group of 15; it stays 0 when nothing is selected.
                int iSplit = 0;
                for (int i = 0; i < lstExercise.Items.Count; i++)
                {
                    if (lstExercise.SelectedIndex == i)
                    {
                        // Group index times 15; exercise 3 (index 2) starts at word 30.
                        iSplit = i * 15;
                    }
                }

                // Takes up to 15 words and stops at the end of the stored list; with 31 words,
                // group index 2 yields only word 30.
                for (int i = iSplit; i < iSplit + 15 && i < _ndb.GetWrongWords().Count; i++)
                {
                    _lstWord.Add(_ndb.GetWrongWords()[i]);
                }
            }
            // Zero here makes ExcToWord refuse to open the typing panel.
            return _lstWord.Count;
        }
        #endregion

        #region General Events
        /// <summary>
        /// The form starts disabled in the designer and is enabled only here, once loading reaches
        /// the first panel.
        /// </summary>
        private void Mainform_Load(object sender, EventArgs e)
        {
            this.Enabled = true;
            GoToMode(FORMMODE.MODE);
        }

        /// <summary>
        /// Runs before the focused control sees command keys, so catching the paste keys here
        /// blocks them for every control in the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //disable paste from right click context menu
            if (keyData == PasteKeys)
            {
                // Returning true marks the key as handled, so Ctrl+V is never passed on to any
                // control.
                return true;
            }

            // Every other key keeps its normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //this is to kill process even if the program is exited using X in top right corner
        private void Mainform_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The speech process may still be running when the window closes; the try covers the
            // case where nothing was ever spoken.
            try
            {
                if (!_process.HasExited)
                {
                    _process.Kill();
                }
            }
            catch
            {
                //do nothing
            }
        }
        #endregion

        #region Program Flow Methods
        /// <summary>
        /// Moves from mode to exercise type; a different mode than the current one reloads the type
        /// list and forces the later lists to reload.
        /// </summary>
        private void ModeToExType()
        {
            // The list index plus one is compared with the mode's numeric value; index 0 maps to 1
            // and index 1 to 2, matching the cast below.
            if (lstMode.SelectedIndex + 1 != (int)_mode)
            {
                if (PopulateExTypeList() == 0)
                {
                    MessageBox.Show("There are no exercise types set. Please contact\r\nadministrator.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _mode = AttemptMode.None;
                    return;
                }
                // Stores the mode by the same index plus one rule.
                _mode = (AttemptMode)(lstMode.SelectedIndex + 1);
                // -1 never equals a list index, so the category list reloads on the next step.
                _iExTypeSelIndex = -1;
            }
            GoToMode(FORMMODE.EX_TYPE);
        }

        /// <summary>
        /// Moves from exercise type to category; the category list reloads when the chosen type
        /// changed, but only the first type opens the category panel.
        /// </summary>
        private void ExTypeToCat()
        {
            if (lstExType.SelectedIndex != _iExTypeSelIndex)
            {
                if (PopulateCatList() == 0)
                {
                    MessageBox.Show("There are no categories added yet. Please contact\r\nadministrator to add categories.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Resetting to -1 makes the next Enter try the load again instead of skipping
                    // it.
                    _iExTypeSelIndex = -1;
                    return;
                }
                _iExTypeSelIndex = lstExType.SelectedIndex;
                // Forces the exercise list to reload for the first category picked.
                _iCatSelIndex = -1;
            }

            // Checks the stored index, which at this point equals the current selection.
            if (_iExTypeSelIndex == 0)
            {
                GoToMode(FORMMODE.CAT);
            }
            else
            {
                // Other types stay selectable, but only show this notice and remain on the type
                // panel.
                MessageBox.Show("Only 'Words' is available in this release, watch out for future releases.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Moves from category to exercise list; an ordinary category reloads only when the
        /// selection changed, while the revision entry always reloads because the stored wrong
        /// words can change between runs.
        /// </summary>
        private void CatToExc()
        {
            // The last entry is the revision entry added by PopulateCatList.
            if (lstCategory.SelectedIndex != lstCategory.Items.Count - 1)
            {
                if (lstCategory.SelectedIndex != _iCatSelIndex)
                {
                    //set flag such that create exercise can be false                            
                    //if category contains no exercise inform user, and exit this function
                    _bRevExercise = false;
                    if (PopulateExcList() == 0)
                    {
                        MessageBox.Show("This category does not contain any exercises. Please\r\ncontact administrator to add exercises to this category.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // With -1 the same category is reloaded on the next Enter rather than
                        // shown as an empty list.
                        _iCatSelIndex = -1;
                        return;
                    }
                    _iCatSelIndex = lstCategory.SelectedIndex;
                    // Forces the word list to reload for the first exercise picked.
                    _iExcSelIndex = -1;
                }
            }
            else
            {
                //set flag such that create exercise can be true and populate it
                _bRevExercise = true;
                // Always rebuilt, so groups reflect wrong words added or removed by earlier runs.
                if (PopulateExcList() == 0)
                {
                    MessageBox.Show("Revision exercise does not have any words. This is an\r\nauto-populated list according to your wrong attempts\r\nin various exercises.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _iCatSelIndex = -1;
                    return;
                }
                // The stored index is updated only when it changes, so reopening revision keeps
                // the previous exercise selection.
                if (lstCategory.SelectedIndex != _iCatSelIndex)
                {
                    _iCatSelIndex = lstCategory.SelectedIndex;
                    _iExcSelIndex = -1;
                }
            }
            GoToMode(FORMMODE.EXC);
        }

        /// <summary>
        /// Moves from the exercise list to the typing panel after loading its words; an ordinary
        /// exercise reloads only when the selection changed, and a revision group always reloads.
        /// </summary>
        private void ExcToWord()
        {
            if (!_bRevExercise)
            {
                // Reopening the same ordinary exercise keeps the already loaded _lstWord.
                if (lstExercise.SelectedIndex != _iExcSelIndex)
                {
                    if (PopulateWordList() == 0)
                    {
                        MessageBox.Show("This exercise does not have any words matching your\r\ncriterion.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        _iExcSelIndex = -1;
                        return;
                    }
                    _iExcSelIndex = lstExercise.SelectedIndex;
                }
            }
            else
            {
                // Revision words are reloaded every time because correct answers delete them from
                // the database.
                if (PopulateWordList() == 0)
                {
                    MessageBox.Show("This exercise does not have any words matching your\r\ncriterion.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _iExcSelIndex = -1;
                    return;
                }
                if (lstExercise.SelectedIndex != _iExcSelIndex)
                {
                    _iExcSelIndex = lstExercise.SelectedIndex;
                }
            }
            // The typing panel needs _lstWord to hold at least one word, which the checks above
            // ensure.
            GoToMode(FORMMODE.WRD);
        }
        #endregion

        #region Key Events
        /// <summary>
        /// Enter on the mode list does the same as a double click.
        /// </summary>
        private void lstMode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ModeToExType();
            }
        }

        /// <summary>
        /// Enter on the type list does the same as a double click.
        /// </summary>
        private void lstExType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ExTypeToCat();
            }
        }

        /// <summary>
        /// Enter on the category list does the same as a double click.
        /// </summary>
        private void lstCategory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CatToExc();
            }
        }

        /// <summary>
        /// Enter on the exercise list does the same as a double click.
        /// </summary>
        private void lstExercise_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ExcToWord();
            }
        }

        /// <summary>
        /// KeyPreview is on in the designer, so this handler sees Escape before the focused
        /// control.
        /// </summary>
        private void Mainform_KeyDown(object sender, KeyEventArgs e)
        {
            //Go back to previous available mode when Escape is pressed
            if (e.KeyCode == Keys.Escape)
            {
                // Each list panel steps back one level without confirmation.
                if (grpExType.Visible)
                {
                    GoToMode(FORMMODE.MODE);
                }
                else if (grpCategory.Visible)
                {
                    GoToMode(FORMMODE.EX_TYPE);
                }
                else if (grpExercise.Visible)
                {
                    GoToMode(FORMMODE.CAT);
                }
                else if (!grpMode.Visible)
                {
                    // Covers the typing and result panels; GoBack stops speech and timers and asks
                    // for confirmation only once the exercise has started.
                    if (GoBack(BackMode.None))
                    {
                        // Learning resets more state than test, so the reset is chosen by mode.
                        if (_mode == AttemptMode.Learning)
                        {
                            ResetAfterLearn();
                        }
                        if (_mode == AttemptMode.Test)
                        {
                            ResetAfterTest();
                        }
                        // Marking the key handled keeps Escape from also reaching the answer or
                        // result box.
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        // Returns to the exercise list, where the previous exercise stays
                        // selected.
                        GoToMode(FORMMODE.EXC);
                    }
                }
            }
        }
        #endregion

        #region Sound Events - Clicks and Keypresses
        /// <summary>
        /// Double click has the same effect as Enter on the mode list.
        /// </summary>
        private void lstMode_DoubleClick(object sender, EventArgs e)
        {
            ModeToExType();
        }

        /// <summary>
        /// Double click has the same effect as Enter on the type list.
        /// </summary>
        private void lstExType_DoubleClick(object sender, EventArgs e)
        {
            ExTypeToCat();
        }

        /// <summary>
        /// Double click has the same effect as Enter on the category list.
        /// </summary>
        private void lstCategory_DoubleClick(object sender, EventArgs e)
        {
            CatToExc();
        }

        /// <summary>
        /// Double click has the same effect as Enter on the exercise list.
        /// </summary>
        private void lstExercise_DoubleClick(object sender, EventArgs e)
        {
            ExcToWord();
        }

        /// <summary>
        /// Once all words are done, printable keys are dropped so the box stays empty and the next
        /// Enter takes the show-result branch; control characters such as backspace still pass.
        /// </summary>
        private void txtWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            //cancel key press except delete and backspace
            if (_iWrdSelIndex == _lstWord.Count)
            {
                if (!char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }

        //to function as a timer to keep checking if the word is not entered for more than a minute
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Counts seconds since the last key; txtWord_KeyDown sets it to 70, so it first
            // reaches 140, a multiple of 70, about 70 seconds later and again every 70 seconds
            // after that.
            _iTime1++;
            if (_iTime1 % 70 == 0)
            {
                // Any speech still playing is stopped before the reminder is spoken.
                try
                {
                    if (!_process.HasExited)
                    {
                        _process.Kill();
                    }
                }
                catch
                {
                    //do nothing
                }
                //after exercise is complete
                if (_iWrdSelIndex == _lstWord.Count)
                {
                    _process = _tts.Speak("Exercise completed! ...... Press enter to see your result");
                }
                else
                {
                    _process = _tts.Speak("You entered nothing..... Please input your answer..... Press Control+R to listen to word again");
                }
            }
        }
        //to function as a timer to keep track of time taken to complete the exercise
        private void timer2_Tick(object sender, EventArgs e)
        {
            // One tick per second; ShowResult turns this count into minutes and seconds.
            _iTime2++;
        }

        /// <summary>
        /// Handles every key in the answer box: resets the idle reminder, starts the total timer,
        /// and then acts on F2, F5, Ctrl combinations and Enter.
        /// </summary>
        private void txtWord_KeyDown(object sender, KeyEventArgs e)
        {
            // The previous idle timer is disposed and a new one made, so only one reminder timer
            // is ticking after each key.
            if (_clock1.Enabled)
            {
                _clock1.Dispose();
            }
            _clock1 = new Timer();
            // Starting from 70 rather than 0 lets the tick handler's modulo test fire after 70
            // more seconds.
            _iTime1 = 70;
            _clock1.Interval = 1000;
            _clock1.Enabled = true;
            _clock1.Start();
            _clock1.Tick += new EventHandler(timer1_Tick);

            // Created only when not already running, so the total time counts from the first key
            // in the panel until GoBack stops it.
            if (!_clock2.Enabled)
            {
                _clock2 = new Timer();
                _clock2.Interval = 1000;
                _clock2.Enabled = true;
                _clock2.Start();
                _clock2.Tick += new EventHandler(timer2_Tick);
            }

            // F2 spells the correct word only after a wrong answer; otherwise it speaks a hint
            // that depends on mode and on whether the run has begun.
            if (e.KeyCode == Keys.F2)
            {
                try
                {
                    if (!_process.HasExited)
                    {
                        _process.Kill();
                    }
                }
                catch
                {
                    //do nothing                    
                }
                if (_bWrongAttempt)
                {
                    // Letters separated by pauses, followed by the helper's phonetic reading of
                    // the word.
                    _process = _tts.Speak(ChopWord(_lstWord[_iWrdSelIndex].Name, "split") + ".....as in......." + _tts.phonetics(_lstWord[_iWrdSelIndex].Name));
                }
                else
                {
                    if (_mode == AttemptMode.Learning)
                    {
                        if (_iCount > 0)
                        {
                            // When every word is done, the hint points to the result instead of
                            // Ctrl+R.
                            if (_iWrdSelIndex == _lstWord.Count)
                            {
                                _process = _tts.Speak("F2 key gives the correct spelling only when the answer is wrong.... Press Enter to see your result");
                            }
                            else
                            {
                                _process = _tts.Speak("F2 key gives the correct spelling only when the answer is wrong.... Press Control + R to listen to the word again");
                            }
                        }
                        else
                        {
                            _process = _tts.Speak("F2 key gives the correct spelling only when the answer is wrong... Press enter to begin the exercise");
                        }
                    }
                    if (_mode == AttemptMode.Test)
                    {
                        if (_iCount > 0)
                        {
                            _process = _tts.Speak("This key is valid only in learning mode... Press Control + R to listen to the word again");
                        }
                        else
                        {
                            _process = _tts.Speak("This key is valid only in learning mode... Press enter to begin test");
                        }
                    }
                }
            }

            // F5 speaks Global.entireString once the run has begun; before that it speaks a
            // mode-specific hint.
            if (e.KeyCode == Keys.F5)
            {
                try
                {
                    if (!_process.HasExited)
                    {
                        _process.Kill();
                    }
                }
                catch
                {
                    //do nothing
                }
                if (_iCount > 0)
                {
                    _process = _tts.SpeakAndRecord(Global.entireString);
                }
                else
                {
                    if (_mode == AttemptMode.Learning)
                    {
                        _process = _tts.SpeakAndRecord("F5 key gives the audio feedback of your attempt.... Press enter to begin the exercise");
                    }
                    if (_mode == AttemptMode.Test)
                    {
                        _process = _tts.SpeakAndRecord("F5 key repeats the word to type.... Press enter to begin test");
                    }
                }
            }

            // Ctrl+A, Ctrl+C, Ctrl+X and Ctrl+R are handled here; any other Ctrl key, including
            // pressing Ctrl alone, stops the current speech.
            if (e.Control)
            {
                if (e.KeyCode == Keys.A)
                {
                    txtWord.SelectAll();
                }
                if (e.KeyCode == Keys.C)
                {
                    // Copies the whole box text, not only the selected part.
                    Clipboard.SetDataObject(txtWord.Text, true);
                }
                if (e.KeyCode == Keys.X)
                {
                    // Cut also takes the whole text and then empties the box.
                    Clipboard.SetDataObject(txtWord.Text, true);
                    txtWord.Clear();
                }
                if (e.KeyCode == Keys.R)
                {
                    // Ctrl+R repeats the current word only while words remain; when done it points
                    // to the result.
                    if (_iWrdSelIndex < _lstWord.Count)
                    {
                        // Before the first Enter there is no word being asked, so only the key is
                        // explained.
                        if (_iCount > 0)
                        {
                            if (_mode == AttemptMode.Learning)
                            {
                                _process = _tts.Speak("Type\r\n\r\n" + _lstWord[_iWrdSelIndex].Name + AsIn("tts") + _lstWord[_iWrdSelIndex].Sentence);
                            }
                            if (_mode == AttemptMode.Test)
                            {
                                // Test mode uses SpeakAndRecord here while learning uses Speak, as
                                // in the shown calls.
                                _process = _tts.SpeakAndRecord("Type\r\n\r\n" + _lstWord[_iWrdSelIndex].Name + AsIn("tts") + _lstWord[_iWrdSelIndex].Sentence);
                            }
                        }
                        else
                        {
                            if (_mode == AttemptMode.Learning)
                            {
                                _process = _tts.Speak("Control + R repeats the word to type... Press enter to begin the exercise");
                            }
                            if (_mode == AttemptMode.Test)
                            {
                                _process = _tts.Speak("Control + R repeats the word to type... Press enter to begin the test");
                            }
                        }
                    }
                    else
                    {
                        _process = _tts.Speak("Press enter to see your result");
                    }
                }
                else
                {
                    // Pressing Ctrl by itself arrives here with KeyCode ControlKey, which is how
                    // the user silences speech.
                    try
                    {
                        if (!_process.HasExited)
                        {
                            _process.Kill();
                        }
                    }
                    catch
                    {
                        //do nothing
                    }
                }
                // Every Ctrl combination is suppressed, so none of them edits the box through the
                // default handling.
                e.SuppressKeyPress = true;
                e.Handled = true;
            }

            // Enter drives the exercise: the first Enter starts it, later ones check the answer or
            // show the result.
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (!_process.HasExited)
                    {
                        _process.Kill();
                    }
                }
                catch
                {
                    //do nothing
                }
                // The first Enter clears the prompt text and speaks word 0; _iCount becomes 1,
                // which marks the run as started.
                if (_iCount == 0)
                {
                    txtWord.Text = String.Empty;
                    _iCount = _iCount + 1;
                    _process = _tts.SpeakAndRecord("Type\r\n\r\n" + _lstWord[_iWrdSelIndex].Name + AsIn("tts") + _lstWord[_iWrdSelIndex].Sentence + "\r\n\r\nPress Control + R to repeat the word again");
                }
                else
                {
                    // Learning logic per word: a first-try correct answer moves on; a miss allows
                    // up to five tries; once a miss is followed by a correct answer, the word is
                    // practised for three more rounds, right or wrong, before moving on.
                    if (_mode == AttemptMode.Learning)
                    {
                        // An empty answer is not checked; it either asks for input or, after the
                        // last word, opens the result.
                        if (txtWord.Text != String.Empty)
                        {
                            //Correct Attempt
                            if (txtWord.Text.ToLower() == _lstWord[_iWrdSelIndex].Name.ToLower())
                            {
                                // Only a word never missed counts as correct in the result; after
                                // a miss a correct answer leads into practice instead.
                                if (!_bWrongToCorrect)
                                {
                                    _bCorrectOnce = true;
                                    _bWrongAttempt = false;                                    
                                    // Title-case word, the optional "as in" sentence, then the
                                    // letters spaced out, for example "Cat, as in, ... - C A T ".
                                    _correctAnsText.Add(CultureInfo.CurrentCulture.TextInfo.ToTitleCase(_lstWord[_iWrdSelIndex].Name.ToLower()) + AsIn("display") + _lstWord[_iWrdSelIndex].Sentence + " - " + ChopWord(_lstWord[_iWrdSelIndex].Name, "break"));
                                    if (_bRevExercise)
                                    {
                                        // In revision a first-try correct answer removes the word
                                        // from the stored wrong words.
                                        _ndb.DeleteCorrectWord(_lstWord[_iWrdSelIndex].Id);
                                    }
                                    _iWrdSelIndex = _iWrdSelIndex + 1;
                                    // Past the last word the index equals Count, which marks the
                                    // exercise finished.
                                    if (_iWrdSelIndex < _lstWord.Count)
                                    {
                                        _process = _tts.SpeakAndRecord("Good job! ..... Your answer is correct!\r\n\r\nNext word\r\n\r\nType\r\n\r\n" + _lstWord[_iWrdSelIndex].Name + AsIn("tts") + _lstWord[_iWrdSelIndex].Sentence);
                                    }
                                    else
                                    {
                                        // The closing message mentions the revision update only
                                        // when some word was missed.
                                        if (!_bWrongOnce)
                                        {
                                            if (!_bRevExercise)
                                            {
                                                _process = _tts.SpeakAndRecord("Good job! ..... Your answer is correct!\r\n\r\nExercise completed..... Press enter to see your result");
                                            }
                                            else
                                            {
                                                _process = _tts.SpeakAndRecord("Good job! ..... Your answer is correct!\r\n\r\nExercise completed...... You have successfully removed your correct attempts from revision exercise! ...... Press enter to see your result");
                                            }
                                        }
                                        else
                                        {
                                            if (!_bRevExercise)
                                            {
                                                _process = _tts.SpeakAndRecord("Good job! ..... Your answer is correct!\r\n\r\nExercise completed..... Wrong attempts will be updated to revision exercise.... Press enter to see your result");
                                            }
                                            else
                                            {
                                                _process = _tts.SpeakAndRecord("Good job! ..... Your answer is correct!\r\n\r\nExercise completed...... You have successfully removed your correct attempts from revision exercise! ...... Press enter to see your result");
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // First practice round after a miss; counter values 1 and 2
                                    // ask for more, 3 asks once more, and 4 ends practice.
                                    _iCorrectPractice = _iCorrectPractice + 1;
                                    int iPractice = 3;
                                    _iWrongTry = 0;
                                    // Opens the way for this word's next miss to be added again if
                                    // the word repeats in the list.
                                    _bAddToDb = true;
                                    if (_iCorrectPractice <= iPractice)
                                    {
                                        // Keeps F2 available during practice.
                                        _bWrongAttempt = true;
                                        if (_iCorrectPractice != iPractice)
                                        {
                                            if (_iCorrectPractice == 1)
                                            {
                                                _process = _tts.SpeakAndRecord("You got it right!\r\n\r\nYou should now practise this word three times\r\n\r\nType\r\n\r\n" + _lstWord[_iWrdSelIndex].Name + AsIn("tts") + _lstWord[_iWrdSelIndex].Sentence);
                                            }
                                            else if (_iCorrectPractice == 2)
                                            {
                                                _process = _tts.SpeakAndRecord("Keep up the good work, you are correct again\r\n\r\nOnly two more practices remaining\r\n\r\nType\r\n\r\n" + _lstWord[_iWrdSelIndex].Name + AsIn("tts") + _lstWord[_iWrdSelIndex].Sentence);
                                            }
                                            // From now on a wrong answer counts as a practice
                                            // round instead of a new wrong try.
                                            _bCorrectToWrong = true;
                                        }
                                        else
                                        {
                                            _process = _tts.SpeakAndRecord("Once again you were spot on!\r\n\r\npractise one last time\r\n\r\nType\r\n\r\n" + _lstWord[_iWrdSelIndex].Name + AsIn("tts") + _lstWord[_iWrdSelIndex].Sentence);
                                        }
                                    }
                                    else
                                    {
                                        // Practice is done: clears the practice flags and counters
                                        // and advances to the next word.
                                        _bWrongAttempt = false;
                                        _bWrongToCorrect = false;
                                        _iCorrectPractice = 0;
                                        _bCorrectToWrong = false;
                                        _iWrdSelIndex = _iWrdSelIndex + 1;
                                        if (_iWrdSelIndex < _lstWord.Count)
                                        {
                                            _process = _tts.SpeakAndRecord("Right again!\r\n\r\nWe will now go to the next word in the exercise\r\n\r\nType\r\n\r\n" + _lstWord[_iWrdSelIndex].Name + AsIn("tts") + _lstWord[_iWrdSelIndex].Sentence);
                                        }
                                        else
                                        {
                                            if (!_bRevExercise)
                                            {
                                                _process = _tts.SpeakAndRecord("Right again!\r\n\r\nExercise completed..... Wrong attempts will be updated to revision exercise.... Press enter to see your result");
                                            }
                                            else
                                            {
                                                // In revision the message mentions removed words
                                                // only if some word was right on the first try.
                                                if (!_bCorrectOnce)
                                                {
                                                    _process = _tts.SpeakAndRecord("Right again!\r\n\r\nExercise completed.... Press enter to see your result");
                                                }
                                                else
                                                {
                                                    _process = _tts.SpeakAndRecord("Right again!\r\n\r\nExercise completed.... You have successfully removed your correct attempts from revision exercise! .... Press enter to see your result");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            //Wrong attempt
                            else
                            {
                                // Outside practice, a miss counts as a wrong try; tries 1 to 4
                                // give tailored prompts, try 5 is the last chance, and a sixth
                                // miss gives up on the word.
                                if (!_bCorrectToWrong)
                                {
                                    // Any miss makes the end message mention the revision update.
                                    _bWrongOnce = true;
                                    _iWrongTry = _iWrongTry + 1;
                                    int iTries = 5;
                                    if(_iWrongTry <= iTries)
                                    {
                                        _bWrongAttempt = true;
                                        // The next correct answer for this word will start
                                        // practice instead of counting as correct.
                                        _bWrongToCorrect = true;
                                        if (_iWrongTry != iTries)
                                        {
                                            // Only ordinary exercises add to the wrong word list,
                                            // and only once per word because _bAddToDb is cleared
                                            // right after.
                                            if (!_bRevExercise && _bAddToDb)
                                            {                                                
                                                Global.wrongAns.Add(_lstWord[_iWrdSelIndex]);
                                                _bAddToDb = false;
                                            }
                                            string sWord = _lstWord[_iWrdSelIndex].Name;
                                            // Only the first wrong answer of a word is written to
                                            // the result, so later tries don't add lines.
                                            if (_sOldString != sWord)
                                            {
                                                _wrongAnsText.Add(CultureInfo.CurrentCulture.TextInfo.ToTitleCase(_lstWord[_iWrdSelIndex].Name.ToLower()) + AsIn("display") + _lstWord[_iWrdSelIndex].Sentence + "\r\n    Correct spelling - " + ChopWord(_lstWord[_iWrdSelIndex].Name, "break") + "\r\n    Your answer - " + ChopWord(txtWord.Text, "break"));
                                            }
                                            _sOldString = sWord;

                                            if (_iWrongTry == 1)
                                            {
                                                _process = _tts.SpeakAndRecord("Your answer is incorrect\r\n\r\nCorrect answer is...... " + ChopWord(_lstWord[_iWrdSelIndex].Name, "split") + "....as in..." + _tts.phonetics(_lstWord[_iWrdSelIndex].Name) + "\r\n\r\nYou can attempt at most 5 times to get the spelling correct\r\n\r\nType\r\n\r\n" + _lstWord[_iWrdSelIndex].Name + AsIn("tts") + _lstWord[_iWrdSelIndex].Sentence + "\r\n\r\nPress F2 to listen to correct spelling.");
                                            }
                                            else if (_iWrongTry == 2)
                                            {
                                                _process = _tts.SpeakAndRecord("Oops! your answer is still incorrect\r\n\r\nCorrect answer is...... " + ChopWord(_lstWord[_iWrdSelIndex].Name, "split") + "....as in..." + _tts.phonetics(_lstWord[_iWrdSelIndex].Name) + "\r\n\r\nDo not worry, you have 4 chances left to get it correct\r\n\r\nType\r\n\r\n" + _lstWord[_iWrdSelIndex].Name + AsIn("tts") + _lstWord[_iWrdSelIndex].Sentence + "\r\n\r\nPress F2 to listen to correct spelling.");
                                            }
                                            else if (_iWrongTry == 3)
                                            {
                                                _process = _tts.SpeakAndRecord("Your answer is incorrect again\r\n\r\nCorrect answer is...... " + ChopWord(_lstWord[_iWrdSelIndex].Name, "split") + "....as in..." + _tts.phonetics(_lstWord[_iWrdSelIndex].Name) + "\r\n\r\nYou have just 3 chances left to get it correct. Keep trying\r\n\r\nType\r\n\r\n" + _lstWord[_iWrdSelIndex].Name + AsIn("tts") + _lstWord[_iWrdSelIndex].Sentence + "\r\n\r\nPress F2 to listen to correct spelling.");
                                            }
                                            else if (_iWrongTry == 4)
                                            {
                                                _process = _tts.SpeakAndRecord("You did not get it correct even now\r\n\r\nCorrect answer is...... " + ChopWord(_lstWord[_iWrdSelIndex].Name, "split") + "....as in..." + _tts.phonetics(_lstWord[_iWrdSelIndex].Name) + "\r\n\r\nNow you have only two chances left to get it right\r\n\r\nType\r\n\r\n" + _lstWord[_iWrdSelIndex].Name + AsIn("tts") + _lstWord[_iWrdSelIndex].Sentence + "\r\n\r\nPress F2 to listen to correct spelling.");
                                            }
                                        }
                                        else
                                        {
                                            // Try 5 repeats the correct spelling and asks once
                                            // more; a further miss reaches the branch below.
                                            _process = _tts.SpeakAndRecord("Sorry, this is your last chance to get the spelling correct\r\n\r\nCorrect answer is...... " + ChopWord(_lstWord[_iWrdSelIndex].Name, "split") + "....as in..." + _tts.phonetics(_lstWord[_iWrdSelIndex].Name) + "\r\n\r\nType\r\n\r\n" + _lstWord[_iWrdSelIndex].Name + AsIn("tts") + _lstWord[_iWrdSelIndex].Sentence + "\r\n\r\nPress F2 to listen to correct spelling.");
                                        }
                                    }
                                    else
                                    {
                                        // Gives up on the word: resets the try state and advances,
                                        // keeping the old name for the message.
                                        _bAddToDb = true;
                                        _bWrongAttempt = false;
                                        _iWrongTry = 0;
                                        // The name is saved before the index moves so the message
                                        // can still spell the missed word.
                                        String sCorrect = _lstWord[_iWrdSelIndex].Name;
                                        _iWrdSelIndex = _iWrdSelIndex + 1;
                                        if (_iWrdSelIndex < _lstWord.Count)
                                        {
                                            _process = _tts.SpeakAndRecord("You did not get any of the attempts right at all\r\n\r\nCorrect answer is...... " + ChopWord(sCorrect, "split") + "....as in..." + _tts.phonetics(sCorrect) + "\r\n\r\nWe will go to the next word in the exercise\r\n\r\nType\r\n\r\n" + _lstWord[_iWrdSelIndex].Name + AsIn("tts") + _lstWord[_iWrdSelIndex].Sentence);
                                            // Only cleared when more words follow; the finished
                                            // case needs no reset because the run ends.
                                            _bWrongToCorrect = false;
                                        }
                                        else
                                        {
                                            if (!_bRevExercise)
                                            {
                                                _process = _tts.SpeakAndRecord("You did not get any of the attempts right at all\r\n\r\nCorrect answer is...... " + ChopWord(sCorrect, "split") + "....as in..." + _tts.phonetics(sCorrect) + "\r\n\r\nExercise completed..... Wrong attempts will be updated to revision exercise.... Press enter to see your result.");
                                            }
                                            else
                                            {
                                                if (!_bCorrectOnce)
                                                {
                                                    _process = _tts.SpeakAndRecord("You did not get any of the attempts right at all\r\n\r\nCorrect answer is...... " + ChopWord(sCorrect, "split") + "....as in..." + _tts.phonetics(sCorrect) + "\r\n\r\nExercise completed... Press enter to see your result");
                                                }
                                                else
                                                {
                                                    _process = _tts.SpeakAndRecord("You did not get any of the attempts right at all\r\n\r\nCorrect answer is...... " + ChopWord(sCorrect, "split") + "....as in..." + _tts.phonetics(sCorrect) + "\r\n\r\nExercise completed... You have successfully removed your correct attempts from revision exercise! ....... Press enter to see your result");
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // A miss during practice still counts as a practice round,
                                    // with the same 1, 2, 3 and then-move-on steps as a correct
                                    // one.
                                    _iCorrectPractice = _iCorrectPractice + 1;
                                    int iPractice = 3;
                                    _iWrongTry = 0;
                                    if (_iCorrectPractice <= iPractice)
                                    {
                                        _bWrongAttempt = true;
                                        if (_iCorrectPractice != iPractice)
                                        {
                                            if (_iCorrectPractice == 1)
                                            {
                                                _process = _tts.SpeakAndRecord("Sorry, you got it wrong\r\n\r\nCorrect answer is...... " + ChopWord(_lstWord[_iWrdSelIndex].Name, "split") + "....as in..." + _tts.phonetics(_lstWord[_iWrdSelIndex].Name) + "anyway let us continue practising\r\n\r\nyou have to practise this word 3 times\r\n\r\nType\r\n\r\n" + _lstWord[_iWrdSelIndex].Name + AsIn("tts") + _lstWord[_iWrdSelIndex].Sentence + "\r\n\r\nPress F2 to listen to correct spelling");
                                            }
                                            else if (_iCorrectPractice == 2)
                                            {
                                                _process = _tts.SpeakAndRecord("Oh no you got it wrong this time\r\n\r\nCorrect answer is...... " + ChopWord(_lstWord[_iWrdSelIndex].Name, "split") + "....as in..." + _tts.phonetics(_lstWord[_iWrdSelIndex].Name) + "anyway let us continue practising\r\n\r\nyou have two practices left\r\n\r\nType\r\n\r\n" + _lstWord[_iWrdSelIndex].Name + AsIn("tts") + _lstWord[_iWrdSelIndex].Sentence + "\r\n\r\nPress F2 to listen to correct spelling");
                                            }
                                            // Set again here so later misses in practice stay in
                                            // the practice branch.
                                            _bCorrectToWrong = true;
                                        }
                                        else
                                        {
                                            _process = _tts.SpeakAndRecord("You got it wrong again\r\n\r\nCorrect answer is...... " + ChopWord(_lstWord[_iWrdSelIndex].Name, "split") + "....as in..." + _tts.phonetics(_lstWord[_iWrdSelIndex].Name) + "anyway let us continue practising\r\n\r\npractise one last time\r\n\r\nType\r\n\r\n" + _lstWord[_iWrdSelIndex].Name + AsIn("tts") + _lstWord[_iWrdSelIndex].Sentence + "\r\n\r\nPress F2 to listen to correct spelling");
                                        }
                                    }
                                    else
                                    {
                                        // Practice ended on a miss; clears the practice state and
                                        // moves on.
                                        _bWrongAttempt = false;
                                        _bWrongToCorrect = false;
                                        _iCorrectPractice = 0;
                                        _bCorrectToWrong = false;
                                        String sCorrect = _lstWord[_iWrdSelIndex].Name;
                                        _iWrdSelIndex = _iWrdSelIndex + 1;
                                        if (_iWrdSelIndex < _lstWord.Count)
                                        {
                                            _process = _tts.SpeakAndRecord("Sorry, you got it wrong\r\n\r\nCorrect answer is...... " + ChopWord(sCorrect, "split") + "....as in..." + _tts.phonetics(sCorrect) + "\r\n\r\nBut we will now go to the next word in the exercise\r\n\r\nType\r\n\r\n" + _lstWord[_iWrdSelIndex].Name + AsIn("tts") + _lstWord[_iWrdSelIndex].Sentence);
                                        }
                                        else
                                        {
                                            if (!_bRevExercise)
                                            {
                                                _process = _tts.SpeakAndRecord("Sorry, you got it wrong\r\n\r\nCorrect answer is...... " + ChopWord(sCorrect, "split") + "....as in..." + _tts.phonetics(sCorrect) + "\r\n\r\nAnyway exercise is completed..... Wrong attempts will be updated to revision exercise.... Press enter to see your result");
                                            }
                                            else
                                            {
                                                if (!_bCorrectOnce)
                                                {
                                                    _process = _tts.SpeakAndRecord("Sorry, you got it wrong\r\n\r\nCorrect answer is...... " + ChopWord(sCorrect, "split") + "....as in..." + _tts.phonetics(sCorrect) + "\r\n\r\nAnyway exercise is completed.... Press enter to see your result");
                                                }
                                                else
                                                {
                                                    _process = _tts.SpeakAndRecord("Sorry, you got it wrong\r\n\r\nCorrect answer is...... " + ChopWord(sCorrect, "split") + "....as in..." + _tts.phonetics(sCorrect) + "\r\n\r\nAnyway exercise is completed.... You have successfully removed your correct attempts from revision exercise! ....... Press enter to see your result");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Clears the box after every checked learning answer so the next one
                            // starts empty.
                            txtWord.Text = String.Empty;
                        }
                        else
                        {
                            // Empty text with words remaining is treated as no answer.
                            if (_iWrdSelIndex < _lstWord.Count)
                            {
                                _process = _tts.SpeakAndRecord("You entered nothing..... Please input your answer..... Press Control plus R to listen to word again");
                            }
                            else
                            {
                                //returning from learning mode
                                if (!_bRevExercise)
                                {
                                    // After the last word, ordinary exercises call
                                    // AddToRevisionExercise on a new DbAccess for the same
                                    // database path.
                                    DbAccess db = new DbAccess(Global.dbpath);
                                    db.AddToRevisionExercise();
                                }
                                // The idle reminder is stopped so it does not speak over the
                                // result page.
                                if (_clock1.Enabled)
                                {
                                    _clock1.Dispose();
                                }
                                // The result text must be built before the panel is shown and
                                // selected.
                                ShowResult();
                                GoToMode(FORMMODE.RESULT);
                            }
                        }
                    }
                    else if (_mode == AttemptMode.Test)
                    {
                        //Correct Attempt
                        if (txtWord.Text.ToLower() == _lstWord[_iWrdSelIndex].Name.ToLower())
                        {
                            _correctAnsText.Add(CultureInfo.CurrentCulture.TextInfo.ToTitleCase(_lstWord[_iWrdSelIndex].Name.ToLower()) + AsIn("display") + _lstWord[_iWrdSelIndex].Sentence + " - " + ChopWord(_lstWord[_iWrdSelIndex].Name, "break"));
                        }
                        else
                        {
                            // A wrong line shows the word, its sentence, the correct letters and
                            // the typed letters, each spaced out by ChopWord.
                            _wrongAnsText.Add(CultureInfo.CurrentCulture.TextInfo.ToTitleCase(_lstWord[_iWrdSelIndex].Name.ToLower()) + AsIn("display") + _lstWord[_iWrdSelIndex].Sentence + "\r\n    Correct spelling - " + ChopWord(_lstWord[_iWrdSelIndex].Name, "break") + "\r\n    Your answer - " + ChopWord(txtWord.Text, "break"));
                        }
                        _iWrdSelIndex = _iWrdSelIndex + 1;
                        // After the last word the result is shown at once, with no extra Enter as
                        // in learning.
                        if (_iWrdSelIndex == _lstWord.Count)
                        {
                            if (_clock1.Enabled)
                            {
                                _clock1.Dispose();
                            }
                            ShowResult();
                            GoToMode(FORMMODE.RESULT);
                        }
                        else
                        {
                            // The next word is spoken and the box cleared for the new answer.
                            _process = _tts.SpeakAndRecord("type\r\n\r\n" + _lstWord[_iWrdSelIndex].Name + AsIn("tts") + _lstWord[_iWrdSelIndex].Sentence);
                            txtWord.Text = String.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the separator placed between a word and its example sentence, "tts" for speech
        /// or "display" for the result text, and an empty string when the current word has no
        /// sentence.
        /// </summary>
        private String AsIn(String cond)
        {            
            // Reads the word at _iWrdSelIndex, so callers only use it while that index is below
            // _lstWord.Count.
            if (_lstWord[_iWrdSelIndex].Sentence != string.Empty)
            {
                if (cond == "tts")
                {
                    return "...as in...";
                }
                else if (cond == "display")
                {
                    return ", as in, ";
                }
            }
            // Also returned for any cond other than the two checked above.
            return string.Empty;
        }

        /// <summary>
        /// Spells a word in upper case with a separator after each letter: "split" gives two line
        /// breaks for spoken pauses, "break" gives one space, and any other value gives none.
        /// </summary>
        public String ChopWord(String word, String splitOrBreak)
        {
            string letter = String.Empty;
            string space = String.Empty;
            if (splitOrBreak == "split")
            {
                space = "\r\n\r\n";
            }
            else if (splitOrBreak == "break")
            {
                space = " ";
            }
            // For "cat" with "break" the loop builds "c a t " and the result is "C A T ", with a
            // trailing space.
            for (int i = 0; i < word.Length; i++)
            {
                letter = letter + word.Substring(i, 1) + space;
            }
            return letter.ToUpper();
        }

        /// <summary>
        /// Builds the result text: score, elapsed time, numbered wrong answers, numbered correct
        /// answers, then the Escape hint.
        /// </summary>
        private void ShowResult()
        {
            // With _iTime2 = 135, 135 / 60.0 = 2.25 floors to 2 minutes and 135 % 60 leaves 15
            // seconds.
            double MinutesDbl = _iTime2 / 60.0;
            double wholeMinutes = Math.Floor(MinutesDbl);
            int iSeconds = _iTime2 % 60;
            // The total is wrong plus correct lines; in learning a word missed and then practised
            // appears only among the wrong ones.
            txtResult.Text = "TOTAL SCORE - " + _correctAnsText.Count + " out of " + (_wrongAnsText.Count + _correctAnsText.Count) + " (" + wholeMinutes + " minutes " + iSeconds + " seconds)";
            // Each section is written only when it has at least one line.
            if (_wrongAnsText.Count > 0)
            {
                txtResult.Text = txtResult.Text + "\r\n\r\n\r\nTHE FOLLOWING ANSWERS ARE INCORRECT.\r\n";
                for (int i = 0; i < _wrongAnsText.Count; i++)
                {
                    txtResult.Text = txtResult.Text + "\r\n" + (i + 1) + ". " + _wrongAnsText[i];
                }
            }
            if (_correctAnsText.Count > 0)
            {
                txtResult.Text = txtResult.Text + "\r\n\r\n\r\nTHE FOLLOWING ANSWERS ARE CORRECT.\r\n";
                for (int i = 0; i < _correctAnsText.Count; i++)
                {
                    txtResult.Text = txtResult.Text + "\r\n" + (i + 1) + ". " + _correctAnsText[i];
                }
            }
            txtResult.Text = txtResult.Text + "\r\n\r\n\r\nPress Escape to go back to exercise selection";
        }
        #endregion

        #region Close and Back Events
        /// <summary>
        /// Stops speech and the idle reminder; used when leaving the typing panel, losing focus or
        /// opening the menu.
        /// </summary>
        private void StopTTS1()
        {
            //kill the current process if running
            try
            {
                if (!_process.HasExited)
                {
                    _process.Kill();
                }
            }
            catch
            {
                //do nothing
            }

            //deactivate timer 1
            if (_clock1.Enabled)
            {
                // Disposing the idle timer keeps its reminder from speaking after the user has
                // left.
                _clock1.Dispose();
            }            
        }

        /// <summary>
        /// Stops the total time timer; called only by GoBack, so losing focus does not pause the
        /// time count.
        /// </summary>
        private void StopTTS2()
        {
            //deactivate timer 2
            if (_clock2.Enabled)
            {
                _clock2.Dispose();
            }
        }

        /// <summary>
        /// Stops speech and both timers, then, only if the exercise has begun, asks the user to
        /// confirm; returns true when the caller may leave.
        /// </summary>
        private Boolean GoBack(BackMode mode)
        {
            StopTTS1();
            StopTTS2();
            // Before the first Enter nothing has started, so leaving needs no confirmation.
            if (_iCount > 0)
            {
                String sMsg = String.Empty;

                // The start of the message depends on the visible panel and the mode; in any other
                // state it starts empty.
                if (grpWord.Visible)
                {
                    if (_mode == AttemptMode.Learning)
                    {
                        sMsg = "You are about to quit learning";
                    }
                    else if (_mode == AttemptMode.Test)
                    {
                        sMsg = "You are about to quit the test";
                    }
                }
                else if (grpResult.Visible)
                {
                    sMsg = "You are about to leave the result page";
                }

                // BackMode only picks the ending of the message.
                if (mode == BackMode.Exit)
                {
                    sMsg = sMsg + " and exit the application.";
                }
                else if (mode == BackMode.Logout)
                {
                    sMsg = sMsg + " and logout.";
                }
                else if (mode == BackMode.None)
                {
                    sMsg = sMsg + ".";
                }

                // Cancel returns the focus to the answer box with its text selected and tells the
                // caller to stay.
                if (MessageBox.Show(sMsg, "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    txtWord.SelectAll();
                    txtWord.Select();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Handler of the Exit button in the typing panel; it exits only after GoBack agrees.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            if (GoBack(BackMode.Exit))
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Back button on the result page: after confirmation, clears the run state by mode and
        /// returns to the exercise list, like Escape.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (GoBack(BackMode.None))
            {
                if (_mode == AttemptMode.Learning)
                {
                    ResetAfterLearn();
                }
                if (_mode == AttemptMode.Test)
                {
                    ResetAfterTest();
                }
                GoToMode(FORMMODE.EXC);
            }
        }
        #endregion

        #region TextBox Key Events
        /// <summary>
        /// Releasing Ctrl alone stops the current speech, unless that Ctrl press was part of a
        /// combination handled in KeyDown.
        /// </summary>
        private void txtResult_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey && !_bHandled && !_process.HasExited)
            {
                _process.Kill();
            }
        }

        /// <summary>
        /// Keeps the result box read-only from the keyboard while allowing reading keys: Ctrl+A
        /// selects all, Ctrl+R and F5 read the result aloud, and only arrows, Home and End pass
        /// through.
        /// </summary>
        private void txtResult_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                // Cleared on every Ctrl key so a plain Ctrl release is handled as a stop in KeyUp.
                _bHandled = false;
                if (e.KeyCode == Keys.A)
                {
                    _bHandled = true;
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    txtResult.SelectAll();
                }
                if (e.KeyCode == Keys.R)
                {
                    _bHandled = true;
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Ctrl+R starts reading only when no speech is playing, so it does not restart
                    // a reading in progress.
                    if (_process.HasExited)
                    {
                        _process = _tts.SpeakAndRecord(txtResult.Text);
                    }
                }
                if (e.KeyCode == Keys.X)
                {
                    _bHandled = true;
                    // Ctrl+X is suppressed so the read-only text cannot be cut.
                    e.SuppressKeyPress = true;
                }
            }

            // F5 always restarts the reading from the beginning.
            if (e.KeyCode == Keys.F5)
            {
                if (!_process.HasExited)
                {
                    _process.Kill();
                }
                _process = _tts.SpeakAndRecord(txtResult.Text);
            }

            // Every key that is not Alt or Ctrl and not a navigation key is suppressed, so typing
            // cannot change the result text.
            if (!e.Alt && !e.Control && e.KeyCode != Keys.Down && e.KeyCode != Keys.Up && e.KeyCode != Keys.Left && e.KeyCode != Keys.Right && e.KeyCode != Keys.Home && e.KeyCode != Keys.End)
            {
                e.SuppressKeyPress = true;
            }
        }
        #endregion

        #region Menu Events
        /// <summary>
        /// Stops speech and the idle reminder when the window loses focus, so it doesn't speak
        /// behind other windows.
        /// </summary>
        private void Mainform_Deactivate(object sender, EventArgs e)
        {
            StopTTS1();
        }

        /// <summary>
        /// Opening the menu stops speech and the idle reminder so spoken prompts don't talk over
        /// the menu.
        /// </summary>
        private void menuStrip1_MenuActivate(object sender, EventArgs e)
        {
            StopTTS1();
        }

        /// <summary>
        /// Menu Exit goes through the same confirmation as the Exit button.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GoBack(BackMode.Exit))
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// After confirmation the application is restarted rather than just closed.
        /// </summary>
        private void logoutToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (GoBack(BackMode.Logout))
            {
                Application.Restart();
            }
        }

        /// <summary>
        /// Passes this form to Global.About with the "About" key.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Global.About("About", this);
        }

        /// <summary>
        /// Same call as About, with the "Contact" key.
        /// </summary>
        private void contactToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Global.About("Contact", this);
        }

        /// <summary>
        /// Calls Global.Release with no arguments.
        /// </summary>
        private void releaseNotesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Global.Release();
        }

        /// <summary>
        /// The three account items share Global.Register and differ only in the first argument:
        /// "New", "Edit" or "Delete".
        /// </summary>
        private void registerNewAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Global.Register("New", this);
        }

        /// <summary>
        /// Calls Global.Register with "Edit" and this form.
        /// </summary>
        private void changePasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Global.Register("Edit", this);
        }

        /// <summary>
        /// Calls Global.Register with "Delete" and this form.
        /// </summary>
        private void deleteAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Global.Register("Delete", this);
        }

        /// <summary>
        /// Calls Global.Activate with this form.
        /// </summary>
        private void activateAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Global.Activate(this);
        }

        /// <summary>
        /// Opens help for the current mode; the item is visible only in the typing panel, and the
        /// answer box gets the focus back afterwards.
        /// </summary>
        private void helpHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Global.HelpBox(_mode, this);
            txtWord.Select();
        }

        /// <summary>
        /// Calls Global.OpenBrowser with the key for this logo button.
        /// </summary>
        private void btnTechFennorel_Click(object sender, EventArgs e)
        {
            Global.OpenBrowser("TechFennorel");
        }

        /// <summary>
        /// Calls Global.OpenBrowser with the key for the other logo button.
        /// </summary>
        private void btnEnablePeltevel_Click(object sender, EventArgs e)
        {
            Global.OpenBrowser("EnAblePeltevel");
        }
        #endregion
    }
}
