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

		public void SetupForm(Form form){
			Controls.Remove(FormPanel);
			FormPanel?.Dispose();
			FormPanel = form;
			FormPanel.TopLevel = false;
			Controls.Add(FormPanel);
			FormPanel.Show();

			var licon = FormPanel as IStepForm;
			btnBack.Enabled = licon.backLocked == false;
			btnBack.Text = licon.backString;
			btnNext.Enabled = licon.nextLocked == false;
			btnNext.Text = licon.nextString;
			btnCancel.Enabled = licon.cancelLocked == false;
			btnCancel.Text = licon.cancelString;
			
			this.Text = FormPanel.Text;

			MainForm.me.cornerForm.Visible = licon.showCorner;
			MainForm.me.bottomForm.Visible = licon.showBottom;
			this.Visible = licon.showMid;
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
			var r = (FormPanel as IStepForm)?.cancelAction;
			if (r != null) r();
			else MainForm.me.RequestCancel();
		}
    }
}
