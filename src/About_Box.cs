/*
 * Shows a small dialog whose content depends on the mode string given to the constructor. "About"
 * fills the read-only text box with the name and version. "Contact" also fills two link labels
 * from Global.Link and repeats their text in the box. Any other mode sets only the title and
 * leaves the text empty. Close and Escape both end the dialog by setting DialogResult to OK.
 */
using System;
using System.Windows.Forms;

namespace Spelling_Tool
{
    public partial class About_Box : Form
    {
        /// <summary>
        /// Compared by exact, case-sensitive match in About_Box_Load.
        /// </summary>
        private string _mode;
        public About_Box(string mode)
        {
            InitializeComponent();
            _mode = mode;
        }

        private void About_Box_Load(object sender, EventArgs e)
        {
            this.Text = _mode + " - " + Util.GetOrgName();
            if (_mode == "About")
            {
                this.AccessibleName = "About box";
                txtabt.Text = Util.GetOrgName() + " Version "
                    + Application.ProductVersion.Substring(0, 3)
                    + " for Windows\r\n\r\nA special thanks to Dr Alex Sample of Sampletown based Example Learning Institute for sharing the repository of homonyms collated by him and his institute.";
            }
            if (_mode == "Contact")
            {
                this.AccessibleName = "Contact box";
                linkLabel1.Text = Global.Link("VelteTec");
                linkLabel2.Text = Global.Link("feedback");
                txtabt.Text = Util.GetOrgName() +"\r\n\r\nFor updates, please visit "
                + linkLabel1.Text + "\r\nPlease send your valuable feedbacks to "
                + linkLabel2.Text;
            }
            // Puts the caret at the start and gives the text box focus, so its Ctrl+A handler
            // works at once.
            txtabt.SelectionStart = 0;
            txtabt.Select(); 
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void txtabt_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled and SuppressKeyPress stop the key press from reaching the text box after the
            // select-all.
            if (e.Control && e.KeyCode == Keys.A)
            {
                txtabt.SelectAll();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Global.OpenBrowser("VelteTec");
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Global.OpenMail("mailto:" + Global.Link("feedback"));
        }

        private void About_Box_KeyDown(object sender, KeyEventArgs e)
        {
            // Fires even while the text box has focus, because KeyPreview is set on the form.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

    }
}
