/*
 * Loads one check-up registration, found by its barcode, into the main-check form, then gives the
 * handlers that edit what it loaded. StarCheck reads the registration row and stores regid, cid,
 * group_id, isrz and the client's name, sex and age in form fields that the rest of the form
 * shares. It then applies the assignment rules set by system parameters, shows or hides the
 * occupational-disease tabs, and fills the abnormal-result tree, the department-status grid, the
 * advice grid with its import flags and optional illness codes, the history grids and the photo.
 * The click handlers below cast gdAdviceCheck and gdCheckdiagnose data sources to DataTable, so
 * StarCheck must bind those grids before the handlers are used.
 */
using System; 
using System.Drawing;
using System.Data;
using DevExpress.XtraEditors.Controls;
using System.Collections;
using System.Data.OleDb;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using CheckUpInterFace;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using Common;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Columns;

namespace CheckUpManager5
{
    public partial class FrmCMCheckMain :DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 开始体检处理预约
        /// </summary>
        /// <param name="barcodes">体检号</param>
        private void StarCheck(string barcodes)
        {
            // System-parameter reader; its switches decide below whether assignment to the current
            // worker is required, optional or ignored.
            Query_sys_para_lstBF sysparam = new Query_sys_para_lstBF();

            Tj_ClientCheckBF tcc = new Tj_ClientCheckBF();

            // Only the first returned row is used; reg_id, cid, group_id and the display columns
            // (姓名, 性别, 年龄, 会员等级, 单位) are all read from Rows[0].
            DataTable preRegDT = tcc.GetTj_registByBarCode(barcodes);

            // Reset before the lookup so that an unknown barcode leaves regid at -1 and isrz
            // false; everything after this block runs only when regid > 0.
            regid = -1;
            isrz = false;

            if (preRegDT.Rows.Count > 0)
            {
                // Each value goes through ToString before Convert.ToInt32, so an empty column
                // value makes the conversion throw rather than yield zero.
                regid = System.Convert.ToInt32(preRegDT.Rows[0]["reg_id"].ToString());
                cid = Convert.ToInt32(preRegDT.Rows[0]["cid"].ToString());
                group_id = Convert.ToInt32(preRegDT.Rows[0]["group_id"].ToString());

                //入职加载
                
                string zhushu = new QueryBF().GetScalar(" select GetOkOrNotOk() from dual ");

                // Fetches the trade-type KEY of this registration and trims it; an empty key is
                // treated as not an onboarding check below.
                string TradeCodes = new QueryBF().GetScalar("select t.KEY from tj_regist r inner join  v_tj_trade_type t on r.trade_type_id = t.trade_type_id where  r.reg_id = "+regid.ToString()).Trim();
                if (TradeCodes != string.Empty)
                {
                    // Only the key is upper-cased, not the scalar; for example, a key "rz" becomes
                    // "RZ" and isrz is true only when "RZ" occurs somewhere in the trimmed scalar
                    // text.
                    isrz = zhushu.Trim().Contains(TradeCodes.ToUpper()) ? true : false;
                }
                else {
                    isrz = false;
                }

                // Both onboarding result buttons follow isrz, so they are disabled for every
                // registration that is not an onboarding check.
                btnRuZhiOK.Enabled = btnRuZhiNotOk.Enabled = isrz;
             
            }
            else
            {
                // Unknown barcode: returns here, leaving the onboarding buttons and all grids as
                // the previous registration left them.
                MessageBox.Show("条码号不存在！");
                return;
            }

            if (regid > 0)
            {
                string preresult = string.Empty;
                string previnfo = string.Empty;
                // Forced mode: the registration must already be assigned to the logged-in worker,
                // and there is no option to continue anyway.
                bool IsMustSplit= sysparam.Get_ZhuJian_MustSplit();

                if (IsMustSplit)
                {
                    // Only the first assignment row is checked; split_to is compared as trimmed
                    // text with the worker id, so "12" and "012" do not match.
                    DataTable splited = new ZJ_SplitBF().GetConfrimSplitedInfo(regid);

                    if (splited.Rows.Count == 0)
                    {
                        previnfo = "系统开启了强制分配，此预约单号没有分配给你，不能操作！";

                    }
                    else
                    {
                        if (splited.Rows[0]["split_to"].ToString().Trim() != jb_worker_lstBE.Worker_id.ToString())
                        {
                            previnfo = "系统开启了强制分配，此预约单号没有分配给你，不能操作！";

                        }
                        else
                        {

                            // Claims the registration for this worker; a non-empty return is shown
                            // as a message and stops the loading.
                            preresult = new ZJ_SplitBF().upd_splited_Extract(regid, jb_worker_lstBE.Worker_id);

                            if (preresult != string.Empty)
                            {

                                DevExpress.XtraEditors.XtraMessageBox.Show(preresult, "提示");
                                return;

                            }


                        }

                    }
                    if (previnfo != string.Empty)
                    {
                        XtraMessageBox.Show(previnfo, "提示");
                        return;
                        
                    }
                }
                else{
                    // Optional mode: when this switch is on, a missing or foreign assignment only
                    // asks for confirmation; choosing OK still calls upd_splited_Extract, so the
                    // worker takes the record over.
                    bool sort3 = sysparam.GET_ZhuJian_Split();

                    if (sort3==true)
                    {

                        DataTable splited = new ZJ_SplitBF().GetConfrimSplitedInfo(regid);

                        if (splited.Rows.Count == 0)
                        {
                            previnfo = "此预约单号没有分配给你，是否继续操作？";

                        }
                        else
                        {
                            if (splited.Rows[0]["split_to"].ToString().Trim() != jb_worker_lstBE.Worker_id.ToString())
                            {
                                previnfo = "此预约单号没有分配给你，是否继续操作？";

                            }

                        }


                        if (previnfo != string.Empty)
                        {
                            DialogResult r1 = DevExpress.XtraEditors.XtraMessageBox.Show(previnfo, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                            if (r1 == DialogResult.Cancel)
                            {
                                return;
                            }

                        }

                        preresult = new ZJ_SplitBF().upd_splited_Extract(regid, jb_worker_lstBE.Worker_id);

                        if (preresult != string.Empty)
                        {

                            DevExpress.XtraEditors.XtraMessageBox.Show(preresult, "提示");
                            return;

                        }

                    }
                }


                // Occupational-disease check: shows the occupational tabs and loads the saved
                // conclusion, advice and result; otherwise the general page xtraTabPage13 is shown
                // instead.
                Kh_client_zybBF zyb = new Kh_client_zybBF();

                if (zyb.IsZYB(regid))
                {
                    // isUserZYB also decides whether the hazard-factor tab is shown and filled.
                    if (isUserZYB)
                    {
                        tabPageZYB_WHYS.PageVisible = true;
                        xtraTabControl2.SelectedTabPage = tabPageZYB_WHYS;
                    }
                    else
                    {

                        xtraTabControl2.SelectedTabPage = tabPageZYB;
                    }
                    this.tabPageZYB.PageVisible = true;
                    this.xtraTabPage13.PageVisible = false;
                    // Cleared before loading so that the text and checkboxes of a previously
                    // loaded registration never stay when this one has no saved occupational
                    // record.
                    txtZYBJieLun.Text = "";
                    txtZYBAdvice.Text = "";
                    foreach (CheckedListBoxItem aitem in chkZYBPingJIaJieLun.Items)
                        aitem.CheckState = CheckState.Unchecked;

                    // A null model means no saved occupational record for this regid; the fields
                    // then stay cleared.
                    Kh_client_zybBE ss = zyb.GetModel<Kh_client_zybBE>(string.Format("REGID={0}", regid));
                    if (ss != null)
                    {
                        if (isUserZYB)
                        {
                            DataTable temp = new QueryBF().GetTable(string.Format(
                                "select t.wxys_id as  WXYS_ID,t.wxys_name as WXYS,t.tjjl_id as TJJL_ID,t.yszyb_id as YSZYB_ID,t.zyjjz_id as ZYJJZ_ID,t.qtjb as QTJB  from v_zj_mian_zyb_wxys t where t.reg_id={0} order by t.zj_mian_zyb_wxys_id", regid));
                            if (temp.Rows.Count <= 0)//如果主检未填有害因数，则读取体检时编辑的数据
                            {
                                // HarmfulFactors is split on ';' and ','; pieces that do not parse
                                // as long are dropped, so "12; 7,x" yields "12,7".
                                if (!string.IsNullOrEmpty(ss.HarmfulFactors))
                                {
                                    List<string> wxysIds = new List<string>();
                                    foreach (string wxysId in ss.HarmfulFactors.Split(';', ','))
                                    {
                                        long parsedId;
                                        if (long.TryParse(wxysId.Trim(), out parsedId))
                                            wxysIds.Add(parsedId.ToString());
                                    }
                                    // With no valid ids the list becomes "NULL", and IN(NULL)
                                    // matches no rows, so the grid is bound to an empty table with
                                    // the usual columns.
                                    string tempwxys = wxysIds.Count > 0 ? string.Join(",", wxysIds.ToArray()) : "NULL";
                                    // The aliases and constant zeros give this query the same
                                    // columns as the main-check hazard query, so the grid binds
                                    // either source without changes to its columns.
                                    string tempsql = "select WZ_ZDB_ID as WXYS_ID,name as WXYS,0 as TJJL_ID,0 as YSZYB_ID,0 as ZYJJZ_ID,'' as QTJB  from WZ_ZDB where wz_zdb_id in( " + tempwxys + ")";
                                    grdZYB_WXYS.DataSource = new QueryBF().GetTable(tempsql);
                                }
                            }
                            else
                            {
                                grdZYB_WXYS.DataSource = temp;
                            }
                        }

                        if (!string.IsNullOrEmpty(ss.Remark))
                        {
                            txtZYBJieLun.Text = ss.Remark;
                        }
                        if (!string.IsNullOrEmpty(ss.Taboo))
                        {
                            txtZYBAdvice.Text = ss.Taboo;
                        }

                        if (!string.IsNullOrEmpty(ss.Result))
                        {
                            // The item whose Value equals the saved Result is checked and every
                            // other item is unchecked, so at most the matching entries stay
                            // checked.
                            foreach (CheckedListBoxItem aitem in chkZYBPingJIaJieLun.Items)
                            {
                                if (aitem.Value.Equals(ss.Result))
                                {
                                    aitem.CheckState = CheckState.Checked;
                                }
                                else
                                {
                                    aitem.CheckState = CheckState.Unchecked;
                                }
                            }

                        }
                    }
                }
                else
                {
                    // Not occupational: hides both occupational tabs and selects the general page.
                    if (isUserZYB)
                    {
                        tabPageZYB_WHYS.PageVisible = false;
                    }


                    this.tabPageZYB.PageVisible = false;
                    this.xtraTabPage13.PageVisible = true;
                    xtraTabControl2.SelectedTabPage = xtraTabPage13;

                }

                // A first cell of "0" means the client has not been examined yet. This check runs
                // after the assignment claim and the tab changes, so those have already taken
                // effect when it returns.
                if (zjbf.GetKhReg_idCheckState(regid).Rows[0][0].ToString() == "0")
                {
                    System.Windows.Forms.MessageBox.Show("该体检用户还没有体检，不能进行主检操作！", "系统提示！");
                    return;
                }

                // These shared fields hold the client's name, sex and age for the rest of the
                // form.
                tj_name = preRegDT.Rows[0]["姓名"].ToString();
                tj_sex = preRegDT.Rows[0]["性别"].ToString();
                tj_age = preRegDT.Rows[0]["年龄"].ToString();
                // The form caption shows name, sex, age, membership level and employer from the
                // registration row.
                this.Text = mianfrmtext + "[主检诊断]--[       姓名：" + preRegDT.Rows[0]["姓名"].ToString() +
                    "       性别：" + preRegDT.Rows[0]["性别"].ToString() + "       年龄：" + preRegDT.Rows[0]["年龄"].ToString() + "岁       会员等级：" +
                    preRegDT.Rows[0]["会员等级"].ToString() + "       单位：" + preRegDT.Rows[0]["单位"].ToString()+"]";

                // The state only triggers warnings here; loading continues. It is used again below
                // to choose between matching illness codes and using stored ones.
                string zjstate = tcc.GetZJState(regid);

                if (zjstate.Trim() == "主检完")
                    System.Windows.Forms.MessageBox.Show("该体检用户已过做主检", "系统提示！");
                if (zjstate.Trim() == "初审")
                    System.Windows.Forms.MessageBox.Show("该体检用户已过做初审", "系统提示！");
                this.groupControl1.Text = "各科室异常结果--体检状态： " + zjstate;
  

                //科室异常结果
                treeView1.Nodes.Clear();
                // Builds a two-level tree: one node per department from column 0, holding each of
                // its abnormal items as "column1:column2", with ":column3" added when column 3 is
                // not blank.
                DataTable retsysnew = tcc.GetKHCheckAllerrItemDate(regid);
                TreeNode node = new TreeNode("科室异常结果");
                // Records departments already added, so each department appears once, in the order
                // of its first row; the inner loop then collects every row with the same name,
                // e.g. rows ("内科","血压","150/95","偏高") and ("内科","心率","88","") give one 内科 node
                // with "血压:150/95:偏高" and "心率:88".
                ArrayList KSLIST = new ArrayList();
                for (int nkk = 0; nkk < retsysnew.Rows.Count; nkk++)
                {
                    if (!KSLIST.Contains(retsysnew.Rows[nkk][0].ToString().Trim()))
                    {
                        TreeNode node1 = new TreeNode(retsysnew.Rows[nkk][0].ToString().Trim());
                        KSLIST.Add(retsysnew.Rows[nkk][0].ToString().Trim());
                        for (int i = 0; i < retsysnew.Rows.Count; i++)
                        {
                            if (retsysnew.Rows[nkk][0].ToString().Trim() == retsysnew.Rows[i][0].ToString().Trim())
                            {
                                string strnode = "";
                                strnode = retsysnew.Rows[i][1].ToString().Trim() + ":" + retsysnew.Rows[i][2].ToString();
                                if (retsysnew.Rows[i][3].ToString().Trim() != "")
                                {
                                    strnode = strnode + ":" + retsysnew.Rows[i][3].ToString().Trim();
                                }
                                if (retsysnew.Rows[i][4].ToString().Trim() != "")
                                {
                                }
                                TreeNode KHNode = new TreeNode(strnode);

                                node1.Nodes.Add(KHNode);
                            }
                        }
                        node.Nodes.Add(node1);
                    }
                }
                treeView1.Nodes.Add(node);
                treeView1.ExpandAll();
                // Department status grid: grouped by 体检状态 in descending order, sorted by 位置 in
                // ascending order, with ksid and 位置 hidden from view.
                DataTable cgdt = tcc.GetKHYJWJKs(regid);

                dgChangGui.DataSource = cgdt;
                gridView5.Columns["体检状态"].Group();
                gridView5.Columns["体检状态"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;

                CommonAccess.GridClass.SetCellVisible(gridView5, "ksid", false);
                CommonAccess.GridClass.SetCellVisible(gridView5, "位置", false);
                gridView5.Columns["位置"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                gridView5.ExpandAllGroups();
                // Clone copies only the schema; rows whose status is 未检完, 未检 or 待录入 are copied in
                // as strings, and wuwu counts them for the unfinished-department dialog at the
                // end.
                DataTable iiitems = cgdt.Clone();

                int wuwu = 0;

                for (int IKK = 0; IKK < cgdt.Rows.Count; IKK++)
                {
                    if (cgdt.Rows[IKK]["体检状态"].ToString() == "未检完" || cgdt.Rows[IKK]["体检状态"].ToString() == "未检" || cgdt.Rows[IKK]["体检状态"].ToString() == "待录入")
                    {
                        DataRow dr = iiitems.NewRow();
                        for (int ik = 0; ik < cgdt.Columns.Count; ik++)
                        {
                            dr[ik] = cgdt.Rows[IKK][ik].ToString();

                        }
                        iiitems.Rows.Add(dr);
                        wuwu++;
                    }
                }

                // IsHavePersoModuleForAdvice picks the advice query that also takes the worker id
                // wkid.
                DataTable gv1 =  IsHavePersoModuleForAdvice? zjbf.GetAdviceByReg_id_P(regid,wkid):zjbf.GetAdviceByReg_id(regid);

                // zjjyTmp refers to the same table object, so the ISSUN column added next appears
                // in it too; after the reassignment below, zjjyTmp keeps the original table.
                zjjyTmp = gv1;

                // ISSUN stays null unless a row matches an imported alert, when it is set to "是".
                gv1.Columns.Add("ISSUN", typeof(string));

                //科室导入预警项目标红
                importSunDT = zjbf.GertInImportSun(regid);
                // A row is flagged when department name (ITEM_NAME), item name (ITEM_NAMES) and
                // result all equal an imported alert row after trimming; the inner loop stops at
                // the first match.
                for (int i = 0; i < gv1.Rows.Count; i++)
                {
                    string atempksid = gv1.Rows[i]["ITEM_NAME"].ToString().Trim();
                    string atempxmid = gv1.Rows[i]["ITEM_NAMES"].ToString().Trim();
                    string atempresult = gv1.Rows[i]["CHECK_RESULT"].ToString().Trim();

                    for (int j = 0; j < importSunDT.Rows.Count; j++)
                    {
                        string importKSNAME = importSunDT.Rows[j]["KS_NAME"].ToString().Trim();
                        string importITEMNAME = importSunDT.Rows[j]["ITEM_NAME"].ToString().Trim();
                        string importERRORRESULT = importSunDT.Rows[j]["ERROR_RESULT"].ToString().Trim();

                        if (atempksid == importKSNAME && atempxmid == importITEMNAME && atempresult == importERRORRESULT)
                        {
                            gv1.Rows[i]["ISSUN"] = "是";
                            break;
                        }
                    }
                }
                // Accepts the ISSUN writes so they are not left as pending row changes.
                gv1.AcceptChanges();

                // ToTable builds a new table in the view's current order; from here gv1 no longer
                // refers to the table held by zjjyTmp.
                gv1 = gv1.DefaultView.ToTable();

                #region  配置明确疾病编码在主检建议中显示
               
                if (IsShowIllModel)
                {
                    // Works on a copy so that adding IllInfo leaves gv1 unchanged.
                    DataTable gv1Tmp = gv1.Copy();
                    gv1Tmp.Columns.Add("IllInfo",typeof(object));
                    gdAdviceCheck.DataSource = gv1Tmp;
                    this.gvAdviceCheck.Columns["IllInfo"].Width = 200;
                    this.gvAdviceCheck.Columns["IllInfo"].OptionsColumn.AllowEdit = true;
                    // The lookup columns are cleared before ILL_ID, ILLS_NAME and PYM are added,
                    // so loading another registration does not add them twice.
                    this.repositoryItemSearchLookUpEdit1.DataSource = new Report_m_iilsBF().GetIllBaseInfo();
                    this.repositoryItemSearchLookUpEdit1.View.Columns.Clear();
                    DevExpress.XtraGrid.Columns.GridColumn col = this.repositoryItemSearchLookUpEdit1.View.Columns.AddField("ILL_ID");
                    col.Caption = "疾病编码";
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    col.Visible = true;
                    col = this.repositoryItemSearchLookUpEdit1.View.Columns.AddField("ILLS_NAME");
                    col.Caption = "疾病名称";
                    col.Visible = true;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    col = this.repositoryItemSearchLookUpEdit1.View.Columns.AddField("PYM");
                    col.Caption = "拼音码";
                    col.Visible = true;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    //执行疾病编码匹配
                    //首先判断，如果状态为主检完，则查询主检建议表，将绑定记录进行绑定
                    if (zjstate.Trim() != "主检完" && zjstate.Trim() != "初审" && zjstate.Trim() != "取消主检状态")
                    {
                        // Open states get automatic matching: the result with "m²" removed is
                        // compared with each OTHERNAME with "m2" removed, and the first match
                        // supplies ILLCODE; e.g. "BMI 28kg/m²" and "BMI 28kg/m2" both become "BMI
                        // 28kg/" and match.
                        DataTable biddingInfo = new Report_m_iilsBF().GetIllCodeAndOtherName();
                        string prevRESULT = string.Empty;
                        string bprevRESULT = string.Empty;
                        for (int i = 0; i < gv1Tmp.Rows.Count; i++)
                        {
                            prevRESULT = gv1Tmp.Rows[i]["CHECK_RESULT"].ToString().Trim().Replace("m²", "");
                            for (int j = 0; j < biddingInfo.Rows.Count; j++)
                            {
                                bprevRESULT = biddingInfo.Rows[j]["OTHERNAME"].ToString().Trim().Replace("m2", "");

                                if (prevRESULT == bprevRESULT)
                                {
                                    gv1Tmp.Rows[i]["IllInfo"] = biddingInfo.Rows[j]["ILLCODE"];
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Finished, reviewed or cancelled checks show the ill_id already stored
                        // with each advice row instead of matching again.
                        for (int i = 0; i < gv1Tmp.Rows.Count; i++)
                        {
                            gv1Tmp.Rows[i]["IllInfo"] = gv1Tmp.Rows[i]["ill_id"];
                        }
                    }

                    // This method only turns the add-new button off; it does not turn it back on.
                    if (!IsAddIllModel)
                    {
                        repositoryItemSearchLookUpEdit1.ShowAddNewButton = false;
                    }
                }
                else
                {
                    // Without illness-code mode the table is bound as is and the IllInfo column is
                    // hidden.
                    gdAdviceCheck.DataSource = gv1;
                    CommonAccess.GridClass.SetCellVisible(gvAdviceCheck, "IllInfo", false);
                }




                #endregion

                // Shows CONTACT_DATE with date and time to the second.
                gvAdviceCheck.Columns["CONTACT_DATE"].DisplayFormat.FormatType = FormatType.DateTime;

                gvAdviceCheck.Columns["CONTACT_DATE"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";

                // The diagnosis grid is bound before FromatGvCheckdiagnose formats it.
                gdCheckdiagnose.DataSource = zjbf.Getzj_mc_diagnoseByReg_id(regid);

                FromatGvCheckdiagnose();

                // Clears the previous registration's history grid and its generated columns.
                grdHistoryTJ2.DataSource = null;

                //历史主检
                if (grvHistoryTJ2.Columns.Count > 0)
                {
                    grvHistoryTJ2.Columns.Clear();
                }

                // Earlier advice is fetched by client id cid, so it covers all of the client's
                // registrations, grouped by 检查时间 with the newest first.
                gdCheckAdviceLst.DataSource = zjbf.GetAdvice_HstByCid(cid);
                gridView15.Columns["检查时间"].Group();
                gridView15.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                gridView15.ExpandAllGroups();
                gridView15.BestFitColumns();

                // When this parameter is on, only the history panel is shown if earlier advice
                // exists, and only the first panel otherwise; a right-click on gridView15 switches
                // back to the first panel.
                if (new Query_sys_para_lstBF().KHGLCS_IsReginfoHasKa())
                {
                    if (gridView15.RowCount > 0)
                    {
                        splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel2;
                    }
                    else
                    {
                        splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
                    }

                }

               


                // Earlier diagnoses, also fetched by cid and grouped newest first.
                gdSummaryLst.DataSource = zjbf.Getzj_mc_diagnose_hstByCid(cid);
                gridView16.Columns["检查时间"].Group();
                gridView16.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                gridView16.ExpandAllGroups();
                gridView16.BestFitColumns();
                // No advice rows: for a general check the user may save at once through
                // barButtonItem2_ItemClick with null arguments; for an onboarding check a "合格" row
                // is added instead.
                if (gvAdviceCheck.RowCount == 0)
                {
                    if (!isrz)
                    {
                        if (System.Windows.Forms.MessageBox.Show("该体检客户检查科室没有任何异常结果！点击确定直接保存，点击取消进行下一步操作", "系统提示！", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            barButtonItem2_ItemClick(null, null);
                        }
                    }
                    else
                    {
                        AddRuzhiRow("合格");
                    }
                }

                // Photos for this registration; the second grid column is hidden.
                DataTable photo = zjbf.GetClientCheckPhoto(regid);

                gdPhoto.DataSource = photo;

                CommonAccess.GridClass.SetCellVisible(gvPhoto, 1, false);

                if (gvPhoto.RowCount > 0)
                {
                    XmlControl x = new XmlControl();
                    string aa = x.GetNodeValue("Config/ftp/useftp").ToString();
                    // When the config value Config/ftp/useftp is "1", the focused row's file name
                    // and FTP credentials are used; otherwise the bytes in its photo column are
                    // decoded. isFtp records which source was used.
                    if (aa == "1")
                    {
                        string str = gvPhoto.GetFocusedDataRow()["file_name"].ToString();
                        string ftpID = gvPhoto.GetFocusedDataRow()["FTPUSERID"].ToString();
                        string ftpPassword = gvPhoto.GetFocusedDataRow()["FTPPASSWORD"].ToString();
                        ShowPhotoFromFtp(str, ftpID, ftpPassword);
                        isFtp = true;
                    }
                    else
                    {
                        bitmapPhoto = ArrayToPhoto(gvPhoto.GetFocusedDataRow()["photo"] as byte[]);
                        pictureEdit1.Image = bitmapPhoto;
                        isFtp = false;
                    }
                }
                // Selects the first tab by default; when error rows exist they are bound and tab
                // index 5 is selected instead.
                xtraTabControl1.SelectedTabPageIndex = 0;

                DataTable erorCXDT = zjbf.GetErorCX_reg(regid);
                if (erorCXDT.Rows.Count > 0)
                {
                    gridControl1.DataSource = erorCXDT;
                    xtraTabControl1.SelectedTabPageIndex = 5;
                }
                else
                {
                    gridView4.Columns.Clear();
                }

                // With this parameter on and at least one unfinished department, the 位置 column is
                // dropped from the copied rows before they are shown in a modal dialog.
                if (new Query_sys_para_lstBF().Get_ZhuJian_TiShiWeiJianKs())
                {
                    if (wuwu > 0)
                    {
                        iiitems.Columns.Remove("位置");
                        new FrmZhuJianYjWj(iiitems ).ShowDialog();

                    }
                }
            }

            // Reached only when none of the earlier returns was taken.
            oleRegTjjg = 0;
            oleRegTjxj = 0;
        }

        private void gdCheckdiagnose_Click(object sender, EventArgs e)
        {
            // Clicking the diagnosis grid selects the second page of xtcXgmb.
            xtcXgmb.SelectedTabPageIndex = 1;
        }

        private void gridView15_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click brings back the first panel that StarCheck may have hidden.
            if (e.Button == MouseButtons.Right)
            {
                splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
            }
        }

        private void gdCheckOtherKS_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click on this control returns to the first tab; any exception from the tab
            // change is ignored.
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch
                {
                }
            }
        }

        private void gdCheckAllItemLst_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click on this control returns to the first tab; any exception from the tab
            // change is ignored.
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch
                {
                }
            }
        }

        private void splitContainerControl10_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click on this control returns to the first tab; any exception from the tab
            // change is ignored.
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch
                {
                }
            }
        }

        private void gridControl2_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click on this control returns to the first tab; any exception from the tab
            // change is ignored.
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch
                {
                }
            }
        }

        private void pictureEdit1_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click on the photo returns to the first tab; any exception from the tab
            // change is ignored.
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// 修改建议
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModdlyChMain_Click(object sender, EventArgs e)
        {
            // Writes the editor values into the focused advice row; lueKSName supplies both the id
            // (EditValue, which must not be null here) and the shown department name.
            if (gvAdviceCheck.RowCount > 0)
            {
                gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"] = txtCheckResult.Text.Trim();
                gvAdviceCheck.GetFocusedDataRow()["ADVICE"] = txtAdvice.Text.Trim();
                gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"] = lueKSName.EditValue.ToString();
                gvAdviceCheck.GetFocusedDataRow()["ITEM_NAME"] = lueKSName.Text.Trim();
                gvAdviceCheck.GetFocusedDataRow()["ADVICENAME"] = txtAdviceName.Text.Trim();

                // Each click narrows these three columns by one more pixel.
                gvAdviceCheck.Columns["CHECK_RESULT"].Width = gvAdviceCheck.Columns["CHECK_RESULT"].Width - 1;
                this.gvAdviceCheck.Columns["ADVICENAME"].Width = this.gvAdviceCheck.Columns["ADVICENAME"].Width - 1;
                this.gvAdviceCheck2.Columns["ADVICE"].Width = this.gvAdviceCheck2.Columns["ADVICE"].Width - 1;


            }
        }

        private void gvAdivce_DoubleClick(object sender, EventArgs e)
        {
            // Copies the focused library advice into the focused main-check row; the department
            // fields are filled only when the row has none, so an existing department is kept.
            if (gvAdviceCheck.RowCount > 0)
            {
                gvAdviceCheck.GetFocusedDataRow()["ADVICE"] = gvAdivce.GetFocusedDataRow()["ADVICE"].ToString().Trim();

                if (gvAdviceCheck.GetFocusedDataRow()["ITEM_NAME"].ToString().Trim() == "")
                {
                    gvAdviceCheck.GetFocusedDataRow()["ITEM_NAME"] = gvAdivce.GetFocusedDataRow()["ITEM_NAME"].ToString().Trim();
                    gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"] = gvAdivce.GetFocusedDataRow()["KSNAMEID"];
                }

                gvAdviceCheck.GetFocusedDataRow()["ADVICENAME"] = gvAdivce.GetFocusedDataRow()["ADVICENAME"];
            }
        }

        private void gvCheckdiagnose_DoubleClick(object sender, EventArgs e)
        {
            // Double-click removes the focused diagnosis row at once, with no confirmation.
            gvCheckdiagnose.DeleteRow(gvCheckdiagnose.FocusedRowHandle);
        }

        private void gvZhenDuan_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The diagnosis is added only when CheckZhenDuan finds no existing row containing
                // it; ISRECHECK is stored as the text "True" or "False".
                if (!CheckZhenDuan(gvZhenDuan.GetFocusedDataRow()["DIAGNOSE_RESULT"].ToString()))
                {
                    DataTable dt = (DataTable)gdCheckdiagnose.DataSource;
                    DataRow dr = dt.NewRow();

                    dr["DIAGNOSE_RESULT"] = gvZhenDuan.GetFocusedDataRow()["DIAGNOSE_RESULT"];
                    dr["DIRECTION_MEDICINE"] = gvZhenDuan.GetFocusedDataRow()["DIRECTION_MEDICINE"];
                    dr["ISRECHECK"] = gvZhenDuan.GetFocusedDataRow()["ISRECHECK"].ToString() == "True" ? true.ToString() : false.ToString();
                    dr["COUNTERCHECK_DAYS"] = gvZhenDuan.GetFocusedDataRow()["COUNTERCHECK_DAYS"];
                    dr["COUNTERCHECK_CONTENT"] = gvZhenDuan.GetFocusedDataRow()["COUNTERCHECK_CONTENT"];

                    dt.Rows.Add(dr);
                    // AcceptChanges marks the new row as unchanged rather than added.
                    dt.AcceptChanges();
                    this.gvCheckdiagnose.UpdateCurrentRow();
                    this.gdCheckdiagnose.RefreshDataSource();
                }
            }
            catch (System.Exception)
            {
            }
        }

        private bool CheckZhenDuan(string content)
        {
            // Substring match: an existing "高血压病" contains "高血压", so "高血压" counts as present; rows
            // marked deleted are skipped, since reading their values throws.
            DataTable dt = (DataTable)gdCheckdiagnose.DataSource;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    if (dr["DIAGNOSE_RESULT"].ToString().Contains(content))
                    {
                        return true;
                    }
                }
            }
            return false;

        }

        /// <summary>
        /// 删除主检建议
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 删除主检建议ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gvAdviceCheck.RowCount > 0)
            {
                bool isChange = false;
                // isChange is true only when the focused row is not the last data row;
                // FocsedRowChange is then called after the delete.
                int FocusedRowHandle = gvAdviceCheck.FocusedRowHandle;
                if (FocusedRowHandle < gvAdviceCheck.DataRowCount - 1)
                {
                    isChange = true;
                }
                gvAdviceCheck.DeleteSelectedRows();
                ((DataTable)gdAdviceCheck.DataSource).AcceptChanges();
                if (isChange)
                {
                    FocsedRowChange();
                }
            }
        }

        private void 指定排对到ToolStripMenuItem_Click(object sender, EventArgs e)
        { 
        
        
        }
    }
}
