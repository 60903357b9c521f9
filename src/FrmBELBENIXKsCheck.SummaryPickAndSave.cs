/*
 * Picks summary templates into a department's summary grid, removes summary rows, and saves the
 * department's check results. Typing in txtPym refilters the result or template grid.
 * Double-clicking a template either merges it into the focused summary row or adds a new row
 * through AddSummaryRow, and double-clicking a summary row queues its detail id in delSummary and
 * delSummarystr before removing it. The save button runs InsertCheckItemValue, which validates
 * results, may ask about blank items, then calls UpdateItem, UpDataSummary, UpdataZyyx and
 * Update_Tj_Tegist_Check_State_Id in that order and can print a report. IsChangeCheckItemValue and
 * IsChangeCheckSummary compare values against the checkitemDT and checkSummaryDT tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using IdCardHelper;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using Common;
using CheckUpBE;
using DevExpress.XtraPivotGrid;
using System.Media;


namespace CheckUpManager5
{
    public partial class FrmBELBENIXKsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Refilters on every text change and does nothing when gvCheckks has no rows. The tab page
        /// of xtcXgmb chooses the target: page 0 refills gdItemResult, and any other page refills
        /// gdSummary.
        /// </summary>
        private void txtPym_TextChanged(object sender, EventArgs e)
        {
            if (gvCheckks.RowCount > 0)
            {
                Tj_ClientCheckBF bf = new Tj_ClientCheckBF();
                // Convert.ToInt32 on the cell text throws if the focused department row has an
                // empty or non-numeric KSNAMEID.
                int ksid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
             

                // On page 0, results are narrowed to the focused check item when gvCheckItem has
                // rows, otherwise to the whole department.
                if (xtcXgmb.SelectedTabPageIndex == 0)
                {
                    if (gvCheckItem.RowCount > 0)
                    {
                        int item_ID = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                        gdItemResult.DataSource = bf.GetCheckItemResultByItemidAndPYM(item_ID, wkid, txtPym.Text.Trim());
                    }
                    else
                    {
                        gdItemResult.DataSource = bf.GetCheckItemResultByKsnameidAndPym(txtPym.Text.Trim(), wkid,ksid);
                    }
                }
                else
                {
                    gdSummary.DataSource = bf.GetCheck_ZJ_M_AdviceByKsNameidAndPYM(ksid, txtPym.Text.Trim(), wkid);
                }
               
            }
        }

        /// <summary>
        /// The mode is chosen by chkSummary: checked merges the template into the focused summary
        /// row and returns early; unchecked appends a new summary row.
        /// </summary>
        private void gvSummary_DoubleClick(object sender, EventArgs e)
        {

            if (gvSummary.SelectedRowsCount > 0)
            {
                // zyyx stays 0 unless IS_ZYYXZB is 1. For example, IS_ZYYXZB 1 with type id 5
                // gives 5, while IS_ZYYXZB 0 gives 0 whatever the type id is.
                int zyyx = 0;
                int zyyx_ID = StaticTool.ToInt(gvSummary.GetFocusedDataRow()["IS_ZYYXZB"]);
                if (zyyx_ID == 1)
                {
                    zyyx = StaticTool.ToInt(gvSummary.GetFocusedDataRow()["JB_ZYYXZB_TYPE_ID"]);
                }
                int m_ADVICE_ID = StaticTool.ToInt(gvSummary.GetFocusedDataRow()["M_ADVICE_ID"]);
                string content = gvSummary.GetFocusedDataRow()["CONTENT"].ToString().Trim();


                if (this.chkSummary.Checked)
                {

                    // CR and LF are stripped so the memo can be joined with ';' on one line and
                    // later found again with Contains.
                    string memo = gvSummary.GetFocusedDataRow()["MEMO"].ToString().Replace("\r", "").Replace("\n", "").Trim();
                    string sum_content = gvSummary.GetFocusedDataRow()["CONTENT"].ToString().Trim();
                    string is_abnormity= gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString().Trim();
                    string key = gvSummary.GetFocusedDataRow()["KEY"].ToString().Trim();
                    // With no focused summary row nothing is merged, but the method still returns
                    // below.
                    if (gvCheckSummary.GetFocusedDataRow() != null)
                    {
                        // A merge happens only when the target memo does not already contain this
                        // memo, or when the target memo is empty, so the same template picked
                        // twice is not added twice.
                        if (!gvCheckSummary.GetFocusedDataRow()["MEMO"].ToString().Contains(memo) || gvCheckSummary.GetFocusedDataRow()["MEMO"].ToString().Equals(""))
                        {



                            // A non-empty target memo gets the new memo appended after ';', so "A"
                            // plus "B" gives "A;B". Every branch overwrites IS_ABNORMITY with the
                            // template's flag name.
                            if (gvCheckSummary.GetFocusedDataRow()["MEMO"].ToString().Trim() != "")
                            {
                                // With an empty KEY, only memo and flag change; with a KEY, the
                                // template CONTENT is also added to SUM_CONTENT unless it is
                                // already contained there.
                                if (key.Equals(""))
                                {
                                    gvCheckSummary.GetFocusedDataRow()["MEMO"] += ";" + memo;
                                    gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = is_abnormity;//将次要重视的状态赋值给小结
                                }
                                else
                                {
                                    gvCheckSummary.GetFocusedDataRow()["MEMO"] += ";" + memo;
                                    gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = is_abnormity;//将次要重视的状态赋值给小结

                                    if (!gvCheckSummary.GetFocusedDataRow()["SUM_CONTENT"].ToString().Contains(sum_content))
                                    {
                                        gvCheckSummary.GetFocusedDataRow()["SUM_CONTENT"] += ";" + sum_content;
                                    }
                                }
                            }
                            else
                            {
                                // An empty target memo is replaced rather than appended to, so no
                                // leading ';' appears.
                                if (key.Equals(""))
                                {
                                    gvCheckSummary.GetFocusedDataRow()["MEMO"] = memo;
                                    gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = is_abnormity;//将次要重视的状态赋值给小结
                                }
                                else
                                {
                                    gvCheckSummary.GetFocusedDataRow()["MEMO"] = memo;
                                    gvCheckSummary.GetFocusedDataRow()["IS_ABNORMITY"] = is_abnormity;//将次要重视的状态赋值给小结
                                    // SUM_CONTENT is joined the same way: "" plus "X" gives "X",
                                    // then adding "Y" gives "X;Y".
                                    if (gvCheckSummary.GetFocusedDataRow()["SUM_CONTENT"].ToString().Equals(""))
                                    {
                                        gvCheckSummary.GetFocusedDataRow()["SUM_CONTENT"] += sum_content;
                                    }
                                    else if (!gvCheckSummary.GetFocusedDataRow()["SUM_CONTENT"].ToString().Contains(sum_content))
                                    {
                                        gvCheckSummary.GetFocusedDataRow()["SUM_CONTENT"] += ";" + sum_content;
                                    }
                                }
                            }


                        }



                    }
                    // Returning here skips the BWChecked reset loop at the end of the method.
                    return;
                }
                else
                {

                    // Rows[0] requires GetDateByID to return at least one row for the focused
                    // department.
                    int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                    DataTable ksTable = new Xm_itemBF().GetDateByID(ksnameid);
             
                    // Names of checked gvbw rows are joined with '、', and blank names are skipped.
                    // For example, checked names "X", "" and "Y" give "X、Y", and CONTENT "Z"
                    // becomes "X、YZ".
                    if (ksTable.Rows[0]["right_key_type_id"].ToString().Trim() == "3")//项目类别为报尾类，将检查项目, 添加到小结内容
                    {
                        string str="";
                        for (int i = 0; i < gvbw.DataRowCount; i++)
                        {
                            if(Convert.ToBoolean(GridClass.DeGetRowCellValue(gvbw, i, "BWChecked")))
                            {
                                if (str == "")
                                {
                                    if (GridClass.DeGetRowCellValue(gvbw, i, "BW_NAME").Trim() != "")
                                    {
                                        str = GridClass.DeGetRowCellValue(gvbw, i, "BW_NAME");
                                    }
                                }
                                else
                                {
                                    if (GridClass.DeGetRowCellValue(gvbw, i, "BW_NAME").Trim() != "")
                                    {
                                        str = str + "、" + GridClass.DeGetRowCellValue(gvbw, i, "BW_NAME");
                                    }
                                }
                            }
                        }
                        // The prefixed text goes first, and the unprefixed content is passed again
                        // as the last argument together with the memo, zyyx and advice id.
                        AddSummaryRow(str + gvSummary.GetFocusedDataRow()["CONTENT"].ToString(), gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(),
                             gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_ID"].ToString(), "", gvSummary.GetFocusedDataRow()["MEMO"].ToString(), zyyx, m_ADVICE_ID, content);

                    }
                    else
                    {

                        AddSummaryRow(gvSummary.GetFocusedDataRow()["CONTENT"].ToString(), gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(),
                            gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_ID"].ToString(), "", gvSummary.GetFocusedDataRow()["MEMO"].ToString(), zyyx, m_ADVICE_ID, content);
                    }
                }
               
            }


            // Every BWChecked box is cleared after a row is added, or when no template was
            // selected, so the next pick starts without a prefix.
            for (int i = 0; i < gvbw.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(gvbw, i, "BWChecked", false);  
            }
 
        }

        /// <summary>
        /// Removes the focused summary row. Unless isEditOtherCheck is set, rows whose modify_by
        /// names another account are refused with a message.
        /// </summary>
        private void lstSummary_DoubleClick(object sender, EventArgs e)
        {
            DataRow dr = gvCheckSummary.GetFocusedDataRow();

            if (dr != null)
            {
                if (!this.isEditOtherCheck)
                {
                    // An empty modify_by and the literal text "modify_by" both count as unowned,
                    // so such rows can be removed.
                    if (!dr["modify_by"].ToString().Trim().Equals("") && !dr["modify_by"].ToString().Trim().Equals("modify_by") && !dr["modify_by"].ToString().Trim().Equals(this.wkid.ToString().Trim()))
                    {
                        //表示总检小结不是当前医生录入的总检小结,不能删除
                        MessageBox.Show("此小结只能由账号编号为：" + dr["modify_by"].ToString().Trim() + "的医生修改！不能删除！", "提醒");
                        return;
                    }
                }

                // A row with a blank ks_sumary_detail_id is only removed from the grid. Otherwise
                // its id is queued, and "content@id" is queued too, such as "A@12" for content "A"
                // and id 12.
                if (dr["ks_sumary_detail_id"] != null && dr["ks_sumary_detail_id"].ToString().Trim() != "")
                {
                    // If the conversion throws, the error is swallowed and the row is still
                    // deleted from the grid without being queued.
                    try
                    {
                        delSummary.Add(Convert.ToInt32(dr["ks_sumary_detail_id"]));//总检小结明细ID，存入集合中
                        delSummarystr.Add(dr["sum_content"].ToString() + "@" + dr["ks_sumary_detail_id"].ToString());
                    }
                    catch { }
                }

                if (gvCheckSummary.GetFocusedDataRow() != null)
                {
                    gvCheckSummary.DeleteRow(gvCheckSummary.FocusedRowHandle);
                }


            }




        }
        #region  保存体检小结


        /// <summary>
        /// Saves only when gvCheckItem has rows. After a successful save the form is cleared and
        /// the configured popup text is shown if it is not empty. A MyException shows its s text,
        /// and other exceptions show their Message.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gvCheckItem.RowCount > 0)
                {
                    if (!InsertCheckItemValue()) return;
                    this.Clear();
                    //系统参数里配置的弹窗提醒文本内容
                    Query_sys_para_lstBF query_PARA_LSTBF = new Query_sys_para_lstBF();
                    string tcwz = query_PARA_LSTBF.GET_TJLR_TanChuWenZi();
                    if (tcwz.Equals("")) return;
                    MessageBox.Show(tcwz, "提醒");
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
        /// 保存复查科室信息
        /// </summary>
        /// <returns></returns>
        private bool InsertCheckItemValue()
        {

            bool ISCREATEPDF = true;
            // CloseEditor commits any cell still being edited into the bound rows before they are
            // read below.
            gvCheckSummary.CloseEditor();
            gvCheckItem.CloseEditor();



            DataTable dt = (DataTable)gdCheckItems.DataSource;

            //获取结论是否为空的项目名称
            string itemNameStr = "";
            // Rows flagged 1 in GIVEUP, IS_AFTERCHECK or REPORT_AFTER_CHECK skip both checks. A
            // non-blank result must pass ValidateCheckResult for its result_type_id, or a
            // MyException stops the save before any update runs. Blank results are collected as
            // "name | ".
            foreach (DataRow dr in dt.Rows)
            {
                if (Convert.ToInt32(dr["GIVEUP"]) == 1
                            || Convert.ToInt32(dr["IS_AFTERCHECK"]) == 1 || Convert.ToInt32(dr["REPORT_AFTER_CHECK"]) == 1)
                {
                    continue;
                }

                if (dr["CHECK_RUSULT"].ToString().Trim() != "")
                {
                    if (ValidateCheckResult(dr["CHECK_RUSULT"].ToString().Trim(), dr["result_type_id"].ToString().Trim()))
                    {
                    }
                    else
                    {
                        throw new MyException("检查项目：" + dr["item_name"].ToString().Trim() + "，错误：检查描述格式不正确；提示：应输入的格式为：" + dr["result_type_name"].ToString().Trim() + "，请确认后保存！");
                    }
                }
                else
                {
                    itemNameStr = itemNameStr + dr["ITEM_NAME"].ToString().Trim() + " | ";
                }
            }


            Query_sys_para_lstBF bf_sys = new Query_sys_para_lstBF();
            bool isAutoUpDateJd = false;
            isAutoUpDateJd = bf_sys.Get_TJLR_ShiFouZiDongShaXinDangRiGongZuoJinDu();
            // The blank-result prompt appears only when this system parameter is true, and No is
            // the default button. When the parameter is false, blank items are saved without
            // asking.
            if (isAutoUpDateJd)
            {
                if (!itemNameStr.Trim().Equals(""))
                {
                    //是不是要进行逻辑验证
                    DialogResult diaR = MessageBox.Show("您有" + itemNameStr + " 项目未填写结果，是否继续保存？", "1", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (diaR == DialogResult.No)
                    {
                        ISCREATEPDF = false;
                        return false;
                    }
                }
            }


            //结果为空项目名称 end.

            if (chkPrintResult.Checked)//体检结果表
            {
                // The result table is built before the updates run, and only when printing is
                // requested.
                tjResultDT = new Tj_ks_doc_report().BuildTJResultTable();

            }

            // The updates run in this order: items, summary, the zyyx records, then the
            // registration state.
            UpdateItem();
            UpDataSummary();
            UpdataZyyx();
            Update_Tj_Tegist_Check_State_Id();

            // The printer name comes from the config node and the template path is GetRptUrl(151)
            // appended to StartupPath. Data is registered as "tj" before Load and Prepare. A print
            // failure only shows a printer message and does not undo the saved data.
            if (ISCREATEPDF)
            {
                if (this.chkPrintResult.Checked)
                {
                    try
                    {
                        XmlControl xml = new XmlControl();
                        string kspath = xml.GetNodeValue("Config/PrinterSetting/zydPrinterName");


                        Bb_rpt_template_lstBF rep = new Bb_rpt_template_lstBF();
                        string strtj = rep.GetRptUrl(151);
                        strtj = Application.StartupPath + strtj;

                        FastReport.Report frTJ = new FastReport.Report();

                        frTJ.RegisterData(tjResultDT, "tj");
                        frTJ.Load(strtj);
                        frTJ.Prepare();
                        frTJ.PrintSettings.Printer = kspath;
                        frTJ.PrintSettings.SavePrinterWithReport = true;

                        frTJ.PrintSettings.ShowDialog = false;

                        frTJ.Print();

                        frTJ.Dispose();
                    }
                    catch
                    {
                        MessageBox.Show("未打印检查结果，请设置体检打印机!", "提醒");
                    }
                }
            }
            // Reached only after all updates, so false is returned only when the user declines the
            // blank-result prompt.
            return ISCREATEPDF;
        }

        /// <summary>
        /// 复查自动上传体检主页重要指标
        /// </summary>
        private void UpdataZyyx()
        {
            // Del_tj_person_zyyx for this regid and department runs first, then records are
            // inserted from the item results and from the summary rows.
            int ksnameid = StaticTool.ToInt(checkedKsNameid);//科室ID
            new Tj_ClientCheckBF().Del_tj_person_zyyx(regid, ksnameid);

            DataTable dt = (DataTable)gdCheckItems.DataSource;
            int item_Id = 0;//项目ID
            string item_Name = "";//项目名称
            int item_resultid = 0;//项目结果编号
            string ks_name = this.ks_name;//科室名称
            DataTable zyyxDT = new DataTable();
            int JB_ZYYXZB_TYPE_ID = 0;//分类
            decimal zyyx_CK_UP;//参考值上限
            decimal zyyx_CK_DOWN;//参考值下限
            bool isinsert = false;
            #region 体检主页重要指标
            foreach (DataRow dr in dt.Rows)
            {
                item_Id = StaticTool.ToInt(dr["ITEM_ID"]);
                item_Name = dr["ITEM_NAME"].ToString();
                item_resultid = StaticTool.ToInt(dr["CHECK_ITEM_ID"]);
                //该项目是否需要上传到体检主页重要指标

                if (new Tools().checkDecimal(dr["CHECK_RUSULT"].ToString().Trim()))//判断是否为数值
                {

                    decimal checkresult = StaticTool.ToDecimal(dr["CHECK_RUSULT"].ToString().Trim());
                    zyyxDT = new KsAndItemBF().GetZYYXRanageUsetByItemID(item_Id);
                    foreach (DataRow zyyx in zyyxDT.Rows)
                    {
                        isinsert = false;
                        JB_ZYYXZB_TYPE_ID = StaticTool.ToInt(zyyx["JB_ZYYXZB_TYPE_ID"]);//分类
                        zyyx_CK_UP = StaticTool.ToDecimal(zyyx["CK_UP"]);
                        zyyx_CK_DOWN = StaticTool.ToDecimal(zyyx["CK_DOWN"]);
                        // TYPE selects the test: 0 is DOWN<=r<=UP, 1 is r<UP, 2 is r<=UP, 3 is
                        // r>DOWN and 4 is r>=DOWN; other values never insert. With r=5, DOWN=3 and
                        // UP=5, every type except 1 inserts.
                        if (StaticTool.ToInt(zyyx["TYPE"]) == 0)//1-1=1或 1<=1<=2
                        {
                            if (zyyx_CK_DOWN <= checkresult && checkresult <= zyyx_CK_UP)
                            {
                                isinsert = true;
                            }
                        }
                        if (StaticTool.ToInt(zyyx["TYPE"]) == 1)//1-2=-1
                        {
                            if (checkresult < zyyx_CK_UP)
                            {
                                isinsert = true;
                            }
                        }
                        if (StaticTool.ToInt(zyyx["TYPE"]) == 2)//1-1=0或1<=2
                        {
                            if (checkresult <= zyyx_CK_UP)
                            {
                                isinsert = true;
                            }
                        }
                        if (StaticTool.ToInt(zyyx["TYPE"]) == 3)//1-0=1或 0<1
                        {
                            if (checkresult > zyyx_CK_DOWN)
                            {
                                isinsert = true;
                            }
                        }
                        if (StaticTool.ToInt(zyyx["TYPE"]) == 4)//1-1=0或 1<=1
                        {
                            if (checkresult >= zyyx_CK_DOWN)
                            {
                                isinsert = true;
                            }
                        }
                        if (isinsert)
                        {
                            new Tj_ClientCheckBF().Ins_tj_person_zyyx(regid, item_Id, dr["CHECK_RUSULT"].ToString().Trim(),
                                dr["ERRRESLUT"].ToString().Trim(), JB_ZYYXZB_TYPE_ID, wkid, ksnameid, ks_name, item_Name);
                        }


                    }
                }

            }
            #endregion
            #region 保存总检小结
            //保存总检小结到体检个人史
            DataTable summaryDT = (DataTable)gdCheckSummary.DataSource;
            string sc_sum_content = "";//小结内容
            string sc_jbZyyxTypeName = "";//分类名称
            // Summary rows with a non-zero JB_ZYYXZB_TYPE_ID are inserted with item id 0.
            // SUM_CONTENT is split on ':': "Cat:Text" gives name "Cat" and content "Text", "A:B:C"
            // keeps only "A" and "B", and text without a colon is stored whole with an empty name.
            foreach (DataRow dr in summaryDT.Rows)
            {
                if (StaticTool.ToInt(dr["JB_ZYYXZB_TYPE_ID"]) != 0)
                {
                    sc_jbZyyxTypeName = "";
                    string[] allStr = dr["SUM_CONTENT"].ToString().Trim().Split(':');
                    if (allStr.Length > 1)
                    {
                        sc_jbZyyxTypeName = allStr[0].ToString();
                        sc_sum_content = allStr[1].ToString();
                    }
                    else
                    {
                        sc_sum_content = dr["SUM_CONTENT"].ToString().Trim();
                    }

                    new Tj_ClientCheckBF().Ins_tj_person_zyyx(regid, 0, "", sc_sum_content,
                            StaticTool.ToInt(dr["JB_ZYYXZB_TYPE_ID"]), wkid, ksnameid, ks_name, sc_jbZyyxTypeName);
                }

            }
            #endregion
        }

        /// <summary>
        /// Commits pending edits, then calls UpdateCheckMarkItem and UpDataCheckMarkSummary in that
        /// order. It always returns true and does not validate results.
        /// </summary>
        private bool InsertCheckedMark()
        {
            bool ISCREATEPDF = true;
            gvCheckSummary.CloseEditor();
            gvCheckItem.CloseEditor();
            DataTable dt = (DataTable)gdCheckItems.DataSource;
            UpdateCheckMarkItem();
            UpDataCheckMarkSummary();
            return ISCREATEPDF;
        }
        /// <summary>
        /// 修改tj_regist_check_state_id
        /// </summary>
        private void Update_Tj_Tegist_Check_State_Id()
        {
            // Runs UpdatePersonMealState (Upd_Tj_Pesion_meal_state) for each item row's comid,
            // then sets the registration state through Dpd_tj_regist_check_state.
            Tj_check_itemBF bf = new Tj_check_itemBF();
            Tj_ClientCheckBF bfClientCheck = new Tj_ClientCheckBF();

            //修改套餐状态
            string strResult = "";
            DataTable dtProject = (DataTable)gdCheckItems.DataSource;
            //当前登记ID
            DataTable tjRegTable = new Tj_ClientCheckBF().GetTj_registByBarCode(bar);
            // The registration is found by bar, and Rows[0] requires at least one match.
            int currentRegId = StaticTool.ToInt(tjRegTable.Rows[0]["reg_id"]);

            foreach (DataRow drProject in dtProject.Rows)
            {
                bf.Upd_Tj_Pesion_meal_state(currentRegId, StaticTool.ToInt(drProject["comid"]));
            }


            // State 3 is written when GetKHWJKs returns rows for regid, otherwise state 4.
            if (bfClientCheck.GetKHWJKs(regid).Rows.Count > 0)
                bf.Dpd_tj_regist_check_state(3, regid, ref strResult, wkid);
            else
                bf.Dpd_tj_regist_check_state(4, regid, ref strResult, wkid);

            // A non-empty strResult only shows a message and throws nothing, so the save that
            // called this still counts as successful.
            if (strResult != "")
            {
                MessageBox.Show(new MyException("20021", "保存体检信息失败！错误信息：修改登记状态失败！").s);
            }
        }
      

        #endregion

        /// <summary>
        /// Finds rows in checkitemDT whose item_id text equals item_id and returns true at the
        /// first of seven fields whose text differs. It returns false when nothing differs or no
        /// row matches. The comparison is on ToString text, so "1" and "1.0" count as different.
        /// </summary>
        private bool IsChangeCheckItemValue(string item_id, string checkResult, string Check_result_flag_name, string ischecked, string Is_giveup, string errresult, string is_aftercheck, string Report_after_check)
        {
            for (int i = 0; i < checkitemDT.Rows.Count; i++)
            {
                if (checkitemDT.Rows[i]["item_id"].ToString() == item_id)
                {
                    if (checkitemDT.Rows[i]["CHECKED"].ToString() != ischecked)
                    {
                        return true;
                    }

                    if (checkitemDT.Rows[i]["GIVEUP"].ToString() != Is_giveup)
                    {
                        return true;
                    }
                    if (checkitemDT.Rows[i]["IS_AFTERCHECK"].ToString() != is_aftercheck)
                    {
                        return true;
                    }
                    if (checkitemDT.Rows[i]["check_rusult"].ToString() != checkResult)
                    {
                        return true;
                    }
                    if (checkitemDT.Rows[i]["ERRRESLUT"].ToString() != errresult)
                    {
                        return true;
                    }
                    if (checkitemDT.Rows[i]["CHECK_RESULT_FLAG_NAME"].ToString() != Check_result_flag_name)
                    {
                        return true;
                    }
                    if (checkitemDT.Rows[i]["REPORT_AFTER_CHECK"].ToString() != Report_after_check)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns false when any row of checkSummaryDT has exactly this sum_content, and true
        /// otherwise, including when the table is empty. The match is exact and case-sensitive.
        /// </summary>
        private bool IsChangeCheckSummary(string summary)
        {
            bool result = true;
            for (int i = 0; i < checkSummaryDT.Rows.Count; i++)
            {
                if (checkSummaryDT.Rows[i]["sum_content"].ToString() == summary)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Runs only when gvCheckks has rows. When Get_TiJCheckisConnected is false, the network
        /// check is skipped and treated as connected.
        /// </summary>
        private void gvCheckSummary_Click(object sender, EventArgs e)
        {
            if (this.gvCheckks.RowCount > 0)
            {
                Tools tool = new Tools();
                bool isCon = tool.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())//科室复查不检查网络
                {
                    isCon = true;
                }
                if (isCon)
                {
                    if (this.gvCheckSummary.RowCount > 0)
                    {
                        string str = GridClass.DeGetRowCellValue(gvCheckSummary, -1, "SUM_CONTENT");
                        ShowTipMsg(str);
                    }

                    int ksnameid = Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                    // Loads the department's templates and switches to page 1, so later typing in
                    // txtPym filters gdSummary.
                    gdSummary.DataSource = new Tj_ClientCheckBF().GetCheck_Zj_M_Advicedisc(ksnameid, wkid);
                    xtcXgmb.SelectedTabPageIndex = 1;

                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                    return;
                }
            }
        }


    }
}
