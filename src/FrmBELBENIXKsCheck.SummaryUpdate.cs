/*
 * Saves a doctor's department-level summary for the current registration and handles the barcode
 * and department-switch events that load it. Both upload methods first insert a summary header and
 * a history header, clear the header's detail rows, and then insert one detail row per distinct
 * non-empty summary text from the summary grid. UpDataSummary also stops a doctor from overwriting
 * rows last modified by another doctor and can add rows to the print table. The barcode handler
 * resolves a scanned code and passes it to StarCheck. Clicking a department can save pending
 * entries first, then switches checkedKsNameid and reloads the data.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CommonAccess;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;
using CheckUpBF;
using DevExpress.XtraNavBar;
using CheckUpBE;
using DevExpress.XtraBars;
using CheckUpInterFace;

namespace CheckUpManager5
{
    public partial class FrmBELBENIXKsCheck : DevExpress.XtraEditors.XtraForm
    {
        #region 上传体检小结
        /// <summary>
        ///上传体检小结,TJ_KS_SUMMARY表 
        /// </summary>
        private void UpDataSummary()
        {
            CheckUpBF.Tj_ks_summaryBF tjsbf = new CheckUpBF.Tj_ks_summaryBF();                      //小结内容BF
            CheckUpBE.Tj_ks_summaryBE tjsbe = new CheckUpBE.Tj_ks_summaryBE();                      //小结内容BE
            CheckUpBF.Tj_ks_sumary_detailBF ksd_bf = new Tj_ks_sumary_detailBF();                   //小结详情BF
            CheckUpBE.Tj_ks_sumary_detailBE ksd_be = new Tj_ks_sumary_detailBE();                   //小结详情BE
            CheckUpBE.Tj_ks_summary_hstBE tjs_hst_be = new CheckUpBE.Tj_ks_summary_hstBE();//小结历史记录
            CheckUpBF.Tj_ks_summary_hstBF tjs_hst_bf = new CheckUpBF.Tj_ks_summary_hstBF();
            DataTable dtSummary = (DataTable)gdCheckSummary.DataSource;
            string strerr = "";//错误信息
            // savedt is the same DataTable object as dtSummary. AcceptChanges therefore commits
            // pending edits in the grid's table and removes rows already marked Deleted before the
            // loop below reads it.
            DataTable savedt = (DataTable)gdCheckSummary.DataSource;
            savedt.AcceptChanges();
            ArrayList ray = new ArrayList();

            tjsbe.Item_id = Convert.ToInt32(checkedKsNameid);             //科室编码，当前选中科室
            tjsbe.Reg_id = regid;                                       //登记表id
            tjsbe.Create_by = jb_wks_lst2.Worker_id == 0 ? wkid : jb_wks_lst2.Worker_id;                                    //创建人
            tjsbe.Modify_by = wkid;


            tjs_hst_be.Item_id = tjsbe.Item_id;
            tjs_hst_be.Reg_id = regid;
            tjs_hst_be.Create_by = wkid;

            // Each insert reports failure through strerr instead of a return code, so the string
            // is checked after every call and turned into an exception. Later inserts never run
            // after a failed one.
            int ks_summary_id = tjsbf.Insert(tjsbe, ref strerr,wkid);
            if (!string.IsNullOrEmpty(strerr))
                throw new Exception(strerr);
            int ks_summary_hst_id = tjs_hst_bf.Insert(tjs_hst_be, ref strerr, wkid);
            if (!string.IsNullOrEmpty(strerr))
                throw new Exception(strerr);

            // Existing details for this header are removed first, so the loop below rebuilds the
            // whole set instead of merging with old rows.
            ksd_bf.DeleteBySummary_id(ks_summary_id);
            DataTable dtCheckItem = (DataTable)gdCheckItems.DataSource;
            // Counts check-item rows whose CHECK_RUSULT is not blank. If there are no summary rows
            // and no item results, the header row for this registration and department is deleted,
            // even though it was just inserted above.
            int chajinshu = 0;
            for (int i = 0; i < dtCheckItem.Rows.Count; i++)
            {
                if (dtCheckItem.Rows[i]["CHECK_RUSULT"].ToString().Trim() != "")
                {
                    chajinshu++;
                }
            }
            if (dtSummary.Rows.Count == 0 && chajinshu == 0)
            {
                new QueryBF().execSql("delete tj_ks_summary where reg_id=" + regid + " and item_id=" + tjsbe.Item_id);
            }

            //小结详情
            foreach (DataRow item in dtSummary.Rows)
            {

                if (item.RowState != DataRowState.Deleted)
                {
                    // A blank abnormality flag is treated as the name "未知" before it is mapped to
                    // a flag id. The same local is later written to the print row.
                    string Is_abnormity = "";//异常标志
                    if (item["IS_ABNORMITY"].ToString().Trim() == "")
                    {
                        Is_abnormity = "未知";
                    }
                    else
                    {
                        Is_abnormity = item["IS_ABNORMITY"].ToString().Trim();
                    }
                    // ksd_be is one object reused for every row. Each branch below must set
                    // Sum_content, Create_by and Modify_by, or values from the previous row would
                    // carry over.
                    ksd_be.Is_abnormity = ksd_bf.GetCheck_Result_Flag_IDByName(Is_abnormity);
                    ksd_be.Ks_summary_hst_id = ks_summary_hst_id;
                    ksd_be.Ks_summary_id = ks_summary_id;
                    ksd_be.Memo = item["MEMO"].ToString();
                    // CONTENT, ABNORMITY and MEMOS hold the earlier values of SUM_CONTENT,
                    // IS_ABNORMITY and MEMO; the revert branch copies them back. When all three
                    // pairs match, the row is unchanged and is saved as it stands.
                    if (item["SUM_CONTENT"].ToString() == item["CONTENT"].ToString() &&
                        item["IS_ABNORMITY"].ToString() == item["ABNORMITY"].ToString() &&
                        item["MEMO"].ToString() == item["MEMOS"].ToString())
                    {
                        ksd_be.Modify_by = wkid;
                        ksd_be.Create_by = jb_wks_lst2.Worker_id == 0 ? wkid : jb_wks_lst2.Worker_id;

                        ksd_be.Sum_content = item["SUM_CONTENT"].ToString();
                        ksd_be.JB_ZYYXZB_TYPE_ID = StaticTool.ToInt(item["JB_ZYYXZB_TYPE_ID"]);
                        ksd_be.SELECT_DIAGNOSIS = StaticTool.ToInt(item["SELECT_DIAGNOSIS"]);
                    }
                    else
                    {

                        // When isEditOtherCheck is false, a changed row may only be saved by the
                        // doctor who last modified it. A MODIFY_BY that is blank, is the literal
                        // "modify_by", or equals wkid counts as editable by the current worker.
                        if (!this.isEditOtherCheck)
                        {
                            if (!item["MODIFY_BY"].ToString().Trim().Equals("") &&
                            !item["MODIFY_BY"].ToString().Trim().Equals("modify_by") &&
                            !item["MODIFY_BY"].ToString().Equals(wkid.ToString()))
                            {
                                // Reverts the grid row to its earlier values and tells the user.
                                // The detail saved is then built from CONTENT, ABNORMITY and MEMOS
                                // rather than the edited text. The flag id here comes straight
                                // from ABNORMITY, without the "未知" fallback used for blank values.
                                item.CancelEdit();
                                item["SUM_CONTENT"] = item["CONTENT"];
                                item["IS_ABNORMITY"] = item["ABNORMITY"];
                                item["MEMO"] = item["MEMOS"];
                                Is_abnormity = item["IS_ABNORMITY"].ToString().Trim() == "" ? "未知" : item["IS_ABNORMITY"].ToString().Trim();
                                MessageBox.Show("内容为：" + item["SUM_CONTENT"].ToString() + "的记录是账号编号为"
                                    + item["MODIFY_BY"].ToString() + "医生创建的，不能修改，此条记录将自动还原！");
                                ksd_be.Memo = item["MEMOS"].ToString();
                                ksd_be.Modify_by = wkid;
                                ksd_be.Create_by = jb_wks_lst2.Worker_id == 0 ? wkid : jb_wks_lst2.Worker_id;
                                ksd_be.Sum_content = item["CONTENT"].ToString();
                                ksd_be.Is_abnormity = ksd_bf.GetCheck_Result_Flag_IDByName(item["ABNORMITY"].ToString().Trim());
                                ksd_be.JB_ZYYXZB_TYPE_ID = StaticTool.ToInt(item["JB_ZYYXZB_TYPE_ID"]);
                                ksd_be.SELECT_DIAGNOSIS = StaticTool.ToInt(item["SELECT_DIAGNOSIS"]);
                            }
                            else
                            {
                                // The current worker may edit this row, so they are recorded as
                                // both creator and modifier.
                                ksd_be.Sum_content = item["SUM_CONTENT"].ToString();
                                ksd_be.Create_by = wkid;//创建人
                                ksd_be.Modify_by = wkid;
                                ksd_be.JB_ZYYXZB_TYPE_ID = StaticTool.ToInt(item["JB_ZYYXZB_TYPE_ID"]);
                                ksd_be.SELECT_DIAGNOSIS = StaticTool.ToInt(item["SELECT_DIAGNOSIS"]);
                            }
                        }
                        else
                        {
                            // isEditOtherCheck lets any doctor save edits. The creator rule
                            // matches the unchanged-row branch.
                            ksd_be.Modify_by = wkid;
                            ksd_be.Create_by = jb_wks_lst2.Worker_id == 0 ? wkid : jb_wks_lst2.Worker_id;
                            ksd_be.Sum_content = item["SUM_CONTENT"].ToString();
                            ksd_be.JB_ZYYXZB_TYPE_ID = StaticTool.ToInt(item["JB_ZYYXZB_TYPE_ID"]);
                            ksd_be.SELECT_DIAGNOSIS = StaticTool.ToInt(item["SELECT_DIAGNOSIS"]);
                        }
                    }
                    // ray holds the texts already inserted in this call, so only the first of
                    // several rows with the same text gets a detail row. For example, rows "A",
                    // "A", "B" give two inserts. Texts that are empty or only whitespace are never
                    // inserted. The match is on the untrimmed string, so "A" and "A " are both
                    // kept.
                    if (ksd_be.Sum_content.Trim() != "")
                    {
                        if (!ray.Contains(ksd_be.Sum_content))
                        {
                            ray.Add(ksd_be.Sum_content);
                            ksd_bf.Insert(ksd_be, ref strerr,wkid);
                            if (!string.IsNullOrEmpty(strerr))
                                throw new Exception(strerr);
                        }
                    }

                    DataRow dr = null;
                    // The print row is added for every row that is not deleted, including rows
                    // skipped above as empty or duplicate. It uses the row's current SUM_CONTENT
                    // and MEMO, which are the restored values after a revert. Type "2" marks these
                    // rows as summary lines, with item name and result left blank.
                    if (this.chkPrintResult.Checked)
                    {
                        dr = tjResultDT.NewRow();
                        dr["userbarcode"] = bar;
                        dr["username"] = labName.Text.Trim();
                        dr["usersex"] = labsex.Text.Trim();
                        dr["userage"] = labage.Text.Trim();
                        dr["userno"] = checkNO;
                        dr["ksname"] = ks_name;
                        dr["itemname"] = "";
                        dr["checkresult"] = "";
                        dr["zhengduan"] = item["SUM_CONTENT"].ToString();
                        dr["jianyi"] = item["MEMO"].ToString();
                        dr["errorstate"] = Is_abnormity;
                        dr["checkdoc"] = wkName;
                        dr["checkdate"] = DateTime.Now.ToShortDateString();
                        dr["type"] = "2";
                        tjResultDT.Rows.Add(dr);
                    }
                }
            }
        }
        #endregion
        #region 上传复查小结
        /// <summary>
        /// 复查小结上传,TJ_KS_SUMMARY表
        /// </summary>
        private void UpDataCheckMarkSummary()
        {
            CheckUpBF.Tj_ks_summaryBF tjsbf = new CheckUpBF.Tj_ks_summaryBF();                      //小结内容BF
            CheckUpBE.Tj_ks_summaryBE tjsbe = new CheckUpBE.Tj_ks_summaryBE();                      //小结内容BE
            CheckUpBF.Tj_ks_sumary_detailBF ksd_bf = new Tj_ks_sumary_detailBF();                   //小结详情BF
            CheckUpBE.Tj_ks_sumary_detailBE ksd_be = new Tj_ks_sumary_detailBE();                   //小结详情BE
            CheckUpBE.Tj_ks_summary_hstBE tjs_hst_be = new CheckUpBE.Tj_ks_summary_hstBE();//小结历史记录
            CheckUpBF.Tj_ks_summary_hstBF tjs_hst_bf = new CheckUpBF.Tj_ks_summary_hstBF();
            DataTable dtSummary = (DataTable)gdCheckSummary.DataSource;
            string strerr = "";//错误信息
            DataTable savedt = (DataTable)gdCheckSummary.DataSource;
            savedt.AcceptChanges();
            ArrayList ray = new ArrayList();
            tjsbe.Item_id = Convert.ToInt32(checkedKsNameid);             //科室编码，当前选中科室
            tjsbe.Reg_id = regid;                                       //登记表id
            tjsbe.Create_by = jb_wks_lst2.Worker_id == 0 ? wkid : jb_wks_lst2.Worker_id;                                    //创建人
            tjsbe.Modify_by = wkid;


            tjs_hst_be.Item_id = tjsbe.Item_id;
            tjs_hst_be.Reg_id = regid;
            tjs_hst_be.Create_by = wkid;

            int ks_summary_id = tjsbf.Insert(tjsbe, ref strerr, wkid);
            if (!string.IsNullOrEmpty(strerr))
                throw new Exception(strerr);
            int ks_summary_hst_id = tjs_hst_bf.Insert(tjs_hst_be, ref strerr, wkid);
            if (!string.IsNullOrEmpty(strerr))
                throw new Exception(strerr);

            ksd_bf.DeleteBySummary_id(ks_summary_id);
            DataTable dtCheckItem = (DataTable)gdCheckItems.DataSource;
            int chajinshu = 0;
            for (int i = 0; i < dtCheckItem.Rows.Count; i++)
            {
                if (dtCheckItem.Rows[i]["CHECK_RUSULT"].ToString().Trim() != "")
                {
                    chajinshu++;
                }
            }
            if (dtSummary.Rows.Count == 0 && chajinshu == 0)
            {
                new QueryBF().execSql("delete tj_ks_summary where reg_id=" + regid + " and item_id=" + tjsbe.Item_id);
            }

            //小结详情
            foreach (DataRow item in dtSummary.Rows)
            {

                if (item.RowState != DataRowState.Deleted)
                {
                    string Is_abnormity = "";//异常标志
                    if (item["IS_ABNORMITY"].ToString().Trim() == "")
                    {
                        Is_abnormity = "未知";
                    }
                    else
                    {
                        Is_abnormity = item["IS_ABNORMITY"].ToString().Trim();
                    }
                    ksd_be.Is_abnormity = ksd_bf.GetCheck_Result_Flag_IDByName(Is_abnormity);
                    ksd_be.Ks_summary_hst_id = ks_summary_hst_id;
                    ksd_be.Ks_summary_id = ks_summary_id;
                    ksd_be.Memo = item["MEMO"].ToString();
                    // Unlike UpDataSummary, every row takes the same creator and modifier rule,
                    // whether or not its content changed.
                    ksd_be.Modify_by = wkid;
                    ksd_be.Create_by = jb_wks_lst2.Worker_id == 0 ? wkid : jb_wks_lst2.Worker_id;
                    ksd_be.Sum_content = item["SUM_CONTENT"].ToString();
                    ksd_be.JB_ZYYXZB_TYPE_ID = StaticTool.ToInt(item["JB_ZYYXZB_TYPE_ID"]);
                    ksd_be.SELECT_DIAGNOSIS = StaticTool.ToInt(item["SELECT_DIAGNOSIS"]);


                    // Same dedupe rule as UpDataSummary: only the first row with a given non-empty
                    // text is inserted in this call.
                    if (ksd_be.Sum_content.Trim() != "")
                    {
                        if (!ray.Contains(ksd_be.Sum_content))
                        {
                            ray.Add(ksd_be.Sum_content);
                            ksd_bf.Insert(ksd_be, ref strerr, wkid);
                            if (!string.IsNullOrEmpty(strerr))
                                throw new Exception(strerr);
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// 条码录入文本框的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barManager1_EditorKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Runs only on Enter. It acts when bar2 has a link whose item is named "barcode"
                // and the active editor holds a non-blank value.
                if (e.KeyCode == Keys.Return)
                {
                    foreach (DevExpress.XtraBars.BarItemLink barinklink in bar2.ItemLinks)
                    {
                        if (barinklink.Item.Name.ToString() == "barcode")
                        {
                            if (barManager1.ActiveEditor.EditValue.ToString().Trim() != "")
                            {
                                string tempBar = barManager1.ActiveEditor.EditValue.ToString().Trim();
                                // A 9-character code is first passed to GetLisBarcode, and the
                                // value it returns is what StarCheck receives. Any other length
                                // goes to StarCheck unchanged.
                                if (tempBar.Length == 9)
                                {
                                    #region 处理生化条码
                                    string dbChianBbar = "";
                                    dbChianBbar = new CheckUpBF.Tj_ClientCheckBF().GetLisBarcode(tempBar);
                                    // An empty lookup result means no match. tempbarcode is
                                    // cleared, the user is told the lab barcode does not exist,
                                    // and no check is started.
                                    if (dbChianBbar == "")
                                    {
                                        tempbarcode = "";
                                        MessageBox.Show("实验室条码不存在！");
                                        return;
                                    }
                                    StarCheck(dbChianBbar, 1);
                                    #endregion
                                }
                                else
                                {
                                    StarCheck(tempBar, 1);
                                }
                            }
                        }
                    }
                }
            }
            catch (CheckUpBF.MyException me)
            {
                MessageBox.Show(me.s.ToString());
            }
            catch (Exception me1)
            {
                MessageBox.Show(me1.Message.ToString());
            }
        }
        /// <summary>
        ///点击科室的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvCheckks_Click(object sender, EventArgs e)
        {
            #region
            try
            {
                #region 检查网络是否连接
                // The connectivity test is applied only when the system parameter from
                // Get_TiJCheckisConnected is true. Otherwise connect is forced to true and a
                // failed IsConnected result is ignored.
                Common.Tools internet = new Common.Tools();
                bool connect = internet.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    connect = true;
                if (connect)
                #endregion
                {
                    #region 切换对应的科室

                    // Reloads only when a different department is focused, or when the item grid
                    // is empty (so clicking the current department again can refill it).
                    // GetFocusedDataRow is read before RowCount is known to be positive only
                    // because of the && short-circuit.
                    if (this.gvCheckks.RowCount > 0 && (checkedKsNameid != gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString() || gvCheckItem.RowCount == 0))
                    {
                        #region 更新数据
                        // Entries count as unsaved when items are loaded, the save button is
                        // enabled and isUpdate is set. Saving happens only if the system setting
                        // allows the prompt and the user answers Yes. With the prompt turned off,
                        // or on No, isUpdate is cleared and nothing is saved.
                        if (gvCheckItem.RowCount > 0 && btnSave.Enabled && isUpdate)
                        {
                            if (sys.TiJLR_IsShowNoSaveMessageBox() &&
                                MessageBox.Show("条码号为：" + tempbarcode + "的体检客户没有保存信息，是否保存？", "系统提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                InsertCheckItemValue();
                                MessageBox.Show("保存成功！");
                            }
                            else
                            {
                                isUpdate = false;
                            }
                        }
                        #endregion

                        #region 科室体检数据查询
                        CheckUpBF.Tj_ClientCheckBF tclcbf = new CheckUpBF.Tj_ClientCheckBF();
                        // checkedKsNameid is updated before the reload calls. An exception raised
                        // after this point leaves it on the new department.
                        checkedKsNameid = gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
                        // Reloads the list of departments this worker may check for the
                        // registration, then calls QueryBarcode to refresh the data for the new
                        // department.
                        dgCheckKsLis.DataSource = tclcbf.GetDocCanCheckKsTableByReg_idAndWorkid(wkid, regid);
                        QueryBarcode();
                        #endregion
                    }
                    #endregion
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                    return;
                }
            }
            catch (CheckUpBF.MyException me)
            {
                MessageBox.Show(me.s);
                // Moves focus back to the grid row whose KSNAMEID equals checkedKsNameid. This is
                // the previous department if the failure happened before the reassignment above,
                // and the newly clicked one otherwise.
                for (int i = 0; i < gvCheckks.RowCount; i++)
                {
                    Console.WriteLine(checkedKsNameid + "：" + gvCheckks.GetDataRow(i)["KSNAMEID"].ToString());
                    if (checkedKsNameid == gvCheckks.GetDataRow(i)["KSNAMEID"].ToString())
                    {
                        gvCheckks.FocusedRowHandle = i;
                        break;
                    }
                }
            }
            catch (Exception me1)
            {
                MessageBox.Show(me1.Message);
                // Same focus restore as the MyException handler, for any other failure.
                for (int i = 0; i < gvCheckks.RowCount; i++)
                {
                    if (checkedKsNameid == gvCheckks.GetDataRow(i)["KSNAMEID"].ToString())
                    {
                        gvCheckks.FocusedRowHandle = i;
                        break;
                    }
                }
            }

            #endregion
        }        
    }
}
