/*
 * Opens the details window for the worker focused in the user grid, or asks the user to choose one
 * first.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    public partial class UserManager
    {
        /// <summary>查看: the focused worker's details (UserInfo): his account, particulars, logs and roles.</summary>
        private void ShowUserInfo()
        {
            DataRow row = grvUser.GetFocusedDataRow();
            if (row == null)
            {
                MessageBox.Show("尚未选择用户，请先选择！");
                return;
            }
            // WORKER_ID is converted to an int, and this manager's workID goes along with it.
            UserInfo userInfo = new UserInfo(Convert.ToInt32(row["WORKER_ID"]), workID);
            // The details window takes this manager's MDI parent, so it opens as a sibling child
            // window.
            userInfo.MdiParent = this.MdiParent;
            userInfo.Show();
        }
    }
}
