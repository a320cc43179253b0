/*
 * Makes sure a .NET 6 Windows desktop runtime is present. Install looks in the Program Files
 * dotnet folder for a version folder whose path contains 6.0. If none is found, it runs PowerShell
 * to download Microsoft's dotnet-install script and install a fixed 6.0 x64 desktop runtime.
 * Failures are reported in a message box and not rethrown.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

namespace Setup
{
    internal class dotnet
    {
        public static void Install()
        {
            if (!IsDotNet6Installed())
                InstallDotNet6();
        }

        static bool IsDotNet6Installed()
        {
            string programFilesPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            // In a 32-bit process, ProgramFiles maps to the x86 folder, so the folder checked
            // depends on the process bitness.
            string dotNetPath = Path.Combine(programFilesPath, "dotnet", "shared", "Microsoft.WindowsDesktop.App");

            if (Directory.Exists(dotNetPath))
            {
                var folders = Directory.GetDirectories(dotNetPath);
                foreach (var folder in folders)
                {
                    // Contains tests the whole folder path: for example,
                    // ...\Microsoft.WindowsDesktop.App\6.0.33 contains 6.0, so the check returns
                    // true.
                    if (folder.Contains("6.0"))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        static void InstallDotNet6()
        {
            try
            {
                // Download the installation script
                string script = @"
            $url = 'https://dotnet.microsoft.com/download/dotnet/scripts/v1/dotnet-install.ps1'
            $output = 'dotnet-install.ps1'
            Invoke-WebRequest -Uri $url -OutFile $output
            .\dotnet-install.ps1 -Channel 6.0 -Runtime windowsdesktop -Version 6.0.33 -Architecture x64
            ";

                // This blocks until PowerShell exits. Any failure, including no network, is
                // shown to the user, and setup goes on.
                ExecutePowerShellScript(script);

                // The script was saved under a relative name, so it is deleted from the current
                // directory.
                if (File.Exists("dotnet-install.ps1")) File.Delete("dotnet-install.ps1");
            } 
            catch (Exception ex)
            {
                SyncObjectSingleton.FormExecute(() => MessageBox.Show(".NET 6 could not be installed: " + ex.Message, "Setup"));
            }
        }

        static void ExecutePowerShellScript(string script)
        {
            var psi = new ProcessStartInfo
            {
                FileName = "powershell.exe",
                Arguments = "-NoProfile -ExecutionPolicy Bypass -Command \"" + script + "\"",
                RedirectStandardOutput = true,
                UseShellExecute = false,
                CreateNoWindow = true
            };

            using (var process = Process.Start(psi))
            {
                // Standard output is read to the end before WaitForExit, so a full output pipe
                // can't block PowerShell and hang the wait.
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // A nonzero exit code becomes an exception, which InstallDotNet6 catches and
                // shows.
                if (process.ExitCode != 0) throw new Exception("PowerShell exited with code " + process.ExitCode);
            }
        }
    }
}
