/*
 * License step of the setup wizard. Its IStepForm properties tell the host which buttons are
 * enabled, their captions, what each does, and which panels show. Back returns to Intro, the
 * accept button moves on to InstallType, and every resize re-centers the sub forms through
 * MainForm.me.
 */
using System;
using System.Windows.Forms;

namespace Setup
{
    public partial class Eula : Form, IStepForm
    {
        public bool backLocked { get; set; } = false;
        public string backString { get; set; } = "< Back";
        /// <summary>
        /// These lambdas run only when the host invokes them, so MainForm.me and its subForm must
        /// exist by then; each call builds a fresh step form.
        /// </summary>
        public Action backAction { get; set; } = () =>
        {
            MainForm.me.subForm.SetupForm(new Intro());
        };
        public bool nextLocked { get; set; } = false;
        public string nextString { get; set; } = "I Agree";
        public Action nextAction { get; set; } = () =>
        {
            MainForm.me.subForm.SetupForm(new InstallType());
        };
        public bool cancelLocked { get; set; } = false;
        public string cancelString { get; set; } = "Cancel";
        public Action cancelAction { get; set; } = null;
        public bool showCorner { get; set; } = false;
        public bool showBottom { get; set; } = false;
        public bool showMid { get; set; } = true;

        public Eula()
        {
            InitializeComponent();
        }
        private void SubForm_Load(object sender, EventArgs e)
        {

        }

        private void SubForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting Cancel keeps the form open when a close is requested.
            e.Cancel = true;
        }

        private void SubForm_Resize(object sender, EventArgs e)
        {
            MainForm.me.CenterSubForms();
        }

        private void SubForm_ResizeEnd(object sender, EventArgs e)
        {
            MainForm.me.CenterSubForms();
        }
    }
}
