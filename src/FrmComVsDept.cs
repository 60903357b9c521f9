/*
 * Lists every combo with its current queue department and lets the user move the focused combo to
 * another department. On load the lookup is filled with departments and the grid with combos; 设置
 * then writes one pairing through PaiDuiBF.SetComDepartment and reloads the whole grid from
 * PaiDuiBF.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 组合对应排队科室: the queue department each combo's items are checked in; 设置 sends the
    /// combo in focus to the department chosen.
    /// </summary>
    public partial class FrmComVsDept : DevExpress.XtraEditors.XtraForm
    {
        public FrmComVsDept(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
        }

        private void FrmComVsDept_Load(object sender, EventArgs e)
        {
            lkpDepa.Properties.DataSource = new CheckUpBF.PaiDuiBF().GetDepartments();
            // The user sees DEPA_NAME, while EditValue holds the DEPA_ID that btnSave_Click
            // converts to int.
            lkpDepa.Properties.DisplayMember = "DEPA_NAME";
            lkpDepa.Properties.ValueMember = "DEPA_ID";
            ShowComs();
        }

        private void ShowComs()
        {
            // Each call fetches afresh and replaces the data source, so the grid shows what was
            // last saved.
            grdList.DataSource = new CheckUpBF.PaiDuiBF().GetComDepartments();
            CommonAccess.GridClass.SetCellVisible(grvList, "COM_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvList, "DEPA_ID", false);
            grvList.BestFitColumns();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DataRow com = CommonAccess.GridClass.GetSelectRow(grvList);
            // EditValue stays null until a department is picked.
            if (com == null || lkpDepa.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择组合和排队科室！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // ShowComs rebinds the grid, so the row position is saved here and restored after the
            // reload.
            int handle = grvList.FocusedRowHandle;
            new CheckUpBF.PaiDuiBF().SetComDepartment(CommonAccess.StaticTool.ToInt(com["COM_ID"]), CommonAccess.StaticTool.ToInt(lkpDepa.EditValue));
            ShowComs();
            grvList.FocusedRowHandle = handle;
        }
    }
}
