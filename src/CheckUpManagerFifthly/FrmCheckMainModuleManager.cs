/*
 * Shows a list of the advice templates from Zj_m_adviceBF.GetCommon with add, modify and delete
 * buttons. Add and modify set the static Acs, and for modify SelectRow, of ShowM_Advice before
 * opening its dialog. They reload the list when its static IsRefresh is set. Delete asks first and
 * reloads whether or not it succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CheckUpManager5;
using CommonAccess;
using DevExpress.XtraEditors;

namespace CheckUpManagerFifthly
{
    /// <summary>
    /// 主检建议维护：everyone's chief-check advice templates by department, added, changed and
    /// deleted.
    /// </summary>
    public class FrmCheckMainModuleManager : FrmButtonList
    {
        readonly Jb_worker_lstBE jb_worker;

        public FrmCheckMainModuleManager(Jb_worker_lstBE jb_worker)
            : this(jb_worker, "主检建议维护")
        {
        }

        /// <summary>
        /// Double-clicking a row runs the same handler as 修改.
        /// </summary>
        protected FrmCheckMainModuleManager(Jb_worker_lstBE jb_worker, string caption)
            : base(caption)
        {
            this.jb_worker = jb_worker;
            AddButton("增加", btnAdd_Click);
            AddButton("修改", btnModify_Click);
            AddButton("删除", btnDelete_Click);
            grvList.DoubleClick += btnModify_Click;
        }

        protected override DataTable Rows()
        {
            return new Zj_m_adviceBF().GetCommon();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The id column is hidden but stays in the grid, since Focused reads it.
            if (grvList.Columns["M_ADVICE_ID"] != null) grvList.Columns["M_ADVICE_ID"].Visible = false;
        }

        int Focused
        {
            // The handlers treat 0 as no row chosen and do nothing.
            get { return StaticTool.ToInt(grvList.GetFocusedRowCellValue("M_ADVICE_ID")); }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowM_Advice.Acs = ShowM_Advice.Access.Add;
            new ShowM_Advice(jb_worker).ShowDialog();
            if (ShowM_Advice.IsRefresh) Reload();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            if (Focused == 0) return;
            // The static mode and row are set before the dialog is created, so they are in place
            // when it opens.
            ShowM_Advice.Acs = ShowM_Advice.Access.Modify;
            // The template must still exist: an empty result makes Rows[0] throw.
            ShowM_Advice.SelectRow = new Zj_m_adviceBF().GetDateByID(Focused).Rows[0];
            new ShowM_Advice(jb_worker).ShowDialog();
            if (ShowM_Advice.IsRefresh) Reload();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (Focused == 0 || XtraMessageBox.Show("确认要删除该建议吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            string err = new Zj_m_adviceBF().Delete(Focused);
            // A non-empty text is an error message; the list reloads either way.
            if (err != "") XtraMessageBox.Show(err, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Reload();
        }
    }
}
