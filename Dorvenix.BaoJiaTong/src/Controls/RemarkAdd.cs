using System;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.BLL;
using Dorvenix.BaoJiaTong.CommonLib;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;

namespace Dorvenix.BaoJiaTong.Controls
{
    /// <summary>
    /// Adds a memo to an object (a quote: type 10000), or shows a saved memo read-only.
    /// </summary>
    public partial class RemarkAdd : Form
    {
        private int objectId;
        private int objectType;

        /// <summary>
        /// 添加备注后发生事件
        /// </summary>
        public event RemarkChanged OnRemarkAdd;

        /// <summary>
        /// 查看备注
        /// </summary>
        public RemarkAdd(RemarkModel remark)
        {
            InitializeComponent();
            this.Text = "查看备注";
            toolStrip1.Visible = false;
            txtRName.ReadOnly = true;
            txtRremark.ReadOnly = true;
            txtRName.Text = remark.RName;
            txtRremark.Text = remark.Rremark;
            lblTime.Text = remark.Rtime.ToString("yyyy-MM-dd HH:mm");
        }

        /// <summary>
        /// 新增备注
        /// </summary>
        public RemarkAdd(int objectId, int objectType)
        {
            InitializeComponent();
            this.objectId = objectId;
            this.objectType = objectType;
            lblTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (txtRName.Text.Trim().Length == 0)
            {
                MessageBoxHelper.ShowSaveTips("请输入备注事项！");
                txtRName.Focus();
                return;
            }
            RemarkModel remark = new RemarkModel();
            remark.RName = txtRName.Text.Trim();
            remark.Rremark = txtRremark.Text;
            remark.RobjectId = objectId;
            remark.RobjectType = objectType;
            remark.Rtime = DateTime.Now;
            // RUId is parsed back as an int, so it must not stay null in the row.
            remark.RUId = 0;
            remark.RUName = "";
            if (!RemarkLogic.AddRemark(remark))
            {
                MessageBoxHelper.ShowSaveTips("抱歉，新建失败，请重试！");
                return;
            }
            // The new RId is read back, as RemarkCtrl deletes the row's memo by it.
            remark.RId = RemarkDA.GetMaxID();
            if (OnRemarkAdd != null)
            {
                OnRemarkAdd(this, remark);
            }
            this.Close();
        }

        /// <summary>
        /// 按esc退出
        /// </summary>
        private void RemarkAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
