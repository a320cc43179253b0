using System;

namespace Setup {
	internal static class SyncObjectSingleton {
		/// <summary>
		/// Runs the action on the UI thread and returns once it has run.
		/// </summary>
		public static void FormExecute(Action action) {
			if (MainForm.me.InvokeRequired) MainForm.me.Invoke(action);
			else action();
		}
	}
}
