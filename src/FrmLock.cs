/*
 * Modal lock screen that stays up until the signed-in worker's password checks out.
 * btnUnlock_Click, also reached by Enter in the password box, sets unlocked and closes with OK.
 * Before that, FrmLock_FormClosing cancels any close the user starts.
 */
using System;
using System.Windows.Forms;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 系统锁定: covers the work until the worker's password is typed; it does not close before.
    /// </summary>
    public partial class FrmLock : DevExpress.XtraEditors.XtraForm
    {
        private Jb_worker_lstBE jb_worker;
        private bool unlocked = false;

        public FrmLock(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
            // Hiding the control box removes the title-bar close button.
            this.ControlBox = false;
            lblInfo.Text = "系统已锁定（" + jb_worker.Real_name + "），请输入密码解锁";
        }

        private void btnUnlock_Click(object sender, EventArgs e)
        {
            if (!new CheckUpBF.Jb_worker_lstBF().IsPassword(jb_worker.Worker_id, txtPwd.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("密码错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // A wrong password clears the box and keeps the form open for another try.
                txtPwd.Text = "";
                txtPwd.Focus();
                return;
            }
            unlocked = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void txtPwd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnUnlock_Click(sender, e);
            }
        }

        private void FrmLock_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user-initiated closes are blocked; closes for other reasons, such as Windows
            // shutting down, go through even while locked.
            e.Cancel = !unlocked && e.CloseReason == CloseReason.UserClosing;
        }
    }
}
