using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace 播放器后台进程结束器V1._
{
    /// <summary>
    /// Registers the show/hide hotkey on a form's window. Its id, 5002, is the WParam that
    /// Form1.WndProc waits for.
    /// </summary>
    class setHotKey
    {
        public const int hotKeyId = 5002;

        private const uint MOD_ALT = 0x0001;

        private const uint MOD_CONTROL = 0x0002;

        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>
        /// "Ctrl" selects Control, any other modifier Alt. A key set before is replaced.
        /// </summary>
        public bool SetHotkey(Form form, string modifier, char key)
        {
            UnregisterHotKey(form.Handle, hotKeyId);

            return RegisterHotKey(form.Handle, hotKeyId, (modifier == "Ctrl") ? MOD_CONTROL : MOD_ALT, key);
        }
    }
}
