using System;
using IWshRuntimeLibrary;

namespace 播放器后台进程结束器V1._
{
    /// <summary>
    /// Makes a shortcut through Windows Script Host.
    /// </summary>
    static class addDesktopLink
    {
        /// <summary>
        /// "OK" when the shortcut is saved, else the error's message.
        /// </summary>
        public static string med_createShortCut(string target, string linkPath, string iconPath, string description)
        {
            try
            {
                WshShell shell = new WshShell();

                IWshShortcut shortcut = (IWshShortcut)shell.CreateShortcut(linkPath);

                shortcut.TargetPath = target;
                shortcut.IconLocation = iconPath;
                shortcut.Description = description;
                shortcut.Save();

                return "OK";
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
    }
}
