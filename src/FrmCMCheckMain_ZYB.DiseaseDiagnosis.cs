/*
 * This part of the main-check form builds the diagnosis list from the main-check advice rows and
 * the disease advice library. It keeps the advice grid (gdAdviceCheck), the library grid
 * (grdIllAdvice) and the diagnosis grid (gdCheckdiagnose) in step when diseases are added, edited
 * or deleted. It also adds pre-employment result rows, splits or inserts advice rows, and loads
 * the check history. All of these work on the DataTables bound to the grids, and most handlers
 * call AcceptChanges after editing so that later loops see only live rows in the Unchanged state.
 * Automatic diagnosis needs advice rows with an IllInfo column and a library table with the 疾病ID,
 * 疾病名称, 疾病建议 and 疾病指导 columns.
 */
using CheckUpBE;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using CheckUpBF;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using PageEditor.UI;
using DevExpress.XtraEditors.Controls;

namespace CheckUpManager5
{
    public partial class FrmCMCheckMain_ZYB : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds the diagnosis table from the disease ids on the advice rows. For each id that
        /// has a library row, it updates or appends a diagnosis row, then drops every diagnosis row
        /// whose ILL_ID is not in the list. For example, advice ids [3, 7] and diagnosis rows 3 and
        /// 5 give row 3 refreshed, row 7 appended and row 5 removed.
        /// </summary>
        private void 自动诊断ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable dtSummary = (DataTable)gdAdviceCheck.DataSource;
            // Holds each distinct disease id once, in first-seen order. A line taken off (a merge
            // leaves its lines so) and a blank IllInfo are skipped, and repeats of the same id add
            // nothing.
            List<int> lstCheckAdviceIll = new List<int>();
            // When the table is missing, empty or has no IllInfo column, the list stays empty. The
            // user therefore sees that message and then the "no disease" message below before the
            // method returns.
            if (dtSummary != null && dtSummary.Rows.Count > 0)
            {
                if (dtSummary.Columns.Contains("IllInfo"))
                {
                    for (int i = 0; i < dtSummary.Rows.Count; i++)
                    {
                        if (dtSummary.Rows[i].RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        string id = dtSummary.Rows[i]["IllInfo"].ToString().Trim();
                        if (id != string.Empty)
                        {
                            if (!lstCheckAdviceIll.Contains(CommonAccess.StaticTool.ToInt(id)))
                            {
                                lstCheckAdviceIll.Add(CommonAccess.StaticTool.ToInt(id));
                            }
                        }
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("主检建议列表中没有包含疾病列，无法自动生成！");
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有主检建议记录，无法自动生成！");
            }
            if (lstCheckAdviceIll.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("主检建议记录中未设置对应的疾病，无法自动生成！");
                return;
            }

            DataTable dtDiagnose = (DataTable)gdCheckdiagnose.DataSource;
            // Accepting here physically removes rows already marked Deleted, so the index loops
            // below never read a deleted row's fields, which ADO.NET would reject with an
            // exception.
            dtDiagnose.AcceptChanges();

            DataTable dtMenu = (DataTable)grdIllAdvice.DataSource;
            dtMenu.AcceptChanges();
            DataRow drInsert = null;
            for (int i = 0; i < lstCheckAdviceIll.Count; i++)
            {
                // The id is an int, so this filter is a numeric comparison on 疾病ID. An id with no
                // library row is skipped, but it stays in the list, so an existing diagnosis row
                // with that id survives the removal pass unchanged.
                DataRow[] drs = dtMenu.Select(string.Format("疾病ID={0}", lstCheckAdviceIll[i]));
                if (drs.Length == 0)
                {
                    continue;
                }
                // Only the first library row with this id is used.
                DataRow dr = drs[0];

                // Ids are matched as trimmed strings, so an ILL_ID stored as "7" matches 7. On a
                // match only the advice and guidance text are refreshed, and ILLS_NAME is left as
                // it was.
                bool existsRow = false;
                //修改行
                for (int j = 0; j < dtDiagnose.Rows.Count; j++)
                {
                    //疾病ID相等则更新疾病
                    if (lstCheckAdviceIll[i].ToString().Trim() == dtDiagnose.Rows[j]["ILL_ID"].ToString().Trim())
                    {
                        dtDiagnose.Rows[j]["DIAGNOSE_RESULT"] = dr["疾病建议"].ToString().Trim();
                        dtDiagnose.Rows[j]["DIRECTION_MEDICINE"] = dr["疾病指导"].ToString().Trim();
                        existsRow = true;
                        break;
                    }
                }

                if (!existsRow)
                {
                    // Appended rows take their name, advice and guidance from the library row.
                    drInsert = dtDiagnose.NewRow();
                    drInsert["ILL_ID"] = lstCheckAdviceIll[i];
                    drInsert["ILLS_NAME"] = dr["疾病名称"].ToString().Trim();
                    drInsert["DIAGNOSE_RESULT"] = dr["疾病建议"].ToString().Trim();
                    drInsert["DIRECTION_MEDICINE"] = dr["疾病指导"].ToString().Trim();

                    dtDiagnose.Rows.Add(drInsert);
                }
            }


            // Committing the appended rows first means the removal pass can use RemoveAt on rows
            // that are all Unchanged.
            dtDiagnose.AcceptChanges();


            //删除不存在项目
            for (int i = dtDiagnose.Rows.Count - 1; i >= 0; i--)
            {
                // The pass walks from the last index down, so RemoveAt never shifts a row that has
                // not yet been checked. A row with an empty ILL_ID never counts as found and is
                // always removed.
                bool found = false;
                for (int j = 0; j < lstCheckAdviceIll.Count; j++)
                {
                    if (dtDiagnose.Rows[i]["ILL_ID"].ToString().Trim() != string.Empty)
                    {
                        if (dtDiagnose.Rows[i]["ILL_ID"].ToString().Trim() == lstCheckAdviceIll[j].ToString().Trim())
                        {
                            found = true;
                            break;
                        }
                    }
                }
                if (!found)
                {
                    dtDiagnose.Rows.RemoveAt(i);
                }
            }
            dtDiagnose.AcceptChanges();

            ((DevExpress.XtraGrid.Views.Base.BaseView)gvCheckdiagnose).UpdateCurrentRow();
            // Makes the diagnosis grid show rows that were added and removed directly in its
            // table.
            gdCheckdiagnose.RefreshDataSource();
        }




        /// <summary>
        /// Paints advice rows pink when their ISSUN cell reads "是". Negative handles, such as group
        /// or new-item rows, are left alone.
        /// </summary>
        private void gvAdviceCheck_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (gvAdviceCheck.DataRowCount > 0)
            {
                if (e.RowHandle < 0) { return; }

                if (GridClass.DeGetRowCellValue(gvAdviceCheck, e.RowHandle, "ISSUN").ToString().Trim() == "是")
                {
                    e.Appearance.BackColor = Color.Pink;
                }
            }
        }

        private void 从公共建议模板获取ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmSetPAdviceFormC frmSetPAdviceFormC = new FrmSetPAdviceFormC(wkid);
            // Owner is set before the modal dialog opens, so the dialog is tied to this form.
            frmSetPAdviceFormC.Owner = this;
            frmSetPAdviceFormC.ShowDialog();
        }

        //显示私有建议模板
        public void SetPersonAdvice(DataTable dataTable)
        {

            // With no focused advice row, the whole template table is shown. Otherwise only rows
            // with the focused row's KSNAMEID are shown, e.g. " KSNAMEID= 12". When nothing
            // matches, gdAdivce keeps its previous source, since CopyToDataTable throws on an
            // empty sequence.
            if (gvAdviceCheck.FocusedRowHandle < 0)
            {
                gdAdivce.DataSource = dataTable;
            }
            else
            {
                int ksid = CommonAccess.StaticTool.ToInt(gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString());
                string CheckResult = this.txtCheckResult.Text; ;
                DataRow[] drs;
                drs = dataTable.Select(" KSNAMEID= " + ksid);

                if (drs.Length > 0)
                {
                    gdAdivce.DataSource = drs.CopyToDataTable();
                }
            }

        }

        //双机打开体检问卷信息
        private void grvQuestion_DoubleClick(object sender, EventArgs e)
        {
            if (grvQuestion.DataRowCount == 0) return;

            // The ID value is passed as the second argument to FrmView and PAGEID as the first.
            string pageid_id = GridClass.DeGetRowCellValue(grvQuestion, -1, "ID");
            string pagename_id = GridClass.DeGetRowCellValue(grvQuestion, -1, "PAGEID");
            FrmView openNewFrm = new FrmView(pagename_id, pageid_id);
            openNewFrm.ShowDialog();
        }
        //双击删除常用建议
        private void gridView8_DoubleClick(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)gridControl4.DataSource;
            if (gridView8.DataRowCount > 0)
            {
                // Delete only marks an Unchanged row as Deleted; it remains in gridControl4's
                // table until changes are accepted. A row still in the Added state is removed
                // outright.
                DataRow dr = gridView8.GetFocusedDataRow();
                if (dr != null)
                {
                    dr.Delete();

                }
            }
        }

        //加载常用诊断
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            // The reload is handed to the Frm_WZ_ZDB dialog as a delegate. It refills gridControl3
            // with the category "10005" entries and hides the id column.
            Action action = new Action(() =>
            {
                string sql = "select WZ_ZDB_ID,NAME 名称 from WZ_ZDB where wz_zdflb_id='" + "10005" + "'";
                gridControl3.DataSource = new Kh_client_zybBF().GetTable(sql);

                GridClass.SetCellVisible(gridView2, "WZ_ZDB_ID", false);
            });
            Frm_WZ_ZDB f = new Frm_WZ_ZDB("10005", action);
            f.ShowDialog();

        }


        /// <summary>
        /// 设置入职体检
        /// </summary>
        private void btnRuZhiOK_Click(object sender, EventArgs e)
        {
            // Adds a 合格 pre-employment row and saves straight away, but only when the save button
            // is visible.
            this.AddRuzhiRow("合格");
            if (btnSave.Visible)
            {
                btnSave_Click(this, null);
            }
        }

        private void AddRuzhiRow(string checkResult)
        {
            // The table returned for id 0 gets ISSUN and IllInfo added so that row styling and
            // automatic diagnosis can read them. Columns.Add throws if either name already exists.
            // Assigning this table replaces whatever the advice grid showed before.
            DataTable dt = zjbf.GetAdviceByReg_id(0);
            dt.Columns.Add("ISSUN", typeof(string));
            dt.Columns.Add("IllInfo", typeof(object));
            DataRow row = dt.NewRow();
            // The same scalar is used both as KSNAMEID and as the item_id in the name lookup.
            var ks_Id = new QueryBF().GetScalar("select Get_RuZhiKs_ID() from dual");
            row["KSNAMEID"] = ks_Id;
            var itemName = new QueryBF().GetScalar("select item_name from xm_item where item_id=" + ks_Id);
            row["ITEM_NAMES"] = "入职体检";
            row["ITEM_NAME"] = itemName;
            row["CHECK_RESULT"] = checkResult;
            // ADVICE is filled only for 不合格; a 合格 row gets an empty advice.
            row["ADVICE"] = checkResult == "不合格" ? "不合格" : String.Empty;
            dt.Rows.Add(row);
            gdAdviceCheck.DataSource = dt;
        }

        private void btnRuZhiNotOk_Click(object sender, EventArgs e)
        {
            // Unlike the 合格 button, this one does not save afterwards.
            this.AddRuzhiRow("不合格");
        }

        /// <summary>
        /// Adds the focused library disease to the diagnosis table, or refreshes it if present.
        /// Nothing happens while either the library or the advice grid is empty.
        /// </summary>
        private void grvIllAdvice_DoubleClick(object sender, EventArgs e)
        {
            if (grvIllAdvice.DataRowCount == 0)
            {
                return;
            }

            if (gvAdviceCheck.DataRowCount == 0)
            {
                return;
            }
            string ills_Name = GridClass.DeGetRowCellValue(grvIllAdvice, -1, "疾病名称").Trim();
            if (ills_Name == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("疾病名称为空，无法加入！");
                return;
            }
            DataTable myTable = (DataTable)gdCheckdiagnose.DataSource;
            // Deleted rows are dropped first so the name loop below reads only live rows.
            myTable.AcceptChanges();

            string diagNoseResult = GridClass.DeGetRowCellValue(grvIllAdvice, -1, "疾病建议").Trim();
            string directionMedicine = GridClass.DeGetRowCellValue(grvIllAdvice, -1, "疾病指导").Trim();

            int ill_Id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvIllAdvice, -1, "疾病ID"));
            DataRow dr = null;
            bool existsRow = false;
            //修改行
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                // Matching here is by trimmed ILLS_NAME, not by id as in automatic diagnosis. A
                // second disease with the same name therefore overwrites the first one's text.
                if (ills_Name == myTable.Rows[i]["ILLS_NAME"].ToString().Trim())
                {
                    myTable.Rows[i]["DIAGNOSE_RESULT"] = diagNoseResult;
                    myTable.Rows[i]["DIRECTION_MEDICINE"] = directionMedicine;
                    existsRow = true;
                    break;
                }
            }

            if (!existsRow)
            {
                dr = myTable.NewRow();
                dr["ILL_ID"] = ill_Id;
                dr["ILLS_NAME"] = ills_Name;
                dr["DIAGNOSE_RESULT"] = diagNoseResult;
                dr["DIRECTION_MEDICINE"] = directionMedicine;
                myTable.Rows.Add(dr);
            }

            myTable.AcceptChanges();
        }

        private void 增加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // RefreshAdd is handed to the add dialog as its delegate.
            FrmRiilsAdd_Only frm = new FrmRiilsAdd_Only(jb_worker_lstBE, RefreshAdd);
            frm.ShowDialog();
        }

        /// <summary>
        /// Appends the freshly read library row to the library table. ItemArray copies values by
        /// position, so both tables need the same column order. When no row comes back, the whole
        /// library is reloaded instead.
        /// </summary>
        private void RefreshAdd(int ill_Id)
        {
            DataRow dr = new Report_m_iilsBF().GetIllModleForMainCheckByIll_Id(ill_Id);
            if (dr != null)
            {
                DataTable myTable = (DataTable)grdIllAdvice.DataSource;
                myTable.Rows.Add(dr.ItemArray);
                myTable.AcceptChanges();
                return;
            }
            //添加失败，重新读取
            grdIllAdvice.DataSource = new Report_m_iilsBF().GetIllModleForMainCheck();
            grvIllAdvice.BestFitColumns();
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmRiilsAdd_Only frm = new FrmRiilsAdd_Only(jb_worker_lstBE, RefreshUpdate);
            frm.Text = "疾病名称-修改";
            // SelectRow is static and is set before ShowDialog so the dialog can read the row
            // being edited.
            FrmRiilsAdd_Only.SelectRow = GridClass.GetSelectRow(grvIllAdvice, -1);
            frm.ShowDialog();
        }

        /// <summary>
        /// Replaces the library row that has the same 疾病ID. It then copies the id, name, advice and
        /// guidance into the first matching diagnosis row, which keeps the diagnosis list in step
        /// with the edit.
        /// </summary>
        private void RefreshUpdate(int ill_Id)
        {
            DataRow dr = new Report_m_iilsBF().GetIllModleForMainCheckByIll_Id(ill_Id);
            if (dr != null)
            {

                //刷新疾病建议库
                DataTable myTable = (DataTable)grdIllAdvice.DataSource;
                for (int i = 0; i < myTable.Rows.Count; i++)
                {
                    if (dr["疾病ID"].ToString().Trim() == myTable.Rows[i]["疾病ID"].ToString().Trim())
                    {
                        myTable.Rows[i].ItemArray = dr.ItemArray;
                        break;
                    }
                }
                myTable.AcceptChanges();

                //更新疾病列表
                DataTable myTable2 = (DataTable)gdCheckdiagnose.DataSource;
                for (int i = 0; i < myTable2.Rows.Count; i++)
                {
                    // Fields of a row marked Deleted cannot be read, so such rows are skipped.
                    if (myTable2.Rows[i].RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    if (dr["疾病ID"].ToString().Trim() == myTable2.Rows[i]["ILL_ID"].ToString().Trim())
                    {
                        myTable2.Rows[i]["ILL_ID"] = dr["疾病ID"];
                        myTable2.Rows[i]["ILLS_NAME"] = dr["疾病名称"];
                        myTable2.Rows[i]["DIAGNOSE_RESULT"] = dr["疾病建议"];
                        myTable2.Rows[i]["DIRECTION_MEDICINE"] = dr["疾病指导"];
                        break;
                    }
                }
                myTable2.AcceptChanges();

                return;
            }
            //添加失败，重新读取
            grdIllAdvice.DataSource = new Report_m_iilsBF().GetIllModleForMainCheck();
            grvIllAdvice.BestFitColumns();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletes the focused library disease after confirmation. If it has aliases, they must
            // be deleted first, and a No answer cancels everything. On success, the disease is
            // removed from the library grid and the diagnosis list, the lookup editor is reloaded,
            // and the link is cleared on the advice rows.
            if (grvIllAdvice.DataRowCount == 0)
            {
                return;
            }
            string ill_id = GridClass.DeGetRowCellValue(grvIllAdvice, -1, "疾病ID").Trim();
            string ills_name = GridClass.DeGetRowCellValue(grvIllAdvice, -1, "疾病名称").Trim();
            DialogResult res = DevExpress.XtraEditors.XtraMessageBox.Show("确定删除 " + ills_name + " 吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (res == DialogResult.Cancel) { return; }

            DataTable dtAlias = new Report_m_iils_detialBF().GetDateByID(StaticTool.ToInt(ill_id));
            if (dtAlias.Rows.Count != 0)
            {
                DialogResult res3 = DevExpress.XtraEditors.XtraMessageBox.Show(ills_name + " 下存在疾病别名,是否删除此疾病下的所有别名？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res3 == DialogResult.No) { return; }

                //删除此疾病下的所有别名
                string delresult = new Report_m_iils_detialBF().DeleteAllByIll_Id(StaticTool.ToInt(ill_id));
                // A non-empty return is the failure text, and the disease itself is then kept.
                if (delresult != string.Empty)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(delresult, "别名删除失败");
                    return;
                }
            }

            //删除此疾病
            CheckUpBE.Report_m_iilsBE m_iilsBE = new CheckUpBE.Report_m_iilsBE();
            m_iilsBE.Report_m_iils_id = StaticTool.ToInt(ill_id);
            string result = "";
            new CheckUpBF.Report_m_iilsBF().Delete(m_iilsBE, ref result, jb_worker_lstBE.Worker_id);
            // Delete reports through the ref string, and an empty string means success.
            if (result == "")
            {
                DataTable myTable = (DataTable)grdIllAdvice.DataSource;
                for (int i = 0; i < myTable.Rows.Count; i++)
                {
                    if (ill_id == myTable.Rows[i]["疾病ID"].ToString().Trim())
                    {
                        // Delete followed by AcceptChanges removes the row from the library table
                        // for good.
                        myTable.Rows[i].Delete();
                        break;
                    }
                }
                myTable.AcceptChanges();

                //移除疾病列表对应的疾病
                DataTable myTable2 = (DataTable)gdCheckdiagnose.DataSource;
                if (myTable2 != null)
                {
                    for (int i = 0; i < myTable2.Rows.Count; i++)
                    {
                        if (myTable2.Rows[i].RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        if (ill_id == myTable2.Rows[i]["ILL_ID"].ToString().Trim())
                        {
                            myTable2.Rows[i].Delete();
                            break;
                        }
                    }
                    myTable2.AcceptChanges();
                }

                //更新疾病查找窗口
                repositoryItemSearchLookUpEdit1.DataSource = new Report_m_iilsBF().GetIllBaseInfo();


                //更新建议列表里面对应的疾病
                DataTable myTable3 = (DataTable)gdAdviceCheck.DataSource;
                if (myTable3 != null && myTable3.Columns.Contains("IllInfo"))
                {
                    for (int i = 0; i < myTable3.Rows.Count; i++)
                    {
                        if (myTable3.Rows[i].RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        // Only the first advice row that points at the deleted disease has its
                        // IllInfo cleared, because of the break below.
                        if (myTable3.Rows[i]["IllInfo"].ToString().Trim() == ill_id)
                        {
                            myTable3.Rows[i]["IllInfo"] = string.Empty;
                            break;
                        }
                    }
                    myTable3.AcceptChanges();
                }

                DevExpress.XtraEditors.XtraMessageBox.Show("删除成功！");
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(result, "疾病删除失败");
                return;
            }
        }

        private void toolCFZJJY_Click(object sender, EventArgs e)
        {
            if (gvAdviceCheck.RowCount > 0)
            {
                DataRow row = gvAdviceCheck.GetFocusedDataRow();
                if (String.IsNullOrEmpty(row["CHECK_RESULT"].ToString().Trim()))
                {
                    MessageBox.Show("拆分行综述无内容，请先输入内容再进行拆分");
                }
                else
                {
                    int index = gvAdviceCheck.FocusedRowHandle;
                    // Copy and then Clear leave a table with the advice columns but no rows, which
                    // the split dialog fills.
                    DataTable dt = (gdAdviceCheck.DataSource as DataTable).Copy();
                    dt.Rows.Clear();

                    if (row != null)
                    {
                        // The callback replaces the focused row with the returned rows, in order,
                        // starting at its position. For rows A, B, C (focused, index 2), D and two
                        // returned rows r1, r2, the result is A, B, C deleted, then r1 at 2 and r2
                        // at 3, with C still held. Accepting then drops C, leaving A, B, r1, r2,
                        // D.
                        CheckUpManagerFifthly.FrmCMCheckMain_CFZJJY frmCFZJJY = new CheckUpManagerFifthly.FrmCMCheckMain_CFZJJY(dt, row, (rows) => {
                            DataTable table = (gdAdviceCheck.DataSource as DataTable);
                            row.Delete();
                            rows.ForEach((r) => {
                                DataRow temp = table.NewRow();
                                foreach (DataColumn dc in dt.Columns)
                                {
                                    temp[dc.ColumnName] = r[dc.ColumnName];
                                }
                                table.Rows.InsertAt(temp, index++);
                            });
                            table.AcceptChanges();
                        });

                        frmCFZJJY.ShowDialog();

                    }
                }
            }
        }

        private void GrvKeyDown(object sender, KeyEventArgs e)
        {
            // Every grid wired to this handler shares GridClass's key handling.
            GridClass.gridView_KeyDown(sender, e);
        }

        private void radioHistory_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FrmWaiting.ShowTip("正在查询历史体检结果操作，请稍侯...");
                dgCheckLst.DataSource = null;
                grdHistoryTJ2.DataSource = null;

                DataTable myTable = null;
                // Index 0 queries by cid, regid and 2; any other choice queries by cid only.
                if (radioHistory.SelectedIndex == 0)
                {
                    myTable = new CheckUpBF.Tj_ClientCheckBF().GetKhCheckDataByCid(cid, regid, 2);
                }
                else
                {
                    myTable = new CheckUpBF.Tj_ClientCheckBF().GetKhCheckDataByCid(cid);
                }
                dgCheckLst.DataSource = myTable;
                Init_MulitTableHeaderForCheckResult(myTable);
                oleRegTjjg = 1;


                // Widths, memo editors and grouping by 科室 are applied only once gridView12 has
                // columns. The finally block closes the waiting tip even if the query throws.
                if (gridView12.Columns.Count != 0)
                {
                    gridView12.OptionsView.RowAutoHeight = true;
                    gridView12.Columns["科室"].Width = 100;
                    gridView12.Columns["项目名称"].Width = 150;
                    gridView12.Columns["检查时间"].Width = 100;
                    gridView12.Columns["是否异常"].Width = 80;
                    gridView12.Columns["结果状态"].Width = 80;
                    gridView12.Columns["参考范围"].Width = 100;
                    gridView12.Columns["客户编号"].Width = 80;
                    gridView12.Columns["检查人"].Width = 80;
                    gridView12.Columns["生成小结内容"].Width = 300;
                    gridView12.Columns["检查结果"].Width = 300;
                    gridView12.Columns["生成小结内容"].ColumnEdit = MemoEditSummary_His;
                    gridView12.Columns["检查结果"].ColumnEdit = MemoEditCheckResult_His;
                    gridView12.Columns["科室"].Group();
                }
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
        }

        private void 插入主检ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no advice rows, inserting behaves like adding a row.
            if (gvAdviceCheck.DataRowCount == 0)
            {
                添加主检toolStripMenuItem4_Click(this, null);
                return;
            }
            int handle = gvAdviceCheck.FocusedRowHandle;
            // The new row is appended after the last one, so moving it up count times puts it
            // where the focused row was. For example, with 5 rows and focus on handle 1, count is
            // 4, and the new row goes from index 5 to index 1.
            int count = gvAdviceCheck.DataRowCount - handle;
            gvAdviceCheck.AddNewRow();
            gdAdviceCheck.RefreshDataSource();
            for (int i = 0; i < count; i++)
            {
                上移ToolStripMenuItem_Click(null, null);
            }
            return;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only when called from Dispose, not from
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
