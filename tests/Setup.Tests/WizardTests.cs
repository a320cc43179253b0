using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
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

		[Fact]
		public void DownloadsTheNewestArchiveFromTheMirror() {
			var dir = App.TempDir();
			var served = Directory.CreateDirectory(Path.Combine(dir, "served")).FullName;
			var archive = Path.Combine(served, "1.0.zip");
			using (var zip = ZipFile.Open(archive, ZipArchiveMode.Create)) App.Write(zip, "StepBack.exe", "engine");
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			var mirror = Process.Start("python3", $"\"{App.Repo("stubs/mirror.py")}\" {port} \"{served}\"");
			try {
				WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
				App.Start(dir);
				App.Ui(() => {
					MainForm.me.setting_install_folder = Path.Combine(dir, "install");
					MainForm.me.subForm.SetupForm(new InstallRecap());
				});
				App.Click("btnNext");
				App.WaitFor(() => App.Step() is ProcessExtract);
				Assert.Equal(File.ReadAllBytes(archive), File.ReadAllBytes(Path.Combine(dir, "Setup.zip")));
				App.WaitFor(() => App.Step() is FinalTouches);
			}
			finally {
				mirror.Kill();
			}
		}

		[Fact]
		public void ExtractReplacesTheInstallFolderAndSkipsEntriesOutsideIt() {
			var dir = App.TempDir();
			var install = Directory.CreateDirectory(Path.Combine(dir, "install")).FullName;
			File.WriteAllText(Path.Combine(install, "old.txt"), "old");
			using (var zip = ZipFile.Open(Path.Combine(dir, "Setup.zip"), ZipArchiveMode.Create)) {
				App.Write(zip, "StepBack.exe", "top");
				App.Write(zip, "data/cores/core.bin", "nested");
				zip.CreateEntry("empty/");
				App.Write(zip, "../outside.txt", "outside");
			}
			App.Start(dir);
			App.Ui(() => {
				MainForm.me.setting_install_folder = install;
				MainForm.me.subForm.SetupForm(new ProcessExtract());
			});
			App.WaitFor(() => App.Step() is FinalTouches);
			Assert.Equal("top", File.ReadAllText(Path.Combine(install, "StepBack.exe")));
			Assert.Equal("nested", File.ReadAllText(Path.Combine(install, "data", "cores", "core.bin")));
			Assert.True(Directory.Exists(Path.Combine(install, "empty")));
			Assert.False(File.Exists(Path.Combine(install, "old.txt")));
			Assert.Equal(new[] { "Setup.zip" }, Directory.GetFiles(dir).Select(Path.GetFileName));
			Assert.Equal(100, App.Ui(() => MainForm.me.bottomForm.pbProgress.Value));
		}

		[Fact]
		public void LauncherModeInstallsBesideTheLauncherAndSwapsItsFiles() {
			var root = App.TempDir();
			var launcher = Directory.CreateDirectory(Path.Combine(root, "Launcher")).FullName;
			var launcherJson = Path.Combine(launcher, "launcher.json");
			var installedJson = Path.Combine(launcher, "installed.json");
			var uninstallJson = Path.Combine(launcher, "uninstall.json");
			File.WriteAllText(launcherJson, "current");
			File.WriteAllText(installedJson, "installed");
			App.Start(launcher);
			App.Ui(() => MainForm.me.subForm.SetupForm(new InstallType()));
			App.Click("btnNext");
			var folder = Path.Combine(root, "EternalDegrade");
			Assert.Equal(folder, MainForm.me.setting_install_folder);
			Assert.Contains("Launcher\r\n          " + folder, App.Ui(() => App.Find("tbRecap").Text));

			App.Ui(() => MainForm.me.subForm.SetupForm(new FinalTouches()));
			Assert.Equal("installed", File.ReadAllText(launcherJson));
			Assert.Equal("current", File.ReadAllText(uninstallJson));
			Assert.False(File.Exists(installedJson));

			// With launcher.json alone, nothing is moved.
			File.Delete(uninstallJson);
			App.Ui(() => MainForm.me.subForm.SetupForm(new FinalTouches()));
			Assert.Equal("installed", File.ReadAllText(launcherJson));
			Assert.False(File.Exists(uninstallJson));
		}
	}
}
