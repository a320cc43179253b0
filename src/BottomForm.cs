/*
 * Borderless status panel whose public labels and progress bar are set by other code; Cancel only
 * plays the system asterisk sound.
 */
using System;
using System.Windows.Forms;

namespace Setup
{
    public partial class BottomForm : Form
    {
        public BottomForm()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            System.Media.SystemSounds.Asterisk.Play();
        }

        private void BottomForm_Load(object sender, EventArgs e)
        {

        }
    }
}
