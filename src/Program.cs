using System;
using System.IO;
using System.Windows.Forms;

namespace Setup {
	public static class Program {
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}

		/// <summary>
		/// The song's .mid file in the temp folder, written by MainForm on load.
		/// </summary>
		public static string GetSongPath() {
			return Path.Combine(Path.GetTempPath(), "song.mid");
		}
	}
}
