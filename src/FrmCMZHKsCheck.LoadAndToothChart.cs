/*
 * Loads a health-checkup client by barcode and prepares department result entry for them.
 * StarCheck looks up the registration, sets the shared fields regid, cid, tempcid, sex and
 * tempbarcode, and applies the registration, voided-slip, payment and sign-in gates. It then fills
 * the client panels and the department list and calls QueryBarcode. QueryBarcode keeps the chosen
 * department focused, loads its items, summaries and reference results, and decides whether
 * btnSave is enabled. Grid events drive the result tooltip, the side panel and a tooth chart tab,
 * whose red labels ReturnToothValues turns into text for the focused item. Clear resets the grids
 * and lists before the next client.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Data;
using System.Drawing;

using System.IO;


using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.Utils;
using CheckUpBF;
using System.Collections.Concurrent;
using System.Transactions;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;

using CommonAccess;

namespace CheckUpManager5
{
    public partial class FrmCMZHKsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 选中某个科室，根据客户条码号，得到客户的基本信息。
        /// </summary>
        private void QueryBarcode()
        {
            // Fresh lists on each query drop any pending summary deletions left over from the
            // previous department or client.
            delSummary = new List<int>();
            delSummarystr = new List<string>();
            Tj_ClientCheckBF tcBf = new Tj_ClientCheckBF();
            // An empty checkedKsNameid means no department has been chosen yet, so the grid's
            // currently focused department is taken as it is.
            if (checkedKsNameid == "")
            {
                checkedKsNameid = gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();

                SetWorkList(checkedKsNameid);

            }
            else
            {
                // The remembered department is searched for by KSNAMEID so the same department
                // stays focused from client to client. The loop index is used directly as the row
                // handle, so the grid's row order must match the DataTable's row order.
                bool Isfind = false;
                DataTable ckksdgt = (DataTable)dgCheckKsLis.DataSource;
                for (int i = 0; i < ckksdgt.Rows.Count; i++)
                {
                    // Console trace of each comparison only; it changes no state.
                    Console.WriteLine(checkedKsNameid + "  " + ckksdgt.Rows[i]["KSNAMEID"].ToString() + "  " + ckksdgt.Rows[i]["KSNAME"].ToString());
                    if (checkedKsNameid == ckksdgt.Rows[i]["KSNAMEID"].ToString())
                    {
                        gvCheckks.FocusedRowHandle = i;
                        Isfind = true;
                        break;
                    }
                }
                // When the remembered department is not in the new list, the first department is
                // focused and its id and worker list are taken instead.
                if (!Isfind)
                {
                    gvCheckks.FocusedRowHandle = 0;
                }
                {
                    // The id is read back from the focused row on both paths. When the department
                    // was found it stays the same, but its worker list is still reloaded.
                    checkedKsNameid = gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
                    SetWorkList(checkedKsNameid);
                }

            }


            // The returned rows give each department's name in 科室 and its status in 体检状态. They are
            // grouped by status, sorted descending, with every group expanded.
            dgyjwjKs.DataSource = tcBf.GetKHYJWJKs(regid);

            gridView10.Columns["体检状态"].Group();

            gridView10.Columns["体检状态"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            this.gridView10.ExpandAllGroups();
            // The flags come from matching rows by department name, not id. A status other than
            // "未检" sets zktemp and shows a warning; "未检" sets isRegisterKs. Example: rows (A, 未检)
            // and (B, 已检) with B focused give zktemp true and isRegisterKs false.
            bool isRegisterKs = false;
            chkZJSummary.Checked = false;
            DataTable dt = (DataTable)dgyjwjKs.DataSource;
            bool zktemp = false;
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                if (dt.Rows[i]["科室"].ToString() == gvCheckks.GetFocusedDataRow()["KSNAME"].ToString())
                {
                    if (dt.Rows[i]["体检状态"].ToString() != "未检")
                    {
                        zktemp = true;
                        MessageBox.Show("该体检客户已检查过此科室！", "系统提示！");
                    }
                    else
                    {
                        // This branch is reached only when the status is "未检", so any name match
                        // that is still unchecked sets isRegisterKs.
                        if (dt.Rows[i]["体检状态"].ToString() == "未检")
                        {
                            isRegisterKs = true;
                        }
                    }
                }

            }
            //常规纠纷

            dgChangGui.DataSource = tcBf.GetChangGuiItemDate(regid);
            //汇总
            grdxj.DataSource = tcBf.GetKhKSAllSummarys(cid);
            // The client's summaries across all departments are grouped by the 预约单号 column.
            this.grvxj.Columns["预约单号"].Group();

            // ispayTemp starts as ispay. It is forced to false for free clients, and for group
            // registrations when isgroupPay is off. Example: ispay true, ismianfei false,
            // isgroupPay false, IsGReg true gives false. The value becomes the third argument of
            // GetKhKsCheckItem.
            bool ispayTemp = false;
            if (ispay)
            {
                ispayTemp = true;
            }
            else
            {
                ispayTemp = false;
            }
            if (ismianfei)
            {
                ispayTemp = false;
            }
            else
            {
                if (isgroupPay)
                {

                }
                else
                {
                    if (IsGReg == true)
                    {

                        ispayTemp = false;

                    }
                }

            }
            // checkitemDT keeps the loaded items while the grid gets a copy. Edits made in the
            // grid therefore leave checkitemDT as loaded, and the saved-by check below reads it.
            checkitemDT = tcBf.GetKhKsCheckItem(regid, Convert.ToInt32(checkedKsNameid.ToString()), ispayTemp);
            gdCheckItems.DataSource = checkitemDT.Copy();

            // For a department not yet checked that returns two or more summary rows, only one of
            // the first two rows is kept by sex. 男 removes row 1 and keeps row 0; any other value
            // removes row 0. A third or later row is never removed.
            DataTable CheckSumarytableDsca = tcBf.GetKhKsSummarys(regid, Convert.ToInt32(checkedKsNameid.ToString()));
            if (isRegisterKs)
            {
                if (CheckSumarytableDsca.Rows.Count > 1)
                {
                    if (sex.Equals("男"))
                    {
                        CheckSumarytableDsca.Rows.Remove(CheckSumarytableDsca.Rows[1]);
                    }
                    else
                    {
                        CheckSumarytableDsca.Rows.Remove(CheckSumarytableDsca.Rows[0]);
                    }
                }
            }
            gdCheckSummary.DataSource = CheckSumarytableDsca.Copy();
            gvCheckSummary.BestFitColumns();
            // summarytemp holds its own copy of the filtered summaries. Clear empties it, so it
            // must exist before Clear runs.
            summarytemp = CheckSumarytableDsca.Copy();

            // The summary descriptions depend on both the department and the current worker id
            // wkid.
            gdSummary.DataSource = tcBf.GetCheckSummarydisc(Convert.ToInt32(checkedKsNameid.ToString()), wkid);


            // The side panel starts hidden. It is shown only when the focused item has
            // window_type_id "3" and body-part rows exist.
            splitContainerControl8.PanelVisibility =  DevExpress.XtraEditors.SplitPanelVisibility.Panel1;

            // With items loaded, the focused item's result is shown as a tooltip, its reference
            // results are bound, and tab index 2 of xtcXgmb is selected. QueryItemResult selects
            // index 0 instead.
            if (gvCheckItem.RowCount > 0)
            {
                string strRes = CommonAccess.GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                ShowTipMsg(strRes);

                int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                gdItemResult.DataSource = tcBf.GetRdiscByItemId(itemid);
                xtcXgmb.SelectedTabPageIndex = 2;
                DataRow drCur = gvCheckItem.GetFocusedDataRow();


                // GetDateByItemID(itemid, 1) rows are bound to gdbw only for window type "3". Both
                // panels appear only when that list is non-empty.
                DataTable dtbw = new Xm_item_bwBF().GetDateByItemID(itemid, 1);
                if (drCur["window_type_id"].ToString().Trim() == "3")
                {
                    if (dtbw.Rows.Count > 0)
                    {
                        gdbw.DataSource = dtbw;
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
            //是否取消医生录入功能
            Query_sys_para_lstBF qslbf = new Query_sys_para_lstBF();
            // When this parameter is false, a client whose GetZJState is "主检完" or "初审" disables
            // saving. The method then returns before the ownership check and the tooth-type column
            // setup. When it is true, saving is enabled here but may be disabled again below.
            bool isokQRZj = qslbf.Get_TiJLR_IsCheckMainDocCanEdit();

            int giveupitemcount = 0;

            if (!isokQRZj)
            {
                //判断是否已经做主检和初审
                string str = tcBf.GetZJState(regid);
                if (str.Trim() == "主检完")
                {
                    MessageBox.Show("该体检用户已过做主检", "系统提示！");
                    this.btnSave.Enabled = false;
                    return;
                }
                else if (str.Trim() == "初审")
                {
                    MessageBox.Show("该体检用户已过做初审", "系统提示！");
                    this.btnSave.Enabled = false;
                    return;
                }
            }
            else
            {
                this.btnSave.Enabled = true;
            }
            //项目所有
            if (zktemp)
            {
                string nian = "";
                string depname = "";
                if (!isEditOtherCheck)
                {
                    // The scan stops at the first item whose modify_by equals wkName, enabling
                    // save and returning. Otherwise it keeps the last row's worker_name and
                    // real_name for the message and counts "自动放弃" results.
                    for (int i = 0; i < checkitemDT.Rows.Count; i++)
                    {

                        if (checkitemDT.Rows[i]["modify_by"].ToString().Trim().Equals(wkName.ToString().Trim()))
                        {
                            this.btnSave.Enabled = true;
                            return;
                        }
                        else
                        {
                            this.btnSave.Enabled = false;
                            nian = checkitemDT.Rows[i]["worker_name"].ToString();
                            depname = checkitemDT.Rows[i]["real_name"].ToString();

                            if (checkitemDT.Rows[i]["check_rusult"].ToString().Trim().Equals("自动放弃"))
                            {
                                giveupitemcount++;
                            }
                        }

                    }
                    //准备判断是否可以编辑
                    QueryBF qf = new QueryBF();
                    // The current worker's depa_id decides the default: "6" enables saving and any
                    // other value disables it.
                    string stsql = "select depa_id from jb_worker_lst t where worker_id ='" + wkid + "'";

                    string objValue = qf.GetScalar(stsql);
                    if ((objValue.Equals("6")))
                    {
                        this.btnSave.Enabled = true;
                    }
                    else
                    {
                        this.btnSave.Enabled = false;
                    }
                    // Saving is re-enabled when every item is "自动放弃", including an empty item
                    // table (0 < 0 is false). Example: 3 items, all given up, gives enabled.
                    // Otherwise a disabled button shows who saved the results.
                    if (giveupitemcount < checkitemDT.Rows.Count)
                    {
                        if (!this.btnSave.Enabled)

                            MessageBox.Show("此客户体检结果是账号为" + nian + " 姓名:" + depname + "的操作员保存的，其他人不能修改！");
                    }
                    else
                    {
                        this.btnSave.Enabled = true;
                    }
                }

            }
            else
            {

                // When isEditOtherCheck is set, the already-checked branch changes nothing, so
                // btnSave keeps the state from the step above.
                this.btnSave.Enabled = true;
            }
            //======进行每科的齿型选择切换========
            int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
            int count = 0;
            // The department id is looked up as item_id with note_meaning_type_id 15. A nonzero
            // count makes the reference-result columns follow the focused item column. Focus on
            // CHECK_RUSULT shows only DESCRIBE and sets selectColumus to "1"; focus on gridColumn8
            // shows only RESULT and sets it to "2". Other departments show all four columns.
            count = new CheckUpBF.QueryBF().GetInt("select count(*) from xm_item_node_type t where t.item_id=" + ksnameid + " and t.note_meaning_type_id=15");
            if (count > 0)
            {
                if (gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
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
                // If neither column is focused, the columns and selectColumus keep their previous
                // state. Columns are only changed when gvItemResult has rows.
                if (gvCheckItem.FocusedColumn.Name == "gridColumn8")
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

        }

        /// <summary>
        /// 条码扫描开始体检
        /// </summary>
        private void StarCheck(string barcodes, int type)
        {
            // A blank or whitespace barcode does nothing.
            if (barcodes.Trim() != "")
            {
                // Loaded items mean the previous client is still shown. The optional prompt names
                // the old barcode and saves on Yes, and Clear runs whatever the answer.
                if (gvCheckItem.RowCount > 0)
                {
                    if (sys.TiJLR_IsShowNoSaveMessageBox())
                    {
                        if (MessageBox.Show("条码号为：" + tempbarcode + "的体检客户没有保存信息，是否保存？", "系统提示！", MessageBoxButtons.YesNo) ==
                              DialogResult.Yes)
                        {
                            InsertCheckItemValue();
                        }
                    }


                    Clear();
                }
                Tj_ClientCheckBF tcBf = new Tj_ClientCheckBF();
                DataTable dt = tcBf.GetTj_registByBarCode(barcodes);
                Console.WriteLine("1：" + DateTime.Now.ToLongTimeString());
                // regid is reset first, so a failed lookup leaves -1 and never the previous
                // client's id.
                regid = -1;

                string Guide_b_state = "";
                if (dt.Rows.Count > 0)
                {
                    regid = Convert.ToInt32(dt.Rows[0]["reg_id"].ToString());
                    cid = Convert.ToInt32(dt.Rows[0]["cid"].ToString());
                    tempcid = cid;
                    sex = dt.Rows[0]["性别"].ToString();
                    //是否检查完毕
                    string registerState = dt.Rows[0]["check_state_id"].ToString();
                    string iscancheck = dt.Rows[0]["iscancheck"].ToString();
                    Guide_b_state = dt.Rows[0]["guide_b_state_id"].ToString();

                    // These MyException throws leave the method after regid, cid, tempcid and sex
                    // already hold the new client's values.
                    if (iscancheck == "0")
                        throw new MyException("20010", "该客户没有登记，请登记后继续体检");


                    if (Guide_b_state == "3")
                        throw new MyException("20042", "该体检客户指引单已作废，请确认后体检！");

                }
                else
                {
                    // An unknown barcode resets regid and cid to -1 and stops after a message.
                    regid = -1;
                    cid = -1;
                    MessageBox.Show("条码号不存在！");
                    return;
                }
                if (regid > 0)
                {
                    tempbarcode = barcodes;

                    AccountBF bf = new AccountBF();
                    // IsGroupReg and the free-client lookup both read txtBarcodeInfo.Text rather
                    // than the barcodes argument. The client counts as free when the client class
                    // memo equals "免费".
                    IsGReg = bf.IsGroupReg(txtBarcodeInfo.Text);
                    ismianfei = false;
                    if (new QueryBF().GetScalar("select k.memo from ka_client_class k,kh_client c,tj_regist t where k.client_class_id=c.client_class_id and c.cid=t.cid and barcode= '" + this.txtBarcodeInfo.Text.Trim().Replace("'", "''") + "'") == "免费")
                    {
                        ismianfei = true;
                    }

                    // With ispay, a client that is not covered by isgroupPay, not a group
                    // registration and not free must pass TiJLR_IsPayCanCheck, or MyException
                    // 20008 is raised.
                    if (ispay == true)
                    {
                        if (isgroupPay)
                        {

                        }
                        else
                        {
                            if (IsGReg == false)
                            {
                                if (ismianfei == false)
                                {
                                    if (tcBf.TiJLR_IsPayCanCheck(regid) == false)
                                        throw new MyException("20008", "该体检客户没有缴费，请缴费后体检");
                                }
                            }
                        }
                    }
                    Console.WriteLine("2：" + DateTime.Now.ToLongTimeString());
                    // With ispayAll the same exemptions apply. Get_TiJLR_IsPayAllCanCheck
                    // returning true raises MyException 20009.
                    if (ispayAll == true)
                    {

                        if (isgroupPay)
                        {

                        }
                        else
                        {
                            if (IsGReg == false)
                            {
                                if (ismianfei == false)
                                {
                                    if (tcBf.Get_TiJLR_IsPayAllCanCheck(regid) == true)
                                        throw new MyException("20009", "该体检客户没有缴完全部费，请缴费后体检");
                                }
                            }
                        }

                    }
                    Console.WriteLine("3：" + DateTime.Now.ToLongTimeString());
                    // With isshenhe, GetReg_Auditing must return "2" or MyException 20040 is
                    // raised.
                    if (isshenhe == true)
                    {
                        if (tcBf.GetReg_Auditing(regid) != "2")
                            throw new MyException("20040", "该体检客户没有签到，请签到后体检！");
                    }
                    Console.WriteLine("4：" + DateTime.Now.ToLongTimeString());
                    // The client row is reshaped for the info grid, and its first two columns are
                    // set to widths 50 and 100.
                    dgClientManager.DataSource = Common.Tools.ChangeTableFormat(dt);
                    GridClass.SetColWidth(gridView1, 0, 50);
                    GridClass.SetColWidth(gridView1, 1, 100);

                    dgCheckKsLis.DataSource = tcBf.GetDocCanCheckKsTableByReg_idAndWorkid(6, regid);        //查询体检科室
                    Console.WriteLine("5：" + DateTime.Now.ToLongTimeString());


                    // The main form title is rebuilt from mianfrmtext plus the name, sex, age,
                    // member level and unit columns of the first row.
                    this.frmian.Text = mianfrmtext + "[体检录入]--" +
                                      "[       姓名：" + dt.Rows[0]["姓名"].ToString() +
                                      "       性别：" + dt.Rows[0]["性别"].ToString() +
                                      "       年龄：" + dt.Rows[0]["年龄"].ToString() + "岁" +
                                      "       会员等级：" + dt.Rows[0]["会员等级"].ToString() +
                                      "       单位：" + dt.Rows[0]["单位"].ToString() + "]";
                    //展示照片
                    GetImage(cid);
                    labName.Text = dt.Rows[0]["姓名"].ToString();
                    labsex.Text = dt.Rows[0]["性别"].ToString();
                    labage.Text = dt.Rows[0]["年龄"].ToString();
                    labdengji.Text = dt.Rows[0]["会员等级"].ToString();
                    labdanwei.Text = dt.Rows[0]["单位"].ToString();
                    // QueryBarcode runs only when the client has departments. It relies on regid,
                    // cid and sex set above.
                    if (gvCheckks.RowCount > 0)
                    {
                        QueryBarcode();
                        Console.WriteLine("6：" + DateTime.Now.ToLongTimeString());

                        tempbarcode = barcodes;
                        xtraTabControl1.SelectedTabPageIndex = 0;
                    }
                    else
                    {
                        MessageBox.Show("该体检客户在本科室没有可检查项目！");
                    }
                }

            }

        }

        /// <summary>
        /// 设置下拉列表
        /// </summary>
        /// <param name="ksitemid"></param>
        public void SetWorkList(string ksitemid)
        {
            // An empty id leaves the worker list unchanged. A non-numeric id makes Convert.ToInt32
            // throw.
            if (ksitemid != "")
            {
                this.lueworker.Properties.DataSource = new Jb_worker_lstBF().GetWorkerByKsNameid(Convert.ToInt32(ksitemid));
                this.lueworker.Properties.ValueMember = "WORKER_ID";
                this.lueworker.Properties.DisplayMember = "DOC";
            }
        }

        /// <summary>
        /// Looks up the client's photo by cid and shows it, or clears the picture when no photo row
        /// exists.
        /// </summary>
        private void GetImage(int cid)
        {
            string sqlwhere = "select PHOTO from KH_PHOTO where cid=" + cid;
            QueryBF qbf = new QueryBF();
            DataTable guiioome = qbf.GetTable(sqlwhere);
            if (guiioome.Rows.Count > 0)
            {

                ImageBF ib = new ImageBF();
                // The same SQL text runs twice: first to test for a row, then through
                // ImageBF.ShowImage to fetch the bytes.
                byte[] uu = ib.ShowImage(sqlwhere);
                if (uu.Length > 0)
                {
                    MemoryStream ms = new MemoryStream(uu, true);
                    ms.Write(uu, 0, uu.Length);
                    ms.Position = 0;
                    // GDI+ needs the source stream for the lifetime of a Bitmap built from it. The
                    // stream-backed Bitmap is copied into a new one, so the copy stays valid after
                    // disposal and ms.Close.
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

        /// <summary>
        /// Set to "1" or "2" by QueryBarcode according to the focused item column; empty until
        /// then.
        /// </summary>
        string selectColumus = "";

        /// <summary>
        /// The history popup opens only when the system parameter allows it and the XML node
        /// Config/IsShowTjlsjg/tjls equals "1".
        /// </summary>
        private void gvCheckItem_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            bool isokIS = q_para.GET_TJLR_OnClickShowList();
            if (!isokIS)
            { }
            else
            {
                XmlControl xml = new XmlControl();
                string strIsShowTjls = xml.GetNodeValue("Config/IsShowTjlsjg/tjls");
                if (!strIsShowTjls.Equals("1"))
                {
                    return;
                }


                if (gvCheckItem.DataRowCount > 0)
                {
                    // A focused row and a non-empty bar are both required. FrmYcDialog is shown
                    // when FillGrid finds data for tempcid and the item, and hidden otherwise. Any
                    // exception from the dialog is swallowed.
                    if ((gvCheckItem.FocusedRowHandle != -1) && (bar != ""))
                    {
                        int ItemID = StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(gvCheckItem, -1, "ITEM_ID"));
                        try
                        {
                            fm = FrmYcDialog.InitFrmYcDialog();
                            bool isResult = fm.FillGrid(tempcid, ItemID);
                            if (isResult)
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
            }

        }

        /// <summary>
        /// 查询检查参考结果
        /// </summary>
        private void QueryItemResult()
        {
            if (gvCheckItem.RowCount > 0)
            {
                string strRes = CommonAccess.GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                ShowTipMsg(strRes);

                // Unlike QueryBarcode, the reference results here come from GetChecktemResultDisc,
                // which also takes the worker id wkid.
                int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                DataTable dt = new Tj_ClientCheckBF().GetChecktemResultDisc(itemid, wkid);

                //设置那个齿型
                int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                int count = 0;
                count = new CheckUpBF.QueryBF().GetInt("select count(*) from xm_item_node_type t where t.item_id=" + ksnameid + " and t.note_meaning_type_id=15");
                // In a department with type-15 nodes, the reference results are sorted descending
                // by the column matching the focused item column. If neither column is focused,
                // the unsorted list is shown.
                if (count > 0)
                {
                    if (gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
                    {
                        DataView dv = new DataView(dt);
                        dv.Sort = "DESCRIBE DESC";
                        gdItemResult.DataSource = dv;
                    }
                    else if (gvCheckItem.FocusedColumn.Name == "gridColumn8")
                    {
                        DataView dv = new DataView(dt);
                        dv.Sort = "RESULT DESC";
                        gdItemResult.DataSource = dv;
                    }
                    else
                    {
                        gdItemResult.DataSource = dt;
                    }
                }
                else
                {
                    gdItemResult.DataSource = dt;
                }
                // Tab index 0 is selected here, and the body-part panel follows the same window
                // type "3" rule as in QueryBarcode.
                xtcXgmb.SelectedTabPageIndex = 0;
                DataRow drCur = gvCheckItem.GetFocusedDataRow();
                DataTable dtbw = new Xm_item_bwBF().GetDateByItemID(itemid, 1);
                if (drCur["window_type_id"].ToString().Trim() == "3")
                {
                    if (dtbw.Rows.Count > 0)
                    {
                        gdbw.DataSource = dtbw;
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
        }


        private void xtcXgmb_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 每次体检后都清空数据信息
        /// </summary>
        private void Clear()
        {
            // Unbinds every result grid and resets tempbarcode and the pending lists. delSummary,
            // summarytemp and delSummarystr must already exist, and QueryBarcode creates them.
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
            delSummary.Clear();
            summarytemp.Clear();
            delSummarystr.Clear();
        }

        /// <summary>
        /// 牙齿补录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-click writes the red tooth labels into the focused item's CHECK_RUSULT and
            // ERRRESLUT.
            if (e.Button == MouseButtons.Right)
            {
                if (gvCheckItem.DataRowCount > 0)
                {
                    string teahvlue = ReturnToothValues();

                    string resultString = CommonAccess.GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                    // A result that already contains 左 or 右 gets the tooth text appended after it.
                    // Otherwise the tooth text comes first, followed by the old result and "、".
                    // Example: empty result and tooth text T give "T、".
                    if (resultString.IndexOf("左") > -1 || resultString.IndexOf("右") > -1)
                    {
                        teahvlue = resultString + teahvlue;
                    }
                    else
                    {
                        teahvlue = teahvlue + resultString + "、";
                    }
                    CommonAccess.GridClass.DeSetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT", teahvlue);
                    CommonAccess.GridClass.DeSetRowCellValue(gvCheckItem, -1, "ERRRESLUT", teahvlue);
                    // Tab 3 is hidden again and tab 0 reselected once the value is written.
                    xtraTabControl1.TabPages[3].PageVisible = false;
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }

            }
        }


        /// <summary>
        /// 设置label的颜色
        /// </summary>
        /// <param name="lbl"></param>
        public void SetLblColor(Label lbl)
        {

            // Red becomes green, and any other colour, green included, becomes red.
            if (lbl.ForeColor == Color.Red)

                lbl.ForeColor = Color.Green;

            else

                lbl.ForeColor = Color.Red;
        }
        private void lLU1_Click(object sender, EventArgs e)
        {
            // The cast throws if the click comes from a control that is not a Label.
            Label lbl = (Label)sender;


            SetLblColor(lbl);
        }

        /// <summary>
        /// 返回牙齿数据
        /// </summary>
        /// <returns></returns>
        private string ReturnToothValues()
        {
            // Builds the tooth text quadrant by quadrant: upper-left, upper-right, lower-left,
            // lower-right. Within each quadrant the red labels are taken in order 1 to 8, each as
            // "text,". A non-empty quadrant gets its prefix and loses its trailing comma, and
            // quadrants are joined with no separator. Example: red lLU1 "1", LU4 "4" and rd2 "2"
            // give "左上1,4右下2". No red label gives "".
            string ReturnStr = "";

            //左上侧
            string strLUValue = "";
            string LeftUp = "左上";
            string rightUp = "右上";
            string LeftDown = "左下";
            string rightDown = "右下";
            if (lLU1.ForeColor == Color.Red) strLUValue = strLUValue + lLU1.Text + ",";
            if (lLU2.ForeColor == Color.Red) strLUValue = strLUValue + lLU2.Text + ",";
            if (Lu3.ForeColor == Color.Red) strLUValue = strLUValue + Lu3.Text + ",";
            if (LU4.ForeColor == Color.Red) strLUValue = strLUValue + LU4.Text + ",";
            if (LU5.ForeColor == Color.Red) strLUValue = strLUValue + LU5.Text + ",";
            if (LU6.ForeColor == Color.Red) strLUValue = strLUValue + LU6.Text + ",";
            if (LU7.ForeColor == Color.Red) strLUValue = strLUValue + LU7.Text + ",";
            if (LU8.ForeColor == Color.Red) strLUValue = strLUValue + LU8.Text + ",";
            if (strLUValue != "")
            {
                strLUValue = LeftUp + strLUValue;
                //去掉一个"，"
                if (strLUValue.Length > 0)
                {
                    string strLastChar = strLUValue.Substring(strLUValue.Length - 1, 1);
                    if (strLastChar == ",")
                    {
                        strLUValue = strLUValue.Substring(0, strLUValue.Length - 1);
                    }
                }

            }

            ////右上侧
            string strRUValue = "";
            if (RU1.ForeColor == Color.Red) strRUValue = strRUValue + RU1.Text + ",";
            if (ru2.ForeColor == Color.Red) strRUValue = strRUValue + ru2.Text + ",";
            if (ru3.ForeColor == Color.Red) strRUValue = strRUValue + ru3.Text + ",";
            if (ru4.ForeColor == Color.Red) strRUValue = strRUValue + ru4.Text + ",";
            if (ru5.ForeColor == Color.Red) strRUValue = strRUValue + ru5.Text + ",";
            if (ru6.ForeColor == Color.Red) strRUValue = strRUValue + ru6.Text + ",";
            if (ru7.ForeColor == Color.Red) strRUValue = strRUValue + ru7.Text + ",";
            if (ru8.ForeColor == Color.Red) strRUValue = strRUValue + ru8.Text + ",";
            if (strRUValue != "")
            {
                strRUValue = rightUp + strRUValue;
            }
            //去掉右上侧一个逗号
            if (strRUValue.Length > 0)
            {
                string strLastChar = strRUValue.Substring(strRUValue.Length - 1, 1);
                if (strLastChar == ",")
                {
                    strRUValue = strRUValue.Substring(0, strRUValue.Length - 1);
                }
            }
            //左下侧
            string strLDValue = "";
            if (ld1.ForeColor == Color.Red) strLDValue = strLDValue + ld1.Text + ",";
            if (ld2.ForeColor == Color.Red) strLDValue = strLDValue + ld2.Text + ",";
            if (ld3.ForeColor == Color.Red) strLDValue = strLDValue + ld3.Text + ",";
            if (ld4.ForeColor == Color.Red) strLDValue = strLDValue + ld4.Text + ",";
            if (ld5.ForeColor == Color.Red) strLDValue = strLDValue + ld5.Text + ",";
            if (ld6.ForeColor == Color.Red) strLDValue = strLDValue + ld6.Text + ",";
            if (ld7.ForeColor == Color.Red) strLDValue = strLDValue + ld7.Text + ",";
            if (ld8.ForeColor == Color.Red) strLDValue = strLDValue + ld8.Text + ",";
            if (strLDValue != "")
            {
                strLDValue = LeftDown + strLDValue;

            }
            //去掉左下侧一个逗号
            if (strLDValue.Length > 0)
            {
                string strLastChar = strLDValue.Substring(strLDValue.Length - 1, 1);
                if (strLastChar == ",")
                {
                    strLDValue = strLDValue.Substring(0, strLDValue.Length - 1);
                }
            }

            //右下侧
            string strRDValue = "";
            if (rd1.ForeColor == Color.Red) strRDValue = strRDValue + rd1.Text + ",";
            if (rd2.ForeColor == Color.Red) strRDValue = strRDValue + rd2.Text + ",";
            if (rd3.ForeColor == Color.Red) strRDValue = strRDValue + rd3.Text + ",";
            if (rd4.ForeColor == Color.Red) strRDValue = strRDValue + rd4.Text + ",";
            if (rd5.ForeColor == Color.Red) strRDValue = strRDValue + rd5.Text + ",";
            if (rd6.ForeColor == Color.Red) strRDValue = strRDValue + rd6.Text + ",";
            if (rd7.ForeColor == Color.Red) strRDValue = strRDValue + rd7.Text + ",";
            if (rd8.ForeColor == Color.Red) strRDValue = strRDValue + rd8.Text + ",";
            if (strRDValue != "")
            {
                strRDValue = rightDown + strRDValue;
            }
            //去掉右下侧一个逗号
            if (strRDValue.Length > 0)
            {
                string strLastChar = strRDValue.Substring(strRDValue.Length - 1, 1);
                if (strLastChar == ",")
                {
                    strRDValue = strRDValue.Substring(0, strRDValue.Length - 1);
                }
            }


            if (!strLUValue.Equals(""))
            {
                ReturnStr += strLUValue;
            }
            if (!strRUValue.Equals(""))
            {
                ReturnStr += strRUValue;
            }
            if (!strLDValue.Equals(""))
            {
                ReturnStr += strLDValue;
            }
            if (!strRDValue.Equals(""))
            {
                ReturnStr += strRDValue;
            }
            return ReturnStr;

        }

        /// <summary>
        /// Double-click clears the focused item's result. When others' results may not be edited, a
        /// checked item saved under a different worker_name is refused, and an unchecked one is
        /// claimed for workName.
        /// </summary>
        private void gvCheckItem_DoubleClick(object sender, EventArgs e)
        {
            if (gvCheckItem.DataRowCount > 0)
            {
                DataRow drCur = gvCheckItem.GetFocusedDataRow();


                if (!isEditOtherCheck)
                {
                    if (drCur["CHECKED"].ToString().Equals("True"))
                    {
                        if (!drCur["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                        {
                            MessageBox.Show("项目：" + drCur["ITEM_NAME"].ToString() + "的内容只能由账号为：" + drCur["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                            return;
                        }
                    }
                    else
                    {
                        drCur["worker_name"] = workName.ToString();
                    }
                }
                // Resets the result fields, the CHECKED and GIVEUP flags, sets the flag name to
                // "异常", and refreshes the grid so the change shows.
                gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = "";
                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = "";
                gvCheckItem.GetFocusedDataRow()["CHECKED"] = false;
                gvCheckItem.GetFocusedDataRow()["GIVEUP"] = false;
                gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"] = "异常";
                gvCheckItem.GetFocusedDataRow()["RESULT_STATE"] = "";
                gdCheckItems.RefreshDataSource();

            }
        }


        private void gvItemResult_Click(object sender, EventArgs e)
        {
            if (gvItemResult.RowCount > 0)
            {
                // Shows the clicked reference description as a tooltip.
                string strRes = CommonAccess.GridClass.DeGetRowCellValue(gvItemResult, -1, "DESCRIBE");
                ShowTipMsg(strRes);
            }

        }

        private void ShowTipMsg(string Msg)
        {
            // Messages shorter than 20 characters show no tooltip. Longer ones are split by
            // StringCut.StringCutSize(20, 20, ...), and each trimmed piece goes on its own line.
            if (Msg.Length < 20)
                return;
            string sMsg = "";
            IEnumerator cutParts = StringCut.StringCutSize(20, 20, Msg);
            while (cutParts.MoveNext())
            {
                sMsg = sMsg + cutParts.Current.ToString().Trim() + Environment.NewLine;
            }
            this.toolTipController1.ShowHint(sMsg);
        }

        private void gvCheckItem_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-click sets the layout by window_type_id. "3" shows both panels; "2" opens the
            // tooth tab (index 3); any other value hides that tab and returns to tab 0.
            if (e.Button == MouseButtons.Right)
            {
                if (gvCheckItem.DataRowCount > 0)
                {
                    DataRow drCur = gvCheckItem.GetFocusedDataRow();
                    if (drCur["window_type_id"].ToString().Trim() == "3")
                    {
                        splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    }
                    else
                    {
                        splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                        if (drCur["window_type_id"].ToString().Trim() == "2")
                        {
                            xtraTabControl1.TabPages[3].PageVisible = true;
                            xtraTabControl1.SelectedTabPageIndex = 3;
                            // Every Label on the tooth tab is reset to green. Since
                            // ReturnToothValues takes only red labels, the chart starts with no
                            // teeth selected.
                            foreach (Control tc in xtraTabControl1.TabPages[3].Controls)
                            {
                                if (tc.GetType() == typeof(Label))
                                {
                                    tc.ForeColor = Color.Green;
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
