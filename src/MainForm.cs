/*
 * Opens the wizard: a maximized, borderless main form creates three child forms, shows them as
 * owned windows and positions them, then writes the embedded song to the temp folder and plays it
 * through the Windows MCI interface. The static me field exposes the most recent instance, through
 * which other code reaches the child forms and the UI thread. The two setting fields carry the
 * user's install choices between steps.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Setup {
	public partial class MainForm : Form {
		/// <summary>
		/// Assigned in the constructor, so it points at the most recently created MainForm;
		/// SyncObjectSingleton and the tests invoke onto the UI thread through it.
		/// </summary>
		public static MainForm me;
		public SubForm subForm;
		public CornerForm cornerForm;
		public BottomForm bottomForm;

		public bool setting_install_to_launcher = false;
		/// <summary>
		/// Read by later steps as the target folder; the tests also set it directly before jumping
		/// to a step.
		/// </summary>
		public string setting_install_folder;

		/// <summary>
		/// True when the setup runs from the launcher's folder, the one that holds launcher.json.
		/// </summary>
		public bool inLauncherFolder => File.Exists(Path.Combine(Directory.GetCurrentDirectory(), "launcher.json"));

		/// <summary>
		/// Each call sends one MCI command string; the returned status code is ignored.
		/// </summary>
		[DllImport("winmm.dll")]
		static extern int mciSendString(string command, StringBuilder returnValue, int returnLength, IntPtr winHandle);

		public MainForm() {
			me = this;
			InitializeComponent();
		}

		private void MainForm_Load(object sender, EventArgs e) {
			// SubForm shows its first step on load, and that step sets the other two forms.
			cornerForm = new CornerForm();
			bottomForm = new BottomForm();
			subForm = new SubForm();
			cornerForm.Show(this);
			bottomForm.Show(this);
			subForm.Show(this);
			CenterSubForms();

			// The file is rewritten on every load, and the alias song set by the open command is
			// what stopmidi closes.
			File.WriteAllBytes(Program.GetSongPath(), Properties.Resources.song);
			mciSendString("open \"" + Program.GetSongPath() + "\" type sequencer alias song", null, 0, IntPtr.Zero);
			mciSendString("play song", null, 0, IntPtr.Zero);
		}

		public void stopmidi() {
			mciSendString("close song", null, 0, IntPtr.Zero);
		}

		/// <summary>
		/// The sub and bottom forms are centered on the primary screen, and the corner form sits
		/// flush in its bottom-right corner; for example, a 400x300 form on a 1920x1080 screen goes
		/// to (760, 390).
		/// </summary>
		public void CenterSubForms() {
			var screen = Screen.PrimaryScreen.Bounds;
			if (subForm != null)
				subForm.Location = new Point((screen.Width - subForm.Width) / 2, (screen.Height - subForm.Height) / 2);
			if (bottomForm != null)
				bottomForm.Location = new Point((screen.Width - bottomForm.Width) / 2, (screen.Height - bottomForm.Height) / 2);
			if (cornerForm != null)
				cornerForm.Location = new Point(screen.Width - cornerForm.Width, screen.Height - cornerForm.Height);
		}

		public void RequestCancel() {
			var answer = MessageBox.Show("Are you sure you want to cancel the installation?", "Setup", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			// Yes ends the process at once with exit code -1; No leaves the wizard where it was.
			if (answer == DialogResult.Yes) Environment.Exit(-1);
		}
	}
}
