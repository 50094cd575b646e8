namespace Spelling_Tool
{
    partial class Mainform
    {
        /// <summary>
        /// Holds the components the designer adds to the form; they are freed together in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer dispose. The timers and the speech process are kept in fields that are not in
        /// components, so they are not freed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mainform));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerNewAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changePasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activateAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.helpHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.releaseNotesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grpExercise = new System.Windows.Forms.GroupBox();
            this.lstExercise = new System.Windows.Forms.ListBox();
            this.grpExType = new System.Windows.Forms.GroupBox();
            this.lstExType = new System.Windows.Forms.ListBox();
            this.grpCategory = new System.Windows.Forms.GroupBox();
            this.lstCategory = new System.Windows.Forms.ListBox();
            this.grpWord = new System.Windows.Forms.GroupBox();
            this.lblGrpText = new System.Windows.Forms.Label();
            this.btnAudio = new System.Windows.Forms.Button();
            this.txtWord = new System.Windows.Forms.TextBox();
            this.grpResult = new System.Windows.Forms.GroupBox();
            this.btnBack = new System.Windows.Forms.Button();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.lblSponsor = new System.Windows.Forms.Label();
            this.btnEnablePeltevel = new System.Windows.Forms.Button();
            this.btnTechFennorel = new System.Windows.Forms.Button();
            this.grpMode = new System.Windows.Forms.GroupBox();
            this.lstMode = new System.Windows.Forms.ListBox();
            this.menuStrip1.SuspendLayout();
            this.grpExercise.SuspendLayout();
            this.grpExType.SuspendLayout();
            this.grpCategory.SuspendLayout();
            this.grpWord.SuspendLayout();
            this.grpResult.SuspendLayout();
            this.grpMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(12, 5, 0, 5);
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(758, 39);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.MenuActivate += new System.EventHandler(this.menuStrip1_MenuActivate);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.registerToolStripMenuItem,
            this.toolStripSeparator1,
            this.logoutToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(56, 29);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.registerNewAccountToolStripMenuItem,
            this.changePasswordToolStripMenuItem,
            this.deleteAccountToolStripMenuItem});
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(230, 30);
            this.registerToolStripMenuItem.Text = "&Register";
            // 
            // registerNewAccountToolStripMenuItem
            // 
            this.registerNewAccountToolStripMenuItem.AccessibleName = "Register New Account Alt+G";
            this.registerNewAccountToolStripMenuItem.Name = "registerNewAccountToolStripMenuItem";
            this.registerNewAccountToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.G)));
            this.registerNewAccountToolStripMenuItem.Size = new System.Drawing.Size(395, 30);
            this.registerNewAccountToolStripMenuItem.Text = "Re&gister New Account...";
            this.registerNewAccountToolStripMenuItem.Click += new System.EventHandler(this.registerNewAccountToolStripMenuItem_Click);
            // 
            // changePasswordToolStripMenuItem
            // 
            this.changePasswordToolStripMenuItem.AccessibleName = "Change Password Alt+P";
            this.changePasswordToolStripMenuItem.Name = "changePasswordToolStripMenuItem";
            this.changePasswordToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P)));
            this.changePasswordToolStripMenuItem.Size = new System.Drawing.Size(395, 30);
            this.changePasswordToolStripMenuItem.Text = "Change &Password...";
            this.changePasswordToolStripMenuItem.Click += new System.EventHandler(this.changePasswordToolStripMenuItem_Click);
            // 
            // deleteAccountToolStripMenuItem
            // 
            this.deleteAccountToolStripMenuItem.AccessibleName = "Delete Account Alt+D";
            this.deleteAccountToolStripMenuItem.Name = "deleteAccountToolStripMenuItem";
            this.deleteAccountToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.O)));
            this.deleteAccountToolStripMenuItem.Size = new System.Drawing.Size(395, 30);
            this.deleteAccountToolStripMenuItem.Text = "Delete Acc&ount...";
            this.deleteAccountToolStripMenuItem.Click += new System.EventHandler(this.deleteAccountToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(227, 6);
            // 
            // logoutToolStripMenuItem
            // 
            this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
            this.logoutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.L)));
            this.logoutToolStripMenuItem.Size = new System.Drawing.Size(230, 30);
            this.logoutToolStripMenuItem.Text = "&Logout";
            this.logoutToolStripMenuItem.Click += new System.EventHandler(this.logoutToolStripMenuItem_Click_1);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(230, 30);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.activateAccountToolStripMenuItem,
            this.toolStripSeparator2,
            this.helpHelpToolStripMenuItem,
            this.releaseNotesToolStripMenuItem,
            this.contactToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(66, 29);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // activateAccountToolStripMenuItem
            // 
            this.activateAccountToolStripMenuItem.AccessibleName = "Activate Account Alt+T";
            this.activateAccountToolStripMenuItem.Name = "activateAccountToolStripMenuItem";
            this.activateAccountToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.T)));
            this.activateAccountToolStripMenuItem.Size = new System.Drawing.Size(370, 30);
            this.activateAccountToolStripMenuItem.Text = "Ac&tivate Account...";
            this.activateAccountToolStripMenuItem.Click += new System.EventHandler(this.activateAccountToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(367, 6);
            // 
            // helpHelpToolStripMenuItem
            // 
            this.helpHelpToolStripMenuItem.AccessibleName = "Help F1";
            this.helpHelpToolStripMenuItem.Enabled = false;
            this.helpHelpToolStripMenuItem.Name = "helpHelpToolStripMenuItem";
            this.helpHelpToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpHelpToolStripMenuItem.Size = new System.Drawing.Size(370, 30);
            this.helpHelpToolStripMenuItem.Text = "&Help...";
            this.helpHelpToolStripMenuItem.Visible = false;
            this.helpHelpToolStripMenuItem.Click += new System.EventHandler(this.helpHelpToolStripMenuItem_Click);
            // 
            // releaseNotesToolStripMenuItem
            // 
            this.releaseNotesToolStripMenuItem.AccessibleName = "Release Notes Alt+R";
            this.releaseNotesToolStripMenuItem.Name = "releaseNotesToolStripMenuItem";
            this.releaseNotesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R)));
            this.releaseNotesToolStripMenuItem.Size = new System.Drawing.Size(370, 30);
            this.releaseNotesToolStripMenuItem.Text = "&Release Notes...";
            this.releaseNotesToolStripMenuItem.Click += new System.EventHandler(this.releaseNotesToolStripMenuItem_Click);
            // 
            // contactToolStripMenuItem
            // 
            this.contactToolStripMenuItem.AccessibleName = "Contact Alt+C";
            this.contactToolStripMenuItem.Name = "contactToolStripMenuItem";
            this.contactToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
            this.contactToolStripMenuItem.Size = new System.Drawing.Size(370, 30);
            this.contactToolStripMenuItem.Text = "&Contact...";
            this.contactToolStripMenuItem.Click += new System.EventHandler(this.contactToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.AccessibleName = "About Spelling Tool Alt+A";
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(370, 30);
            this.aboutToolStripMenuItem.Text = "&About Spelling Tool...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // grpExercise
            // 
            this.grpExercise.Controls.Add(this.lstExercise);
            this.grpExercise.Location = new System.Drawing.Point(24, 51);
            this.grpExercise.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.grpExercise.Name = "grpExercise";
            this.grpExercise.Padding = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.grpExercise.Size = new System.Drawing.Size(709, 530);
            this.grpExercise.TabIndex = 8;
            this.grpExercise.TabStop = false;
            this.grpExercise.Text = "Press Enter to start Exercise or Escape to return to Categories";
            this.grpExercise.Visible = false;
            // 
            // lstExercise
            // 
            this.lstExercise.AccessibleName = "Exercise";
            this.lstExercise.DisplayMember = "Name";
            this.lstExercise.FormattingEnabled = true;
            this.lstExercise.ItemHeight = 25;
            this.lstExercise.Location = new System.Drawing.Point(16, 32);
            this.lstExercise.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.lstExercise.Name = "lstExercise";
            this.lstExercise.Size = new System.Drawing.Size(675, 479);
            this.lstExercise.TabIndex = 23;
            this.lstExercise.DoubleClick += new System.EventHandler(this.lstExercise_DoubleClick);
            this.lstExercise.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstExercise_KeyDown);
            // 
            // grpExType
            // 
            this.grpExType.Controls.Add(this.lstExType);
            this.grpExType.Location = new System.Drawing.Point(24, 51);
            this.grpExType.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.grpExType.Name = "grpExType";
            this.grpExType.Padding = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.grpExType.Size = new System.Drawing.Size(709, 530);
            this.grpExType.TabIndex = 9;
            this.grpExType.TabStop = false;
            this.grpExType.Text = "Press Enter to select Exercise Type or Escape to return to Mode";
            // 
            // lstExType
            // 
            this.lstExType.AccessibleName = "Exercise Type";
            this.lstExType.FormattingEnabled = true;
            this.lstExType.ItemHeight = 25;
            this.lstExType.Location = new System.Drawing.Point(16, 32);
            this.lstExType.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.lstExType.Name = "lstExType";
            this.lstExType.Size = new System.Drawing.Size(675, 479);
            this.lstExType.TabIndex = 0;
            this.lstExType.DoubleClick += new System.EventHandler(this.lstExType_DoubleClick);
            this.lstExType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstExType_KeyDown);
            // 
            // grpCategory
            // 
            this.grpCategory.Controls.Add(this.lstCategory);
            this.grpCategory.Location = new System.Drawing.Point(24, 51);
            this.grpCategory.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.grpCategory.Name = "grpCategory";
            this.grpCategory.Padding = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.grpCategory.Size = new System.Drawing.Size(709, 530);
            this.grpCategory.TabIndex = 10;
            this.grpCategory.TabStop = false;
            this.grpCategory.Text = "Press Enter to select Category or Escape to return to Exercise Type";
            this.grpCategory.Visible = false;
            // 
            // lstCategory
            // 
            this.lstCategory.AccessibleName = "Category";
            this.lstCategory.DisplayMember = "Name";
            this.lstCategory.FormattingEnabled = true;
            this.lstCategory.ItemHeight = 25;
            this.lstCategory.Location = new System.Drawing.Point(16, 32);
            this.lstCategory.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.lstCategory.Name = "lstCategory";
            this.lstCategory.Size = new System.Drawing.Size(675, 479);
            this.lstCategory.TabIndex = 19;
            this.lstCategory.DoubleClick += new System.EventHandler(this.lstCategory_DoubleClick);
            this.lstCategory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstCategory_KeyDown);
            // 
            // grpWord
            // 
            this.grpWord.Controls.Add(this.lblGrpText);
            this.grpWord.Controls.Add(this.btnAudio);
            this.grpWord.Controls.Add(this.txtWord);
            this.grpWord.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpWord.Location = new System.Drawing.Point(24, 51);
            this.grpWord.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.grpWord.Name = "grpWord";
            this.grpWord.Padding = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.grpWord.Size = new System.Drawing.Size(709, 530);
            this.grpWord.TabIndex = 8;
            this.grpWord.TabStop = false;
            this.grpWord.Visible = false;
            // 
            // lblGrpText
            // 
            this.lblGrpText.AutoSize = true;
            this.lblGrpText.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblGrpText.Location = new System.Drawing.Point(7, 0);
            this.lblGrpText.Name = "lblGrpText";
            this.lblGrpText.Size = new System.Drawing.Size(440, 25);
            this.lblGrpText.TabIndex = 26;
            this.lblGrpText.Text = "Press Enter to begin, for instructions press F1";
            // 
            // btnAudio
            // 
            this.btnAudio.AccessibleName = "Exit";
            this.btnAudio.Location = new System.Drawing.Point(136, 213);
            this.btnAudio.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.btnAudio.Name = "btnAudio";
            this.btnAudio.Size = new System.Drawing.Size(440, 58);
            this.btnAudio.TabIndex = 25;
            this.btnAudio.Text = "Exit";
            this.btnAudio.UseVisualStyleBackColor = true;
            this.btnAudio.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // txtWord
            // 
            this.txtWord.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWord.Location = new System.Drawing.Point(76, 100);
            this.txtWord.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.txtWord.Name = "txtWord";
            this.txtWord.Size = new System.Drawing.Size(552, 33);
            this.txtWord.TabIndex = 24;
            this.txtWord.Text = "Press enter to begin";
            this.txtWord.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWord_KeyDown);
            this.txtWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWord_KeyPress);
            // 
            // grpResult
            // 
            this.grpResult.Controls.Add(this.btnBack);
            this.grpResult.Controls.Add(this.txtResult);
            this.grpResult.Location = new System.Drawing.Point(24, 51);
            this.grpResult.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.grpResult.Name = "grpResult";
            this.grpResult.Padding = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.grpResult.Size = new System.Drawing.Size(709, 530);
            this.grpResult.TabIndex = 26;
            this.grpResult.TabStop = false;
            this.grpResult.Text = "Result";
            this.grpResult.Visible = false;
            // 
            // btnBack
            // 
            this.btnBack.AccessibleName = "Back to Exercise";
            this.btnBack.Location = new System.Drawing.Point(84, 474);
            this.btnBack.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(541, 43);
            this.btnBack.TabIndex = 2;
            this.btnBack.Text = "Back To Exercise";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // txtResult
            // 
            this.txtResult.AccessibleName = "Result box";
            this.txtResult.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.txtResult.BackColor = System.Drawing.SystemColors.Control;
            this.txtResult.Location = new System.Drawing.Point(16, 32);
            this.txtResult.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResult.Size = new System.Drawing.Size(675, 429);
            this.txtResult.TabIndex = 1;
            this.txtResult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtResult_KeyDown);
            this.txtResult.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtResult_KeyUp);
            // 
            // lblSponsor
            // 
            this.lblSponsor.AutoSize = true;
            this.lblSponsor.Location = new System.Drawing.Point(19, 592);
            this.lblSponsor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSponsor.Name = "lblSponsor";
            this.lblSponsor.Size = new System.Drawing.Size(395, 25);
            this.lblSponsor.TabIndex = 36;
            this.lblSponsor.Text = "Supported by Tech Fennorel Foundation";
            // 
            // btnEnablePeltevel
            // 
            this.btnEnablePeltevel.AccessibleName = "EnAble Peltevel Logo -Empowering persons with disability";
            this.btnEnablePeltevel.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
            this.btnEnablePeltevel.BackgroundImage = global::Spelling_Tool.Properties.Resources.EI_Logo;
            this.btnEnablePeltevel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEnablePeltevel.Location = new System.Drawing.Point(580, 623);
            this.btnEnablePeltevel.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.btnEnablePeltevel.Name = "btnEnablePeltevel";
            this.btnEnablePeltevel.Size = new System.Drawing.Size(154, 152);
            this.btnEnablePeltevel.TabIndex = 4;
            this.btnEnablePeltevel.UseVisualStyleBackColor = true;
            this.btnEnablePeltevel.Click += new System.EventHandler(this.btnEnablePeltevel_Click);
            // 
            // btnTechFennorel
            // 
            this.btnTechFennorel.AccessibleName = "Tech Fennorel Logo";
            this.btnTechFennorel.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
            this.btnTechFennorel.BackgroundImage = global::Spelling_Tool.Properties.Resources.TM_Logo;
            this.btnTechFennorel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTechFennorel.Location = new System.Drawing.Point(24, 623);
            this.btnTechFennorel.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.btnTechFennorel.Name = "btnTechFennorel";
            this.btnTechFennorel.Size = new System.Drawing.Size(544, 152);
            this.btnTechFennorel.TabIndex = 3;
            this.btnTechFennorel.UseVisualStyleBackColor = true;
            this.btnTechFennorel.Click += new System.EventHandler(this.btnTechFennorel_Click);
            // 
            // grpMode
            // 
            this.grpMode.Controls.Add(this.lstMode);
            this.grpMode.Location = new System.Drawing.Point(24, 51);
            this.grpMode.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.grpMode.Name = "grpMode";
            this.grpMode.Padding = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.grpMode.Size = new System.Drawing.Size(709, 530);
            this.grpMode.TabIndex = 37;
            this.grpMode.TabStop = false;
            this.grpMode.Text = "Press Enter to select Mode";
            // 
            // lstMode
            // 
            this.lstMode.AccessibleName = "Mode";
            this.lstMode.FormattingEnabled = true;
            this.lstMode.ItemHeight = 25;
            this.lstMode.Items.AddRange(new object[] {
            "Learn Mode",
            "Test Mode"});
            this.lstMode.Location = new System.Drawing.Point(16, 32);
            this.lstMode.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.lstMode.Name = "lstMode";
            this.lstMode.Size = new System.Drawing.Size(675, 479);
            this.lstMode.TabIndex = 0;
            this.lstMode.DoubleClick += new System.EventHandler(this.lstMode_DoubleClick);
            this.lstMode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstMode_KeyDown);
            // 
            // Mainform
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 746);
            this.Controls.Add(this.lblSponsor);
            this.Controls.Add(this.btnEnablePeltevel);
            this.Controls.Add(this.btnTechFennorel);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.grpWord);
            this.Controls.Add(this.grpExercise);
            this.Controls.Add(this.grpCategory);
            this.Controls.Add(this.grpExType);
            this.Controls.Add(this.grpResult);
            this.Controls.Add(this.grpMode);
            this.Enabled = false;
            this.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.Name = "Mainform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select mode - EnAble Peltevel Spelling Tool";
            this.Load += new System.EventHandler(this.Mainform_Load);
            this.Deactivate += new System.EventHandler(this.Mainform_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Mainform_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Mainform_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.grpExercise.ResumeLayout(false);
            this.grpExType.ResumeLayout(false);
            this.grpCategory.ResumeLayout(false);
            this.grpWord.ResumeLayout(false);
            this.grpWord.PerformLayout();
            this.grpResult.ResumeLayout(false);
            this.grpResult.PerformLayout();
            this.grpMode.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contactToolStripMenuItem;
        private System.Windows.Forms.GroupBox grpExercise;
        private System.Windows.Forms.ListBox lstExercise;
        private System.Windows.Forms.GroupBox grpExType;
        private System.Windows.Forms.GroupBox grpCategory;
        private System.Windows.Forms.ListBox lstCategory;
        private System.Windows.Forms.ListBox lstExType;
        private System.Windows.Forms.GroupBox grpWord;
        private System.Windows.Forms.Button btnAudio;
        private System.Windows.Forms.TextBox txtWord;
        private System.Windows.Forms.GroupBox grpResult;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.ToolStripMenuItem helpHelpToolStripMenuItem;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.ToolStripMenuItem releaseNotesToolStripMenuItem;
        private System.Windows.Forms.Label lblSponsor;
        private System.Windows.Forms.Button btnEnablePeltevel;
        private System.Windows.Forms.Button btnTechFennorel;
        private System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerNewAccountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changePasswordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteAccountToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem activateAccountToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.GroupBox grpMode;
        private System.Windows.Forms.ListBox lstMode;
        private System.Windows.Forms.Label lblGrpText;
    }
}
