namespace 播放器后台进程结束器V1._
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.GroupBox gp2softSet;
        private System.Windows.Forms.GroupBox gp3modList;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 彻底关闭此软件ToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem 删除此监控ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开进程所在位置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 作者空间ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 意见和建议反馈ToolStripMenuItem;
        private System.Windows.Forms.ComboBox cb2Char;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cb1Ctr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rb2no;
        private System.Windows.Forms.RadioButton rb1yes;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.NotifyIcon ni_showmsg;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ToolStripMenuItem q我ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem qQNumberToolStripMenuItem;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.ToolStripMenuItem 修改参数ToolStripMenuItem;
        private System.Windows.Forms.Timer tm_updateItem;
        private System.Windows.Forms.ToolStripMenuItem 重启软件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Timer tm_monitorProc;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.ToolStripMenuItem 作者空间ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 作者更多软件ToolStripMenuItem;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

       

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.修改参数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.彻底关闭此软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除此监控ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开进程所在位置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gp3modList = new System.Windows.Forms.GroupBox();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.作者空间ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.意见和建议反馈ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.q我ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.qQNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重启软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gp2softSet = new System.Windows.Forms.GroupBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.rb2no = new System.Windows.Forms.RadioButton();
            this.rb1yes = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cb2Char = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cb1Ctr = new System.Windows.Forms.ComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ni_showmsg = new System.Windows.Forms.NotifyIcon(this.components);
            this.tm_updateItem = new System.Windows.Forms.Timer(this.components);
            this.tm_monitorProc = new System.Windows.Forms.Timer(this.components);
            this.作者空间ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.作者更多软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.gp3modList.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.gp2softSet.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listView1);
            this.groupBox1.Controls.Add(this.gp3modList);
            this.groupBox1.Location = new System.Drawing.Point(0, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(275, 277);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "监控项目";
            // 
            // listView1
            // 
            this.listView1.AllowColumnReorder = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(12, 20);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.ShowItemToolTips = true;
            this.listView1.Size = new System.Drawing.Size(256, 164);
            this.listView1.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "软件名";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "主进程";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "后台进程";
            this.columnHeader3.Width = 82;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "状态(后台线程)";
            this.columnHeader4.Width = 100;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改参数ToolStripMenuItem,
            this.彻底关闭此软件ToolStripMenuItem,
            this.删除此监控ToolStripMenuItem,
            this.打开进程所在位置ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(179, 92);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 修改参数ToolStripMenuItem
            // 
            this.修改参数ToolStripMenuItem.Name = "修改参数ToolStripMenuItem";
            this.修改参数ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.修改参数ToolStripMenuItem.Text = "修改此监控相应参数";
            this.修改参数ToolStripMenuItem.Click += new System.EventHandler(this.修改参数ToolStripMenuItem_Click);
            // 
            // 彻底关闭此软件ToolStripMenuItem
            // 
            this.彻底关闭此软件ToolStripMenuItem.Name = "彻底关闭此软件ToolStripMenuItem";
            this.彻底关闭此软件ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.彻底关闭此软件ToolStripMenuItem.Text = "彻底关闭此软件";
            this.彻底关闭此软件ToolStripMenuItem.ToolTipText = "关闭此软件前台和后台进程";
            this.彻底关闭此软件ToolStripMenuItem.Click += new System.EventHandler(this.彻底关闭此软件ToolStripMenuItem_Click);
            // 
            // 删除此监控ToolStripMenuItem
            // 
            this.删除此监控ToolStripMenuItem.Name = "删除此监控ToolStripMenuItem";
            this.删除此监控ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.删除此监控ToolStripMenuItem.Text = "删除此监控";
            this.删除此监控ToolStripMenuItem.ToolTipText = "删除此项监控";
            this.删除此监控ToolStripMenuItem.Click += new System.EventHandler(this.删除此监控ToolStripMenuItem_Click);
            // 
            // 打开进程所在位置ToolStripMenuItem
            // 
            this.打开进程所在位置ToolStripMenuItem.Name = "打开进程所在位置ToolStripMenuItem";
            this.打开进程所在位置ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.打开进程所在位置ToolStripMenuItem.Text = "打开进程所在文件夹";
            this.打开进程所在位置ToolStripMenuItem.Click += new System.EventHandler(this.打开进程所在位置ToolStripMenuItem_Click);
            // 
            // gp3modList
            // 
            this.gp3modList.Controls.Add(this.linkLabel4);
            this.gp3modList.Controls.Add(this.linkLabel3);
            this.gp3modList.Controls.Add(this.linkLabel1);
            this.gp3modList.Location = new System.Drawing.Point(12, 200);
            this.gp3modList.Name = "gp3modList";
            this.gp3modList.Size = new System.Drawing.Size(251, 69);
            this.gp3modList.TabIndex = 1;
            this.gp3modList.TabStop = false;
            this.gp3modList.Text = "用户操作";
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.linkLabel4.Location = new System.Drawing.Point(13, 54);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(125, 12);
            this.linkLabel4.TabIndex = 2;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "3 查看软件使用小技巧";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.LinkVisited = true;
            this.linkLabel3.Location = new System.Drawing.Point(146, 17);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(89, 12);
            this.linkLabel3.TabIndex = 1;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "2 停止全部监控";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(13, 17);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(77, 12);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "1 增加新监控";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.作者空间ToolStripMenuItem,
            this.意见和建议反馈ToolStripMenuItem,
            this.q我ToolStripMenuItem,
            this.重启软件ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(342, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // 作者空间ToolStripMenuItem
            // 
            this.作者空间ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.作者空间ToolStripMenuItem1,
            this.作者更多软件ToolStripMenuItem});
            this.作者空间ToolStripMenuItem.Name = "作者空间ToolStripMenuItem";
            this.作者空间ToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.作者空间ToolStripMenuItem.Text = "作者";
            this.作者空间ToolStripMenuItem.Click += new System.EventHandler(this.作者空间ToolStripMenuItem_Click);
            // 
            // 意见和建议反馈ToolStripMenuItem
            // 
            this.意见和建议反馈ToolStripMenuItem.Name = "意见和建议反馈ToolStripMenuItem";
            this.意见和建议反馈ToolStripMenuItem.Size = new System.Drawing.Size(101, 20);
            this.意见和建议反馈ToolStripMenuItem.Text = "意见和建议反馈";
            this.意见和建议反馈ToolStripMenuItem.Click += new System.EventHandler(this.意见和建议反馈ToolStripMenuItem_Click);
            // 
            // q我ToolStripMenuItem
            // 
            this.q我ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.qQNumberToolStripMenuItem});
            this.q我ToolStripMenuItem.Name = "q我ToolStripMenuItem";
            this.q我ToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.q我ToolStripMenuItem.Text = "Q我";
            // 
            // qQNumberToolStripMenuItem
            // 
            this.qQNumberToolStripMenuItem.Name = "qQNumberToolStripMenuItem";
            this.qQNumberToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.qQNumberToolStripMenuItem.Text = "QQ10001000请附加信息";
            this.qQNumberToolStripMenuItem.Click += new System.EventHandler(this.qQNumberToolStripMenuItem_Click);
            // 
            // 重启软件ToolStripMenuItem
            // 
            this.重启软件ToolStripMenuItem.Name = "重启软件ToolStripMenuItem";
            this.重启软件ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.重启软件ToolStripMenuItem.Text = "重启软件";
            this.重启软件ToolStripMenuItem.Click += new System.EventHandler(this.重启软件ToolStripMenuItem_Click);
            // 
            // gp2softSet
            // 
            this.gp2softSet.Controls.Add(this.linkLabel2);
            this.gp2softSet.Controls.Add(this.textBox1);
            this.gp2softSet.Controls.Add(this.rb2no);
            this.gp2softSet.Controls.Add(this.rb1yes);
            this.gp2softSet.Controls.Add(this.label1);
            this.gp2softSet.Controls.Add(this.cb2Char);
            this.gp2softSet.Controls.Add(this.label8);
            this.gp2softSet.Controls.Add(this.label4);
            this.gp2softSet.Controls.Add(this.cb1Ctr);
            this.gp2softSet.Location = new System.Drawing.Point(0, 323);
            this.gp2softSet.Name = "gp2softSet";
            this.gp2softSet.Size = new System.Drawing.Size(275, 193);
            this.gp2softSet.TabIndex = 3;
            this.gp2softSet.TabStop = false;
            this.gp2softSet.Text = "软件设置";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(234, 56);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(29, 12);
            this.linkLabel2.TabIndex = 24;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "设置";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(9, 118);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(259, 74);
            this.textBox1.TabIndex = 23;
            this.textBox1.Text = "推荐您设置开机启动，如果您设置了开机启动，当您启动了相应的播放器后，程序自动开始监控，如果您退出播放器，程序自动结束后台进程。\r\n此软件占用内存空间，cpu很少，如果您没有设置开机启动，那么需要在播放器关闭后，再次启动本软件." +
                "\r\n";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // rb2no
            // 
            this.rb2no.AutoSize = true;
            this.rb2no.Location = new System.Drawing.Point(179, 79);
            this.rb2no.Name = "rb2no";
            this.rb2no.Size = new System.Drawing.Size(35, 16);
            this.rb2no.TabIndex = 22;
            this.rb2no.TabStop = true;
            this.rb2no.Text = "否";
            this.rb2no.UseVisualStyleBackColor = true;
            this.rb2no.CheckedChanged += new System.EventHandler(this.rb2no_CheckedChanged);
            // 
            // rb1yes
            // 
            this.rb1yes.AutoSize = true;
            this.rb1yes.Location = new System.Drawing.Point(126, 79);
            this.rb1yes.Name = "rb1yes";
            this.rb1yes.Size = new System.Drawing.Size(35, 16);
            this.rb1yes.TabIndex = 21;
            this.rb1yes.TabStop = true;
            this.rb1yes.Text = "是";
            this.rb1yes.UseVisualStyleBackColor = true;
            this.rb1yes.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "2是否开机自启动";
            // 
            // cb2Char
            // 
            this.cb2Char.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb2Char.FormattingEnabled = true;
            this.cb2Char.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z"});
            this.cb2Char.Location = new System.Drawing.Point(210, 33);
            this.cb2Char.Name = "cb2Char";
            this.cb2Char.Size = new System.Drawing.Size(53, 20);
            this.cb2Char.TabIndex = 19;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(187, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 18;
            this.label8.Text = "--";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(7, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 35);
            this.label4.TabIndex = 16;
            this.label4.Text = "1自定义快捷键 \r\n 显示隐藏软件\r\n";
            // 
            // cb1Ctr
            // 
            this.cb1Ctr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb1Ctr.FormattingEnabled = true;
            this.cb1Ctr.Items.AddRange(new object[] {
            "Ctrl",
            "Alt"});
            this.cb1Ctr.Location = new System.Drawing.Point(126, 33);
            this.cb1Ctr.Name = "cb1Ctr";
            this.cb1Ctr.Size = new System.Drawing.Size(55, 20);
            this.cb1Ctr.TabIndex = 17;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 521);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(275, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Green;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(53, 17);
            this.toolStripStatusLabel1.Text = "运行状态";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(53, 17);
            this.toolStripStatusLabel2.Text = "监控状态";
            // 
            // ni_showmsg
            // 
            this.ni_showmsg.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ni_showmsg.Icon = ((System.Drawing.Icon)(resources.GetObject("ni_showmsg.Icon")));
            this.ni_showmsg.BalloonTipClicked += new System.EventHandler(this.ni_showmsg_BalloonTipClicked);
            // 
            // tm_updateItem
            // 
            this.tm_updateItem.Interval = 2500;
            this.tm_updateItem.Tick += new System.EventHandler(this.tm_updateItem_Tick);
            // 
            // tm_monitorProc
            // 
            this.tm_monitorProc.Interval = 2700;
            this.tm_monitorProc.Tick += new System.EventHandler(this.tm_monitorProc_Tick);
            // 
            // 作者空间ToolStripMenuItem1
            // 
            this.作者空间ToolStripMenuItem1.Name = "作者空间ToolStripMenuItem1";
            this.作者空间ToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.作者空间ToolStripMenuItem1.Text = "作者空间";
            this.作者空间ToolStripMenuItem1.Click += new System.EventHandler(this.作者空间ToolStripMenuItem1_Click);
            // 
            // 作者更多软件ToolStripMenuItem
            // 
            this.作者更多软件ToolStripMenuItem.Name = "作者更多软件ToolStripMenuItem";
            this.作者更多软件ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.作者更多软件ToolStripMenuItem.Text = "作者更多软件";
            this.作者更多软件ToolStripMenuItem.Click += new System.EventHandler(this.作者更多软件ToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AcceptButton = this.linkLabel1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(275, 543);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.gp2softSet);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "播放器后台结束器V1.0";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.groupBox1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.gp3modList.ResumeLayout(false);
            this.gp3modList.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.gp2softSet.ResumeLayout(false);
            this.gp2softSet.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
