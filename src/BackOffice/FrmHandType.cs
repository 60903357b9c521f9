using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 交接类型：the steps at which a registration's papers are handed over (ex_hand_type), added
    /// with the hand-over screen's own dialog and deleted while nothing was handed over at them.
    /// </summary>
    public class FrmHandType : FrmButtonList
    {
        readonly int workID;

        public FrmHandType(int workID)
            : base("交接类型")
        {
            this.workID = workID;
            AddButton("增加", btnAdd_Click);
            AddButton("删除", btnDelete_Click);
        }

        protected override DataTable Rows()
        {
            return new HandBF().GetUseIDAndName();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (new FrmAddHandType(workID, "add").ShowDialog() == DialogResult.OK) Reload();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int id = StaticTool.ToInt(grvList.GetFocusedRowCellValue("HAND_TYPE_ID"));
            if (id == 0 || XtraMessageBox.Show("确认要删除该交接类型吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            string msg = "";
            new HandBF().DeleteType(id, ref msg);
            if (msg != "")
            {
                XtraMessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Reload();
        }
    }
}
