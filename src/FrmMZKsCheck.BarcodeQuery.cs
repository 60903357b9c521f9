/*
 * Loads a health-check client by barcode into the department result-entry screen, and handles
 * editing of item results, including a tooth chart. StarCheck offers to save the client already on
 * screen and calls Clear. It then looks up the registration, runs the registration, payment and
 * sign-in checks (throwing MyException when one fails), binds the client and department grids, and
 * calls QueryBarcode. QueryBarcode uses the fields StarCheck has just set (regid, cid, sex,
 * IsGReg, ismianfei) to load the focused department's items, summaries and history, and to decide
 * whether btnSave is enabled. Focus and mouse events on the item grid refresh the pick list
 * through QueryItemResult and open the tooth tab, whose red labels ReturnToothValues turns into
 * text written back to the focused item.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CheckUpInterFace;
using CommonAccess;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using ExcelFormat;
using FastReport;
using IdCardHelper;
using IVideo;
using MyControl;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using SignHelper;
using System.Linq;
using System.Management;
#endregion

namespace CheckUpManager5
{
    public partial class FrmMZKsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 条码查询
        /// </summary>
        private void QueryBarcode()
        {
            // New lists are made on every department load, so nothing marked for a previous client
            // carries over into this one.
            delSummary = new List<int>();
            delSummarystr = new List<string>();
            Tj_ClientCheckBF checkbara = new Tj_ClientCheckBF();

            // An empty checkedKsNameid means no department has been chosen yet, so the id is taken
            // from the focused row of the department grid.
            if (checkedKsNameid == "")
                checkedKsNameid = gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
            else
            {
                // A department chosen for an earlier client is refocused by id. If none matches,
                // the focus stays as it was and the focused department is taken.
                bool isfind = false;
                // The department grid's source is read as a DataTable. StarCheck binds it from
                // GetDocCanCheckKsTableByReg_idAndWorkid just before it calls this method.
                DataTable kstable = (DataTable)dgCheckKsLis.DataSource;
                for (int i = 0; i < kstable.Rows.Count; i++)
                {
                    // Writes each compared id and name to the console as a trace. It does not
                    // affect the search.
                    Console.WriteLine(checkedKsNameid + "  " + kstable.Rows[i]["KSNAMEID"].ToString() + "  " + kstable.Rows[i]["KSNAME"].ToString());

                    if (checkedKsNameid == kstable.Rows[i]["KSNAMEID"].ToString())
                    {
                        // The loop index is used as the row handle. Moving the focus changes what
                        // GetFocusedDataRow returns in every later step.
                        this.gvCheckks.FocusedRowHandle = i;
                        isfind = true;
                        break;
                    }
                }
                if (!isfind)
                    checkedKsNameid = gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
            }
            // Department status list for this registration. It is grouped by 体检状态 in descending
            // order, and the hidden 位置 column still orders the rows inside each group.
            dgChangGui.DataSource = checkbara.GetKHYJWJKs(regid);
            gridView5.Columns["体检状态"].Group();
            gridView5.Columns["体检状态"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            GridClass.SetCellVisible(gridView5, "ksid", false);
            GridClass.SetCellVisible(gridView5, "位置", false);
            gridView5.Columns["位置"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gridView5.ExpandAllGroups();
            bool isguipi = false;
            chkZJSummary.Checked = false;

            DataTable kstablenew = (DataTable)this.dgChangGui.DataSource;

            bool isjj = false;
            // Scans the status rows for the focused department's name. A status other than 未检
            // marks the department as already checked (isjj) and shows a notice for each such row.
            // A 未检 row sets isguipi, which later trims the summary list.
            for (int i = 0; i < kstablenew.Rows.Count; i++)
            {
                if (kstablenew.Rows[i]["科室"].ToString() == gvCheckks.GetFocusedDataRow()["KSNAME"].ToString())
                {
                    if (kstablenew.Rows[i]["体检状态"].ToString() != "未检")
                    {
                        isjj = true;
                        MessageBox.Show("该体检客户已检查过此科室！", "系统提示！");
                    }
                    else
                    {
                        if (kstablenew.Rows[i]["体检状态"].ToString() == "未检")
                            isguipi = true;
                    }
                }

            }


            // All summaries of this client across registrations, grouped by booking number.
            grdxj.DataSource = checkbara.GetKhKSAllSummarys(cid);
            grvxj.Columns["预约单号"].Group();
            bool flag;

            // flag selects which item rows GetKhKsCheckItem returns. It is true only when ispay is
            // set. It is then forced false for free clients and, when isgroupPay is off, for group
            // registrations. Example: ispay true, ismianfei false, isgroupPay false, IsGReg true
            // gives false.
            flag = true;

            if (ispay)
                flag = true;  //管理员缴费后才能体检
            else
                flag = false;

            if (ismianfei)
                flag = false;
            else if (!isgroupPay)
            {
                if (IsGReg)//团体体检
                    flag = false;
            }

            // checkitemDT holds the items shown for entry. It is scanned again below for modify_by
            // to decide who may save.
            checkitemDT = checkbara.GetKhKsCheckItem(regid, Convert.ToInt32(checkedKsNameid), flag);//继续体检数据
            // Runs the same query with flag false. If that returns more rows than checkitemDT,
            // some items of this department were left out, and the client is told to pay first.
            // When flag is already false, both counts match and no message appears.
            DataTable dtkh = checkbara.GetKhKsCheckItem(regid, Convert.ToInt32(checkedKsNameid), false);
            if (dtkh.Rows.Count > checkitemDT.Rows.Count)
            {
                MessageBox.Show("该客户在本科室增加的项目没有缴费，请客户交费后体检！");
            }
            // The grid gets a copy, so edits made in the grid leave checkitemDT unchanged.
            gdCheckItems.DataSource = checkitemDT.Copy();
            //剥离汇总数据源

            DataTable sh_use = checkbara.GetKhKsSummarys(regid, Convert.ToInt32(checkedKsNameid));
            // For a department not yet checked that has more than one summary row, one row is
            // dropped by sex. For 男 the second row is removed; for any other value the first. With
            // rows A, B, C, a male client keeps A and C, and others keep B and C.
            if (isguipi)
            {
                if (sh_use.Rows.Count > 1)
                {
                    if (sex.Equals("男"))
                    {
                        sh_use.Rows.Remove(sh_use.Rows[1]);
                    }
                    else
                    {
                        sh_use.Rows.Remove(sh_use.Rows[0]);
                    }
                }
            }
            // The grid and summarytemp each get their own copy of the trimmed summaries. Clear
            // later empties summarytemp.
            gdCheckSummary.DataSource = sh_use.Copy();
            gvCheckSummary.BestFitColumns();
            summarytemp = sh_use.Copy();



            // Summary descriptions for this department and the current worker (wkid).
            gdSummary.DataSource = new Tj_ClientCheckBF().GetCheckSummarydisc(Convert.ToInt32(checkedKsNameid), wkid);



            // Starts from the single-panel layout. The block below opens both panels only when the
            // focused item has window type 4.
            splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;

            // History and the pick list load only when there are items, the department is not yet
            // checked, and the history option is on.
            if (gvCheckItem.RowCount > 0 && isjj == false && isshowlscheckitemresult)
            {
                DataTable dttemp = checkbara.GetKHCheckLiShiItemDate(cid, Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                this.gdCheckAllItemLst.DataSource = dttemp;
                if (dttemp.Rows.Count > 0)
                {
                    // Shows the history tab (2) when there are past results, otherwise tab 0.
                    xtraTabControl1.SelectedTabPageIndex = 2;
                }
                else
                    xtraTabControl1.SelectedTabPageIndex = 0;
                // Long result text of the focused item is shown as a wrapped tooltip.
                string Msg = GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                ShowTipMsg(Msg);
                //显示项目常选示意图
                int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                // The pick list here comes from GetRdiscByItemId. QueryItemResult rebinds it from
                // GetChecktemResultDisc whenever the item focus changes.
                this.gdItemResult.DataSource = new Tj_ClientCheckBF().GetRdiscByItemId(itemid);


                this.xtcXgmb.SelectedTabPageIndex = 0;


                //添加图形窗口类型
                DataRow rowtemp = gvCheckItem.GetFocusedDataRow();

                if (rowtemp["window_type_id"].ToString().Trim() == "4")
                {
                    splitContainerControl8.PanelVisibility = SplitPanelVisibility.Both;
                }
                else
                {
                    splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
                }



            }

            //复核员是否可以修改主检的体检结果
            Query_sys_para_lstBF q_para = new Query_sys_para_lstBF();
            // When reviewers may not edit after the main check, a registration in state 主检完 or 初审
            // disables saving. The method then returns early and skips the owner checks and the
            // pick-list layout below. Any other state leaves btnSave as it was.
            bool reviewerCanEditMainDoc = q_para.Get_TiJLR_IsCheckMainDocCanEdit();

            //检查该客户是否已经做主检或初审，做了主检或初审则提示
            if (reviewerCanEditMainDoc == false)
            {
                string state = checkbara.GetZJState(regid);

                if (state.Trim() == "主检完")
                {
                    MessageBox.Show("该体检用户已过做主检", "系统提示！");
                    btnSave.Enabled = false;
                    return;
                }
                else if (state.Trim() == "初审")
                {
                    MessageBox.Show("该体检用户已过做初审", "系统提示！");
                    btnSave.Enabled = false;
                    return;
                }
            }
            else
                btnSave.Enabled = true;

            // For a department already checked, with editing of others' results turned off, saving
            // stays enabled only in the cases below. When isEditOtherCheck is set, btnSave keeps
            // the value given above.
            if (isjj)
            {
                string _wordnameTemp = "";//用于存储体检结果登录名（账号）
                string _realnameTemp = "";///用于存储体检结果修改人真实姓名
                int giveupnumber = 0;//用于记录客户某科室放弃的项目个数一比较查看体检结果是否已经被设置为自动放弃【自动过弃】

                if (!isEditOtherCheck)
                {
                    // If any item row was last modified by the current worker (wkName), saving is
                    // enabled and the method returns at once, which skips the column layout at the
                    // end. Otherwise the operator names kept are those of the last row scanned,
                    // and results of 自动放弃 are counted.
                    for (int i = 0; i < checkitemDT.Rows.Count; i++)
                    {
                        if (checkitemDT.Rows[i]["modify_by"].ToString().Trim().Equals(wkName.ToString().Trim()))
                        {
                            btnSave.Enabled = true;
                            return;
                        }
                        else
                        {
                            btnSave.Enabled = false;
                            _wordnameTemp = checkitemDT.Rows[i]["worker_name"].ToString();
                            _realnameTemp = checkitemDT.Rows[i]["real_name"].ToString();

                            if (checkitemDT.Rows[i]["check_rusult"].ToString().Trim().Equals("自动放弃"))
                            {
                                giveupnumber++;
                            }
                        }
                    }


                    QueryBF tj = new QueryBF();
                    // Looks up the current worker's department. A department id of 6 allows saving
                    // another operator's results; any other id blocks it.
                    string sq = "select depa_id from jb_worker_lst t where worker_id ='" + wkid + "'";
                    string depaid = tj.GetScalar(sq);
                    if (depaid.Equals("6"))
                    {
                        btnSave.Enabled = true;
                    }
                    else
                    {
                        btnSave.Enabled = false;
                    }

                    // The owner warning appears only when saving is disabled and at least one item
                    // is not 自动放弃. When every item is 自动放弃, or checkitemDT is empty (0 is not less
                    // than 0), saving is enabled whatever the department.
                    if (giveupnumber < checkitemDT.Rows.Count)//判断是否全部项目都是自动放弃
                    {
                        //如果不是自动过弃
                        if (!btnSave.Enabled)//按钮为非可用状态才提示
                        {
                            MessageBox.Show("此客户体检结果是账号为" + _wordnameTemp + " 姓名:" + _realnameTemp + "的操作员保存的，其他人不能修改！");
                        }
                    }
                    else
                    {
                        btnSave.Enabled = true;
                    }
                }


            }
            else
                btnSave.Enabled = true;


            //填写结果的字段卷动
            int nodekssid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
            int notenum = 0;
            // The department id is passed as item_id in this node-type count, the same query
            // QueryItemResult runs. A count above zero switches the pick list to a single visible
            // column.
            notenum = new QueryBF().GetInt("select count(*) from xm_item_node_type t where t.item_id=" + nodekssid + " and t.note_meaning_type_id=15");

            if (notenum > 0)
            {
                // The focused item column chooses that column. CHECK_RUSULT shows only DESCRIBE
                // and sets selectColumus to 1. gridColumn8 shows only RESULT and sets it to 2. Any
                // other focused column leaves visibility unchanged.
                if (gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
                {
                    selectColumus = "1";
                    if (this.gvItemResult.RowCount > 0)
                    {
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "DESCRIBE", true);
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "MEMO", false);
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                        CommonAccess.GridClass.SetCellVisible(gvItemResult, "RESULT", false);

                    }
                }
                if (gvCheckItem.FocusedColumn.Name == "gridColumn8")
                {
                    selectColumus = "2";
                    if (this.gvItemResult.RowCount > 0)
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
                // Without node type 15, all four pick-list columns are shown.
                if (this.gvItemResult.RowCount > 0)
                {
                    CommonAccess.GridClass.SetCellVisible(gvItemResult, "DESCRIBE", true);
                    CommonAccess.GridClass.SetCellVisible(gvItemResult, "MEMO", true);
                    CommonAccess.GridClass.SetCellVisible(gvItemResult, "RESULT", true);
                    CommonAccess.GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", true);
                }
            }
        }

        /// <summary>
        /// Loads the client for barcodes. A type of 1 also checks the queue system. A failed
        /// registration, payment or sign-in check throws MyException to the caller after the screen
        /// has already been cleared.
        /// </summary>
        private void StarCheck(string barcodes, int type)
        {
            if (barcodes.Trim() != "")
            {

                // Rows in the item grid mean a previous client is loaded. Depending on a system
                // setting, the user may first save it under tempbarcode. Clear runs whether or not
                // the user saves.
                if (this.gvCheckItem.RowCount > 0)//有体检数据，检查该条数据是否保存
                {
                    if (sys.TiJLR_IsShowNoSaveMessageBox())
                    {
                        if (MessageBox.Show("条码号为：" + tempbarcode + "的体检客户没有保存信息，是否保存？", "系统提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            InsertCheckItemValue();
                        }
                    }
                    Clear();
                }

                #region  查询条码
                Tj_ClientCheckBF tb = new Tj_ClientCheckBF();
                DataTable dt = new DataTable();


                // Looks up the registration by barcode. Only the first row is used.
                dt = tb.GetTj_registByBarCode(barcodes);
                // The console timestamps numbered 1 to 6 trace how long each loading stage takes.
                Console.WriteLine("1：" + DateTime.Now.ToLongTimeString());

                // regid starts at -1, so the client is loaded below only when a registration was
                // found.
                regid = -1;
                string gidereq = "";
                if (dt.Rows.Count > 0)
                {
                    // regid, cid, tempcid and sex are set before the checks below. If one of them
                    // throws, these fields already point at the new client while the grids stay
                    // empty.
                    regid = Convert.ToInt32(dt.Rows[0]["reg_id"].ToString());
                    cid = Convert.ToInt32(dt.Rows[0]["cid"].ToString());
                    tempcid = cid;
                    sex = dt.Rows[0]["性别"].ToString();

                    string _state = dt.Rows[0]["check_state_id"].ToString();

                    string _iscancheck = dt.Rows[0]["iscancheck"].ToString();
                    gidereq = dt.Rows[0]["guide_b_state_id"].ToString();

                    // An iscancheck of 0 means the client is not registered, and a
                    // guide_b_state_id of 3 means the guide sheet was voided. Either one stops the
                    // load with a MyException.
                    if (_iscancheck == "0")
                    {
                        throw new MyException("20010", "该客户没有登记，请登记后继续体检");
                    }

                    if (gidereq == "3")
                    {
                        throw new MyException("20042", "该体检客户指引单已作废，请确认后体检！");
                    }
                }
                else
                {
                    regid = -1;
                    cid = -1;
                    MessageBox.Show("条码号不存在！");
                    return;
                }
                #endregion

                //选择体检客户成功
                if (regid > 0)
                {
                    // Recording the barcode here lets the next scan's unsaved-data prompt name
                    // this client.
                    tempbarcode = barcodes;

                    #region 缴费状态查询

                    // Group status and, below, free status are read from the barcode text box, not
                    // from the barcodes argument.
                    IsGReg = new AccountBF().IsGroupReg(this.txtBarcodeInfo.Text);
                    ismianfei = false;
                    // A client-class memo of 免费 marks a free client. Single quotes in the barcode
                    // are doubled so they stay inside the SQL literal.
                    if (new QueryBF().GetScalar("select k.memo from ka_client_class k,kh_client c,tj_regist t where k.client_class_id=c.client_class_id and c.cid=t.cid and barcode= '" + this.txtBarcodeInfo.Text.Trim().Replace("'", "''") + "'") == "免费")
                    {
                        ismianfei = true;
                    }

                    // With ispay set, an unpaid client is refused unless free. If isgroupPay is
                    // off, group registrations skip this check; if it is on, every registration
                    // that is not free is checked.
                    if (ispay)
                    {
                        if (ismianfei) //免费人员
                        { 
                            //不需要做判断
                        }
                        else if (!isgroupPay)
                        {
                            if (!IsGReg)
                            {
                                if (!tb.TiJLR_IsPayCanCheck(regid))
                                    throw new MyException("20008", "该体检客户没有缴费，请缴费后体检");
                            }
                        }
                        else
                        {
                            if (!tb.TiJLR_IsPayCanCheck(regid))//个人支付，且支付后，才能体检 
                                throw new MyException("20008", "该体检客户没有缴费，请缴费后体检");
                        }
                    }
                    Console.WriteLine("2：" + DateTime.Now.ToLongTimeString());
                    //通过权限判断是否是管理员缴费后
                    if (ispayAll)
                    {
                        if (ismianfei) //免费人员
                        { 
                            //不需要做判断
                        }
                        else if (!isgroupPay)
                        {
                            if (!IsGReg)
                            {
                                // Full-payment check with the same branching.
                                // Get_TiJLR_IsPayAllCanCheck returning true refuses the client
                                // with code 20009.
                                if (tb.Get_TiJLR_IsPayAllCanCheck(regid))
                                    throw new MyException("20009", "该体检客户没有缴完全部费，请缴费后体检");
                            }
                        }
                        else
                        {
                            if (tb.Get_TiJLR_IsPayAllCanCheck(regid))
                                throw new MyException("20009", "该体检客户没有缴完全部费，请缴费后体检");
                        }
                    }
                    Console.WriteLine("3：" + DateTime.Now.ToLongTimeString());

                    #endregion

                    //通过权限判断是否个人签到后
                    if (isshenhe)
                    {
                        // With isshenhe set, an audit state other than 2 means the client has not
                        // signed in.
                        if (tb.GetReg_Auditing(regid) != "2")
                            throw new MyException("20040", "该体检客户没有签到，请签到后体检！");
                    }

                    Console.WriteLine("4：" + DateTime.Now.ToLongTimeString());
                    // Shows the lookup row reformatted by ChangeTableFormat, and sets the first
                    // two columns to widths 50 and 100.
                    dgClientManager.DataSource = Common.Tools.ChangeTableFormat(dt);
                    GridClass.SetColWidth(gridView1, 0, 50);
                    GridClass.SetColWidth(gridView1, 1, 100);

                    // Departments this worker may check for the registration. QueryBarcode reads
                    // this source and its focused row, so it must be bound first.
                    dgCheckKsLis.DataSource = tb.GetDocCanCheckKsTableByReg_idAndWorkid(wkid,regid);

                    Console.WriteLine("5：" + DateTime.Now.ToLongTimeString());

                    // QueryBarcode runs only when at least one department is available. It relies
                    // on regid, cid, sex, IsGReg and ismianfei being set above.
                    if (gvCheckks.RowCount > 0)//有可体检科室
                    {
                        QueryBarcode();
                        Console.WriteLine("6：" + DateTime.Now.ToLongTimeString());

                        //是否启用排队系统

                        if (type == 1 && pd.usePaidui())
                        {
                            // Queue check for type 1 when the queue system is in use. The
                            // department comes from lDepas, and only a missing queue entry
                            // produces a message.
                            if (pd.isPaiDui(barcodes, StaticTool.ToInt(lDepas.EditValue)))
                            {
                            }
                            else
                                MessageBox.Show("该客户没有进入排队系统！");
                        }
                        tempbarcode = barcodes;
                        
                    }
                    else
                    {
                        MessageBox.Show("该体检客户在本科室没有可检查项目！");
                    }
                }
            }
        }

        private void gvCheckItem_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Every focus change first refreshes the pick list. The earlier-results dialog follows
            // only when the system parameter is true and the XML node Config/IsShowTjlsjg/tjls
            // equals 1.
            QueryItemResult();



            bool isOnclick = q_para.GET_TJLR_OnClickShowList();
            if (!isOnclick)
            {
                return;
            }

            XmlControl xml = new XmlControl();
            string xmlstr = xml.GetNodeValue("Config/IsShowTjlsjg/tjls");

            if (!xmlstr.Equals("1"))
            {
                return;
            }


            if (gvCheckItem.DataRowCount > 0)
            {
                // No dialog is opened when no row is focused or bar is empty.
                if (gvCheckItem.FocusedRowHandle != -1 && bar != "")//当前条码为空时，不去检测；
                {
                    int itemid = CommonAccess.StaticTool.ToInt(GridClass.DeGetRowCellValue(gvCheckItem, -1, "ITEM_ID"));//取得检查项目的itemid
                    try
                    {
                        // The dialog comes from InitFrmYcDialog. It is shown only when FillGrid
                        // finds earlier results for this client (tempcid) and item, and hidden
                        // otherwise. Exceptions raised here are caught without a message.
                        fm = FrmYcDialog.InitFrmYcDialog();
                        bool isfind = fm.FillGrid(tempcid, itemid);

                        if (isfind)
                        {
                            fm.Show();
                        }
                        else
                            fm.Hide();

                    }
                    catch
                    {


                    }
                }
            }
        }

        /// <summary>
        /// Loads the quick-pick list for the focused item. With node type 15 it is sorted
        /// descending on the column that matches the focused result column. If neither column is
        /// focused, the unsorted list is bound.
        /// </summary>
        private void QueryItemResult()
        {
            if (gvCheckItem.RowCount > 0)
            {
                //检查是否有提示信息！！
                string Msg = GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                ShowTipMsg(Msg);

                // The focused row's item_id and the current worker select the pick-list rows.
                int item_id = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());

                DataTable dtfocustable = new Tj_ClientCheckBF().GetChecktemResultDisc(item_id,wkid);

                int nodekssid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                int notenum = 0;
                // Same department-id node lookup as in QueryBarcode, so both methods agree on when
                // the single-column mode applies.
                notenum = new QueryBF().GetInt("select count(*) from xm_item_node_type t where t.item_id=" + nodekssid + " and t.note_meaning_type_id=15");

                if (notenum > 0)
                {
                    if (gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
                    {
                        // Sorting through a DataView leaves the row order of dtfocustable itself
                        // unchanged.
                        DataView dv = new DataView(dtfocustable);
                        dv.Sort = "DESCRIBE DESC";
                        gdItemResult.DataSource = dv;
                    }
                    else if (gvCheckItem.FocusedColumn.Name == "gridColumn8")
                    {
                        DataView dv = new DataView(dtfocustable);
                        dv.Sort = "RESULT DESC";
                        gdItemResult.DataSource = dv;
                    }
                    else
                    {
                        gdItemResult.DataSource = dtfocustable;
                    }
                }
                else
                {
                    gdItemResult.DataSource = dtfocustable;
                }

                this.xtcXgmb.SelectedTabPageIndex = 0;

                DataRow rowtemp = gvCheckItem.GetFocusedDataRow();

                // Window type 3 shows both panels; any other type shows only the first.
                if (rowtemp["window_type_id"].ToString().Trim() == "3")
                {
                    splitContainerControl8.PanelVisibility = SplitPanelVisibility.Both;
                }
                else
                {
                    splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;

                }
            }
        }

        private void xtcXgmb_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empties the bound grids and per-client state so a new barcode starts from a blank
        /// screen. Clearing tempbarcode stops a later prompt from naming the old client.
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
            dgCheckKsLis.DataSource = null;
            dgChangGui.DataSource = null;
            gdCheckItemLst.DataSource = null;
            gdSummaryLst.DataSource = null;
            tempbarcode = "";
            // The deletion lists and summarytemp are emptied in place rather than replaced.
            // QueryBarcode creates new lists on the next load.
            delSummary.Clear();
            summarytemp.Clear();
            delSummarystr.Clear();

        }

        /// <summary>
        /// On a right click, the red tooth labels are written into the focused item's result.
        /// </summary>
        private void pic_MouseDown(object sender, MouseEventArgs e)
        {
            //右键点击时写入选中的牙齿结果

            if (e.Button == MouseButtons.Right)
            {
                if (gvCheckItem.DataRowCount > 0)
                {
                    string str = ReturnToothValues();
                    string flag = GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                    // If the current result already contains 左 or 右, the tooth text is appended
                    // after it. Otherwise the tooth text comes first, followed by the old result
                    // and 、. Example: old 正常 with teeth 左上1 gives 左上1正常、; old 左上1 with teeth 右下3
                    // gives 左上1右下3.
                    if (flag.IndexOf("左") > -1 || flag.IndexOf("右") > -1)
                    {
                        str = flag + str;
                    }
                    else
                    {
                        str = str + flag + "、";

                    }

                    // The result and the raw result get the same text. The tooth tab is then
                    // hidden and tab 0 selected.
                    GridClass.DeSetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT", str);
                    GridClass.DeSetRowCellValue(gvCheckItem, -1, "ERRRESLUT", str);
                    xtraTabControl1.TabPages[3].PageVisible = false;
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
            }
        }

        /// <summary>
        /// Red marks a tooth as selected for ReturnToothValues. A red label turns green, and a
        /// label of any other colour turns red.
        /// </summary>
        public void SetLblColor(Label lbl)
        {
            if (lbl.ForeColor == Color.Red)
                lbl.ForeColor = Color.Green;
            else lbl.ForeColor = Color.Red;
        }
        /// <summary>
        /// Casts sender to Label, so any label wired to this handler toggles its own colour.
        /// </summary>
        private void lLU1_Click(object sender, EventArgs e)
        {
            Label l = (Label)sender;
            this.SetLblColor(l);
        }

        /// <summary>
        /// Builds tooth text from red labels in the order 左上, 右上, 左下, 右下. Each quadrant lists its
        /// label texts separated by commas, with the quadrant name in front and the final comma
        /// removed. Quadrants are joined with no separator. Example: if lLU1, LU4 and rd2 read 1, 4
        /// and 2 and are red, the result is 左上1,4右下2. With no red labels it returns an empty
        /// string.
        /// </summary>
        private string ReturnToothValues()
        {
            string res = "";
            string resUp = "";
            string resUpRigth = "";
            string resDown = "";
            string resDowngRight = "";
            string flagUp, flagUpRight, flagDown, flagDownRight;
            flagUp = "左上";
            flagUpRight = "右上";
            flagDown = "左下";
            flagDownRight = "右下";
            if (lLU1.ForeColor == Color.Red)
                resUp = resUp + lLU1.Text + ",";
            if (lLU2.ForeColor == Color.Red)
                resUp = resUp + lLU2.Text + ",";
            if (Lu3.ForeColor == Color.Red)
                resUp = resUp + Lu3.Text + ",";
            if (LU4.ForeColor == Color.Red)
                resUp = resUp + LU4.Text + ",";
            if (LU5.ForeColor == Color.Red)
                resUp = resUp + LU5.Text + ",";
            if (LU6.ForeColor == Color.Red)
                resUp = resUp + LU6.Text + ",";
            if (LU7.ForeColor == Color.Red)
                resUp = resUp + LU7.Text + ",";
            if (LU8.ForeColor == Color.Red)
                resUp = resUp + LU8.Text + ",";
            if (resUp != "")
            {
                resUp = flagUp + resUp;
                if (resUp.Length > 0)
                {
                    string lastChar = resUp.Substring(resUp.Length - 1, 1);
                    if (lastChar == ",")
                    {
                        resUp = resUp.Substring(0, resUp.Length - 1);
                    }
                }
            }
            if (RU1.ForeColor == Color.Red)
                resUpRigth = resUpRigth + RU1.Text + ",";
            if (ru2.ForeColor == Color.Red)
                resUpRigth = resUpRigth + ru2.Text + ",";
            if (ru3.ForeColor == Color.Red)
                resUpRigth = resUpRigth + ru3.Text + ",";
            if (ru4.ForeColor == Color.Red)
                resUpRigth = resUpRigth + ru4.Text + ",";
            if (ru5.ForeColor == Color.Red)
                resUpRigth = resUpRigth + ru5.Text + ",";
            if (ru6.ForeColor == Color.Red)
                resUpRigth = resUpRigth + ru6.Text + ",";
            if (ru7.ForeColor == Color.Red)
                resUpRigth = resUpRigth + ru7.Text + ",";
            if (ru8.ForeColor == Color.Red)
                resUpRigth = resUpRigth + ru8.Text + ",";
            if (resUpRigth != "")
            {
                resUpRigth = flagUpRight + resUpRigth;
            }
            // The trailing-comma trim sits outside the emptiness check, which does no harm: an
            // empty string has length 0 and is skipped.
            if (resUpRigth.Length > 0)
            {
                string lastChar = resUpRigth.Substring(resUpRigth.Length - 1, 1);
                if (lastChar == ",")
                {
                    resUpRigth = resUpRigth.Substring(0, resUpRigth.Length - 1);
                }
            }
            if (ld1.ForeColor == Color.Red)
                resDown = resDown + ld1.Text + ",";
            if (ld2.ForeColor == Color.Red)
                resDown = resDown + ld2.Text + ",";
            if (ld3.ForeColor == Color.Red)
                resDown = resDown + ld3.Text + ",";
            if (ld4.ForeColor == Color.Red)
                resDown = resDown + ld4.Text + ",";
            if (ld5.ForeColor == Color.Red)
                resDown = resDown + ld5.Text + ",";
            if (ld6.ForeColor == Color.Red)
                resDown = resDown + ld6.Text + ",";
            if (ld7.ForeColor == Color.Red)
                resDown = resDown + ld7.Text + ",";
            if (ld8.ForeColor == Color.Red)
                resDown = resDown + ld8.Text + ",";
            if (resDown != "")
            {
                resDown = flagDown + resDown;
            }
            if (resDown.Length > 0)
            {
                string lastChar = resDown.Substring(resDown.Length - 1, 1);
                if (lastChar == ",")
                {
                    resDown = resDown.Substring(0, resDown.Length - 1);
                }
            }
            if (rd1.ForeColor == Color.Red)
                resDowngRight = resDowngRight + rd1.Text + ",";
            if (rd2.ForeColor == Color.Red)
                resDowngRight = resDowngRight + rd2.Text + ",";
            if (rd3.ForeColor == Color.Red)
                resDowngRight = resDowngRight + rd3.Text + ",";
            if (rd4.ForeColor == Color.Red)
                resDowngRight = resDowngRight + rd4.Text + ",";
            if (rd5.ForeColor == Color.Red)
                resDowngRight = resDowngRight + rd5.Text + ",";
            if (rd6.ForeColor == Color.Red)
                resDowngRight = resDowngRight + rd6.Text + ",";
            if (rd7.ForeColor == Color.Red)
                resDowngRight = resDowngRight + rd7.Text + ",";
            if (rd8.ForeColor == Color.Red)
                resDowngRight = resDowngRight + rd8.Text + ",";
            if (resDowngRight != "")
            {
                resDowngRight = flagDownRight + resDowngRight;
            }
            if (resDowngRight.Length > 0)
            {
                string lastChar = resDowngRight.Substring(resDowngRight.Length - 1, 1);
                if (lastChar == ",")
                {
                    resDowngRight = resDowngRight.Substring(0, resDowngRight.Length - 1);
                }
            }

            if (!resUp.Equals(""))
            {
                res = res + resUp;
            }
            if (!resUpRigth.Equals(""))
            {
                res = res + resUpRigth;
            }
            if (!resDown.Equals(""))
            {
                res = res + resDown;
            }
            if (!resDowngRight.Equals(""))
            {
                res = res + resDowngRight;
            }
            return res;
        }

        /// <summary>
        /// Resets the focused item to unchecked so its result can be entered again.
        /// </summary>
        private void gvCheckItem_DoubleClick(object sender, EventArgs e)
        {
            if (gvCheckItem.DataRowCount > 0)
            {
                DataRow row = gvCheckItem.GetFocusedDataRow();
                if (!isEditOtherCheck)//不可以修改他人的检查结果
                {


                    // When editing others' results is off, a checked row saved by another worker
                    // (worker_name differs from workName) may not be reset. An unchecked row is
                    // claimed by writing workName into it before the reset.
                    if (row["CHECKED"].ToString().Equals("True"))
                    {
                        if (!row["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                        {
                            MessageBox.Show("项目：" + row["ITEM_NAME"].ToString() + "的内容只能由账号为：" + row["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                            return;
                        }
                    }
                    else
                    {
                        row["worker_name"] = workName.ToString();
                    }
                }

                // Clears the result, raw result, flag and state, and sets CHECKED and GIVEUP to
                // false. RefreshDataSource then repaints the grid.
                gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = "";//检查结果清空
                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = "";//体检结果原始数据清空
                gvCheckItem.GetFocusedDataRow()["CHECKED"] = false;//体检状态设置为未检查；
                gvCheckItem.GetFocusedDataRow()["GIVEUP"] = false;//放弃勾选状态也清空
                gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"] = "";//是否异常设置为空；
                gvCheckItem.GetFocusedDataRow()["RESULT_STATE"] = "";//是否异常设置为空；

                this.gdCheckItems.RefreshDataSource();
            }
        }

        private void gvItemResult_Click(object sender, EventArgs e)
        {
            // Shows the focused pick-list row's full DESCRIBE as a tooltip when it is long.
            if (gvItemResult.RowCount > 0)
            {
                string Msg = GridClass.DeGetRowCellValue(gvItemResult, -1, "DESCRIBE");
                ShowTipMsg(Msg);
            }
        }



        private void ShowTipMsg(string Msg)
        {
            // Text shorter than 20 characters shows no hint. Longer text is split by
            // StringCutSize, and each trimmed piece goes on its own line.
            if (Msg.Length < 20)
            {
                return;
            }
            string s = "";
            System.Collections.IEnumerator rows = StringCut.StringCutSize(20, 20, Msg);
            while (rows.MoveNext())
            {
                s += rows.Current.ToString().Trim() + System.Environment.NewLine;
            }

            toolTipController1.ShowHint(s);
        }

        private void gvCheckItem_MouseDown(object sender, MouseEventArgs e)
        {
            //右键点击时按窗口类型显示牙齿选择页
            if (e.Button == MouseButtons.Right)
            {
                if (gvCheckItem.DataRowCount > 0)
                {
                    DataRow row = gvCheckItem.GetFocusedDataRow();
                    // Window type 3 opens both panels. Window type 2 opens the tooth tab instead,
                    // and any other type hides it and returns to tab 0.
                    if (row["window_type_id"].ToString().Trim() == "3")
                    {
                        splitContainerControl8.PanelVisibility = SplitPanelVisibility.Both;
                    }
                    else
                    {
                        splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;

                        if (row["window_type_id"].ToString().Trim() == "2")
                        {
                            xtraTabControl1.TabPages[3].PageVisible = true;
                            xtraTabControl1.SelectedTabPageIndex = 3;

                            // Every control on the tooth tab whose type is exactly Label is reset
                            // to green, so the chart starts with no tooth selected.
                            foreach (Control ctl in xtraTabControl1.TabPages[3].Controls)
                            {
                                if (ctl.GetType() == typeof(System.Windows.Forms.Label))
                                {
                                    ctl.ForeColor = Color.Green;
                                }
                            }
                        }
                        else
                        {
                            xtraTabControl1.TabPages[3].PageVisible = false;
                            xtraTabControl1.SelectedTabPageIndex = 0;
                        }
                    }

                }

            }
        }






    }
}
