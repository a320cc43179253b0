using System;
using System.Windows.Forms;


namespace Setup {
	public partial class Intro : Form, IStepForm {
		public bool backLocked { get; set; } = true;
		public string backString { get; set; } = "< Back";
		public Action backAction { get; set; } = null;
		public bool nextLocked { get; set; } = false;
		public string nextString { get; set; } = "Next >";
		public Action nextAction { get; set; } = () =>{ 
			MainForm.me.subForm.SetupForm(new Eula());
		};
		public bool cancelLocked { get; set; } = false;
		public string cancelString { get; set; } = "Cancel";
		public Action cancelAction { get; set; } = null;
		public bool showCorner { get; set; } = false;
		public bool showBottom { get; set; } = false;
		/// <summary>
		/// showMid keeps SubForm visible while the corner and bottom forms are hidden for this
		/// step.
		/// </summary>
		public bool showMid { get; set; } = true;

		public Intro() {
			InitializeComponent();
		}

		private void SubForm_Load(object sender, EventArgs e) { }

		private void SubForm_FormClosing(object sender, FormClosingEventArgs e) {
			e.Cancel = true;
		}

		private void SubForm_Resize(object sender, EventArgs e) {
			MainForm.me.CenterSubForms();
		}

		private void SubForm_ResizeEnd(object sender, EventArgs e) {
			MainForm.me.CenterSubForms();
		}
	}
}
