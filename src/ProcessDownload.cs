/*
 * Wizard step that fetches the latest engine archive and then hands off to extraction. The
 * constructor clears the bottom form's labels and starts a background task. That task runs
 * dotnet.Install, asks two version endpoints until one answers, and downloads the named archive to
 * Setup.zip in the working directory. All status updates from the task go through
 * SyncObjectSingleton.FormExecute. When the download completes, the step is replaced by
 * ProcessExtract, or by InstallRecap if an error was reported. Because showMid is false, SubForm
 * is hidden and only the bottom form shows.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace Setup {
	public partial class ProcessDownload : Form, IStepForm {
		public bool backLocked { get; set; } = true;
		public string backString { get; set; } = "< Back";
		public Action backAction { get; set; } = null;
		public bool nextLocked { get; set; } = false;
		public string nextString { get; set; } = "Next >";
		public Action nextAction { get; set; } = ()=>MainForm.me.subForm.SetupForm(new ProcessExtract());
		public bool cancelLocked { get; set; } = true;
		public string cancelString { get; set; } = "Cancel";
		public Action cancelAction { get; set; } = null;
		public bool showCorner { get; set; } = false;
		public bool showBottom { get; set; } = true;
		public bool showMid { get; set; } = false;

		/// <summary>
		/// Returns true only for a 200 reply to a HEAD request. Any exception, including the ones
		/// GetResponse raises for error statuses, yields false.
		/// </summary>
		internal static bool UrlExists(string url) {
		    try {
		        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
		        request.Method = "HEAD";
		        using (HttpWebResponse response = (HttpWebResponse)request.GetResponse()) {
		            return response.StatusCode == HttpStatusCode.OK;
		        }
		    }
		    catch {
		        return false;
		    }
		}

		public ProcessDownload() {
			MainForm.me.bottomForm.lbTop.Text = "";
			MainForm.me.bottomForm.lbBottom.Text = "";
			InitializeComponent();

			Task.Run(() => {
				Thread.Sleep(1000);
				SyncObjectSingleton.FormExecute(() => {
					MainForm.me.bottomForm.lbTop.Text = "Verifying prerequisites...";
					MainForm.me.bottomForm.lbBottom.Text = "Installing .NET 6";
				});

				dotnet.Install();

				Thread.Sleep(1000);
				SyncObjectSingleton.FormExecute(() => {
					MainForm.me.bottomForm.lbTop.Text = "Fetching engine files the cloud...";
					MainForm.me.bottomForm.lbBottom.Text = "Searching for latest version";
				});

				string versionReply = null;
				WebClient versionClient = new WebClient();
				// Retries with no limit, alternating between the two endpoints with a 420 ms pause
				// after each failure, so the task waits here for as long as neither answers.
				while (versionReply == null) {
					try {
						versionReply = versionClient.DownloadString("http://ed2.mirror.example/version.php");
					}
					catch {
						Thread.Sleep(420);
						try {
							versionReply = versionClient.DownloadString("https://downloads.example/stepback/version.php");
						}
						catch {
							Thread.Sleep(420);
						}
					}
				}
				versionClient.Dispose();
				// The reply is split on '|' and its last piece is the archive name. For example,
				// "x|engine_1.zip" gives "engine_1.zip", and a reply with no '|' is used whole.
				string latestVersion = versionReply.Split('|').Last();

				var downloadUrl = "http://ed.mirror.example/"+latestVersion;
				var httpsDownloadUrl = "https://downloads.example/stepback/"+latestVersion;
				var destPath = Path.Combine(
					Directory.GetCurrentDirectory(),
					"Setup.zip"
				);

				// The plain-HTTP mirror is used only when the HTTPS copy does not answer HEAD with
				// 200.
				if (UrlExists(httpsDownloadUrl)) downloadUrl = httpsDownloadUrl;

				SyncObjectSingleton.FormExecute(() => {
					MainForm.me.bottomForm.lbTop.Text = "Downloading "+latestVersion;
				});

				WebClient client = new WebClient();
				
				client.DownloadProgressChanged += (ov, ev) => {
					SyncObjectSingleton.FormExecute(() => {
						MainForm.me.bottomForm.pbProgress.Value = ev.ProgressPercentage;
						// Sizes are shown in MiB with up to two decimals. For example, 5242880 of
						// 10485760 bytes shows "5/10MB".
						MainForm.me.bottomForm.lbBottom.Text = string.Format("{0:0.##}", Convert.ToDouble(ev.BytesReceived) / 1048576) + "/" + string.Format("{0:0.##}", Convert.ToDouble(ev.TotalBytesToReceive) / 1048576) + "MB";
					});
				};

				client.DownloadFileCompleted += (ov, ev) => {
					client.Dispose();
					SyncObjectSingleton.FormExecute(() => {
						MainForm.me.bottomForm.lbTop.Text = " ";
						MainForm.me.bottomForm.lbBottom.Text = " ";
						if (ev.Error != null) {
							MessageBox.Show("The download failed: " + ev.Error.Message, "Setup");
							MainForm.me.subForm.SetupForm(new InstallRecap());
							return;
						}
						MainForm.me.subForm.SetupForm(new ProcessExtract());
					});
				};

				// An earlier Setup.zip is removed before the asynchronous download writes to the
				// same path.
				if (File.Exists(destPath)) {
					File.Delete(destPath);
				}

				client.DownloadFileAsync(new Uri(downloadUrl), destPath);
			});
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
