/*
 * Event handlers of the main check form that edit the grid of summary advice rows (gvAdviceCheck,
 * bound to gdAdviceCheck) and keep a second grid of stored advice templates (gvAdivce, bound to
 * gdAdivce) in step with it. Focusing or clicking a summary row fills the result and advice text
 * boxes and reloads the template grid for that row's KSNAMEID. That reload is first filtered by a
 * piece of CHECK_RESULT, and falls back to every template for the id when the filtered query
 * returns no rows. Summary rows are merged, deleted, added and moved by editing the bound
 * DataTable directly; merging opens FrmInOneAdv, whose AddAdvice event appends the merged row.
 * Most handlers that reach zjbf first run the same connection check, which counts as passed
 * whenever Get_TiJCheckisConnected returns false.
 */
using System;
using System.Collections;
using System.Data;
using System.Security.Cryptography;
using System.Linq;

using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;
using DevExpress.XtraNavBar;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;


using ReportBF;

using CheckUpBE;
using CheckUpBF;
using Common;
using CommonAccess;

using Websharp.Data;

namespace CheckUpManager5
{
    public partial class FrmKsCheckMain : DevExpress.XtraEditors.XtraForm
    {

        #region 出错写日志

        /// <summary>
        /// Builds one log line listing every row of the summary table and inserts it through
        /// Jb_logBF. The operator named in the text comes from jb_wks_lst2, while the log's worker
        /// fields come from wkid and wkName. shzt is spliced in right after the barcode text.
        /// Nothing is logged when jb_wks_lst2 is null.
        /// </summary>
        void InsertLog(string shzt)
        {
            if (jb_wks_lst2 == null) return;
            int cz_id = jb_wks_lst2.Worker_id;
            string real_name = jb_wks_lst2.Real_name;
            string uname = jb_wks_lst2.Worker_name;
            // Casts the grid's DataSource straight to DataTable, so the grid must be bound to a
            // table when this runs.
            DataTable tb = (DataTable)gdAdviceCheck.DataSource;
            string str = "";
            string str_jsTemp = "";
            string order_id = "";
            string ysname = "";
            string sjname = "";
            foreach (DataRow dr in tb.Rows)
            {
                order_id = dr["ITEM_NAMES"].ToString();
                ysname = dr["CHECK_RESULT"].ToString();
                sjname = dr["ADVICE"].ToString();
                // Each row adds a bracketed triple. For example, rows (A, r1, a1) and (B, r2, a2)
                // give "[A  r1  a1] [B  r2  a2] ", ending in a space.
                str_jsTemp = str_jsTemp + "[" + order_id + "  " + ysname + "  " + sjname + "] ";
            }
            str = uname + "/" + real_name + "替" + wkName + "保存客户" + txtBarcodeInfo.Text + shzt + "信息: 内容" + str_jsTemp + ";  ";
            Jb_logBF jbLogBF = new Jb_logBF();
            Jb_logBE logBE = new Jb_logBE();
            // The operate type, log type and workstation ids are fixed values in this method.
            logBE.Operate_type_id = 1;
            logBE.Log_type_id = 9;
            logBE.Worker_id = wkid;
            logBE.Wks_id = 3;
            logBE.Worker_name = wkName;
            logBE.Content_after_operate = str;
            string errorStr = "";
            jbLogBF.Insert(logBE, ref errorStr, wkid);
        }


        #endregion
        #region 合并主检意见
        /// <summary>
        /// Merges the selected summary rows. CHECK_RESULT values are joined with spaces and ADVICE
        /// values with no separator. Each row is copied into the table returned by
        /// GetAdviceByReg_id_Jzlr(0), and dt collects one row per distinct ITEM_NAMES. The dialog
        /// opens only if the copied table still has rows after de-duplication.
        /// </summary>
        private void 合并主检建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.gvAdviceCheck.RowCount > 0)
            {
                string strResult = "";
                string strCheckResult = "";
                ArrayList list = new ArrayList();
                // The selected handles drive every list below. With no selection, Zj_m_advice
                // holds only what the query returned and dt stays empty.
                int[] handles = gvAdviceCheck.GetSelectedRows();
                DataTable Zj_m_advice = zjbf.GetAdviceByReg_id_Jzlr(0);
                DataTable dt = new DataTable();

                dt.Columns.Add("ITEM_NAMES", typeof(String));
                dt.Columns.Add("id", typeof(String));
                string ysnames = "";
                for (int i = 0; i < handles.Length; i++)
                {
                    DataRow da = dt.NewRow();
                    DataRow dr = gvAdviceCheck.GetDataRow(handles[i]);

                    // The test is on strResult, not strCheckResult. Rows (r1, empty advice) then
                    // (r2, a2) therefore both take this branch, giving strCheckResult "r1r2" with
                    // no space between them.
                    if (strResult == "")
                    {
                        strCheckResult = strCheckResult + dr["CHECK_RESULT"].ToString();
                        strResult = strResult + dr["ADVICE"].ToString();
                    }
                    else
                    {
                        strCheckResult = strCheckResult + " " + dr["CHECK_RESULT"].ToString();
                        strResult = strResult + dr["ADVICE"].ToString();
                    }

                    da["ITEM_NAMES"] = dr["ITEM_NAMES"].ToString();
                    // id is the row's position among the selected rows, so skipping a duplicate
                    // name leaves gaps. For example, names A, A, B give ids 0 and 2.
                    da["id"] = i.ToString();
                    Zj_m_advice.ImportRow(dr);
                    // list remembers names already added, so dt gets one row per distinct
                    // ITEM_NAMES value; an empty name counts as one distinct value.
                    if (!list.Contains(dr["ITEM_NAMES"].ToString()))
                    {
                        list.Add(dr["ITEM_NAMES"].ToString());

                        dt.Rows.Add(da);
                    }
                    // ysnames keeps duplicates but skips empty names. Each name is followed by
                    // "、", so the string ends with that separator when any name was added, before
                    // cutTail is applied.
                    if (!dr["ITEM_NAMES"].ToString().Equals(""))
                    {
                        ysnames = ysnames + dr["ITEM_NAMES"].ToString() + "、";
                    }
                }
                ysnames = new Tools().cutTail(ysnames);



                // Rows that repeat the same ITEM_NAME and KSNAMEID pair collapse to one before the
                // table is handed to the dialog.
                Zj_m_advice = DataTableDistinct.SelectDistinct(Zj_m_advice, new string[] { "ITEM_NAME", "KSNAMEID" });
                if (handles.Length != 0)
                {
                    // Stores the first selected handle in the form field firstRowHandle.
                    firstRowHandle = handles[0];
                }
                if (Zj_m_advice.Rows.Count > 0)
                {
                    // The handler is attached before the modal ShowDialog, so an AddAdvice raised
                    // while the dialog is open reaches frmInOneAdv_AddAdvice.
                    FrmInOneAdv frmInOneAdv = new FrmInOneAdv(Zj_m_advice, strCheckResult, strResult, dt, ysnames);

                    frmInOneAdv.AddAdvice += new FrmInOneAdv.AddAdv(frmInOneAdv_AddAdvice);
                    frmInOneAdv.ShowDialog();
                }
            }
        }
        #endregion

        #region 合并
        /// <summary>
        /// Appends a row carrying the merged values to the summary table, then removes the rows
        /// still selected in the view. When comID is empty, KSNAMEID is left unset on the new row.
        /// </summary>
        void frmInOneAdv_AddAdvice(string comID, string comName, string checkResult, string checkAdvice, string itemnams)
        {
            DataTable dtcheck = (DataTable)this.gvAdviceCheck.GridControl.DataSource;
            DataRow dr = dtcheck.NewRow();
            if (comID != "")
            {
                // Convert.ToInt32 throws a FormatException if comID is not numeric text.
                dr["KSNAMEID"] = Convert.ToInt32(comID);
            }
            dr["ITEM_NAMES"] = itemnams;
            dr["ITEM_NAME"] = comName;
            dr["CHECK_RESULT"] = checkResult;
            dr["ADVICE"] = checkAdvice;
            dtcheck.Rows.Add(dr);
            gvAdviceCheck.DeleteSelectedRows();

            // The grid is refreshed and rebound, then MoveLast moves focus to the last row.
            this.gvAdviceCheck.GridControl.RefreshDataSource();
            this.gvAdviceCheck.GridControl.DataSource = dtcheck;
            gvAdviceCheck.MoveLast();
        }
        #endregion
        #region 删除主检

        /// <summary>
        /// Removes the selected rows from the view's table only; no call reaches the data layer
        /// here.
        /// </summary>
        private void 删除主检建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.gvAdviceCheck.RowCount > 0)
            {
                this.gvAdviceCheck.DeleteSelectedRows();
            }
        }

        #endregion
        #region 主检建议上移
        /// <summary>
        /// Swaps the focused row with the row above it by copying column values in both directions
        /// through the view's focus.
        /// </summary>
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.gvAdviceCheck.RowCount > 0)
            {
                int rowCounttemp = this.gvAdviceCheck.FocusedRowHandle;

                // Handle 0 is the top row, which has nothing above it.
                if (rowCounttemp == 0)
                {
                    return;
                }
                ArrayList list1 = new ArrayList();
                ArrayList list2 = new ArrayList();
                DataTable Zj_m_advice = (DataTable)this.gvAdviceCheck.GridControl.DataSource;
                DataRow dr = gvAdviceCheck.GetFocusedDataRow();
                // Values are captured as trimmed strings. Writing them back can fail on a typed
                // column: a null int becomes "" and cannot be assigned. The catch then stores
                // DBNull instead.
                for (int i = 0; i < Zj_m_advice.Columns.Count; i++)
                {
                    list2.Add(dr[i].ToString().Trim());
                }
                // Focus moves up one row, and that row is overwritten with the lower row's values
                // held in list2.
                gvAdviceCheck.MovePrev();
                DataRow drup = gvAdviceCheck.GetFocusedDataRow();
                for (int i = 0; i < Zj_m_advice.Columns.Count; i++)
                {
                    list1.Add(drup[i].ToString().Trim());
                }
                for (int i = 0; i < Zj_m_advice.Columns.Count; i++)
                {
                    try
                    {
                        this.gvAdviceCheck.GetFocusedDataRow()[i] = list2[i].ToString();
                    }
                    catch
                    { this.gvAdviceCheck.GetFocusedDataRow()[i] = DBNull.Value; }
                }
                // Focus returns to the original row, which receives the upper row's values. The
                // final MovePrev leaves focus on the moved row. For example, with focus on 3
                // holding A and row 2 holding B, row 2 ends with A, row 3 with B, and focus is on
                // 2.
                gvAdviceCheck.MoveNext();

                for (int i = 0; i < Zj_m_advice.Columns.Count; i++)
                {
                    try
                    {
                        this.gvAdviceCheck.GetFocusedDataRow()[i] = list1[i].ToString();
                    }
                    catch
                    { this.gvAdviceCheck.GetFocusedDataRow()[i] = DBNull.Value; }
                }
                gvAdviceCheck.MovePrev();
            }
        }

        #endregion

        #region 主检建议下移

        /// <summary>
        /// Mirror of the move-up handler: it swaps the focused row with the row below it and leaves
        /// focus on the moved row.
        /// </summary>
        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.gvAdviceCheck.RowCount > 0)
            {
                int rowCounttemp = this.gvAdviceCheck.FocusedRowHandle;

                // The last row, with handle RowCount - 1, has nothing below it.
                if (rowCounttemp == this.gvAdviceCheck.RowCount - 1)
                {
                    return;
                }
                ArrayList list1 = new ArrayList();
                ArrayList list2 = new ArrayList();
                DataTable Zj_m_advice = (DataTable)this.gvAdviceCheck.GridControl.DataSource;
                DataRow dr = gvAdviceCheck.GetFocusedDataRow();
                for (int i = 0; i < Zj_m_advice.Columns.Count; i++)
                {
                    list2.Add(dr[i].ToString().Trim());
                }
                // Focus moves down, and that row receives the focused row's values from list2.
                gvAdviceCheck.MoveNext();
                DataRow drup = gvAdviceCheck.GetFocusedDataRow();
                for (int i = 0; i < Zj_m_advice.Columns.Count; i++)
                {
                    list1.Add(drup[i].ToString().Trim());
                }
                for (int i = 0; i < Zj_m_advice.Columns.Count; i++)
                {
                    try
                    {
                        this.gvAdviceCheck.GetFocusedDataRow()[i] = list2[i].ToString();
                    }
                    catch
                    { this.gvAdviceCheck.GetFocusedDataRow()[i] = DBNull.Value; }
                }
                // Back on the original row, which now receives the lower row's values from list1.
                gvAdviceCheck.MovePrev();

                for (int i = 0; i < Zj_m_advice.Columns.Count; i++)
                {
                    try
                    {
                        this.gvAdviceCheck.GetFocusedDataRow()[i] = list1[i].ToString();
                    }
                    catch
                    { this.gvAdviceCheck.GetFocusedDataRow()[i] = DBNull.Value; }
                }
                // Focus follows the moved row to its new position one row lower.
                gvAdviceCheck.MoveNext();
            }
        }

        #endregion

        #region 修改主检意见

        /// <summary>
        /// Copies the focused template row's columns into a Zj_m_adviceBE and opens FrmZJAdvice for
        /// it. Any exception, including there being no focused template row, is swallowed without a
        /// message.
        /// </summary>
        private void 修改主检建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Tools tool = new Tools();
                // The connection result is forced to true when Get_TiJCheckisConnected returns
                // false, so the network check applies only when that setting is on.
                bool isCon = tool.IsConnected();

                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    isCon = true;


                if (isCon == true)
                {

                    Zj_m_adviceBE advice = new Zj_m_adviceBE();
                    advice.M_advice_id = StaticTool.ToInt(this.gvAdivce.GetFocusedDataRow()["M_ADVICE_ID"].ToString());
                    advice.Advice = this.gvAdivce.GetFocusedDataRow()["ADVICE"].ToString();
                    advice.Advice_type_id = StaticTool.ToInt(this.gvAdivce.GetFocusedDataRow()["ADVICE_TYPE_ID"]);
                    advice.Familiar_check_result = this.gvAdivce.GetFocusedDataRow()["FAMILIAR_CHECK_RESULT"].ToString();
                    advice.Item_id = StaticTool.ToInt(this.gvAdivce.GetFocusedDataRow()["KSNAMEID"]);

                    advice.Use_state_id = StaticTool.ToInt(this.gvAdivce.GetFocusedDataRow()["USE_STATE_ID"]);


                    string strItemName = this.gvAdivce.GetFocusedDataRow()["ITEM_NAME"].ToString();
                    advice.Place = StaticTool.ToInt(this.gvAdivce.GetFocusedDataRow()["PLACE"]);
                    advice.Key = this.gvAdivce.GetFocusedDataRow()["KEY"].ToString();
         
                    FrmZJAdvice frmZJ = new FrmZJAdvice(advice,strItemName,false, jb_worker_lstBE);
                    // The dialog is shown non-modally, so this handler does not wait for it or
                    // reload the template grid afterwards.
                    frmZJ.Show();
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
        #region 删除主检建议
        /// <summary>
        /// Deletes each selected template by M_ADVICE_ID through Zj_main_checkBF. It then reloads
        /// the template grid for the focused summary row, using the same filtered-then-fallback
        /// query as the focus handler. If the summary grid is empty, the template grid is not
        /// reloaded.
        /// </summary>
        private void 删除主检建议ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (this.gvAdivce.RowCount > 0)
            {
                Tools tool = new Tools();
                bool isCon = tool.IsConnected();

                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    isCon = true;


                if (isCon == true)
                {

                    int[] handles = gvAdivce.GetSelectedRows();

                    Zj_m_adviceBE advice = new Zj_m_adviceBE();
                    for (int i = 0; i < handles.Length; i++)
                    {
                        DataRow dr = gvAdivce.GetDataRow(handles[i]);
                        string errorStr = "";
                        Zj_main_checkBF zm = new Zj_main_checkBF();
                        zm.Del_zj_m_advice(StaticTool.ToInt(dr["M_ADVICE_ID"]),ref errorStr,wkid);
                    }
                    if (this.gvAdviceCheck.RowCount > 0)
                    {
                        // When GetSplitString returns more than one piece, the second piece is
                        // used as the filter. Otherwise the whole CHECK_RESULT text is used.
                        string[] strResult = new Tools().GetSplitString(":", this.gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString());
                        string strWkName = "";
                        if (strResult.Length > 1)
                        {
                            strWkName = strResult[1].ToString();
                        }
                        else
                        {
                            strWkName=this.gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString();
                        }
                    DataTable dt = zjbf.GetM_AdviceByKsNameId(StaticTool.ToInt(this.gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString()), strWkName);
                    if (dt.Rows.Count > 0)
                        this.gdAdivce.DataSource = dt;
                    else
                        this.gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(StaticTool.ToInt(this.gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString()));
                    }
                    else
                    {
                    }
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }

            }
        }

        #endregion
        #region 增加空行
        /// <summary>
        /// Adds a blank row through the view, so its KSNAMEID is empty until filled. Focus then
        /// moves to the last row.
        /// </summary>
        private void 添加主检toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            this.gvAdviceCheck.AddNewRow();
            this.gvAdviceCheck.GridControl.RefreshDataSource();
            gvAdviceCheck.MoveLast();
        }

        #endregion

        #region 主检意见点击
        /// <summary>
        /// Click and GotFocus reuse the focus handler with null arguments, which it never reads.
        /// Re-clicking the already focused row therefore still reloads the panels.
        /// </summary>
        private void gvAdviceCheck_Click(object sender, EventArgs e)
        {
            gvAdviceCheck_FocusedRowChanged(null, null);
        }
        #endregion


        #region 主检鼠标事件

        private void gvAdviceCheck_GotFocus(object sender, EventArgs e)
        {
            gvAdviceCheck_FocusedRowChanged(null, null);
        }
        #endregion
        #region 导出意见双击

        /// <summary>
        /// Copies ADVICE, ITEM_NAME and KSNAMEID from the focused template into the focused summary
        /// row. CHECK_RESULT is left as it was.
        /// </summary>
        private void gvAdivce_DoubleClick(object sender, EventArgs e)
        {
            if (this.gvAdviceCheck.RowCount > 0 && this.gvAdivce.RowCount > 0)
            {
                this.gvAdviceCheck.GetFocusedDataRow()["ADVICE"] = this.gvAdivce.GetFocusedDataRow()["ADVICE"].ToString().Trim();
                this.gvAdviceCheck.GetFocusedDataRow()["ITEM_NAME"] = this.gvAdivce.GetFocusedDataRow()["ITEM_NAME"].ToString().Trim();
                this.gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"] = this.gvAdivce.GetFocusedDataRow()["KSNAMEID"];
            }
        }

        #endregion
        #region 主检建议行下移上移动


        /// <summary>
        /// Switches xtcXgmb to tab index 1 even when the grid is empty. Then it loads the text
        /// boxes, the department lookup and the template grid from the focused summary row.
        /// Exceptions are swallowed.
        /// </summary>
        private void gvAdviceCheck_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            xtcXgmb.SelectedTabPageIndex = 1;

            try
            {
                if (this.gvAdviceCheck.RowCount > 0)
                {
                    Tools tool = new Tools();
                    bool isCon = tool.IsConnected();

                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                        isCon = true;


                    if (isCon == true)
                    {
                        string[] strResult = new Tools().GetSplitString(":", this.gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString());
                        string strWkName = "";
                        if (strResult.Length > 1)
                        {
                            strWkName = strResult[1].ToString();
                        }
                        else
                        {
                            strWkName=this.gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString();
                        }
                        this.txtCheckResult.Text = this.gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString();
                        this.txtAdvice.Text = this.gvAdviceCheck.GetFocusedDataRow()["ADVICE"].ToString();

                        // Rows with an empty KSNAMEID, such as a freshly added blank row, leave
                        // the lookup and the template grid unchanged.
                        if (this.gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString() != "")
                        {
                            // The lookup is set before the template grid is loaded. The filtered
                            // result is therefore the last DataSource assigned here, even if the
                            // lookup's change handler reloads the grid first.
                            this.lueKSName.EditValue = this.gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"];
                            DataTable dt = zjbf.GetM_AdviceByKsNameId(StaticTool.ToInt(this.gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString()), strWkName);
                            if (dt.Rows.Count > 0)
                                this.gdAdivce.DataSource = dt;
                            else
                                this.gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(StaticTool.ToInt(this.gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        }
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                }
            }
            catch
            {
            }

        }

        #endregion

        #region 直接增加主检建议
        /// <summary>
        /// Empty handler; the menu item does nothing.
        /// </summary>
        private void 添加主检建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 主检建议添加按钮

        /// <summary>
        /// Saves the text boxes as a new template for the lookup's department, then reloads all
        /// templates and positions on the row whose FAMILIAR_CHECK_RESULT matches the result text.
        /// The advice is also written into the focused summary row. Errors are shown in a message
        /// box.
        /// </summary>
        private void btnAddM_Advice_Click(object sender, EventArgs e)
        {
            try
            {
                Tools tool = new Tools();
                bool isCon = tool.IsConnected();

                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    isCon = true;


                if (isCon == true)
                {
                    // errStr is a form field passed by reference and receives any error text from
                    // the insert.
                    zjbf.Ins_zj_m_advice(1, wkid, 1, StaticTool.ToInt(this.lueKSName.EditValue), this.txtCheckResult.Text, txtAdvice.Text, "", "1", ref errStr,wkid);
                    gdAdivce.DataSource = zjbf.GetAllM_Advice();
                    GridClass.QuickPostion(this.gvAdivce, "FAMILIAR_CHECK_RESULT", this.txtCheckResult.Text, GridClass.Postion.MoreMatch);

                    if (this.gvAdviceCheck.RowCount > 0)
                    {
                        this.gvAdviceCheck.GetFocusedDataRow()["ADVICE"] = this.txtAdvice.Text.Trim();
                    }
                    MessageBox.Show("生成成功！", "系统提示！");
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
        #region 替换修改主检建议

        /// <summary>
        /// Writes the trimmed text boxes back into the focused summary row. Only the local table
        /// changes here.
        /// </summary>
        private void btnModdlyChMain_Click(object sender, EventArgs e)
        {
            if (this.gvAdviceCheck.RowCount > 0)
            {
                this.gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"] = this.txtCheckResult.Text.Trim();
                this.gvAdviceCheck.GetFocusedDataRow()["ADVICE"] = this.txtAdvice.Text.Trim();

            }
        }

        #endregion
        #region 科室名称更换
        /// <summary>
        /// Reloads the template grid with every template for the selected department, without the
        /// CHECK_RESULT filter. Nothing is reloaded when the lookup's own list is empty.
        /// </summary>
        private void lueKSName_EditValueChanged(object sender, EventArgs e)
        {
            Tools tool = new Tools();
            bool isCon = tool.IsConnected();

            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                isCon = true;


            if (isCon == true)
            {
                if ((this.lueKSName.Properties.DataSource as System.Data.DataTable).Rows.Count > 0)

                    this.gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(StaticTool.ToInt(this.lueKSName.EditValue));
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        #endregion

        #region 科室建议单击事件
        /// <summary>
        /// Clicking a template sets the lookup, which reloads the template grid through its change
        /// handler, and fills the advice box. The result box is left as it was.
        /// </summary>
        private void gvAdivce_Click(object sender, EventArgs e)
        {
            if (this.gvAdivce.RowCount > 0)
            {
                this.lueKSName.EditValue = this.gvAdivce.GetFocusedDataRow()["KSNAMEID"];
                this.txtAdvice.Text = this.gvAdivce.GetFocusedDataRow()["ADVICE"].ToString();
            }
        }
        #endregion


        #region 主检建议序号

        /// <summary>
        /// Numbers the summary rows from 1 and widens the indicator by digit count. For example,
        /// handle 8 shows "9" with width 30, and handle 99 shows "100" with width 50. Negative
        /// handles get no number.
        /// </summary>
        private void gvAdviceCheck_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    int i = e.RowHandle + 1;

                    int j = i.ToString().Length;

                    view.IndicatorWidth = (j + 2) * 10;
                    e.Info.DisplayText = i.ToString();
                }
            }
        }
        #endregion


        #region 快速模糊查询指导意见

        /// <summary>
        /// Runs on every change of the search text. Non-empty text queries GetM_AdviceByPym and
        /// expands all groups. Clearing the text returns to the lookup department's full list.
        /// </summary>
        private void textEdit1_TextChanged(object sender, EventArgs e)
        {
            Tools tool = new Tools();
            bool isCon = tool.IsConnected();

            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                isCon = true;


            if (isCon == true)
            {
                if (this.textEdit1.Text != "")
                {
                    this.gdAdivce.DataSource = zjbf.GetM_AdviceByPym(this.textEdit1.Text);
                    this.gvAdivce.ExpandAllGroups();
                }
                else
                {
                    this.gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(StaticTool.ToInt(this.lueKSName.EditValue));

                }

            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }

        }
        #endregion

        #region 刷新建议
        /// <summary>
        /// Reloads the department's templates like the lookup handler, but without the connection
        /// check.
        /// </summary>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((this.lueKSName.Properties.DataSource as System.Data.DataTable).Rows.Count > 0)

                this.gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(StaticTool.ToInt(this.lueKSName.EditValue));
        }

        #endregion

        /// <summary>
        /// Standard form disposal: components is disposed only when disposing is true and not null.
        /// The base class is always called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
