/*
 * Handles report hand-out on the grv_out/grd_out grid. Scanning an exam barcode looks up a report
 * that is stored but not yet collected, appends it to the grid with FLAG ticked, and enables
 * btn_out_ok. Two menu actions work on the same grid. One takes the collected status off a single
 * report. The other cancels storage for the selected rows, relabels matching rows in grdTJ_Query,
 * and reruns btnReqTodayQuery_Click. The collected-status action is refused while btn_out_ok is
 * enabled, so it cannot run on a freshly scanned list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using CommonAccess;
using CheckUpInterFace;
using BarCodeReder;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.Skins;
using DevExpress.LookAndFeel;


namespace CheckUpManager5
{
    public partial class FrmReportStorage : DevExpress.XtraEditors.XtraForm
    {
        #region --已领取报告查询
        /// <summary>
        /// 扫描报告条码查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_barcode_out_KeyDown(object sender, KeyEventArgs e)
        {
            // Scans are handled only while chk_barcode_out is ticked, and only when Return
            // arrives, which ends a scanner's input.
            if (chk_barcode_out.Checked)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!txt_barcode_out.Text.Trim().Equals(""))
                    {
                        string strWhere = "";
                        DataTable dt = (DataTable)grd_out.DataSource;
                        TJ_REPORT_STORAGEBF bf = new TJ_REPORT_STORAGEBF();
                        // The barcode is turned into a registration ID. The filter then keeps
                        // report status 1 or 2 only, so a status of 0 or 3 and above gives an
                        // empty result.
                        int reg_id = bf.GetRegidByBarcode(txt_barcode_out.Text.Trim());
                        strWhere = " and 登记ID=" + reg_id+" and (报表状态ID >0 and 报表状态ID <3)";
                        DataTable dtnew = null;
                        dtnew = bf.QueryRecInBySql(strWhere);

                        // One empty result covers three cases: the report was not found, was never
                        // stored, or was already collected.
                        if (dtnew.Rows.Count <=0)
                        {
                            MessageBox.Show("未查询到记录！或未入库，或已领取！");
                            return;
                        }
                        if (dt != null)
                        {
                            if (dt.Rows.Count > 0)
                            {
                                // A bound table without FLAG is replaced by a new scan list, but
                                // only once the user agrees to clear it. Answering No leaves the
                                // grid untouched.
                                if (dt.Columns.IndexOf("FLAG") <= 0)
                                {
                                    DialogResult result = MessageBox.Show("此操作将清空已查询的领取报告的结果信息！", "提醒", MessageBoxButtons.YesNo);

                                    if (result == DialogResult.Yes)
                                    {
                                        grv_out.Columns.Clear();
                                        grd_out.DataSource = null;
                                        // Clone copies only the schema, so the new list starts
                                        // empty, and FLAG is appended as its last column.
                                        dt = dtnew.Clone();
                                        dt.Columns.Add("FLAG", typeof(bool));
                                    }
                                    else
                                    {
                                        txt_barcode_out.Focus();
                                        txt_barcode_out.SelectAll();
                                        return;
                                    }
                                }

                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    // Duplicates are detected by comparing the 体检号 column with the
                                    // scanned text. The lookup itself was done by registration ID.
                                    if (dt.Rows[i]["体检号"].ToString().Equals(txt_barcode_out.Text.Trim()))
                                    {
                                        MessageBox.Show("已经存在此客户信息，请重新输入！");
                                        txt_barcode_out.Focus();
                                        txt_barcode_out.SelectAll();
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                dt = dtnew.Clone();
                                dt.Columns.Add("FLAG", typeof(bool));
                            }
                        }
                        else
                        {
                            dt = dtnew.Clone();
                            dt.Columns.Add("FLAG", typeof(bool));
                        }

                        try
                        {
                            DataRow dw = dt.NewRow();
                            // Values are copied by column index from the first result row only.
                            // This works because dt holds dtnew's columns in the same order, with
                            // FLAG after them. Blank values are skipped and stay DBNull.
                            for (int i = 0; i < dtnew.Columns.Count; i++)
                            {
                                if (!dtnew.Rows[0][i].ToString().Trim().Equals(""))
                                {
                                    dw[i] = dtnew.Rows[0][i].ToString();
                                }
                            }
                            dt.Rows.Add(dw);


                            int pos_Row = dt.Rows.IndexOf(dw);
                            int pos_Row2 = grv_out.GetRowHandle(pos_Row);

                            // The 序号 numbering column is filled in before binding and is then
                            // moved to the first visible position.
                            AddTableCode(dt, "序号");
                            grd_out.DataSource = dt;

                            this.grv_out.Columns["入库时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                            this.grv_out.Columns["入库时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";

                            GridClass.DeSetColVisibleIndex(grv_out, "序号", 0);
                            GridClass.DeSetHeaderCaption(grv_out, "FLAG", "选择");
                            GridClass.SetCellVisible(grv_out, "客户ID", false);
                            GridClass.SetCellVisible(grv_out, "登记ID", false);
                            GridClass.SetCellVisible(grv_out, "申请ID", false);
                            GridClass.SetCellVisible(grv_out, "报表状态ID", false);
                            GridClass.SetCellVisible(grv_out, "团体ID", false);
                            GridClass.SetCellVisible(grv_out, "接收人编号", false);
                            GridClass.SetCellVisible(grv_out, "接收人姓名", false);
                            GridClass.SetCellVisible(grv_out, "年龄", false);
                            GridClass.SetCellVisible(grv_out, "性别", false);
                            GridClass.SetCellVisible(grv_out, "客户编号", false);


                            // FLAG is set to true on every data row, including rows scanned
                            // earlier, so the whole list starts out selected.
                            for (int FlagRow = 0; FlagRow < grv_out.DataRowCount; FlagRow++)
                            {
                                GridClass.DeSetRowCellValue(grv_out, FlagRow, "FLAG", true);
                            }
                            // The loop stops one short of the column count, so every column is
                            // made read-only except the last one in the collection.
                            for (int i = 0; i < grv_out.Columns.Count - 1; i++)
                            {
                                GridClass.DeSetColEdit(grv_out, i, false);
                            }
                            // Enabling btn_out_ok also blocks the cancel-collected menu action
                            // until the list is replaced by a query.
                            this.btn_out_ok.Enabled = true;

                        }
                        catch (Exception ex)
                        {
                            // An error is only shown. Focus and selection below are restored
                            // either way, so the next scan overwrites the text box.
                            MessageBox.Show(ex.ToString());
                        }

                        txt_barcode_out.Focus();
                        txt_barcode_out.SelectAll();
                    }
                }
            }
        }

        /// <summary>
        /// Selecting all the text means the next scan replaces the old barcode instead of adding to
        /// it.
        /// </summary>
        private void chk_barcode_out_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_barcode_out.Checked)
            {
                txt_barcode_out.Focus();
                txt_barcode_out.SelectAll();
            }
        }

        /// <summary>
        /// Clicking the box selects all its text for the same reason.
        /// </summary>
        private void txt_barcode_out_Click(object sender, EventArgs e)
        {
            txt_barcode_out.Focus();
            txt_barcode_out.SelectAll();
        }



        #endregion

        /// <summary>
        /// 取消报告的已领取状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 取消领取ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing happens on an empty grid, and no message is shown.
            if (grv_out.RowCount <= 0)
            {
                return;
            }

            // The message asks the user to run the collected-records query first. While btn_out_ok
            // is enabled, the grid holds scanned, uncollected reports.
            if (this.btn_out_ok.Enabled)
            {
                MessageBox.Show("请点击查询领取记录按钮后，在继续此操作！");
                return;
            }

            // Status 3 and above counts as collected, the reverse of the 1–2 range the scan
            // accepts. A blank or non-numeric status cell makes Convert.ToInt32 throw.
            int status = Convert.ToInt32(GridClass.DeGetRowCellValue(grv_out, -1, "报表状态ID").ToString().Trim());
            if (status < 3)
            {
               MessageBox.Show("此报告未领取，不能进行取消领取操作！");
                return;
            }

            DialogResult result = MessageBox.Show("是否取消此报告的已领取状态！", "提醒", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                TJ_REPORT_STORAGEBE query = new TJ_REPORT_STORAGEBE();
                TJ_REPORT_STORAGEBF bf = new TJ_REPORT_STORAGEBF();
                // The storage record ID is read from the 申请ID column. This and the other fields
                // below are copied from the same row into the update object.
                query.STORAGE_ID = Convert.ToInt32(GridClass.DeGetRowCellValue(grv_out, -1, "申请ID").ToString().Trim());
                
                string ExamNo = GridClass.DeGetRowCellValue(grv_out, -1, "体检号").ToString().Trim();
                query.REG_ID = Convert.ToInt32(GridClass.DeGetRowCellValue(grv_out, -1, "登记ID").ToString().Trim());
                query.OUT_NAME = GridClass.DeGetRowCellValue(grv_out, -1, "出库人姓名").ToString().Trim();
                query.OUT_OPER = GridClass.DeGetRowCellValue(grv_out, -1, "出库人编号").ToString().Trim();
                // The hand-out time is parsed from the displayed 领取时间 text, so an empty cell
                // throws before any update is sent.
                query.OUT_TIME = Convert.ToDateTime(GridClass.DeGetRowCellValue(grv_out, -1, "领取时间").ToString().Trim());
                query.GET_NAME = GridClass.DeGetRowCellValue(grv_out, -1, "领取人姓名").ToString().Trim();
                query.GET_CODE = GridClass.DeGetRowCellValue(grv_out, -1, "领取人身份证号").ToString().Trim();
                query.GET_PHONE = GridClass.DeGetRowCellValue(grv_out, -1, "领取人电话").ToString().Trim();

                // The exam number is placed on the clipboard, so it can be pasted elsewhere after
                // the status changes.
                Clipboard.SetDataObject(ExamNo.Trim());

               string ret = "";
                // Update_Out_In reports failure through ret. An empty string is read as success,
                // and any other text is shown as the error.
                bf.Update_Out_In(query, ref ret,jb_worker);
                if (ret.Equals(""))
                {
                    MessageBox.Show("取消领取成功！");
                }
                else
                    MessageBox.Show(ret.ToString());
            }

        }



        
        /// <summary>
        /// 取消报告的入库状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 取消入库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TJ_REPORT_STORAGEBF TJ_REPORT_STORAGE_BF = new TJ_REPORT_STORAGEBF();
            // DataRowCount counts data rows only, so a grid with columns but no rows is refused
            // with a message.
            if (grv_out.DataRowCount == 0)
            {
                MessageBox.Show("没有可以操作的记录，请确认！");
                return;
            }

            // Selected handles are sorted ascending so that the reverse loop below can walk from
            // the highest handle down.
            int[] rowsHandle = this.grv_out.GetSelectedRows();
            Array.Sort(rowsHandle);
            // Rows are deleted from the highest handle back to the lowest, so lower handles
            // stay valid after each DeleteRow.
            for (int i = rowsHandle.Length - 1; i >= 0; i--)
            {
                // Each selected row is cancelled on its own. A failed cancellation leaves that row
                // in the grid and skips the updates for it.
                int reg_id = Convert.ToInt32(GridClass.DeGetRowCellValue(grv_out, rowsHandle[i], "登记ID"));
                bool Cancel_flag = TJ_REPORT_STORAGE_BF.CancelReportIn(reg_id);
                if (Cancel_flag)
                {
                    // AcceptChanges right after DeleteRow removes the deleted row from the bound
                    // table, so it no longer counts in Rows.
                    grv_out.DeleteRow(rowsHandle[i]); //删除表格行
                    ((DataTable)grd_out.DataSource).AcceptChanges();
                    if (grvTJ_Query.DataRowCount != 0)
                    {
                        DataTable queryInfodt = (DataTable)grdTJ_Query.DataSource;
                        for (int m = 0; m < queryInfodt.Rows.Count; m++)
                        {
                            // Registration IDs are compared as trimmed strings. Every matching
                            // query row is relabelled, not just the first.
                            if (queryInfodt.Rows[m]["登记ID"].ToString().Trim() == reg_id.ToString())
                            {
                                queryInfodt.Rows[m]["报表状态"] = "申请入库";
                            }
                        }
                        // The same table is assigned back to the query grid's DataSource after its
                        // status cells are edited.
                        this.grdTJ_Query.DataSource = queryInfodt;
                    }
                    // The today's-request query reruns with null event arguments once for each
                    // successful cancellation. Cancelling several rows therefore runs it several
                    // times.
                    btnReqTodayQuery_Click(this, null);
                }
            }

           
        }

        /// <summary>
        /// Standard designer disposal: the components container is released only on an explicit
        /// dispose, then the base form disposes itself.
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
