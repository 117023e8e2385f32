/*
 * Starts Form1 through Ui on short setting texts and checks the list, the status labels, the
 * startup hint, the startup error and exit prompts, the menu and link handlers, and the tray icon.
 * Message boxes are answered by Ui's timer while they are modal, and their texts are checked
 * against Ui.Messages.
 */
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Start, exit and the smaller menu items and links of the main window.
/// </summary>
public class StartTests
{
    [Fact]
    public void StartShowsTheSavedItemsAndMonitors()
    {
        var form = Ui.Start("[backRecord]\nFilm=fplayer,fhelper\nMusic=mplayer,mhelper\n");
        ListView list = Ui.Get<ListView>(form, "listView1");
        Assert.Equal(2, list.Items.Count);
        // Each row holds the item name, its two process names and a status column.
        Assert.Equal(new[] { "Film", "fplayer", "fhelper", "不存在" },
            new[] { list.Items[0].Text, list.Items[0].SubItems[1].Text, list.Items[0].SubItems[2].Text, list.Items[0].SubItems[3].Text });
        Assert.Equal("监控以开始", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel2").Text);
        Assert.Empty(Ui.Messages);
        // The monitor count is written after startup, so the test pumps messages until the label
        // shows it.
        Assert.True(Ui.Pump(() => Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text == "正在监控2个项目"));
        Ui.End(form);
    }

    [Fact]
    public void StartWithNoItemsGivesTheHint()
    {
        // The file then holds only the [setting] section, with no [backRecord] items.
        var form = Ui.Start("");
        Assert.Equal(new[] { "您没有设置监控项目，请单击新增加项目，以增加监控项目" }, Ui.Messages);
        Assert.True(Ui.Get<Timer>(form, "tm_monitorProc").Enabled);
        Ui.End(form);
    }

    [Fact]
    public void HotKeyWithoutCommaClosesWithoutThePrompt()
    {
        // The form closes itself after one error box, and no exit prompt follows it, so Ui.End is
        // not needed.
        var form = Ui.Start("hotKey=CtrlA\n[backRecord]\nFilm=fplayer,fhelper\n");
        Ui.Pump(() => form.IsDisposed, 2000);
        Assert.Equal(new[] { "配置文件丢失或丢失..软件将退出.请重新下载新版本" }, Ui.Messages);
        Assert.False(form.Visible);
    }

    [Fact]
    public void ExitAsksFirst()
    {
        var form = Ui.Start("[backRecord]\nFilm=fplayer,fhelper\n");
        Ui.Answer = DialogResult.Cancel;
        // Close is synchronous: the prompt runs modally and Ui's timer answers Cancel inside it,
        // so the form stays open.
        form.Close();
        Assert.Equal(new[] { "是否退出软件？（将停止监控）" }, Ui.Messages);
        Assert.True(form.Visible);
        Ui.Answer = DialogResult.OK;
        form.Close();
        Assert.True(form.IsDisposed);
        Assert.False(Ui.Get<Timer>(form, "tm_monitorProc").Enabled);
    }

    [Fact]
    public void TipsShowTheirMessage()
    {
        var form = Ui.Start("[backRecord]\nFilm=fplayer,fhelper\n");
        Ui.Click(form, "linkLabel4_LinkClicked");
        Assert.StartsWith("本软件其实还有扩充的领域", Assert.Single(Ui.Messages));
        Ui.End(form);
    }

    [Fact]
    public void FeedbackAndQQCopyToTheClipboard()
    {
        var form = Ui.Start("[backRecord]\nFilm=fplayer,fhelper\n");
        Ui.Click(form, "意见和建议反馈ToolStripMenuItem_Click");
        Assert.Equal("feedback@mail.example", Clipboard.GetText());
        Ui.Click(form, "qQNumberToolStripMenuItem_Click");
        Assert.Equal("10001000", Clipboard.GetText());
        // Four message boxes appear in all across both clicks.
        Assert.Equal(4, Ui.Messages.Count);
        Ui.End(form);
    }

    [Fact]
    public void BalloonClickHidesTheTrayIcon()
    {
        var form = Ui.Start("[backRecord]\nFilm=fplayer,fhelper\n");
        Ui.Click(form, "linkLabel3_LinkClicked");
        NotifyIcon icon = Ui.Get<NotifyIcon>(form, "ni_showmsg");
        Assert.True(icon.Visible);
        // Ui.Click passes the form as sender and null event arguments.
        Ui.Click(form, "ni_showmsg_BalloonTipClicked");
        Assert.False(icon.Visible);
        Ui.End(form);
    }
}
