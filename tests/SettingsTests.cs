/*
 * Drives the hotkey, autorun and first-start shortcut settings of Form1 through Ui, then checks
 * the setting file, the current user's Run registry key, the desktop folder and the balloons and
 * message boxes that Ui records. Each test starts a fresh form on its own setting text and ends it
 * with Ui.End. xUnit disposes the class after each test, so the Run value never carries over to
 * the next test.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using 播放器后台进程结束器V1._;

/// <summary>
/// Hotkey, autorun and the desktop shortcut.
/// </summary>
public class SettingsTests : IDisposable
{
    const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

    const string RunName = "播放器后台进程结束器V1.0";

    const string Item = "[backRecord]\nFilm=fplayer,fhelper\n";

    /// <summary>
    /// Gives null both when the Run key is missing and when it holds no value under RunName.
    /// </summary>
    static object RunValue()
    {
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey))
        {
            return key == null ? null : key.GetValue(RunName);
        }
    }

    public void Dispose()
    {
        // CreateSubKey opens the key or makes it, and DeleteValue is passed false so that it does
        // not throw when the value is absent.
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
        {
            key.DeleteValue(RunName, false);
        }
    }

    [Fact]
    public void HotKeyIsSavedAndTogglesTheWindow()
    {
        var form = Ui.Start(Item);
        // Index 0 is expected to be "Ctrl", as the restore test reads that text back.
        Ui.Get<ComboBox>(form, "cb1Ctr").SelectedIndex = 0;
        Ui.Get<ComboBox>(form, "cb2Char").SelectedItem = "A";
        Ui.Click(form, "linkLabel2_LinkClicked");
        Assert.Contains("hotKey=Ctrl,A", Ui.Settings());
        Assert.True(Ui.Pump(() => Ui.Balloons.Contains("已成功设置快捷键 Ctrl-A"), 2000));

        MethodInfo wndProc = typeof(Form1).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
        // 0x0312 is WM_HOTKEY; the form's WndProc is handed the message with wParam 5002 directly,
        // without a real key press.
        object[] hotKey = { Message.Create(form.Handle, 0x0312, (IntPtr)5002, IntPtr.Zero) };
        // Each delivery of the same message flips visibility: the first hides the shown form, the
        // second shows it again.
        wndProc.Invoke(form, hotKey);
        Assert.False(form.Visible);
        wndProc.Invoke(form, hotKey);
        Assert.True(form.Visible);
        Ui.End(form);
    }

    [Fact]
    public void SavedHotKeyIsRestoredCtrlOrElseAlt()
    {
        var form = Ui.Start("hotKey=Ctrl,A\n" + Item);
        Assert.Equal("Ctrl", Ui.Get<ComboBox>(form, "cb1Ctr").Text);
        Ui.End(form);
        // Shift is not one of the offered modifiers, so the box falls back to Alt while the letter
        // B is still restored, and no error box appears.
        form = Ui.Start("hotKey=Shift,B\n" + Item);
        Assert.Equal("Alt", Ui.Get<ComboBox>(form, "cb1Ctr").Text);
        Assert.Equal("B", Ui.Get<ComboBox>(form, "cb2Char").SelectedItem);
        Assert.Empty(Ui.Messages);
        Ui.End(form);
    }

    [Fact]
    public void AutorunYesAndNo()
    {
        var form = Ui.Start(Item);
        Ui.Get<RadioButton>(form, "rb1yes").PerformClick();
        Assert.Equal(Application.ExecutablePath, RunValue());
        Assert.Contains("autoRun=Y", Ui.Settings());
        Ui.Get<RadioButton>(form, "rb2no").PerformClick();
        Assert.Null(RunValue());
        Assert.Contains("autoRun=N", Ui.Settings());
        Ui.End(form);

        form = Ui.Start("autoRun=Y\n" + Item);
        Assert.True(Ui.Get<RadioButton>(form, "rb1yes").Checked);
        // When the form starts with autoRun=Y, its tray icon is expected to stay hidden.
        Assert.False(Ui.Get<NotifyIcon>(form, "ni_showmsg").Visible);
        Ui.End(form);
    }

    [Fact]
    public void AutorunNoWithNoValueSavesNothing()
    {
        var form = Ui.Start(Item);
        Ui.Get<RadioButton>(form, "rb2no").PerformClick();
        // Clicking No when the file has no autoRun entry writes no autoRun line at all.
        Assert.DoesNotContain("autoRun", Ui.Settings());
        Ui.End(form);
    }

    [Fact]
    public void FirstStartMakesTheDesktopShortcutOnce()
    {
        // Ui's static constructor points XDG_DESKTOP_DIR at this Desktop folder and creates it.
        string link = Path.Combine(Ui.Dir, "Desktop", RunName + ".lnk");
        File.Delete(link);
        // Passing false leaves ActiveSoft=HAS out, which makes this count as the first start.
        var form = Ui.Start(Item, false);
        Assert.Contains("TargetPath=" + Application.ExecutablePath + "\n", File.ReadAllText(link));
        Assert.Contains("Description=播放器后台进程结束器\n", File.ReadAllText(link));
        Assert.Contains("ActiveSoft=HAS", Ui.Settings());
        Assert.True(Ui.Pump(() => Ui.Balloons.Contains("创建快捷方式成功"), 2000));
        Ui.End(form);

        File.Delete(link);
        // The default Start writes ActiveSoft=HAS, so no new shortcut should appear.
        form = Ui.Start(Item);
        Assert.False(File.Exists(link));
        Ui.End(form);
    }

    [Fact]
    public void ShortcutThatCannotBeSavedIsReported()
    {
        // The folder does not exist, so saving the shortcut fails; the finally block restores the
        // Desktop path for later tests.
        Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.Combine(Ui.Dir, "NoDesktop"));
        try
        {
            var form = Ui.Start(Item, false);
            Assert.StartsWith("快捷方式创建失败，描述为：", Assert.Single(Ui.Messages));
            Assert.DoesNotContain("ActiveSoft", Ui.Settings());
            Ui.End(form);
        }
        finally
        {
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.Combine(Ui.Dir, "Desktop"));
        }
    }
}
