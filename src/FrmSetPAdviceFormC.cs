/*
 * Shows one work id's personal advice templates in the left grid beside the common templates not
 * yet in that personal set in the right grid, and copies the ticked common rows into the personal
 * set. The workId constructor loads both tables straight away; the parameterless one loads nothing
 * and leaves workId at 0. Saving sends the ticked M_ADVICE_ID values as one comma-joined string,
 * then drops those rows from the common table and reloads the personal one. On close, whatever
 * table the personal grid holds is passed to the owner form's SetPersonAdvice.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using CheckUpBF;
using CommonAccess;
namespace CheckUpManager5
{
    public partial class FrmSetPAdviceFormC : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Work id passed to every Zj_main_checkBF call, both when loading and when saving.
        /// </summary>
        int workId;
        DataTable personDT = null;
        DataTable commonDT = null;
        /// <summary>
        /// Set on the first FormClosing so the Close call made inside that handler returns at once
        /// instead of repeating the hand-off.
        /// </summary>
        bool closingHandled = false;
        public FrmSetPAdviceFormC()
        {
            InitializeComponent();
        }
        public FrmSetPAdviceFormC( int workId)
        {
            InitializeComponent();
            this.workId = workId;
            // Loading runs in the constructor, so both grids are filled before the form is shown
            // and the Load handler has nothing to do.
            GetPersonAdvice(workId);
        }
        /// <summary>
        /// 获取个人建议模板和公共建议模板
        /// </summary>
        private void GetPersonAdvice(int work_Id)
        {
            Zj_main_checkBF bf = new Zj_main_checkBF();
            personDT = bf.GetAllM_Advice_P(work_Id);
            this.gdAdivce_P.DataSource = personDT;
            this.gvAdivce_P.BestFitColumns();

            commonDT = bf.GetAllM_AdviceNotInPerson(work_Id);
            // The tick column exists only in this local table and is not part of what the query
            // returns; each row's cell is set right after binding.
            commonDT.Columns.Add("选择",typeof(bool));
            gdAdivce_C.DataSource = commonDT;
            this.gvAdivce_C.BestFitColumns();
            for (int i = 0; i < gvAdivce_C.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(gvAdivce_C,i, "选择", 0);
            }
            // The tick column is the only editable one, so template text and ids stay read-only in
            // the common grid.
            for (int i = 0; i < gvAdivce_C.Columns.Count; i++)
            {
                if (gvAdivce_C.Columns[i].FieldName == "选择")
                {
                    gvAdivce_C.Columns[i].OptionsColumn.AllowEdit = true;
                }
                else
                {
                    gvAdivce_C.Columns[i].OptionsColumn.AllowEdit = false;
                }
            }
        }

        private void FrmSetPAdviceFormC_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 全选
        /// </summary>
        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gvAdivce_C.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(gvAdivce_C,i, "选择", true);
            }
        }
        /// <summary>
        /// 取消全选
        /// </summary>
        private void 取消全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gvAdivce_C.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(gvAdivce_C,i, "选择", false);
            }
        }
        /// <summary>
        /// 反选
        /// </summary>
        private void 反选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gvAdivce_C.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(gvAdivce_C,i, "选择", true, 1);
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            List<int> commonAdvice = new List<int>();//公共模板的医院核心建议id
            int commonAdiceCount = 0;//公共模板的医院核心建议选中的条数
            string AdviceId = string.Empty;//公共模板的医院核心建议id，以逗号隔开
            List<int> commAdviceId = new List<int>();
            // For example, ticking rows with ids 12 and 15 gives AdviceId "12,15," with a trailing
            // comma and commonAdiceCount 2.
            for (int i = 0; i < gvAdivce_C.DataRowCount; i++)//获取选中的科室核心建议
            {
                if (GridClass.DeGetRowCellValue(gvAdivce_C,i, "选择").ToString().Trim() == "True")
                {
                    commonAdiceCount++;
                    int m_advice_Id = Convert.ToInt32(GridClass.DeGetRowCellValue(gvAdivce_C,i,"M_ADVICE_ID"));
                    AdviceId += m_advice_Id.ToString().Trim();
                    AdviceId += ",";
                    commAdviceId.Add(m_advice_Id);
                }
            }
            // An empty string means no row was ticked, so nothing is sent to the insert call.
            if(AdviceId == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请勾选需要设置的记录后再操作！", "提示");
                return;
            }
            string errMsg = string.Empty;
            Zj_main_checkBF bf=new Zj_main_checkBF ();
            bf.InsertMAdvicePersonFromCommon(workId,AdviceId,commonAdiceCount,ref errMsg);
            // Success is judged only by errMsg still being empty after the insert call.
            if (errMsg == string.Empty)
            {
                // The loop runs from the last row down so that deleting a row does not shift the
                // rows still to be checked; AcceptChanges then drops the deleted rows from the
                // table.
                for (int i = commonDT.Rows.Count-1; i >=0 ; i--)
                {
                    if (commonDT.Rows[i]["选择"].ToString().Trim() == "True")
                    {
                        commonDT.Rows[i].Delete();
                    }
                }
                commonDT.AcceptChanges();

                // The personal grid is rebound to a freshly loaded table so that the inserted rows
                // appear in it.
                personDT = bf.GetAllM_Advice_P(workId);
                this.gdAdivce_P.DataSource = personDT;
                XtraMessageBox.Show("操作成功", "提示");
            }
            else
            {
                XtraMessageBox.Show("操作失败:"+errMsg, "提示");
            }
        }
        private void FrmSetPAdviceFormC_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (closingHandled)
            {
                return;
            }
            closingHandled = true;
            // Whatever table the personal grid shows at close goes back to the owner, the chief
            // check or the occupational chief check.
            DataTable dt = (DataTable)this.gdAdivce_P.DataSource;
            // The occupational main form is checked first; any other owner is cast to
            // FrmCMCheckMain.
            if (this.Owner is FrmCMCheckMain_ZYB)
            {
                ((FrmCMCheckMain_ZYB)this.Owner).SetPersonAdvice(dt);
                // Calling Close here raises FormClosing again, and closingHandled makes that
                // second call return without doing anything.
                this.Close();
                return;
            }
            FrmCMCheckMain frm = (FrmCMCheckMain)this.Owner;
            frm.SetPersonAdvice(dt);
            this.Close();
        }
    }
}
