/*
 * Hosts the wizard by embedding one step form at a time as a child control. The shared Back, Next
 * and Cancel buttons are enabled and labelled from that step's IStepForm properties. Steps move
 * the wizard by calling SetupForm with a new step instance from their actions. Closing the window
 * is turned into a cancel request on MainForm.me.
 */
using System;
using System.Windows.Forms;

namespace Setup {
    public partial class SubForm : Form {
        public SubForm() {
            InitializeComponent();
        }
        Form FormPanel = null;

        private void SubForm_Load(object sender, EventArgs e){
            this.ShowIcon = false;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ControlBox = true;
            btnNext.Focus();
            this.FormClosing += SubForm_FormClosing;
			SetupForm(new Intro());
        }

		/// <summary>
		/// The previous step is removed and disposed before the new one is added. TopLevel must be
		/// false before a form can be added as a control. The form must implement IStepForm,
		/// because step is dereferenced without a null check.
		/// </summary>
		public void SetupForm(Form form){
			Controls.Remove(FormPanel);
			FormPanel?.Dispose();
			FormPanel = form;
			FormPanel.TopLevel = false;
			Controls.Add(FormPanel);
			FormPanel.Show();

			var step = FormPanel as IStepForm;
			btnBack.Enabled = step.backLocked == false;
			btnBack.Text = step.backString;
			btnNext.Enabled = step.nextLocked == false;
			btnNext.Text = step.nextString;
			btnCancel.Enabled = step.cancelLocked == false;
			btnCancel.Text = step.cancelString;
			
			this.Text = FormPanel.Text;

			MainForm.me.cornerForm.Visible = step.showCorner;
			MainForm.me.bottomForm.Visible = step.showBottom;
			this.Visible = step.showMid;
		}

        private void SubForm_FormClosing(object sender, FormClosingEventArgs e) {
            e.Cancel = true;
			MainForm.me.RequestCancel();
        }

        private void SubForm_Resize(object sender, EventArgs e) {
            MainForm.me.CenterSubForms();
        }

        private void SubForm_ResizeEnd(object sender, EventArgs e) {
            MainForm.me.CenterSubForms();
        }

		private void btnBack_Click(object sender, EventArgs e) {
			(FormPanel as IStepForm)?.backAction?.Invoke();
		}

		private void btnNext_Click(object sender, EventArgs e) {
			(FormPanel as IStepForm)?.nextAction?.Invoke();
		}

		private void btnCancel_Click(object sender, EventArgs e) {
			var cancelAction = (FormPanel as IStepForm)?.cancelAction;
			if (cancelAction != null) cancelAction();
			else MainForm.me.RequestCancel();
		}
    }
}
