using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using 播放器后台进程结束器V1._;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs Form1 as Program does, on the test's own thread, and plays the user: each message box is
/// read and answered, each balloon read and closed, and an open userAdd dialog handed to OnDialog.
/// </summary>
static class Ui
{
    public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

    public static readonly string Ini = Path.Combine(Dir, "setting.ini");

    public static readonly List<string> Messages = new List<string>();

    public static readonly List<string> Balloons = new List<string>();

    public static DialogResult Answer = DialogResult.OK;

    public static Action<userAdd> OnDialog;

    static System.Windows.Forms.Timer watcher;

    static Ui()
    {
        // The desktop folder, where the first start puts its shortcut.
        Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.Combine(Dir, "Desktop"));
        Directory.CreateDirectory(Path.Combine(Dir, "Desktop"));
    }

    /// <summary>
    /// Starts Form1 on these settings, which go on from section [setting] where "ActiveSoft=HAS"
    /// (the shortcut is made) stands unless noted otherwise.
    /// </summary>
    public static Form1 Start(string settings, bool shortcutMade = true)
    {
        File.WriteAllText(Ini, "[setting]\n" + (shortcutMade ? "ActiveSoft=HAS\n" : "") + settings);
        Watch();
        Form1 form = new Form1();
        form.Show();
        Pump(() => false, 300);
        return form;
    }

    /// <summary>
    /// Answers what appears from now on, on this thread.
    /// </summary>
    public static void Watch()
    {
        Messages.Clear();
        Balloons.Clear();
        Answer = DialogResult.OK;
        OnDialog = null;
        if (watcher != null)
        {
            watcher.Dispose();
        }
        watcher = new System.Windows.Forms.Timer();
        watcher.Interval = 50;
        watcher.Tick += delegate { Answer_Open(); };
        watcher.Start();
    }

    static void Answer_Open()
    {
        List<Form> open = new List<Form>();
        foreach (Form f in Application.OpenForms)
        {
            open.Add(f);
        }
        foreach (Form f in open)
        {
            string type = f.GetType().Name;
            if (type == "MessageBoxForm" && f.Visible)
            {
                Messages.Add(Get<string>(f, "msgbox_text"));
                f.DialogResult = Answer;
            }
            else if (type == "BalloonWindow" && f.Visible)
            {
                Balloons.Add(Get<string>(f, "text"));
                f.Close();
            }
            else if (f is userAdd && f.Visible && OnDialog != null)
            {
                // Run from the dialog's own loop, not inside this tick, so that a message box the
                // action opens is answered too.
                f.BeginInvoke(OnDialog, f);
                OnDialog = null;
            }
        }
    }

    /// <summary>
    /// Runs the message loop until the condition holds or the time is up; gives the condition.
    /// </summary>
    public static bool Pump(Func<bool> until, int ms = 8000)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (!until() && clock.ElapsedMilliseconds < ms)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return until();
    }

    /// <summary>
    /// Closes the form without its exit prompt.
    /// </summary>
    public static void End(Form1 form)
    {
        Answer = DialogResult.OK;
        form.Close();
        form.Dispose();
        watcher.Dispose();
        watcher = null;
    }

    public static T Get<T>(object o, string field)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (f != null)
            {
                return (T)f.GetValue(o);
            }
        }
        throw new MissingFieldException(o.GetType().Name, field);
    }

    /// <summary>
    /// Calls an event handler of the form, as the control it is wired to does.
    /// </summary>
    public static void Click(object o, string handler, EventArgs e = null)
    {
        MethodInfo m = o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
        m.Invoke(o, new object[] { o, e });
    }

    public static string Settings()
    {
        return File.ReadAllText(Ini);
    }
}
