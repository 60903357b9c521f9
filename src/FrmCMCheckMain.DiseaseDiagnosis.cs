/*
 * Implements the diagnosis and advice side of the checkup form: searching and colouring the
 * history grid, linking main-check conclusions to diseases, and building the diagnosis list. The
 * advice table (gdAdviceCheck), the disease template list (grdIllAdvice) and the diagnosis table
 * (gdCheckdiagnose) are DataTables bound to grids, and most handlers edit them in place and call
 * AcceptChanges. Diseases are matched across these tables by id through the IllInfo, 疾病ID and
 * ILL_ID columns, always compared as trimmed strings. Dialogs for adding or editing diseases
 * report back through Action<int> callbacks that refresh the template list.
 */
namespace CheckUpManager5
{
    using BarCodeReder;
    using CheckUpBE;
    using CheckUpBF;
    using CheckUpInterFace;
    using Common;
    using CommonAccess;
    using DevExpress.Data;
    using DevExpress.Skins;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraDataLayout;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraPivotGrid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraTreeList;
    using IdCardHelper;
    using MyControl;
    using PageEditor.UI;
    using SignHelper;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Linq;
    using System.Windows.Forms;

    public partial class FrmCMCheckMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// On Enter, an empty box clears every column filter on the history view; otherwise the
        /// bound table must have rows, and the previous filter is cleared before QuickFind matches
        /// the text at the start of "项目名称".
        /// </summary>
        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtItemName.Text.Trim() == string.Empty)
                {
                    this.grvHistoryTJ2.ClearColumnsFilter();
                }
                else
                {
                    if ((this.grdHistoryTJ2.DataSource == null) || (((DataTable)this.grdHistoryTJ2.DataSource).Rows.Count == 0))
                    {
                        MessageBox.Show("没有可以查找的记录，请确认！");
                    }
                    else
                    {
                        this.grvHistoryTJ2.ClearColumnsFilter();
                        GridClass.QuickFind(this.grvHistoryTJ2, "项目名称", this.txtItemName.Text.Trim(), GridClass.Postion.Begin);
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as txtItemName_KeyDown, but the search runs against the "科室" column.
        /// </summary>
        private void txtKsName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtKsName.Text.Trim() == string.Empty)
                {
                    this.grvHistoryTJ2.ClearColumnsFilter();
                }
                else
                {
                    if ((this.grdHistoryTJ2.DataSource == null) || (((DataTable)this.grdHistoryTJ2.DataSource).Rows.Count == 0))
                    {
                        MessageBox.Show("没有可以查找的记录，请确认！");
                    }
                    else
                    {
                        this.grvHistoryTJ2.ClearColumnsFilter();
                        GridClass.QuickFind(this.grvHistoryTJ2, "科室", this.txtKsName.Text.Trim(), GridClass.Postion.Begin);
                    }
                }
            }
        }
        private void UpdateColors()
        {
            Color maxPointColor = this.SparklineEdit1.View.MaxPointColor;
            this.SparklineEdit1.View.MaxPointColor = Color.Red;
            this.SparklineEdit1.View.MaxPointColor = maxPointColor;
            Color minPointColor = this.SparklineEdit1.View.MinPointColor;
            this.SparklineEdit1.View.MinPointColor = Color.Orange;
            this.SparklineEdit1.View.MinPointColor = minPointColor;
            Color startPointColor = this.SparklineEdit1.View.StartPointColor;
            this.SparklineEdit1.View.StartPointColor = Color.Black;
            this.SparklineEdit1.View.StartPointColor = startPointColor;
            Color endPointColor = this.SparklineEdit1.View.EndPointColor;
            this.SparklineEdit1.View.EndPointColor = Color.Black;
            this.SparklineEdit1.View.EndPointColor = endPointColor;
        }
        /// <summary>
        /// The rows to shade are found during painting: when a "详情" cell reads "检查结果" or "是否异常",
        /// its row handle is stored in checkResultRow or checkFlagRow, and later cells are compared
        /// against those fields. Only cells drawn after that "详情" cell in the same row get the
        /// colour.
        /// </summary>
        private void grvHistoryTJ2_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "详情")
            {
                if (e.CellValue.ToString() == "检查结果")
                {
                    this.checkResultRow = e.RowHandle;
                    e.Appearance.BackColor = Color.Silver;
                }
            }
            // Columns whose name holds "-", plus the "图例" column, are shaded silver on the "检查结果"
            // row.
            if (e.Column.FieldName.Contains("-") || e.Column.FieldName == "图例")
            {
                if (CommonAccess.StaticTool.ToInt(e.RowHandle) == this.checkResultRow)
                {
                    e.Appearance.BackColor = Color.Silver;
                }
            }
            if (e.Column.FieldName == "详情")
            {
                if (e.CellValue.ToString() == "是否异常")
                {
                    this.checkFlagRow = e.RowHandle;
                }
            }
            // On the "是否异常" row, "正常" turns green, any other non-blank text turns red, and blank
            // cells keep the default colour.
            if (e.Column.FieldName.Contains("-"))
            {
                if (CommonAccess.StaticTool.ToInt(e.RowHandle) == this.checkFlagRow)
                {
                    if (e.CellValue.ToString().Trim() == "正常")
                    {
                        e.Appearance.BackColor = Color.Green;
                    }
                    else if (e.CellValue.ToString().Trim() != string.Empty)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
        }
        /// <summary>
        /// Opens the disease dialog, and a static Ill_Id of -1 means nothing was chosen. The lookup
        /// source is reloaded before the id is written into IllInfo, so a newly created disease is
        /// in the list the editor uses to show its text.
        /// </summary>
        private void repositoryItemSearchLookUpEdit1_AddNewValue(object sender, AddNewValueEventArgs e)
        {
            FrmIllAccess access = new FrmIllAccess(this.jb_worker_lstBE);
            access.ShowDialog();
            if (FrmIllAccess.Ill_Id != -1)
            {
                this.repositoryItemSearchLookUpEdit1.DataSource = new Report_m_iilsBF().GetIllBaseInfo();
                GridClass.DeSetRowCellValue(this.gvAdviceCheck, -1, "IllInfo", FrmIllAccess.Ill_Id);
            }
        }
        /// <summary>
        /// Saves each conclusion-to-disease pairing as a disease alias, and only if the grid has an
        /// IllInfo column. Example: rows ("A", 5), ("A", empty), ("B", 7) pass the duplicate check,
        /// because group "A" has one disease set, and the second loop then calls
        /// InsertDeleteIllOther for ("A", 5) and ("B", 7).
        /// </summary>
        private void SetIllToIllOtherName(DataTable mainDT)
        {
            if (mainDT.Columns.Contains("IllInfo"))
            {
                string strCheckResult = string.Empty;
                int flag = 0;
                // Each conclusion text that appears on more than one row is counted as its own
                // group; the loop stops at the first group with two rows that have a disease set.
                // Such a group aborts the save, even if both rows name the same disease.
                for (int i = 0; i < mainDT.Rows.Count; i++)
                {
                    strCheckResult = mainDT.Rows[i]["CHECK_RESULT"].ToString().Trim();
                    // Single quotes are doubled so a conclusion containing an apostrophe doesn't
                    // break the DataTable.Select filter expression.
                    DataRow[] drs = mainDT.Select(string.Format("CHECK_RESULT='{0}'", strCheckResult.Replace("'", "''")));
                    if (drs.Count() > 1)
                    {
                        flag = 0;
                        for (int j = 0; j < drs.Length; j++)
                        {
                            if (drs[j]["IllInfo"].ToString().Trim() != string.Empty)
                            {
                                flag++;
                            }
                        }
                        if (flag > 1)
                        {
                            break;
                        }
                    }
                }
                if (flag > 1)
                {
                    MessageBox.Show("相同的主检结论不能同时对应多个疾病，请确认！");
                    return;
                }
                // Rows with an empty conclusion or no disease are skipped. The disease name passed
                // on is the lookup editor's display text for the id.
                Report_m_iilsBF iLLFB = new Report_m_iilsBF();
                int ill_id = -1;
                for (int i = 0; i < mainDT.Rows.Count; i++)
                {
                    strCheckResult = mainDT.Rows[i]["CHECK_RESULT"].ToString().Trim();
                    ill_id = -1;
                    string opValue = mainDT.Rows[i]["IllInfo"].ToString().Trim();
                    string illName = string.Empty;
                    if (opValue != string.Empty)
                    {
                        ill_id = CommonAccess.StaticTool.ToInt(opValue);
                        illName = this.repositoryItemSearchLookUpEdit1.GetDisplayTextByKeyValue(ill_id);
                    }
                    if ((strCheckResult != string.Empty) && (ill_id != -1))
                    {
                        iLLFB.InsertDeleteIllOther(strCheckResult, ill_id, illName, this.jb_worker_lstBE.Worker_id, this.jb_worker_lstBE.Worker_name);
                    }
                }
            }
        }
        /// <summary>
        /// A right-click switches the tab control to its first page, and any exception from the
        /// switch is swallowed.
        /// </summary>
        private void gdZDYX_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    this.xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch
                {
                }
            }
        }
        private void FromatGvCheckdiagnose()
        {
            this.gvCheckdiagnose.Columns["ILLS_NAME"].OptionsColumn.AllowEdit = false;
        }
        /// <summary>
        /// Rebuilds the diagnosis table from the diseases linked in the advice table. Example:
        /// advice ids {3, 5} and diagnosis rows for 5 and 9. Row 5 gets fresh advice and guidance
        /// from the template, a row for 3 is added if the template has it, and row 9 is removed.
        /// </summary>
        private void 自动诊断ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable adf = (DataTable)this.gdAdviceCheck.DataSource;
            List<int> illList = new List<int>();
            if ((adf != null) && (adf.Rows.Count != 0))
            {
                if (!adf.Columns.Contains("IllInfo"))
                {
                    XtraMessageBox.Show("主检建议列表中没有包含疾病列，无法自动生成！");
                }
                else
                {
                    // Duplicate ids are dropped, so each disease is handled once even if several
                    // conclusions point to it.
                    for (int i = 0; i < adf.Rows.Count; i++)
                    {
                        string infoIllID = adf.Rows[i]["IllInfo"].ToString().Trim();
                        if (infoIllID != string.Empty)
                        {
                            if (!illList.Contains(StaticTool.ToInt(infoIllID)))
                            {
                                illList.Add(StaticTool.ToInt(infoIllID));
                            }
                        }
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("没有主检建议记录，无法自动生成！");
            }
            if (illList.Count == 0)
            {
                XtraMessageBox.Show("主检建议记录中未设置对应的疾病，无法自动生成！");
                return;
            }
            DataTable dthave = (DataTable)this.gdCheckdiagnose.DataSource;
            dthave.AcceptChanges();
            DataTable dtIlls = (DataTable)this.grdIllAdvice.DataSource;
            dtIlls.AcceptChanges();
            DataRow addRow = null;
            for (int i = 0; i < illList.Count; i++)
            {
                // The template row supplies the name (疾病名称), advice (疾病建议) and guidance (疾病指导). An
                // existing diagnosis row keeps its name and only gets new advice and guidance.
                DataRow[] drs = dtIlls.Select(string.Format("疾病ID={0}", illList[i]));
                if (drs.Length != 0)
                {
                    DataRow dr = drs[0];
                    bool exitFlag = false;
                    for (int j = 0; j < dthave.Rows.Count; j++)
                    {
                        if (illList[i].ToString().Trim() == dthave.Rows[j]["ILL_ID"].ToString().Trim())
                        {
                            dthave.Rows[j]["DIAGNOSE_RESULT"] = dr["疾病建议"].ToString().Trim();
                            dthave.Rows[j]["DIRECTION_MEDICINE"] = dr["疾病指导"].ToString().Trim();
                            exitFlag = true;
                            break;
                        }
                    }
                    if (!exitFlag)
                    {
                        addRow = dthave.NewRow();
                        addRow["ILL_ID"] = illList[i];
                        addRow["ILLS_NAME"] = dr["疾病名称"].ToString().Trim();
                        addRow["DIAGNOSE_RESULT"] = dr["疾病建议"].ToString().Trim();
                        addRow["DIRECTION_MEDICINE"] = dr["疾病指导"].ToString().Trim();
                        dthave.Rows.Add(addRow);
                    }
                }
                else
                {
                    // An id not found in the template list is skipped. Later ids are still
                    // added or updated here.
                    continue;
                }
            }
            dthave.AcceptChanges();
            // The loop runs backwards so RemoveAt doesn't shift rows that are still to be checked.
            // Rows with an empty ILL_ID never set remFlag, so they are removed too.
            for (int i = dthave.Rows.Count - 1; i >= 0; i--)
            {
                bool remFlag = false;
                for (int j = 0; j < illList.Count; j++)
                {
                    if (dthave.Rows[i]["ILL_ID"].ToString().Trim() != string.Empty)
                    {
                        if (dthave.Rows[i]["ILL_ID"].ToString().Trim() == illList[j].ToString().Trim())
                        {
                            remFlag = true;
                            break;
                        }
                    }
                }
                if (!remFlag)
                {
                    dthave.Rows.RemoveAt(i);
                }
            }
            dthave.AcceptChanges();
            this.gvCheckdiagnose.UpdateCurrentRow();
            this.gdCheckdiagnose.RefreshDataSource();
        }
        /// <summary>
        /// Rows whose ISSUN cell reads "是" are painted pink. Negative handles, which are not data
        /// rows, are skipped.
        /// </summary>
        private void gvAdviceCheck_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (this.gvAdviceCheck.DataRowCount <= 0)
                return;
            if (e.RowHandle < 0)
                return;
            if (GridClass.DeGetRowCellValue(this.gvAdviceCheck, e.RowHandle, "ISSUN").ToString().Trim() == "是")
                e.Appearance.BackColor = Color.Pink;
        }
        private void 从公共建议模板获取ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmSetPAdviceFormC cc = new FrmSetPAdviceFormC(this.wkid);
            cc.Owner = this;
            cc.ShowDialog();
        }
        /// <summary>
        /// Without a focused advice row, the whole template table is shown. Otherwise only rows
        /// with the focused row's KSNAMEID are kept, e.g. KSNAMEID 12 gives the filter " KSNAMEID=
        /// 12". If no rows match, the grid keeps its previous data source.
        /// </summary>
        public void SetPersonAdvice(DataTable dataTable)
        {
            if (this.gvAdviceCheck.FocusedRowHandle < 0)
            {
                this.gdAdivce.DataSource = dataTable;
            }
            else
            {
                int ks_id = CommonAccess.StaticTool.ToInt(this.gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString());
                string itemName = this.txtCheckResult.Text;
                DataRow[] drs = dataTable.Select(" KSNAMEID= " + ks_id);
                if (drs.Length != 0)
                {
                    this.gdAdivce.DataSource = drs.CopyToDataTable();
                }
            }
        }
        /// <summary>
        /// Opens the viewer for the current question row, passing its PAGEID and ID.
        /// </summary>
        private void grvQuestion_DoubleClick(object sender, EventArgs e)
        {
            if (this.grvQuestion.DataRowCount == 0)
            {
                return;
            }
            string id = GridClass.DeGetRowCellValue(this.grvQuestion, -1, "ID");
            string pageId = GridClass.DeGetRowCellValue(this.grvQuestion, -1, "PAGEID");
            FrmView f = new FrmView(pageId, id);
            f.ShowDialog();
        }
        private void gridView8_DoubleClick(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            Action act = () =>
            {
                string strSql = "select WZ_ZDB_ID,NAME 名称 from WZ_ZDB where wz_zdflb_id='10005'";
            };
            Frm_WZ_ZDB frmWzemr = new Frm_WZ_ZDB("10005", act);
            frmWzemr.ShowDialog();
        }
        /// <summary>
        /// Adds a "合格" onboarding row, then saves right away through the save handler, but only
        /// when the save button is visible.
        /// </summary>
        private void btnRuZhiOK_Click(object sender, EventArgs e)
        {
            this.AddRuzhiRow_Ok("合格");
            if (this.btnSave.Visible)
            {
                this.btnSave_Click(this, null);
            }
        }
        /// <summary>
        /// Unlike AddRuzhiRow, this builds a new table from GetAdviceByReg_id(0) and makes it the
        /// advice grid's source. The grid then holds whatever that call returns plus the new row,
        /// without checking for an existing onboarding row.
        /// </summary>
        private void AddRuzhiRow_Ok(string checkResult)
        {
            DataTable advideDt = zjbf.GetAdviceByReg_id(0);
            // The grid relies on ISSUN, IllInfo and RZ_FLAG, so any that the query didn't return
            // are added.
            if (!advideDt.Columns.Contains("ISSUN"))
            {
                advideDt.Columns.Add("ISSUN", typeof(string));
            }
            if (!advideDt.Columns.Contains("IllInfo"))
            {
                advideDt.Columns.Add("IllInfo", typeof(object));
            }
            if (!advideDt.Columns.Contains("RZ_FLAG"))
            {
                advideDt.Columns.Add("RZ_FLAG", typeof(int));
            }
            DataRow driZWhms = advideDt.NewRow();
            // The department id comes from the database function Get_RuZhiKs_ID. It goes through
            // ToInt before it is placed in the item-name query, so only a number enters the SQL
            // text.
            string ks_id = new QueryBF().GetScalar("select Get_RuZhiKs_ID() from dual");
            driZWhms["KSNAMEID"] = ks_id;
            string item_name = new QueryBF().GetScalar("select item_name from xm_item where item_id=" + CommonAccess.StaticTool.ToInt(ks_id));
            driZWhms["ITEM_NAMES"] = "入职体检";
            driZWhms["ITEM_NAME"] = item_name;
            driZWhms["CHECK_RESULT"] = checkResult;
            // RZ_FLAG is 2 for "不合格" and 1 for any other result, and ADVICE is filled only for a
            // failure.
            driZWhms["ADVICE"] = checkResult == "不合格" ? "不合格" : string.Empty;
            driZWhms["RZ_FLAG"] = checkResult == "不合格" ? 2 : 1;
            advideDt.Rows.Add(driZWhms);
            this.gdAdviceCheck.DataSource = advideDt;
        }
        /// <summary>
        /// Appends an onboarding row to the current advice table instead of replacing it. Pending
        /// changes are accepted first, and missing columns are added as in AddRuzhiRow_Ok.
        /// </summary>
        private void AddRuzhiRow(string checkResult)
        {
            DataTable advideDt = (DataTable)this.gdAdviceCheck.DataSource;
            advideDt.AcceptChanges();
            if (!advideDt.Columns.Contains("ISSUN"))
            {
                advideDt.Columns.Add("ISSUN", typeof(string));
            }
            if (!advideDt.Columns.Contains("IllInfo"))
            {
                advideDt.Columns.Add("IllInfo", typeof(object));
            }
            if (!advideDt.Columns.Contains("RZ_FLAG"))
            {
                advideDt.Columns.Add("RZ_FLAG", typeof(int));
            }
            bool hasRuzhiRow = false;
            // Any row whose RZ_FLAG is non-blank and not "0" counts as an existing onboarding row.
            // Example: flags null, 0, 1 → the third row stops the add.
            for (int i = 0; i < advideDt.Rows.Count; i++)
            {
                if (advideDt.Rows[i]["RZ_FLAG"].ToString().Trim() != string.Empty)
                {
                    if (advideDt.Rows[i]["RZ_FLAG"].ToString().Trim() != "0")
                    {
                        hasRuzhiRow = true;
                        break;
                    }
                }
            }
            if (hasRuzhiRow)
            {
                return;
            }
            DataRow driZWhms = advideDt.NewRow();
            string ks_id = new QueryBF().GetScalar("select Get_RuZhiKs_ID() from dual");
            driZWhms["KSNAMEID"] = ks_id;
            string item_name = new QueryBF().GetScalar("select item_name from xm_item where item_id=" + CommonAccess.StaticTool.ToInt(ks_id));
            driZWhms["ITEM_NAMES"] = "入职体检";
            driZWhms["ITEM_NAME"] = item_name;
            driZWhms["CHECK_RESULT"] = checkResult;
            driZWhms["ADVICE"] = checkResult == "不合格" ? "不合格" : string.Empty;
            driZWhms["RZ_FLAG"] = checkResult == "不合格" ? 2 : 1;
            advideDt.Rows.Add(driZWhms);
            this.gdAdviceCheck.DataSource = advideDt;
        }
        private void btnRuZhiNotOk_Click(object sender, EventArgs e)
        {
            this.AddRuzhiRow("不合格");
        }
        /// <summary>
        /// Copies the selected template disease into the diagnosis table. Both grids must have
        /// rows. Unlike the automatic diagnosis, an existing row is matched by disease name, not by
        /// id, and only its advice and guidance change.
        /// </summary>
        private void grvIllAdvice_DoubleClick(object sender, EventArgs e)
        {
            if (this.grvIllAdvice.DataRowCount == 0)
            {
                return;
            }
            if (this.gvAdviceCheck.DataRowCount == 0)
            {
                return;
            }
            string ill_name = GridClass.DeGetRowCellValue(this.grvIllAdvice, -1, "疾病名称").Trim();
            if (ill_name == string.Empty)
            {
                XtraMessageBox.Show("疾病名称为空，无法加入！");
            }
            else
            {
                DataTable dthave = (DataTable)this.gdCheckdiagnose.DataSource;
                dthave.AcceptChanges();
                string diagnose_result = GridClass.DeGetRowCellValue(this.grvIllAdvice, -1, "疾病建议").Trim();
                string direction_medicine = GridClass.DeGetRowCellValue(this.grvIllAdvice, -1, "疾病指导").Trim();
                int ill_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvIllAdvice, -1, "疾病ID"));
                DataRow addRow = null;
                bool existFlag = false;
                for (int j = 0; j < dthave.Rows.Count; j++)
                {
                    if (ill_name == dthave.Rows[j]["ILLS_NAME"].ToString().Trim())
                    {
                        dthave.Rows[j]["DIAGNOSE_RESULT"] = diagnose_result;
                        dthave.Rows[j]["DIRECTION_MEDICINE"] = direction_medicine;
                        existFlag = true;
                        break;
                    }
                }
                if (!existFlag)
                {
                    addRow = dthave.NewRow();
                    addRow["ILL_ID"] = ill_id;
                    addRow["ILLS_NAME"] = ill_name;
                    addRow["DIAGNOSE_RESULT"] = diagnose_result;
                    addRow["DIRECTION_MEDICINE"] = direction_medicine;
                    dthave.Rows.Add(addRow);
                }
                dthave.AcceptChanges();
            }
        }
        /// <summary>
        /// Opens the add-disease dialog, and RefreshAdd is the callback that receives the new
        /// disease id.
        /// </summary>
        private void 增加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmRiilsAdd_Only add = new FrmRiilsAdd_Only(this.jb_worker_lstBE, new Action<int>(this.RefreshAdd));
            add.ShowDialog();
        }
        /// <summary>
        /// The fetched row belongs to another table, so its ItemArray values are copied into a new
        /// row. Adding the row itself would throw. If no row comes back, the whole template list is
        /// reloaded and the columns are resized.
        /// </summary>
        private void RefreshAdd(int ill_Id)
        {
            DataRow dr = new Report_m_iilsBF().GetIllModleForMainCheckByIll_Id(ill_Id);
            if (dr != null)
            {
                DataTable ProSort = (DataTable)this.grdIllAdvice.DataSource;
                ProSort.Rows.Add(dr.ItemArray);
                ProSort.AcceptChanges();
            }
            else
            {
                this.grdIllAdvice.DataSource = new Report_m_iilsBF().GetIllModleForMainCheck();
                this.grvIllAdvice.BestFitColumns();
            }
        }
        /// <summary>
        /// SelectRow is static and set before ShowDialog, so the modal dialog can read the selected
        /// template row as it opens.
        /// </summary>
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmRiilsAdd_Only add = new FrmRiilsAdd_Only(this.jb_worker_lstBE, new Action<int>(this.RefreshUpdate));
            add.Text = "疾病名称-修改";
            FrmRiilsAdd_Only.SelectRow = GridClass.GetSelectRow(this.grvIllAdvice, -1);
            add.ShowDialog();
        }
        /// <summary>
        /// The matching template row is overwritten by 疾病ID, then the first diagnosis row with that
        /// ILL_ID gets the new name, advice and guidance. If the fetch returns nothing, the list is
        /// reloaded as in RefreshAdd.
        /// </summary>
        private void RefreshUpdate(int ill_Id)
        {
            DataRow dr = new Report_m_iilsBF().GetIllModleForMainCheckByIll_Id(ill_Id);
            if (dr != null)
            {
                DataTable dt = (DataTable)this.grdIllAdvice.DataSource;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dr["疾病ID"].ToString().Trim() == dt.Rows[i]["疾病ID"].ToString().Trim())
                    {
                        dt.Rows[i].ItemArray = dr.ItemArray;
                        break;
                    }
                }
                dt.AcceptChanges();
                DataTable dthave = (DataTable)this.gdCheckdiagnose.DataSource;
                for (int i = 0; i < dthave.Rows.Count; i++)
                {
                    if (dr["疾病ID"].ToString().Trim() == dthave.Rows[i]["ILL_ID"].ToString().Trim())
                    {
                        dthave.Rows[i]["ILL_ID"] = dr["疾病ID"];
                        dthave.Rows[i]["ILLS_NAME"] = dr["疾病名称"];
                        dthave.Rows[i]["DIAGNOSE_RESULT"] = dr["疾病建议"];
                        dthave.Rows[i]["DIRECTION_MEDICINE"] = dr["疾病指导"];
                        break;
                    }
                }
                dthave.AcceptChanges();
            }
            else
            {
                this.grdIllAdvice.DataSource = new Report_m_iilsBF().GetIllModleForMainCheck();
                this.grvIllAdvice.BestFitColumns();
            }
        }
        /// <summary>
        /// Deletion happens in order: confirmation, then the disease's aliases (with a second
        /// prompt if any exist), then the disease itself. An empty error string means success.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvIllAdvice.DataRowCount == 0)
            {
                return;
            }
            string ill_id = GridClass.DeGetRowCellValue(this.grvIllAdvice, -1, "疾病ID").Trim();
            string ill_name = GridClass.DeGetRowCellValue(this.grvIllAdvice, -1, "疾病名称").Trim();
            DialogResult result = XtraMessageBox.Show("确定删除 " + ill_name + " 吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                return;
            }
            DataTable dt = new Report_m_iils_detialBF().GetDateByID(StaticTool.ToInt(ill_id));
            if (dt.Rows.Count != 0)
            {
                DialogResult resultRel = XtraMessageBox.Show(ill_name + " 下存在疾病别名,是否删除此疾病下的所有别名？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (resultRel == DialogResult.No)
                {
                    return;
                }
                string error = new Report_m_iils_detialBF().DeleteAllByIll_Id(StaticTool.ToInt(ill_id));
                if (error != string.Empty)
                {
                    XtraMessageBox.Show(error, "别名删除失败");
                    return;
                }
            }
            Report_m_iilsBE core = new Report_m_iilsBE();
            core.Report_m_iils_id = StaticTool.ToInt(ill_id);
            string error2 = "";
            new Report_m_iilsBF().Delete(core, ref error2, this.jb_worker_lstBE.Worker_id);
            if (error2 == "")
            {
                // Delete only marks a row, and AcceptChanges then removes it. In each of the
                // template, diagnosis and advice tables, only the first matching row is touched.
                DataTable dt2 = (DataTable)this.grdIllAdvice.DataSource;
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    if (ill_id == dt2.Rows[i]["疾病ID"].ToString().Trim())
                    {
                        dt2.Rows[i].Delete();
                        break;
                    }
                }
                dt2.AcceptChanges();
                DataTable dthave = (DataTable)this.gdCheckdiagnose.DataSource;
                if (dthave != null)
                {
                    for (int i = 0; i < dthave.Rows.Count; i++)
                    {
                        if (ill_id == dthave.Rows[i]["ILL_ID"].ToString().Trim())
                        {
                            dthave.Rows[i].Delete();
                            break;
                        }
                    }
                    dthave.AcceptChanges();
                }
                // The lookup list is reloaded, and the first advice row linked to the deleted
                // disease has its IllInfo cleared so it no longer points at the removed id.
                this.repositoryItemSearchLookUpEdit1.DataSource = new Report_m_iilsBF().GetIllBaseInfo();
                DataTable dtAdviceForCheckResult = (DataTable)this.gdAdviceCheck.DataSource;
                if (dtAdviceForCheckResult != null)
                {
                    for (int i = 0; i < dtAdviceForCheckResult.Rows.Count; i++)
                    {
                        if (dtAdviceForCheckResult.Rows[i]["IllInfo"].ToString().Trim() == ill_id)
                        {
                            dtAdviceForCheckResult.Rows[i]["IllInfo"] = string.Empty;
                            break;
                        }
                    }
                    dtAdviceForCheckResult.AcceptChanges();
                }
                XtraMessageBox.Show("删除成功！");
            }
            else
            {
                XtraMessageBox.Show(error2, "疾病删除失败");
            }
        }
        /// <summary>
        /// Splits the focused advice row into several rows through a dialog. The row must have a
        /// non-blank CHECK_RESULT. A copy of the table with its rows cleared gives the dialog the
        /// same schema.
        /// </summary>
        private void toolCFZJJY_Click(object sender, EventArgs e)
        {
            if (this.gvAdviceCheck.RowCount > 0)
            {
                DataRow row = this.gvAdviceCheck.GetFocusedDataRow();
                if (string.IsNullOrEmpty(row["CHECK_RESULT"].ToString().Trim()))
                {
                    MessageBox.Show("拆分行综述无内容，请先输入内容再进行拆分");
                    return;
                }
                int index = this.gvAdviceCheck.FocusedRowHandle;
                DataTable dt = (gdAdviceCheck.DataSource as DataTable).Copy();
                dt.Rows.Clear();
                if (row != null)
                {
                    // The callback deletes the original row and inserts each returned row at
                    // index, index+1, and so on. Example: a row at 2 split into three puts the new
                    // rows at positions 2, 3 and 4, copying only the columns of the schema table.
                    CheckUpManagerFifthly.FrmCMCheckMain_CFZJJY f = new CheckUpManagerFifthly.FrmCMCheckMain_CFZJJY(dt, row, rows =>
                    {
                        DataTable dtAdvice = gdAdviceCheck.DataSource as DataTable;
                        row.Delete();
                        rows.ForEach(r =>
                        {
                            DataRow rowNew = dtAdvice.NewRow();
                            foreach (DataColumn item in dt.Columns)
                            {
                                rowNew[item.ColumnName] = r[item.ColumnName];
                            }
                            dtAdvice.Rows.InsertAt(rowNew, index++);
                        });
                        dtAdvice.AcceptChanges();
                    });
                    f.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Shared key handler for several grids. All key handling is passed to
        /// GridClass.gridView_KeyDown.
        /// </summary>
        private void GrvKeyDown(object sender, KeyEventArgs e)
        {
            GridClass.gridView_KeyDown(sender, e);
        }
        /// <summary>
        /// Selection 0 loads results for the current registration (regid, mode 2), and any other
        /// choice loads all results for the customer. Both grids are cleared first, and the waiting
        /// tip is closed in finally even if the query throws.
        /// </summary>
        private void radioHistory_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FrmWaiting.ShowTip("正在查询历史体检结果操作，请稍侯...");
                dgCheckLst.DataSource = null;
                grdHistoryTJ2.DataSource = null;
                DataTable resultLst = null;
                if (radioHistory.SelectedIndex == 0)
                {
                    resultLst = new CheckUpBF.Tj_ClientCheckBF().GetKhCheckDataByCid(cid, regid, 2);
                }
                else
                {
                    resultLst = new CheckUpBF.Tj_ClientCheckBF().GetKhCheckDataByCid(cid);
                }
                dgCheckLst.DataSource = resultLst;
                this.Init_MulitTableHeaderForCheckResult(resultLst);
                oleRegTjjg = 1;
                // Widths and editors are set by column name, so each named column must be in the
                // result. Grouping by "科室" is applied last.
                if (this.gridView12.Columns.Count != 0)
                {
                    this.gridView12.OptionsView.RowAutoHeight = true;
                    this.gridView12.Columns["科室"].Width = 100;
                    this.gridView12.Columns["项目名称"].Width = 150;
                    this.gridView12.Columns["检查时间"].Width = 100;
                    this.gridView12.Columns["是否异常"].Width = 80;
                    this.gridView12.Columns["结果状态"].Width = 80;
                    this.gridView12.Columns["参考范围"].Width = 100;
                    this.gridView12.Columns["客户编号"].Width = 80;
                    this.gridView12.Columns["检查人"].Width = 80;
                    this.gridView12.Columns["生成小结内容"].Width = 300;
                    this.gridView12.Columns["检查结果"].Width = 300;
                    this.gridView12.Columns["生成小结内容"].ColumnEdit = this.MemoEditSummary_His;
                    this.gridView12.Columns["检查结果"].ColumnEdit = this.MemoEditCheckResult_His;
                    this.gridView12.Columns["科室"].Group();
                }
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
        }
        /// <summary>
        /// With no advice rows this falls back to the add handler. Otherwise a row is appended and
        /// moved up sumup times by the move-up handler. Example: 5 rows, focus on 2 → sumup 3, and
        /// a new row at position 5 ends at position 2, as long as each call moves it up one place.
        /// </summary>
        private void 插入主检ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.gvAdviceCheck.DataRowCount == 0)
            {
                添加主检toolStripMenuItem4_Click(this, null);
                return;
            }
            int focuseRow = this.gvAdviceCheck.FocusedRowHandle;
            int sumup = this.gvAdviceCheck.DataRowCount - focuseRow;
            this.gvAdviceCheck.AddNewRow();
            this.gdAdviceCheck.RefreshDataSource();
            for (int i = 0; i < sumup; i++)
            {
                上移ToolStripMenuItem_Click(null, null);
            }
        }
    }
}
