/*
 * Extraction step, shown with the corner and bottom panels. Its constructor clears the bottom
 * labels and starts a background task. The task hides the corner panel, removes an earlier
 * install, and unpacks Setup.zip into the chosen folder, showing each entry on the bottom panel.
 * It then runs a timed progress sweep and switches to FinalTouches. All control changes go through
 * SyncObjectSingleton.FormExecute; if the task faults, the error is shown and the wizard returns
 * to InstallRecap.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Timers;

namespace Setup
{
    public partial class ProcessExtract : Form, IStepForm
    {
        public bool backLocked { get; set; } = true;
        public string backString { get; set; } = "< Back";
        public Action backAction { get; set; } = null;
        public bool nextLocked { get; set; } = false;
        public string nextString { get; set; } = "Next >";
        /// <summary>
        /// The task itself moves on to FinalTouches; this action sends Next to Eula.
        /// </summary>
        public Action nextAction { get; set; } = () =>
        {
            MainForm.me.subForm.SetupForm(new Eula());
        };
        /// <summary>
        /// Back and Cancel are locked while this step shows, since the task has no cancellation
        /// path.
        /// </summary>
        public bool cancelLocked { get; set; } = true;
        public string cancelString { get; set; } = "Cancel";
        public Action cancelAction { get; set; } = null;
        public bool showCorner { get; set; } = true;
        public bool showBottom { get; set; } = true;
        public bool showMid { get; set; } = false;

        public ProcessExtract()
        {
            // The labels are cleared on the calling thread before the task starts, so MainForm.me
            // and its bottomForm must already exist.
            MainForm.me.bottomForm.lbTop.Text = "";
            MainForm.me.bottomForm.lbBottom.Text = "";
            InitializeComponent();

            // Task.Run moves the blocking file work off the UI thread; every control update inside
            // is sent back through FormExecute.
            Task.Run(() =>
            {
                System.Threading.Thread.Sleep(1 * 1000); // Just in case

                // Turn off corner
                SyncObjectSingleton.FormExecute(() =>
                {
                    MainForm.me.cornerForm.Visible = false;
                    MainForm.me.bottomForm.lbTop.Text = "Installing StepBack Engine...";
                });

                // Extract Stuff
                var gamelocation = MainForm.me.setting_install_folder;

                // A folder that holds an earlier install (its StepBack.exe) is deleted recursively
                // before extracting. Any other folder keeps its files.
                if (System.IO.File.Exists(Path.Combine(gamelocation, "StepBack.exe"))) System.IO.Directory.Delete(gamelocation, true);
                // CreateDirectory returns quietly if the folder already exists.
                System.IO.Directory.CreateDirectory(gamelocation);

                // Get Setup.zip
                var zipfilename = Path.Combine(Directory.GetCurrentDirectory(), "Setup.zip");
                // installRoot ends in one separator so the prefix test below can't match a sibling
                // folder: with C:\Games\Step, the path C:\Games\StepX\a.dll fails because the
                // prefix is C:\Games\Step\.
                var installRoot = Path.GetFullPath(gamelocation).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;

                using (System.IO.Compression.ZipArchive archive = System.IO.Compression.ZipFile.OpenRead(zipfilename))
                {
                    int totalEntries = archive.Entries.Count;
                    int processedEntries = 0;
                    foreach (System.IO.Compression.ZipArchiveEntry entry in archive.Entries)
                    {
                        // Zip entry names use forward slashes, which are turned into backslashes
                        // before combining.
                        string destinationPath = System.IO.Path.Combine(gamelocation, entry.FullName.Replace('/', '\\'));

                        // Entries whose full path resolves outside the install folder, such as
                        // ..\..\x.dll, are skipped but still counted, so the percentage still
                        // reaches 100.
                        if (!Path.GetFullPath(destinationPath).StartsWith(installRoot, StringComparison.OrdinalIgnoreCase))
                        {
                            processedEntries++;
                            continue;
                        }

                        string directoryName = System.IO.Path.GetDirectoryName(destinationPath);
                        if (!System.IO.Directory.Exists(directoryName))
                        {
                            System.IO.Directory.CreateDirectory(directoryName);
                        }
                        CreateAllDirectories(destinationPath);
                        // After the replace, directory entries end in a backslash, so only file
                        // entries are extracted; true overwrites an existing file.
                        if (!destinationPath.EndsWith("\\")) entry.ExtractToFile(destinationPath, true); // Extracts the file
                        processedEntries++;

                        SyncObjectSingleton.FormExecute(() =>
                        {
                            MainForm.me.bottomForm.lbBottom.Text = entry.Name;
                            // Integer percent: 3 of 8 entries gives 300 / 8 = 37. An archive with
                            // no entries never enters the loop, so the division is never by zero.
                            MainForm.me.bottomForm.pbProgress.Value = (processedEntries * 100) / totalEntries;
                        });
                    }
                }

                // Finalizing
                SyncObjectSingleton.FormExecute(() =>
                {
                    MainForm.me.bottomForm.lbBottom.Text = "Decrypting Cores";
                });

                System.Threading.Thread.Sleep(420);
                SyncObjectSingleton.FormExecute(() =>
                {
                    MainForm.me.bottomForm.lbBottom.Text = "Finalizing installation";
                });
                System.Threading.Thread.Sleep(69);
                // After the real extraction, the bar is swept on a timer from 0 to 100 inclusive.
                for (int i = 0; i <= 100; i++)
                {
                    System.Threading.Thread.Sleep(69);
                    SyncObjectSingleton.FormExecute(() =>
                    {
                        MainForm.me.bottomForm.pbProgress.Value = i;
                    });
                }


                // Switch SubForm To FinalTouches
                SyncObjectSingleton.FormExecute(() =>
                {
                    // The next step form is built on the UI thread, where its constructor handles
                    // the launcher.
                    MainForm.me.subForm.SetupForm(new FinalTouches());
                });
            }).ContinueWith(task => SyncObjectSingleton.FormExecute(() =>
            {
                // An archive that can't be read, such as a cut-off download, is reported and the
                // wizard goes back to the recap.
                MessageBox.Show("The installation failed: " + task.Exception.InnerException.Message, "Setup");
                // OnlyOnFaulted runs this only when the task threw; task.Exception is an
                // AggregateException, so InnerException holds the actual error.
                MainForm.me.subForm.SetupForm(new InstallRecap());
            }), TaskContinuationOptions.OnlyOnFaulted);
        }



        private void SubForm_Load(object sender, EventArgs e)
        {

        }

        private void SubForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
        }

        private void SubForm_Resize(object sender, EventArgs e)
        {
            // Re-centers the sub forms through the main form on every resize.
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

            System.Diagnostics.Process.Start(psi);
        }





        // Utility
        internal static void CreateAllDirectories(string path)
        {
            // Creates every folder along the path, one level at a time

            string currentFolder = string.Empty;
            // Example: C:\Games\Step\data\a.pak splits into C:, Games, Step and data, and the loop
            // checks C:\, C:\Games\, C:\Games\Step\ and C:\Games\Step\data\. Only backslashes are
            // split, so the path must use them.
            string[] folderArray = Path.GetDirectoryName(path).Split('\\');
            foreach (string folder in folderArray)
            {
                currentFolder += folder + "\\";
                if (!Directory.Exists(currentFolder)) Directory.CreateDirectory(currentFolder);
            }
        }
    }
}
