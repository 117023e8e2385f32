// Stand-in for the Windows Script Host COM library (IWshRuntimeLibrary), which exists only on
// Windows. A shortcut's Save() writes its fields as a small text file at the shortcut's path.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string IconLocation { get; set; }
        string Description { get; set; }
        void Save();
    }

    public class WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    class WshShortcut : IWshShortcut
    {
        readonly string fullName;

        public WshShortcut(string fullName)
        {
            this.fullName = fullName;
        }

        public string TargetPath { get; set; }
        public string IconLocation { get; set; }
        public string Description { get; set; }

        public void Save()
        {
            File.WriteAllText(fullName, "TargetPath=" + TargetPath + "\nIconLocation=" + IconLocation +
                "\nDescription=" + Description + "\n");
        }
    }
}
