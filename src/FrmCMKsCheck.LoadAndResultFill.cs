/*
 * Handles the loading of the department check-up form and the way a doctor's chosen result becomes
 * an item's recorded text and summary rows. FrmCheckup_Load reads XML config flags and system
 * parameters into checkboxes and fields, loads the lookups, and, when queuing is on, loads
 * departments from a web API or the database and creates or refreshes the two queue windows. Every
 * path through the load ends in EndLoad. Double-clicking a result row merges that result into the
 * focused check-item row, clears the body-part ticks, and may add a summary row through
 * AddSummaryRow. CheckSummary guards AddSummaryRow against duplicates, and the two delete helpers
 * remove summary rows by item id or by result flag.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using System.Windows.Forms;
using IdCardHelper;
using LogHelper;

#endregion

namespace CheckUpManager5
{
    public partial class FrmCMKsCheck : DevExpress.XtraEditors.XtraForm
    {
        #region 窗体基本方法
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCheckup_Load(object sender, EventArgs e)
        {
                    // The expression table comes from the business layer, and Clone copies only
                    // its columns, so existsItemExpressList starts empty with the same schema.
                    itemExpressionsDT = new CheckUpBF.Tj_check_itemBF().GetItemExpressionsList();
                    existsItemExpressList = itemExpressionsDT.Clone();
                    XmlControl xc = new XmlControl();
                    // Each config flag below counts as on only when its value is exactly "1"; any
                    // other value, including an empty one, leaves the option off.
                    string isPhoto = xc.GetNodeValue("Config/Form/TJLR_CreateResult").Trim();
                    if (isPhoto == "1")
                    {
                        cheCreateResult.Checked = true;
                    }
                    string isEnterNext = xc.GetNodeValue("Config/Form/TJLR_EnterNextRow").Trim();
                    if (isEnterNext == "1")
                    {
                        cheEnterNextRow.Checked = true;
                    }   
                    //判断是否使用webapi
                    isWebApi = xc.GetNodeValue("Config/PaiDui/EnableWebPd").Trim();
                    // The web API address is read only when EnableWebPd is "1", and the queue
                    // setup further down uses that same isWebApi string to choose between the API
                    // and the database.
                    if (isWebApi == "1")
                    {
                        strWebApiUrl = xc.GetNodeValue("Config/PaiDui/PdWebApiUrl").Trim();
                    }

                    
                    repositoryItemLookUpEdit1.DataSource = new CheckUpBF.JB_ZYYXZB_TYPE().GetDataTable();
                    //载入可以使用的窗口
                    CheckUpBF.Back_Works dpBF = new CheckUpBF.Back_Works();
                    // Permissions are fetched for this worker and the "FrmKsCheck" function set,
                    // then handed to ForControl before the department lookup is filled.
                    dtQx = dpBF.GetFunctionListByWorkerID(wkid, "FrmKsCheck");//窗体权限

                    ForControl(dtQx);


                    // Only items this worker may check are offered; when the list is non-empty the
                    // first row's ITEM_ID is preselected, and an empty list leaves the editor
                    // without a value.
                    lookUpEdit1.Properties.DataSource = new CheckUpBF.Tj_ClientCheckBF().GetDocCanCheckKsTableWorkid(wkid);

                    lookUpEdit1.Properties.DisplayMember = "ITEM_NAME";
                    lookUpEdit1.Properties.ValueMember = "ITEM_ID";
                    if (((DataTable)lookUpEdit1.Properties.DataSource).Rows.Count > 0)
                    {
                        lookUpEdit1.EditValue = ((DataTable)lookUpEdit1.Properties.DataSource).Rows[0]["ITEM_ID"];
                    }
                    //条码不可见
                    splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                    //边框可见
                    splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;

                    qerr = new CheckUpBF.WorksBF();
                    sys = new CheckUpBF.Query_sys_para_lstBF();
                    //设置默认检查科室
                    checkedKsNameid = "";
                    // Hides the fourth tab (index 3) of the tab control.
                    xtraTabControl1.TabPages[3].PageVisible = false;
                    //日期
                    dateEnd.DateTime = DateTime.Now;
                    dateStar.DateTime = DateTime.Now;
                    // These system parameters are read once into fields at load, so later changes
                    // take effect only when the form is opened again.
                    ispay = sys.TiJLR_IsPayCanCheck();
                    ispayAll = sys.Get_TiJLR_IsPayAllCanCheck();
                    isgroupPay = sys.Get_ShouF_IsTjByPaywithGroup();
                    isshenhe = sys.ShenH_IsMustShenHe();

                    XmlControl xc2 = new XmlControl();
                    autoSum = xc2.GetNodeValue("Config/Form/autoSum").ToString();

                    if (autoSum == "1")
                    {
                        chkDoubleToSummay.Checked = true;
                    }
                    else
                    {
                        chkDoubleToSummay.Checked = false;
                    }

                    string IsCheckFlag = xc2.GetNodeValue("Config/Form/tjlrcfxj");
                    if (IsCheckFlag == "1")
                    {
                        chkfeigexiaojie.Checked = true;
                    }
                    else
                    {
                        chkfeigexiaojie.Checked = false;
                    }

                    string productflag = xc2.GetNodeValue("Config/Form/tjlrzjxj");
                    if (productflag == "1")
                    {
                        chkZJSummary.Checked = true;
                    }
                    else
                    {
                        chkZJSummary.Checked = false;
                    }

                    string isdelxmitem = xc2.GetNodeValue("Config/Form/tjlrqxmmc");
                    if (isdelxmitem == "1")
                    {
                        chkDelXmItem.Checked = true;
                    }
                    else
                    {
                        chkDelXmItem.Checked = false;
                    }
                    
                    //lishi jiance jieguo
                    string isshowlishijc = xc2.GetNodeValue("Config/Form/IsShowLstjjg");

                    if (isshowlishijc == "1")
                    {
                        isshowlscheckitemresult = true;
                    }
                    else
                    {
                        isshowlscheckitemresult = false;
                    }

                    string printResultFlag = xc2.GetNodeValue("Config/Form/printResult");
                    if (printResultFlag == "1")
                    {
                        chkPrintResult.Checked = true;
                    }
                    else
                    {
                        chkPrintResult.Checked = false;
                    }

                    // The button below is enabled only when the UserFace option is on, so the two
                    // always start in step.
                    chkFace.Checked = xc2.GetNodeValue("Config/RegForm/UserFace").Trim() == "1" ? true : false;

                    if (chkFace.Checked)
                    {
                        simpleButton8.Enabled = true;
                    }
                    else
                    {
                        simpleButton8.Enabled = false;
                    }

                    // Held false while the department list and queue screens are set up, then set
                    // true near the end, also before the web api failure return.
                    canduchage = false;
                    // A PaiDuiBF instance is kept in the field pd, and its usePaidui result
                    // decides whether any of the queue setup runs.
                    pd = new CheckUpBF.PaiDuiBF();//新开数据库实例

                    opPad = pd.usePaidui();

                    if (opPad)
                    {
                        if (isWebApi == "1")
                        {
                            // On the API path the returned list is turned into a DataTable of
                            // JB_DEPARTMENT_LST rows, so both paths give lDepas the same DEPA_ID
                            // column.
                            CheckUpBE.pdResultList myResult = pd.GetAllNamesAndID_API(strWebApiUrl);
                            if (!myResult.success)
                            {
                                // The API error is shown as "code:message" with "webapi" as the
                                // caption.
                                MessageBox.Show(myResult.code + ":"+ myResult.message, "webapi");
                                // Returning here leaves lDepas without a data source and no queue
                                // screens created; the end of the load is still done first.
                                EndLoad();
                                return;
                            }
                            Jb_department_lstdt = new CommonAccess.JsonDataConvert().ListToTable<CheckUpBE.JB_DEPARTMENT_LST>(myResult.result, false);
                        }
                        else
                        {
                            Jb_department_lstdt = new CheckUpBF.Jb_department_lstBF().GetAllNamesAndID();
                        }
                        
                        lDepas.Properties.DataSource = Jb_department_lstdt;
                        
                        labelControl8.Visible = true;
                        lDepas.Visible = true;
                        simpleButton6.Visible = true;
                        chkSecondScreen.Visible = true;



                        // With no departments the queue button and the second-screen checkbox are
                        // hidden and no queue windows are touched.
                        if (Jb_department_lstdt.Rows.Count > 0)
                        {
                            XmlControl PdXmlControl = new XmlControl();
                            string paiduiDepartment = PdXmlControl.GetNodeValue("Config/PaiDui/Department");
                            // The configured department is used only when it is non-null and
                            // passes checkZoreToNight; otherwise the first department is selected.
                            if (paiduiDepartment != null && (new Common.Tools().checkZoreToNight(paiduiDepartment)))
                            {
                                // The first row is selected first so that EditValue holds a valid
                                // id even when no row matches; if several rows match, the last one
                                // wins.
                                lDepas.EditValue = ((DataTable)lDepas.Properties.DataSource).Rows[0]["DEPA_ID"];
                                //先默认为第一项， 然后才能够遍历并赋值成功
                                for (int i = 0; i < Jb_department_lstdt.Rows.Count; i++)
                                {
                                    if (Jb_department_lstdt.Rows[i]["DEPA_ID"].ToString().Trim() == paiduiDepartment.Trim())
                                    {
                                        lDepas.EditValue = ((DataTable)lDepas.Properties.DataSource).Rows[i]["DEPA_ID"];
                                    }
                                }
                            }
                            else
                            {
                                lDepas.EditValue = ((DataTable)lDepas.Properties.DataSource).Rows[0]["DEPA_ID"];
                            }


                            // The second queue screen is built once and afterwards only refreshed
                            // with the selected department id and name, so reopening the load does
                            // not create duplicate windows.
                            if (qs == null)
                            {
                                LogerHelper.InfoLog("\r\n qs为null时的 排队部门的EditValue值：" + lDepas.EditValue.ToString());
                                qs = new FrmSecondQueueScreen(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim());
                            }
                            else
                            {
                                LogerHelper.InfoLog("\r\n qs不为null时的 排队部门的EditValue值：" + lDepas.EditValue.ToString());
                                qs.UpdateGirdViewDate(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), lDepas.Text.Trim());
                            }

                            if (qt == null)
                            {
                                LogerHelper.InfoLog("\r\n qs为null时的TOP 排队部门的EditValue值：" + lDepas.EditValue.ToString());
                                // The top queue window takes the qs instance, so qs must be
                                // created or refreshed before this point.
                                qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim(), qs);
                            }
                            else
                            {
                                LogerHelper.InfoLog("\r\n qs不为null时的TOP排队部门的EditValue值：" + lDepas.EditValue.ToString());
                                qt.UpdateGirdViewDate(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), lDepas.Text.Trim());
                            }
                            // The second screen opens only when the checkbox is already ticked at
                            // load and more than one monitor is attached, counted through LINQ
                            // over Screen.AllScreens.
                            if (chkSecondScreen.Checked)
                            {
                                int mun =Screen.AllScreens.Count();
                                if (mun>1)
                                {
                                qs.Show();
                                }
                            }

                            simpleButton6.Visible = true;
                        }
                        else
                        {
                            simpleButton6.Visible = false;
                            chkSecondScreen.Visible = false;
                        }
                    }
                    else
                    {
                        labelControl8.Visible = false;
                        lDepas.Visible = false;
                        simpleButton6.Visible = false;
                        chkSecondScreen.Visible = false;
                        // Both queue window references are cleared when queuing is off.
                        qt = null;
                        qs = null;
                    }
                    EndLoad();
        }

        /// <summary>
        /// The end of the load, also done when the web api fails during the queue setup.
        /// </summary>
        private void EndLoad()
        {
                    // Runs both after a normal load and after the web API failure, so these fields
                    // are always reset before the user can work.
                    isSelectCurrItemResult=false;
                    canduchage = true;
                    // Only the account named exactly "admin" (case-sensitive Equals) may change
                    // the queue department; everyone else sees it locked to the value chosen
                    // during load.
                    if (workName.Equals("admin"))
                    {
                        lDepas.Enabled = true;
                    }
                    else
                    {
                        lDepas.Enabled = false;
                    }


                    // tjResultDT is replaced by a new empty table with no columns on every load.
                    tjResultDT = new System.Data.DataTable();

                    // Focus goes to the barcode box so the next scan can be typed at once.
                    txtBarcodeInfo.Focus(); 
        }


        /// <summary>
        /// 界面点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 界面双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl7_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 界面点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView10_Click(object sender, EventArgs e)
        {
          

        }

        /// <summary>
        /// 双击项目结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView13_DoubleClick(object sender, EventArgs e)///*，检查医生需要修改已检查的结果
        {
            // Does nothing when the result grid has no rows or no item is focused.
            if (gvItemResult.RowCount > 0 && gvCheckItem.GetFocusedDataRow() != null)
            {
                // dr is the check-item row that receives the merged result; the focused row of
                // gvItemResult supplies the result, description and flags.
                DataRow dr = gvCheckItem.GetFocusedDataRow();
                // When isEditOtherCheck is false, an item already marked checked may only be
                // changed by the worker whose name is stored on it; an unchecked item is stamped
                // with the current worker's name before its result is written.
                if (!isEditOtherCheck)//可以修改其他医生检查过的项目-->2016-8-25-->配置项
                {
                    if (dr["CHECKED"].ToString().Equals("True"))
                    {

                        if (!dr["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                        {
                            // CancelEdit discards pending edits on the row before the refusal
                            // message, and the method returns without changing anything else.
                            dr.CancelEdit();
                            MessageBox.Show("项目：" + dr["ITEM_NAME"].ToString() + "的内容只能由账号为：" + dr["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                            return;
                        }
                    }
                    else
                    {
                        dr["worker_name"] = workName.ToString();
                    }
                }
                //部位面板可见时，需确认是否选择了检查部位
                if (splitContainerControl8.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both)
                {
                    int checkedBwCount = 0;
                    for (int i = 0; i < gvbw.DataRowCount; i++)
                    {
                        if (CommonAccess.GridClass.DeGetRowCellValue(gvbw, i, "BWChecked").ToString().Trim() == "True")
                        {
                            checkedBwCount++;
                        }
                    }
                    if (checkedBwCount == 0)
                    {
                        DialogResult confirmResult = DevExpress.XtraEditors.XtraMessageBox.Show("需要选择部位,确认不选择吗？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (confirmResult == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                // Line breaks are stripped so a multi-line result is merged as a single line into
                // the joined result strings below.
                string itemresult =gvItemResult.GetFocusedDataRow()["result"].ToString().Trim().Replace("\r", "").Replace("\n", "").Trim();//执行单个项目的检查部位
                string itemdesp =gvItemResult.GetFocusedDataRow()["describe"].ToString().Trim();
                // The ZYYXZB type id is read only when IS_ZYYXZB is 1; otherwise 0 is passed on to
                // AddSummaryRow.
                int is_zyyxzb = CommonAccess.StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["IS_ZYYXZB"]);
                int JB_ZYYXZB_TYPE_ID = 0;
                if (is_zyyxzb == 1)
                {
                    JB_ZYYXZB_TYPE_ID = CommonAccess.StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["JB_ZYYXZB_TYPE_ID"]);
                }
                isUpdate = true;
                // For window type "3" the ticked body-part names are joined with "、" and prefixed
                // to the result; for example ticks on A and B with result X give "A、BX".
                if (dr["window_type_id"].ToString().Trim() == "3")
                {
                    string BW = "";
                    for (int i = 0; i < gvbw.DataRowCount; i++)
                    {
                        string bwcc = CommonAccess.GridClass.DeGetRowCellValue(gvbw, i, "BWChecked") + "";
                        if (Convert.ToBoolean(bwcc))
                        {
                            if (BW == "")
                            {
                                if (CommonAccess.GridClass.DeGetRowCellValue(gvbw, i, "BW_NAME").Trim() != "")
                                {
                                    BW = CommonAccess.GridClass.DeGetRowCellValue(gvbw, i, "BW_NAME");
                                }
                            }
                            else
                            {
                                if (CommonAccess.GridClass.DeGetRowCellValue(gvbw, i, "BW_NAME").Trim() != "")
                                {
                                    BW = BW + "、" + CommonAccess.GridClass.DeGetRowCellValue(gvbw, i, "BW_NAME");
                                }
                            }
                        }
                    }
                    itemresult = BW + itemresult;
                    // An empty description takes the already prefixed result, so the body parts
                    // are not added to it twice.
                    if(itemdesp.Trim()=="")
                    {
                        itemdesp = itemresult;
                    }
                    else
                    {
                        itemdesp = BW + itemdesp;
                    }
                }


                //检查部位结算完成， 清空

                for (int i = 0; i < gvbw.DataRowCount; i++)
                {
                    CommonAccess.GridClass.DeSetRowCellValue(gvbw, i, "BWChecked",false);
                }


              // This flag name is compared with the check item's current flag by CheckResult to
              // choose between appending to and overwriting the item text.
              string resultRuseltFlag = gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString();//检查结果状态-->正常/异常/弃检

                // The outer if has no braces: its body is the inner if/else on the RESULT column,
                // and the else further down marked 描述和结果都可见 belongs to this outer if, so adding
                // braces here must keep that pairing.
                if (!gvItemResult.Columns["RESULT"].Visible || !gvItemResult.Columns["DESCRIBE"].Visible)//只有描述或者结果的其中一项
                    if (!gvItemResult.Columns["RESULT"].Visible)//结果不可见
                    {
                        // With only the description shown, a result whose flag matches the item's
                        // current flag is appended with ";" unless the text already contains it; a
                        // differing flag overwrites the text and empties ERRRESLUT.
                        if (CheckResult(resultRuseltFlag))//正常
                        {
                            if (!dr["CHECK_RUSULT"].ToString().Contains(itemdesp))
                            {

                             
                                if (dr["CHECK_RUSULT"].ToString().Trim()!="")//20190414增加
                                {
                                  
                                    dr["CHECK_RUSULT"] +=";"+itemdesp;
                                    
                                }
                                else
                                {
                                    dr["CHECK_RUSULT"] = itemdesp;
                                }
                            }
                        }
                        else
                        {
                            dr["CHECK_RUSULT"] = itemdesp;//覆盖2014-4-23
                            dr["ERRRESLUT"] = "";//异常结果 清空
                        }
                    }
                    else//描述不可见
                    {
                        // With only the result shown, the result is appended to ERRRESLUT alone,
                        // whatever the flag; an empty result is never appended because every
                        // string contains "".
                        if (!dr["ERRRESLUT"].ToString().Contains(itemresult))
                        {
                            if (dr["ERRRESLUT"].ToString().Trim() != "")
                            {
                                dr["ERRRESLUT"] +=";"+itemresult;
                            }
                            else
                            {
                                dr["ERRRESLUT"] = itemresult;
                            }

                        }




                    }
                else//描述和结果都可见
                {
                    // With both columns shown and a matching flag, an empty description means the
                    // result is appended to both CHECK_RUSULT and ERRRESLUT, while the duplicate
                    // test looks only at CHECK_RUSULT.
                    if (CheckResult(resultRuseltFlag))//正常
                    {
                        if (itemdesp.Trim() == "")
                        {
                            if (!dr["CHECK_RUSULT"].ToString().Contains(itemresult))
                            {
                               
                                if (dr["CHECK_RUSULT"].ToString().Trim() != "")
                                {
                                    if (itemresult != "")
                                    {
                                        // For checkedKsNameid 10948 with window type "2" the
                                        // separator goes after the new text instead of before it,
                                        // so "a" plus "b" gives "ab;" rather than "a;b".
                                        if (Convert.ToInt32(checkedKsNameid) == 10948 && dr["window_type_id"].ToString().Trim() == "2")//神经外 2021-01-31
                                        {
                                            dr["CHECK_RUSULT"] += (itemresult+";");
                                            dr["ERRRESLUT"] += (itemresult + ";");
                                        }
                                        else
                                        {
                                            dr["CHECK_RUSULT"] += (";"+itemresult);
                                            dr["ERRRESLUT"] += (";"+itemresult);
                                        }
                                        
                                    }
                                }
                                else {
                                    dr["CHECK_RUSULT"] += (itemresult);
                                    dr["ERRRESLUT"] += (itemresult);
                                }
                            }
                        }
                        else
                        {
                            // A non-empty description goes to CHECK_RUSULT and a non-empty result
                            // to ERRRESLUT, each joined with ";" under the same separator rule as
                            // above.
                            if (!dr["CHECK_RUSULT"].ToString().Contains(itemdesp))
                            {
                               
                                if (dr["CHECK_RUSULT"].ToString().Trim() != "")
                                {
                                    if (Convert.ToInt32(checkedKsNameid) == 10948 && dr["window_type_id"].ToString().Trim() == "2")//神经外 2021-01-31
                                    {
                                        dr["CHECK_RUSULT"] += (itemdesp + ";");
                                    }
                                    else
                                    {
                                        dr["CHECK_RUSULT"] += (";" + itemdesp);
                                    }
                                    
                                    if (itemresult != "")
                                    {
                                        if (Convert.ToInt32(checkedKsNameid) == 10948 && dr["window_type_id"].ToString().Trim() == "2")//神经外 2021-01-31
                                        {
                                            dr["ERRRESLUT"] += (itemresult + ";");
                                        }
                                        else
                                        {
                                            dr["ERRRESLUT"] += (";" + itemresult);
                                        }
                                       
                                    }
                                }
                                else {
                                    // When the item text was empty the description is written
                                    // bare, but ERRRESLUT may still hold earlier text and then
                                    // gets a separator before the result.
                                    dr["CHECK_RUSULT"] += itemdesp ;
                                    if (itemresult != "")
                                    {
                                       
                                            if (!dr["ERRRESLUT"].ToString().Equals(""))
                                            {
                                                if (Convert.ToInt32(checkedKsNameid) == 10948 && dr["window_type_id"].ToString().Trim() == "2")//神经外 2021-01-31
                                                {
                                                    dr["ERRRESLUT"] += (itemresult + ";");
                                                }
                                                else
                                                {
                                                    dr["ERRRESLUT"] += (";" + itemresult);
                                                }
                                               
                                            }
                                            else {

                                                dr["ERRRESLUT"] += itemresult;  
                                            }
                                    }
                                }
                            } 
                        }
                    }
                    else
                    {
                        // A differing flag replaces the text instead of appending: with no
                        // description both fields take the result; otherwise CHECK_RUSULT takes
                        // the description, and ERRRESLUT is replaced only when the result is
                        // non-empty and otherwise keeps its old value.
                        if (itemdesp.Trim() == "")
                        {
                            dr["CHECK_RUSULT"] = itemresult;//覆盖2014-4-23
                            dr["ERRRESLUT"] = itemresult;//异常结果
                        }
                        else
                        {
                            dr["CHECK_RUSULT"] = itemdesp;//覆盖2014-4-23
                            if (itemresult.Trim() != "")
                            {
                                dr["ERRRESLUT"] = itemresult; //异常结果
                            }
                        }
                    }
                }

                // The item takes the chosen result's flag name and id, so the next double-click
                // compares against this flag in CheckResult.
                dr["CHECK_RESULT_FLAG_NAME"] = gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"];
                dr["check_result_flag_id"] = gvItemResult.GetFocusedDataRow()["check_result_flag_id"];

                // Any double-click that gets this far marks the item checked and clears its
                // given-up mark.
                dr["CHECKED"] = true;
                dr["GIVEUP"] = false;


                // The CHECK_RUSULT column grows by one unit of width on every double-click that
                // reaches this point.
                gvCheckItem.Columns["CHECK_RUSULT"].Width = gvCheckItem.Columns["CHECK_RUSULT"].Width +1;

                // A summary row is added only when the chkDoubleToSummay option is on and the
                // chosen result's flag id is "2".
                if (chkDoubleToSummay.Checked)
                {
                    if (gvItemResult.GetFocusedDataRow()["check_result_flag_id"].ToString() == "2")
                    {

                        if (gvCheckSummary.RowCount > 0)
                        {
                            // If the first summary row reads "正常" and chkZJSummary is off, that
                            // row is deleted before the new row is added.
                            string tempstr = CommonAccess.GridClass.DeGetRowCellValue(gvCheckSummary, 0, "IS_ABNORMITY");
                            if (tempstr == "正常")
                            {
                                if (!chkZJSummary.Checked)
                                {
                                    gvCheckSummary.DeleteRow(0);
                                }
                            }
                        }
                        // With chkDelXmItem off, the summary text is "ITEM_NAME:result", for
                        // example "Liver:fatty"; with it on, only the result text is used.
                        if (!chkDelXmItem.Checked)
                        {
                            // The memo comes from the seventh column of the result row by
                            // position, so reordering that table's columns changes what is stored.
                            AddSummaryRow(gvCheckItem.GetFocusedDataRow()["ITEM_NAME"].ToString() + ":" + itemresult, gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(), gvItemResult.GetFocusedDataRow()["check_result_flag_id"].ToString(), gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString(), gvItemResult.GetFocusedDataRow()[6].ToString(),JB_ZYYXZB_TYPE_ID);//2013-11-5增加，直接双击添加小结
                        }
                        else
                        {


                            AddSummaryRow(itemresult, gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(), gvItemResult.GetFocusedDataRow()["check_result_flag_id"].ToString(), gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString(), gvItemResult.GetFocusedDataRow()[6].ToString(),JB_ZYYXZB_TYPE_ID);//2013-11-5增加，直接双击添加小结
                        }
                    }

                }

            }
        }
        /// <summary>
        /// 增加小结
        /// </summary>
        /// <param name="content"></param>
        /// <param name="is_abnormity"></param>
        /// <param name="itemid"></param>
        /// <param name="memo"></param>
        private void AddSummaryRow(string content, string check_result_flag_name, string check_result_flag_id, string itemid, string memo,int JB_ZYYXZB_TYPE_ID)
        {
            // Works on the DataTable bound to gdCheckSummary, so the grid shows added rows after
            // the refresh below.
            DataTable dt = (DataTable)gdCheckSummary.DataSource;
            // Nothing is added when CheckSummary finds the content inside an existing row's text;
            // the grid is refreshed either way.
            if (!CheckSummary(content))
            {//检查存在
                DataRow dr = dt.NewRow();
                // Template text is copied from summarytemp rows whose sum_content equals the
                // content exactly; when several match, the last one wins, and with no match those
                // columns stay at their defaults.
                for (int i = 0; i < summarytemp.Rows.Count; i++)
                {
                    if (summarytemp.Rows[i]["sum_content"].ToString().Trim() == content)
                    {
                        dr["content"] = summarytemp.Rows[i]["content"].ToString();
                        dr["abnormity"] = summarytemp.Rows[i]["abnormity"].ToString();
                        dr["memos"] = summarytemp.Rows[i]["memos"].ToString();
                        dr["modify_by"] = wkid;
                    }
                }

                dr["JB_ZYYXZB_TYPE_ID"] = JB_ZYYXZB_TYPE_ID;
                // Rows added here get ks_sumary_detail_id -1 together with the flag, item id, memo
                // and ZYYXZB type id passed in.
                dr["ks_sumary_detail_id"] = -1;
                dr["sum_content"] = content;
                dr["is_abnormity"] = check_result_flag_name;
                dr["check_result_flag_id"] = check_result_flag_id;
                dr["itemid"] = itemid;
                dr["memo"] = memo;
                dt.Rows.Add(dr);
            }
            gdCheckSummary.RefreshDataSource();
        }

        /// <summary>
        /// 删除小结
        /// </summary>
        /// <param name="itemid"></param>
        private void delSummaryByItemid(string itemid)
        {
            DataRow dr;
            // The count is taken once; after DeleteRow the i-- makes the loop look again at the
            // index that the following row moves into.
            int num = gvCheckSummary.RowCount;
            for (int i = 0; i < num; i++)
            {

                dr = CommonAccess.GridClass.GetSelectRow(gvCheckSummary, i);


                if (dr != null)
                {
                    if (dr["itemid"].ToString().Equals(itemid))
                    {
                        gvCheckSummary.DeleteRow(i);
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every summary row whose is_abnormity differs from the given flag name, keeping
        /// only rows with that exact name.
        /// </summary>
        private void delSummaryBycheck_result_flag_Name(string check_result_flag_name)
        {

            DataRow dr;
            int num = gvCheckSummary.RowCount;
            for (int i = 0; i < num; i++)
            {
                dr = CommonAccess.GridClass.GetSelectRow(gvCheckSummary, i);

                if (dr != null)
                {
                    if (!dr["is_abnormity"].ToString().Equals(check_result_flag_name))
                    {
                        //删除记录需保存
                        try
                        {
                            // The row's detail id is added to delSummary before the row is
                            // removed; a conversion failure is swallowed, so the row is deleted
                            // even when its id is not recorded.
                            delSummary.Add(CommonAccess.StaticTool.ToInt(dr["ks_sumary_detail_id"].ToString()));
                        }
                        catch
                        { }
                        gvCheckSummary.DeleteRow(i);
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// 小结是否存在
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        private bool CheckSummary(string content)
        {
            DataTable dt = (DataTable)gdCheckSummary.DataSource;

            // Rows marked Deleted are skipped because ADO.NET throws when reading their current
            // values.
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    // The match is by substring, so "abc" counts as present if any row contains
                    // it, e.g. "x abc y"; an empty content always counts as present when a live
                    // row exists.
                    if (dr["sum_content"].ToString().Contains(content))
                    {
                        return true;
                    }
                }

            }
            return false;

        }
        /// <summary>
        /// 检查结果
        /// </summary>
        /// <param name="resultState"></param>
        /// <returns></returns>
        private bool CheckResult(string resultState)
        {
            // Only the focused item's flag is lower-cased and trimmed; resultState is compared as
            // given, so it must already be lower-case and trimmed to match.
            if (gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString().ToLower().Trim() == resultState)
            {
                return true;
            }
            return false;
        }

        #endregion

        private void listBoxControl1_Click(object sender, EventArgs e)
        {

        }

        private void txtPym_KeyDown(object sender, KeyEventArgs e)
        {

        }

    }
}
