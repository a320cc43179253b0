/*
 * Wizard step that summarises the chosen install settings before any files are fetched. Its
 * constructor builds the recap from MainForm.me.setting_install_to_launcher and
 * setting_install_folder, so both must be set before it is created; InstallType's Next action sets
 * them first. Back creates a fresh InstallType and Next a fresh ProcessDownload, and
 * SubForm.SetupForm reads these IStepForm properties to label and enable the shared buttons.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;


namespace Setup {
	public partial class InstallRecap : Form, IStepForm {
		public bool backLocked { get; set; } = false;
		public string backString { get; set; } = "< Back";
		public Action backAction { get; set; } = () =>{ 
			MainForm.me.subForm.SetupForm(new InstallType());
		};
		public bool nextLocked { get; set; } = false;
		public string nextString { get; set; } = "Next >";
		public Action nextAction { get; set; } = () =>{ 
			MainForm.me.subForm.SetupForm(new ProcessDownload());
		};
		public bool cancelLocked { get; set; } = false;
		public string cancelString { get; set; } = "Cancel";
		public Action cancelAction { get; set; } = null;
		public bool showCorner { get; set; } = false;
		public bool showBottom { get; set; } = false;
		public bool showMid { get; set; } = true;

		public InstallRecap() {
			InitializeComponent();
			// The text is built once, at construction, so a changed choice only shows up because
			// InstallType's Next creates a new InstallRecap each time.
			tbRecap.Text = "\r\n" +
				"Installation type\r\n" +
				"     Typical\r\n" +
				"          Program\r\n" +
				"               StepBackEngine\r\n" +
				"               EternalDegrade\r\n" +
				"               OnlineLayer\r\n" +
				"Location\r\n" +
				"     " + (MainForm.me.setting_install_to_launcher?"Launcher":"Local drive") + "\r\n" +
				"          " + MainForm.me.setting_install_folder + "\r\n";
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

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			var target = "http://links.example";
			var psi = new ProcessStartInfo(target) { UseShellExecute = true };
			Process.Start(psi);
		}
	}
}
