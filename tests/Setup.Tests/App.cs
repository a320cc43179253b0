using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Setup.Tests {
	/// <summary>
	/// The wizard on one UI thread with a message loop for the whole run; each test drives it
	/// through MainForm.me.Invoke.
	/// </summary>
	static class App {
		static Thread ui;

		/// <summary>
		/// Starts a fresh wizard, on Intro, with dir as the current directory.
		/// </summary>
		public static void Start(string dir) {
			Directory.SetCurrentDirectory(dir);
			if (ui != null) {
				Ui(() => new MainForm().Show());
				return;
			}
			Exception uiError = null;
			ui = new Thread(() => {
				try { Application.Run(new MainForm()); }
				catch (Exception e) { uiError = e; }
			}) { IsBackground = true };
			ui.SetApartmentState(ApartmentState.STA);
			ui.Start();
			Poll(() => {
				// A wizard that can't start, such as with no X display, fails the test instead of
				// hanging it.
				if (uiError != null) throw new InvalidOperationException("The wizard did not start", uiError);
				return MainForm.me != null && MainForm.me.IsHandleCreated;
			});
			WaitFor(() => Step() != null);
		}

		public static T Ui<T>(Func<T> f) => (T)MainForm.me.Invoke(f);

		public static void Ui(Action a) => MainForm.me.Invoke(a);

		public static Form Step() => MainForm.me.subForm?.Controls.OfType<IStepForm>().Cast<Form>().SingleOrDefault();

		public static Control Find(string name) => Step().Controls.Find(name, true).Single();

		public static Control Button(string name) => MainForm.me.subForm.Controls[name];

		public static void Click(string name) => Ui(() => ((Button)Button(name)).PerformClick());

		public static void WaitFor(Func<bool> done) => Poll(() => Ui(done));

		/// <summary>
		/// Checks done until it holds, for at most 60 seconds.
		/// </summary>
		static void Poll(Func<bool> done) {
			var end = DateTime.Now.AddSeconds(60);
			while (!done()) {
				if (DateTime.Now > end) throw new TimeoutException();
				Thread.Sleep(100);
			}
		}

		/// <summary>
		/// Waits for a message box and closes it.
		/// </summary>
		public static void CloseMessageBox() {
			WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.Modal));
			Ui(() => Application.OpenForms.Cast<Form>().Single(f => f.Modal).Close());
		}

		public static string TempDir() {
			var dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			return dir;
		}

		public static void Write(ZipArchive zip, string name, string text) {
			using (var writer = new StreamWriter(zip.CreateEntry(name).Open())) writer.Write(text);
		}

		public static string Repo(string path) {
			var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			while (!File.Exists(Path.Combine(dir.FullName, path))) dir = dir.Parent;
			return Path.Combine(dir.FullName, path);
		}
	}
}
