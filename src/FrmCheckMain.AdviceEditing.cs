/*
 * Supports the main-check editing screen: advice rows for abnormal results in gdAdviceCheck,
 * diagnosis rows in gdCheckdiagnose, and template advice in gdAdivce. Users fill these in memory
 * by double-clicking templates or diagnoses, editing, reordering, inserting and merging rows.
 * barButtonItem2_ItemClick then writes everything through zjbf for the current regid and clears
 * the form. Reordering swaps cell values between neighbouring rows, so inserting and merging both
 * append a row at the end and call the move-up handler repeatedly to walk it into place. Each
 * server operation first runs the same connectivity test, which is skipped when
 * Get_TiJCheckisConnected returns false.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using CommonAccess;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using CheckUpBF;


namespace CheckUpManager5
{
    /// <summary>
    /// 各科排项异常结果录入界面
    /// </summary>
    public partial class FrmCheckMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Registration id of the person being checked. Saving only happens while it is above 0,
        /// and a successful save sets it to -1, so a second save does nothing until another person
        /// is loaded.
        /// </summary>
        private int regid = 0;
        /// <summary>
        /// Passed by ref to the zjbf calls in this file. Its value is never read here.
        /// </summary>
        private string errStr = "";
        /// <summary>
        /// 病人异常结果操作
        /// </summary>
        CheckUpBF.Zj_main_checkBF zjbf = new CheckUpBF.Zj_main_checkBF();

        /// <summary>
        /// Its Text is reset in Clear, so it must be assigned before Clear runs.
        /// </summary>
        private CheckUpManager5.ug frmian;
        /// <summary>
        /// Set by the merge handler to the handle of the first selected row. It is not read in this
        /// file.
        /// </summary>
        private int firstRowHandle = 0;
        /// <summary>
        /// Filled by the redo handler with the barcode found for the entered number, when that
        /// lookup runs.
        /// </summary>
        private string bar = "";

        /// <summary>
        /// Clicking the chosen-diagnosis grid switches xtcXgmb to its second page (index 1).
        /// </summary>
        private void gdCheckdiagnose_Click(object sender, EventArgs e)
        {
            xtcXgmb.SelectedTabPageIndex = 1;
        }
        /// <summary>
        /// A right click hides the second panel of splitContainerControl5, leaving only Panel1
        /// visible.
        /// </summary>
        private void gridView15_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }
        /// <summary>
        /// This right-click handler and the four that follow return xtraTabControl1 to its first
        /// page. Any exception from the tab switch is swallowed, so the click never raises an
        /// error.
        /// </summary>
        private void gdCheckOtherKS_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch
                { }
            }
        }
        private void gdCheckAllItemLst_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch
                { }
            }
        }
        private void splitContainerControl10_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch
                { }
            }
        }

        private void gridControl2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch
                { }
            }
        }
        private void pictureEdit1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch
                { }
            }
        }

        /// <summary>
        /// 修改选中的数据的主检结论
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModdlyChMain_Click(object sender, EventArgs e)
        {
            // Copies the trimmed result and advice text boxes into the focused advice row. The
            // RowCount check stops GetFocusedDataRow from being used on an empty grid.
            if (gvAdviceCheck.RowCount > 0)
            {
                gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"] = txtCheckResult.Text.Trim();
                gvAdviceCheck.GetFocusedDataRow()["ADVICE"] = txtAdvice.Text.Trim();
            }
        }
        private void gvAdivce_DoubleClick(object sender, EventArgs e)
        {
            // Copies a template's advice, item name and department id onto the focused advice row.
            // The advice and item name are trimmed strings, but KSNAMEID is copied as the raw
            // value so its column type is kept.
            if (gvAdviceCheck.RowCount > 0)
            {
                gvAdviceCheck.GetFocusedDataRow()["ADVICE"] = gvAdivce.GetFocusedDataRow()["ADVICE"].ToString().Trim();
                gvAdviceCheck.GetFocusedDataRow()["ITEM_NAME"] = gvAdivce.GetFocusedDataRow()["ITEM_NAME"].ToString().Trim();
                gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"] = gvAdivce.GetFocusedDataRow()["KSNAMEID"];
            }
        }

        /// <summary>
        /// 删除已经选择的诊断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvCheckdiagnose_DoubleClick(object sender, EventArgs e)
        {
            // Deleting through the view marks the underlying DataRow as Deleted. CheckZhenDuan and
            // the save loop both skip Deleted rows, so the diagnosis is neither saved nor counted
            // as a duplicate.
            this.gvCheckdiagnose.DeleteRow(this.gvCheckdiagnose.FocusedRowHandle);
        }
        /// <summary>
        /// 在gvZhenDuan表中双击选择诊断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvZhenDuan_DoubleClick(object sender, EventArgs e)
        {
            // Any failure, such as a missing column or no focused row, is swallowed, so the
            // double-click then just does nothing.
            try
            {
                // Skips the add when the chosen diagnosis text already appears inside an existing
                // one, as decided by CheckZhenDuan.
                if (!CheckZhenDuan(gvZhenDuan.GetFocusedDataRow()["DIAGNOSE_RESULT"].ToString()))
                {
                    DataTable dt = (DataTable)gdCheckdiagnose.DataSource;
                    DataRow dr = dt.NewRow();
                    dr["DIAGNOSE_RESULT"] = gvZhenDuan.GetFocusedDataRow()["DIAGNOSE_RESULT"];
                    dr["DIRECTION_MEDICINE"] = gvZhenDuan.GetFocusedDataRow()["DIRECTION_MEDICINE"];
                    // The flag is stored as the string "True" or "False". Any value whose text is
                    // not exactly "True", including DBNull, becomes "False".
                    dr["ISRECHECK"] = gvZhenDuan.GetFocusedDataRow()["ISRECHECK"].ToString() == "True" ? true.ToString() : false.ToString();
                    dr["COUNTERCHECK_DAYS"] = gvZhenDuan.GetFocusedDataRow()["COUNTERCHECK_DAYS"];
                    dr["COUNTERCHECK_CONTENT"] = gvZhenDuan.GetFocusedDataRow()["COUNTERCHECK_CONTENT"];
                    dt.Rows.Add(dr);
                    // AcceptChanges marks the new row as Unchanged. It also commits any pending
                    // deletions in this table, so rows removed earlier are dropped from dt.Rows.
                    dt.AcceptChanges();
                    gvCheckdiagnose.UpdateCurrentRow();
                    gdCheckdiagnose.RefreshDataSource();
                }
            }
            catch (Exception)
            {
 
                
            }
           
          

        }
        /// <summary>
        /// 检查诊断是否重复
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        private bool CheckZhenDuan(string content)
        {
            // The match is a substring test, not equality. With an existing "高血压病", the content
            // "高血压" counts as a duplicate, and so does an empty string whenever any live row
            // exists.
            DataTable dt = (DataTable)gdCheckdiagnose.DataSource;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    if (dr["DIAGNOSE_RESULT"].ToString().Contains(content))
                    { return true; }
                }
            }
            return false;
        }

        /// <summary>
        /// 删除选择行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 删除主检建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DeleteSelectedRows only marks the rows as Deleted in the bound table. The save loop
            // skips them.
            if (gvAdviceCheck.RowCount > 0)
            {
                gvAdviceCheck.DeleteSelectedRows();
            }
        }
        /// <summary>
        /// 指定排对到
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 指定排对到ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 添加主检toolStripMenuItem4_Click(object sender, EventArgs e)
        {

            // The new row has to sit just below the focused row. AddNewRow appends at the end, so
            // when the focused row is not last, the new row is moved up once for each row that
            // followed the focused one.
            if (gvAdviceCheck.RowCount > 0)
            {
                if (gvAdviceCheck.RowCount > 1)
                {
                    int faceModel = gvAdviceCheck.FocusedRowHandle;//被选择行
                    if (gvAdviceCheck.RowCount > faceModel + 1)
                    {
                        // Example: 5 rows with handle 1 focused gives count = 5 - 2 = 3. The new
                        // row starts at handle 5 and three moves up bring it to handle 2, directly
                        // under the focused row. The count is taken before the row is added.
                        int count = gvAdviceCheck.RowCount - (faceModel + 1);
                        gvAdviceCheck.AddNewRow();
                        gdAdviceCheck.RefreshDataSource();
                        gvAdviceCheck.MoveLast();
                        for (int i = 0; i < count; i++)
                        {
                            上移ToolStripMenuItem_Click(null, null);
                        }
                    }
                    else
                    {
                        // The focused row is already last, so appending at the end puts the new
                        // row in the right place.
                        gvAdviceCheck.AddNewRow();
                        gdAdviceCheck.RefreshDataSource();
                        gvAdviceCheck.MoveLast();
                    }
                }
                else
                {
                    gvAdviceCheck.AddNewRow();
                    gdAdviceCheck.RefreshDataSource();
                    gvAdviceCheck.MoveLast();
                }
            }
            else
            {
                gvAdviceCheck.AddNewRow();
                gdAdviceCheck.RefreshDataSource();
                gvAdviceCheck.MoveLast();
            }
        }

        /// <summary>
        /// 添加所有建议
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btnAddM_Advice_Click(object sender, EventArgs e)
        {
            try
            {
                Common.Tools tool = new Common.Tools();
                // Every network check in this file follows this pattern. The tool's connectivity
                // result only counts when Get_TiJCheckisConnected returns true; otherwise the
                // operation goes ahead as if connected.
                bool isConnected = tool.IsConnected();
                if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isConnected = true;
                }

                if (isConnected)
                {
                    // Stores the current department, result and advice text as a new template
                    // through zjbf, using wkid in two argument positions. The template list is
                    // then reloaded from zjbf.
                    zjbf.Ins_zj_m_advice(1, wkid, 1, StaticTool.ToInt(lueKSName.EditValue), txtCheckResult.Text, txtAdvice.Text, "", "1", ref errStr, wkid);
                    gdAdivce.DataSource = zjbf.GetAllM_Advice();
                    // Positions the reloaded template grid on a row whose FAMILIAR_CHECK_RESULT
                    // matches the result text, using GridClass's AllPart mode.
                    GridClass.QuickPostion(gvAdivce, "FAMILIAR_CHECK_RESULT", txtCheckResult.Text, GridClass.Postion.AllPart);
                    // The same text is also written into the focused advice row, so the current
                    // person's row matches the template just created.
                    if (gvAdviceCheck.RowCount > 0)
                    {
                        gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"] = txtCheckResult.Text.Trim();
                        gvAdviceCheck.GetFocusedDataRow()["ADVICE"] = txtAdvice.Text.Trim();
                    }
                    MessageBox.Show("生成成功！", "系统提示！");
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Resets every grid, text box, the image, the tree and both titles after a save, so the
        /// next person starts from an empty screen.
        /// </summary>
        private void Clear()
        {
            gdAdviceCheck.DataSource = null;
            dgChangGui.DataSource = null;
            gdCheckOtherKS.DataSource = null;
            dgCheckLst.DataSource = null;
            txtCheckResult.Text = "";
            txtAdvice.Text = "";
            pictureEdit1.Image = null;
            gdCheckAdviceLst.DataSource = null;
            gdSummaryLst.DataSource = null;
            gdCheckdiagnose.DataSource = null;
            this.treeView1.Nodes.Clear();
            this.groupControl1.Text = "各科室异常结果--体检状态： ";
            this.frmian.Text = "安泰健康管理系统";
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // check_id is filled by Ins_zj_main_check and then used as the parent id for every
            // detail and diagnosis row inserted below.
            string reg_id = "";
            string check_id = "";
            // Counts live advice rows that have a department and a result but no advice text. Any
            // such row makes the save ask for confirmation first.
            int af = 0;//为增加控制

            #region 数据访问修改
            DataTable source = (System.Data.DataTable)this.gdAdviceCheck.DataSource;
            // A null or empty advice table skips the confirmation and goes straight to the save
            // attempt.
            if ((source != null) && (source.Rows.Count > 0))
            {
                foreach (DataRow row in source.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        System.Console.WriteLine(((row["KSNAMEID"].ToString().Trim() + ":") + row["CHECK_RESULT"].ToString().Trim()) + ":" + row["ADVICE"].ToString().Trim());
                        if ((row["KSNAMEID"].ToString().Trim() != "") && (row["CHECK_RESULT"].ToString().Trim() != "") && (row["ADVICE"].ToString().Trim() == ""))
                        {
                            ++af;
                        }
                    }
                }
                // Answering No cancels the whole save, and nothing is written.
                if ((af > 0) && (MessageBox.Show("有未添加的建议，您确定要保存吗？", "", MessageBoxButtons.YesNo) == DialogResult.No))
                {
                    return;
                }
            }
            try
            {
                // With no person loaded, regid is 0 or -1 and the handler ends without a message.
                if (regid > 0)
                {
                    Common.Tools tool = new Common.Tools();
                    bool isConnected = tool.IsConnected();
                    if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        isConnected = true;
                    }

                    if (isConnected)
                    {
                        // The person's existing detail rows are deleted before the main record and
                        // details are inserted again. Each save therefore replaces the earlier
                        // detail set instead of adding to it.
                        zjbf.Del_zj_mc_detailbyreg_id(regid, ref errStr, wkid);
                        zjbf.Ins_zj_main_check(-1, ref reg_id, ref check_id, regid, 1, "", ref errStr, wkid);
                        //保存主检小结建议
                        if (source.Rows.Count > 0)
                        {
                            foreach (DataRow dr in source.Rows)
                            {
                                if (dr.RowState != DataRowState.Deleted)
                                {
                                    // Only rows with both a department id and a result are saved.
                                    // Rows without advice still pass here, so the earlier
                                    // confirmation is the only guard against saving them.
                                    if (dr["KSNAMEID"].ToString() != "" && dr["CHECK_RESULT"].ToString() != "")
                                    {
                                        zjbf.Ins_zj_mc_detail2(dr["ITEM_NAMES"].ToString(), StaticTool.ToInt(check_id), 1,
                                            StaticTool.ToInt(dr["KSNAMEID"]), dr["CHECK_RESULT"].ToString(), dr["ADVICE"].ToString(), "", StaticTool.ToInt(check_id),
                                            ref errStr, wkid, dr["CLASS"].ToString());

                                    }
                                }
                            }
                        }
                        #region 保存诊断及复查
                        DataTable zhenDuan = (DataTable)gdCheckdiagnose.DataSource;
                        if (zhenDuan.Rows.Count > 0)
                        {
                            foreach (DataRow dr in zhenDuan.Rows)
                            {
                                if (dr.RowState != DataRowState.Deleted)
                                {
                                    // A true flag saves as 1, and an empty day count saves as 0
                                    // days.
                                    int isRecheck = 0;
                                    int isDay = 0;
                                    // The value is cast directly to bool, so this step expects the
                                    // ISRECHECK column to hold a boolean.
                                    if ((bool)dr["ISRECHECK"])
                                    { isRecheck = 1; }
                                    if (dr["COUNTERCHECK_DAYS"].ToString() != "")
                                    {
                                        isDay = StaticTool.ToInt(dr["COUNTERCHECK_DAYS"]);
                                    }
                                    zjbf.Ins_zj_mc_diagnose(StaticTool.ToInt(check_id), "", dr["DIAGNOSE_RESULT"].ToString(), isRecheck, isDay, dr["DIRECTION_MEDICINE"].ToString(), ref errStr, wkid, dr["COUNTERCHECK_CONTENT"].ToString());

                                }
                            }
                        }
                        #endregion
                        // The message, Clear and the reset of regid run only after every insert
                        // call has returned without an exception. An exception shows its message
                        // and leaves the form and regid as they were.
                        MessageBox.Show("保存成功！");
                        this.Clear();
                        regid = -1;
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            #endregion
        }
        /// <summary>
        /// 合并行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 合并主检建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Collects the selected advice rows and hands them to FrmInOneAdv as one combined
            // entry. The dialog's AddAdvice event then calls frmInOneAdv_AddAdvice, which replaces
            // the selection with the merged row.
            if (gvAdviceCheck.RowCount > 0)
            {
                string str2 = "";
                string str3 = "";
                ArrayList list = new ArrayList();
                int[] selectedRows = this.gvAdviceCheck.GetSelectedRows();
                // Only the structure and contents returned for id 0 are used here. The selected
                // rows are imported into this table so they can be de-duplicated by item and
                // department.
                DataTable table = zjbf.GetAdviceByReg_id(0);
                // Holds one row per distinct ITEM_NAMES value. Its id column is the position in
                // the selection, so ids can skip; for example, if selections 0 and 1 share a name,
                // the ids are "0" and "2".
                DataTable table2 = new DataTable();
                table2.Columns.Add("ITEM_NAMES", typeof(string));
                table2.Columns.Add("id", typeof(string));
                string str4 = "";
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    DataRow row = table2.NewRow();
                    DataRow row2 = this.gvAdviceCheck.GetDataRow(selectedRows[i]);
                    // Results are joined with single spaces, and advice texts are joined with no
                    // separator. The choice of separator depends on whether any advice has been
                    // collected yet, not on whether this is the first row, so an empty first
                    // advice also drops the space before the second result.
                    if (str2 == "")
                    {
                        str3 = str3 + row2["CHECK_RESULT"].ToString();
                        str2 = str2 + row2["ADVICE"].ToString();
                    }
                    else
                    {
                        str3 = str3 + " " + row2["CHECK_RESULT"].ToString();
                        str2 = str2 + row2["ADVICE"].ToString();
                    }
                    row["ITEM_NAMES"] = row2["ITEM_NAMES"].ToString();
                    row["id"] = i.ToString();
                    table.ImportRow(row2);
                    if (!list.Contains(row2["ITEM_NAMES"].ToString()))
                    {
                        list.Add(row2["ITEM_NAMES"].ToString());
                        table2.Rows.Add(row);
                    }
                    // Non-empty ITEM_NAMES values are appended with "、" after each one, duplicates
                    // included. The string is then passed through cutTail.
                    if (!row2["ITEM_NAMES"].ToString().Equals(""))
                    {
                        str4 = str4 + row2["ITEM_NAMES"].ToString() + "、";
                    }
                }
                str4 = new Common.Tools().cutTail(str4);
                // Keeps one imported row per ITEM_NAME and KSNAMEID pair. These distinct item
                // names become the prefix of the merged result, for example "血压 心率 ：" followed by
                // the joined results.
                table = Common.DataTableDistinct.SelectDistinct(table, new string[] { "ITEM_NAME", "KSNAMEID" });//连续性去重复e
                if (selectedRows.Length != 0)
                {
                    this.firstRowHandle = selectedRows[0];
                }
                // When no selected rows were imported, the table stays empty and the dialog is
                // never shown.
                if (table.Rows.Count > 0)
                {
                    string _ii = "";
                    for (int j = 0; j < table.Rows.Count; j++)
                    {
                        _ii = _ii + table.Rows[j]["ITEM_NAME"].ToString() + " ";
                    }

                    str3 = _ii + "：" + str3;
                    FrmInOneAdv fm = new FrmInOneAdv(table, str3, str2, table2, str4);
                    fm.AddAdvice += new FrmInOneAdv.AddAdv(frmInOneAdv_AddAdvice);
                    fm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 合并完成复制合并条和主检建议
        /// </summary>
        /// <param name="comID"></param>
        /// <param name="comName"></param>
        /// <param name="checkResult"></param>
        /// <param name="checkAdvice"></param>
        private void frmInOneAdv_AddAdvice(string comID, string comName, string checkResult, string checkAdvice, string itemnams)
        {
            // Works out how many rows must follow the merged row. Unselected handles above
            // zjjyreghtketrowindxid are counted, and the new row is moved up that many times.
            int realier = 0;
            int gvowcCount = gvAdviceCheck.RowCount;
            ArrayList sRats = new ArrayList();
            for (int i = 0; i < gvowcCount; i++)
            {
                sRats.Add(i.ToString());
            }
            //selectedRows为选择行索引数组
            int[] selectedRows = this.gvAdviceCheck.GetSelectedRows();
            for (int i = 0; i < selectedRows.Length; i++)
            {
                sRats.Remove(selectedRows[i].ToString());
            }
            // Example: 6 rows, selected handles 1 and 2, and zjjyreghtketrowindxid equal to 2.
            // Unselected handles are 0, 3, 4 and 5, of which three are above 2, so realier is 3.
            for (int i = sRats.Count - 1; i >= 0; i--)
            {
                if (StaticTool.ToInt(sRats[i]) > zjjyreghtketrowindxid)
                {
                    realier++;
                }
            }
            int count = 0;

            // A value of -1 means no moves, so the merged row stays at the end of the grid.
            if (zjjyreghtketrowindxid == -1)
            {
                count = 0;
            }
            else
            {
                if (realier == 0)
                {
                    count = 0;
                }
                else
                {
                    count = realier;
                }
            }
            DataTable dt = (DataTable)gdAdviceCheck.DataSource;
            DataRow row = dt.NewRow();
            // An empty comID leaves KSNAMEID as DBNull. The save loop then skips that row because
            // of its empty department.
            if (comID != "")
            {
                row["KSNAMEID"] = Convert.ToInt32(comID);
            }
            row["ITEM_NAMES"] = itemnams;
            row["ITEM_NAME"] = comName;
            row["CHECK_RESULT"] = checkResult;
            row["ADVICE"] = checkAdvice;
            // The merged row is added and accepted before the selected rows are deleted.
            // Continuing the example, the grid shows rows 0, 3, 4, 5 and the new row; three moves
            // up place it at handle 1, where the selection began.
            dt.Rows.Add(row);
            dt.AcceptChanges();
            gvAdviceCheck.DeleteSelectedRows();
            gdAdviceCheck.RefreshDataSource();
            gdAdviceCheck.DataSource = dt;

            gvAdviceCheck.MoveLast();
            #region 代码控制
            if (dt.Rows.Count > 1)
            {
                for (int i = 0; i < count; i++)
                {
                    上移ToolStripMenuItem_Click(null, null);
                }
            }
            #endregion
        }

        /// <summary>
        /// 重做主检
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 重做主检ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The state is read before the permission check, so a server call is made even when
            // the user lacks permission.
            string state = new CheckUpBF.Tj_ClientCheckBF().GetZJState(regid).Trim();
            // Permission comes from button visibility. Either button allows a redo, but a person
            // whose state is "主检完" also needs btnSave to be visible.
            if (!simpleButton5.Visible && !btnSave.Visible)
            { MessageBox.Show("您没有权限重做主检！", "系统提示！"); }
            else if (state == "未主检")
            {
                MessageBox.Show("该用户还没有主检！", "系统提示！");
            }
            else
            {
                if (state == "主检完")
                {
                    if (!btnSave.Visible)
                    {
                        MessageBox.Show("该用户已主检完，您没有权限重做主检！", "系统提示！");
                        return;
                    }
                }
                Common.Tools tool = new Common.Tools();
                bool isConnected = tool.IsConnected();
                if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isConnected = true;
                }

                if (isConnected)
                {
                    // Deletes the person's main-check data through zjbf before the check is
                    // restarted. A failure later in this handler therefore leaves that data
                    // already removed.
                    zjbf.Delete_zj_kh_all(regid, ref errStr, wkid);
                    string customerNo = txtBarcodeInfo.Text.Trim();
                    // When this parameter is on, the entered number is replaced by the barcode
                    // from the first matching registration row. When no row matches, the handler
                    // stops after the deletion.
                    if (new CheckUpBF.Query_sys_para_lstBF().TiJLR_IsPayAddItemsCanCheck())
                    {
                        DataTable tb = new QianTaiBF().GetBarCodeDataByCcode(customerNo);
                        if (tb.Rows.Count > 0)
                        {
                            customerNo = tb.Rows[0]["barcode"].ToString();
                            bar = customerNo;
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }
                    StarCheck(customerNo);
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }
        /// <summary>
        /// Moves the focused advice row up by swapping every cell value with the row above it.
        /// Focus ends on the moved row, so repeated calls keep walking the same row upward.
        /// </summary>
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gvAdviceCheck.RowCount > 0)
            {
                int index = gvAdviceCheck.FocusedRowHandle;
                // Handle 0 is already at the top, so nothing is swapped.
                if (index != 0)
                {
                    ArrayList list = new ArrayList();
                    ArrayList list2 = new ArrayList();

                    DataTable table = (DataTable)gdAdviceCheck.DataSource;
                    DataRow row = gvAdviceCheck.GetFocusedDataRow();
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        // Values are captured as trimmed strings. Non-string columns depend on
                        // conversion back from text when they are written.
                        list2.Add(row[i].ToString().Trim());
                    }


                    gvAdviceCheck.MovePrev();
                    DataRow row2 = gvAdviceCheck.GetFocusedDataRow();
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        list.Add(row2[i].ToString().Trim());
                    }
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        try
                        {
                            // A value that cannot be assigned back, such as an empty string into a
                            // numeric column, becomes DBNull. A DBNull cell therefore moves across
                            // as DBNull.
                            gvAdviceCheck.GetFocusedDataRow()[i] = list2[i].ToString();
                        }
                        catch
                        {
                            gvAdviceCheck.GetFocusedDataRow()[i] = System.DBNull.Value;
                        }
                    }
                    gvAdviceCheck.MoveNext();
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        try
                        {
                            gvAdviceCheck.GetFocusedDataRow()[i] = list[i].ToString();
                        }
                        catch
                        {
                            gvAdviceCheck.GetFocusedDataRow()[i] = System.DBNull.Value;
                        }
                    }
                    // Example: focused on handle 3, the values of handles 2 and 3 are swapped, and
                    // focus returns to handle 2.
                    gvAdviceCheck.MovePrev();

                }
            }
        }
        /// <summary>
        /// Mirror of the move-up handler: swaps the focused row's values with the row below it and
        /// leaves focus on the moved row. The last row is left alone.
        /// </summary>
        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (gvAdviceCheck.RowCount > 0)
            {
                int index = gvAdviceCheck.FocusedRowHandle;
                if (index != gvAdviceCheck.RowCount - 1)
                {
                    ArrayList list = new ArrayList();
                    ArrayList list2 = new ArrayList();

                    DataTable table = (DataTable)gdAdviceCheck.DataSource;
                    DataRow row = gvAdviceCheck.GetFocusedDataRow();
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        list2.Add(row[i].ToString().Trim());
                    }


                    gvAdviceCheck.MoveNext();
                    DataRow row2 = gvAdviceCheck.GetFocusedDataRow();
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        list.Add(row2[i].ToString().Trim());
                    }

                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        try
                        {
                            gvAdviceCheck.GetFocusedDataRow()[i] = list2[i].ToString();
                        }
                        catch
                        {
                            gvAdviceCheck.GetFocusedDataRow()[i] = System.DBNull.Value;
                        }
                    }
                    gvAdviceCheck.MovePrev();

                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        try
                        {
                            gvAdviceCheck.GetFocusedDataRow()[i] = list[i].ToString();
                        }
                        catch
                        {
                            gvAdviceCheck.GetFocusedDataRow()[i] = System.DBNull.Value;
                        }
                    }
                    gvAdviceCheck.MoveNext();
                }
            }
        }

        private void txtPym_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A single click loads the template's department and advice into the editor fields. A
        /// double-click instead copies the template into the advice grid.
        /// </summary>
        private void gvAdivce_Click(object sender, EventArgs e)
        {
            if (gvAdivce.RowCount > 0)
            {
                lueKSName.EditValue = gvAdivce.GetFocusedDataRow()["KSNAMEID"];
                txtAdvice.Text = gvAdivce.GetFocusedDataRow()["ADVICE"].ToString();
            }
        }

        /// <summary>
        /// 编辑复检数据的主诊断
        /// </summary>
        private void 编辑复检ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no focused diagnosis row, the editor is not opened.
            DataRow dr = gvCheckdiagnose.GetFocusedDataRow();
            if (dr == null)
            { return; }
            // FrmEditDiagnose opens with the row's current day count, recheck content and
            // guidance. Its EvenEditCheck event calls frmeditDiag_EvenEditCheck with the edited
            // values.
            FrmEditDiagnose frm = new FrmEditDiagnose(dr["COUNTERCHECK_DAYS"].ToString(),
                dr["COUNTERCHECK_CONTENT"].ToString(), dr["DIRECTION_MEDICINE"].ToString());
            frm.EvenEditCheck += new FrmEditDiagnose.editReCheck(frmeditDiag_EvenEditCheck);
            frm.ShowDialog();
        }

        /// <summary>
        /// Writes the edited values into the focused diagnosis row. A blank or unconvertible day
        /// count is stored as DBNull, while the content and guidance texts are always written.
        /// </summary>
        private void frmeditDiag_EvenEditCheck(string day, string reCheckResult, string zhidao)
        {
            if (day.Trim() == "")
            {
                gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_DAYS"] = System.DBNull.Value;
                gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_CONTENT"] = reCheckResult;
                gvCheckdiagnose.GetFocusedDataRow()["DIRECTION_MEDICINE"] = zhidao;
                gdCheckdiagnose.RefreshDataSource();
            }
            else
            {
                try
                {
                    // StaticTool.ToDecimal is given the raw text. If it throws, the catch below
                    // still saves the other two fields, with DBNull for the days.
                    gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_DAYS"] = StaticTool.ToDecimal(day);
                    gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_CONTENT"] = reCheckResult;
                    gvCheckdiagnose.GetFocusedDataRow()["DIRECTION_MEDICINE"] = zhidao;
                    gdCheckdiagnose.RefreshDataSource();
                }
                catch (Exception)
                {
                    gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_DAYS"] = System.DBNull.Value;
                    gvCheckdiagnose.GetFocusedDataRow()["COUNTERCHECK_CONTENT"] = reCheckResult;
                    gvCheckdiagnose.GetFocusedDataRow()["DIRECTION_MEDICINE"] = zhidao;
                    gdCheckdiagnose.RefreshDataSource();
                }

            }
        }

        /// <summary>
        /// Reloads the template advice grid for the chosen department. It only runs while the
        /// lookup's own data source has rows and the connectivity check passes.
        /// </summary>
        private void lueKSName_EditValueChanged(object sender, EventArgs e)
        {
            Common.Tools tool = new Common.Tools();
            bool isConnected = tool.IsConnected();
            if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isConnected = true;
            }

            if (isConnected)
            {
                DataTable tab = (DataTable)lueKSName.Properties.DataSource;
                if (tab.Rows.Count > 0)
                {
                    gdAdivce.DataSource = zjbf.GetM_AdviceByKsNameId(StaticTool.ToInt(lueKSName.EditValue));
                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        /// <summary>
        /// 刷新待主检列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Reloads the list of people waiting for a main check, then hides its "客户编号" column in
            // gridView7.
            dgNoCheckMain.DataSource = zjbf.GetWillCheckMain();
            CommonAccess.GridClass.SetCellVisible(gridView7, "客户编号", false);
        }
    }

}
