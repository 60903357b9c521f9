/*
 * Edits, merges and saves the main-check advice and diagnosis lists on this form. Template rows
 * from gvAdivce and gvZhenDuan are copied into the advice grid (gvAdviceCheck over gdAdviceCheck)
 * and the diagnosis grid (gdCheckdiagnose), whose data sources are DataTables. Menu handlers add,
 * delete, reorder and merge advice rows; adding and merging reuse the move-up handler to walk a
 * new last row into place. barButtonItem2 writes both tables through zjbf, but only while regid >
 * 0, and then sets regid to -1. Network-dependent actions check Tools.IsConnected, but treat the
 * network as up when Get_TiJCheckisConnected returns false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Management;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CommonAccess;
using CheckUpBE;
using CheckUpBF;
using IVideo;
using Common;
using TJGLCtrlLib; 


namespace CheckUpManager5
{
    /// <summary>
    /// 主检窗体
    /// </summary>
    public partial class FrmCMCheckMainWeb : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A right-click on gridControl2 switches xtraTabControl1 back to its first page, and any
        /// exception from the switch is swallowed.
        /// </summary>
        private void gridControl2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                try
                {
                   xtraTabControl1.SelectedTabPageIndex =0;
                }
                catch
                {
                }
            }

        }

        /// <summary>
        /// Applies the same right-click behaviour as gridControl2_MouseDown to the picture box.
        /// </summary>
        private void pictureEdit1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 改变当前建议的科别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModdlyChMain_Click(object sender, EventArgs e)
        {

            // The guard stops GetFocusedDataRow from being used on an empty advice grid. With rows
            // present, the edit boxes and the department lookup overwrite the focused row's
            // result, advice, department id and department name.
            if (gvAdviceCheck.RowCount > 0)
            {
                gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"] = this.txtCheckResult.Text.Trim();
                gvAdviceCheck.GetFocusedDataRow()["ADVICE"] = this.txtAdvice.Text.Trim();
                // lueKSName must have a value here, because a null EditValue makes ToString throw.
                gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"] = (this.lueKSName.EditValue).ToString();
                gvAdviceCheck.GetFocusedDataRow()["ITEM_NAME"] = this.lueKSName.Text.Trim();
            }

           
        }

        /// <summary>
        /// 双击建议模板后将其建议和科室添加至当前主检建议
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvAdivce_DoubleClick(object sender, EventArgs e)
        {

            // Copies the focused template's advice, name and department id into the focused advice
            // row, then looks up KSCODE from that id.
            if (gvAdviceCheck.RowCount > 0)
            {
                gvAdviceCheck.GetFocusedDataRow()["ADVICE"] = gvAdivce.GetFocusedDataRow()["ADVICE"].ToString().Trim();
                gvAdviceCheck.GetFocusedDataRow()["ITEM_NAME"] = gvAdivce.GetFocusedDataRow()["ITEM_NAME"].ToString().Trim();
                gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"] = gvAdivce.GetFocusedDataRow()["KSNAMEID"];
                // The name kept in the row is the lookup's current text, which replaces the
                // template ITEM_NAME written two lines above.
                gvAdviceCheck.GetFocusedDataRow()["ITEM_NAME"] = this.lueKSName.Text.Trim();
                string KSNAMEID = gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"].ToString().Trim();
                // An empty department id stops the method before the KSCODE lookup, but the advice
                // and name copied above stay in the row.
                if (KSNAMEID == string.Empty)
                {
                    MessageBox.Show("未获取到选中科室的信息，请联系管理员！");
                    return;
                }
                // Convert.ToInt32 needs KSNAMEID to be numeric text.
                gvAdviceCheck.GetFocusedDataRow()["KSCODE"] = new WebBF().GetKsXmCodeById(Convert.ToInt32(KSNAMEID));
            }
        }

        /// <summary>
        /// 删除诊断结果操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvCheckdiagnose_DoubleClick(object sender, EventArgs e)
        {
            // A double-click removes the focused diagnosis row at once, with no confirmation.
            gvCheckdiagnose.DeleteRow(gvCheckdiagnose.FocusedRowHandle);//删除获取焦点的行
        }

        /// <summary>
        /// 双击诊断，把该诊断添加到"主检结果描述"中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <INPUT>
        /// sender:事件来源
        /// e:控件中的内容
        /// </INPUT>
        private void gvZhenDuan_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // A diagnosis is added only when CheckZhenDuan finds no live row that already
                // contains its text.
                if (!CheckZhenDuan(gvZhenDuan.GetFocusedDataRow()["DIAGNOSE_RESULT"].ToString()))
                {
                    DataTable dt = (DataTable)gdCheckdiagnose.DataSource;
                    DataRow dr = dt.NewRow();
                    dr["DIAGNOSE_RESULT"] = gvZhenDuan.GetFocusedDataRow()["DIAGNOSE_RESULT"];
                    dr["DIRECTION_MEDICINE"] = gvZhenDuan.GetFocusedDataRow()["DIRECTION_MEDICINE"];
                    // ISRECHECK is set to the string "True" only when the source value prints as
                    // "True"; every other value, including DBNull, becomes "False".
                    dr["ISRECHECK"] = gvZhenDuan.GetFocusedDataRow()["ISRECHECK"].ToString() == true.ToString() ? true.ToString() : false.ToString();
                    dr["COUNTERCHECK_DAYS"] = gvZhenDuan.GetFocusedDataRow()["COUNTERCHECK_DAYS"];
                    dr["COUNTERCHECK_CONTENT"] = gvZhenDuan.GetFocusedDataRow()["COUNTERCHECK_CONTENT"];
                    dt.Rows.Add(dr);
                    // AcceptChanges marks the new row Unchanged and also removes from the table
                    // any rows still in the Deleted state.
                    dt.AcceptChanges();
                    gvCheckdiagnose.UpdateCurrentRow();
                    gdCheckdiagnose.RefreshDataSource();
                }
            }
            catch(Exception)
            {

            }
        }

        /// <summary>
        /// 检查已经存在的诊断项目，如果已经存在就返回true
        /// </summary>
        /// <param name="content">检查的诊断项目</param>
        private bool CheckZhenDuan(string content)
        {
            // The grid's DataSource must be a DataTable. Rows already marked Deleted are skipped.
            DataTable dt = (DataTable)gdCheckdiagnose.DataSource;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    // This is a substring test. For example, if an existing row reads
                    // "hypertension stage 2", then "hypertension" counts as present. An empty
                    // content matches any live row.
                    if (dr["DIAGNOSE_RESULT"].ToString().Contains(content))
                    {
                        return true;
                    }
                }

            }
            return false;
        }

        /// <summary>
        /// 删除当前的建议“删除主检建议”
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 删除主检建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gvAdviceCheck.RowCount > 0)
            {
                    // Removes every selected row, not only the focused one.
                    gvAdviceCheck.DeleteSelectedRows();
            }
        }

        private void 指定排对到ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 添加主检工具条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 添加主检toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Inserts a blank advice row just below the focused row. When the focused row is the
            // last one, or the grid has at most one row, the new row simply stays at the end.
            if (gvAdviceCheck.RowCount > 0)
            {
                if (gvAdviceCheck.RowCount > 1)
                {
                    int faid = gvAdviceCheck.FocusedRowHandle;
                    // Example with 5 rows and focus on handle 1: result = 5 - 2 = 3. The new row
                    // appears at handle 5 and three moves up bring it to handle 2, directly below
                    // the focused row.
                    if (gvAdviceCheck.RowCount > faid + 1)
                    {
                        //当前行的下面
                        int result = gvAdviceCheck.RowCount - (faid + 1);

                        gvAdviceCheck.AddNewRow();
                        gdAdviceCheck.RefreshDataSource();
                        // The move-up handler works on the focused row, so the focus must be on
                        // the new last row before the loop starts.
                        gvAdviceCheck.MoveLast();
                        for (int j = 0; j < result; j++)
                        {
                            上移ToolStripMenuItem_Click(null, null);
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
            else
            {
                gvAdviceCheck.AddNewRow();
                gdAdviceCheck.RefreshDataSource();
                gvAdviceCheck.MoveLast();
            }

        }

        /// <summary>
        /// 生成主检建议
        /// </summary>
        /// <param name="sender">触发事件的来源</param>
        /// <param name="e">事件所携带的参数类的对象</param>
        /// <INPUT>无</INPUT>
        /// <OUTPUT>无</OUTPUT>
        private void btnAddM_Advice_Click(object sender, EventArgs e)
        {
            try
            {
                // When the machine is flagged as not checking connectivity, booresult is forced to
                // true and the IsConnected result is ignored.
                Tools objtools = new Tools();
                bool booresult = objtools.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    //本机器没有检测数据，设置网络通，以便快速执行下面程序
                    booresult = true;
                }
                if (booresult)
                {
                    // Passes the lookup's department id and the untrimmed result and advice text
                    // to zjbf.Ins_zj_m_advice. Any error text comes back through errStr, which is
                    // not checked here.
                    zjbf.Ins_zj_m_advice(1,
                        wkid,
                        1,
                        StaticTool.ToInt(lueKSName.EditValue),
                        txtCheckResult.Text,
                        txtAdvice.Text, "", "1", ref errStr, wkid);

                    // Reloads the template grid and then positions it on the row whose
                    // FAMILIAR_CHECK_RESULT matches the current result text.
                    gdAdivce.DataSource = zjbf.GetAllM_Advice() ;

                    //定位到上一次编辑的科目
                    GridClass.QuickPostion(gvAdivce, "FAMILIAR_CHECK_RESULT", txtCheckResult.Text, GridClass.Postion.Fisrt);
                    // The focused advice row is updated only when its CHECK_RESULT is not blank. A
                    // blank result shows a hint and returns without the success message, but the
                    // Ins_zj_m_advice call above has already run. With an empty advice grid, the
                    // code goes straight to the success message.
                    if (gvAdviceCheck.RowCount > 0)
                    {
                        if (gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"].ToString().Trim().Equals(""))
                        {
                            MessageBox.Show("请选择科室，然后双击上边的相关模板后，再修改建议！");
                            return;
                        }
                        gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"] = this.txtCheckResult.Text.Trim();
                        gvAdviceCheck.GetFocusedDataRow()["ADVICE"] = this.txtAdvice.Text.Trim();
                        gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"] = (this.lueKSName.EditValue).ToString();
                        gvAdviceCheck.GetFocusedDataRow()["ITEM_NAME"] = this.lueKSName.Text.Trim();
                    }
                    MessageBox.Show("生成成功！", "系统提示！");
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Resets every grid, image, text box and tree on the form and restores the window titles.
        /// Afterwards the grid DataSources are null, so handlers that cast them to DataTable get
        /// null until the form is loaded again.
        /// </summary>
        private void Clear()
        {   this.txtBarcodeInfo.Text = string.Empty;
            this.dgChangGui.DataSource = null;
            this.gdAdviceCheck.DataSource = null;
            this.gdCheckdiagnose.DataSource = null;
            this.gdCheckOtherKS.DataSource = null;
            this.grdxj.DataSource = null;
            this.dgCheckLst.DataSource = null;
            this.grdHistoryTJ2.DataSource = null;
            this.gdPhoto.DataSource = null;
            this.pictureEdit1.Image = null;
            this.grdHistoryPhoto.DataSource = null;
            this.gridControl1.DataSource = null;
            this.gdCheckAdviceLst.DataSource = null;
            this.gdSummaryLst.DataSource = null;
            this.txtCheckResult.Text = "";
            this.txtAdvice.Text = "";
            this.treeView1.Nodes.Clear();
            this.groupControl1.Text = "各科室异常结果--体检状态： ";
            frmian.Text = "示例健康管理系统";
            this.Text = "主检诊断网络端";
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)//2013年3月27日修改:加入主检诊断信息，查询优化
        {
            string mainCheckId = string.Empty;
            string mainCheckNo = string.Empty;
            int jianyitssl=0;
            // Counts the live advice rows that have a department and a result but no advice. For
            // example, three live rows with one blank ADVICE give jianyitssl = 1, which triggers
            // the Yes/No prompt; answering No cancels the save.
            DataTable dt = (DataTable)gdAdviceCheck.DataSource;
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        Console.WriteLine(row["KSNAMEID"].ToString().Trim()+":"+row["CHECK_RESULT"].ToString().Trim()+":"+row["ADVICE"].ToString().Trim());
                        if (row["KSNAMEID"].ToString().Trim() != "" && row["CHECK_RESULT"].ToString().Trim() != "" && row["ADVICE"].ToString().Trim() == "")
                        {
                            jianyitssl = jianyitssl + 1;
                        }
                    }
                }

                if (jianyitssl > 0 && MessageBox.Show("有未添加的建议，您确定要保存吗？", "", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
          
            try
            {
                // With regid at 0 or below, such as after a completed save, the handler does
                // nothing and shows no message.
                if (regid > 0)
                {
                    Tools objtools = new Tools();
                    bool booresult = objtools.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        //本机器没有检测数据，设置网络通，以便快速执行下面程序
                        booresult = true;
                    }
                    if (booresult)
                    {
                        // Calls Del_zj_mc_detailbyreg_id for regid first. Ins_zj_main_check then
                        // fills mainCheckId and mainCheckNo by ref, and every detail and diagnosis
                        // insert below passes those values on.
                        zjbf.Del_zj_mc_detailbyreg_id(regid, ref errStr, wkid);
                        zjbf.Ins_zj_main_check(-1, ref mainCheckId, ref mainCheckNo, regid, 1, "", ref errStr, wkid);

                        //保存主检建议
                        if (dt.Rows.Count > 0)
                        {
                            // When gdAdviceCheck has no DataTable, dt is null here, and the
                            // resulting exception is shown by the catch at the end.
                            foreach (DataRow row in dt.Rows)
                            {
                                if (row.RowState != DataRowState.Deleted)
                                {
                                    // A row needs a department id and a result to be saved, but
                                    // its advice may be blank because the user already confirmed
                                    // that above. The ITEM_NAMES and CLASS columns must exist in
                                    // the table.
                                    if (row["KSNAMEID"].ToString() != "" && row["CHECK_RESULT"].ToString() != "")
                                    {
                                        zjbf.Ins_zj_mc_detail2(row["ITEM_NAMES"].ToString(), StaticTool.ToInt(mainCheckId), 1, StaticTool.ToInt(row["KSNAMEID"]), row["CHECK_RESULT"].ToString(), row["ADVICE"].ToString(), "", StaticTool.ToInt(mainCheckNo), ref errStr, wkid, row["CLASS"].ToString());
                                    }
                                }
                            }
                        }

                        //保存诊断结果
                        DataTable dtDiagnose = (DataTable)gdCheckdiagnose.DataSource;
                        if (dtDiagnose != null && dtDiagnose.Rows.Count > 0)
                        {
                            foreach (DataRow row in dtDiagnose.Rows)
                            {
                                if (row.RowState != DataRowState.Deleted)
                                {
                                    int isRecheck = 0;
                                    int recheckDays = 0;
                                    // ISRECHECK must hold a bool here, and it is mapped to 1 or 0.
                                    // Blank COUNTERCHECK_DAYS leaves recheckDays at 0.
                                    if ((bool)row["ISRECHECK"])
                                    {
                                        isRecheck = 1;
                                    }
                                    if (row["COUNTERCHECK_DAYS"].ToString() != "")
                                    {
                                        recheckDays = StaticTool.ToInt(row["COUNTERCHECK_DAYS"]);
                                    }
                                    zjbf.Ins_zj_mc_diagnose(StaticTool.ToInt(mainCheckId), "", row["DIAGNOSE_RESULT"].ToString(), isRecheck, recheckDays, row["DIRECTION_MEDICINE"].ToString(), ref errStr, wkid, row["COUNTERCHECK_CONTENT"].ToString());
                                }
                            }
                        }

                        MessageBox.Show("保存成功！");
                        // Clearing the form and setting regid to -1 block a second save until the
                        // next registration is loaded.
                        Clear();//清空控件
                        regid = -1;//表示主检信息已经清除，等待下次装载
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// 合并选中的主检建议
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 合并主检建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Joins the selected rows' results into cc and their advice into bb, copies the rows
            // into dt and collects their ITEM_NAMES, then opens FrmInOneAdv so the merged advice
            // can be edited.
            if (gvAdviceCheck.RowCount > 0)
            {
                string bb = "";
                string cc = "";
                ArrayList al = new ArrayList();
               
                int[] selectRows = gvAdviceCheck.GetSelectedRows();
                // The table returned for id 0 serves as the container that receives copies of the
                // selected rows through ImportRow.
                DataTable dt = zjbf.GetAdviceByReg_id(0);
                DataTable dtm = new DataTable();
                dtm.Columns.Add("ITEM_NAMES", typeof(string));
                dtm.Columns.Add("id", typeof(string));
                string acc = "";

                for (int i = 0; i < selectRows.Length; i++)
                {
                    DataRow dr = dtm.NewRow();
                    DataRow row = gvAdviceCheck.GetDataRow(selectRows[i]);
                    // The branch depends on bb (advice), not on cc. Example: results "A" and "B"
                    // with advice "x" and "y" give cc = "A," then "A, B,", with a space before
                    // later results. If the first row's advice is blank, bb stays empty, so the
                    // next row also takes the first branch and gets no space.
                    if (bb == "")
                    {
                        cc = cc + (row["CHECK_RESULT"].ToString().Trim().Equals("") ? row["CHECK_RESULT"].ToString().Trim() : row["CHECK_RESULT"].ToString().Trim() + ",");
                        bb = bb + (row["ADVICE"].ToString().Trim().Equals("") ? row["ADVICE"].ToString().Trim() : row["ADVICE"].ToString().Trim() + ",");
                    }
                    else
                    {
                        cc = cc + ' ' + (row["CHECK_RESULT"].ToString().Trim().Equals("") ? row["CHECK_RESULT"].ToString() : row["CHECK_RESULT"].ToString() + ",");
                        bb = bb + (row["ADVICE"].ToString().Trim().Equals("") ? row["ADVICE"].ToString().Trim() : row["ADVICE"].ToString().Trim() + ",");
                    }
                  dr["ITEM_NAMES"] = row["ITEM_NAMES"].ToString();
                  dr["id"] = i.ToString();
                    dt.ImportRow(row);
                    
                    // dtm receives one row for each distinct ITEM_NAMES value, and its id is the
                    // row's position in the selection.
                    if (!al.Contains(row["ITEM_NAMES"].ToString()))
                    {
                        al.Add(row["ITEM_NAMES"].ToString());
                        dtm.Rows.Add(dr);
                    }
                    // acc joins every non-empty ITEM_NAMES with "、", and repeated names are kept.
                    if (!row["ITEM_NAMES"].ToString().Equals(""))
                    {
                        acc = acc + row["ITEM_NAMES"].ToString() + "、";
                    }
                }
                cc = new Tools().cutTail(cc);
                bb = new Tools().cutTail(bb);
                acc = new Tools().cutTail(acc);
                //在同一个科目中，不能出现同名的检查结果，否则，将可能导致合并结果时能导致不完整。

                dt = Common.DataTableDistinct.SelectDistinct(dt, new string[] { "ITEM_NAME", "KSNAMEID" });
                 FrmInOneAdv frmInOneAdv;

                // firstRowHandle records the first selected handle when there is a selection.
                if (selectRows.Length != 0)
                    firstRowHandle = selectRows[0];
                // The dialog opens only when at least one distinct ITEM_NAME/KSNAMEID pair remains
                // after SelectDistinct.
                if (dt.Rows.Count > 0)
                {
                  
                    string docnames = "";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        docnames = docnames + dt.Rows[i]["ITEM_NAME"].ToString() + " ";
                    }
                    
                    // Prefixes the joined result with the department names. Example: departments
                    // "Eye" and "ENT" give "Eye ENT ：" followed by the results.
                    cc = docnames + "：" + cc;
                    //完成合并功能
                    frmInOneAdv = new FrmInOneAdv(dt, cc, bb, dtm, acc);
                    //自定义事件
                    frmInOneAdv.AddAdvice += new FrmInOneAdv.AddAdv(frmInOneAdv_AddAdvice);
                    // The dialog is modal, and frmInOneAdv_AddAdvice runs when it raises
                    // AddAdvice.
                    frmInOneAdv.ShowDialog();
                }

            }
        }

        /// <summary>
        /// Replaces the selected advice rows with a single merged row. The merged row is placed
        /// according to how many unselected rows lie after zjjyreghtketrowindxid.
        /// </summary>
        private void frmInOneAdv_AddAdvice(string comID, string comName, string checkResult, string checkAdvice, string itemnams)
        {
            int lg = gvAdviceCheck.RowCount;
            ArrayList list = new ArrayList();
            for (int i = 0; i < lg; i++)
            {
                
                list.Add(i.ToString());
            }

            int[] selectRows = gvAdviceCheck.GetSelectedRows();

            for (int i = 0; i < selectRows.Length; i++)
            {
                list.Remove(selectRows[i].ToString());
            }

            int a = 0;
            // Example with 6 rows, handles 2 and 3 selected and zjjyreghtketrowindxid = 1: the
            // unselected handles are {0,1,4,5}, of which 4 and 5 are greater than 1, so result =
            // 2.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (StaticTool.ToInt(list[i]) > zjjyreghtketrowindxid)
                {
                    a = a + 1;
                }
            }
            int result = 0;
            // A value of -1 in zjjyreghtketrowindxid leaves the merged row at the end.
            if (zjjyreghtketrowindxid == -1)
            {
                result = 0;
            }
            else
            {
                if (a == 0)
                {
                    result = 0;
                }
                else
                    result = a;
            }
            DataTable dt = (DataTable)gdAdviceCheck.DataSource;
            DataRow dr = dt.NewRow();
            // A blank comID leaves KSNAMEID and KSCODE unset on the merged row.
            if (comID != "")
            {
                dr["KSNAMEID"] = Convert.ToInt32(comID);
                dr["KSCODE"] = new WebBF().GetKsXmCodeById(Convert.ToInt32(comID));
            }
            dr["ITEM_NAMES"] = itemnams;
            dr["ITEM_NAME"] = comName;
            dr["CHECK_RESULT"] = checkResult;
            dr["ADVICE"] = checkAdvice;
            dt.Rows.Add(dr);
            // The merged row is committed before the selected rows are deleted. Continuing the
            // example, 7 rows become 5 and the merged row sits at handle 4; two moves up place it
            // at handle 2.
            dt.AcceptChanges();
            gvAdviceCheck.DeleteSelectedRows();

            gdAdviceCheck.RefreshDataSource();
            gdAdviceCheck.DataSource = dt;
            gvAdviceCheck.MoveLast();
            if (dt.Rows.Count > 1)//超过一行
            {
                for (int j = 0; j < result; j++)
                {
                    上移ToolStripMenuItem_Click(null, null);
                }
            }
            // Re-runs the focus-change handler with null arguments for the row that is now
            // focused.
            gvAdviceCheck_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// 重做主检 若已保存主检报告,清除主检诊断信息,报告关联,保留其他信息   
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 重做主检ToolStripMenuItem_Click(object sender, EventArgs e)//2013年3月23日修改:关键字问题
        {
            // Permission is inferred from whether simpleButton5 or btnSave is visible. A finished
            // check can be redone only when btnSave is visible.
            if (!simpleButton5.Visible && !btnSave.Visible)
            {
                MessageBox.Show("您没有权限重做主检！", "系统提示！");
                return;
            }
            if (web_check_main_state == "未主检")
            {
                MessageBox.Show("该用户还没有主检！", "系统提示！");
                return;
            }
            if (web_check_main_state == "主检完")
            {
                if (!btnSave.Visible)
                {
                    MessageBox.Show("该用户已主检完，您没有权限重做主检！", "系统提示！");
                    return;
                }
            }


            Tools objtools = new Tools();
            bool booresult = objtools.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                //本机器没有检测数据，设置网络通，以便快速执行下面程序
                booresult = true;
            }
            if (booresult)
            {

                // Sends the state "重做主检" with empty description and diagnosis lists, together with
                // the logged-in worker's code and name.
                Check_Main_SaveBE cms_be = new Check_Main_SaveBE();
                cms_be.fid = web_fid;
                cms_be.check_main_state = "重做主检";
                cms_be.operator_code = jb_worker_lstBE.Worker_name;
                cms_be.operator_name = jb_worker_lstBE.Real_name;
                cms_be.list_Bewrite = new List<Bewrite>();
                cms_be.list_Diagnose = new List<Diagnose>();

                OperationResult result = new WebBF().ChangeCheckMainState(cms_be, strWebApiIp, strName, strPwd);
                // Only a result that reads exactly "true" after trimming counts as success.
                // Otherwise retDesc is shown and the local state is left unchanged.
                if (result.result.Trim() != "true")
                {
                    MessageBox.Show(result.retDesc, "错误");
                    return;
                }
                // The form is reset and the diagnosis grid emptied only after the server has
                // accepted the state change.
                ReInit_MainCheck();
                web_check_main_state = "重做主检";

                gdCheckdiagnose.DataSource = null;
                this.groupControl1.Text = "各科室异常结果--体检状态： 重做主检";
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }


        /// <summary>
        /// 上移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Swaps the focused row with the row above by copying cell values, then moves the
            // focus back up so it follows the moved content. The top row (handle 0) stays where it
            // is.
            if (gvAdviceCheck.RowCount > 0)
            {
                int faid = gvAdviceCheck.FocusedRowHandle;
                if (faid == 0)
                    return;
                else
                {
                    ArrayList al = new ArrayList();
                    ArrayList al1 = new ArrayList();
                    DataTable dt = (DataTable)gdAdviceCheck.DataSource;
                    DataRow dr1 = gvAdviceCheck.GetFocusedDataRow(); 

                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        // Values are stored as trimmed strings. When a string cannot be written
                        // back, for example "" into a numeric column, the cell becomes DBNull.
                        al1.Add(dr1[j].ToString().Trim());
                    }
                    gvAdviceCheck.MovePrev();

                    DataRow dr = gvAdviceCheck.GetFocusedDataRow(); 

                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        al.Add(dr[j].ToString().Trim());
                    }

                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        try
                        { gvAdviceCheck.GetFocusedDataRow()[j] = al1[j].ToString(); }
                        catch
                        { gvAdviceCheck.GetFocusedDataRow()[j] = System.DBNull.Value; }
                    }
                    gvAdviceCheck.MoveNext();

                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        try
                        { gvAdviceCheck.GetFocusedDataRow()[j] = al[j].ToString(); }
                        catch
                        { gvAdviceCheck.GetFocusedDataRow()[j] = System.DBNull.Value; }
                    }

                    gvAdviceCheck.MovePrev();
                }
            }
        }

        /// <summary>
        /// 下移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirrors the move-up handler, swapping the focused row with the row below. The last
            // row stays where it is.
            if (gvAdviceCheck.RowCount > 0)
            {
                int faid = gvAdviceCheck.FocusedRowHandle;
                if (faid == gvAdviceCheck.RowCount - 1)
                    return;
                else
                {
                    ArrayList al = new ArrayList();
                    ArrayList al1 = new ArrayList();
                    DataTable dt = (DataTable)gdAdviceCheck.DataSource;
                    DataRow dr1 = gvAdviceCheck.GetFocusedDataRow();
                    
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        al1.Add(dr1[j].ToString().Trim());
                    }
                    gvAdviceCheck.MoveNext();

                    DataRow dr = gvAdviceCheck.GetFocusedDataRow();
                    
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        al.Add(dr[j].ToString().Trim());
                    }

                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        try
                        { gvAdviceCheck.GetFocusedDataRow()[j] = al1[j].ToString(); }
                        catch
                        { gvAdviceCheck.GetFocusedDataRow()[j] = System.DBNull.Value; }
                    }

                    gvAdviceCheck.MovePrev();
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        try
                        { gvAdviceCheck.GetFocusedDataRow()[j] = al[j].ToString(); }
                        catch
                        { gvAdviceCheck.GetFocusedDataRow()[j] = System.DBNull.Value; }
                    }

                    // The final MoveNext leaves the focus on the row that was moved down.
                    gvAdviceCheck.MoveNext();
                }
            }
        }

        private void txtPym_TextChanged(object sender, EventArgs e)
        {
        }

        private void gvAdivce_Click(object sender, EventArgs e)
        {
            // A single click fills only the department lookup and the advice box. The result text
            // is not touched.
            if (gvAdivce.RowCount > 0)
            {
                lueKSName.EditValue = gvAdivce.GetFocusedDataRow()["KSNAMEID"];
                txtAdvice.Text = gvAdivce.GetFocusedDataRow()["ADVICE"].ToString();
            }
        }

        private void 编辑复检ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens FrmEditDiagnose with the focused diagnosis's recheck days, recheck content and
            // medicine advice. The edits come back through EvenEditCheck to
            // frmeditDiag_EvenEditCheck.
            DataRow dr = gvCheckdiagnose.GetFocusedDataRow();
            FrmEditDiagnose frmInOneAdv = new FrmEditDiagnose(dr["COUNTERCHECK_DAYS"].ToString(), dr["COUNTERCHECK_CONTENT"].ToString(), dr["DIRECTION_MEDICINE"].ToString());
            frmInOneAdv.EvenEditCheck += new FrmEditDiagnose.editReCheck(frmeditDiag_EvenEditCheck);
            frmInOneAdv.ShowDialog();            
        }
    }
}
