namespace 播放器后台进程结束器V1._
{
    partial class userAdd
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb1Name;
        private System.Windows.Forms.TextBox tb2MainProc;
        private System.Windows.Forms.TextBox tb3BackProc;
        private System.Windows.Forms.Button bt1Ok;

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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tb1Name = new System.Windows.Forms.TextBox();
            this.tb2MainProc = new System.Windows.Forms.TextBox();
            this.tb3BackProc = new System.Windows.Forms.TextBox();
            this.bt1Ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "软件名";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "主进程";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "后台进程";
            // 
            // tb1Name
            // 
            this.tb1Name.Location = new System.Drawing.Point(75, 12);
            this.tb1Name.Name = "tb1Name";
            this.tb1Name.Size = new System.Drawing.Size(160, 21);
            this.tb1Name.TabIndex = 1;
            // 
            // tb2MainProc
            // 
            this.tb2MainProc.Location = new System.Drawing.Point(75, 42);
            this.tb2MainProc.Name = "tb2MainProc";
            this.tb2MainProc.Size = new System.Drawing.Size(160, 21);
            this.tb2MainProc.TabIndex = 3;
            // 
            // tb3BackProc
            // 
            this.tb3BackProc.Location = new System.Drawing.Point(75, 72);
            this.tb3BackProc.Name = "tb3BackProc";
            this.tb3BackProc.Size = new System.Drawing.Size(160, 21);
            this.tb3BackProc.TabIndex = 5;
            // 
            // bt1Ok
            // 
            this.bt1Ok.Location = new System.Drawing.Point(160, 105);
            this.bt1Ok.Name = "bt1Ok";
            this.bt1Ok.Size = new System.Drawing.Size(75, 23);
            this.bt1Ok.TabIndex = 6;
            this.bt1Ok.Text = "确定";
            this.bt1Ok.UseVisualStyleBackColor = true;
            this.bt1Ok.Click += new System.EventHandler(this.bt1Ok_Click);
            // 
            // userAdd
            // 
            this.AcceptButton = this.bt1Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 140);
            this.Controls.Add(this.bt1Ok);
            this.Controls.Add(this.tb3BackProc);
            this.Controls.Add(this.tb2MainProc);
            this.Controls.Add(this.tb1Name);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "userAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "监控项目";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.userAdd_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
