using System;
using System.IO;
using Xunit;

namespace Setup.Tests {
	public class WizardTests {
		[Fact]
		public void StartsOnIntroAndWalksToTheRecap() {
			App.Start(App.TempDir());
			Assert.IsType<Intro>(App.Ui(App.Step));
			Assert.False(App.Ui(() => App.Button("btnBack").Enabled));
			Assert.False(App.Ui(() => MainForm.me.cornerForm.Visible));
			Assert.False(App.Ui(() => MainForm.me.bottomForm.Visible));
			Assert.True(File.Exists(Program.GetSongPath()));

			App.Click("btnNext");
			Assert.IsType<Eula>(App.Ui(App.Step));
			Assert.Contains("StepBack Engine", App.Ui(() => App.Find("textBox1").Text));
			Assert.Equal("I Agree", App.Ui(() => App.Button("btnNext").Text));

			App.Click("btnNext");
			Assert.IsType<InstallType>(App.Ui(App.Step));
			App.Click("btnBack");
			Assert.IsType<Eula>(App.Ui(App.Step));
			App.Click("btnNext");
			var launcherChoice = App.Ui(() => App.Find("rbInstallLauncher"));
			Assert.False(App.Ui(() => launcherChoice.Enabled));
			Assert.EndsWith("(Not found)", App.Ui(() => launcherChoice.Text));

			App.Click("btnNext");
			Assert.IsType<InstallRecap>(App.Ui(App.Step));
			var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "StepBack");
			Assert.Contains("Local drive\r\n          " + folder, App.Ui(() => App.Find("tbRecap").Text));
		}
	}
}
