// Stand-in for the Windows Script Host's COM interop (IWshRuntimeLibrary): there is no COM here.
// Save() writes the shortcut as plain text holding its three values; the binary .lnk format
// belongs to the Windows shell.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string Description { get; set; }
        string TargetPath { get; set; }
        string WorkingDirectory { get; set; }
        void Save();
    }

    public class WshShell
    {
        public IWshShortcut CreateShortcut(string pathLink)
        {
            return new Shortcut { path = pathLink };
        }

        class Shortcut : IWshShortcut
        {
            public string path;
            public string Description { get; set; }
            public string TargetPath { get; set; }
            public string WorkingDirectory { get; set; }

            public void Save()
            {
                File.WriteAllLines(path, new[] { "Description=" + Description, "TargetPath=" + TargetPath, "WorkingDirectory=" + WorkingDirectory });
            }
        }
    }
}
