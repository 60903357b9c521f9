/*
 * Handles the scan of a health-check barcode and fills the check-entry form for one customer and
 * one department. StarCheck finds the registration by barcode. It sets regid, cid, tempcid and
 * sex, and throws MyException when the registration is not registered, voided, unpaid or not
 * signed in (as the flags require). It then binds the departments this worker may check and calls
 * QueryBarcode, which loads items, summaries and history and decides btnSave.Enabled. Focus
 * changes and right-clicks on the item grid call QueryItemResult, which rebinds the result
 * descriptions and the preset-result panel. Red tooth labels are turned into quadrant text by
 * ReturnToothValues, and pic_MouseDown writes that text into the focused item.
 */
using CheckUpBE;
using CheckUpBF;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using CommonAccess;
using System.Media;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpManager5;
using System.Drawing.Imaging;
using DevExpress.XtraGrid;
using System.Text.RegularExpressions;
using DevExpress.XtraBars;
using MyControl;
namespace CheckUpManager5
{
    public partial class FrmKsCheck : DevExpress.XtraEditors.XtraForm
    {


        #region 扫描початок编码后,调用此方法
        /// <summary>
        /// Needs regid, cid and sex from StarCheck, and at least one row in gvCheckks; StarCheck
        /// only calls it in that case. The order matters because later blocks read flags set
        /// earlier: b and bl come from the status table, checkitemDT feeds the ownership gate, and
        /// QueryItemResult near the end overrides the result-description binding done inside the
        /// history block. An early return in the save gates skips everything after it, including
        /// QueryItemResult and the column-visibility setup.
        /// </summary>
        private void QueryBarcode()
        {
            #region 加载科室
            // Fresh lists for every call, so summary deletions recorded for the previous customer
            // are dropped. Clear later empties these same lists in place.
            delSummary = new List<int>();
            delSummarystr = new List<string>();
            Tj_ClientCheckBF bf = new Tj_ClientCheckBF();
            // With no department remembered, the focused row is taken. Otherwise the row with the
            // remembered id is refocused, so the same department stays selected from one scan to
            // the next. If no row matches, the focus is left as it was and checkedKsNameid is taken
            // from the focused row.
            if (checkedKsNameid == "")
            {
                checkedKsNameid = gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
            }
            else
            { bool bol = false;
                // The DataTable row index i is used directly as the grid row handle when
                // refocusing.
                System.Data.DataTable obj = (System.Data.DataTable)dgCheckKsLis.DataSource;
                for (int i = 0; i < obj.Rows.Count; i++)
                {
                    // Trace output only. It writes the compared ids and names to the console and
                    // has no effect on the result.
                    Console.WriteLine(checkedKsNameid + "  " + obj.Rows[i]["KSNAMEID"].ToString() + "  " + obj.Rows[i]["KSNAME"].ToString());
                    if (checkedKsNameid== obj.Rows[i]["KSNAMEID"].ToString() )
                    {
                       gvCheckks.FocusedRowHandle = i;
                        bol = true;
                        break; 
                    }
                }
                if (!bol)
                {
                    checkedKsNameid = gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
                }
            }
            
            // Binds the customer's per-department status table. Its 科室 and 体检状态 columns are read
            // right below to set b and bl.
            dgyjwjKs.DataSource = bf.GetKHYJWJKs(regid);
            
                // The status view is grouped by 体检状态, sorted descending, with every group
                // expanded.
                gridView10.Columns["体检状态"].Group();
                gridView10.Columns["体检状态"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                gridView10.ExpandAllGroups();

                // b ends true when the focused department's status row reads 未检. bl ends true when
                // that row holds any other status. If no row's 科室 matches the focused KSNAME, both
                // stay false. Example: rows {内科: 已检, 外科: 未检} with 外科 focused give b = true and bl
                // = false. bl later hides history and turns on the ownership gate; b turns on the
                // sex-based summary trimming.
                bool b = false;
                chkZJSummary.Checked = false;
                //判断改客户的体检状态
                DataTable gdCheckksDT = (DataTable)dgyjwjKs.DataSource;
                bool bl = false;
                    // Every row is checked with no break. If two rows have the same department
                    // name, both flags can become true and the message can appear more than once.
                    for (int i = 0; i < gdCheckksDT.Rows.Count; i++)
                    {
                        if (gdCheckksDT.Rows[i]["科室"].ToString() == gvCheckks.GetFocusedDataRow()["KSNAME"].ToString())
                        {
                            if (gdCheckksDT.Rows[i]["体检状态"].ToString()!="未检")
                            {//当体检客户状态不等于未检状态时，控制不能修改
                                bl = true;
                                MessageBox.Show("该体检客户已检查过此科室！", "系统提示！");
                            }
                            else 
                            {
                                // This branch is only reached when the status equals 未检, so the
                                // inner test always passes and sets b.
                                if(gdCheckksDT.Rows[i]["体检状态"].ToString()=="未检")
                                {
                                    b = true;
                                }
                            }                           
                        }
                   
                    }

                dgChangGui.DataSource = bf.GetChangGuiItemDate(regid);
                #endregion

                //换科时候分客户的所有科室小结
                grdxj.DataSource = bf.GetKhKSAllSummarys(cid);
                // The summaries are loaded by cid, not regid, so all of the client's summaries
                // appear. Grouping by 预约单号 keeps each appointment's summaries apart.
                grvxj.Columns["预约单号"].Group();

                #region 加载用户所需要检查的体检项目
                // isy starts as ispay. It becomes false for ismianfei customers. When isgroupPay
                // is false it also becomes false for group registrations (IsGReg). Example: ispay
                // = true, ismianfei = false, isgroupPay = false, IsGReg = true gives isy = false.
                // ispay = true with isgroupPay = true keeps isy = true.
                bool isy = true;
                if (ispay)
                {
                    isy = true;
                }
                else
                {
                    isy = false;
                }
                if (ismianfei)
                {
                    isy = false;
                }
                else if (!isgroupPay)
                {
                    if (IsGReg)
                    {
                        isy = false;
                    }
                }
                //加载体检客户所选择的科室的项目
                checkitemDT = bf.GetKhKsCheckItem(regid, Convert.ToInt32(checkedKsNameid), isy);
                //检查客户是否已经交费，如果没有交费则给出加项未缴费提示
                DataTable check = bf.GetKhKsCheckItem(regid, Convert.ToInt32(checkedKsNameid), false);

                // The second query always passes false as the third argument. When it returns more
                // rows than the isy query, the extra rows are reported as unpaid added items. When
                // isy is already false, both calls use the same arguments, so the counts normally
                // match and no message is shown.
                if (check.Rows.Count > checkitemDT.Rows.Count)
                {
                     MessageBox.Show("该客户在本科室增加的项目没有缴费，请客户交费后体检！");
                }

                // The grid gets a copy, so edits in the grid do not change checkitemDT. The
                // ownership gate below reads the loaded values from checkitemDT.
                gdCheckItems.DataSource = checkitemDT.Copy();
                #endregion

                #region 加载本科室小结
                DataTable dtSummary = bf.GetKhKsSummarys(regid, Convert.ToInt32(checkedKsNameid));
                // Trimming only happens for an unchecked department (b) with two or more summary
                // rows. For 男 the second row is removed, otherwise the first. Example: with rows
                // [A, B], a male keeps A and others keep B. With three rows, a male keeps rows 0
                // and 2.
                if (b)
                {
                    if (dtSummary.Rows.Count > 1)
                    {
                        if (sex.Equals("男"))
                        {
                            dtSummary.Rows.Remove(dtSummary.Rows[1]);
                        }
                        else
                        {
                            dtSummary.Rows.Remove(dtSummary.Rows[0]);
                        }

                    }
                   
                }
                // The grid and summarytemp get separate copies, so edits in the grid leave
                // summarytemp unchanged. Clear empties summarytemp before the next customer.
                gdCheckSummary.DataSource = dtSummary.Copy();
                gvCheckSummary.BestFitColumns();
                summarytemp = dtSummary.Copy();
                #endregion


                #region 结果小结,无论是否检，都应该呈现出结果小结功能。
                // Summary descriptions for the department and wkid are loaded whether or not the
                // department was already checked.
                gdSummary.DataSource = bf.GetCheckSummarydisc(Convert.ToInt32(checkedKsNameid), wkid);

                // The preset-result panel starts collapsed. The code below may open it depending
                // on the focused item's window_type_id.
                splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
                #endregion

                #region 显示历史体检结果记录
            // Cleared first, so an earlier customer's history does not stay on screen when the
            // block below is skipped.
            gdCheckAllItemLst.DataSource = null;
            // History and the common-description block below run only when items exist, the
            // department is not already checked (bl false) and isshowlscheckitemresult is set.
            if (gvCheckItem.RowCount > 0 && !bl && isshowlscheckitemresult)
                    {
                        #region 显示客户历史结果
                        DataTable dtinfo;
                        try
                        {
                            // The finally block closes the waiting tip even when the history query
                            // throws. The exception still propagates out of QueryBarcode.
                            FrmWaiting.ShowTip("正在查询历史体检结果，请稍侯...");
                             dtinfo = bf.GetKHCheckLiShiItemDate(
                             cid, Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        gdCheckAllItemLst.DataSource = dtinfo;
                            

                    }
                    finally
                    {
                            FrmWaiting.CloseTip();
                    }
                    // Switches to tab 2 when history rows exist, otherwise to tab 0.
                    if(dtinfo.Rows.Count>0)
                    {
                            this.xtraTabControl1.SelectedTabPageIndex = 2;
                    }
                    else
                    { this.xtraTabControl1.SelectedTabPageIndex = 0; }
                #endregion


                #region 显示常用结果描述
                // When the method gets as far as QueryItemResult further down, that call rebinds
                // gdItemResult from a different query and resets the panel using window_type_id
                // "3". The "4" test here decides the panel only when a save gate returns early.
                string barcoded = GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                ShowTipMsg(barcoded);
                // gvCheckItem.RowCount > 0 has been checked above, so a focused row is expected
                // here.
                int jcitemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());   //项目ID
                gdItemResult.DataSource = bf.GetRdiscByItemId(jcitemid);//获取选中的项目所有的描述结果
                xtcXgmb.SelectedTabPageIndex = 0;
                DataRow drs = gvCheckItem.GetFocusedDataRow();
                if (drs["window_type_id"].ToString().Trim() == "4")
                {
                    splitContainerControl8.PanelVisibility = SplitPanelVisibility.Both;
                }
                else
                {
                    splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;   
                }
                #endregion
            }
         #endregion


                #region 控制只有主检医生才能修改客户的允检状态
                //控制只有主检医生才能修改客户的允检状态,但是只有在主检未完成之前能修改,主检完成之后不能再修改
                    Query_sys_para_lstBF IsEditstatesend = new Query_sys_para_lstBF();
                    // When Get_TiJLR_IsCheckMainDocCanEdit returns false, a registration in state
                    // 主检完 or 初审 gets a message and save disabled. The method then returns,
                    // skipping the ownership gate, QueryItemResult and the column setup. Any other
                    // state enables save.
                    bool IsEditstatesendbl = IsEditstatesend.Get_TiJLR_IsCheckMainDocCanEdit();
                    // Counts items whose check_rusult is 自动放弃. After the loop this is compared
                    // with the item count.
                    int orederstate = 0;//没有检查项目的次数
                     if (!IsEditstatesendbl)//不是对已经主检完成的客户，可以修改
                     {
                       string khrstate= bf.GetZJState(regid);
                      if (khrstate.Trim() == "主检完")
                        {
                             MessageBox.Show("该体检用户已过做主检", "系统提示！");
                              btnSave.Enabled = false;
                              return;
                        }
                         else if(khrstate.Trim() == "初审")
                        {
                             MessageBox.Show("该体检用户已过做初审", "系统提示！");
                             btnSave.Enabled = false;
                             return;
                        }
                        else
                        {
                             btnSave.Enabled = true;
                        }
                    }
                    else
                    {
                       btnSave.Enabled = true;
                    }
                #endregion

                #region 控制其它科室不能修改未检查的项目
                 // The ownership gate runs only for an already-checked department (bl) when
                 // isEditOtherCheck is false. In every other case save ends up enabled.
                 if(bl==true)
                {
                    #region 控制其他操作员保存的检查结果不能修改

                    string worker_name = ""; string real_name = "";
                    if (!isEditOtherCheck)
                    {
                        // The first item whose modify_by equals wkName enables save and returns
                        // from QueryBarcode immediately. Otherwise save is disabled on each pass,
                        // and worker_name and real_name keep the values of the last item, for the
                        // message.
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
                            }

                            worker_name = checkitemDT.Rows[i]["worker_name"].ToString();
                            real_name = checkitemDT.Rows[i]["real_name"].ToString();



                            if (checkitemDT.Rows[i]["check_rusult"].ToString().Trim().Equals("自动放弃"))
                            {
                                // A match returns before the loop finishes, so after the loop
                                // orederstate has counted every item.
                                orederstate++;
                            }
                        }
                        //控制非本科室检查人员且不是客服登录人员不能保存
                        QueryBF df = new QueryBF();
                        // Looks up the depa_id of the current worker. The comparison below
                        // replaces whatever the loop left in btnSave.Enabled.
                        string depasql = "select depa_id from jb_worker_lst t where worker_id ='" + wkid + "'";
                        string depaid = df.GetScalar(depasql);
                        if (depaid.Equals("6"))//6是客服部
                        {
                            btnSave.Enabled = true;
                        }
                        else
                        {
                            btnSave.Enabled = false;
                        }

                        // If every item is 自动放弃 (or there are no items, 0 < 0 being false), save
                        // is enabled whatever the department. Example: 3 items, 1 自动放弃, depa_id
                        // "2" gives save disabled and the message naming the last item's worker. 3
                        // items, all 自动放弃, gives save enabled.
                        if (orederstate < checkitemDT.Rows.Count)
                        {
                            if (btnSave.Enabled == false)
                            {
                                MessageBox.Show("此客户体检结果是账号为" + worker_name + " 姓名:" + real_name + "的操作员保存的，其他人不能修改！");
                            }

                        }
                        else
                        {
                            btnSave.Enabled = true;
                        }
                    }

                    #endregion

                }
                else
                {
                    btnSave.Enabled = true;
                }
                #endregion

                #region 控制鼠标右键显示不同的结果信息
                // The focused department's KSNAMEID is used as item_id in the count.
                // QueryItemResult runs the same count.
                int khscksid = System.Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                int orders = 0;
                orders = new QueryBF().GetInt("select count(*) from xm_item_node_type t where t.item_id=" + khscksid + " and t.note_meaning_type_id=15");

                // QueryItemResult rebinds gvItemResult before the column visibility below is set.
                // Visibility changes only when that grid has rows. When orders > 0 and the focused
                // column is neither CHECK_RUSULT nor gridColumn8, both selectColumus and
                // visibility stay as they were.
                QueryItemResult();
                if (orders > 0)
                {
                        if (gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
                        {
                        selectColumus = "1";
                        if(gvItemResult.RowCount > 0)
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
                        // With no matching node type, all four result columns are shown.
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
        #endregion

        #region 根据条码获得用户信息
        /// <summary>
        /// A blank barcode does nothing. type 1 marks a scan and is the only case that runs the
        /// queue check. MyException is thrown, not caught, so the caller handles rejections.
        /// </summary>
        private void StarCheck(string barcodes, int type)
        {
            if (barcodes.Trim() != "")
            {
                // When items from the previous customer are still shown, the user may be asked to
                // save them, depending on the system setting. The grids are then cleared before
                // the lookup. The prompt names tempbarcode, which still holds the previous barcode
                // here.
                if (gvCheckItem.RowCount > 0)
                {
                    if (sys.TiJLR_IsShowNoSaveMessageBox())
                    {
                        if (MessageBox.Show("条码号为：" + tempbarcode + "的体检客户没有保存信息，是否保存？", "系统提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            InsertCheckItemValue();
                    }

                    Clear();
                }
                Tj_ClientCheckBF bf = new Tj_ClientCheckBF();

                #region 找出客户信息
                // Only the first row found is used. regid is reset to -1, so an earlier customer's
                // id does not survive a failed lookup.
                DataTable dtinfo = bf.GetTj_registByBarCode(barcodes);
                Console.WriteLine("1：" + DateTime.Now.ToLongTimeString());//
                regid = -1;
                string guide_b_state_id="";
                //找出客户的regid和cid
                     if (dtinfo.Rows.Count > 0)
                        {
                          // regid, cid, tempcid and sex are set before the 登记 and 作废 checks. A
                          // rejected barcode therefore leaves these fields pointing at the
                          // rejected registration, with the grids already cleared.
                          regid = Convert.ToInt32(dtinfo.Rows[0]["reg_id"].ToString());
                           cid = Convert.ToInt32(dtinfo.Rows[0]["cid"].ToString());
                           tempcid = cid;
                           sex = dtinfo.Rows[0]["性别"].ToString();
                           string check_state_id = dtinfo.Rows[0]["check_state_id"].ToString();
                           string iscancheck = dtinfo.Rows[0]["iscancheck"].ToString();
                           guide_b_state_id = dtinfo.Rows[0]["guide_b_state_id"].ToString();
                          //判断客户是否登记了
                          if (iscancheck == "0")
                           {
                              throw new MyException("20010", "该客户没有登记，请登记后继续体检");
                           }
                           //控制指引单状态为作废，不能进行体检
                            if(guide_b_state_id=="3")//3标示作废不能检 
                             {
                                throw new MyException("20042", "该体检客户指引单已作废，请确认后体检！");
                              }
                       }
                     else
                        {
                             // Unknown barcode: the ids become -1 and the method returns after the
                             // message, so nothing new is bound.
                             regid = -1;
                             cid = -1;
                            MessageBox.Show("条码号不存在！");
                            return;
                        }
                #endregion


                    // Reached only for a found registration. regid > 0 fails only if the stored
                    // reg_id is zero or negative.
                    if (regid > 0)
                    {
                    tempbarcode = barcodes;
                    #region 判断客户的状态
                    //找出客户是否为团体登记及免费客户
                    AccountBF accbf = new AccountBF();
                    // The group test and the 免费 lookup below read the txtBarcodeInfo control's
                    // text, not the barcodes argument.
                    IsGReg = accbf.IsGroupReg(((Control)txtBarcodeInfo).Text);
                    ismianfei = false;
                    // Single quotes in the barcode are doubled before concatenation. ismianfei
                    // becomes true only when the memo equals 免费 exactly.
                    string sqlstr2 = "select k.memo from ka_client_class k,kh_client c,tj_regist t where k.client_class_id=c.client_class_id and c.cid=t.cid and barcode= '" + ((Control)txtBarcodeInfo).Text.Trim().Replace("'", "''") + "'";
                    string ms = new QueryBF().GetScalar(sqlstr2);
                    if (ms == "免费")
                    {
                        ismianfei = true;
                    }
                    // ismianfei customers skip the payment check. With isgroupPay false, group
                    // registrations also skip it and everyone else must pass TiJLR_IsPayCanCheck.
                    // With isgroupPay true, every customer who is not ismianfei must pass.
                    // Example: ispay, not ismianfei, isgroupPay false, IsGReg true means no check.
                    if (ispay)
                        {//不允许客户先检后缴费
                                if (ismianfei)//如果是免费客户则不用走缴费环节
                                {

                                }
                                else if (!isgroupPay)
                                {//不是团体项目
                                    if (!IsGReg)
                                    {
                                        if (!bf.TiJLR_IsPayCanCheck(regid))
                                        {

                                            throw new MyException("20008", "该体检客户没有缴费，请缴费后体检");
                                        }
                                    }

                                }
                                else
                                {
                                    if (!bf.TiJLR_IsPayCanCheck(regid))
                                    {

                                        throw new MyException("20008", "该体检客户没有缴费，请缴费后体检");
                                    }
                                }
                        }
                    Console.WriteLine("2："+ DateTime.Now.ToLongTimeString());//
                    // Same branch structure as the ispay gate, but here the exception is thrown
                    // when Get_TiJLR_IsPayAllCanCheck returns true.
                    if (ispayAll)
                        {//不允许客户先检后缴卡款
                                if (ismianfei)
                                {

                                }
                                else if (!isgroupPay)
                                {//不是团体项目
                                    if (!IsGReg)
                                    {
                                        if (bf.Get_TiJLR_IsPayAllCanCheck(regid))
                                        {
                                            throw new MyException("20009", "该体检客户没有缴完全部费，请缴费后体检");
                                        }
                                    }

                                }
                                else
                                {
                                    if (bf.Get_TiJLR_IsPayAllCanCheck(regid))
                                    {
                                        throw new MyException("20009", "该体检客户没有缴完全部费，请缴费后体检");
                                    }
                                }
                        }
                   
                        Console.WriteLine("3：" + DateTime.Now.ToLongTimeString());//
                        // With isshenhe set, the customer is accepted only when GetReg_Auditing
                        // returns "2".
                        if (isshenhe)
                        {
                            if (bf.GetReg_Auditing(regid) != "2")
                            {
                                throw new MyException("20040", "该体检客户没有签到，请签到后体检！");
                            }
                        }
                    Console.WriteLine("4：" + DateTime.Now.ToLongTimeString());//
                    #endregion
                    //读取体检登记登记的相应资料
                    dgClientManager.DataSource = Common.Tools.ChangeTableFormat(dtinfo);
                    GridClass.SetColWidth(gridView1, 0, 50);
                    GridClass.SetColWidth(gridView1, 1, 100);
                    //加载该客户可检查科室
                    dgCheckKsLis.DataSource = bf.GetDocCanCheckKsTableByReg_idAndWorkid(wkid, regid);
                    Console.WriteLine("5：" + DateTime.Now.ToLongTimeString());//
                    // With no department rows, QueryBarcode is not called, so the grids cleared
                    // earlier stay empty apart from the client info.
                    if (gvCheckks.RowCount > 0)
                        {                          
                            QueryBarcode();
                        Console.WriteLine("6：" + DateTime.Now.ToLongTimeString());//

                        //排队系统
                            if (type == 1)  //是扫描标识
                            {
                                // The queue check only shows a message. The customer is still
                                // loaded when isPaiDui returns false.
                                if (pd.usePaidui())  //开启使用排队
                                {
                            //条码     科室id
                            if (!pd.isPaiDui(barcodes, StaticTool.ToInt(lDepas.EditValue)))
                            {
                                    MessageBox.Show("该客户没有进入排队系统！");
                                }
                            }
                                }
                            // tempbarcode names the customer whose unsaved items are offered for
                            // saving on the next scan.
                            tempbarcode = barcodes;
                        }
                        else
                        {
                            MessageBox.Show("该体检客户在本科室没有可检查项目！");
                        }
                    }
                   // Reset for each accepted barcode, including when the customer has no
                   // department to check. A thrown MyException or an unknown barcode skips this.
                   oleRegTjjg = 0;
                   oleRegTjxj = 0;
            }
        }

        #endregion


        /// <summary>
        /// QueryItemResult always runs. The history popup then needs GET_TJLR_OnClickShowList to be
        /// true, the XML node Config/IsShowTjlsjg/tjls to be "1", item rows, a focused row other
        /// than handle -1, and bar not empty.
        /// </summary>
        private void gvCheckItem_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            QueryItemResult();

            bool IsShowOnclickList = q_para.GET_TJLR_OnClickShowList();
            if (IsShowOnclickList == false)
            {
                return;
            }
            XmlControl xml = new XmlControl();
            string ValueLst = xml.GetNodeValue("Config/IsShowTjlsjg/tjls");
            if (ValueLst != "1")
            {
                return;
            }
            if (gvCheckItem.DataRowCount > 0)
            {

                if (gvCheckItem.FocusedRowHandle != -1 && bar != "")
                {
                    int r_item_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(gvCheckItem, -1, "ITEM_ID"));
                    // FillGrid gets tempcid, the cid from the last found registration, and the
                    // focused ITEM_ID. The dialog is shown only when it returns true. Any
                    // exception is swallowed, so a focus change never fails because of the popup.
                    try
                    {
                        fm = FrmYcDialog.InitFrmYcDialog();
                        bool f = fm.FillGrid(tempcid, r_item_id);
                        if (f == true)
                        {
                            fm.Show();
                        }
                        else
                        { fm.Hide(); }
                    }
                    catch
                    {

                    }
                }
            }
        }

       


        /// <summary>
        /// Does nothing when the item grid is empty. Otherwise it loads result descriptions for the
        /// focused item and wkid. It sorts them by the focused column when the department has a
        /// node type 15 row, and sets the preset-result panel from window_type_id.
        /// </summary>
        private void QueryItemResult()
        {
            #region 显示常用结果描述
            if (gvCheckItem.RowCount > 0)
            {
                string barcoded = GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                ShowTipMsg(barcoded);
                int jcitemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());   //项目ID
                DataTable KHCTDT = new Tj_ClientCheckBF().GetChecktemResultDisc(jcitemid, wkid);
                int nid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                int rows = 0;
                rows = new QueryBF().GetInt("select count(*) from xm_item_node_type t where t.item_id=" + nid + " and t.note_meaning_type_id=15");
                if (rows > 0)
                {
                    if (gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
                    {
                        // The sort is applied through a DataView, so KHCTDT keeps its order and
                        // only the bound view is sorted. DESCRIBE descending goes with the
                        // CHECK_RUSULT column; RESULT descending goes with gridColumn8.
                        System.Data.DataView DataAsc = new System.Data.DataView(KHCTDT);
                        DataAsc.Sort = "DESCRIBE DESC";
                        gdItemResult.DataSource = DataAsc; 
                    }
                    else if (gvCheckItem.FocusedColumn.Name == "gridColumn8")
                    {
                        System.Data.DataView DataAsc = new System.Data.DataView(KHCTDT);
                        //倒序   
                        DataAsc.Sort = "RESULT DESC";
                        gdItemResult.DataSource = DataAsc; 
                    }
                    else
                    {
                        gdItemResult.DataSource = KHCTDT;
                    }
                }
                else
                {
                    gdItemResult.DataSource = KHCTDT;
                }

                // Always returns to the first template tab. The panel opens fully only for
                // window_type_id "3".
                xtcXgmb.SelectedTabPageIndex = 0;
                DataRow drs = gvCheckItem.GetFocusedDataRow();
                if (drs["window_type_id"].ToString().Trim() == "3")
                {
                    splitContainerControl8.PanelVisibility = SplitPanelVisibility.Both;
                }
                else
                {
                    splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
                }
            }
            #endregion
        }

        private void xtcXgmb_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 清除所有的历史查询结果
        /// </summary>
        private void Clear()
        {
            // The client info grid and the department list are not cleared here; StarCheck rebinds
            // them. tempbarcode becomes empty. The two lists and summarytemp are emptied in place,
            // which needs them already assigned; QueryBarcode assigns them.
            gdItemResult.DataSource = null;
            gdSummary.DataSource = null;
            gdSummaryLst.DataSource = null;
            gdCheckSummary.DataSource = null;
            gdCheckOtherKS.DataSource = null;
            gdCheckItems.DataSource = null;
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

            // On a right click, the tooth text is merged with the current result. If the result
            // already contains 左 or 右, the tooth text goes after it. Otherwise it goes first,
            // followed by the old result and 、. Example: result "左上3" with teeth "右下4" gives
            // "左上3右下4". An empty result with "左上1,2" gives "左上1,2、".
            if (e.Button == MouseButtons.Right)
            {
                if (gvCheckItem.DataRowCount > 0)
                {
                    string Values = ReturnToothValues();
                    string xvalue = GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                    if (xvalue.IndexOf("左") > -1 || xvalue.IndexOf("右") > -1)
                    {
                        Values = xvalue + Values;
                    }
                    else
                    {
                        Values = Values + xvalue+"、";
                    }
                    // The same text goes into CHECK_RUSULT and ERRRESLUT. The tooth tab is then
                    // hidden and tab 0 selected.
                    GridClass.DeSetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT", Values);
                    GridClass.DeSetRowCellValue(gvCheckItem, -1, "ERRRESLUT", Values);

                    xtraTabControl1.TabPages[3].PageVisible = false;
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
            }


        }

        /// <summary>
        /// Only red counts as selected. Red becomes green; any other color, including a starting
        /// color that is neither red nor green, becomes red.
        /// </summary>
        public void SetLblColor(Label lbl)
        {
            if (lbl.ForeColor == System.Drawing.Color.Red)
                lbl.ForeColor = System.Drawing.Color.Green;
            else
                lbl.ForeColor = System.Drawing.Color.Red;
        }
        private void lLU1_Click(object sender, EventArgs e)
        {
            // The sender is cast to Label, so this handler works for any Label it is attached to.
            Label lbl = (Label)sender;
            SetLblColor(lbl);
        }


        /// <summary>
        /// Four groups of eight labels become quadrant strings. The Text of each red label is
        /// joined with commas, the group gets its prefix, and the trailing comma is removed. The
        /// groups are then joined with no separator. Example: lLU1 "1", LU4 "4" and rd2 "2" red
        /// gives "左上1,4右下2". No red labels gives "".
        /// </summary>
        private string ReturnToothValues()
        {
            string Values = "";
            string s1 = "";
            string s2 = "";
            string s3 = "";
            string s4 = "";
            string s5 = "";
            string t1 = "左上";
            string t2 = "右上";
            string t3 = "左下";
            string t4 = "右下";
            if (lLU1.ForeColor == System.Drawing.Color.Red) s1 = s1 + lLU1.Text + ",";
            if (lLU2.ForeColor == System.Drawing.Color.Red) s1 = s1 + lLU2.Text + ",";
            if (Lu3.ForeColor == System.Drawing.Color.Red) s1 = s1 + Lu3.Text + ",";
            if (LU4.ForeColor == System.Drawing.Color.Red) s1 = s1 + LU4.Text + ",";
            if (LU5.ForeColor == System.Drawing.Color.Red) s1 = s1 + LU5.Text + ",";
            if (LU6.ForeColor == System.Drawing.Color.Red) s1 = s1 + LU6.Text + ",";
            if (LU7.ForeColor == System.Drawing.Color.Red) s1 = s1 + LU7.Text + ",";
            if (LU8.ForeColor == System.Drawing.Color.Red) s1 = s1 + LU8.Text + ",";
            // The trailing-comma trim runs only for non-empty groups. The length tests in the
            // other three groups have the same effect.
            if (s1 != "")
            {
                s1 = t1 + s1;
                if (s1.Length > 0)
                {
                    string ls1 = s1.Substring(s1.Length - 1, 1);
                    if (ls1 == ",")
                    {
                        s1 = s1.Substring(0, s1.Length - 1);
                    }
                }
            }

            if (RU1.ForeColor == System.Drawing.Color.Red) s2 = s2 + RU1.Text + ",";
            if (ru2.ForeColor == System.Drawing.Color.Red) s2 = s2 + ru2.Text + ",";
            if (ru3.ForeColor == System.Drawing.Color.Red) s2 = s2 + ru3.Text + ",";
            if (ru4.ForeColor == System.Drawing.Color.Red) s2 = s2 + ru4.Text + ",";
            if (ru5.ForeColor == System.Drawing.Color.Red) s2 = s2 + ru5.Text + ",";
            if (ru6.ForeColor == System.Drawing.Color.Red) s2 = s2 + ru6.Text + ",";
            if (ru7.ForeColor == System.Drawing.Color.Red) s2 = s2 + ru7.Text + ",";
            if (ru8.ForeColor == System.Drawing.Color.Red) s2 = s2 + ru8.Text + ",";
            if (s2 != "")
            {
                s2 = t2 + s2;
            }
            if (s2.Length > 0)
            {
                string ls2 = s2.Substring(s2.Length - 1, 1);
                if (ls2 == ",")
                {
                    s2 = s2.Substring(0, s2.Length - 1);
                }
            }
            if (ld1.ForeColor == System.Drawing.Color.Red) s3 = s3 + ld1.Text + ",";
            if (ld2.ForeColor == System.Drawing.Color.Red) s3 = s3 + ld2.Text + ",";
            if (ld3.ForeColor == System.Drawing.Color.Red) s3 = s3 + ld3.Text + ",";
            if (ld4.ForeColor == System.Drawing.Color.Red) s3 = s3 + ld4.Text + ",";
            if (ld5.ForeColor == System.Drawing.Color.Red) s3 = s3 + ld5.Text + ",";
            if (ld6.ForeColor == System.Drawing.Color.Red) s3 = s3 + ld6.Text + ",";
            if (ld7.ForeColor == System.Drawing.Color.Red) s3 = s3 + ld7.Text + ",";
            if (ld8.ForeColor == System.Drawing.Color.Red) s3 = s3 + ld8.Text + ",";
            if (s3 != "")
            {
                s3 = t3 + s3;
            }
            if (s3.Length > 0)
            {
                string s3t = s3.Substring(s3.Length - 1, 1);
                if (s3t == ",")
                {
                    s3 = s3.Substring(0, s3.Length - 1);
                }
            }
            if (rd1.ForeColor == System.Drawing.Color.Red) s4 = s4 + rd1.Text + ",";
            if (rd2.ForeColor == System.Drawing.Color.Red) s4 = s4 + rd2.Text + ",";
            if (rd3.ForeColor == System.Drawing.Color.Red) s4 = s4 + rd3.Text + ",";
            if (rd4.ForeColor == System.Drawing.Color.Red) s4 = s4 + rd4.Text + ",";
            if (rd5.ForeColor == System.Drawing.Color.Red) s4 = s4 + rd5.Text + ",";
            if (rd6.ForeColor == System.Drawing.Color.Red) s4 = s4 + rd6.Text + ",";
            if (rd7.ForeColor == System.Drawing.Color.Red) s4 = s4 + rd7.Text + ",";
            if (rd8.ForeColor == System.Drawing.Color.Red) s4 = s4 + rd8.Text + ",";
            if (s4 != "")
            {
                s4 = t4 + s4;
            }
            if (s4.Length > 0)
            {
                string s4t = s4.Substring(s4.Length - 1, 1);
                if (s4t == ",")
                {
                    s4 = s4.Substring(0, s4.Length - 1);
                }
            }
            // The order is fixed: 左上, 右上, 左下, 右下, whatever order the labels were clicked in.
            if (!s1.Equals(""))
            {
                Values = Values + s1;
            }
            if (!s2.Equals(""))
            {
                Values = Values + s2;
            }
            if (!s3.Equals(""))
            {
                Values = Values + s3;

            }
            if (!s4.Equals(""))
            {
                Values = Values + s4;
            }
            return Values;
        }

        /// <summary>
        /// Double-clicking clears the focused item's result. With isEditOtherCheck false, an item
        /// already CHECKED by another worker_name is refused with a message. An unchecked item is
        /// first assigned to workName.
        /// </summary>
        private void gvCheckItem_DoubleClick(object sender, EventArgs e)
        {
            if (gvCheckItem.DataRowCount > 0)
            {
                DataRow DRs = gvCheckItem.GetFocusedDataRow();
                if (!isEditOtherCheck)
                {
                    if (DRs["CHECKED"].ToString().Equals("True"))//j检查过的项目
                    {
                        if (!DRs["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                        {
                            MessageBox.Show("项目：" + DRs["ITEM_NAME"].ToString() + "的内容只能由账号为：" + DRs["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                            return;
                        }
                    }
                    else
                    { DRs["worker_name"] = workName.ToString(); }
                }

                //clear
                gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = "";
                // All result fields and flags are reset on the DataRow. RefreshDataSource makes
                // the grid show these row changes.
                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = "";
                gvCheckItem.GetFocusedDataRow()["CHECKED"] = false;
                gvCheckItem.GetFocusedDataRow()["GIVEUP"] = false;
                gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"] = "";
                gvCheckItem.GetFocusedDataRow()["RESULT_STATE"] = "";
                gdCheckItems.RefreshDataSource();

            }
        }

        private void gvItemResult_Click(object sender, EventArgs e)
        {
            if (gvItemResult.RowCount > 0)
            {
                // Shows the focused description as a hint when it is long enough for ShowTipMsg.
                string barcoded = GridClass.DeGetRowCellValue(gvItemResult, -1, "DESCRIBE");
                ShowTipMsg(barcoded);
            }
        }

        private void ShowTipMsg(string Msg)
        {
            // Text shorter than 20 characters shows no hint. Example: 19 characters shows nothing;
            // 20 characters shows a hint.
            if (Msg.Length < 20)
            {
                return;
            }

            string strmsg = "";
           // The pieces returned by StringCut.StringCutSize are trimmed and put one per line in
           // the hint.
           IEnumerator ies= StringCut.StringCutSize(20, 20, Msg);            
            while(ies.MoveNext())
            {
                strmsg += ies.Current.ToString().Trim() + Environment.NewLine;
            }

            toolTipController1.ShowHint(strmsg);
            
        }

        private void gvCheckItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (gvCheckItem.DataRowCount > 0)
                {
                    #region 添加是否显示预制结果控件
                    DataRow dr = gvCheckItem.GetFocusedDataRow();//
                    // On a right click, window_type_id "3" opens both panels. "2" opens tab 3 and
                    // turns its labels green, so ReturnToothValues starts with no red, selected
                    // teeth. Any other value hides tab 3 and returns to tab 0.
                    if (dr["window_type_id"].ToString().Trim() == "3")
                    {
                        splitContainerControl8.PanelVisibility = SplitPanelVisibility.Both;
                    }
                    else
                    {
                        splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
                        //为其他项目增加检查的异常值页面
                        if (dr["window_type_id"].ToString().Trim() == "2")
                        {
                            xtraTabControl1.TabPages[3].PageVisible = true;
                            xtraTabControl1.SelectedTabPageIndex = 3;
                            foreach(Control ctrl in xtraTabControl1.TabPages[3].Controls)
                            {
                                // The exact type test matches plain Label controls only, not types
                                // derived from Label.
                                if(ctrl.GetType()== typeof(System.Windows.Forms.Label))
                                {
                                    ctrl.ForeColor = System.Drawing.Color.Green;

                                }
                            }

                        }
                        else
                        {
                            xtraTabControl1.TabPages[3].PageVisible = false;
                            xtraTabControl1.SelectedTabPageIndex = 0;
                        }
                    }
                    #endregion
                }
            }
        }
    }
}
