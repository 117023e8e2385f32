/*
 * Runs the main window of a monitor that watches pairs of a main process and a background process,
 * and ends the background one once its main process is gone. Rows are loaded from the settings
 * store into listView1. Every 2.7 s tm_monitorProc rebuilds procPairs from those rows, looks up
 * both names, kills the background process when its main process is absent, and recolours the row.
 * The add/edit dialog form_uaddNew changes the stored rows and raises attr_Update, which
 * tm_updateItem polls to reload the list. Load reads the hotkey and autorun settings first,
 * because a config failure closes the form and the rest of startup is skipped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using IWshRuntimeLibrary;
using System.Management;

namespace 播放器后台进程结束器V1._
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// One dialog instance is reused for both adding and editing. Edits preload its atti_set*
        /// properties before ShowDialog, and its attr_Update flag is how this form learns that the
        /// list must be reloaded.
        /// </summary>
        userAdd form_uaddNew = new userAdd();

        /// <summary>
        /// Settings store used for the hotkey, the autorun flag, the "ActiveSoft" shortcut marker
        /// and the monitor records, through LoadOptions, SetOptions, med_recItems and
        /// med_removeItem.
        /// </summary>
        softSetting tv_sSetting = new softSetting();

        /// <summary>
        /// WMI class for Win32_Process, queried only by med_getProcPath to find an executable's
        /// full path.
        /// </summary>
        ManagementClass processClass = new ManagementClass("Win32_Process");

        /// <summary>
        /// Reassigned on each med_getProcPath call and disposed by its using block, so it holds
        /// nothing between calls.
        /// </summary>
        ManagementObjectCollection processObjects;

        setHotKey shk = new setHotKey();

        /// <summary>
        /// When true, closing the form asks for confirmation. It is cleared only when the config
        /// can't be read, so that the forced close skips the prompt, and Form1_Load checks it to
        /// stop startup early.
        /// </summary>
        bool askQuit = true;

        public Form1()
        {

            InitializeComponent();

        }

        /// <summary>
        /// Public and static. It is rebuilt from column 1 (main process) of every row just before
        /// the add dialog opens, so it holds one entry per row in list order.
        /// </summary>
        public static string[] mainProcs = null;

        private void med_getProcToPass()
        {
            mainProcs = null;

            // With an empty list the array has length 0 rather than staying null.
            int count = this.listView1.Items.Count;

            mainProcs = new string[count];

            for (int i = 0; i < count; i++)
            {
                // SubItems[1] is the "主进程" column. Surrounding spaces are trimmed so the names
                // match how they are stored.
                mainProcs[i] = this.listView1.Items[i].SubItems[1].Text.Trim();
            }
        }

        private void med_showHelpMsg(string strmsg,string title)
        {

            ni_showmsg.Visible = true;

            ni_showmsg.ShowBalloonTip(2000, title, strmsg, ToolTipIcon.Info);

        }

        /// <summary>
        /// Reads the stored settings back into the controls and registers the saved hotkey. It must
        /// run before anything else in Load, because an unreadable config closes the form from
        /// here.
        /// </summary>
        private void med_getHotKeyAndArun()
        {
            try
            {

                string setting;


                // A key that has never been saved comes back as "NOSET", and each block below is
                // skipped in that case.
                tv_sSetting.LoadOptions("hotKey", out setting);

                if (setting != "NOSET")
                {

                    // The stored format is "<modifier>,<letter>", as written by
                    // linkLabel2_LinkClicked. For example, "Alt,K" gives parts {"Alt","K"},
                    // selects index 1 in cb1Ctr, selects "K" in cb2Char, and registers Alt plus
                    // 'K'.
                    string[] hotKeyParts = setting.Split(',');


                    switch (hotKeyParts[0])
                    {
                        case "Ctrl":
                            this.cb1Ctr.SelectedIndex = 0;
                            break;
                        // Any modifier other than "Ctrl" maps to index 1, which is "Alt", the only
                        // other entry in cb1Ctr.
                        default:
                            this.cb1Ctr.SelectedIndex = 1;
                            break;
                    }

                    this.cb2Char.SelectedItem = hotKeyParts[1];

                    // Only the first character of the letter part is passed to SetHotkey.
                    shk.SetHotkey(this, hotKeyParts[0], hotKeyParts[1].ToCharArray()[0]);

                }

                tv_sSetting.LoadOptions("autoRun", out setting);

                if (setting != "NOSET")
                {
                    // Setting Checked here raises the matching CheckedChanged handler. A stored
                    // "Y" therefore calls med_setAutoRun again and shows its balloon on every
                    // start.
                    if (setting == "Y")
                    {
                        this.rb1yes.Checked = true;
                    }
                    else
                    {
                        this.rb2no.Checked = true;
                    }
                    this.ni_showmsg.Visible = false;
                }


                askQuit = true;

            }
            catch (IndexOutOfRangeException)
            {
                //注意这个地方，如果没发现文件，直接结束程序
                MessageBox.Show("配置文件丢失或丢失..软件将退出.请重新下载新版本", "丢失文件",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Clearing askQuit first makes Form1_FormClosing close without the exit prompt,
                // and it tells Form1_Load to return at once. A value without a comma, such as a
                // bare "Ctrl", also throws IndexOutOfRangeException and ends up here.
                this.askQuit = false;
                this.Close();
            }
        }

        /// <summary>
        /// Rebuilds listView1 from the "backRecord" records. records[0] holds the display names and
        /// records[1] holds matching "main,back" strings at the same indexes.
        /// </summary>
        public void med_getMonitorItem()
        {
            this.listView1.Items.Clear();

            string[][] records = tv_sSetting.med_recItems("backRecord");

            // Leaves the list empty when there are no records or the name array is empty.
            if ((records != null) && (records[0].Length > 0))
            {

                string[] names = records[0];

                string[] pairs = records[1];

                char separator = ',';

                int count = names.Length;

                for (int i = 0; i < count; i++)
                {

                    // Each pair is split on the comma. For example, "player,playerhelper" fills
                    // the main column with "player" and the background column with "playerhelper".
                    string[] procs = pairs[i].Split(separator);

                    // Every row starts with the state "不存在" until the next monitor tick checks the
                    // background process.
                    string[] createItem = new string[]{names[i] ,procs[0],procs[1],"不存在"};


                    // The list has Sorting set to Ascending, so a row's index follows its name
                    // order, not the record order. procPairs uses these same indexes because it is
                    // built from Items.
                    this.listView1.Items.Add(new ListViewItem(createItem,0));


                }
            }

        }

        /// <summary>
        /// Names are compared exactly against ProcessName, which has no ".exe". Only the first
        /// match that can be ended is ended. Returns false when no process of that name could be.
        /// </summary>
        private bool med_killProc(string proc)
        {
            Process[] all = System.Diagnostics.Process.GetProcessesByName(proc);

            for (int i = 0; i < all.Length; i++)
            {
                if (all[i].ProcessName == proc)
                {
                    try
                    {
                        all[i].Kill();
                        return true;
                    }
                    catch (Win32Exception)
                    {
                        // Not ours to end, such as a process run as administrator.
                    }
                    catch (InvalidOperationException)
                    {
                        // It ended after it was listed.
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Searches WMI for a process whose Caption equals the name plus ".exe" and returns the
        /// ExecutablePath of the first match. It returns "" when nothing matches, and also when any
        /// exception is thrown during the query or while reading the properties.
        /// </summary>
        private string med_getProcPath(string proc)
        {
            string caption;

            try
            {
                using (processObjects=processClass.GetInstances())
                foreach (ManagementObject m in processObjects)
                {
                    caption = m.Properties["Caption"].Value.ToString();
                    if (caption == (proc+".exe"))
                    {
                        return m.Properties["ExecutablePath"].Value.ToString();
                    }
                }
                return "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Holds one row's main process name (fProc), background process name (bProc) and row index
        /// in listView1, so each monitor tick can work from a snapshot of the list.
        /// </summary>
        private class getFandBproc
        {
            private int index;
            
            private string fProc="";
            
            private string bProc="";

            public string attr_BProc
            {
                get
                {
                    return this.bProc;
                }
                set
                {
                    this.bProc = value;
                }
            }
            public string attr_FProc
            {
                get
                {
                    return this.fProc;
                }
                set
                {
                    this.fProc = value;
                }
            }
            public int attr_Index
            {
                get
                {
                    return this.index;
                }
                set
                {
                    this.index = value;
                }
            }

            public getFandBproc(string fp, string bp,  int index)
            {
                fProc = fp;
                bProc = bp;
                this.index = index;
            }
            public getFandBproc()
            {
            }

        }

        /// <summary>
        /// Rebuilt on every monitor tick by med_getListDetail. Its length always equals the row
        /// count at that moment.
        /// </summary>
        private getFandBproc[] procPairs;

        /// <summary>
        /// Called on each tick of tm_monitorProc. It kills a background process only while its main
        /// process has no running instance, then shows the background state in column 3.
        /// </summary>
        private void med_monitorProcLive()
        {
           med_getListDetail(); //获得了所有的监控项目及其前后进程

            for (int j = 0; j < procPairs.Length; j++)
            {
                // attr_Index was taken from the list in the same call, so it addresses the same
                // row here.
                ListViewItem tempItem = this.listView1.Items[procPairs[j].attr_Index];

                //获取后台进程和主进程
                Process[] backLive = System.Diagnostics.Process.GetProcessesByName(procPairs[j].attr_BProc);
                Process[] foreLive  = System.Diagnostics.Process.GetProcessesByName(procPairs[j].attr_FProc);

                if (backLive.Length > 0)
                {
                    if ((foreLive.Length == 0)) //若主进程不存在而后台进程存在，说明进程已结束
                    {
                        try
                        {
                            // Only the first matching background process is killed on each tick.
                            // Any further instances are handled on later ticks, one per tick.
                            backLive[0].Kill();
                            med_showHelpMsg(tempItem.SubItems[1].Text + " 播放器的后台进程已关闭", "成功关闭");
                        }
                        catch (Win32Exception)
                        {
                            // Not ours to end, such as a helper run as administrator.
                        }
                        catch (InvalidOperationException)
                        {
                            // It ended after it was listed.
                        }
                    }
                    // The row is marked "存在" in red even right after a kill, because backLive was
                    // listed before the kill. It turns back to "不存在" and black on the next tick,
                    // when no background process is found.
                    tempItem.SubItems[3].Text = "存在";
                    tempItem.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    tempItem.SubItems[3].Text = "不存在";
                    tempItem.ForeColor = System.Drawing.Color.Black;
                }
            }
        }

        /// <summary>
        /// Snapshots every row into procPairs, with the trimmed main name, the trimmed background
        /// name and the row's position, which i++ supplies in order from 0.
        /// </summary>
        private void med_getListDetail() 
        {
            this.procPairs = new getFandBproc[this.listView1.Items.Count];

            int i = 0;

            foreach (ListViewItem item in this.listView1.Items)
            {
                procPairs[i] = new getFandBproc(item.SubItems[1].Text.Trim(),
                    item.SubItems[2].Text.Trim(),i++);
            }
        }

        /// <summary>
        /// Creates a desktop shortcut once. "ActiveSoft" is set to "HAS" only when creation returns
        /// "OK", so a failed attempt is tried again on the next start.
        /// </summary>
        private void med_sendShortcutTodesk()
        {
            string tempSetting;

            this.tv_sSetting.LoadOptions("ActiveSoft", out tempSetting);

            if ((tempSetting) == "HAS")
            {
                return;
            }

            string errorMsg;

            // med_createShortCut returns "OK" on success, and otherwise returns a text describing
            // the error, which is shown to the user.
            errorMsg = addDesktopLink.med_createShortCut(Application.ExecutablePath ,
                 Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory) + 
                 "\\播放器后台进程结束器V1.0.lnk", Application.StartupPath + "\\icoo.ico", "播放器后台进程结束器");


            if (errorMsg == "OK")
            {
                med_showHelpMsg("创建快捷方式成功", "成功");
                tv_sSetting.SetOptions("ActiveSoft", "HAS", "");
            }
            else 
            {
                MessageBox.Show("快捷方式创建失败，描述为：" + errorMsg+" 请您手动发送软件快捷方式到桌面", "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// mainProcs is refreshed before the dialog opens, so it reflects the rows as they are at
        /// that moment.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.med_getProcToPass();

            form_uaddNew.ShowDialog(this);

        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Must run first. On a config failure it closes the form and clears askQuit.
            this.med_getHotKeyAndArun();

            // A lost config has closed the form already, so nothing more is started.
            if (!this.askQuit)
            {
                return;
            }

            this.med_getMonitorItem();

            this.tm_updateItem.Enabled = true; //开启监控项目刷新
            this.tm_updateItem.Start();


            this.askQuit = true;

            // Both timers are started only after the list is loaded, so the first monitor tick
            // already has rows to check.
            this.tm_monitorProc.Enabled = true;

            this.tm_monitorProc.Start();

            this.toolStripStatusLabel2.ForeColor = Color.Black;

            this.toolStripStatusLabel2.Text = "监控以开始";

            if (this.listView1.Items.Count == 0)
            {
                MessageBox.Show("您没有设置监控项目，请单击新增加项目，以增加监控项目");
            }

            // Runs last, after monitoring has started, so a failure message here does not delay
            // it.
            med_sendShortcutTodesk();
        }

        private void 意见和建议反馈ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否将作者邮箱粘贴到系统剪贴板?(如果是，请先保留系统剪贴板中内容)", "复制邮箱地址",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
            {
                Clipboard.SetText("feedback@mail.example", TextDataFormat.Text);

                MessageBox.Show(@"已将邮箱地址 feedback@mail.example 粘贴到剪贴板，您可以直接复制到邮箱地址，给作者发邮件");
            }
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.WParam.ToInt64())
            {
                // Every message whose WParam is the hotkey's id toggles the window, whatever the
                // message type. The base handler still runs afterwards, so the message is also
                // processed normally.
                case setHotKey.hotKeyId: //从主窗口(Form1)发送热键
                {
                    med_changeWin();

                    break;
                }
            }

            base.WndProc(ref m);
        }

        private void q我ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 作者空间ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void qQNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否将作者QQ粘贴到系统剪贴板?(如果是，请先保留系统剪贴板中内容)", "QQ号",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
            {
                Clipboard.SetText("10001000", TextDataFormat.Text);

                MessageBox.Show(@"已将QQ 号10001000 粘贴到剪贴板，您可以直接复制到QQ，给作者发Q");
            }
        }

        /// <summary>
        /// CheckedChanged fires both for the button that becomes checked and for the one that
        /// becomes unchecked. The Checked test makes only the newly selected button act. The "Y"
        /// setting is saved only when med_setAutoRun reports success.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb1yes.Checked && AutoRun.med_setAutoRun("播放器后台进程结束器V1.0", Application.ExecutablePath))
            {
                tv_sSetting.SetOptions("autoRun", "Y", "");

                med_showHelpMsg("已设置开机启动，如果有阻止请放行", "开机启动");
            }
        }

        private void rb2no_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the yes button. "N" is saved only when med_cancelARun reports
            // success.
            if (this.rb2no.Checked && AutoRun.med_cancelARun("播放器后台进程结束器V1.0"))
            {

                tv_sSetting.SetOptions("autoRun", "N", "");

                med_showHelpMsg("已取消开机启动", "取消启动");
            }
        }

        private void ni_showmsg_BalloonTipClicked(object sender, EventArgs e)
        {

            ni_showmsg.Visible = false;

        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Saves the hotkey in the "<modifier>,<letter>" form that med_getHotKeyAndArun splits
            // on the comma.
            tv_sSetting.SetOptions("hotKey", cb1Ctr.Text + "," + cb2Char.SelectedItem.ToString(), "");

            shk.SetHotkey(this, cb1Ctr.Text, cb2Char.Text.ToCharArray()[0]);

            med_showHelpMsg("已成功设置快捷键 " + cb1Ctr.Text + "-" + cb2Char.SelectedItem.ToString(), "快捷键");

        }

        /// <summary>
        /// Cancelling the menu when no row is selected is what lets the menu handlers below read
        /// SelectedItems[0] without checking for a selection first.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (this.listView1.SelectedItems.Count > 0)
            {

                e.Cancel = false;

                if (this.listView1.SelectedItems[0].SubItems[3].Text == "不存在")//如果进程不存在彻底方式此线程和打开线程所在位置不可用
                {
                    // By the order in the designer, Items[1] is the close-both-processes entry and
                    // Items[3] is the open-folder entry. Both are disabled while the row's state
                    // column reads "不存在".
                    this.contextMenuStrip1.Items[1].Enabled = false;
                    this.contextMenuStrip1.Items[3].Enabled = false;
                }
                else
                {
                    this.contextMenuStrip1.Items[1].Enabled = true;
                    this.contextMenuStrip1.Items[3].Enabled = true;

                }
            }
            else
            {
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Preloads the dialog with the selected row's name, main process and background process.
        /// After the dialog saves, the list is reloaded through attr_Update on the next
        /// tm_updateItem tick.
        /// </summary>
        private void 修改参数ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("修改项目参数将导致监控暂时停止(直到修改完成),是否继续？", "提示", MessageBoxButtons.OKCancel,
                                                                       MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {

                ListViewItem selectedItem = this.listView1.SelectedItems[0];

                form_uaddNew.atti_setName = selectedItem.Text.Trim();

                form_uaddNew.atti_setMainProc = selectedItem.SubItems[1].Text.Trim();

                form_uaddNew.atti_setBackProc = selectedItem.SubItems[2].Text.Trim();

                form_uaddNew.ShowDialog(this);
            }

        }

        /// <summary>
        /// The add/edit dialog signals changes through attr_Update, which is polled every 2.5 s. The
        /// flag is cleared after reloading so each change reloads once.
        /// </summary>
        private void tm_updateItem_Tick(object sender, EventArgs e)
        {
            // A single reload covers any number of changes made since the last tick.
            if (form_uaddNew.attr_Update)
            {
                this.med_getMonitorItem();

                form_uaddNew.attr_Update = false;
            }
        }

        private void 删除此监控ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否删除次监控条目？", "删除", MessageBoxButtons.OKCancel,
                                                                       MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                string name=this.listView1.SelectedItems[0].Text.Trim();
                string errorMsg;

                // med_removeItem returns "" on success and an error message otherwise. The row is
                // removed from the list only after the stored record is gone.
                if ((errorMsg=tv_sSetting.med_removeItem(name)) != "")
                {
                    MessageBox.Show(errorMsg);
                }
                else
                {
                    this.listView1.Items.Remove(listView1.SelectedItems[0]);
                }
                

            }
        }

        private void 彻底关闭此软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("是否彻底关闭此软件，包括前后台线程？", "关闭", MessageBoxButtons.OKCancel,
                                                       MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                // Each call ends at most one process with that exact name. The two results select
                // one of four messages: both ended, main only, background only, or neither.
                bool killMain = med_killProc(this.listView1.SelectedItems[0].SubItems[1].Text.Trim());

                bool killBack = med_killProc(this.listView1.SelectedItems[0].SubItems[2].Text.Trim());

                if ((killMain == true) && (killBack == true))
                {
                    med_showHelpMsg("成功结束了 " + this.listView1.SelectedItems[0].Text + " 的前后台程序",
                                "成功结束");
                }
                else if ((killMain == true) && (killBack == false))
                {
                    med_showHelpMsg("成功结束了 " + this.listView1.SelectedItems[0].Text + " 的前台程序，没有发现后台程序", "成功结束");
                }
                else if ((killMain == false) && (killBack == true))
                {
                    med_showHelpMsg("成功结束了 " + this.listView1.SelectedItems[0].Text + " 的后台程序，没有发现前台程序", "成功结束");
                }
                else 
                {
                    med_showHelpMsg("没有找到与 " + this.listView1.SelectedItems[0].Text + " 先关的前后线程", "失败");
                }
            }

        }

       

        private void 打开进程所在位置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The path is looked up by the main process name in column 1, not by the background
            // one.
            string path=med_getProcPath(this.listView1.SelectedItems[0].SubItems[1].Text.Trim());

            if (path != "")
            {
                // Keeps the folder part of the path. For example, "C:\Apps\X\x.exe" becomes
                // "C:\Apps\X", which is then opened in Explorer.
                path = path.Substring(0, path.LastIndexOf("\\"));

                try
                {
                    System.Diagnostics.Process.Start("explorer.exe", path);
                }
                catch (Exception ex)
                {
                    med_showHelpMsg("未找到路径，可能由于安全软件的阻止..."+ex.Source, "未找到");
                }
            }
            else
            {
                med_showHelpMsg("未找到路径，可能进程已不存在.", "提示");
            }

        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void 重启软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Restart();
        }

        private void tm_monitorProc_Tick(object sender, EventArgs e)
        {
            this.med_monitorProcLive();

            // The count is the number of rows now in the list, read after each check.
            this.toolStripStatusLabel1.Text = "正在监控" + listView1.Items.Count + "个项目";
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // askQuit is false only after a config failure, and then the form closes without
            // asking. In both branches the timers stop before closing, so no tick runs while the
            // form goes away.
            if (this.askQuit)
            {
                if (MessageBox.Show("是否退出软件？（将停止监控）", "退出", MessageBoxButtons.OKCancel,
                                                              MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
                {
                    this.tm_monitorProc.Stop();
                    this.tm_updateItem.Stop();
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                this.tm_monitorProc.Stop();
                this.tm_updateItem.Stop();
                e.Cancel = false;
            }
            
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles the window each time the hotkey message arrives. isHidden starts false, so the
        /// first press hides the window and shows a balloon telling the user to press the key
        /// again.
        /// </summary>
        private void med_changeWin()
        {
            if (this.isHidden == true)
            {
                this.Show();

                this.isHidden = false;
            }
            else
            {
                this.Hide();
                this.isHidden = true;
                this.med_showHelpMsg("在次按快捷键显示", "提示");
            }
        }

        private bool isHidden;

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // The link's own text records whether monitoring is running. Stopping both timers also
            // pauses reloads after edits until monitoring is started again.
            if (this.linkLabel3.Text == "2 停止全部监控")
            {
                this.tm_monitorProc.Stop();
                this.tm_updateItem.Stop();

                this.med_showHelpMsg("全部监控已停止，您可以重新开始监控", "停止");

                this.linkLabel3.Text="2 开启全部监控";

                this.toolStripStatusLabel2.Text="监控已停止";

                this.linkLabel3.ForeColor=System.Drawing.Color.Red;

                this.toolStripStatusLabel2.ForeColor = System.Drawing.Color.Red;
            }
            else 
            {
                this.tm_monitorProc.Start();
                this.tm_updateItem.Start();

                this.med_showHelpMsg("全部监控已开始，您可以停止全部监控", "开启");

                this.linkLabel3.Text = "2 停止全部监控";

                this.toolStripStatusLabel2.Text = "监控已开启";

                this.linkLabel3.ForeColor = System.Drawing.Color.Black;

                this.toolStripStatusLabel2.ForeColor = System.Drawing.Color.Black;
            }

        }

        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("本软件其实还有扩充的领域，其可以结束大多数在管理员环境下的软件的前后程序。\r\n"+
                "所以，在此您可以增加一些非播放器软件的前后进程，程序也是可以正常监控的\r\n"+
                "我们推进在使用本软件的时候再添加监控项目的时候，最好是添加或是监控您所使用的\r\n "+
                "而不是添加一大堆，添加过多可能造成性能问题，推荐您同时监控的不要超过十个", "欢迎您提供意见和建议");

        }

        private void 作者空间ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://author.example/space");
        }

        private void 作者更多软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://author.example/software");
        }
    }
}
