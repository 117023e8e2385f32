// Stand-in for System.Management's WMI class Win32_Process, which Mono does not implement (its
// ManagementClass constructor throws). Each instance is a live process: "Caption" is its name with
// ".exe", as Windows names images, and "ExecutablePath" its real executable, or null when it cannot
// be read. Its last separator, where Form1 cuts the folder off, is a '\' as WMI writes it; the
// others stay '/', since Mono reads a process's arguments as a shell does and would drop them.
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;

namespace System.Management
{
    public class ManagementClass
    {
        public ManagementClass(string path)
        {
        }

        public ManagementObjectCollection GetInstances()
        {
            ManagementObjectCollection all = new ManagementObjectCollection();
            foreach (Process p in Process.GetProcesses())
            {
                try
                {
                    all.Add(new ManagementObject(p.ProcessName + ".exe", ExecutablePath(p.Id)));
                }
                catch (InvalidOperationException)
                {
                    // The process ended after it was listed.
                }
            }
            return all;
        }

        [DllImport("libc")]
        static extern int readlink(string path, byte[] buf, int size);

        static string ExecutablePath(int pid)
        {
            byte[] buf = new byte[4096];
            int n = readlink("/proc/" + pid + "/exe", buf, buf.Length);
            if (n < 0)
            {
                return null;
            }
            string path = Encoding.UTF8.GetString(buf, 0, n);
            int cut = path.LastIndexOf('/');
            return path.Substring(0, cut) + "\\" + path.Substring(cut + 1);
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>, IDisposable
    {
        /// <summary>
        /// Holds no handles, unlike WMI's, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class ManagementObject
    {
        public readonly Dictionary<string, PropertyData> Properties = new Dictionary<string, PropertyData>();

        public ManagementObject(string caption, string executablePath)
        {
            Properties["Caption"] = new PropertyData(caption);
            Properties["ExecutablePath"] = new PropertyData(executablePath);
        }
    }

    public class PropertyData
    {
        public readonly object Value;

        public PropertyData(object value)
        {
            Value = value;
        }
    }
}
