/*
 * Loads the main-check (主检) form and, for each scanned barcode, fills its grids with one
 * registration's occupational-health data. FrmCheckup_Load reads system parameters, the worker's
 * permitted control list and the XML config. From these it sets button captions and visibility,
 * the advice-template source, the font size and the print checkbox. Pressing Enter in the bar's
 * "barcode" editor runs StarCheck. StarCheck resolves the barcode to reg_id, cid and group_id,
 * then loads harmful factors, abnormal results, department status, advice and diagnosis rows,
 * history, photo and blood-draw errors. The flags IsHavePersoModuleForAdvice, IsShowIllModel and
 * IsAddIllModel are set in Load and read by StarCheck, so Load's settings shape every later
 * barcode load. The remaining handlers edit the focused advice or diagnosis row, or switch tabs
 * and panels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Common;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using CheckUpBF;
using CheckUpBE;
using CheckUpInterFace;
using DevExpress.XtraNavBar;
using DevExpress.Utils;
using DevExpress.XtraPrintingLinks;
using PortDLL;
using System.Management;
using LogHelper;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;
using TJGLCtrlLib;
using ReportBF;
using MyDevTree;
using IVideo;

namespace CheckUpManager5
{
    public partial class FrmCMCheckMain_ZYB : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs when the form loads. IsShowIllModel and IsAddIllModel are only ever set to true
        /// here, and only from the worker's permission rows, so StarCheck sees whatever this method
        /// decided.
        /// </summary>
        private void FrmCheckup_Load(object sender, EventArgs e)
        {
            // iflag comes from the GET_ZhuJian_NoPaper parameter. When it is on, the
            // extract/browse buttons are enabled and sqlCondtion is loaded for the current worker.
            bool iflag = new Query_sys_para_lstBF().GET_ZhuJian_NoPaper();
            IsHavePersoModuleForAdvice = new Query_sys_para_lstBF().Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();
            xtcXgmb.TabPages[0].Text = IsHavePersoModuleForAdvice ? "主检建议模板（个人）" : "主检建议模板（职业病）";
            从公共建议模板获取ToolStripMenuItem.Visible = IsHavePersoModuleForAdvice;
            if (IsHavePersoModuleForAdvice)
            {
            }
            if (iflag)
            {
                btnExtractCS.Enabled = true;
                btnExtractConfirm.Enabled = true;
                btnBrowse.Enabled = true;
                btnExtractSet.Enabled = true;
                // Info type 3 for the logged-in worker supplies sqlCondtion. Any ':' characters in
                // it are then replaced by spaces, so "a:b" becomes "a b".
                sqlCondtion = new JBBusiness().GetWorkerInfoContentByWorkIDAndInfoType(jb_worker_lstBE.Worker_id, 3);
                if (sqlCondtion != string.Empty)
                {
                    sqlCondtion = sqlCondtion.Replace(':', ' ');
                }
            }
            Back_Works back = new Back_Works();
            // dtBackWorks lists the control names this worker is allowed to use on "FrmCheckMain".
            // The loops below switch matching controls to visible and never hide any control.
            DataTable dtBackWorks = back.GetFunctionListByWorkerID(wkid, "FrmCheckMain");
            // Personal templates are fetched per worker (wkid); otherwise the shared
            // occupational-disease template list is used.
            gdAdivce.DataSource = IsHavePersoModuleForAdvice ? zjbf.GetAllM_Advice_P(wkid) : zjbf.GetAllM_Advice_ZYB();
            grdIllAdvice.DataSource = new Report_m_iilsBF().GetIllModleForMainCheck();
            grvIllAdvice.BestFitColumns();
            DataTable dtAllKsnameAndKsnameid = zjbf.GetAllKsNameAndKsnameid();
            lueKSName.Properties.DataSource = zjbf.GetAllKsNameAndKsnameid();
            // The department lookup defaults to the KSNAMEID of the first returned row.
            lueKSName.EditValue = dtAllKsnameAndKsnameid.Rows[0]["KSNAMEID"];
            dateEnd.DateTime = System.DateTime.Now;
            dateStar.DateTime = System.DateTime.Now;
            bool model = false;
            bool datamodel = false;
            // Whether the ADVICENAME column of the advice grid is shown is a system parameter, not
            // a permission.
            GridClass.SetCellVisible(gvAdviceCheck, "ADVICENAME", new Query_sys_para_lstBF().Get_ZhuJian_ReportShowAdviceName());
            // When the initial-review (初审) parameter is on, the save button is captioned as final
            // review (终审). Only this branch honours the "makeM_Advice" permission, which reveals
            // the edit and delete menu items for advice.
            if (new Query_sys_para_lstBF().GET_ZhuJian_CanChuShen())
            {
                btnSave.Text = "终审(&Z)";
                string ctrlname = "";
                // Each permission row is compared against fixed control names. Unknown names are
                // ignored, and a repeated name just sets the same flag again.
                for (int i = 0; i < dtBackWorks.Rows.Count; i++)
                {
                    ctrlname = dtBackWorks.Rows[i]["ctrl_name"].ToString();
                    if (ctrlname == "simpleButton5")
                    {
                        simpleButton5.Visible = true;
                    }
                    if (ctrlname == "btnSave")
                    {
                        btnSave.Visible = true;
                    }
                    if (ctrlname == "btnAddM_Advice")
                    {
                        btnAddM_Advice.Visible = true;
                    }
                    if (ctrlname == "makeM_Advice")
                    {
                        修改主检建议ToolStripMenuItem.Visible = true;
                        删除主检建议ToolStripMenuItem1.Visible = true;
                    }
                    if (ctrlname == "ShowILL")
                    {
                        IsShowIllModel = true;
                    }
                    if (ctrlname == "ShowAddILL")
                    {
                        IsAddIllModel = true;
                    }
                }
            }
            else
            {
                // Same permission loop as above, except "makeM_Advice" has no effect here, so the
                // edit/delete advice menu items keep their designer visibility.
                btnSave.Text = "保存(&Z)";
                string ctrlname = "";
                for (int i = 0; i < dtBackWorks.Rows.Count; i++)
                {
                    ctrlname = dtBackWorks.Rows[i]["ctrl_name"].ToString();
                    if (ctrlname == "simpleButton5")
                    {
                        simpleButton5.Visible = true;
                    }
                    if (ctrlname == "btnSave")
                    {
                        btnSave.Visible = true;
                    }
                    if (ctrlname == "btnAddM_Advice")
                    {
                        btnAddM_Advice.Visible = true;
                    }
                    if (ctrlname == "ShowILL")
                    {
                        IsShowIllModel = true;
                    }
                    if (ctrlname == "ShowAddILL")
                    {
                        IsAddIllModel = true;
                    }
                }
            }
            txtBarcodeInfo.Focus();

            #region
            XmlControl configXml = new XmlControl();

            // The "Config/FontSize/tjlr" node holds a number that Convert.ToSingle parses.
            // SetControlSize then applies it to this form and its controls.
            float f = Convert.ToSingle(configXml.GetNodeValue("Config/FontSize/tjlr"));
            SetControlSize(this, f);
            #endregion

            // tjResultDT starts as a new empty table each time the form loads.
            tjResultDT = new DataTable();
            #region 读取是否打印总检界面
            string printcheck = configXml.GetNodeValue("Config/Form/printResult");
            // Only the exact value "1" ticks the print-result box; any other value, including an
            // empty one, leaves it unticked.
            if (printcheck == "1")
            {
                chkPrintResult.Checked = true;
            }
            else
            {
                chkPrintResult.Checked = false;
            }
            #endregion
        }

        private void chkIsReCheck_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles the re-check flags on the focused diagnosis row; nothing happens when no row is
        /// focused. The row receives the opposite of ck.Checked as read inside this handler:
        /// Checked false writes IS_COUNTERCHECK 1 and ISRECHECK true; Checked true writes 0 and
        /// false.
        /// </summary>
        private void chkIsReCheck_Click(object sender, EventArgs e)
        {
            if (gvCheckdiagnose.GetFocusedDataRow() == null)
            {
                return;
            }
            if (gvCheckdiagnose.GetFocusedDataRow().RowState != DataRowState.Added)
            {
            }
            DataTable gridTable = (DataTable)gdCheckdiagnose.DataSource;
            DataRow bRow = gvCheckdiagnose.GetFocusedDataRow();
            CheckEdit ck = (CheckEdit)sender;
            if (ck.Checked == false)
            {
                bRow["IS_COUNTERCHECK"] = 1;
                bRow["ISRECHECK"] = true;
            }
            else
            {
                bRow["IS_COUNTERCHECK"] = 0;
                bRow["ISRECHECK"] = false;
            }
            // UpdateCurrentRow commits the edited values into the bound DataRow, and
            // RefreshDataSource redraws the grid so the checkbox reflects them.
            gvCheckdiagnose.UpdateCurrentRow();
            gdCheckdiagnose.RefreshDataSource();
        }

        /// <summary>
        /// On Enter, bar2's links are scanned for the item named "barcode". When the active editor
        /// holds non-blank text, that trimmed text is loaded through StarCheck.
        /// </summary>
        private void barManager1_EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                foreach (BarItemLink barLink in bar2.ItemLinks)
                {
                    if (barLink.Item.Name.ToString() == "barcode"
                      && barManager1.ActiveEditor.EditValue.ToString().Trim() != "")
                    {
                        string barcodes = barManager1.ActiveEditor.EditValue.ToString().Trim();
                        bool flag = true;
                        StarCheck(barcodes);
                        txtBarcodeInfo.Focus();
                        // Focusing and selecting the barcode box afterwards lets the next scan
                        // overwrite the previous barcode instead of appending to it.
                        txtBarcodeInfo.SelectAll();
                    }
                }
            }
        }

        /// <summary>
        /// Loads every panel for the registration behind one barcode. It sets the fields regid,
        /// cid, group_id and isrz that other handlers use, and may call the save handler or open
        /// dialogs along the way.
        /// </summary>
        private void StarCheck(string barcodes)
        {
            Query_sys_para_lstBF query = new Query_sys_para_lstBF();
            bool isHeTongDanWei = true;
            bool isIntran = true;

            Tj_ClientCheckBF tjclientcheckbf = new Tj_ClientCheckBF();
            DataTable dt = tjclientcheckbf.GetTj_registByBarCode(barcodes);
            // regid and isrz are reset before the lookup, so an unknown barcode cannot leave a
            // previous client's id or entry-exam state in place.
            regid = -1;
            isrz = false;

            if (dt.Rows.Count > 0)
            {
                regid = Int32.Parse(dt.Rows[0]["reg_id"].ToString());
                cid = Int32.Parse(dt.Rows[0]["cid"].ToString());
                group_id = Int32.Parse(dt.Rows[0]["group_id"].ToString());
                // isrz is true only when the registration's trade-type KEY, trimmed, equals "rz".
                // It enables the two entry-exam result buttons and changes what happens when there
                // are no advice rows.
                isrz = new QueryBF().GetScalar("select t.KEY from tj_regist r inner join  v_tj_trade_type t on r.trade_type_id = t.trade_type_id where  r.reg_id = " + regid.ToString()).Trim() == "rz" ? true : false;
                btnRuZhiOK.Enabled = btnRuZhiNotOk.Enabled = isrz;
            }
            else
            {
                // An unknown barcode stops here with a message. The grids keep whatever the
                // previous client loaded.
                MessageBox.Show("条码号不存在！");
                return;
            }

            if (regid > 0)
            {
                #region 危害因素
                Kh_client_zybBF zyb = new Kh_client_zybBF();
                #region 查询危害因素值
                // Loads every dictionary entry of category 10005 into gridControl3. That table
                // also serves as the name lookup for taboo ids further down.
                string sqlZHYS = "select WZ_ZDB_ID,NAME 名称 from WZ_ZDB where wz_zdflb_id='10005'";
                gridControl3.DataSource = zyb.GetTable(sqlZHYS);
                CommonAccess.GridClass.SetCellVisible(gridView2, "WZ_ZDB_ID", false);
                #endregion
                // Clears the factor, taboo and result grids so a client without an occupational
                // record shows empty lists rather than the previous client's.
                gridControl2.DataSource = gridControl4.DataSource = gridControl5.DataSource = null;
                Kh_client_zybBE zyBE = zyb.GetModel<Kh_client_zybBE>(string.Format("REGID={0}", regid));
                if (zyBE != null)
                {
                    if (!string.IsNullOrEmpty(zyBE.HarmfulFactors))
                    {
                        // HarmfulFactors is a ';'-separated list of WZ_ZDB_IDs with single quotes
                        // doubled. For example "12;15" becomes the condition in ('12','15').
                        string[] factors = zyBE.HarmfulFactors.Split(';');
                        string sqlQ = "select WZ_ZDB_ID,NAME 名称 from WZ_ZDB where wz_zdb_id in ('" + string.Join("','", factors.Select(factor => factor.Replace("'", "''")).ToArray()) + "')";
                        gridControl2.DataSource = zyb.GetTable(sqlQ);
                        CommonAccess.GridClass.SetCellVisible(gridView1, "WZ_ZDB_ID", false);
                    }
                    if (!string.IsNullOrEmpty(zyBE.Taboo))
                    {
                        DataTable tabooDT = new DataTable();
                        tabooDT.Columns.Add("WZ_ZDB_ID");
                        tabooDT.Columns.Add("名称");
                        // Taboo holds ';'-separated ids. Each id is placed unquoted into the
                        // Select filter, so it is matched as a numeric literal against the
                        // category-10005 table to fetch its 名称.
                        zyBE.Taboo.Split(';').ToList().ForEach(t =>
                        {
                            DataRow newrow = tabooDT.NewRow();
                            newrow["WZ_ZDB_ID"] = t;
                            newrow["名称"] = (gridControl3.DataSource as DataTable).Select("WZ_ZDB_ID=" + t)[0]["名称"];
                            tabooDT.Rows.Add(newrow);
                        });
                        gridControl4.DataSource = tabooDT;
                        CommonAccess.GridClass.SetCellVisible(gridView8, "WZ_ZDB_ID", false);
                    }
                    // Result entries are shown as plain text, one row per ';'-separated part, with
                    // no dictionary lookup.
                    if (!string.IsNullOrEmpty(zyBE.Result))
                    {
                        DataTable resultDT = new DataTable();
                        resultDT.Columns.Add("名称");
                        zyBE.Result.Split(';').ToList().ForEach(t =>
                        {
                            DataRow newrow = resultDT.NewRow();
                            newrow["名称"] = t;
                            resultDT.Rows.Add(newrow);
                        });
                        gridControl5.DataSource = resultDT;
                    }
                }
                #endregion
                // A check state of "0" means the client has not been examined yet. Loading stops
                // before the title, tree and advice are filled.
                if (zjbf.GetKhReg_idCheckState(regid).Rows[0][0].ToString() == "0")
                {
                    MessageBox.Show("该体检用户还没有体检，不能进行主检操作！", "系统提示！");
                    return;
                }

                tj_name = dt.Rows[0]["姓名"].ToString();
                tj_sex = dt.Rows[0]["性别"].ToString();
                tj_age = dt.Rows[0]["年龄"].ToString();
                this.Text = mianfrmtext + "[主检诊断]--[       姓名：" + dt.Rows[0]["姓名"].ToString() + "       性别："
                   + dt.Rows[0]["性别"].ToString() + "       年龄：" + dt.Rows[0]["年龄"].ToString()
                   + "岁       会员等级：" + dt.Rows[0]["会员等级"].ToString() + "       单位：" + dt.Rows[0]["单位"].ToString() + "]";
                //获取体检的状态
                string checkstate = tjclientcheckbf.GetZJState(regid);
                // The finished (主检完) and initial-review (初审) states only raise a warning; loading
                // continues so the existing results can still be viewed.
                switch (checkstate.Trim())
                {
                    case "主检完": MessageBox.Show("该体检用户已过做主检", "系统提示！"); break;
                    case "初审": MessageBox.Show("该体检用户已过做初审", "系统提示！"); break;
                }

                groupControl1.Text = "各科室异常结果--体检状态： " + checkstate;
                //查看科室阳性结果
                treeView1.Nodes.Clear();
                // Columns of dtAllEror are read by position: 0 is the department, 1 and 2 form the
                // item text, 3 is an optional suffix.
                DataTable dtAllEror = tjclientcheckbf.GetKHCheckAllerrItemDate(regid);  //显示科室阳性结果！
                TreeNode root = new TreeNode("科室异常结果");

                ArrayList kslist = new ArrayList();
                // Builds one node per distinct department, with kslist remembering the departments
                // already added, then collects all of that department's rows as children. Rows
                // (A,x,1), (B,y,2), (A,z,3,w) give node A with "x:1" and "z:3:w", and node B with
                // "y:2".
                for (int j = 0; j < dtAllEror.Rows.Count; j++)
                {
                    if (!kslist.Contains(dtAllEror.Rows[j][0].ToString().Trim()))
                    {
                        TreeNode node = new TreeNode(dtAllEror.Rows[j][0].ToString().Trim());
                        kslist.Add(dtAllEror.Rows[j][0].ToString().Trim());
                        for (int k = 0; k < dtAllEror.Rows.Count; k++)
                        {
                            if (dtAllEror.Rows[j][0].ToString().Trim() == dtAllEror.Rows[k][0].ToString().Trim())
                            {
                                string nodestr = "";
                                nodestr = dtAllEror.Rows[k][1].ToString().Trim() + ":" + dtAllEror.Rows[k][2].ToString();
                                if (dtAllEror.Rows[k][3].ToString().Trim() != "")
                                {
                                    nodestr = nodestr + ":" + dtAllEror.Rows[k][3].ToString().Trim();
                                }
                                if (dtAllEror.Rows[k][4].ToString().Trim() != "")
                                {
                                }
                                TreeNode childnode = new TreeNode(nodestr);
                                node.Nodes.Add(childnode);
                            }
                        }
                        root.Nodes.Add(node);
                    }
                }
                treeView1.Nodes.Add(root);
                treeView1.ExpandAll();
                // end查看科室阳性结果

                //科室异常复查
                DataTable dtUnchecked = tjclientcheckbf.GetKHYJWJKs(regid);
                dgChangGui.DataSource = dtUnchecked;
                // Groups the department-status grid by 体检状态 in descending order. The hidden 位置
                // column still acts as the ascending sort within each group.
                gridView5.Columns["体检状态"].Group(); //排序时将体检状态作为第一排序
                gridView5.Columns["体检状态"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                CommonAccess.GridClass.SetCellVisible(gridView5, "ksid", false);
                CommonAccess.GridClass.SetCellVisible(gridView5, "位置", false);
                gridView5.Columns["位置"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;  
                gridView5.ExpandAllGroups();

                //提示未检项目
                DataTable dtWJKs= dtUnchecked.Clone();
                //先判断是否有未检完科室
                int count = 0;
                // Rows whose state is 未检完, 未检 or 待录入 are copied into dtWJKs as strings. count
                // holds how many there are, and both are used by the reminder dialog at the end.
                for (int i = 0; i < dtUnchecked.Rows.Count; i++)
                {
                    if (dtUnchecked.Rows[i]["体检状态"].ToString() == "未检完" || dtUnchecked.Rows[i]["体检状态"].ToString() == "未检" || dtUnchecked.Rows[i]["体检状态"].ToString() == "待录入")
                    {
                        DataRow addrow = dtWJKs.NewRow();
                        for (int j = 0; j < dtUnchecked.Columns.Count; j++)
                        {
                            addrow[j] = dtUnchecked.Rows[i][j].ToString();
                        }
                        dtWJKs.Rows.Add(addrow);
                        count++;
                    }
                }


                // zjjyTmp keeps this table itself. After DefaultView.ToTable below, dtJY refers to
                // a new sorted copy, while zjjyTmp still holds the unsorted original, including
                // the ISSUN values set in the loop.
                DataTable dtJY = IsHavePersoModuleForAdvice ? zjbf.GetAdviceByReg_id_P(regid, wkid) : zjbf.GetAdviceByReg_id(regid);
                zjjyTmp = dtJY;
                #region 新功能 从工种项目加载高危分款
                // 新添加的列：是否为工种项目延申
                dtJY.Columns.Add("ISSUN", typeof(string));
                
                 //检查结果 
                importSunDT = zjbf.GertInImportSun(regid);
                //主检建议结果表
                for (int i = 0; i < dtJY.Rows.Count; i++)
                {
                    // An advice row is marked ISSUN "是" when its department, item and result all
                    // equal those of some importSunDT row. The first match wins, and rows with no
                    // match keep ISSUN null.
                    string rsItName = dtJY.Rows[i]["ITEM_NAME"].ToString().Trim();
                    string rsItNames = dtJY.Rows[i]["ITEM_NAMES"].ToString().Trim();
                    string rsCheRsult = dtJY.Rows[i]["CHECK_RESULT"].ToString().Trim();
                    for (int j = 0; j < importSunDT.Rows.Count; j++)
                    {
                        string ctKsname = importSunDT.Rows[j]["KS_NAME"].ToString().Trim();
                        string ctTyName = importSunDT.Rows[j]["ITEM_NAME"].ToString().Trim();
                        string ctErrResult = importSunDT.Rows[j]["ERROR_RESULT"].ToString().Trim();
                        if (rsItName == ctKsname && rsItNames == ctTyName && rsCheRsult == ctErrResult)//如果检验结果科室名称相等并且检验结果项目相等并且阳性结果相等  就标记为工种项目延申
                        {
                            dtJY.Rows[i]["ISSUN"] = "是";
                            break;
                        }
                    }
                }

                // Sorting ISSUN descending puts the "是" rows first, because null values sort
                // lowest in a DataView.
                dtJY.AcceptChanges();
                dtJY.DefaultView.Sort = "ISSUN DESC";
                dtJY = dtJY.DefaultView.ToTable();
                #endregion

                // With the ShowILL permission, a copy of the advice table gains an IllInfo column.
                // That column is edited through a search lookup listing disease code, name and
                // pinyin code.
                if (IsShowIllModel)
                {
                    DataTable allTable = dtJY.Copy();
                    allTable.Columns.Add("IllInfo", typeof(object));
                    gdAdviceCheck.DataSource = allTable;
                    gvAdviceCheck.Columns["IllInfo"].Width = 200;
                    gvAdviceCheck.Columns["IllInfo"].OptionsColumn.AllowEdit = true;
                    repositoryItemSearchLookUpEdit1.DataSource = new Report_m_iilsBF().GetIllBaseInfo();
                    repositoryItemSearchLookUpEdit1.View.Columns.Clear();
                    DevExpress.XtraGrid.Columns.GridColumn gCol = repositoryItemSearchLookUpEdit1.View.Columns.AddField("ILL_ID");
                    gCol.Caption = "疾病编码";
                    gCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gCol.Visible = true;
                    gCol = repositoryItemSearchLookUpEdit1.View.Columns.AddField("ILLS_NAME");
                    gCol.Caption = "疾病名称";
                    gCol.Visible = true;
                    gCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gCol = repositoryItemSearchLookUpEdit1.View.Columns.AddField("PYM");
                    gCol.Caption = "拼音码";
                    gCol.Visible = true;
                    gCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    // For clients not yet finished, reviewed or cancelled, IllInfo is guessed by
                    // matching each CHECK_RESULT to an OTHERNAME. "m²" is stripped from the result
                    // and "m2" from the other name, so "abc/m²" and "abc/m2" both become "abc/".
                    // The first matching ILLCODE is used.
                    if (checkstate.Trim() != "主检完" && checkstate.Trim() != "初审" && checkstate.Trim() != "取消主检状态")
                    {
                        DataTable IllCode = new Report_m_iilsBF().GetIllCodeAndOtherName();
                        string result = string.Empty;
                        string otherName = string.Empty;
                        for (int i = 0; i < allTable.Rows.Count; i++)
                        {
                            result = allTable.Rows[i]["CHECK_RESULT"].ToString().Trim().Replace("m²", "");
                            for (int j = 0; j < IllCode.Rows.Count; j++)
                            {
                                otherName = IllCode.Rows[j]["OTHERNAME"].ToString().Trim().Replace("m2", "");
                                if (result == otherName)
                                {
                                    allTable.Rows[i]["IllInfo"] = IllCode.Rows[j]["ILLCODE"];
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // For already finished or reviewed clients, IllInfo shows the ill_id saved
                        // with each row instead of a fresh guess.
                        for (int i = 0; i < allTable.Rows.Count; i++)
                        {
                            allTable.Rows[i]["IllInfo"] = allTable.Rows[i]["ill_id"];
                        }
                    }
                    // The lookup's add-new button stays available only for workers with the
                    // ShowAddILL permission.
                    if (!IsAddIllModel)
                    {
                        repositoryItemSearchLookUpEdit1.ShowAddNewButton = false;
                    }
                }
                else
                {
                    gdAdviceCheck.DataSource = dtJY; //显示建议结果！
                    CommonAccess.GridClass.SetCellVisible(gvAdviceCheck, "IllInfo", false);
                }
                gdCheckdiagnose.DataSource = zjbf.Getzj_mc_diagnoseByReg_id(regid);
                FromatGvCheckdiagnose();
                // Clearing both data source and columns lets the history grid build fresh columns
                // the next time it is bound.
                grdHistoryTJ2.DataSource = null;
                if (grvHistoryTJ2.Columns.Count > 0)
                {
                    grvHistoryTJ2.Columns.Clear();
                }
                //加载历史有效健康建议
                gdCheckAdviceLst.DataSource = zjbf.GetAdvice_HstByCid(cid);
                gridView15.Columns["检查时间"].Group();
                gridView15.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                gridView15.ExpandAllGroups();

                gridView15.BestFitColumns(); //历史主检建议

                // When the parameter is on, the history-advice panel opens only if there are
                // history rows. Right-clicking that grid hides it again.
                if (new Query_sys_para_lstBF().KHGLCS_IsReginfoHasKa())
                {
                    if (gridView15.RowCount > 0)
                    {
                        splitContainerControl5.PanelVisibility = SplitPanelVisibility.Both;
                    }
                    else
                    {
                        splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
                    }
                }
                //获取以往的诊断 
                gdSummaryLst.DataSource = zjbf.Getzj_mc_diagnose_hstByCid(cid);
                gridView16.Columns["检查时间"].Group();
                gridView16.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                gridView16.ExpandAllGroups();
                gridView16.BestFitColumns();

                // With no advice rows, ordinary clients are offered an immediate save through the
                // save bar button's handler (Yes). Entry-exam clients get a "合格" row added without
                // being asked.
                if (gvAdviceCheck.RowCount == 0)
                {
                    if (!isrz)
                    {
                        if (MessageBox.Show("该体检客户检查科室没有任何异常结果！点击确定直接保存，点击取消进行下一步操作", "系统提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            barButtonItem2_ItemClick(null, null);
                        }
                    }
                    else
                    {
                        AddRuzhiRow("合格");
                    }
                }
                // The column at index 1 of the photo grid is hidden. The focused photo comes from
                // FTP, using the row's file name and credentials, when useftp is "1", and from the
                // row's photo bytes otherwise. isFtp records which source was used.
                gdPhoto.DataSource = zjbf.GetClientCheckPhoto(regid);
                CommonAccess.GridClass.SetCellVisible(gvPhoto, 1, false);
                if (gvPhoto.RowCount > 0)
                {
                    XmlControl xml = new XmlControl();
                    string useftp = xml.GetNodeValue("Config/ftp/useftp").ToString();
                    if (useftp == "1")
                    {
                        string photousffile = gvPhoto.GetFocusedDataRow()["file_name"].ToString();
                        string userid = gvPhoto.GetFocusedDataRow()["FTPUSERID"].ToString();
                        string pwd = gvPhoto.GetFocusedDataRow()["FTPPASSWORD"].ToString();

                        ShowPhotoFromFtp(photousffile, userid, pwd);
                        isFtp = true;
                    }
                    else
                    {
                        bitmapPhoto = ArrayToPhoto(gvPhoto.GetFocusedDataRow()["photo"] as byte[]);
                        pictureEdit1.Image = bitmapPhoto;
                        isFtp = false;
                    }
                }


                // Tab 0 is the default, but tab 5 is selected instead whenever blood-draw error
                // rows exist.
                xtraTabControl1.SelectedTabPageIndex = 0;

                #region 微创取血
                DataTable dtErorCX = zjbf.GetErorCX_reg(regid);
                if (dtErorCX.Rows.Count > 0)
                {
                    gridControl1.DataSource = dtErorCX;
                    xtraTabControl1.SelectedTabPageIndex = 5;
                }
                else
                {
                    gridView4.Columns.Clear();
                }
                #endregion

                // The unfinished-department dialog is modal and appears only when the parameter is
                // on and count is above zero. The hidden 位置 column is removed from the copy before
                // it is shown.
                if (new Query_sys_para_lstBF().Get_ZhuJian_TiShiWeiJianKs() && count > 0)
                {
                    dtWJKs.Columns.Remove("位置");
                    new FrmZhuJianYjWj(dtWJKs).ShowDialog();
                }
                
            }
            // These counters are reset at the end of every call that gets past the barcode lookup,
            // including calls with a non-positive reg_id.
            oleRegTjjg = 0;
            oleRegTjxj = 0;
        }

        /// <summary>
        /// Clicking the diagnosis grid switches the template tabs to page 1.
        /// </summary>
        private void gdCheckdiagnose_Click(object sender, EventArgs e)
        {
            xtcXgmb.SelectedTabPageIndex = 1;
        }

        /// <summary>
        /// A right-click on the history-advice grid collapses the split to its first panel, undoing
        /// the Both setting made in StarCheck.
        /// </summary>
        private void gridView15_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
            }
        }

        /// <summary>
        /// A right-click here, as in the four handlers below, returns to the first result tab. Any
        /// exception raised by the tab switch is ignored.
        /// </summary>
        private void gdCheckOtherKS_MouseDown(object sender, MouseEventArgs e)
        {
            //右击 进入第一个界面
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch (Exception ex)
                {
                }
            }
        }


        private void gdCheckAllItemLst_MouseDown(object sender, MouseEventArgs e)
        {
            //右击 进入第一个界面
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void splitContainerControl10_MouseDown(object sender, MouseEventArgs e)
        {
            //右击 进入第一个界面
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void gridControl2_MouseDown(object sender, MouseEventArgs e)
        {
            //右击 进入第一个界面
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void pictureEdit1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch (Exception ex)
                {
                }
            }

        }

        /// <summary>
        /// Writes the edit boxes back into the focused advice row. KSNAMEID takes the lookup's
        /// value and ITEM_NAME its display text, so the department id and name stay paired.
        /// </summary>
        private void btnModdlyChMain_Click(object sender, EventArgs e)
        {
            if (gvAdviceCheck.RowCount > 0)
            {
                gvAdviceCheck.GetFocusedDataRow()["CHECK_RESULT"] = txtCheckResult.Text.Trim();
                gvAdviceCheck.GetFocusedDataRow()["ADVICE"] = txtAdvice.Text.Trim();
                gvAdviceCheck.GetFocusedDataRow()["KSNAMEID"] = lueKSName.EditValue.ToString();
                gvAdviceCheck.GetFocusedDataRow()["ITEM_NAME"] = lueKSName.Text.Trim();
                gvAdviceCheck.GetFocusedDataRow()["ADVICENAME"] = txtAdviceName.Text.Trim();
            }
        }

        /// <summary>
        /// Copies the double-clicked template's advice and name into the focused advice row. The
        /// template's department is copied only when the row has no ITEM_NAME yet, so an existing
        /// department is never overwritten.
        /// </summary>
        private void gvAdivce_DoubleClick(object sender, EventArgs e)
        {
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

        /// <summary>
        /// A double-click removes the focused diagnosis row from the bound table at once, without
        /// asking for confirmation.
        /// </summary>
        private void gvCheckdiagnose_DoubleClick(object sender, EventArgs e)
        {
            gvCheckdiagnose.DeleteRow(gvCheckdiagnose.FocusedRowHandle);
        }
    }
}
