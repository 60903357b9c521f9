/*
 * Drives a report storage form that tracks each examinee's report through three states: requested,
 * stored and collected. Scanned barcodes are checked against pending requests and gathered into a
 * temporary grid, and ticked rows are then stored in one batch. A second grid queries stored or
 * collected reports through an SQL condition fragment built from the ticked filter boxes, and
 * ticked stored rows are handed to a named collector. Both grids share one pattern: the business
 * object writes each ticked row by its 申请ID, then the rows whose FLAG is true are removed from the
 * bound table. Status codes as used here are 0 for requested, above 0 for stored and above 2 for
 * collected.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using CommonAccess;
using CheckUpBE;
using CheckUpBF;


namespace CheckUpManager5
{
    public partial class FrmReportStorage : DevExpress.XtraEditors.XtraForm
    {        
        

        #region 申请出入库相关方法

        //查询填充数据
    private void Show_Grv_Tmp_In_Data_Row(DataTable dt_query,int handl)
        {
            // Binds the table, then ticks FLAG only on the row at the given handle, so the row
            // just scanned shows as selected. The table must already contain a FLAG column for the
            // caption and tick to apply.
            grd_tmp_in.DataSource = dt_query;
            grv_tmp_in.Columns["申请时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            grv_tmp_in.Columns["申请时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_tmp_in, "序号", 0);
            CommonAccess.GridClass.DeSetHeaderCaption(grv_tmp_in,"FLAG", "选择");
            CommonAccess.GridClass.DeSetRowCellValue(grv_tmp_in, handl, "FLAG", true);
            CommonAccess.GridClass.SetCellVisible(grv_tmp_in,"客户ID", false);
            CommonAccess.GridClass.SetCellVisible(grv_tmp_in, "登记ID", false);
            CommonAccess.GridClass.SetCellVisible(grv_tmp_in, "申请ID", false);
            CommonAccess.GridClass.SetCellVisible(grv_tmp_in, "报表状态ID", false);
            CommonAccess.GridClass.SetCellVisible(grv_tmp_in, "团体ID", false);
            CommonAccess.GridClass.SetCellVisible(grv_tmp_in, "接收人编号", false);
            CommonAccess.GridClass.SetCellVisible(grv_tmp_in, "接收人姓名", false);
            CommonAccess.GridClass.SetCellVisible(grv_tmp_in, "接收时间", false); 
            for (int i = 0; i < grv_tmp_in.Columns.Count - 1; i++)
            {
                CommonAccess.GridClass.DeSetColEdit(grv_tmp_in, i, false);
            }           
        }

       
        /// <summary>
        /// 检索申请数据SQL填加内容
        /// </summary>
        private void Query_Seq_Result_in(string sql)
        {
            // The business object receives only an " and ..." condition tail, which it appends to
            // its own query.
            TJ_REPORT_STORAGEBF BF = new TJ_REPORT_STORAGEBF();
            DataTable dt_seq = BF.QueryReqBySql(sql);
            Show_Grv_Tmp_In_Data(dt_seq);     
        }
        
        /// <summary>
        /// 焦点激活条码文本框
        /// </summary>
        private void txtBarCode_Seq_Click(object sender, EventArgs e)
        {
            txtBarCode_Seq.Focus();
            txtBarCode_Seq.SelectAll();
        }

        //当天未入库申请记录
        private void btnTodayReq_Click(object sender, EventArgs e)
        {
            // Start and end are both today's date, so the range runs from 00:00:00 to 23:59:59 of
            // one day. The to_date mask needs the short date string to be in yyyy-mm-dd order.
            string start_time = System.DateTime.Now.ToShortDateString();
            string end_time = System.DateTime.Now.ToShortDateString();
            string sql = " and 报表状态ID =0 and 申请时间  >= to_date('" + start_time + " 00:00:00','yyyy-mm-dd hh24:mi:ss') and 申请时间 <= to_date('" + end_time + " 23:59:59','yyyy-mm-dd hh24:mi:ss') order by 申请时间";
            Query_Seq_Result_in(sql);
        }

        //全部未入库申请记录
        private void btnReqTodayQuery_Click(object sender, EventArgs e)
        {
            // Same status filter as the today query but with no date range, so every pending
            // request is listed, oldest request first.
            Query_Seq_Result_in(" and 报表状态ID =0  order by 申请时间");            
        }


        //打印预览
        private void 导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grdTJ_Query.ShowPrintPreview();
           
        }

        //申请出入库相关事件

        //选择申请出入库记录
        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Loops by data row index and writes FLAG through the grid, so rows the user has
            // ticked by hand are overwritten as well.
            for (int i = 0; i < grv_tmp_in.DataRowCount; i++)
            {
                CommonAccess.GridClass.DeSetRowCellValue(grv_tmp_in, i, "FLAG", true);
            }
        }

        private void 全不选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grv_tmp_in.DataRowCount; i++)
            {
                CommonAccess.GridClass.DeSetRowCellValue(grv_tmp_in, i, "FLAG", false);
            }
        }

        private void 反选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grv_tmp_in.DataRowCount; i++)
            {
                CommonAccess.GridClass.DeSetRowCellValue(grv_tmp_in, i, "FLAG", true,1);
            }
        }

        //删除一条申请出入库记录
        private void 删除选中记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show("是否删除表格中选中的申请信息？", "提醒", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // Deletes only the focused row. Any exception from the delete, for example
                    // when no row is focused, is reported as "no row selected".
                    grv_tmp_in.DeleteRow(grv_tmp_in.FocusedRowHandle);
                    grv_tmp_in.UpdateCurrentRow();
                }
            }
            catch
            {
                MessageBox.Show("尚未选中行！");
            }
        }

        //清空所有申请出入库记录
        private void 清空所有记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("是否清空表格中所有的申请信息？", "提醒", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                // Clone copies the columns without the rows, so FLAG and 序号 stay bound and the
                // grid empties without losing its layout.
                DataTable dt = (DataTable)grd_tmp_in.DataSource;
                grd_tmp_in.DataSource = dt.Clone();
            }
        }

        //激活条码文本框
        private void chk_barcode_in_CheckedChanged(object sender, EventArgs e)
        {
            // Only moves focus. Whether scanning is active is checked again on every key press in
            // the barcode box.
            if (chk_barcode_in.Checked == true)
            {
                txt_barcode_in.Focus();
                txt_barcode_in.SelectAll();
            }
        }

        private void txt_barcode_in_Click(object sender, EventArgs e)
        {
            txt_barcode_in.Focus();
            txt_barcode_in.SelectAll();
        }

        private void txt_barcode_in_KeyDown(object sender, KeyEventArgs e)
        {
            // With scanning turned off, no key press in the barcode box reaches the lookup.
            if (chk_barcode_in.Checked == false)
            {
                 return;
            }
           // Acts only on Enter with non-blank text, which is how a barcode scanner ends each
           // read.
           if (e.KeyCode == System.Windows.Forms.Keys.Enter && !txt_barcode_in.Text.Trim().Equals(""))
           {
               string sql = "";
               DataTable dt_temp = (DataTable)grd_tmp_in.DataSource;
               TJ_REPORT_STORAGEBF bf = new TJ_REPORT_STORAGEBF();
               //判断体检号有没有申请入库，而且状态是0的(已经申请过了没有入库操作)
               int regid = bf.GetRegidByBarcode(txt_barcode_in.Text.Trim());
               // Looks for a pending request, status 0, for the registration ID behind the
               // barcode.
               sql = " and 登记ID=" + regid + " and  报表状态ID=0 ";               
               DataTable dt = bf.QueryReqBySql(sql);
               // With no pending request, a second query on status above 0 decides which message
               // applies: already stored, or never requested.
               if (dt.Rows.Count <= 0)
               {
                   sql = " and 登记ID=" + regid + " and  报表状态ID>0 ";
                   DataTable dt_zt = bf.QueryReqBySql(sql);
                   if (dt_zt.Rows.Count > 0)
                   {
                       MessageBox.Show("此号码已有入库记录，请检查核实！");
                   }
                   else
                   {
                       MessageBox.Show("此号码未申请入库，请检查核实！");
                   }
                   txt_barcode_in.Focus();
                   txt_barcode_in.SelectAll();
                   return;
               }
               // Rejects a barcode whose 体检号 is already in the temporary table, so a request is
               // never added twice.
               if (dt_temp != null && dt_temp.Rows.Count > 0)
               {
                   for (int i = 0; i < dt_temp.Rows.Count; i++)
                   {
                       if (dt_temp.Rows[i]["体检号"].ToString().Equals(txt_barcode_in.Text.Trim()))
                       {
                           MessageBox.Show("已经存在此客户信息，请重新输入！");
                           txt_barcode_in.Focus();
                           txt_barcode_in.SelectAll();
                           return;
                       }
                   }
               }
               else
               {
                   // An empty or unbound grid gets a fresh table with the query's schema plus a
                   // Boolean FLAG column. The later FLAG reads depend on that column.
                   dt_temp = dt.Clone();
                   dt_temp.Columns.Add("FLAG", Type.GetType("System.Boolean"));
               }
               try
               {
                   
                   DataRow dr = dt_temp.NewRow();
                   // Copies only the first matching request row. Blank values are skipped, so they
                   // stay DBNull in the new row and are not stored as empty strings.
                   for (int row = 0; row < dt.Columns.Count; row++)
                   {
                       if (!dt.Rows[0][row].ToString().Trim().Equals(""))
                       {
                           dr[row] = dt.Rows[0][row].ToString();
                       }
                   }
                   dt_temp.Rows.Add(dr);
                   // Keeps the row's table index before rebinding, because the grid needs a row
                   // handle and GetRowHandle converts the index to one.
                   int index = dt_temp.Rows.IndexOf(dr);
                   // 序号 is handled before binding, and the grid then moves that column to the
                   // first position.
                   AddTableCode(dt_temp, "序号");
                   grd_tmp_in.DataSource = dt_temp; 
                   int hand = grv_tmp_in.GetRowHandle(index);
                   Show_Grv_Tmp_In_Data_Row(dt_temp, hand);
                   txt_barcode_in.Focus();
                   txt_barcode_in.SelectAll();      
                   
               }
               catch (Exception ee)
               {
                   MessageBox.Show(ee.ToString());
               }
           
           }

        }

        //批量入库
        private void btn_Storage_In_Click(object sender, EventArgs e)
        {
            // An empty grid means there is nothing to store, so the click does nothing.
            if (grv_tmp_in.DataRowCount <= 0)
            {
                return;
            }
            // A blank storage memo (入库标示) is allowed only after the user confirms. The same text
            // later becomes a filter in the storage query.
            if (txt_memo_in.Text.Trim().Equals(""))
            {
                DialogResult result = MessageBox.Show("未填写入库标示，是否继续入库操作？", "提醒", MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                {
                    return;
                }     
            }
          
            TJ_REPORT_STORAGEBE be = new TJ_REPORT_STORAGEBE();
            TJ_REPORT_STORAGEBF bf = new TJ_REPORT_STORAGEBF();

            string msg = "";
            // The wait tip is shown before the loop and closed in finally, so it disappears even
            // if an update throws.
            FrmWaiting.ShowTip("正在批量入库操作，此过程中不要进行其他操作！！！");
            try
            {
                // The batch string comes from the server's current time, not the client clock.
                // Every row stored in this click shares that batch and IN_TIME.
                string str_time = new Tj_Query_QT().GetCurrentDateDetail();
                string batch = Convert.ToDateTime(str_time).ToString("yyyyMMddhhmmss");
                for (int i = 0; i < grv_tmp_in.DataRowCount; i++)
                {

                    // A row is stored only if its FLAG cell reads as the text "True". Unticked
                    // rows stay in the grid for a later batch.
                    if (CommonAccess.GridClass.DeGetRowCellValue(grv_tmp_in, i, "FLAG").Trim() == "True")
                    {
                        string message = "";
                        int storage_id = Convert.ToInt32(CommonAccess.GridClass.DeGetRowCellValue(grv_tmp_in, i, "申请ID").Trim());
                        // One entity object is reused for every row. Only STORAGE_ID changes per
                        // row, and the memo and operator fields repeat.
                        be.STORAGE_ID = storage_id;
                        be.IN_BATCH = batch;
                        be.IN_TIME = Convert.ToDateTime(str_time);
                        be.IN_MEMO = txt_memo_in.Text.Trim();
                        be.REC_OPER = jb_worker.Worker_name;
                        be.REC_NAME = jb_worker.Real_name;
                        // The business object reports a problem through the ref message and does
                        // not throw. Each non-empty message is added as its own line to msg.
                        bf.Update_In_Rec(be, ref message, jb_worker.Worker_id);
                        if (!message.Equals(""))
                        {
                            msg += message + "\r\n";
                        }
                    }

                }
                DataTable dt = (DataTable)grd_tmp_in.DataSource;
                int num = dt.Rows.Count;
                // Walks from the last row to the first, so deleting a row never shifts the index
                // of a row that has not been checked yet.
                for (int j = num - 1; j >= 0; j--)
                {
                    // Removal depends only on FLAG, not on whether that row's update returned a
                    // message. msg is what tells the user which rows had a problem.
                    bool falg = Convert.ToBoolean(dt.Rows[j]["FLAG"]);
                    if (falg)
                    {
                        dt.Rows[j].Delete();
                    }
                }
                // AcceptChanges turns the rows marked Deleted into real removals, so they no
                // longer appear in the rebound grid.
                dt.AcceptChanges();
                grd_tmp_in.DataSource = dt;
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
                // The success message is shown, and the memo is cleared, only if no row reported a
                // message.
                if (!msg.Equals(""))
                {
                    MessageBox.Show(msg);
                }
                else
                {
                    MessageBox.Show("入库成功！");
                    txt_memo_in.Text = "";
                }

        }

        #endregion

        #region 报表出入库
        //根据报表出入库条件组成SQL
        private string GetQueryInOutSql(int query_type)
        {
            // Builds only a condition tail of " and ..." clauses for the business object's query.
            // Each ticked filter box adds one clause. A date range error returns "", which both
            // callers treat as having no conditions.
            string sql = "";
            if (chk_barcode_out.Checked == true)
            {
                // The barcode filter becomes a match on the registration ID behind it, not a text
                // match.
                int regid = new TJ_REPORT_STORAGEBF().GetRegidByBarcode(txt_barcode_out.Text.Trim());
                sql += " and 登记ID=" + regid;
            }
            if (chk_date_in_out.Checked == true)
            {
                // Compares only the date parts. The range is then widened from the start day at
                // 00:00:00 to the end day at 23:59:59.
                if (date_start_in_out.DateTime.Date > date_end_in_out.DateTime.Date)
                {
                    XtraMessageBox.Show("入库起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return "";
                }
                sql += " and 入库时间 >= to_date('" + date_start_in_out.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) and 入库时间 <= to_date('" + date_end_in_out.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' )";
            }
            if (chk_memo_out.Checked == true)
            {
                // Single quotes are doubled before being placed in the literal. For example, a'b
                // becomes 'a''b'.
                sql += " and 入库标示='" + txt_memo_out.Text.Trim().Replace("'", "''") + "'";
            }
            if (chk_name_out.Checked == true)
            {
                sql += " and 姓名='" + txt_name_out.Text.Trim().Replace("'", "''") + "'";
            }
            if (chk_group_out.Checked == true)
            {
                // The group button's Tag holds an ID list that is placed inside IN(...) as it is.
                sql += " and 团体ID in(" + btnEditGrp_group_out.Tag.ToString().Trim() + ")";
            }
            // A query_type above 0 selects collected reports: pickup filters are added, and the
            // status must be above 2, ordered by pickup time. Otherwise any stored report
            // qualifies, ordered by storage time.
            if (query_type > 0)
            {
                if (chk_date_out_out.Checked == true)
                {
                    if (date_start_out_out.DateTime.Date > date_end_out_out.DateTime.Date)
                    {
                        XtraMessageBox.Show("领取起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return "";
                    }
                    sql += " and 领取时间 >= to_date('" + date_start_out_out.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) and 领取时间 <= to_date('" + date_end_out_out.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' )";
                }
                if (chk_oper_out.Checked == true)
                {
                    sql += " and 领取人姓名 ='" + txt_oper_out.Text.Trim().Replace("'", "''") + "'";
                }
                if (chk_user_id_out.Checked == true)
                {
                    sql += " and 领取人身份证号 ='" + txt_user_id_out.Text.Trim().Replace("'", "''") + "'";
                }
                if (chk_phone_out.Checked== true)
                {
                    sql += " and 领取人电话 ='" + txt_phone_out.Text.Trim().Replace("'", "''") + "'";
                }
                sql += " and 报表状态ID > 2 order by 领取时间";
            }
            else
            {
                sql += " and 报表状态ID > 0 order by 入库时间";
            }
            return sql;
        }

        private void btnEditGrp_group_out_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace clears both the shown group text and the ID list in Tag, so no stale group
            // IDs remain for the IN clause.
            if (e.KeyCode == Keys.Back)
            {
                this.btnEditGrp_group_out.Tag = "";
                this.btnEditGrp_group_out.Text = "";
            }
        }

        //出入库查询
        private void btn_instorage_query_Click(object sender, EventArgs e)
        {
            string sql = GetQueryInOutSql(0);
            // With no box ticked, the fragment is only " and 报表状态ID > 0 order by 入库时间", which
            // equals this text once trimmed, so the query is refused. After a date error the empty
            // string is refused here as well.
            if (sql.Trim().Equals("") || sql.Trim().Equals("and 报表状态ID > 0 order by 入库时间"))
            {
                MessageBox.Show("未选中有效条件！");
                return;
            }        
            TJ_REPORT_STORAGEBF BF = new TJ_REPORT_STORAGEBF();
            DataTable dt_query = BF.QueryRecInBySql(sql);
            Show_Grv_Rec_In_Data(dt_query);            
        }

        //报表入库数据填充
        private void Show_Grv_Rec_In_Data(DataTable dt_query)
        {
            // Adds FLAG to the query result, so the table must not already have that column. Every
            // row is then ticked by default.
            AddTableCode(dt_query, "序号");
            dt_query.Columns.Add("FLAG", Type.GetType("System.Boolean"));
            // Clearing the columns lets the grid rebuild them from the new table, because storage
            // and collection results have different columns.
            grv_out.Columns.Clear();
            grd_out.DataSource = dt_query;
            grv_out.Columns["入库时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            grv_out.Columns["入库时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_out, "序号", 0);
            CommonAccess.GridClass.DeSetHeaderCaption(grv_out, "FLAG", "选择");
            CommonAccess.GridClass.SetCellVisible(grv_out, "客户ID", false);
            CommonAccess.GridClass.SetCellVisible(grv_out, "登记ID", false);
            CommonAccess.GridClass.SetCellVisible(grv_out, "申请ID", false);
            CommonAccess.GridClass.SetCellVisible(grv_out, "报表状态ID", false);
            CommonAccess.GridClass.SetCellVisible(grv_out, "团体ID", false);
            CommonAccess.GridClass.SetCellVisible(grv_out, "接收人编号", false);
            CommonAccess.GridClass.SetCellVisible(grv_out, "接收人姓名", false);
            CommonAccess.GridClass.SetCellVisible(grv_out, "年龄", false);
            CommonAccess.GridClass.SetCellVisible(grv_out, "性别", false);
            CommonAccess.GridClass.SetCellVisible(grv_out, "客户编号", false);
            for (int i = 0; i < grv_out.DataRowCount; i++)
            {
                CommonAccess.GridClass.DeSetRowCellValue(grv_out, i, "FLAG", true);
            }
            for (int i = 0; i < grv_out.Columns.Count - 1; i++)
            {
                CommonAccess.GridClass.DeSetColEdit(grv_out, i, false);
            }
            // Stored results can be handed out, so the collection button is enabled here.
            btn_out_ok.Enabled = true;
        }

        //报表领取数据填充
        private void Show_Grv_Rec_Out_Data(DataTable dt_query)
        {
            AddTableCode(dt_query, "序号");
            // The collection result gets no FLAG column and the collection button is disabled, so
            // collected rows can only be viewed.
            grv_out.Columns.Clear();
            grd_out.DataSource = dt_query;
            grv_out.Columns["入库时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            grv_out.Columns["入库时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            grv_out.Columns["领取时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            grv_out.Columns["领取时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            CommonAccess.GridClass.DeSetColVisibleIndex(grv_out, "序号", 0); 
            CommonAccess.GridClass.SetCellVisible(grv_out, "客户ID", false);
            CommonAccess.GridClass.SetCellVisible(grv_out, "登记ID", false);
            CommonAccess.GridClass.SetCellVisible(grv_out, "申请ID", false);
            CommonAccess.GridClass.SetCellVisible(grv_out, "报表状态ID", false);
            CommonAccess.GridClass.SetCellVisible(grv_out, "团体ID", false);            
            CommonAccess.GridClass.SetCellVisible(grv_out, "年龄", false);
            CommonAccess.GridClass.SetCellVisible(grv_out, "性别", false);
            CommonAccess.GridClass.SetCellVisible(grv_out, "客户编号", false);
            for (int i = 0; i < grv_out.Columns.Count; i++)
            {
                CommonAccess.GridClass.DeSetColEdit(grv_out, i, false);
            }
            btn_out_ok.Enabled = false;
        }

        //出库操作
        private void btn_out_ok_Click(object sender, EventArgs e)
        {
            // Collection needs rows in the grid plus a collector name and phone number. The code
            // field (GET_CODE) is optional.
            if (grv_out.DataRowCount <= 0)
            {
                return;
            }
            if (txt_oper_out_ok.Text.Trim().Equals("") || txt_phone_out_ok.Text.Trim().Equals(""))
            {
                MessageBox.Show("必须填写领取人和领取电话！");
                return;
            }
            TJ_REPORT_STORAGEBE be = new TJ_REPORT_STORAGEBE();
            TJ_REPORT_STORAGEBF bf = new TJ_REPORT_STORAGEBF();
            // Checks every ticked row before any update. If one has status above 2 (already
            // collected), the whole action stops and nothing is written.
            for (int i = 0; i < grv_out.DataRowCount; i++)
            {
                if (CommonAccess.GridClass.DeGetRowCellValue(grv_out, i, "FLAG").Trim() == "True")
                {
                    if (Convert.ToInt32(CommonAccess.GridClass.DeGetRowCellValue(grv_out, i, "报表状态ID")) > 2)
                    {
                        MessageBox.Show("勾选的记录中有领取过的记录，请取消勾选！");
                        return;
                    }
                }
            }
            FrmWaiting.ShowTip("正在批量领取操作，此过程中不要进行其他操作！！！");
            string msg = "";
            try
            {
                string str_time = new Tj_Query_QT().GetCurrentDateDetail();
                // Collector and operator fields are set once, with server time as OUT_TIME. Each
                // ticked row then only changes STORAGE_ID.
                be.GET_NAME = txt_oper_out_ok.Text.Trim();
                be.GET_PHONE = txt_phone_out_ok.Text.Trim();
                be.GET_CODE = txt_code_out_ok.Text.Trim();
                be.OUT_OPER = jb_worker.Worker_name;
                be.OUT_NAME = jb_worker.Real_name;
                be.OUT_TIME = Convert.ToDateTime(str_time);
                for (int i = 0; i < grv_out.DataRowCount; i++)
                {
                    if (CommonAccess.GridClass.DeGetRowCellValue(grv_out, i, "FLAG").Trim() == "True")
                    {
                        string message = "";
                        int storage_id = Convert.ToInt32(CommonAccess.GridClass.DeGetRowCellValue(grv_out, i, "申请ID").Trim());
                        be.STORAGE_ID = storage_id;

                        bf.Update_Out_Rec(be, ref message, jb_worker.Worker_id);
                        if (!message.Equals(""))
                        {
                            msg += message + "\r\n";
                        }
                    }

                }
                DataTable dt = (DataTable)grd_out.DataSource;
                int num = dt.Rows.Count;
                // Removes ticked rows from the last to the first, for the same index reason as
                // batch storage. Handed-out reports therefore leave the stored list.
                for (int j = num - 1; j >= 0; j--)
                {
                    bool falg = Convert.ToBoolean(dt.Rows[j]["FLAG"]);
                    if (falg)
                    {
                        dt.Rows[j].Delete();
                    }
                }
                dt.AcceptChanges();
                grd_out.DataSource = dt;
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
                // The collector fields are cleared only when no row reported a message, so the
                // user can retry with the same details.
                if (!msg.Equals(""))
                {
                    MessageBox.Show(msg);
                }
                else
                {
                    MessageBox.Show("领取成功！");
                    txt_oper_out_ok.Text = "";
                    txt_phone_out_ok.Text = "";
                    txt_code_out_ok.Text = "";
                }
        }
        

        private void btn_out_query_Click(object sender, EventArgs e)
        {
            // Query type 1 adds the pickup filters and the status-above-2 tail. A tail with no
            // user condition before it is refused, as in the storage query.
            string sql = GetQueryInOutSql(1);
            if (sql.Trim().Equals("") || sql.Trim().Equals("and 报表状态ID > 2 order by 领取时间"))
            {
                MessageBox.Show("未选中有效条件！");
                return;
            }
            TJ_REPORT_STORAGEBF BF = new TJ_REPORT_STORAGEBF();
            DataTable dt_query = BF.QueryRecOutBySql(sql);
            Show_Grv_Rec_Out_Data(dt_query);            
        }

        #endregion              
 
        //清空报表出入库记录
        private void 清空记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Empties the examination query grid the same way, by binding a row-less clone of its
            // table.
            System.Windows.Forms.DialogResult result = MessageBox.Show("是否清空表格中所有的申请信息？", "提醒", MessageBoxButtons.YesNo);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                DataTable dt = (DataTable)grdTJ_Query.DataSource;
                grdTJ_Query.DataSource = dt.Clone();
            }
        }          

        #region 打印导出
        /// <summary>
        /// Opens a print preview of the temporary request grid as it is currently shown.
        /// </summary>
        private void 导出ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grd_tmp_in.ShowPrintPreview();
        }

        /// <summary>
        /// Opens a print preview of the storage/collection grid as it is currently shown.
        /// </summary>
        private void 导出ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            grd_out.ShowPrintPreview();
        }
        #endregion

        //复制条码
        private void 复制条码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing on an empty grid. Otherwise the 体检号 read from the examination query
            // grid is put on the clipboard.
            if (grvTJ_Query.RowCount > 0)
            {
                string tjh = CommonAccess.GridClass.DeGetRowCellValue(grvTJ_Query, -1, "体检号").ToString().Trim();
                Clipboard.SetDataObject(tjh.Trim());
            }

        }

        private void 复制条码ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same copy, but from the temporary request grid.
            if (grv_tmp_in.RowCount > 0)
            {
                string tjh = CommonAccess.GridClass.DeGetRowCellValue(grv_tmp_in, -1, "体检号").ToString().Trim();
                Clipboard.SetDataObject(tjh.Trim());
            }

        }

        private void 复制条码ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Same copy, but from the storage/collection grid.
            if (grv_out.RowCount > 0)
            {
                string tjh = CommonAccess.GridClass.DeGetRowCellValue(grv_out, -1, "体检号").ToString().Trim();
                Clipboard.SetDataObject(tjh.Trim());
            }

        }

      
    }
}
