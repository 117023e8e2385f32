/*
 * Tests monitoring, stop and start, fully close and open folder against real processes named tplay
 * and thelp. Form1 watches item T, and each test invokes its handlers by name. It then checks the
 * row's state and colour, the status labels and the balloon texts. Processes are found by name,
 * and every one started here is killed in Dispose if still running.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;
using 播放器后台进程结束器V1._;

/// <summary>
/// Monitoring, stop/start, fully close and open folder, on real processes: copies of sleep named
/// as a player (tplay) and its helper (thelp).
/// </summary>
public class ProcessTests : IDisposable
{
    const string Item = "[backRecord]\nT=tplay,thelp\n";

    readonly List<Process> started = new List<Process>();

    /// <summary>
    /// The copy keeps sleep's behaviour but gives the process its own name. Sixty seconds outlasts
    /// each test, and a user argument runs it under that uid through setpriv.
    /// </summary>
    Process Run(string name, string user = null)
    {
        string exe = Path.Combine(Ui.Dir, name);
        if (!File.Exists(exe))
        {
            File.Copy("/bin/sleep", exe);
        }
        // Another user's process runs under sh, which waits for it, so Mono reads its name from
        // the system and not from the command that started it.
        Process p = Process.Start(user == null ? new ProcessStartInfo(exe, "60") { UseShellExecute = false }
            : new ProcessStartInfo("sh", "-c 'setpriv --reuid=" + user + " --regid=" + user + " --clear-groups " + exe + " 60; :'") { UseShellExecute = false });
        started.Add(p);
        return p;
    }

    /// <summary>
    /// Leftover copies would still be found by name in later tests.
    /// </summary>
    public void Dispose()
    {
        foreach (Process p in started)
        {
            if (!p.HasExited)
            {
                p.Kill();
            }
        }
    }

    [DllImport("libc")]
    static extern int capget(int[] header, int[] data);

    [DllImport("libc")]
    static extern int capset(int[] header, int[] data);

    /// <summary>
    /// Gives or takes, on this thread, the right to end other users' processes (CAP_KILL), as a
    /// program run without administrator rights lacks it.
    /// </summary>
    static void MayEndOthers(bool may)
    {
        // capget fills six ints, two data structs of effective, permitted and inheritable sets.
        // data[0] is the low effective word, where bit 5 is CAP_KILL. Writing back all the read
        // sets changes only that bit.
        int[] header = { 0x20080522, 0 }, data = new int[6];
        Assert.Equal(0, capget(header, data));
        data[0] = may ? data[0] | 1 << 5 : data[0] & ~(1 << 5);
        Assert.Equal(0, capset(header, data));
    }

    /// <summary>
    /// Subitem 3 of the only row holds the item's state.
    /// </summary>
    static string State(Form1 form)
    {
        return Ui.Get<ListView>(form, "listView1").Items[0].SubItems[3].Text;
    }

    /// <summary>
    /// Stopping monitoring first lets a test place processes without the timer ending them. The
    /// selection targets the row for context-menu actions.
    /// </summary>
    static Form1 StartStopped()
    {
        var form = Ui.Start(Item);
        Ui.Click(form, "linkLabel3_LinkClicked");
        Ui.Pump(() => Ui.Balloons.Contains("全部监控已停止，您可以重新开始监控"), 2000);
        Ui.Get<ListView>(form, "listView1").Items[0].Selected = true;
        return form;
    }

    [Fact]
    public void HelperIsEndedOnceItsMainIsGone()
    {
        Process main = Run("tplay");
        Process helper = Run("thelp");
        var form = Ui.Start(Item);
        // While the main runs, the row reads 存在 in red and the helper is left alone.
        Assert.True(Ui.Pump(() => State(form) == "存在"));
        Assert.Equal(Color.Red, Ui.Get<ListView>(form, "listView1").Items[0].ForeColor);
        Assert.False(helper.HasExited);
        Assert.Equal("正在监控1个项目", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);

        // With the main gone, the helper is expected to be ended and the row turned back to black.
        main.Kill();
        Assert.True(Ui.Pump(() => helper.HasExited && State(form) == "不存在", 10000));
        Assert.Contains("tplay 播放器的后台进程已关闭", Ui.Balloons);
        Assert.Equal(Color.Black, Ui.Get<ListView>(form, "listView1").Items[0].ForeColor);
        Ui.End(form);
    }

    [Fact]
    public void StopAllLeavesTheHelperAndStartAllResumes()
    {
        var form = StartStopped();
        Process helper = Run("thelp");
        Assert.Equal("2 开启全部监控", Ui.Get<LinkLabel>(form, "linkLabel3").Text);
        Assert.Equal(Color.Red, Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel2").ForeColor);
        // The condition must stay false for 3.5 seconds, showing the stopped timer leaves the
        // helper running.
        Assert.False(Ui.Pump(() => helper.HasExited, 3500));

        Ui.Click(form, "linkLabel3_LinkClicked");
        Assert.Equal("监控已开启", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel2").Text);
        Assert.True(Ui.Pump(() => helper.HasExited));
        Ui.End(form);
    }

    [Fact]
    public void FullyCloseEndsWhatItFinds()
    {
        var form = StartStopped();
        var seen = new List<string>();
        // The runs cover both, main only, helper only and none; RemoveEmptyEntries turns "" into
        // no processes.
        foreach (string run in new[] { "tplay thelp", "tplay", "thelp", "" })
        {
            var procs = new List<Process>();
            foreach (string name in run.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                procs.Add(Run(name));
            }
            // Clearing makes Balloons[0] this run's message.
            Ui.Balloons.Clear();
            Ui.Click(form, "彻底关闭此软件ToolStripMenuItem_Click");
            Assert.True(Ui.Pump(() => procs.TrueForAll(p => p.HasExited) && Ui.Balloons.Count > 0, 3000));
            seen.Add(Ui.Balloons[0]);
        }
        Assert.Equal(new[] { "成功结束了 T 的前后台程序", "成功结束了 T 的前台程序，没有发现后台程序",
            "成功结束了 T 的后台程序，没有发现前台程序", "没有找到与 T 先关的前后线程" }, seen);

        // The item is shown not running, so the menu offers no fully close.
        var opening = new CancelEventArgs();
        // The menu still opens, but item 1, fully close, is disabled while the row shows not
        // running.
        Ui.Click(form, "contextMenuStrip1_Opening", opening);
        Assert.False(opening.Cancel);
        Assert.False(Ui.Get<ContextMenuStrip>(form, "contextMenuStrip1").Items[1].Enabled);
        Ui.End(form);
    }

    [Fact]
    public void AHelperThatMayNotBeEndedIsLeftRunning()
    {
        var form = StartStopped();
        Run("thelp", "65534");
        // The helper runs under sh as another user, so the test waits for it to appear by name
        // first.
        Assert.True(Ui.Pump(() => Process.GetProcessesByName("thelp").Length == 1, 3000));
        Ui.Balloons.Clear();
        // Capabilities are per thread, so both handlers run here while CAP_KILL is dropped. The
        // finally block restores it so the helper can be killed.
        MayEndOthers(false);
        try
        {
            Ui.Click(form, "tm_monitorProc_Tick");
            Ui.Click(form, "彻底关闭此软件ToolStripMenuItem_Click");
        }
        finally
        {
            MayEndOthers(true);
            Process.GetProcessesByName("thelp")[0].Kill();
        }
        // The tick sees the helper. Ending it fails, so the balloon reads as if nothing had been
        // found.
        Assert.Equal("存在", State(form));
        Assert.True(Ui.Pump(() => Ui.Balloons.Count > 0, 3000));
        Assert.Equal(new[] { "没有找到与 T 先关的前后线程" }, Ui.Balloons);
        Ui.End(form);
    }

    [Fact]
    public void OpenFolderHandsExplorerTheMainProcessFolder()
    {
        // A script named explorer.exe, put first on PATH, records its first argument, the folder
        // the handler passes.
        string bin = Path.Combine(Ui.Dir, "explorer-bin");
        string got = Path.Combine(Ui.Dir, "explorer.out");
        Directory.CreateDirectory(bin);
        File.WriteAllText(Path.Combine(bin, "explorer.exe"), "#!/bin/sh\necho \"$1\" > '" + got + "'\n");
        Process.Start("chmod", "+x " + Path.Combine(bin, "explorer.exe")).WaitForExit();
        Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
        File.Delete(got);

        Process main = Run("tplay");
        var form = StartStopped();
        Ui.Click(form, "打开进程所在位置ToolStripMenuItem_Click");
        Assert.True(Ui.Pump(() => File.Exists(got) && File.ReadAllText(got) != "", 3000));
        // The listed executable path ends in a backslash before the file name, so cutting there
        // leaves Ui.Dir; echo adds the newline.
        Assert.Equal(Ui.Dir.TrimEnd('/') + "\n", File.ReadAllText(got));

        main.Kill();
        main.WaitForExit();
        Ui.Balloons.Clear();
        Ui.Click(form, "打开进程所在位置ToolStripMenuItem_Click");
        // After the main exits no path is found, and the handler reports that in a balloon.
        Assert.True(Ui.Pump(() => Ui.Balloons.Contains("未找到路径，可能进程已不存在."), 2000));
        Ui.End(form);
    }
}
