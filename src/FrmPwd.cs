/*
 * Changes the logged-in worker's password. The two new entries are checked here first, then
 * Jb_worker_lstBF checks the old password and stores the new one.
 */
using System;
using System.Windows.Forms;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 修改密码: the worker changes his password: the old one, the new one and the new one again.
    /// </summary>
    public partial class FrmPwd : DevExpress.XtraEditors.XtraForm
    {
        private Jb_worker_lstBE jb_worker;

        public FrmPwd(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string message = "";
            // The checks run in order and stop at the first failure, so the store is called only
            // when the new password is non-empty and was typed the same twice.
            if (txtNew.Text == "")
            {
                message = "新密码不能为空！";
            }
            else if (txtNew.Text != txtRepeat.Text)
            {
                message = "两次输入的新密码不一致！";
            }
            else if (!new CheckUpBF.Jb_worker_lstBF().ChangePassword(jb_worker.Worker_id, txtOld.Text, txtNew.Text))
            {
                // Any false result from ChangePassword is reported to the user as a wrong old
                // password.
                message = "原密码错误！";
            }
            if (message != "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Keeps the worker object passed in matching the newly stored password.
            jb_worker.Password = txtNew.Text;
            DevExpress.XtraEditors.XtraMessageBox.Show("密码修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
