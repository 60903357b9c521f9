/*
 * Loads the check-entry form's settings and, when the queue module is on, picks a queue department
 * and creates or updates the two queue windows. Double-clicking a result phrase writes its text
 * and flag into the focused check item. It may also add a row to the summary grid through
 * AddSummaryRow, which uses CheckSummary to skip text already present and summarytemp to fill in
 * details. Helper methods remove summary rows by item id or by flag name. CheckResult compares the
 * focused item's flag with a given state. FrmCheckup_Load ends through EndLoad on both its normal
 * path and its web API failure path.
 */
using System;
using System.Data;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpBF;
using CheckUpBE;
using System.Media;
using CommonAccess;
using Common;
using DevExpress.XtraGrid.Columns;
using ReportBF;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.VisualBasic;
using SignHelper;
using MyControl;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using LogHelper;
using DevExpress.Utils;

namespace CheckUpManager5
{
    public partial class FrmBELBENIXKsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads XML config values and system parameters into fields and checkbox states, loads
        /// permissions and lookup sources, then sets up the queue controls. Every exit, including
        /// the early return on a web API failure, runs EndLoad.
        /// </summary>
        private void FrmCheckup_Load(object sender, EventArgs e)
        {

            XmlControl xml = new XmlControl();
            // Only the exact value "1" after trimming enables the web queue API; the URL is read
            // only in that case, so strWebApiUrl stays unset otherwise.
            isWebApi = xml.GetNodeValue("Config/PaiDui/EnableWebPd").Trim();
            if (isWebApi == "1")
            {
                strWebApiUrl = xml.GetNodeValue("Config/PaiDui/PdWebApiUrl").Trim();
            }
            repositoryItemLookUpEdit1.DataSource = new JB_ZYYXZB_TYPE().GetDataTable();

            Back_Works worksJB = new Back_Works();
            // The permission table is fetched for this worker and form key, then handed to
            // ForControl, which applies it to the form's controls.
            dtQx = worksJB.GetFunctionListByWorkerID(wkid, "FrmKsCheck");
            ForControl(dtQx);
            // The item lookup shows ITEM_NAME and stores ITEM_ID; the first row is preselected
            // only when the table has rows, otherwise EditValue stays empty.
            lookUpEdit1.Properties.DataSource = new Tj_ClientCheckBF().GetDocCanCheckKsTableWorkid(wkid);
            lookUpEdit1.Properties.DisplayMember = "ITEM_NAME";
            lookUpEdit1.Properties.ValueMember = "ITEM_ID";

            if (((DataTable)lookUpEdit1.Properties.DataSource).Rows.Count > 0)
            {
                lookUpEdit1.EditValue = ((DataTable)lookUpEdit1.Properties.DataSource).Rows[0]["ITEM_ID"];
            }

            // Both split containers start with only their first panel. gridView13_DoubleClick asks
            // about body parts only while splitContainerControl8 shows both panels.
            splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            
            qerr = new WorksBF();
            sys = new Query_sys_para_lstBF();
            // Reset to an empty string here; gridView13_DoubleClick later converts it with
            // Convert.ToInt32 when choosing a result separator.
            checkedKsNameid = ""; //存储当前检查的科室是否选中（初始化）
            // Hides the fourth tab page (index 3).
            xtraTabControl1.TabPages[3].PageVisible = false;
            // Both ends of the date range start at the current moment.
            dateEnd.DateTime = DateTime.Now;
            dateStar.DateTime = DateTime.Now;

            // These four system parameters are read once at load and kept in fields for later
            // checks.
            ispay = sys.TiJLR_IsPayCanCheck();
            ispayAll = sys.Get_TiJLR_IsPayAllCanCheck();
            isgroupPay= sys.Get_ShouF_IsTjByPaywithGroup();
            isshenhe = sys.ShenH_IsMustShenHe();
            XmlControl xmlc = new XmlControl();
            // autoSum "1" turns on chkDoubleToSummay, which gates whether a double-clicked result
            // also creates a summary row.
            autoSum = xmlc.GetNodeValue("Config/Form/autoSum").ToString();
            if (autoSum=="1")
            {
                chkDoubleToSummay.Checked = true;
            }
            else
            {
                chkDoubleToSummay.Checked = false;
            }
            // Each of these config flags follows the same rule: exactly "1" checks the box, and
            // any other value unchecks it. chkDelXmItem decides whether summary text omits the
            // "ITEM_NAME:" prefix.
            string chkvalue = xmlc.GetNodeValue("Config/Form/tjlrcfxj");
            if (chkvalue == "1")
            {
                chkfeigexiaojie.Checked = true;
            }
            else
            {
                chkfeigexiaojie.Checked = false;
            }

            chkvalue = xmlc.GetNodeValue("Config/Form/tjlrzjxj");
            if (chkvalue == "1")
            {
                chkZJSummary.Checked = true;
            }
            else
            {
                chkZJSummary.Checked = false;
            }

            chkvalue = xmlc.GetNodeValue("Config/Form/tjlrqxmmc");
            if (chkvalue == "1")
            {
                chkDelXmItem.Checked = true;
            }
            else
            {
                chkDelXmItem.Checked = false;
            }

            // Stored in a field rather than a checkbox; only the exact value "1" sets it true.
            chkvalue = xmlc.GetNodeValue("Config/Form/IsShowLstjjg");
            if (chkvalue == "1")
            {
                isshowlscheckitemresult = true;
            }
            else
            {
                isshowlscheckitemresult = false;
            }

            chkvalue = xmlc.GetNodeValue("Config/Form/printResult");
            if (chkvalue == "1")
            {
                chkPrintResult.Checked = true;
            }
            else
            {
                chkPrintResult.Checked = false;
            }
            // Face use is read from the RegForm section; simpleButton8 is enabled only while
            // chkFace is checked.
            chkFace.Checked = xmlc.GetNodeValue("Config/RegForm/UserFace").Trim() == "1" ? true : false;
            if (chkFace.Checked)
            {
                simpleButton8.Enabled = true;
            }
            else
            {
                simpleButton8.Enabled = false;
            }

            // Held false for the whole load and set true only by EndLoad, so anything checking it
            // during load sees it as not ready.
            canduchage = false;
            pd = new PaiDuiBF();
            // usePaidui decides whether any of the queue controls and windows below are set up.
            opPad = pd.usePaidui();
            //如果使用排队模块
            if (opPad)
            {
                if (isWebApi == "1")
                {
                    // On the web path the department list comes from the API as a list and is
                    // converted to a DataTable, so both paths give Jb_department_lstdt with a
                    // DEPA_ID column.
                    pdResultList pr = pd.GetAllNamesAndID_API(strWebApiUrl);
                    if (!(pr.success))
                    {
                        // The failure message is shown as "code:message"; lDepas then has no data
                        // source, and qs and qt are left as they were.
                        System.Windows.Forms.MessageBox.Show(pr.code + ":" + pr.message, "webapi");
                        // Returning here skips the rest of the queue setup; the end of the load
                        // is still done first.
                        EndLoad();
                        return;
                    }
                    else
                    {
                        Jb_department_lstdt = new JsonDataConvert().ListToTable<JB_DEPARTMENT_LST>(pr.result,false);
                    }
                }
                else
                {
                    Jb_department_lstdt = new Jb_department_lstBF().GetAllNamesAndID();
                }

                lDepas.Properties.DataSource = Jb_department_lstdt;

                labelControl8.Visible = true;
                lDepas.Visible = true;
                simpleButton6.Visible = true;
                chkSecondScreen.Visible = true;
                // Department selection and the queue windows need at least one department row;
                // with none, the queue button and second-screen box are hidden.
                if (Jb_department_lstdt.Rows.Count > 0)
                {
                    XmlControl xmltemp = new XmlControl();
                    string pdbm = xmltemp.GetNodeValue("Config/PaiDui/Department");
                    // A configured department code is used only when it is non-null and passes
                    // Tools().checkZoreToNight; otherwise the first department is used.
                    if (pdbm != null && new Tools().checkZoreToNight(pdbm))
                    {
                        // Starts from the first row, and the loop overrides it with each row whose
                        // trimmed DEPA_ID equals the trimmed configured code. With duplicate ids
                        // the last match wins, and with no match the first row stays. For example,
                        // code "12" with rows 5, 12, 20 selects 12.
                        lDepas.EditValue = ((DataTable)lDepas.Properties.DataSource).Rows[0]["DEPA_ID"];
                        for (int i = 0; i < Jb_department_lstdt.Rows.Count; i++)
                        {
                            if (Jb_department_lstdt.Rows[i]["DEPA_ID"].ToString().Trim() == pdbm.Trim())
                            {
                                lDepas.EditValue = ((DataTable)lDepas.Properties.DataSource).Rows[i]["DEPA_ID"];                               
                            }
                        }
                    }
                    else
                    {
                        lDepas.EditValue = ((DataTable)lDepas.Properties.DataSource).Rows[0]["DEPA_ID"];
                    }

                    // The second queue screen is created once and then reused; when it already
                    // exists, only its department id and name are refreshed.
                    if (qs == null)
                    {
LogHelper.LogerHelper.InfoLog("\r\n qs为null时的 排队部门的EditValue值："+ ((object)lDepas.EditValue).ToString());
                        qs = new FrmSecondQueueScreen(StaticTool.ToInt(lDepas.EditValue.ToString()),wkid,wkName, lDepas.Text.Trim());
                    }
                    else
                    {
 LogHelper.LogerHelper.InfoLog("\r\n qs不为null时的 排队部门的EditValue值："+ ((object)lDepas.EditValue).ToString());
                        qs.UpdateGirdViewDate(StaticTool.ToInt(lDepas.EditValue.ToString()), lDepas.Text.Trim());
                    }

                    // qt takes the qs instance, so qs is set up first. Like qs, qt is created only
                    // when null and otherwise refreshed.
                    if (qt == null)
                    {
LogHelper.LogerHelper.InfoLog("\r\n qs为null时的TOP 排队部门的EditValue值："+ ((object)lDepas.EditValue).ToString());
                        qt = new FrmQueueTop(StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim(), qs);
                    }
                    else
                    {
 LogHelper.LogerHelper.InfoLog("\r\n qs不为null时的TOP排队部门的EditValue值："+ ((object)lDepas.EditValue).ToString());
                        qt.UpdateGirdViewDate(StaticTool.ToInt(lDepas.EditValue.ToString()), lDepas.Text.Trim());
                    }
                    // The second screen is shown only when the box is checked at load time and
                    // more than one monitor is attached.
                    if (chkSecondScreen.Checked)
                    {
                        int i = System.Windows.Forms.Screen.AllScreens.Count();
                        if (i > 1)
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
                // With the queue module off, the queue controls are hidden and both window
                // references are cleared.
                labelControl8.Visible = false;
                lDepas.Visible = false;
                simpleButton6.Visible = false;
                chkSecondScreen.Visible = false;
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
            // Shared end of the load. It marks the form ready, limits department changes to the
            // account named exactly "admin" (case-sensitive Equals), resets the result table and
            // puts focus on the barcode box.
            isSelectCurrItemResult=false;

            canduchage = true;
            if (workName.Equals("admin"))
                lDepas.Enabled = true;
            else
                lDepas.Enabled = false;

            // Starts each load with a fresh, column-less result table.
            tjResultDT = new DataTable();   
            txtBarcodeInfo.Focus();

        }





        private void gridControl7_Click(object sender, EventArgs e)
        {
        }

        private void gridControl7_DoubleClick(object sender, EventArgs e)
        {
        }

        private void gridView10_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies the focused result phrase to the focused check item. It checks the item owner,
        /// prefixes selected body parts, then merges Result and Describe into CHECK_RUSULT and
        /// ERRRESLUT, copies the flag, and may add a summary row. It needs at least one phrase row
        /// and a focused item.
        /// </summary>
        private void gridView13_DoubleClick(object sender, EventArgs e)
        {
            if (gvItemResult.RowCount > 0 && gvCheckItem.GetFocusedDataRow() != null)
            {
                DataRow dr = gvCheckItem.GetFocusedDataRow();

                // Unless isEditOtherCheck is set, an item already marked CHECKED can be changed
                // only by the worker named in worker_name. Another worker's change is cancelled
                // and reported. An unchecked item is claimed by the current worker before its
                // result is written.
                if (!isEditOtherCheck)
                {
                    if (dr["CHECKED"].ToString().Equals("True"))
                    {
                        if (!dr["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                        {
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
                // Only while the body-part panel is visible: if no body part is ticked, the user
                // must confirm. The default button is No, and choosing No abandons the whole
                // double-click.
                if (splitContainerControl8.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both)//部位选择,单个部位
                {
                    #region 部位选择,单个部位

                    int s1 = 0;

                    for (int i = 0; i < gvbw.DataRowCount; i++)
                    {
                        if (GridClass.DeGetRowCellValue(gvbw, i, "BWChecked").ToString().Trim() == "True")
                        {
                            s1 = s1 + 1;
                        }
                    }
                    if (s1 == 0)
                    {
                        DialogResult ret = DevExpress.XtraEditors.XtraMessageBox.Show("需要选择部位,确认不选择吗？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (ret == DialogResult.No)
                        {
                            return;
                        }
                    }
                    #endregion
                }

                string Result, Describe;
                //记录结果备用语
                Result = gvItemResult.GetFocusedDataRow()["result"].ToString().Trim().Replace("\r", "").Replace("\n", "").Trim();
                Describe = gvItemResult.GetFocusedDataRow()["describe"].ToString().Trim();//记录检查备用语

                int is_zyyxzb = StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["IS_ZYYXZB"]);

                // The type id is read only when IS_ZYYXZB is 1; otherwise 0 is passed on to the
                // summary row.
                int JB_ZYYXZB_TYPE_ID =0;//0无类型1中医血症辨证，2西医症象辨证
                if (is_zyyxzb == 1)
                    JB_ZYYXZB_TYPE_ID = StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["JB_ZYYXZB_TYPE_ID"]); 

                int SELECT_DIAGNOSIS = StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["SELECT_DIAGNOSIS"]); //疾病诊断备用语ID

                string FAMILIAR_CHECK_RESULT = gvItemResult.GetFocusedDataRow()["FAMILIAR_CHECK_RESULT"].ToString().Trim(); //疾病诊断备用语

                isUpdate = true;

                // For window type 3, the ticked body-part names with non-blank text are joined
                // with "、" and put in front of the result. For example, ticked "A" and "B" with
                // result "x" give "A、Bx". An empty Describe becomes that prefixed Result;
                // otherwise Describe is prefixed too.
                if (dr["window_type_id"].ToString().Trim() == "3")
                {
                    string ctemp = "";
                    for (int i = 0; i < gvbw.DataRowCount; i++)
                    {
                        if (Convert.ToBoolean(GridClass.DeGetRowCellValue(gvbw, i, "BWChecked")))
                        {
                            if (ctemp == "")
                            {
                                if (GridClass.DeGetRowCellValue(gvbw, i, "BW_NAME").Trim() != "")
                                {
                                    ctemp = GridClass.DeGetRowCellValue(gvbw, i, "BW_NAME");
                                }
                            }
                            else
                            {
                                if (GridClass.DeGetRowCellValue(gvbw, i, "BW_NAME").Trim() != "")
                                {
                                    ctemp = ctemp + "、" + GridClass.DeGetRowCellValue(gvbw, i, "BW_NAME");
                                }
                            }
                        }
                    }

                    Result = ctemp + Result;
                    if (Describe.Trim() == "")
                    {
                        //检查备用语为空的话将检查结果赋给检查备用语
                        Describe = Result;
                    }
                    else
                    {
                        Describe = ctemp + Describe;//检查备用语不为空 将部位加在检查备用语前面
                    }


                }
                // All body-part ticks are cleared after use, whatever the window type, so the next
                // double-click starts with none.
                for (int i = 0; i < gvbw.DataRowCount; i++)
                {
                    GridClass.DeSetRowCellValue(gvbw, i, "BWChecked", false);
                }
                // Which columns are visible decides the merge. If RESULT is hidden, Describe feeds
                // CHECK_RUSULT. If only DESCRIBE is hidden, Result feeds ERRRESLUT. With both
                // visible, both texts are merged.
                string itemState = gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString();
                if (!gvItemResult.Columns["RESULT"].Visible || (!gvItemResult.Columns["DESCRIBE"].Visible))
                {
                    if (!gvItemResult.Columns["RESULT"].Visible)
                    {
                        // CheckResult is true when the item already has the same flag as the
                        // phrase. Then text is appended with ";" unless it is already contained; a
                        // different flag replaces the text and clears ERRRESLUT. Because every
                        // string contains "", an empty Describe is never appended.
                        if (CheckResult(itemState))
                        {
                            if (!gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Contains(Describe))
                            {
                                if (gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Trim() != "")
                                {
                                    gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + ";" + Describe;
                                }
                                else
                                {
                                    gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = Describe;
                                }
                            }
                        }
                        else
                        {
                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = Describe;
                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = "";
                        }
                    }
                    else
                    {
                        // This branch does not compare flags: Result is appended to ERRRESLUT with
                        // ";" unless it is already a substring there.
                        if (!gvCheckItem.GetFocusedDataRow()["ERRRESLUT"].ToString().Contains(Result))
                        {
                            if (gvCheckItem.GetFocusedDataRow()["ERRRESLUT"].ToString().Trim() != "")
                            {
                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + ";" + Result;
                            }
                            else
                            {
                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = Result;
                            }
                        }
                    }
                }
                else
                {
                    // Same flag with both columns visible: new text is appended to the existing
                    // text. If checkedKsNameid converts to 10948 and the item's window_type_id is
                    // "2", the separator goes after the new text ("A" then "B" gives "AB;");
                    // otherwise it goes before ("A;B").
                    if (CheckResult(itemState))
                    {
                        if (Describe.Trim() == "")
                        {
                            if (!gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Contains(Result))
                            {
                                if (gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Trim() != "")
                                {
                                    if (Result!="")
                                    {
                                        if ((Convert.ToInt32(checkedKsNameid) == 10948) && gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                        {
                                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] +Result+ ";";
                                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + Result + ";"; 
                                        }
                                        else
                                        {
                                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + ";" + Result;
                                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + ";" + Result;
                                        }
                                    }
                                }
                                else
                                {
                                    // When CHECK_RUSULT is blank, Result is concatenated with no
                                    // separator into both fields.
                                    gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + Result;
                                    gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + Result;
                                }
                            }
                        }
                        else
                        {
                            // A non-empty Describe is added to CHECK_RUSULT unless already
                            // contained, and a non-empty Result goes to ERRRESLUT under the same
                            // separator rule. When CHECK_RUSULT was blank, ERRRESLUT gets a
                            // separator only if it already holds text.
                            if (!gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Contains(Describe))
                            {
                                if (gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Trim() != "")
                                {
                                    if ((Convert.ToInt32(checkedKsNameid) == 10948) && gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                    {
                                        gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + Describe + ";";
                                    }
                                    else
                                    {
                                        gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + ";" + Describe;
                                    }
                                    if (Result != "")
                                    {
                                        if ((Convert.ToInt32(checkedKsNameid) == 10948) && gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                        {
                                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"]+ Result + ";";
                                        }
                                        else
                                        {
                                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + ";" + Result;
                                        }

                                    }
                                }
                                else
                                {
                                    gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + Describe;
                                    if (Result != "")
                                    {
                                        if (gvCheckItem.GetFocusedDataRow()["ERRRESLUT"].ToString().ToString() != "")
                                        {
                                            if ((Convert.ToInt32(checkedKsNameid) == 10948) && gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                            {
                                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + Result + ";";
                                            }
                                            else
                                            {
                                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + ";" + Result;
                                            }
                                        }
                                        else
                                        {
                                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + Result;
                                        }
                                    }

                                }
                            }
                        }
                    }
                    else
                    {
                        // A different flag replaces rather than appends. With no Describe, both
                        // fields become Result. Otherwise CHECK_RUSULT becomes Describe, and
                        // ERRRESLUT is replaced only by a non-blank Result, so an empty Result
                        // keeps the old ERRRESLUT.
                        if (Describe.Trim() == "")
                        {
                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = Result;
                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = Result;
                        }
                        else
                        {
                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = Describe;
                            if (Result.Trim() != "")
                            {
                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = Result;
                            }
                        }

                    }
                }
                // The item takes the phrase's flag name and id and is marked checked and not given
                // up.
                gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"] = gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"];
                gvCheckItem.GetFocusedDataRow()["check_result_flag_id"] = gvItemResult.GetFocusedDataRow()["check_result_flag_id"];

                gvCheckItem.GetFocusedDataRow()["CHECKED"] = true;
                gvCheckItem.GetFocusedDataRow()["GIVEUP"] = false;
                gvCheckItem.Columns["CHECK_RUSULT"].Width = gvCheckItem.Columns["CHECK_RUSULT"].Width + 1;
                // A summary row is added only when chkDoubleToSummay is checked and the phrase has
                // CREATE_SUMMARY "1". Only the first summary row is checked: it is removed when
                // its IS_ABNORMITY equals "正常".
                if (chkDoubleToSummay.Checked)
                {
                    if (gvItemResult.GetFocusedDataRow()["CREATE_SUMMARY"].ToString() == "1")
                    {
                        if (gvCheckSummary.RowCount > 0)
                        {
                            string dd = GridClass.DeGetRowCellValue(gvCheckSummary, 0, "IS_ABNORMITY");
                            if (dd == "正常")
                            {
                                gvCheckSummary.DeleteRow(0);
                            }
                        }
                        // Summary text is "ITEM_NAME:Result" unless chkDelXmItem is checked, which
                        // leaves Result alone. The memo argument is taken from column index 6 of
                        // the phrase row.
                        if (!chkDelXmItem.Checked)
                        {
                            AddSummaryRow(gvCheckItem.GetFocusedDataRow()["ITEM_NAME"].ToString() + ":" + Result, gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(), gvItemResult.GetFocusedDataRow()["check_result_flag_id"].ToString(), gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString(), gvItemResult.GetFocusedDataRow()[6].ToString(), JB_ZYYXZB_TYPE_ID, SELECT_DIAGNOSIS, FAMILIAR_CHECK_RESULT);
                        }
                        else
                        {
                            AddSummaryRow(Result, gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(), gvItemResult.GetFocusedDataRow()["check_result_flag_id"].ToString(), gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString(), gvItemResult.GetFocusedDataRow()[6].ToString(), JB_ZYYXZB_TYPE_ID, SELECT_DIAGNOSIS, FAMILIAR_CHECK_RESULT);
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Adds a row to the DataTable behind gdCheckSummary unless CheckSummary finds the content
        /// already contained in a live row. Matching summarytemp rows fill content, abnormity,
        /// memos and modify_by, and the last match wins. The -1 detail id marks the row as new. The
        /// grid is refreshed even when nothing was added.
        /// </summary>
        private void AddSummaryRow(string content, string check_result_flag_name, string check_result_flag_id, string itemid, string memo, int JB_ZYYXZB_TYPE_ID,int SELECT_DIAGNOSIS,string FAMILIAR_CHECK_RESULT)
        {
            DataTable dt;
            dt = (DataTable)gdCheckSummary.DataSource;
            
            // The duplicate test is a substring match. Content "Liver" is skipped if any row holds
            // "Liver:cyst", and empty content is skipped whenever a live row exists.
            if (!CheckSummary(content))
            {
                DataRow mr = dt.NewRow();

                #region 通过比较content的值来赋值相应的内容
                for(int i = 0; i < summarytemp.Rows.Count; i++)
                {
                    if (summarytemp.Rows[i]["sum_content"].ToString().Trim() == content)
                    {
                        mr["content"] = summarytemp.Rows[i]["content"].ToString();
                        mr["abnormity"] = summarytemp.Rows[i]["abnormity"].ToString();
                        mr["memos"] = summarytemp.Rows[i]["memos"].ToString();
                        mr["modify_by"] = wkid;
                    }
                }
                #endregion 

                mr["JB_ZYYXZB_TYPE_ID"] = JB_ZYYXZB_TYPE_ID;

                mr["ks_sumary_detail_id"] = -1;
                mr["sum_content"] = content;
                mr["is_abnormity"] = check_result_flag_name;
                mr["check_result_flag_id"] = check_result_flag_id;
                mr["FAMILIAR_CHECK_RESULT"] = FAMILIAR_CHECK_RESULT;
                mr["SELECT_DIAGNOSIS"] = SELECT_DIAGNOSIS;
                mr["itemid"] = itemid;
                mr["memo"] = memo;

                dt.Rows.Add(mr);
                
            }
            gdCheckSummary.RefreshDataSource();
        }

        /// <summary>
        /// Deletes every summary row whose itemid equals the given id. After a deletion, i is
        /// stepped back so the row that moved up into position i is tested too.
        /// </summary>
        private void delSummaryByItemid(string itemid)
        {
            DataRow xm_dr;
            int n = gvCheckSummary.RowCount;

            for (int i = 0; i < n; i++)
            {
                xm_dr = GridClass.GetSelectRow(gvCheckSummary, i);
                if (xm_dr != null)
                {
                    if (xm_dr["itemid"].ToString().Equals(itemid))
                    {
                        gvCheckSummary.DeleteRow(i);
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps only summary rows whose is_abnormity equals the given flag name and deletes all
        /// others. Each deleted row's ks_sumary_detail_id is first added to delSummary. Any
        /// exception from that conversion or add is swallowed so the row is still deleted, and i is
        /// stepped back as in delSummaryByItemid.
        /// </summary>
        private void delSummaryBycheck_result_flag_Name(string check_result_flag_name)
        {
            DataRow xm_dr;
            int n = gvCheckSummary.RowCount;

            for (int i = 0; i < n; i++)
            {
                xm_dr = GridClass.GetSelectRow(gvCheckSummary, i);
                if (xm_dr != null)
                {
                    if (!xm_dr["is_abnormity"].ToString().Equals(check_result_flag_name))
                    {
                        try
                        {
                            delSummary.Add(StaticTool.ToInt(xm_dr["ks_sumary_detail_id"].ToString()));
                        }
                        catch
                        {
                        }
                        gvCheckSummary.DeleteRow(i);
                        i--;
                    }
                }

            }
        }

        /// <summary>
        /// Returns true when any row not marked Deleted has sum_content containing the given text.
        /// Deleted rows are skipped because reading their fields throws
        /// DeletedRowInaccessibleException.
        /// </summary>
        private bool CheckSummary(string content)
        {
            DataTable dt = (DataTable)gdCheckSummary.DataSource;

            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    if (dr["sum_content"].ToString().Contains(content))
                    {
                        return true;
                    }
                }
            }
            return false;

        }

        /// <summary>
        /// Compares the focused check item's flag name, lower-cased and trimmed, with resultState
        /// as given. resultState itself is not lower-cased or trimmed, so its letter case and
        /// spaces must already match for a true result.
        /// </summary>
        private bool CheckResult(string resultState)
        {
            if (gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString().ToLower().Trim() == resultState)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void listBoxControl1_Click(object sender, EventArgs e)
        {
        }

        private void txtPym_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
