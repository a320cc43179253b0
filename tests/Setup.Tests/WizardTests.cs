/*
 * Four xUnit tests drive the wizard on App's shared UI thread, each starting it in its own temp
 * directory. Most of them jump straight to a step with SubForm.SetupForm rather than clicking
 * through the whole wizard, then wait for the step type that follows. The tests run one at a time
 * because they share MainForm.me, the current directory, PATH and the default web proxy.
 */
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
			// A fresh temp directory holds no launcher.json, so the launcher choice is expected to
			// be disabled.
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
			// The recap shows the mode, then a line break and ten spaces before the folder.
			Assert.Contains("Local drive\r\n          " + folder, App.Ui(() => App.Find("tbRecap").Text));
		}

		[Fact]
		public void DownloadsTheNewestArchiveFromTheMirror() {
			var dir = App.TempDir();
			var served = Directory.CreateDirectory(Path.Combine(dir, "served")).FullName;
			var archive = Path.Combine(served, "1.0.zip");
			using (var zip = ZipFile.Open(archive, ZipArchiveMode.Create)) App.Write(zip, "StepBack.exe", "engine");
			// Port 0 makes the OS pick a free port, and the listener is stopped so the mirror
			// script can bind to it.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			var mirror = Process.Start("python3", $"\"{App.Repo("stubs/mirror.py")}\" {port} \"{served}\"");
			// A .NET 6 install that fails, with more output than a pipe holds, is shown and the
			// download goes on.
			var bin = App.TempDir();
			// The script writes 300000 zero bytes to standard output and exits with 1; it is found
			// by name through PATH.
			File.WriteAllText(Path.Combine(bin, "powershell.exe"), "#!/bin/sh\nhead -c 300000 /dev/zero\nexit 1\n");
			Process.Start("chmod", $"+x \"{Path.Combine(bin, "powershell.exe")}\"").WaitForExit();
			var path = Environment.GetEnvironmentVariable("PATH");
			// Prepending with the Unix separator makes this script shadow any other
			// powershell.exe.
			Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
			try {
				// Every WebRequest now goes through the mirror, whatever host it names.
				WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
				App.Start(dir);
				App.Ui(() => {
					MainForm.me.setting_install_folder = Path.Combine(dir, "install");
					MainForm.me.subForm.SetupForm(new InstallRecap());
				});
				App.Click("btnNext");
				// Closes the box that reports the failed .NET 6 install.
				App.CloseMessageBox();
				Environment.SetEnvironmentVariable("PATH", path);
				App.WaitFor(() => App.Step() is ProcessExtract);
				// Setup.zip in the current directory must match the served 1.0.zip byte for byte.
				Assert.Equal(File.ReadAllBytes(archive), File.ReadAllBytes(Path.Combine(dir, "Setup.zip")));
				App.WaitFor(() => App.Step() is FinalTouches);

				// An archive the mirror names but can't serve is shown, and the wizard goes back to
				// the recap with the install untouched.
				Directory.SetLastWriteTime(Directory.CreateDirectory(Path.Combine(served, "2.0.zip")).FullName, DateTime.Now.AddMinutes(1));
				App.Ui(() => MainForm.me.subForm.SetupForm(new InstallRecap()));
				App.Click("btnNext");
				App.CloseMessageBox();
				App.WaitFor(() => App.Step() is InstallRecap);
				// StepBack.exe from the first install is still there after the failed download.
				Assert.True(File.Exists(Path.Combine(dir, "install", "StepBack.exe")));
			}
			finally {
				Environment.SetEnvironmentVariable("PATH", path);
				mirror.Kill();
			}
		}

		[Fact]
		public void ExtractReplacesTheInstallFolderAndSkipsEntriesOutsideIt() {
			var dir = App.TempDir();
			var install = Directory.CreateDirectory(Path.Combine(dir, "install")).FullName;
			File.WriteAllText(Path.Combine(install, "old.txt"), "old");
			File.WriteAllText(Path.Combine(install, "StepBack.exe"), "old");
			var other = Directory.CreateDirectory(Path.Combine(dir, "other")).FullName;
			File.WriteAllText(Path.Combine(other, "mine.txt"), "mine");
			App.Start(dir);

			// An archive that can't be read is shown, and a folder with no earlier install keeps
			// its files.
			File.WriteAllText(Path.Combine(dir, "Setup.zip"), "cut off");
			App.Ui(() => {
				MainForm.me.setting_install_folder = other;
				MainForm.me.subForm.SetupForm(new ProcessExtract());
			});
			App.CloseMessageBox();
			App.WaitFor(() => App.Step() is InstallRecap);
			Assert.Equal("mine", File.ReadAllText(Path.Combine(other, "mine.txt")));

			// The new archive holds a top-level file, a nested file, an empty-directory entry and
			// an entry whose path climbs out of the install folder.
			File.Delete(Path.Combine(dir, "Setup.zip"));
			using (var zip = ZipFile.Open(Path.Combine(dir, "Setup.zip"), ZipArchiveMode.Create)) {
				App.Write(zip, "StepBack.exe", "top");
				App.Write(zip, "data/cores/core.bin", "nested");
				zip.CreateEntry("empty/");
				App.Write(zip, "../outside.txt", "outside");
			}
			App.Ui(() => {
				MainForm.me.setting_install_folder = install;
				MainForm.me.subForm.SetupForm(new ProcessExtract());
			});
			App.WaitFor(() => App.Step() is FinalTouches);
			Assert.Equal("top", File.ReadAllText(Path.Combine(install, "StepBack.exe")));
			Assert.Equal("nested", File.ReadAllText(Path.Combine(install, "data", "cores", "core.bin")));
			Assert.True(Directory.Exists(Path.Combine(install, "empty")));
			Assert.False(File.Exists(Path.Combine(install, "old.txt")));
			// Only Setup.zip is left in dir, so ../outside.txt was not written next to it.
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
			// launcher.json makes inLauncherFolder true once the current directory is set here.
			File.WriteAllText(launcherJson, "current");
			File.WriteAllText(installedJson, "installed");
			File.WriteAllText(uninstallJson, "left from an earlier install");
			App.Start(launcher);
			App.Ui(() => MainForm.me.subForm.SetupForm(new InstallType()));
			App.Click("btnNext");
			var folder = Path.Combine(root, "EternalDegrade");
			// The chosen folder is EternalDegrade beside the Launcher folder, under the same
			// parent.
			Assert.Equal(folder, MainForm.me.setting_install_folder);
			Assert.Contains("Launcher\r\n          " + folder, App.Ui(() => App.Find("tbRecap").Text));

			App.Ui(() => MainForm.me.subForm.SetupForm(new FinalTouches()));
			// Running FinalTouches moves installed.json over launcher.json and moves the old
			// launcher.json to uninstall.json, replacing the earlier one.
			Assert.Equal("installed", File.ReadAllText(launcherJson));
			Assert.Equal("current", File.ReadAllText(uninstallJson));
			Assert.False(File.Exists(installedJson));

			// With launcher.json alone, nothing is moved.
			File.Delete(uninstallJson);
			// With no installed.json present, launcher.json keeps its contents and no
			// uninstall.json is made.
			App.Ui(() => MainForm.me.subForm.SetupForm(new FinalTouches()));
			Assert.Equal("installed", File.ReadAllText(launcherJson));
			Assert.False(File.Exists(uninstallJson));
		}
	}
}
