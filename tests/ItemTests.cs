/*
 * Drives adding, editing and deleting monitored items through Form1's handlers and the userAdd
 * dialog, and calls softSetting directly. Each test first seeds setting.ini, either through
 * Ui.Start or by writing Ui.Ini. It then sets the dialog's boxes by control name and invokes
 * handlers by method name through Ui.Click. Finally it checks the ListView rows against the
 * settings text.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using 播放器后台进程结束器V1._;

/// <summary>
/// Adding, editing and deleting items: Form1, userAdd and the settings store.
/// </summary>
public class ItemTests
{
    /// <summary>
    /// The names, mains and helpers all differ, so every column of a row can be told apart.
    /// </summary>
    const string TwoItems = "[backRecord]\nFilm=fplayer,fhelper\nMusic=mplayer,mhelper\n";

    /// <summary>
    /// bt1Ok_Click reads and trims these three boxes, so filling them by name is enough for a save.
    /// </summary>
    static void Fill(userAdd dialog, string name, string main, string helper)
    {
        Ui.Get<TextBox>(dialog, "tb1Name").Text = name;
        Ui.Get<TextBox>(dialog, "tb2MainProc").Text = main;
        Ui.Get<TextBox>(dialog, "tb3BackProc").Text = helper;
    }

    /// <summary>
    /// Gives the first three columns (name, main process, helper). The fourth, the state, is
    /// checked in ProcessTests.
    /// </summary>
    static string[] Row(ListView list, int i)
    {
        ListViewItem item = list.Items[i];
        return new[] { item.Text, item.SubItems[1].Text, item.SubItems[2].Text };
    }

    [Fact]
    public void AddShowsTheNewItem()
    {
        var form = Ui.Start("[backRecord]\nFilm=fplayer,fhelper\n");
        ListView list = Ui.Get<ListView>(form, "listView1");
        // The hook takes the userAdd dialog and fills and saves it, so the add link needs no user.
        Ui.OnDialog = d => { Fill(d, "Music", "mplayer", "mhelper"); Ui.Click(d, "bt1Ok_Click"); };
        Ui.Click(form, "linkLabel1_LinkClicked");
        Assert.True(Ui.Pump(() => list.Items.Count == 2, 3000));
        // Row 1 is expected: SetOptions inserts a new key just after the section's last entry, so
        // Music follows Film.
        Assert.Equal(new[] { "Music", "mplayer", "mhelper" }, Row(list, 1));
        Assert.Contains("Music=mplayer,mhelper", Ui.Settings());
        Ui.End(form);
    }

    [Fact]
    public void AddRefusesAnEmptyBoxAndAListedMainProcess()
    {
        // mainProcs is set directly because bt1Ok_Click refuses an add whose main process is
        // already in it.
        File.WriteAllText(Ui.Ini, "");
        Ui.Watch();
        Form1.mainProcs = new[] { "fplayer" };
        var dialog = new userAdd();
        dialog.Show();
        // The name box stays empty, so the first click fails the empty check. The second click
        // fails the duplicate check, since atti_setName was never set and editName is still null.
        dialog.atti_setMainProc = "fplayer";
        dialog.atti_setBackProc = "fhelper2";
        Ui.Click(dialog, "bt1Ok_Click");
        Ui.Get<TextBox>(dialog, "tb1Name").Text = "Film2";
        Ui.Click(dialog, "bt1Ok_Click");
        Assert.Equal(new[] { "软件名、主进程和后台进程都不能为空", "主进程 fplayer 已在监控列表中" }, Ui.Messages);
        // A refused save leaves the dialog open, the update flag false and the file unwritten.
        Assert.True(dialog.Visible);
        Assert.False(dialog.attr_Update);
        Assert.Equal("", Ui.Settings());
        dialog.Dispose();
    }

    [Fact]
    public void EditReplacesTheItemAndLeavesTheBoxesForTheNextAdd()
    {
        var form = Ui.Start(TwoItems);
        ListView list = Ui.Get<ListView>(form, "listView1");
        // Selecting the first row makes the edit menu open the dialog on Film's values.
        list.Items[0].Selected = true;
        string[] shown = null;
        Ui.OnDialog = d =>
        {
            shown = new[] { Ui.Get<TextBox>(d, "tb1Name").Text, Ui.Get<TextBox>(d, "tb2MainProc").Text, Ui.Get<TextBox>(d, "tb3BackProc").Text };
            Fill(d, "Movie", "fplayer", "fhelper2");
            Ui.Click(d, "bt1Ok_Click");
        };
        Ui.Click(form, "修改参数ToolStripMenuItem_Click");
        Assert.Equal(new[] { "Film", "fplayer", "fhelper" }, shown);
        // In the file, Film's line is removed and Movie is appended after Music. Even so, the row
        // is expected in Film's place.
        Assert.True(Ui.Pump(() => list.Items[0].Text == "Movie", 3000));
        Assert.Equal(2, list.Items.Count);
        Assert.Equal(new[] { "Movie", "fplayer", "fhelper2" }, Row(list, 0));
        Assert.DoesNotContain("Film=", Ui.Settings());

        // The next add starts from the edited texts, and is no longer an edit.
        Ui.OnDialog = d => { Ui.Click(d, "bt1Ok_Click"); d.Close(); };
        // FormClosed cleared editName, so this click is a new add of fplayer and is refused. The
        // refused save leaves the dialog open, hence the Close.
        Ui.Click(form, "linkLabel1_LinkClicked");
        Assert.Equal("主进程 fplayer 已在监控列表中", Ui.Messages[Ui.Messages.Count - 1]);
        Ui.End(form);
    }

    [Fact]
    public void DeleteRemovesTheRowAndItsSetting()
    {
        var form = Ui.Start(TwoItems);
        ListView list = Ui.Get<ListView>(form, "listView1");
        list.Items[1].Selected = true;
        // The second row is selected, so Music is deleted and Film stays.
        Ui.Click(form, "删除此监控ToolStripMenuItem_Click");
        Assert.Equal(new[] { "Film", "fplayer", "fhelper" }, Row(list, 0));
        Assert.Single(list.Items);
        Assert.DoesNotContain("Music=", Ui.Settings());
        Ui.End(form);
    }

    [Fact]
    public void AbsentFileReadsAsEmptyAndTheFirstWriteMakesIt()
    {
        // With no file, LoadOptions gives NOSET and med_recItems null. SetOptions finds no section
        // (end is -1), so it appends a header and the entry.
        File.Delete(Ui.Ini);
        var setting = new softSetting();
        string value;
        setting.LoadOptions("hotKey", out value);
        Assert.Equal("NOSET", value);
        Assert.Null(setting.med_recItems("backRecord"));
        setting.SetOptions("Film", "fplayer,fhelper", "backRecord");
        Assert.Equal(new[] { new[] { "Film" }, new[] { "fplayer,fhelper" } }, setting.med_recItems("backRecord"));
    }

    [Fact]
    public void SetOptionsReplacesAKeyOnlyInItsSection()
    {
        // autoRun exists in both sections; "" maps to the setting section.
        File.WriteAllText(Ui.Ini, "[setting]\nautoRun=Y\n[backRecord]\nautoRun=a,b\n");
        var setting = new softSetting();
        setting.SetOptions("autoRun", "N", "");
        // hotKey is inserted at index 2, just after setting's last entry (autoRun at 1) and before
        // [backRecord].
        setting.SetOptions("hotKey", "Ctrl,A", "");
        string value;
        setting.LoadOptions("autoRun", out value);
        Assert.Equal("N", value);
        Assert.Equal(new[] { new[] { "autoRun" }, new[] { "a,b" } }, setting.med_recItems("backRecord"));
        // WriteAllLines with Encoding.UTF8 writes a byte order mark and platform line ends, so
        // both are stripped before comparing.
        Assert.Equal("[setting]\nautoRun=N\nhotKey=Ctrl,A\n[backRecord]\nautoRun=a,b\n", Ui.Settings().Replace("\r", "").TrimStart('\uFEFF'));
    }

    [Fact]
    public void RemovingAnAbsentItemSaysWhy()
    {
        File.WriteAllText(Ui.Ini, "[backRecord]\nFilm=fplayer,fhelper\n");
        Assert.Equal("没有找到监控项目 Music", new softSetting().med_removeItem("Music"));
        Assert.Equal("", new softSetting().med_removeItem("Film"));
        // The header line remains, but the section has no entry, so null is returned.
        Assert.Null(new softSetting().med_recItems("backRecord"));
    }
}
