using System;
using System.Windows.Forms;

namespace 播放器后台进程结束器V1._
{
    public partial class userAdd : Form
    {
        softSetting tv_sSetting = new softSetting();

        /// <summary>
        /// The display name of the item being edited; null while adding.
        /// </summary>
        string editName = null;

        bool update = false;

        public userAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the name box and marks that item as the one being edited.
        /// </summary>
        public string atti_setName
        {
            set
            {
                this.tb1Name.Text = value;
                this.editName = value;
            }
        }

        public string atti_setMainProc
        {
            set
            {
                this.tb2MainProc.Text = value;
            }
        }

        public string atti_setBackProc
        {
            set
            {
                this.tb3BackProc.Text = value;
            }
        }

        /// <summary>
        /// Raised by a save; Form1 reloads its list and clears it.
        /// </summary>
        public bool attr_Update
        {
            get
            {
                return this.update;
            }
            set
            {
                this.update = value;
            }
        }

        /// <summary>
        /// Saves the item as "name=main,helper" in "backRecord". An edit that renames the item
        /// removes the old name first.
        /// </summary>
        private void bt1Ok_Click(object sender, EventArgs e)
        {
            string name = this.tb1Name.Text.Trim();

            string main = this.tb2MainProc.Text.Trim();

            string back = this.tb3BackProc.Text.Trim();

            if ((name == "") || (main == "") || (back == ""))
            {
                MessageBox.Show("软件名、主进程和后台进程都不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if ((this.editName == null) && (Array.IndexOf(Form1.mainProcs, main) >= 0))
            {
                MessageBox.Show("主进程 " + main + " 已在监控列表中", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if ((this.editName != null) && (this.editName != name))
            {
                tv_sSetting.med_removeItem(this.editName);
            }

            tv_sSetting.SetOptions(name, main + "," + back, "backRecord");

            this.attr_Update = true;

            this.Close();
        }

        /// <summary>
        /// The box texts stay for the next opening; only the edit mark is cleared.
        /// </summary>
        private void userAdd_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.editName = null;
        }
    }
}
