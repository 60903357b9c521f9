/*
 * Loads a scanned client's examination data into the check-entry form. StarCheck looks up the
 * barcode and applies the registration, void, payment and sign-in gates, throwing MyException to
 * stop. It then fills the client header, photo and the department list, and calls QueryBarcode for
 * one department. QueryBarcode binds that department's status, items, summaries and history, and
 * settles whether btnSave and btnSaveCheckedMark are enabled. It then updates queue state and
 * records the department as started. The methods share form fields such as regid, cid, sex,
 * checkedKsNameid, tempbarcode and isUpdate, so StarCheck must set them before QueryBarcode runs;
 * Clear resets them between clients.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using CheckUpBF;
using CheckUpBE;
using FastReport;
using System.IO;
using CommonAccess;
using LogHelper;

using BarCodeReder;
using DevExpress.XtraGrid.Views.Base;
using MyControl;
using SignHelper;
using System.ServiceModel;
using System.Text.RegularExpressions;
using CheckUpInterFace;
using Microsoft.VisualBasic.Devices;
using System.IO.Ports;

namespace CheckUpManager5
{
    public partial class FrmCMKsCheck : DevExpress.XtraEditors.XtraForm
    {
        #region 公共方法
        /// <summary>
        /// Expects regid, cid, sex and wkid to be set already and the department grid to have rows.
        /// Several branches return early (finish-confirmed, main-check state, own-record match),
        /// which skips the queue update, the process record and the result-column setup further
        /// down.
        /// </summary>
        private void QueryBarcode()
        {
            #region 填充客户体检科室列表信息
            // Fresh deletion-tracking lists for each department load; Clear empties them again
            // when switching clients.
            this.delSummary = new List<int>();
            this.delSummarystr = new List<string>();
            Tj_ClientCheckBF cl = new Tj_ClientCheckBF();
            // An empty id (as Load leaves it) means no department was chosen yet, so the focused row
            // is taken. Otherwise the loop index is reused as FocusedRowHandle, which matches the
            // table row only while the grid shows rows in table order.
            if (checkedKsNameid == "")
            {
                checkedKsNameid = gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
                ks_name = gvCheckks.GetFocusedDataRow()["KSNAME"].ToString();
            }
            else
            {
                // isShow records whether the stored id was found in the bound department table; if
                // not, focus and ks_name stay as they were.
                bool isShow = false;
                DataTable dtname = (DataTable)dgCheckKsLis.DataSource;
                for (int i = 0; i < dtname.Rows.Count; i++)
                {
                    // Console trace only; it has no effect on the form.
                    Console.WriteLine(checkedKsNameid + "  " + dtname.Rows[i]["KSNAMEID"].ToString() + "  " + dtname.Rows[i]["KSNAME"].ToString());
                    if (checkedKsNameid == dtname.Rows[i]["KSNAMEID"].ToString())
                    {
                        ks_name = dtname.Rows[i]["KSNAME"].ToString();
                        gvCheckks.FocusedRowHandle = i;
                        isShow = true;
                        break;
                    }
                }
                if (isShow == true)
                {
                    // When a match was found, id and name are re-read from the now focused row.
                    // Later steps read KSNAMEID and KSNAME straight from the grid focus rather
                    // than from checkedKsNameid.
                    checkedKsNameid = gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
                    ks_name = gvCheckks.GetFocusedDataRow()["KSNAME"].ToString();
                }
            }
            //体检科室检查的状态
            dgyjwjKs.DataSource = cl.GetKHYJWJKs(regid);

            //列分组 按体检状态分组
            gridView10.Columns["体检状态"].Group();
            // Groups are ordered descending by status text, and all groups are expanded so every
            // department row is visible.
            gridView10.Columns["体检状态"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            gridView10.ExpandAllGroups();
            #endregion

            #region 获取当前科室是否已被检查
            // Flags derived from the focused department's status row: is_notCheck only for "未检",
            // isChecked for any other status, and isEdit additionally for "待录入". For example,
            // "待录入" gives isChecked and isEdit true and enables save-mark. If no row matches, all
            // three stay false.
            bool is_notCheck = false;
            chkZJSummary.Checked = false;
            DataTable dtZT = (DataTable)dgyjwjKs.DataSource;
            bool isChecked = false;
            bool isEdit = false;
            for (int i = 0; i < dtZT.Rows.Count; i++)
            {
                // Matching is by department name, not id, and only the first matching row is used.
                if (dtZT.Rows[i]["科室"].ToString() == gvCheckks.GetFocusedDataRow()["KSNAME"].ToString())
                {
                    if (dtZT.Rows[i]["体检状态"].ToString() != "未检")
                    {
                        isChecked = true;
                        is_check_ks = true;
                        btnSaveCheckedMark.Enabled = false;
                        if (dtZT.Rows[i]["体检状态"].ToString() == "待录入")
                        {
                            isEdit = true;
                            btnSaveCheckedMark.Enabled = true;
                        }
                    }
                    else
                    {
                        is_check_ks = false;
                        if (dtZT.Rows[i]["体检状态"].ToString() == "未检")
                        {
                            is_notCheck = true;
                            btnSaveCheckedMark.Enabled = true;
                        }
                        else
                        {
                            btnSaveCheckedMark.Enabled = true;
                        }
                    }
                    break;
                }
            }
            #endregion

            #region 客户服务项目-常规项目

            dgChangGui.DataSource = cl.GetChangGuiItemDate(regid);

            #region 获取体检小结
            grdxj.DataSource = cl.GetKhKSAllSummarys(cid);
            grvxj.Columns["预约单号"].Group();
            #endregion

            #region 获取检查项目
            // isPaidCheck starts as ispay. A free client forces false, and so does a group
            // registration when group payment is off. Example: ispay true, ismianfei false,
            // isgroupPay false, IsGReg true gives false.
            bool isPaidCheck = true;
            if (ispay)
            {
                isPaidCheck = true;
            }
            else
            {
                isPaidCheck = false;
            }

            if (ismianfei)
            {
                isPaidCheck = false;
            }
            else
            {
                if (!isgroupPay)
                {
                    if (IsGReg)
                    {
                        isPaidCheck = false;
                    }
                }
            }
            //检查项目是否已缴费
            checkitemDT = cl.GetKhKsCheckItem(regid, Convert.ToInt32(checkedKsNameid), isPaidCheck);
            // The same query with false gives the full item list. When isPaidCheck is already
            // false, both calls use identical arguments and the counts are equal.
            DataTable dtAllItem = cl.GetKhKsCheckItem(regid, Convert.ToInt32(checkedKsNameid), false);
            int checkCount = dtAllItem.Rows.Count;//全部项目
            int tjCount = checkitemDT.Rows.Count;//可检查项目

            // Example: 5 items in total but 4 returned for isPaidCheck means a warning, and
            // gdCheckItems keeps whatever source it had before. It is null after Clear, or the
            // previous department's items otherwise.
            if (checkCount > tjCount)
            {
                MessageBox.Show("该客户在本科室增加的项目没有缴费，请客户交费后体检！");
            }
            else
            {
                // Binding a copy keeps grid edits from altering checkitemDT, which the
                // edit-permission loop below reads.
                gdCheckItems.DataSource = checkitemDT.Copy();//缓存检查项目视图
            }
            #endregion

            #region 诊检小结

            // For an unchecked department with more than one summary row, one of the first two
            // rows is dropped by sex. For "男", row 1 is removed and row 0 kept; otherwise row 0 is
            // removed. With three rows, two remain.
            DataTable dtx = cl.GetKhKsSummarys(regid, Convert.ToInt32(checkedKsNameid));
            if (is_notCheck)
            {
                if (dtx.Rows.Count > 1)
                {
                    if (sex.Equals("男"))
                    {
                        dtx.Rows.Remove(dtx.Rows[1]);
                    }
                    else
                    {
                        dtx.Rows.Remove(dtx.Rows[0]);
                    }
                }
            }
            gdCheckSummary.DataSource = dtx.Copy();//检查小结视图
            gvCheckSummary.BestFitColumns();
            // A separate copy of the summaries is kept in summarytemp, which Clear empties.
            summarytemp = dtx.Copy();

            gdSummary.DataSource = cl.GetCheckSummarydisc(Convert.ToInt32(checkedKsNameid), Convert.ToInt32(wkid));
            #endregion
            #endregion

            #region 清除体检细项明细缓存

            // The body-part panel is hidden first and reopened below only when the focused item
            // needs it.
            splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;

            // History grids are cleared before any reload, so a checked department shows no
            // history.
            this.grdHistoryTJ2.DataSource = null;
            if (this.grvHistoryTJ2.Columns.Count > 0)
            {
                this.grvHistoryTJ2.Columns.Clear();
            }
            this.gdCheckAllItemLst.DataSource = null;

            // History is loaded only when the item grid has rows and the department is not yet
            // checked. The finally block closes the waiting tip even if the query throws; the
            // exception still propagates.
            if (gvCheckItem.RowCount > 0 && !isChecked)
            {
                DataTable dtLST;
                try
                {
                    FrmWaiting.ShowTip("正在查询历史体检结果，请稍侯...");
                    dtLST = new Tj_ClientCheckBF().GetKHCheckLiShiItemDate(cid, Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                    this.gdCheckAllItemLst.DataSource = dtLST;
                }
                finally
                {
                    FrmWaiting.CloseTip();
                }
                // History present selects tab 2; none selects tab 0.
                if (dtLST.Rows.Count > 0)
                {
                    xtraTabControl1.SelectedTabPageIndex = 2;
                }
                else
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                string strCheck_result = GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                ShowTipMsg(strCheck_result);//添加描述提示信息

                // Result templates for the focused item go to tab 2 of xtcXgmb. QueryItemResult
                // uses tab 0 for the same grid on later focus changes.
                int item_id = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                this.gdItemResult.DataSource = new Tj_ClientCheckBF().GetRdiscByItemId(item_id);
                this.xtcXgmb.SelectedTabPageIndex = 2;


                DataRow dr = this.gvCheckItem.GetFocusedDataRow();
                DataTable dtBW = new Xm_item_bwBF().GetDateByItemID(item_id, 1);
                // Only window_type_id "3" items with body-part rows show both panels; every other
                // case leaves Panel1 alone.
                if (dr["window_type_id"].ToString().Trim() == "3")
                {
                    if (dtBW.Rows.Count > 0)
                    {
                        this.gdbw.DataSource = dtBW;
                        splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    }
                    else
                    {

                        splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                    }
                }
                else
                {
                    splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                }


            }
            #endregion


            #region  诊前阳性.
            // The grid binds the table named "MainDT", while the row count is read from Tables[0].
            // The tab switch is wrapped so a failure to select tab 8 does not stop the load.
            DataSet ds = new Tj_ClientCheckBF().GetCheckZYYX(regid);
            gdZDYX.DataSource = ds.Tables["MainDT"];
            if (ds.Tables[0].Rows.Count > 0)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 8;
                }
                catch
                {
                }
            }
            #endregion


            #region 检查单位无纸化功能实现.

            // With the no-paper setting on, an existing finish-confirmation row disables both save
            // buttons and ends the load here, skipping the queue and process-record steps.
            bool Is_NoPaperEdit = new Query_sys_para_lstBF().GET_ZhuJian_NoPaper();
            if (Is_NoPaperEdit)
            {
                DataTable dt_finish_confirm = new Tj_finish_confirmBF().GetDateByRegid(regid);
                if (dt_finish_confirm.Rows.Count > 0)
                {
                    this.btnSave.Enabled = this.btnSaveCheckedMark.Enabled = false;
                    MessageBox.Show("该体检用户已执行体检完确认操作，不能修改检查结果", "系统提示！");
                    return;
                }
            }
            #endregion

            #region 是否禁用体检单位体检状态
            Query_sys_para_lstBF q_para = new Query_sys_para_lstBF();

            // If isAll is false, both buttons are first enabled and then disabled with an early
            // return when the main-check state is "主检完" or "初审". If isAll is true, only btnSave is
            // enabled and save-mark keeps its earlier value.
            bool isAll = q_para.Get_TiJLR_IsCheckMainDocCanEdit();
            int num = 0;
            if (!isAll)
            {
                string strState = cl.GetZJState(regid);

                this.btnSave.Enabled = this.btnSaveCheckedMark.Enabled = true;
                if (strState.Trim() == "主检完")
                {
                    MessageBox.Show("该体检用户已过做主检", "系统提示！");
                    this.btnSave.Enabled = this.btnSaveCheckedMark.Enabled = false;
                    return;
                }
                else if (strState.Trim() == "初审")
                {
                    MessageBox.Show("该体检用户已过做初审", "系统提示！");
                    this.btnSave.Enabled = this.btnSaveCheckedMark.Enabled = false;
                    return;
                }
            }
            else
            {
                this.btnSave.Enabled = true;
            }
            #endregion

            #region 是否允许修改其他的医生输入的检查结果
            // Ownership rules run only for an unchecked department when isEditOtherCheck is false.
            // Any item whose modify_by equals the current worker name enables both buttons and
            // returns at once. workName and real_name hold the last row visited, and num counts
            // items marked "自动放弃".
            if (is_notCheck)
            {
                string workName = "";

                string real_name = "";
                if (!isEditOtherCheck)//是否运行操作员修改其他的医生输入的检查结果
                {
                    for (int i = 0; i < checkitemDT.Rows.Count; i++)
                    {
                        if (checkitemDT.Rows[i]["modify_by"].ToString().Trim().Equals(wkName.ToString().Trim()))
                        {
                            this.btnSave.Enabled = this.btnSaveCheckedMark.Enabled = true;
                            return;
                        }
                        workName = checkitemDT.Rows[i]["worker_name"].ToString();
                        real_name = checkitemDT.Rows[i]["real_name"].ToString();

                        if (checkitemDT.Rows[i]["check_rusult"].ToString().Trim().Equals("自动放弃"))
                        {
                            num++;
                        }
                    }
                    QueryBF qoB = new QueryBF();
                    string sql = "select depa_id from jb_worker_lst t where worker_id ='" + wkid + "'";
                    // The worker's department id decides the default: "6" enables both buttons,
                    // any other value disables them.
                    string strDepaID = qoB.GetScalar(sql);

                    if (strDepaID.Equals("6"))
                    {
                        this.btnSave.Enabled = this.btnSaveCheckedMark.Enabled = true;
                    }
                    else
                    {
                        this.btnSave.Enabled = this.btnSaveCheckedMark.Enabled = false;
                    }
                    // Example: 3 items with 1 "自动放弃" keeps the department-based result and shows
                    // the owner message if btnSave is off. All 3 auto-abandoned, or zero items (0
                    // == 0), enables both buttons for anyone.
                    if (num < checkitemDT.Rows.Count)
                    {
                        
                        if (!btnSave.Enabled)
                            MessageBox.Show("此客户体检结果是账号为" + workName + " 姓名:" + real_name + "的操作员保存的，其他人不能修改！");
                    }
                    else//如果都是自动放弃，那么任何人都可以修改
                    {
                        this.btnSave.Enabled = this.btnSaveCheckedMark.Enabled = true;
                    }
                }
            }
            else
            {
                if (!isEdit)
                {
                    this.btnSaveCheckedMark.Enabled = true;
                }
                else
                {
                    this.btnSaveCheckedMark.Enabled = false;
                }
                this.btnSave.Enabled = true;
            }
            #endregion

            #region 是否已经进行排队
            // Queue state is updated through the web API when isWebApi is "1", otherwise directly,
            // with department id 0 when none is selected. Failure only shows a message and loading
            // continues.
            opPad = pd.usePaidui();
            if (opPad)
            {
                if (isWebApi == "1")
                {
                    var pan = new pdBarcodeDepa
                    {
                        barcode = this.txtBarcodeInfo.Text.Trim(),
                        depa_id = this.lDepas.EditValue == null ? 0 : StaticTool.ToInt(this.lDepas.EditValue)
                    };

                    var entitys = pd.AlterKhPaiduiState3Api(strWebApiUrl, pan);
                    if (!entitys.success)
                    {
                        MessageBox.Show("排队更改体检状态失败！");
                    }
                }
                else
                {
                    bool result = pd.AlterKhPaiduiState3(this.lDepas.EditValue == null ? 0 : StaticTool.ToInt(this.lDepas.EditValue), regid);

                    if (!result)
                    {
                        MessageBox.Show("排队更改体检状态失败！");
                    }
                }
                // Open queue windows qt and qs are refreshed only when departments are loaded;
                // their exceptions are swallowed.
                if (qt != null && !qt.IsDisposed)
                {
                    if (Jb_department_lstdt.Rows.Count > 0)
                    {
                        try
                        {
                            qt.UpdateGirdViewDate(StaticTool.ToInt(lDepas.EditValue), lDepas.Text.Trim());
                        }
                        catch
                        {
                        }

                    }
                }
                if (qs != null && !qs.IsDisposed)
                {
                    if (Jb_department_lstdt.Rows.Count > 0)
                    {
                        try
                        {
                            qs.UpdateGirdViewDate(StaticTool.ToInt(lDepas.EditValue), lDepas.Text.Trim());
                        }
                        catch
                        {
                        }
                    }
                }
            }

            #endregion

            #region 更改为体检中

            // Only a department still in state "未检" gets a process record. RealNext_Node_Id comes
            // from the queue config node, or 0 when it is empty. The ref message from InsertKs is
            // not inspected.
            int ks = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
            int flag = 0;
            string ksname = gvCheckks.GetFocusedDataRow()["KSNAME"].ToString().Trim();
            string ksbsState = gvCheckks.GetFocusedDataRow()["State"].ToString().Trim();
            if (ksbsState == "未检")
            {
                tj_process_recordBE record = new tj_process_recordBE();
                record.Reg_Id = regid;
                record.Create_By = workerId_Login;
                record.Modify_By = wkid;
                record.Curr_KsId = ks;
                record.Node_Name = ksname;
                record.RealNext_Node_Id = new XmlControl().GetNodeValue("Config/PaiDui/Department") == string.Empty ? 0 : StaticTool.ToInt(new XmlControl().GetNodeValue("Config/PaiDui/Department"));
                record.RealNext_Node_Name = lDepas.Text.Trim();

                string msg = string.Empty;
                new tj_process_recordBF().InsertKs(record, ref msg, workerId_Login);
            }
            #endregion

            #region 是否是文字描述类的

            // The count query puts the department id ks in the item_id column. A non-zero count
            // makes the focused item column pick a single visible result column: "CHECK_RUSULT"
            // shows DESCRIBE with selectColumus "1", and "gridColumn8" shows RESULT with "2".
            // Otherwise all four columns are shown. Nothing changes while gvItemResult is empty.
            flag = new QueryBF().GetInt("select count(*) from xm_item_node_type t where t.item_id=" + ks + " and t.note_meaning_type_id=15");
            if (flag > 0)
            {
                if (this.gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
                {
                    selectColumus = "1";
                    if (gvItemResult.RowCount > 0)
                    {
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "DESCRIBE", true);
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "MEMO", false);
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "RESULT", false);
                    }
                }
                if (this.gvCheckItem.FocusedColumn.Name == "gridColumn8")
                {
                    selectColumus = "2";
                    if (gvItemResult.RowCount > 0)
                    {
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "RESULT", true);
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "MEMO", false);
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "DESCRIBE", false);
                    }
                }
            }
            else
            {
                if (gvItemResult.RowCount > 0)
                {
                    CommonAccess.GridClass.SetCellVisible(gvItemResult, "DESCRIBE", true);
                    CommonAccess.GridClass.SetCellVisible(gvItemResult, "MEMO", true);
                    CommonAccess.GridClass.SetCellVisible(gvItemResult, "RESULT", true);
                    CommonAccess.GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", true);
                }
            }
            #endregion
        }

        /// <summary>
        /// type 1 additionally runs the queue check and may open the queue popup. A blank barcode
        /// does nothing. Validation failures throw CheckUpBF.MyException, so the caller must catch
        /// them.
        /// </summary>
        private void StarCheck(string barcodes, int type)
        {
            if (barcodes.Trim() != "")
            {
                // An edited, unsaved previous client (btnSave on, isUpdate true, items shown) may
                // prompt to save under tempbarcode. The department list and grids are then
                // cleared, and Clear resets isUpdate.
                if (this.btnSave.Enabled && isUpdate)
                {
                    if (gvCheckItem.RowCount > 0)
                    {
                        if (sys.TiJLR_IsShowNoSaveMessageBox())
                        {
                            if (MessageBox.Show("条码号为：" + tempbarcode + "的体检客户没有保存信息，是否保存？", "系统提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                InsertCheckItemValue();
                            }
                        }

                        this.dgCheckKsLis.DataSource = null;
                        Clear();
                    }

                }


                //检测是否存在该客户，并且该客户缴费等状态是否正常
                Tj_ClientCheckBF cl = new Tj_ClientCheckBF();
                // Only the first returned row is used. regid, cid, group_id and sex are assigned
                // before the registration and void checks throw, so they already hold the new
                // client's values when an exception leaves.
                DataTable dt = cl.GetTj_registByBarCode(barcodes);
                Console.WriteLine("1：" + DateTime.Now.ToLongTimeString());



                regid = -1;
                string guide_b_state_id = "";
                if (dt.Rows.Count > 0)
                {
                    regid = Convert.ToInt32(dt.Rows[0]["reg_id"].ToString());
                    cid = Convert.ToInt32(dt.Rows[0]["cid"].ToString());
                    group_id = Convert.ToInt32(dt.Rows[0]["group_id"].ToString());
                    tempcid = cid;
                    sex = dt.Rows[0]["性别"].ToString();
                    string state = dt.Rows[0]["check_state_id"].ToString();
                    string isall = dt.Rows[0]["iscancheck"].ToString();
                    guide_b_state_id = dt.Rows[0]["guide_b_state_id"].ToString();
                    if (isall == "0")
                    {
                        throw new CheckUpBF.MyException("20010", "该客户没有登记，请登记后继续体检");
                    }
                    if (guide_b_state_id == "3")
                    {
                        throw new CheckUpBF.MyException("20042", "该体检客户指引单已作废，请确认后体检！");
                    }
                    
                }
                else
                {
                    // An unknown barcode sets regid and cid to -1 and returns before the ole
                    // counters are reset.
                    regid = -1;
                    cid = -1;
                    MessageBox.Show("条码号不存在！");
                    return;
                }
                if (regid > 0)
                {
                    tempbarcode = barcodes;

                    IsGReg = new AccountBF().IsGroupReg(barcodes);

                    ismianfei = false;
                    // The free-client lookup keys on the form's bar field, not on the barcodes
                    // argument, doubling any single quotes; memo "免费" sets ismianfei.
                    string strMemo = new QueryBF().GetScalar("select k.memo from ka_client_class k,kh_client c,tj_regist t where k.client_class_id=c.client_class_id and c.cid=t.cid and barcode= '" + (bar ?? "").Replace("'", "''") + "'");

                    if (strMemo == "免费") { ismianfei = true; }

                    // Free clients skip the gate. With group payment off, group registrations also
                    // skip it and individuals must pass TiJLR_IsPayCanCheck. With group payment
                    // on, every non-free client must pass. Example: isgroupPay false and IsGReg
                    // false with the check returning false throws 20008.
                    if (ispay)//登记必检
                    {
                        if (ismianfei)
                        {

                        }
                        else if (!isgroupPay)
                        {
                            if (!IsGReg)
                            {
                                if (!cl.TiJLR_IsPayCanCheck(regid))
                                {
                                    throw new CheckUpBF.MyException("20008", "该体检客户没有缴费，请缴费后体检");
                                }
                            }

                        }
                        else
                        {
                            if (!cl.TiJLR_IsPayCanCheck(regid))
                            {
                                throw new CheckUpBF.MyException("20008", "该体检客户没有缴费，请缴费后体检");
                            }
                        }
                    }
                    Console.WriteLine("2：" + DateTime.Now.ToLongTimeString());
                    // Same branch structure as the payment gate, but here a true result from
                    // Get_TiJLR_IsPayAllCanCheck is what throws 20009.
                    if (ispayAll)//登记必检
                    {
                        if (ismianfei)
                        {

                        }
                        else if (!isgroupPay)
                        {
                            if (!IsGReg)
                            {
                                if (cl.Get_TiJLR_IsPayAllCanCheck(regid))
                                {
                                    throw new CheckUpBF.MyException("20009", "该体检客户没有缴完全部费，请缴费后体检");
                                }
                            }

                        }
                        else
                        {
                            if (cl.Get_TiJLR_IsPayAllCanCheck(regid))
                            {
                                throw new CheckUpBF.MyException("20009", "该体检客户没有缴完全部费，请缴费后体检");
                            }
                        }
                    }
                    Console.WriteLine("3：" + DateTime.Now.ToLongTimeString());
                    if (isshenhe)//签到
                    {
                        // With sign-in checking on, any audit state other than "2" throws 20040.
                        if (cl.GetReg_Auditing(regid) != "2")
                        {
                            throw new CheckUpBF.MyException("20040", "该体检客户没有签到，请签到后体检！");

                        }

                    }

                    #region 医生查询登记表数据信息
                    Console.WriteLine("4：" + DateTime.Now.ToLongTimeString());
                    dgClientManager.DataSource = Common.Tools.ChangeTableFormat(dt);
                    GridClass.SetColWidth(gridView1, 0, 50);
                    GridClass.SetColWidth(gridView1, 1, 100);

                    DataTable dtClientList;
                    // The department list is limited to what this worker may check for the
                    // registration. QueryBarcode depends on it through gvCheckks.
                    dtClientList = cl.GetDocCanCheckKsTableByReg_idAndWorkid(wkid, regid);
                    dgCheckKsLis.DataSource = dtClientList;

                    Console.WriteLine("5：" + DateTime.Now.ToLongTimeString());

                    // The main window title shows name, sex, age, member level and unit from the
                    // first row.
                    this.frmian.Text = mianfrmtext + "[体检录入]--[       姓名：" + dt.Rows[0]["姓名"].ToString() + "       性别：" + dt.Rows[0]["性别"].ToString() + "       年龄：" + dt.Rows[0]["年龄"].ToString() + "岁" + "       会员等级：" + dt.Rows[0]["会员等级"].ToString() + "       单位：" + dt.Rows[0]["单位"].ToString() + "]";
                    #endregion

                    #region 判断是否有照片，同时显示照片
                    GetImage(cid);
                    #endregion

                    labName.Text = dt.Rows[0]["姓名"].ToString();
                    labsex.Text = dt.Rows[0]["性别"].ToString();
                    labage.Text = dt.Rows[0]["年龄"].ToString();
                    labdengji.Text = dt.Rows[0]["会员等级"].ToString();
                    labdanwei.Text = dt.Rows[0]["单位"].ToString();
                    // checkedKsNameid still holds the previous client's department, so
                    // QueryBarcode refocuses that department when it appears in the new list. An
                    // empty department list skips QueryBarcode entirely.
                    if (gvCheckks.DataRowCount > 0)
                    {

                        QueryBarcode();

                        Console.WriteLine("6：" + DateTime.Now.ToLongTimeString());

                        if (type == 1)//打开科室姓名页面时.使它产生高亮度
                        {
                            if (pd.usePaidui())//有一定排队条件,有限制条件
                            {
                                string errorMsg = "";
                                bool result = false;

                                // A successful queue check sets result. An API failure shows a
                                // message only for code "-200", and other failures leave result
                                // false silently.
                                if (isWebApi == "1")
                                {
                                    var pan = new pdBarcodeDepa
                                    {
                                        barcode = barcodes,
                                        depa_id = this.lDepas.EditValue == null ? 0 : StaticTool.ToInt(this.lDepas.EditValue)
                                    };

                                    var entitys = pd.isPaiDui_API(strWebApiUrl, pan);
                                    if (entitys.success)
                                    {
                                        result = true;
                                    }
                                    else
                                    {
                                        if (entitys.code == "-200")
                                        {
                                            MessageBox.Show(entitys.message, "api错误");
                                        }
                                    }
                                }
                                else
                                {
                                    result = pd.isPaiDui(barcodes, StaticTool.ToInt(this.lDepas.EditValue));
                                }

                                if (result)
                                {

                                    if (new CheckUpBF.Query_sys_para_lstBF().TiJLR_IsShowPaiDuiMessageFrom())
                                    {
                                        ShowPaiduiForm();
                                    }
                                }
                            }
                        }


                        tempbarcode = barcodes;
                    }
                    else
                    {
                        MessageBox.Show("该体检客户在本科室没有可检查项目！");
                    }


                    // existsItemExpressList is rebuilt from the bound items. For each item with an
                    // expression row, the first match gets ROWINDEX set to the item's position in
                    // dtItem and is copied in. Example: items A, B, C with only C having an
                    // expression gives one row with ROWINDEX 2. The ROWINDEX write also changes
                    // the row inside itemExpressionsDT.
                    DataTable dtItem = (DataTable)gdCheckItems.DataSource;

                    this.existsItemExpressList.Clear();

                    if (dtItem != null && itemExpressionsDT.Rows.Count != 0)
                    {
                        for (int i = 0; i < dtItem.Rows.Count; i++)
                        {

                            int expressItemID = StaticTool.ToInt(dtItem.Rows[i]["ITEM_ID"]);

                            DataRow[] dr = itemExpressionsDT.Select(" item_id=" + expressItemID);
                            if (dr.Length == 0)
                                continue;

                            dr[0]["ROWINDEX"] = i;
                            this.existsItemExpressList.Rows.Add(dr[0].ItemArray);
                        }
                    }

                }

                // Both counters are reset once a valid barcode gets this far, whether or not
                // departments were found.
                oleRegTjjg = 0;
                oleRegTjxj = 0;
            }
        }

        /// <summary>
        /// 获取照片
        /// </summary>
        /// <param name="cid"></param>
        private void GetImage(int cid)
        {
            // The same query text is used for the existence check and for ImageBF.ShowImage, which
            // returns the bytes.
            string ss = "select PHOTO from KH_PHOTO where cid=" + cid + "";

            QueryBF qbf = new QueryBF();
            DataTable dt = qbf.GetTable(ss);
            if (dt.Rows.Count > 0)
            {

                //照片显示
                ImageBF ib = new ImageBF();
                byte[] bt = ib.ShowImage(ss);
                // A row with zero bytes leaves pictureBox1.Image and isHavePhoto as they were for
                // the previous client.
                if (bt.Length > 0)
                {
                    // The stream already holds the bytes, and Write overwrites them in place, so
                    // Position must go back to 0 before decoding.
                    MemoryStream ms = new MemoryStream(bt, true);
                    ms.Write(bt, 0, bt.Length);
                    ms.Position = 0;
                    using (Bitmap bmp = new Bitmap(ms))
                    {
                        // Copying into a new Bitmap lets the picture stay valid after the
                        // stream-backed bitmap is disposed and the stream closed; GDI+ bitmaps
                        // built from a stream need that stream kept open.
                        pictureBox1.Image = new Bitmap(bmp);
                    }
                    ms.Close();
                    this.isHavePhoto = true;
                }

            }
            else
            {
                pictureBox1.Image = null;
                this.isHavePhoto = false;
            }
        }

        /// <summary>
        /// 检查项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvCheckItem_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Result templates reload on every focus change, before any of the settings checks
            // below.
            QueryItemResult();

            // The history popup needs both the database setting and the XML node
            // "Config/IsShowTjlsjg/tjls" equal to "1".
            bool result = q_para.GET_TJLR_OnClickShowList();

            if (!result)
                return;


            XmlControl xc = new XmlControl();
            string xmlValue = xc.GetNodeValue("Config/IsShowTjlsjg/tjls");
            if (!xmlValue.Equals("1")) return;

            // It also needs a valid focused row and a non-empty bar. FillGrid is given tempcid and
            // the item id, and its result decides show or hide; exceptions are swallowed.
            if (gvCheckItem.DataRowCount > 0 && gvCheckItem.FocusedRowHandle != -1 && bar != "")
            {
                int item_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(gvCheckItem, -1, "ITEM_ID"));
                try
                {
                    fm = FrmYcDialog.InitFrmYcDialog();
                    bool isYc = fm.FillGrid(tempcid, item_id);

                    if (isYc)
                    {
                        fm.Show();
                    }
                    else
                    {
                        fm.Hide();
                    }

                }

                catch
                {

                }
            }


        }

        /// <summary>
        /// 填充科室检查项目明细查询结果数据到相关控件中
        /// </summary>
        private void QueryItemResult()
        {
            // Does nothing when the item grid is empty, so the previous template source stays
            // bound.
            if (gvCheckItem.RowCount > 0)
            {
                string strCheck_result = GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                ShowTipMsg(strCheck_result);//添加描述提示信息

                int item_id = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                // Templates are fetched for the focused item and the current worker.
                DataTable dt = new Tj_ClientCheckBF().GetChecktemResultDisc(item_id, wkid);
                int checkksID = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());

                int flag = 0;
                // Same department-id count as in QueryBarcode. When it is non-zero, templates are
                // sorted descending by DESCRIBE or RESULT according to the focused column. If the
                // focused column is neither, gdItemResult keeps its prior source.
                flag = new QueryBF().GetInt("select count(*) from xm_item_node_type t where t.item_id=" + checkksID + " and t.note_meaning_type_id=15");
                if (flag > 0)
                {
                    if (this.gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
                    {
                        DataView d1 = new DataView(dt);
                        d1.Sort = "DESCRIBE DESC";
                        this.gdItemResult.DataSource = d1;
                    }
                    if (this.gvCheckItem.FocusedColumn.Name == "gridColumn8")
                    {
                        DataView d2 = new DataView(dt);
                        d2.Sort = "RESULT DESC";
                        this.gdItemResult.DataSource = d2;
                    }
                }
                else
                {
                    this.gdItemResult.DataSource = dt;
                }

                // Tab 0 is selected here, whereas the initial load in QueryBarcode selects tab 2.
                this.xtcXgmb.SelectedTabPageIndex = 0;

                DataRow dr = this.gvCheckItem.GetFocusedDataRow();
                DataTable dtBW = new Xm_item_bwBF().GetDateByItemID(item_id, 1);
                // Same body-part rule as QueryBarcode: only window_type_id "3" with body-part rows
                // shows both panels.
                if (dr["window_type_id"].ToString().Trim() == "3")
                {
                    if (dtBW.Rows.Count > 0)
                    {
                        this.gdbw.DataSource = dtBW;
                        splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    }
                    else
                        splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                }
                else
                    splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;


            }
        }

        private void xtcXgmb_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Resets grids and per-client state between barcodes. Setting isUpdate false stops
        /// StarCheck from offering the unsaved-data prompt again.
        /// </summary>
        private void Clear()
        {
            gdItemResult.DataSource = null;
            gdSummary.DataSource = null;
            gdSummaryLst.DataSource = null;
            gdCheckSummary.DataSource = null;
            gdCheckOtherKS.DataSource = null;
            gdCheckItems.DataSource = null;
            dgClientManager.DataSource = null;
            dgChangGui.DataSource = null;
            gdCheckItemLst.DataSource = null;
            gdSummaryLst.DataSource = null;
            tempbarcode = "";
            if (delSummary != null)
            {
                delSummary.Clear();
            }
            // DataTable.Clear removes the rows but keeps the columns, so summarytemp stays usable
            // as a schema.
            if (summarytemp != null)
            {
                summarytemp.Clear();
            }
            if (delSummarystr != null)
            {
                delSummarystr.Clear();
            }
            this.isUpdate = false;
        }
    }
    
}
