/*
 * Loads one examinee by barcode into the department result-entry form and lets the doctor fill in
 * item results, including a tooth chart. StarCheck looks up the registration, throws MyException
 * when a registration, void, payment or audit gate fails, fills the client and department grids
 * and the photo, and then calls QueryBarcode. QueryBarcode loads the focused department's items,
 * summaries and history, and decides whether btnSave is enabled. Fields such as regid, cid, sex,
 * ismianfei, IsGReg, checkedKsNameid and tempbarcode carry state between these steps, so StarCheck
 * must set them before QueryBarcode reads them. Focus changes on the item grid refresh result
 * templates through QueryItemResult, and Clear empties the grids before the next barcode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.IO;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using CheckUpBE;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ReportBF;
using Common;
using DevExpress.XtraBars;
using CommonAccess;
using System.Collections;

namespace CheckUpManager5
{
    public partial class ZhiYeFrmCMKsCheck : DevExpress.XtraEditors.XtraForm
    {
        //绑定查询条码信息
        private void QueryBarcode()
        {
            // Fresh lists for each load, so summary deletions marked for the previous client are
            // dropped; Clear later empties these lists in place, which needs them to exist.
            delSummary = new List<int>();
            delSummarystr = new List<string>();
            Tj_ClientCheckBF bm = new Tj_ClientCheckBF();
            // With no remembered department, the focused one is used. Otherwise the remembered id
            // is searched for in the department list, so the same department stays selected when
            // the next barcode is read.
            if (checkedKsNameid == "")
            {
                checkedKsNameid = gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
            }
            else
            {
                bool hav = false;

                DataTable temp = (DataTable)dgCheckKsLis.DataSource;
                // The table index i is used directly as the grid row handle, which lines up only
                // while gvCheckks shows rows in table order.
                for (int i = 0; i < temp.Rows.Count; i++)
                {
                    // Console trace of each comparison made while searching for the remembered
                    // department.
                    Console.WriteLine((checkedKsNameid + "  " + temp.Rows[i]["KSNAMEID"].ToString() + "  " + temp.Rows[i]["KSNAME"].ToString()));
                    if (checkedKsNameid == temp.Rows[i]["KSNAMEID"].ToString())
                    {
                        gvCheckks.FocusedRowHandle = i;
                        hav = true;
                        break;
                    }
                }

                // If no row matches, the focused department is taken instead.
                if (!hav)
                {
                    checkedKsNameid = gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
                }
            }
            // Every department of this registration is loaded with its exam status, then grouped
            // by that status in descending order with all groups expanded.
            dgyjwjKs.DataSource = bm.GetKHYJWJKs(this.regid);
            this.gridView10.Columns["体检状态"].Group();
            this.gridView10.Columns["体检状态"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            this.gridView10.ExpandAllGroups();
            // hasks becomes true when the focused department already has a status other than 未检.
            // hasnochecked becomes true when it is still 未检. hasks later skips the history view
            // and limits who may save.
            bool hasnochecked = false;
            chkZJSummary.Checked = false;
            DataTable dtks = (DataTable)dgyjwjKs.DataSource;
            bool hasks = false;
            for (int i = 0; i < dtks.Rows.Count; i++)
            {
                // Departments are matched by name, not by id. A duplicate name with a checked
                // status shows the message once for each matching row.
                if (dtks.Rows[i]["科室"].ToString() == gvCheckks.GetFocusedDataRow()["KSNAME"].ToString())
                {
                    if (dtks.Rows[i]["体检状态"].ToString() != "未检")
                    {
                        hasks = true;
                        System.Windows.Forms.MessageBox.Show("该体检客户已检查过此科室！", "系统提示！");
                    }
                    else if (dtks.Rows[i]["体检状态"].ToString() == "未检")
                    {
                        hasnochecked = true;
                    }
                }
            }
            // The routine items grid and the all-summaries grid are filled independently of the
            // department that is chosen.
            DataTable dt = bm.GetChangGuiItemDate(this.regid);
            dgChangGui.DataSource = dt;

            grdxj.DataSource = bm.GetKhKSAllSummarys(cid);
            grvxj.Columns["预约单号"].Group();

            // IsPayCanCheck starts as ispay. A free client forces it to false. A group
            // registration forces it to false when group payment is off. Example: ispay true,
            // ismianfei false, isgroupPay false, IsGReg true gives false.
            bool IsPayCanCheck = true;
            if (ispay)
            {
                IsPayCanCheck = true;
            }
            else
            {
                IsPayCanCheck = false;
            }
            if (ismianfei)
            {
                IsPayCanCheck = false;
            }
            else
            {
                if (!isgroupPay)
                {
                    if (IsGReg)
                    {
                        IsPayCanCheck = false;
                    }
                }
            }

            // The same query is run twice, with the derived flag and with false. If the false call
            // returns more rows, the unpaid-items message is shown. When the flag is already false
            // the counts match and nothing is shown.
            checkitemDT = bm.GetKhKsCheckItem(regid, Convert.ToInt32(checkedKsNameid), IsPayCanCheck);
            DataTable checkitem = bm.GetKhKsCheckItem(regid, Convert.ToInt32(checkedKsNameid), false);
            if (checkitem.Rows.Count > checkitemDT.Rows.Count)
            {
                System.Windows.Forms.MessageBox.Show("该客户在本科室增加的项目没有缴费，请客户交费后体检！");
            }
            // The grid gets a copy, so edits made in the grid do not change checkitemDT, which is
            // read below for the modify_by ownership check.
            gdCheckItems.DataSource = checkitemDT.Copy();
            DataTable dtsummary = bm.GetKhKsSummarys(regid, Convert.ToInt32(checkedKsNameid));
            // When the department is still unchecked and has two or more summary rows, one row is
            // dropped by sex. For 男, row 1 is removed and row 0 is kept. For any other value, row
            // 0 is removed. Only one row is ever removed.
            if (hasnochecked == true)
            {
                if (dtsummary.Rows.Count > 1)
                {
                    if (sex.Equals("男"))
                    {
                        dtsummary.Rows.Remove(dtsummary.Rows[1]);
                    }
                    else
                    {
                        dtsummary.Rows.Remove(dtsummary.Rows[0]);
                    }
                }
            }
            gdCheckSummary.DataSource = dtsummary.Copy();
            this.gvCheckSummary.BestFitColumns();
            // summarytemp keeps its own copy of the filtered summaries, separate from the grid,
            // and Clear empties it.
            summarytemp = dtsummary.Copy();
            // Summary templates are loaded for this department and for the current worker id.
            gdSummary.DataSource = new Tj_ClientCheckBF().GetCheckSummarydisc(Convert.ToInt32(checkedKsNameid),this.wkid);

            // The image panel is hidden and the history grid is emptied by default. Only the
            // branch below can show them, and it runs only when items exist, the department is not
            // yet checked and history display is on.
            splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
            gdCheckAllItemLst.DataSource = null;
            if ((this.gvCheckItem.RowCount > 0) && !hasks && isshowlscheckitemresult)
            {
                //判断是否需要显示历史数据(录入->历史结果)
                DataTable dt1;
                // The finally block closes the waiting tip even if the history query throws. The
                // exception then propagates, so dt1 is never read unassigned.
                try
                {
                    FrmWaiting.ShowTip("正在查询历史体检结果，请稍侯...");
                    dt1 = new Tj_ClientCheckBF().GetKHCheckLiShiItemDate(cid, Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                    gdCheckAllItemLst.DataSource = dt1;
                }
                finally
                {
                    FrmWaiting.CloseTip();
                }
                // Tab 2 opens when history rows exist, otherwise tab 0.
                if (dt1.Rows.Count > 0)
                {
                    xtraTabControl1.SelectedTabPageIndex = 2;
                }
                else
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                // Shows the focused item's current result as a hint. ShowTipMsg ignores texts
                // shorter than 20 characters.
                string s1 = CommonAccess.GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                ShowTipMsg(s1);

                // Result templates are loaded for the focused item's id. The templates tab (index
                // 2) is then selected, unlike QueryItemResult, which selects tab 0.
                int temp2 = Convert.ToInt32(this.gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                gdItemResult.DataSource = new Tj_ClientCheckBF().GetRdiscByItemId(temp2);
                this.xtcXgmb.SelectedTabPageIndex = 2;

                //影像图片
                DataRow data = this.gvCheckItem.GetFocusedDataRow();
                DataTable dt2 = new Xm_item_bwBF().GetDateByItemID(temp2, 1);
                // The picture panel opens only when the item's window_type_id is 3 and there is at
                // least one body-part image row for the item.
                if (data["window_type_id"].ToString().Trim() == "3")//如果检查项目的形式为图形图像中弹出窗口的项目，就要显示图像
                {
                    if (dt2.Rows.Count > 0)//如果这个项目有影象部位图片则显示出来
                    {
                        gdbw.DataSource = dt2;
                        splitContainerControl8.PanelVisibility = SplitPanelVisibility.Both;
                    }
                    else//不显示
                    {
                        splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
                    }
                }
                else
                {
                    splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
                }
            }

            CheckUpBF.Query_sys_para_lstBF q_para = new CheckUpBF.Query_sys_para_lstBF();
            // When main-check edits are not allowed and the state is 主检完 or 初审, saving is disabled
            // and the method returns early. That skips the ownership checks and the result-column
            // layout below.
            bool isadd = q_para.Get_TiJLR_IsCheckMainDocCanEdit();//获取：主检是否允许修改体检录入
            int num = 0;
            if (isadd == false)
            {
                string state = bm.GetZJState(regid);
               
                if (state.Trim() == "主检完")
                {
                    System.Windows.Forms.MessageBox.Show("该体检用户已过做主检", "系统提示！");
                    this.btnSave.Enabled = false;
                    return;
                }
                else if (state.Trim() == "初审")
                {
                    System.Windows.Forms.MessageBox.Show("该体检用户已过做初审", "系统提示！");
                     this.btnSave.Enabled = false;
                    return;
                }
            }
            else
            {
                // When edits are allowed, saving starts enabled. The ownership check below may
                // still disable it.
                this.btnSave.Enabled = true;
            }
            // For an already-checked department, and only when editing other doctors' results is
            // off, ownership decides saving. If any item row's modify_by equals wkName, saving is
            // enabled and the method returns at once.
            if (hasks)
            {
                string workerName = "";
                string realName = "";
                if (!isEditOtherCheck)
                {
                    for (int ii = 0; ii < checkitemDT.Rows.Count; ii++)
                    {
                        if (checkitemDT.Rows[ii]["modify_by"].ToString().Trim().Equals(wkName.ToString().Trim()))
                        {
                            this.btnSave.Enabled = true;
                            return;
                        }
                        else
                        {
                            // For non-owned rows, saving is disabled, the last row's worker and
                            // real name are kept for the message, and rows whose result is 自动放弃
                            // are counted.
                            this.btnSave.Enabled = false;
                            workerName = checkitemDT.Rows[ii]["worker_name"].ToString();
                            realName = checkitemDT.Rows[ii]["real_name"].ToString();
                            if (checkitemDT.Rows[ii]["check_rusult"].ToString().Trim().Equals("自动放弃"))
                            {
                                num++;
                            }
                        }
                    }
                    //用各个科室编号判断所属科室
                    //按科室收费为6
                    QueryBF bf = new QueryBF();
                    // The worker's department id is read. A value of "6" enables saving, and any
                    // other value disables it.
                    string SQL = "select depa_id from jb_worker_lst t where worker_id ='"+wkid+"'";
                    string _depaid = bf.GetScalar(SQL);
                    if (_depaid.Equals("6"))
                    {
                        this.btnSave.Enabled = true;
                    }
                    else
                    {
                        this.btnSave.Enabled = false;

                    }
                    // If any row is not 自动放弃 and saving is still disabled, the operator message
                    // names the last row's worker. If every row is 自动放弃, or there are no rows (0
                    // == 0), saving is enabled anyway. Example: 3 rows with 1 abandoned,
                    // department 5 gives disabled plus the message.
                    if (num < checkitemDT.Rows.Count)
                    {
                        if (this.btnSave.Enabled == false)
                        {
                            System.Windows.Forms.MessageBox.Show("此客户体检结果是账号为" + workerName + " 姓名:" + realName + "的操作员保存的，其他人不能修改！");
                        }
                    }
                    else
                    {
                        this.btnSave.Enabled = true;
                    }
                }
            }
            else
            {
                this.btnSave.Enabled = true;
            }

            //科室总检多种结果录入选择
            int kid = Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
            // The department id is compared against the item_id column. A count above zero turns
            // on the multi-result layout.
            int dgCount = 0;
            dgCount = new QueryBF().GetInt("select count(*) from xm_item_node_type t where t.item_id=" + kid + " and t.note_meaning_type_id=15");
            if (dgCount > 0)
            {
                // With CHECK_RUSULT focused, only DESCRIBE stays visible and selectColumus is "1".
                // With gridColumn8 focused, only RESULT stays visible and selectColumus is "2".
                // Any other focused column leaves the visibility unchanged.
                if (this.gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
                {
                    selectColumus = "1";
                    if (this.gvItemResult.RowCount > 0)
                    {
                        CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "DESCRIBE", true);
                        CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "MEMO", false);
                        CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                        CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "RESULT", false);
                    }
                }
                if (this.gvCheckItem.FocusedColumn.Name == "gridColumn8")
                {
                    selectColumus = "2";
                    if (this.gvItemResult.RowCount > 0)
                    {
                        CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "RESULT", true);
                        CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "MEMO", false);
                        CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                        CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "DESCRIBE", false);
                    }
                }
            }
            else
            {
                // Without the multi-result setting, all four result-template columns are shown.
                if (this.gvItemResult.RowCount > 0)
                {
                    CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "DESCRIBE", true);
                    CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "MEMO", true);
                    CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "RESULT", true);
                    CommonAccess.GridClass.SetCellVisible(this.gvItemResult, "CHECK_RESULT_FLAG_NAME", true);
                }
            }
        }
        //改条码号查询
        private void StarCheck(string barcodes,int type)//////////是条枃号
        {
            // A blank or all-space barcode does nothing at all, not even the reset of oleRegTjjg
            // and oleRegTjxj at the end.
            if (barcodes.Trim() != "")
            {
                // If items from the previous client are still loaded, a save prompt appears only
                // when the parameter allows it. Clear then runs whatever the answer.
                if ((this.gvCheckItem.RowCount > 0))
                {
                    if (sys.TiJLR_IsShowNoSaveMessageBox() && System.Windows.Forms.MessageBox.Show("条码号为：" + tempbarcode + "的体检客户没有保存信息，是否保存？", "系统提示！", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        InsertCheckItemValue();
                    }
                    Clear();
                }

                Tj_ClientCheckBF _bm = new Tj_ClientCheckBF();
                DataTable dt1 = _bm.GetTj_registByBarCode(barcodes);
                Console.WriteLine("1：" + System.DateTime.Now.ToLongTimeString());
                // regid is reset before the lookup, so it stays -1 when no row is found.
                this.regid = -1;
                string guide_b_state_id = "";
                if (dt1.Rows.Count > 0)
                {
                    // regid, cid, tempcid and sex are assigned before the gates below throw, so a
                    // caller catching MyException sees the new client's ids.
                    this.regid = Convert.ToInt32(dt1.Rows[0]["reg_id"].ToString());
                    this.cid = Convert.ToInt32(dt1.Rows[0]["cid"].ToString());
                    tempcid = cid;
                    sex = dt1.Rows[0]["性别"].ToString();
                    string check_state_id = dt1.Rows[0]["check_state_id"].ToString();
                    string iscancheck = dt1.Rows[0]["iscancheck"].ToString();
                    guide_b_state_id = dt1.Rows[0]["guide_b_state_id"].ToString();
                    // iscancheck "0" throws 20010. guide_b_state_id "3" throws 20042. Either
                    // exception stops the whole load.
                    if (iscancheck == "0")
                    {
                        throw new MyException("20010", "该客户没有登记，请登记后继续体检");
                    }
                    if (guide_b_state_id == "3")
                        throw new MyException("20042", "该体检客户指引单已作废，请确认后体检！");
                }
                else
                {
                    // For an unknown barcode, both ids are set to -1, a message is shown and the
                    // method returns before the ole counters are reset.
                    this.regid = -1;
                    this.cid = -1;
                    System.Windows.Forms.MessageBox.Show("条码号不存在！");
                    return;
                }
                // Only a positive reg_id continues the load. A zero or negative id skips it but
                // still resets the ole counters.
                if (regid > 0)
                {
                    this.tempbarcode = barcodes;
                    // Group status and the free-client check read txtBarcodeInfo.Text, not the
                    // barcodes argument. The free-client query doubles single quotes before
                    // embedding the text, and a client-class memo of 免费 marks the client as free.
                    IsGReg = new AccountBF().IsGroupReg(this.txtBarcodeInfo.Text);
                    ismianfei = false;
                    if ((new QueryBF().GetScalar("select k.memo from ka_client_class k,kh_client c,tj_regist t where k.client_class_id=c.client_class_id and c.cid=t.cid and barcode= '" + this.txtBarcodeInfo.Text.Trim().Replace("'", "''") + "'")) == "免费")
                    {
                        ismianfei = true;
                    }
                    // The single-payment gate is skipped for free clients. With isgroupPay off,
                    // only non-group registrations are checked. With it on, every registration is
                    // checked. A failed check throws 20008.
                    if (ispay)
                    {
                        if (ismianfei)
                        {
                        }
                        else
                        {
                            if (!isgroupPay)
                            {
                                if (!IsGReg)
                                {
                                    if (!_bm.TiJLR_IsPayCanCheck(regid))
                                    {
                                        throw new MyException("20008", "该体检客户没有缴费，请缴费后体检");
                                    }
                                }
                            }
                            else
                            {
                                if (!_bm.TiJLR_IsPayCanCheck(regid))
                                {
                                    throw new MyException("20008", "该体检客户没有缴费，请缴费后体检");
                                }
                            }
                        }
                    }
                    Console.WriteLine("2：" + System.DateTime.Now.ToLongTimeString());
                    // The same structure applies to the full-payment gate. Here the exception
                    // 20009 is thrown when Get_TiJLR_IsPayAllCanCheck returns true.
                    if (ispayAll)
                    {
                        if (ismianfei)
                        {
                        }
                        else
                        {
                            if (!isgroupPay)
                            {
                                if (!IsGReg)
                                {
                                    if (_bm.Get_TiJLR_IsPayAllCanCheck(regid))
                                    {
                                        throw new MyException("20009", "该体检客户没有缴完全部费，请缴费后体检");
                                    }
                                }
                            }
                            else
                            {
                                if (_bm.Get_TiJLR_IsPayAllCanCheck(regid))
                                {
                                    throw new MyException("20009", "该体检客户没有缴完全部费，请缴费后体检");
                                }
                            }
                        }
                    }
                    Console.WriteLine("3：" + System.DateTime.Now.ToLongTimeString());
                    // When auditing is required, the registration's audit value must equal "2",
                    // otherwise 20040 is thrown.
                    if (isshenhe)
                    {
                        if (_bm.GetReg_Auditing(regid) != "2")
                        {
                            throw new MyException("20040", "该体检客户没有审核，请审核后体检！");
                        }
                    }
                    Console.WriteLine("4：" + System.DateTime.Now.ToLongTimeString());
                    // The client table is reshaped by ChangeTableFormat before binding. The first
                    // two columns are then set to widths of 50 and 100.
                    this.dgClientManager.DataSource = Common.Tools.ChangeTableFormat(dt1);
                    CommonAccess.GridClass.SetColWidth(this.gridView1, 0, 50);
                    CommonAccess.GridClass.SetColWidth(this.gridView1, 1, 100);
                    int Worker_id = jb_wks_lst2.Worker_id;
                    // A non-zero Worker_id lists departments with the fixed id 6 instead of
                    // this.wkid.
                    if (Worker_id != 0)//////////检验科
                    {
                        dgCheckKsLis.DataSource = _bm.GetDocCanCheckKsTableByReg_idAndWorkid(6, regid);
                        
                    }
                    else
                    {
                        dgCheckKsLis.DataSource = _bm.GetDocCanCheckKsTableByReg_idAndWorkid(this.wkid, regid);
                    }
                    Console.WriteLine("5：" + System.DateTime.Now.ToLongTimeString());
                    // The title is rebuilt from mianfrmtext and the client's fields on each load.
                    // The same fields fill the labels below.
                    this.frmian.Text = this.mianfrmtext + "[体检录入]--[       姓名：" + dt1.Rows[0]["姓名"].ToString() + "       性别：" + dt1.Rows[0]["性别"].ToString() + "       年龄：" + dt1.Rows[0]["年龄"].ToString() + "岁       会员等级：" + dt1.Rows[0]["会员等级"].ToString() + "       单位：" + dt1.Rows[0]["单位"].ToString() + "]";
                    GetImage(cid);
                    this.labName.Text = dt1.Rows[0]["姓名"].ToString();
                    this.labsex.Text = dt1.Rows[0]["性别"].ToString();
                    this.labage.Text = dt1.Rows[0]["年龄"].ToString();
                    this.labdengji.Text = dt1.Rows[0]["会员等级"].ToString();
                    this.labdanwei.Text = dt1.Rows[0]["单位"].ToString();
                    // QueryBarcode runs only when the bound department list has rows, because it
                    // reads the focused department row.
                    if (this.gvCheckks.RowCount > 0)
                    {
                        QueryBarcode();
                        Console.WriteLine("6：" + System.DateTime.Now.ToLongTimeString());
                        // The queue check runs only for type 1 and only when queuing is in use. A
                        // client missing from the queue gets a message, but loading is not
                        // stopped.
                        if (type == 1)
                        {
                            if (pd.usePaidui())
                            {
                                string waittip = "";

                                if (pd.isPaiDui(barcodes, CommonAccess.StaticTool.ToInt(this.lDepas.EditValue)))
                                {
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show("该客户没有进入排队系统！");
                                }

                            }
                        }
                        this.tempbarcode = barcodes;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("该体检客户在本科室没有可检查项目！");
                    }
                }
                // The ole counters are reset after each non-blank barcode that is neither missing
                // nor rejected by a thrown gate.
                oleRegTjjg = 0;
                oleRegTjxj = 0;
            }
        }
        //显示体检客户照片

        private void GetImage(int cid)
        {
            // The first query only tests whether a photo row exists. ImageBF then fetches the
            // bytes with the same SQL.
            string sqlStr = "select PHOTO from KH_PHOTO where cid=" + cid + "";
            QueryBF bm = new QueryBF();
            System.Data.DataTable dt = bm.GetTable(sqlStr);
            if (dt.Rows.Count > 0)
            {
                ImageBF imgBF = new ImageBF();
                //根据客户ID 得到对应的表头图片
                byte[] buffer = imgBF.ShowImage(sqlStr);
                // An empty byte array leaves the previous picture in place. A missing photo row
                // clears the picture.
                if (buffer.Length != 0)
                {
                    // The stream wraps the buffer and then writes the buffer onto itself from
                    // offset 0. The contents stay the same, and Position is reset before decoding.
                    MemoryStream ms = new MemoryStream(buffer, true);
                    ms.Write(buffer, 0, buffer.Length);
                    ms.Position = 0;
                    // GDI+ needs the source stream open for a Bitmap's lifetime, so a copy is
                    // assigned before the stream-backed bitmap is disposed and the stream is
                    // closed.
                    using (Bitmap bmp = new Bitmap(ms))
                    {
                        pictureBox1.Image = new Bitmap(bmp);
                    }
                    ms.Close();
                }
            }
            else
            {
                pictureBox1.Image = null;
            }
        }
        //显示检查项目结果
        private void gvCheckItem_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The results are refreshed on every focus change. The abnormal-report dialog is only
            // considered when the parameter is on and the config node value equals "1".
            QueryItemResult();          
            bool show = q_para.GET_TJLR_OnClickShowList();
            if (!show)
            {
                return;
            }
            XmlControl x = new XmlControl();
            string f = x.GetNodeValue("Config/IsShowTjlsjg/tjls");
            if (!f.Equals("1"))
            {
                return;
            }
            #region 异常最新报告单窗体
            if (gvCheckItem.DataRowCount > 0)
            {
                // The dialog needs a focused row and a non-empty bar. It is shown when FillGrid
                // reports data for this client and item, otherwise hidden. Any exception is
                // swallowed, so a dialog failure does not interrupt moving between items.
                if (gvCheckItem.FocusedRowHandle != -1 && this.bar != "")
                {
                    int item_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(gvCheckItem, -1, "ITEM_ID"));//表现项目当前选中行的item_id								
                    try
                    {
                        fm = FrmYcDialog.InitFrmYcDialog();
                        bool show1 = fm.FillGrid(this.tempcid, item_id);

                        if (show1)
                        {
                            fm.Show();
                        }
                        else
                        {
                            fm.Hide();
                        }
                    }
                    catch
                    { }
                }
            }
            #endregion
        }

        private void QueryItemResult()
        {

            // Does nothing when the item grid is empty, because the code below reads the focused
            // row.
            if (this.gvCheckItem.RowCount > 0)
            {
                string temp = CommonAccess.GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                ShowTipMsg(temp);

                int temp2 = Convert.ToInt32(this.gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                // The templates come from the item id and the current worker id. The focused
                // department's id is used only for the multi-result check.
                DataTable dtab = new Tj_ClientCheckBF().GetChecktemResultDisc(temp2,this.wkid);
                int kid = Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());//当前行的科室id
                //确定是否为多条内容录入
                int dgCount = 0;
                dgCount = new QueryBF().GetInt("select count(*) from xm_item_node_type t where t.item_id=" + kid + " and t.note_meaning_type_id=15");
                // In multi-result mode, the templates are shown through a DataView sorted DESCRIBE
                // descending for CHECK_RUSULT or RESULT descending for gridColumn8. Any other
                // focused column binds the raw table.
                if (dgCount > 0)
                {
                    if (this.gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
                    {
                        DataView dataview = new DataView(dtab);
                        dataview.Sort = "DESCRIBE DESC";
                        gdItemResult.DataSource = dataview;
                    }
                    else if (this.gvCheckItem.FocusedColumn.Name == "gridColumn8")
                    {
                        DataView dataview = new DataView(dtab);
                        dataview.Sort = "RESULT DESC";
                        gdItemResult.DataSource = dataview;
                    }
                    else
                    {
                        gdItemResult.DataSource = dtab;
                    }
                }
                else
                {
                    gdItemResult.DataSource = dtab;
                }
                this.xtcXgmb.SelectedTabPageIndex = 0;
                DataRow data = this.gvCheckItem.GetFocusedDataRow();
                // The image panel follows the same rule as in QueryBarcode: window_type_id 3
                // together with at least one body-part image row.
                DataTable dt = new Xm_item_bwBF().GetDateByItemID(temp2, 1);
                
                if (data["window_type_id"].ToString().Trim() == "3")//如果检查项目的形式为图形图像中弹出窗口的项目，就要显示图像
                {
                    if (dt.Rows.Count > 0)//如果这个项目有影象部位图片则显示出来
                    {
                        gdbw.DataSource = dt;
                        splitContainerControl8.PanelVisibility = SplitPanelVisibility.Both;
                    }
                    else//不显示
                    {
                        splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
                    }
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

        private void Clear()
        {
            // Every grid is unbound and tempbarcode emptied. The deletion lists and summarytemp
            // are emptied in place, so they must already exist, which QueryBarcode ensures.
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
            delSummary.Clear();
            summarytemp.Clear();
            delSummarystr.Clear();
        }

        private void pic_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right click acts, and only when there is a focused item row to write to.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (this.gvCheckItem.DataRowCount <= 0)
                {
                    return;
                }
                string result = ReturnToothValues();
                string oldvalues = CommonAccess.GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                // If the old result already contains 左 or 右, the new tooth text is appended to it.
                // Otherwise the new text goes first, followed by the old result and 、. Example:
                // old "" and new "左上1" gives "左上1、". Old "左上1、" and new "右下3" gives "左上1、右下3".
                if (oldvalues.IndexOf("左") > -1 || oldvalues.IndexOf("右") > -1)
                {
                    result = oldvalues + result;
                }
                else
                {
                    result = result + oldvalues + "、";
                }
                // Both result columns get the same text. The tooth tab is then hidden and tab 0
                // selected.
                CommonAccess.GridClass.DeSetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT", result);
                CommonAccess.GridClass.DeSetRowCellValue(gvCheckItem, -1, "ERRRESLUT", result);
                xtraTabControl1.TabPages[3].PageVisible = false;
                xtraTabControl1.SelectedTabPageIndex = 0;
            }          
        }//标签
        #region 录入牙齿状况
        /// <summary>
        /// Toggles Red to Green and anything else to Red. A label in any colour other than Red
        /// therefore becomes Red on its first click.
        /// </summary>
        public void SetLblColor(System.Windows.Forms.Label lbl)
        {
            if (lbl.ForeColor == System.Drawing.Color.Red) lbl.ForeColor = System.Drawing.Color.Green; else lbl.ForeColor = System.Drawing.Color.Red;
        }

        private void lLU1_Click(object sender, EventArgs e)
        {
            // The handler casts sender, so it works for any Label it is attached to and flips that
            // label's colour.
            System.Windows.Forms.Label lbl = (System.Windows.Forms.Label)sender;
            SetLblColor(lbl);
        } 


        #endregion
        /// <summary>
        /// Builds the tooth text from four quadrants of eight labels each, taking only labels that
        /// are Red. Each quadrant with picks gets its position prefix and loses its trailing comma.
        /// The quadrants are joined with no separator, in the order upper left, upper right, lower
        /// left, lower right.
        /// </summary>
        private string ReturnToothValues()
        {
            string result = "";
            string r1 = "";
            string r2 = "";
            string r3 = "";
            string r4 = "";
            string r5 = "";
            string wz1 = "左上";
            string wz2 = "右上";
            string wz3 = "左下";
            string wz4 = "右下";
            // Picks keep label order within a quadrant. Example: if lLU1 and LU4 are red with
            // texts 1 and 4, r1 ends up as 左上1,4.
            if (lLU1.ForeColor == System.Drawing.Color.Red) r1 = r1 + lLU1.Text + ",";
            if (lLU2.ForeColor == System.Drawing.Color.Red) r1 = r1 + lLU2.Text + ",";
            if (Lu3.ForeColor == System.Drawing.Color.Red) r1 = r1 + Lu3.Text + ",";
            if (LU4.ForeColor == System.Drawing.Color.Red) r1 = r1 + LU4.Text + ",";
            if (LU5.ForeColor == System.Drawing.Color.Red) r1 = r1 + LU5.Text + ",";
            if (LU6.ForeColor == System.Drawing.Color.Red) r1 = r1 + LU6.Text + ",";
            if (LU7.ForeColor == System.Drawing.Color.Red) r1 = r1 + LU7.Text + ",";
            if (LU8.ForeColor == System.Drawing.Color.Red) r1 = r1 + LU8.Text + ",";
            if (r1 != "")
            {
                r1 = wz1 + r1;
                if (r1.Length > 0)
                {
                    string last = r1.Substring(r1.Length - 1, 1);
                    if (last == ",")
                    {
                        r1 = r1.Substring(0, r1.Length - 1);
                    }
                }
            }
            if (RU1.ForeColor == System.Drawing.Color.Red) r2 = r2 + RU1.Text + ",";
            if (ru2.ForeColor == System.Drawing.Color.Red) r2 = r2 + ru2.Text + ",";
            if (ru3.ForeColor == System.Drawing.Color.Red) r2 = r2 + ru3.Text + ",";
            if (ru4.ForeColor == System.Drawing.Color.Red) r2 = r2 + ru4.Text + ",";
            if (ru5.ForeColor == System.Drawing.Color.Red) r2 = r2 + ru5.Text + ",";
            if (ru6.ForeColor == System.Drawing.Color.Red) r2 = r2 + ru6.Text + ",";
            if (ru7.ForeColor == System.Drawing.Color.Red) r2 = r2 + ru7.Text + ",";
            if (ru8.ForeColor == System.Drawing.Color.Red) r2 = r2 + ru8.Text + ",";
            if (r2 != "")
            {
                r2 = wz2 + r2;
            }
            // The trim check sits outside the non-empty test here. An empty string fails Length >
            // 0, so this matches r1's handling.
            if (r2.Length > 0)
            {
                string last = r2.Substring(r2.Length - 1, 1);
                if (last == ",")
                {
                    r2 = r2.Substring(0, r2.Length - 1);
                }
            }
            if (ld1.ForeColor == System.Drawing.Color.Red) r3 = r3 + ld1.Text + ",";
            if (ld2.ForeColor == System.Drawing.Color.Red) r3 = r3 + ld2.Text + ",";
            if (ld3.ForeColor == System.Drawing.Color.Red) r3 = r3 + ld3.Text + ",";
            if (ld4.ForeColor == System.Drawing.Color.Red) r3 = r3 + ld4.Text + ",";
            if (ld5.ForeColor == System.Drawing.Color.Red) r3 = r3 + ld5.Text + ",";
            if (ld6.ForeColor == System.Drawing.Color.Red) r3 = r3 + ld6.Text + ",";
            if (ld7.ForeColor == System.Drawing.Color.Red) r3 = r3 + ld7.Text + ",";
            if (ld8.ForeColor == System.Drawing.Color.Red) r3 = r3 + ld8.Text + ",";
            if (r3 != "")
            {
                r3 = wz3 + r3;
            }
            if (r3.Length > 0)
            {
                string last = r3.Substring(r3.Length - 1, 1);
                if (last == ",")
                {
                    r3 = r3.Substring(0, r3.Length - 1);
                }
            }
            if (rd1.ForeColor == System.Drawing.Color.Red) r4 = r4 + rd1.Text + ",";
            if (rd2.ForeColor == System.Drawing.Color.Red) r4 = r4 + rd2.Text + ",";
            if (rd3.ForeColor == System.Drawing.Color.Red) r4 = r4 + rd3.Text + ",";
            if (rd4.ForeColor == System.Drawing.Color.Red) r4 = r4 + rd4.Text + ",";
            if (rd5.ForeColor == System.Drawing.Color.Red) r4 = r4 + rd5.Text + ",";
            if (rd6.ForeColor == System.Drawing.Color.Red) r4 = r4 + rd6.Text + ",";
            if (rd7.ForeColor == System.Drawing.Color.Red) r4 = r4 + rd7.Text + ",";
            if (rd8.ForeColor == System.Drawing.Color.Red) r4 = r4 + rd8.Text + ",";
            if (r4 != "")
            {
                r4 = wz4 + r4;
            }
            if (r4.Length > 0)
            {
                string last = r4.Substring(r4.Length - 1, 1);
                if (last == ",")
                {
                    r4 = r4.Substring(0, r4.Length - 1);
                }
            }
            // Example: r1 左上1,4 and r4 右下3 give 左上1,4右下3. With no red labels the result is empty.
            if (!r1.Equals(""))
            {
                result = result + r1;
            }
            if (!r2.Equals(""))
            {
                result = result + r2;
            }
            if (!r3.Equals(""))
            {
                result = result + r3;
            }
            if (!r4.Equals(""))
            {
                result = result + r4;
            }
            return result;
        }

        private void gvCheckItem_DoubleClick(object sender, EventArgs e)
        {
            if (this.gvCheckItem.DataRowCount > 0)
            {
                DataRow dr = this.gvCheckItem.GetFocusedDataRow();
                // When editing other doctors' results is off, a checked item can only be reset by
                // the worker named on it. An unchecked item is claimed by writing workName into
                // worker_name.
                if (!isEditOtherCheck)
                {
                    //医生独立录入判断
                    if (dr["CHECKED"].ToString().Equals("True"))
                    {
                        if (!dr["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                        {
                            System.Windows.Forms.MessageBox.Show("项目：" + dr["ITEM_NAME"].ToString() + "的内容只能由账号为：" + dr["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                            return;
                        }
                    }
                    else
                    {
                        dr["worker_name"] = workName.ToString();
                    }
                }
                // The item is reset to an unchecked, not abandoned, 异常 state with empty result
                // texts. The grid is then refreshed so the reset shows.
                this.gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = "";
                this.gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = "";
                this.gvCheckItem.GetFocusedDataRow()["CHECKED"] = false;
                this.gvCheckItem.GetFocusedDataRow()["GIVEUP"] = false;
                this.gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"] = "异常";
                this.gvCheckItem.GetFocusedDataRow()["RESULT_STATE"] = "";
                gdCheckItems.RefreshDataSource();
            }
        }

        private void gvItemResult_Click(object sender, EventArgs e)
        {
            // Shows the focused template's DESCRIBE text as a hint. The text only appears when it
            // is 20 characters or longer.
            if (this.gvItemResult.RowCount > 0)
            {
                string temp = CommonAccess.GridClass.DeGetRowCellValue(gvItemResult, - 1, "DESCRIBE");
                ShowTipMsg(temp);
            }
        }

        private void ShowTipMsg(string Msg)
        {
            String _msgTemp;
            // Texts shorter than 20 characters return without touching the current hint.
            if (Msg.Length < 20)
                return;
            _msgTemp = "";
            // StringCutSize splits the message, and each trimmed piece is put on its own line in
            // the hint.
            IEnumerator ie = CommonAccess.StringCut.StringCutSize(20, 20, Msg);
            while (ie.MoveNext())
            {
                _msgTemp = _msgTemp + ie.Current.ToString().Trim() + System.Environment.NewLine;
            }

            this.toolTipController1.ShowHint(_msgTemp);
        }
    }
}
