using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 职业参数设置: the entries of the occupational dictionaries (wz_zdb: kinds of work, workshops,
    /// industry types, harmful factors), added and changed through FrmCanShuAcs.
    /// </summary>
    public partial class FrmZhiYeSet : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>The dictionaries (wz_zdflb_id) that the occupational screens read.</summary>
        private static readonly string[] Kinds = { "10001 工种", "10002 车间", "10003 行业类型", "10004 有害因素" };

        public FrmZhiYeSet()
        {
            InitializeComponent();
        }

        private void FrmZhiYeSet_Load(object sender, EventArgs e)
        {
            cmbKind.Properties.Items.AddRange(Kinds);
            cmbKind.SelectedIndex = 0;
        }

        private int Kind()
        {
            return int.Parse(cmbKind.Text.Substring(0, 5));
        }

        private void ShowEntries()
        {
            grdList.DataSource = new CheckUpBF.Wz_zdbBF().GetDateByWZ_ZDFLB_ID(Kind(), 1);
            foreach (string column in new[] { "WZ_ZDB_ID", "WZ_ZDFLB_ID", "CODE", "CLIENT_CLASS_ID", "PYM", "USE_STATE_ID" })
            {
                CommonAccess.GridClass.SetCellVisible(grvList, column, false);
            }
            CommonAccess.GridClass.DeSetHeaderCaption(grvList, "NAME", "名称");
            CommonAccess.GridClass.DeSetHeaderCaption(grvList, "PLACE", "排序号");
            CommonAccess.GridClass.DeSetHeaderCaption(grvList, "MEMO", "备注");
        }

        private void cmbKind_EditValueChanged(object sender, EventArgs e)
        {
            ShowEntries();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Edit(null);
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            DataRow row = CommonAccess.GridClass.GetSelectRow(grvList);
            if (row == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Edit(row);
        }

        /// <summary>Adds an entry (row null) or changes the row in FrmCanShuAcs, then shows the entries again.</summary>
        private void Edit(DataRow row)
        {
            FrmCanShuAcs.SelectRow = row;
            new FrmCanShuAcs(Kind()).ShowDialog();
            FrmCanShuAcs.SelectRow = null;
            if (FrmCanShuAcs.IsRefresh)
            {
                ShowEntries();
            }
        }
    }
}
