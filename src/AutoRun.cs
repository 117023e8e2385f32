using System;
using Microsoft.Win32;

namespace 播放器后台进程结束器V1._
{
    /// <summary>
    /// Starts a program at logon through its value under the current user's Run key.
    /// </summary>
    static class AutoRun
    {
        private const string runKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

        /// <summary>
        /// True when the value is written.
        /// </summary>
        public static bool med_setAutoRun(string name, string exePath)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(runKey))
                {
                    key.SetValue(name, exePath);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// True when the value is deleted; false when there is none or it cannot be deleted.
        /// </summary>
        public static bool med_cancelARun(string name)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(runKey, true))
                {
                    key.DeleteValue(name);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
