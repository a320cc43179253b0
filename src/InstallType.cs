/*
 * Wizard step where the user chooses between installing beside the Launcher and installing to a
 * folder they pick. The constructor stores the instance in the static me, so the statically
 * initialised Next lambda can read its radio buttons and folder label. On load, the Launcher
 * option is disabled when MainForm.me.inLauncherFolder is false. Next writes the choice and the
 * resolved folder into MainForm.me and then shows a new InstallRecap, which reads them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;


namespace Setup {
	public partial class InstallType : Form, IStepForm {
		/// <summary>
		/// Holds the most recently constructed instance, which is the one the Next lambda reads.
		/// </summary>
		public static InstallType me;
		public bool backLocked { get; set; } = false;
		public string backString { get; set; } = "< Back";
		public Action backAction { get; set; } = () =>{ 
			MainForm.me.subForm.SetupForm(new Eula());
		};
		public bool nextLocked { get; set; } = false;
		public string nextString { get; set; } = "Next >";
		public Action nextAction { get; set; } = () =>{ 
			MainForm.me.setting_install_to_launcher = me.rbInstallLauncher.Checked;

			if (MainForm.me.setting_install_to_launcher) {
				// The Launcher target is an EternalDegrade folder beside the working directory.
				// For example, a working directory of C:\Games\Launcher\Setup gives
				// C:\Games\Launcher\EternalDegrade.
				var currentDir = Directory.GetCurrentDirectory();
				var currentDirInfo = new DirectoryInfo(currentDir);
				var newPath = System.IO.Path.Combine(currentDirInfo.Parent.FullName, "EternalDegrade");

				MainForm.me.setting_install_folder = newPath;
			}
			else MainForm.me.setting_install_folder = me.lbInstallFolder.Text;
			
			MainForm.me.subForm.SetupForm(new InstallRecap());
		};
		public bool cancelLocked { get; set; } = false;
		public string cancelString { get; set; } = "Cancel";
		public Action cancelAction { get; set; } = null;
		public bool showCorner { get; set; } = false;
		public bool showBottom { get; set; } = false;
		public bool showMid { get; set; } = true;

		public InstallType() {
			InstallType.me = this;
			InitializeComponent();
			// The default local target is a StepBack subfolder of the roaming application-data
			// folder. It replaces the designer's placeholder text before the form is shown.
			var folderAppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			var folderStepBack = System.IO.Path.Combine(folderAppData, "StepBack");
			lbInstallFolder.Text = folderStepBack;
		}

		private void SubForm_Load(object sender, EventArgs e) {
			// Load runs after the constructor, so the selection forced here becomes the default
			// that Next reads unless the user changes it.
			if (!MainForm.me.inLauncherFolder) {
				linkTordavik.Visible = true;
				rbInstallPath.Checked = true;
				rbInstallLauncher.Text += " (Not found)";
				rbInstallLauncher.Enabled = false;
			}
		}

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
			var target = "https://downloads.example/rtc";
			var psi = new ProcessStartInfo(target) { UseShellExecute = true };
			Process.Start(psi);
		}

		private void btnBrowse_Click(object sender, EventArgs e) {
        	using (var folderBrowser = new FolderBrowserDialog()) {
        	    folderBrowser.ShowNewFolderButton = true;
        	    DialogResult result = folderBrowser.ShowDialog();

        	    // A cancelled dialog keeps the previous folder, because only OK replaces the label
        	    // that Next copies into the settings.
        	    if (result == DialogResult.OK) {
        	        lbInstallFolder.Text = folderBrowser.SelectedPath;
        	    }
        	}
		}
	}
}
