/*
 * Last wizard step. Building it stores the instance in the static me field; when installing to the
 * launcher, it also ends the launcher's process by window title and swaps its json files. The
 * Finish action stops the music and deletes Setup.zip. It then creates a desktop shortcut and
 * starts the installed exe, each only if its check box is ticked. Last, it tries to delete the
 * song file and exits the process.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using WshShell = IWshRuntimeLibrary.WshShell;
using File = System.IO.File;
using IWshShortcut = IWshRuntimeLibrary.IWshShortcut;

namespace Setup
{
    public partial class FinalTouches : Form, IStepForm
    {
        /// <summary>
        /// The static nextAction lambda reads the check boxes through this field, so it holds the
        /// last constructed instance and Finish needs one to exist.
        /// </summary>
        public static FinalTouches me;
        public bool backLocked { get; set; } = true;
        public string backString { get; set; } = "< Back";
        public Action backAction { get; set; } = null;
        public bool nextLocked { get; set; } = false;
        public string nextString { get; set; } = "Finish";
        public Action nextAction { get; set; } = () =>
        {
            // Close
            MainForm.me.stopmidi();

            // The exe path comes from the chosen install folder, while Setup.zip is looked up in
            // the current directory, the same place ProcessExtract read it from.
            var target = Path.Combine(MainForm.me.setting_install_folder, "StepBack.exe");
            var zipfilename = Path.Combine(Directory.GetCurrentDirectory(), "Setup.zip");

            if (File.Exists(zipfilename)) File.Delete(zipfilename);

            // Shortcut
            if (me.cbMakeShortcut.Checked)
            {
                // The shortcut starts in the install folder, so relative paths used by the program
                // resolve there.
                CreateShortcut(target, "Eternal Degrade", "StepBack Engine", MainForm.me.setting_install_folder);
            }


            // Run Program
            if (me.cbRunAfterFinish.Checked)
            {
                var psi = new System.Diagnostics.ProcessStartInfo
                {
                    WorkingDirectory = MainForm.me.setting_install_folder,
                    FileName = target
                };
                System.Diagnostics.Process.Start(psi);
            }
            else
            {
                // When the program isn't started and the install went to the launcher, the user is
                // told the launcher was closed, since the constructor killed it.
                if(MainForm.me.setting_install_to_launcher)
                {
                    MessageBox.Show("RTC Launcher has been closed for updating. Please reopen Launcher to launch game");
                }
            }


            // End Thread

            // Just to make sure the song file is actually deleted
            System.Threading.Thread.Sleep(420);
            // A failed delete is swallowed so Finish still reaches the exit.
            if (System.IO.File.Exists(Program.GetSongPath()))
            {
                try
                {
                    System.IO.File.Delete(Program.GetSongPath());
                }
                catch { }
            }
            System.Threading.Thread.Sleep(69);

            // Environment.Exit ends every thread, including the wizard's message loop, so control
            // never returns to the host from this action.
            Environment.Exit(-1);
        };
        public bool cancelLocked { get; set; } = false;
        public string cancelString { get; set; } = "Cancel";
        public Action cancelAction { get; set; } = null;
        public bool showCorner { get; set; } = false;
        public bool showBottom { get; set; } = false;
        public bool showMid { get; set; } = true;

        public FinalTouches()
        {
            // me is set before InitializeComponent and the launcher work, so it is in place before
            // the host can call nextAction.
            me = this;


            InitializeComponent();
            if(MainForm.me.setting_install_to_launcher)
            {
                // The launcher is ended first, before its json files are renamed below.
                KillProcessByWindowTitle("RTC Launcher");

                string currentDirectory = Directory.GetCurrentDirectory();
                string installedJsonPath = Path.Combine(currentDirectory, "installed.json");
                string launcherJsonPath = Path.Combine(currentDirectory, "launcher.json");
                string uninstallJsonPath = Path.Combine(currentDirectory, "uninstall.json");
                // Both files must exist or nothing is moved. launcher.json is renamed first so
                // that installed.json can take its name. An uninstall.json left from an earlier
                // install is replaced.
                if (File.Exists(launcherJsonPath) && File.Exists(installedJsonPath))
                {
                    // File.Delete doesn't throw when uninstall.json is absent, so a first install
                    // needs no check; the following File.Move would throw if its target still
                    // existed.
                    File.Delete(uninstallJsonPath);
                    File.Move(launcherJsonPath, uninstallJsonPath);
                    File.Move(installedJsonPath, launcherJsonPath);
                }
            }
        }

        private static void CreateShortcut(string targetPath, string shortcutName, string description, string workingdir)
        {
            string shortcutDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // An existing shortcut of the same name on the desktop is removed first, so the
            // shortcut is built fresh rather than reopened.
            var shortcutFile = shortcutDirectory + @"\" + shortcutName + ".lnk";

            if (File.Exists(shortcutFile)) File.Delete(shortcutFile);

            WshShell wshShell = new WshShell();
            // CreateShortcut builds the shortcut object in memory through the Windows Script Host
            // COM library; nothing is written to disk until Save.
            IWshShortcut shortcut = (IWshShortcut)wshShell.CreateShortcut(shortcutFile);

            shortcut.Description = description;
            shortcut.TargetPath = targetPath;
            shortcut.WorkingDirectory = workingdir;

            shortcut.Save();
        }


        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = true)]
        static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);

        /// <summary>
        /// Have to do this because if we close RTC Launcher it'll just auto update
        /// </summary>
        /// <param name="windowTitle"></param>
        private static void KillProcessByWindowTitle(string windowTitle)
        {
            // With a null class name, FindWindow matches a top-level window whose title equals
            // windowTitle exactly; IntPtr.Zero means no such window.
            IntPtr hWnd = FindWindow(null, windowTitle);

            if (hWnd == IntPtr.Zero)
            {
                Console.WriteLine("Window not found!");
                return;
            }

            uint processID;
            // processID stays zero when the handle no longer names a window.
            GetWindowThreadProcessId(hWnd, out processID);

            if (processID == 0)
            {
                Console.WriteLine("Process ID not found!");
                return;
            }

            // Lookup or kill errors, such as the process having already exited or access being
            // denied, are only written to the console, so the constructor goes on to the file
            // swap.
            try
            {
                System.Diagnostics.Process process = System.Diagnostics.Process.GetProcessById((int)processID);
                process.Kill();
                Console.WriteLine("Process killed successfully.");
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
        }

        private void SubForm_Load(object sender, EventArgs e)
        {

        }

        private void SubForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting Cancel keeps the form open when a close is requested.
            e.Cancel = true;
        }

        private void SubForm_Resize(object sender, EventArgs e)
        {
            // Re-centers the sub forms through the main form, so the step stays placed while its
            // size changes.
            MainForm.me.CenterSubForms();
        }

        private void SubForm_ResizeEnd(object sender, EventArgs e)
        {
            MainForm.me.CenterSubForms();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var targetURL = "http://installer-site.example";
            var psi = new System.Diagnostics.ProcessStartInfo
            {
                FileName = targetURL,
                UseShellExecute = true
            };

            // UseShellExecute hands the address to the shell, which opens it with the default
            // handler.
            System.Diagnostics.Process.Start(psi);
        }
    }
}
