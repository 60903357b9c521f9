/*
 * Handles the department result-entry screen: txtPym filters the result or summary pick lists,
 * double-clicks move entries between gvSummary and gvCheckSummary, and the save button stores the
 * edits. A picked summary is either merged into the focused gvCheckSummary row (when chkSummary is
 * checked) or added as a new row through AddSummaryRow. Removed summary rows are queued in
 * delSummary and delSummarystr. Saving runs InsertCheckItemValue, which validates gdCheckItems,
 * may prompt, then calls UpdateItem, UpDataSummary, UpdataZyyx and Update_Tj_Tegist_Check_State_Id
 * in that order, and may print. The steps share the form fields wkid, regid, checkedKsNameid,
 * tjResultDT, checkitemDT and checkSummaryDT.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using CommonAccess;
using CheckUpBF;
using System.Data;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    public partial class FrmCMKsCheck : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Reloads a pick list on every text change, using the trimmed txtPym text, wkid and the
        /// focused department's KSNAMEID. Nothing reloads when gvCheckks is empty.
        /// </summary>
        private void  txtPym_TextChanged(object sender, System.EventArgs e)
        {
            if (gvCheckks.RowCount > 0)
            {
                Tj_ClientCheckBF tjbf_client = new Tj_ClientCheckBF();                
                int ksid = Convert.ToInt32( gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());                
                // Tab page 0 of xtcXgmb lists item results and fills gdItemResult; any other page
                // lists summaries and fills gdSummary. The three business calls take their
                // arguments in different orders.
                if (this.xtcXgmb.SelectedTabPageIndex == 0)
                {
                    // With rows in gvCheckItem, results are limited to the focused item. When the
                    // item grid is empty, they come from the whole department.
                    if (gvCheckItem.RowCount > 0)
                    {
                        int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                        this.gdItemResult.DataSource = tjbf_client.GetCheckItemResultByItemidAndPYM(itemid, wkid, this.txtPym.Text.Trim());
                    }
                    else
                    {
                       this.gdItemResult.DataSource = tjbf_client.GetCheckItemResultByKsnameidAndPym(this.txtPym.Text.Trim(),wkid,ksid);
                    }
                }
                else
                {
                     this.gdSummary.DataSource = tjbf_client.GetCheckSummaryByKsNameidAndPYM(ksid, this.txtPym.Text.Trim(), wkid);                    
                }          
            }
        }        

        private void gvSummary_DoubleClick(object sender, EventArgs e)
        {
            if (gvSummary.SelectedRowsCount > 0)
            {

                int jb_item_type_id = 0;
                // Only rows flagged IS_ZYYXZB = 1 carry a type id into AddSummaryRow; every other
                // row passes 0.
                int is_zyyxzb = StaticTool.ToInt(this.gvSummary.GetFocusedDataRow()["IS_ZYYXZB"]);
                if (is_zyyxzb == 1)//重要异项指标
                {
                    jb_item_type_id = StaticTool.ToInt(this.gvSummary.GetFocusedDataRow()["JB_ZYYXZB_TYPE_ID"]);
                }

                //当检查检查小结时--没有结果 - 只有小结  勾选了检查小结 则进入该判断，
                if (this.chkSummary.Checked)
                {
                    // CR and LF are removed so the picked memo can be matched against the
                    // single-line memo that the merge below builds.
                    string memo = this.gvSummary.GetFocusedDataRow()["MEMO"].ToString().Replace("\r", "").Replace("\n", "").Trim();
                    string sum = this.gvSummary.GetFocusedDataRow()["CONTENT"].ToString().Trim();
                    string result = this.gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString().Trim();
                    string key = this.gvSummary.GetFocusedDataRow()["KEY"].ToString().Trim();
                    //需要给小结备注添加异象的值 且 结果标志变成异常值
                    if (this.gvCheckSummary.GetFocusedDataRow() != null)
                    {
                        // The merge runs when the target memo does not yet contain the picked
                        // memo, or when the target memo is empty. An empty picked memo is
                        // contained in any text, so it only merges into an empty target.
                        if (!this.gvCheckSummary.GetFocusedDataRow()["MEMO"].ToString().Contains(memo) || this.gvCheckSummary.GetFocusedDataRow()["MEMO"].ToString().Equals(""))
                        {

                            //添加异象
                            if (this.gvCheckSummary.GetFocusedDataRow()["MEMO"].ToString().Trim() != "")
                            {
                                // The memo is appended after a ';', e.g. "A" plus "B" gives "A;B".
                                // IS_ABNORMITY is overwritten with the picked flag name. Only rows
                                // with a non-empty KEY also append their CONTENT to SUM_CONTENT,
                                // and only if it is not already there.
                                if (key.Equals(""))
                                {
                                    DataRow dr = this.gvCheckSummary.GetFocusedDataRow();
                                    dr["MEMO"] = dr["MEMO"] + ";" + memo;
                                    gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = result;
                                }
                                else
                                {
                                    DataRow dr = this.gvCheckSummary.GetFocusedDataRow();
                                    dr["MEMO"] = dr["MEMO"] + ";" + memo;
                                    gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = result;
                                    if (!this.gvCheckSummary.GetFocusedDataRow()["SUM_CONTENT"].ToString().Contains(sum))
                                    {
                                        dr = this.gvCheckSummary.GetFocusedDataRow();
                                        dr["SUM_CONTENT"] = dr["SUM_CONTENT"] + ";" + sum;

                                    }
                                }
                            }
                            else
                            {
                                // The target memo is empty here, so the picked memo replaces it
                                // without a separator.
                                if (key.Equals(""))
                                {
                                    gvCheckSummary.GetFocusedDataRow()["MEMO"] = memo;
                                    gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = result;
                                }
                                else
                                {
                                    gvCheckSummary.GetFocusedDataRow()["MEMO"] = memo;
                                    gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = result;
                                    // An empty SUM_CONTENT takes the content with no leading ';'.
                                    // Otherwise the content is appended after ';' unless it is
                                    // already contained.
                                    if (this.gvCheckSummary.GetFocusedDataRow()["SUM_CONTENT"].ToString().Equals(""))
                                    {
                                        DataRow dr = this.gvCheckSummary.GetFocusedDataRow();
                                        dr["SUM_CONTENT"] = dr["SUM_CONTENT"] + sum;
                                    }
                                    else if (!this.gvCheckSummary.GetFocusedDataRow()["SUM_CONTENT"].ToString().Contains(sum))
                                    {
                                        DataRow dr = this.gvCheckSummary.GetFocusedDataRow();
                                        dr["SUM_CONTENT"] = dr["SUM_CONTENT"] + ";" + sum;
                                    }
                                }                      
                                
                            }
                        }

                    }
                    // Returning here skips the reset loop at the end, so part check boxes stay
                    // ticked after a merge.
                    return;
                }


                // The department row is read from Rows[0], so GetDateByID must return at least one
                // row; an empty table throws IndexOutOfRangeException.
                int ksid = System.Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                DataTable dt = new Xm_itemBF().GetDateByID(ksid);

                // For type "3" the names of the ticked gvbw rows are joined with "、", skipping
                // blank names. For example, ticked rows "A", "" and "B" give "A、B". That prefix is
                // put directly in front of CONTENT with no separator.
                if (dt.Rows[0]["right_key_type_id"].ToString().Trim() == "3")//这里是部位类型的
                {
                    string BWName = "";
                    for (int bw = 0; bw < this.gvbw.DataRowCount; bw++)
                    {
                        if (Convert.ToBoolean(GridClass.DeGetRowCellValue(gvbw, bw, "BWChecked")))
                        {
                            if (BWName == "")
                            {
                                if (GridClass.DeGetRowCellValue(gvbw, bw, "BW_NAME").Trim() != "")
                                {
                                    BWName = GridClass.DeGetRowCellValue(gvbw, bw, "BW_NAME");
                                }

                            }
                            else
                            {
                                if (GridClass.DeGetRowCellValue(gvbw, bw, "BW_NAME").Trim() != "")
                                {
                                    BWName = BWName + "、" + GridClass.DeGetRowCellValue(gvbw, bw, "BW_NAME");
                                }
                            }
                        }
                    }

                    // The fourth argument to AddSummaryRow is always an empty string on this path.
                    AddSummaryRow(BWName + this.gvSummary.GetFocusedDataRow()["CONTENT"].ToString(), this.gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(), this.gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_ID"].ToString(), "", this.gvSummary.GetFocusedDataRow()["MEMO"].ToString(), jb_item_type_id);

                }
                else
                {
                    AddSummaryRow(this.gvSummary.GetFocusedDataRow()["CONTENT"].ToString(), this.gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(), this.gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_ID"].ToString(), "", this.gvSummary.GetFocusedDataRow()["MEMO"].ToString(), jb_item_type_id);
                }
            }


            // Runs after every double-click that does not return early, including when no summary
            // row is selected, and unticks BWChecked on every part row.
            for (int bw = 0; bw < this.gvbw.DataRowCount; bw++)
            {
                GridClass.DeSetRowCellValue(gvbw, bw, "BWChecked", false);
            }
        }

      
        


        
        /// <summary>
        /// Removes the focused gvCheckSummary row. Rows already stored, recognised by having a
        /// ks_sumary_detail_id, are also remembered for deletion.
        /// </summary>
        private void lstSummary_DoubleClick(object sender, System.EventArgs e)
        {
            DataRow dr = gvCheckSummary.GetFocusedDataRow();

            if (dr != null)
            {
                // Unless isEditOtherCheck is set, a row whose modify_by is non-empty, is not the
                // literal text "modify_by" and differs from wkid is blocked, and a message names
                // the owner.
                if (!isEditOtherCheck)
                {
                    if (!dr["modify_by"].ToString().Trim().Equals("") && !dr["modify_by"].ToString().Trim().Equals("modify_by") && !dr["modify_by"].ToString().Trim().Equals(wkid.ToString().Trim()))
                    {
                        MessageBox.Show("此小结只能由账号编号为：" + dr["modify_by"].ToString().Trim() + "的医生修改！不能删除！", "提醒");
                        return;
                    }
                }
                // The id goes into delSummary and the text "content@id" goes into delSummarystr.
                // If the id is not numeric, the empty catch drops both entries, yet the row is
                // still removed below.
                if (dr["ks_sumary_detail_id"] != null && dr["ks_sumary_detail_id"].ToString().Trim() != "")
                {
                    try
                    {
                        delSummary.Add(Convert.ToInt32(dr["ks_sumary_detail_id"]));
                        delSummarystr.Add(dr["sum_content"].ToString() + "@" + dr["ks_sumary_detail_id"].ToString());
                    }
                    catch
                    { }
                }
                if (gvCheckSummary.GetFocusedDataRow() != null)
                {
                        // DeleteRow removes the row from the grid's bound data.
                        gvCheckSummary.DeleteRow(gvCheckSummary.FocusedRowHandle);
                }


            }
           
        }

        /// <summary>
        /// 保存检查结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Validation errors from InsertCheckItemValue arrive as MyException and are shown
            // through its s field; any other exception shows its Message.
            try
            {                             
                // With no rows in gvCheckItem nothing is validated or saved.
                if (this.gvCheckItem.RowCount > 0)
                {
                    // Clear and the parameter message run only when InsertCheckItemValue returns true.
                    if (!this.InsertCheckItemValue())
                    {
                        return;
                    }
                    // The configured follow-up text is shown after Clear only when the parameter
                    // returns a non-empty string.
                    this.Clear();
                    Query_sys_para_lstBF query_sys_para_lstBF = new Query_sys_para_lstBF();
                    string Msg = query_sys_para_lstBF.GET_TJLR_TanChuWenZi();
                    if (!Msg.Equals(""))
                    {
                        MessageBox.Show(Msg, "提醒");
                    }
                }
            }
            catch (MyException ex)
            {
                MessageBox.Show(ex.s);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 保存体检数据
        /// </summary>
        /// <returns></returns>
        private bool InsertCheckItemValue()
        {

            bool result = true;
            this.gvCheckSummary.CloseEditor();//结束编辑，将编辑的内容提交到集合 小结    

            this.gvCheckItem.CloseEditor();//结束编辑，将编辑的内容提交到集合 科室项目


            // The loop reads the grid's bound DataTable, so the CloseEditor calls above must run
            // first or an in-progress cell edit is missed.
            DataTable dt = (DataTable)this.gdCheckItems.DataSource;
            string checkitemname = "";

            // Rows flagged GIVEUP, IS_AFTERCHECK or REPORT_AFTER_CHECK are skipped. Rows with an
            // empty result are collected as "A | B | ". Every other result must pass
            // ValidateCheckResult for its result_type_id, or a MyException stops the save before
            // any update is made.
            foreach (DataRow dr in dt.Rows)
            {
                //一. 如果是放弃 跳过
                //二. 如果是费险查项 跳过
                //三. 遗漏复查 ->跳过复查检查               
                if ((Convert.ToInt32(dr["GIVEUP"]) == 1) || (Convert.ToInt32(dr["IS_AFTERCHECK"]) == 1) ||
                    (Convert.ToInt32(dr["REPORT_AFTER_CHECK"]) == 1))
                {
                    continue;
                }
                else
                {                  
                    if (dr["CHECK_RUSULT"].ToString().Trim() == "")//项目没值 
                    {
                        checkitemname = checkitemname + dr["ITEM_NAME"].ToString().Trim() + " | ";
                        continue;
                    } 
                    if (!ValidateCheckResult(dr["CHECK_RUSULT"].ToString().Trim(), dr["result_type_id"].ToString().Trim()))
                    {
                        throw new MyException("检查项目："+dr["item_name"].ToString().Trim ()+"，错误：检查描述格式不正确；提示：应输入的格式为："+dr["result_type_name"].ToString().Trim ()+"，请确认后保存！");                        
                    }
                }
               
            }

             bool isGXMSBXCZ=false;//是否关心漏项并保存
             Query_sys_para_lstBF bll_client=new Query_sys_para_lstBF();
             // The empty-item prompt appears only when this parameter is true; otherwise empty
             // items are saved without asking.
             isGXMSBXCZ=bll_client.Get_TJLR_ShiFouZiDongShaXinDangRiGongZuoJinDu();
             if(isGXMSBXCZ)
             {
                 if(!checkitemname.Trim().Equals(""))
                 {
                     // No is the default button. Answering No returns false, so the caller skips
                     // Clear and nothing is written.
                     DialogResult dialogResult=MessageBox.Show("您有"+checkitemname +" 项目未填写结果，是否继续保存？", "1", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                     if (dialogResult == DialogResult.No)
                     {
                         result = false;
                         return result;
                     }
                 }
             }
                //修改科室结果       

             if (chkPrintResult.Checked)
             {
                  // tjResultDT is rebuilt before the update calls, so the print step registers the
                  // table as it stands after them.
                  tjResultDT = new CheckUpBF.Tj_ks_doc_report().BuildTJResultTable();
             }
            // The updates run in a fixed order, and the registration state is set only after the
            // items, summaries and indicator rows are written.
            UpdateItem();             //修改单项       
            UpDataSummary();             //修改汇总       
            UpdataZyyx();         //重要阳性指标表不管是否有修改 都重新保存（删除regid+ksnameid -> 然后 保存 -> 考虑到如果没有修改过 且执行了删除操作 就会造成丢失）
            Update_Tj_Tegist_Check_State_Id();
            // result is still true at this point because the only false path has already returned,
            // so printing depends on chkPrintResult alone.
            if (result && chkPrintResult.Checked)
            {
                try
                {
                    XmlControl xmlControl = new XmlControl();
                    // The printer name comes from the XML configuration node. The report template
                    // path is the URL stored for template 151, appended to
                    // Application.StartupPath.
                    string zydPrinterName = xmlControl.GetNodeValue("Config/PrinterSetting/zydPrinterName");
                    string printModuleUrl = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(151);
                    printModuleUrl = Application.StartupPath + printModuleUrl;
                    FastReport.Report reportPrint = new FastReport.Report();
                    #region 传入参数                  
                    // The result table is registered under the name "tj" and the template is
                    // loaded afterwards. The report is prepared and sent to the configured printer
                    // without a dialog.
                    reportPrint.RegisterData(tjResultDT, "tj");

                    #endregion

                    reportPrint.Load(printModuleUrl);

                    reportPrint.Prepare();
                    reportPrint.PrintSettings.Printer = zydPrinterName;
                    reportPrint.PrintSettings.SavePrinterWithReport = true;
                    reportPrint.PrintSettings.ShowDialog = false;
                    reportPrint.Print();
                    reportPrint.Dispose();
                }
                catch
                {
                    // Any printing failure shows one message, but the data is already saved and
                    // the method still returns true.
                    MessageBox.Show("未打印检查结果，请设置体检打印机!", "提醒");
                }
            }
            return result;
        }

        /// <summary>
        /// 修改重要阳性指标数据
        /// </summary>
        private void UpdataZyyx()
        {
            // The department comes from checkedKsNameid rather than the focused gvCheckks row.
            int ksid =StaticTool.ToInt(checkedKsNameid);//判断指标项目是哪个科室检出的           
            //1.删除该科室检出的指标
            CheckUpBF.Tj_ClientCheckBF tjbf_client = new Tj_ClientCheckBF();
            // Every stored indicator row for this regid and department is deleted first, then
            // rebuilt from the current items and summaries. That is why this step runs on every
            // save even when nothing changed.
            tjbf_client.Del_tj_person_zyyx(regid, ksid);


            //2.如果是修改项目则查询指标
            DataTable dt = (DataTable)this.gdCheckItems.DataSource;
            int jianyanxiangmu_id = 0;
            string xiangmuname = "";
            int CHECK_ITEM_ID = 0;
            string ksname = ks_name;
            DataTable dt1 = new DataTable();
            int jb_item_type_id = 0;
            decimal result, max, min;
            bool issave = false;
            foreach (DataRow dr in dt.Rows)
            {
                    jianyanxiangmu_id = StaticTool.ToInt(dr["ITEM_ID"]);
                    xiangmuname =dr["ITEM_NAME"].ToString();
                    CHECK_ITEM_ID = StaticTool.ToInt(dr["CHECK_ITEM_ID"]);
                 
                    // Only results that parse as decimals are compared. Skipped and given-up rows
                    // are not filtered out here.
                    if (new Common.Tools().checkDecimal(dr["CHECK_RUSULT"].ToString().Trim()))
                    {
                        result = StaticTool.ToDecimal(dr["CHECK_RUSULT"].ToString().Trim());
                        dt1 = new KsAndItemBF().GetZYYXRanageUsetByItemID(jianyanxiangmu_id);//获取该项目的所有范围值
                        foreach (DataRow dr1 in dt1.Rows)
                        {
                            issave = false;
                            jb_item_type_id = StaticTool.ToInt(dr1["JB_ZYYXZB_TYPE_ID"]);
                            max = StaticTool.ToDecimal(dr1["CK_UP"]);
                            min = StaticTool.ToDecimal(dr1["CK_DOWN"]);
                            // The range TYPE selects the test: 0 is min ≤ result ≤ max, 1 is
                            // result < max, 2 is result ≤ max, 3 is result > min and 4 is result ≥
                            // min. For example, with TYPE 1 and max 3.5, a result of 3.2 is saved
                            // but 3.5 is not.
                            if (StaticTool.ToInt(dr1["TYPE"])==0 && min<=result && result<=max)
                            {
                                issave = true;
                            }
                            else if(StaticTool.ToInt(dr1["TYPE"])==1 && result<max)
                            {
                                issave = true;
                            }
                            else if (StaticTool.ToInt(dr1["TYPE"]) == 2 && result <= max)
                            {
                                issave = true;
                            }
                            else if (StaticTool.ToInt(dr1["TYPE"]) == 3 && result>min )
                            {
                                issave = true;
                            }
                            else if (StaticTool.ToInt(dr1["TYPE"]) == 4 && result >= min)
                            {
                                issave = true;
                            }
                            // Each matching range row inserts its own record, so one item can
                            // produce several indicator rows with different type ids.
                            if (issave)
                            {
                                //2.再重新插入结果
                                tjbf_client.Ins_tj_person_zyyx(regid,jianyanxiangmu_id,dr["CHECK_RUSULT"].ToString().Trim(), dr["ERRRESLUT"].ToString().Trim(),jb_item_type_id,wkid,ksid,ksname,xiangmuname);
                            }
                        }
                   }
            }

            //重新插入手动输入的小结的值
            DataTable dt2 = (DataTable)this.gdCheckSummary.DataSource;


            string sum = "";
            string key = "";
            foreach (DataRow dr2 in dt2.Rows)
            { 
                 // Only summary rows with a non-zero JB_ZYYXZB_TYPE_ID are inserted, with item id
                 // 0 and an empty result.
                 if (StaticTool.ToInt(dr2["JB_ZYYXZB_TYPE_ID"]) != 0)
                {
                    key = "";
                    // Text is split on ':'. "K:text" gives key "K" and sum "text", while "a:b:c"
                    // keeps only "a" and "b". Text without a colon is used whole with an empty
                    // key. The key goes in the argument position that the item name takes in the
                    // loop above.
                    string[] keys = dr2["SUM_CONTENT"].ToString().Trim().Split(':');
                    if (keys.Length> 1)
                    {
                        key = keys[0].ToString();
                        sum = keys[1].ToString();
                    }
                    else
                    {
                        sum = dr2["SUM_CONTENT"].ToString().Trim();
                    }
                    tjbf_client.Ins_tj_person_zyyx(regid, 0, "", sum,StaticTool.ToInt(dr2["JB_ZYYXZB_TYPE_ID"]), wkid, ksid,ksname,key);
                }
            }
        }
        /// <summary>
        /// 保存提示检查项目数据 暂时不用
        /// </summary>
        /// <returns></returns>
        private bool InsertCheckedMark()
        {

            // Only commits the grid edits and calls the two check-mark update methods. It does no
            // validation, no prompt and no state update, and it always returns true.
            bool result = true;
            this.gvCheckSummary.CloseEditor();//结束编辑，将编辑的内容提交到集合 小结    
            this.gvCheckItem.CloseEditor();//结束编辑，将编辑的内容提交到集合 科室项目

            DataTable dt = (DataTable)this.gdCheckItems.DataSource;

            UpdateCheckMarkItem();//修改单项
            UpDataCheckMarkSummary();             //修改汇总       

            return result;
        }

        /// <summary>
        /// 修改体检登记状态
        /// </summary>
        private void Update_Tj_Tegist_Check_State_Id()
        {
            Tj_check_itemBF bll_Tj_check_item = new Tj_check_itemBF();
            Tj_ClientCheckBF bllclient = new Tj_ClientCheckBF();
            string strerr = "";
            //修改该套餐下的所有项目登记状态
            DataTable dt = (DataTable)this.gdCheckItems.DataSource;//科室项目结果

            // The registration is looked up by the form's bar value, and Rows[0] needs at least
            // one row. Its reg_id drives the per-package state update, while the overall state
            // below uses the regid field.
            DataTable dt_TJ = new Tj_ClientCheckBF().GetTj_registByBarCode(this.bar);
            int tjregid = StaticTool.ToInt(dt_TJ.Rows[0]["reg_id"]);

            foreach (DataRow dr in dt.Rows)
            {
                // Every item row's comid is updated, so a package appearing on several rows is
                // updated once per row.
                bll_Tj_check_item.Upd_Tj_Pesion_meal_state(tjregid, StaticTool.ToInt(dr["comid"]));
            }
            //判断是否是部分完成
            if (bllclient.GetKHWJKs(regid).Rows.Count > 0)//已编码未完成套餐数>0
            {

                //修改登记状态为检查中

                bll_Tj_check_item.Dpd_tj_regist_check_state(3, regid, ref strerr, wkid);

            }
            else
            {
                //修改登记状态为已完成

                bll_Tj_check_item.Dpd_tj_regist_check_state(4, regid, ref strerr, wkid);
            }


            // A failure reported through strerr only shows a message; the save continues and
            // InsertCheckItemValue still returns true.
            if (strerr != "")
            {
                MessageBox.Show(new MyException("20021", "保存体检信息失败！错误信息：修改登记状态失败！").s);
            }
        }

        /// <summary>
        /// 检查保存的值 是否与数据库中的值一致
        /// </summary>
        /// <param name="item_id"></param>
        /// <param name="checkResult"></param>
        /// <param name="Check_result_flag_name"></param>
        /// <param name="ischecked"></param>
        /// <param name="Is_giveup"></param>
        /// <param name="errresult"></param>
        /// <param name="is_aftercheck"></param>
        /// <param name="Report_after_check"></param>
        /// <returns></returns>
        private bool IsChangeCheckItemValue(string item_id, string checkResult, string Check_result_flag_name, string ischecked, string Is_giveup, string errresult,string is_aftercheck,string Report_after_check)
        {
            // Compares the given values with the checkitemDT snapshot rows that have the same
            // item_id, field by field as strings. The first difference returns true. If no
            // snapshot row has that item_id, the result is false.
            for (int i = 0; i < this.checkitemDT.Rows.Count; i++)
            {
                if (checkitemDT.Rows[i]["item_id"].ToString() == item_id)
                {
                    if (checkitemDT.Rows[i]["CHECKED"].ToString() != ischecked)//是否勾选
                    {
                        return true;
                    }

                    if (checkitemDT.Rows[i]["GIVEUP"].ToString() != Is_giveup)//是否放弃
                    {
                        return true;
                    }
                    if (checkitemDT.Rows[i]["IS_AFTERCHECK"].ToString() != is_aftercheck)//是否是复查
                    {
                        return true;
                    }     
                    if (checkitemDT.Rows[i]["check_rusult"].ToString() != checkResult) //检查结果
                    {
                        return true;
                    }      
                    if (checkitemDT.Rows[i]["ERRRESLUT"].ToString() != errresult)//是否异常
                    {
                        return true;
                    } 
                      if (checkitemDT.Rows[i]["CHECK_RESULT_FLAG_NAME"].ToString() != Check_result_flag_name)//是否异常
                    {
                        return true;
                    } 

                    if (checkitemDT.Rows[i]["REPORT_AFTER_CHECK"].ToString() != Report_after_check)//是否异常
                    {
                        return true;
                    }                     
                }

            }
            return false;
        }
        /// <summary>
        /// 检查小结的值 是否与数据库中的值一致
        /// </summary>
        /// <param name="summary"></param>
        /// <returns></returns>
        private bool IsChangeCheckSummary(string summary)
        {
            // The result is true unless some snapshot row's sum_content equals the text exactly.
            // An edited text or an empty checkSummaryDT therefore counts as changed.
            bool result = true;
            for (int i = 0; i < this.checkSummaryDT.Rows.Count; i++)
            {
                if (checkSummaryDT.Rows[i]["sum_content"].ToString() == summary)
                    result = false;
            }
            return result;
        }

        private void gvCheckSummary_Click(object sender, EventArgs e)
        {
           
            if (gvCheckks.RowCount > 0)
            {
                Common.Tools tools = new Common.Tools();
                // The connection test only matters when the Get_TiJCheckisConnected parameter is
                // true; when it is false the click always proceeds.
                bool isRight = tools.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isRight = true;
                }
                if (isRight)//测试网络
                {
                    if (gvCheckSummary.RowCount > 0)
                    {
                        // When summary rows exist, SUM_CONTENT is read through GridClass with
                        // handle -1 and shown as a tip.
                        string message = GridClass.DeGetRowCellValue(gvCheckSummary, -1, "SUM_CONTENT");
                        ShowTipMsg(message);
                    }

                    // The department's summary choices for wkid are loaded into gdSummary, and the
                    // page switches to tab 1 so that txtPym then filters summaries instead of item
                    // results.
                    int ksid = System.Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                    gdSummary.DataSource = new Tj_ClientCheckBF().GetCheckSummarydisc(ksid, this.wkid);
                    this.xtcXgmb.SelectedTabPageIndex = 1;
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }



        }
    }
}
