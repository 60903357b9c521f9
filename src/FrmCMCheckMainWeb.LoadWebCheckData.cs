/*
 * Loads one customer's exam data into the main-check screen through a web API, either from a
 * scanned code or by pulling the next pending record from the server. SetBarCode turns a short
 * number or check-in number into a booking number, and into a barcode when a system parameter asks
 * for it, then hands the result to StarCheck. GetWeb_CheckData clears the cached web_* tables and
 * ids, then passes only the first returned record to ResolvCheckData. ResolvCheckData turns each
 * list in that record into a DataTable kept in a form field and fills the grids in a fixed order.
 * That order matters because later loaders read fields set earlier: history needs web_fid and
 * web_customer_fid, the abnormal-item tree needs web_xmDT, and Init_MainCheck needs web_bewriteDT.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CheckUpBE;
using CommonAccess;
using CheckUpBF;
using Common;
using CheckUpInterFace;
using LogHelper;
using MyControl;
using System.Management;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
namespace CheckUpManager5
{
    public partial class FrmCMCheckMainWeb : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Resolves the scanned text to the value passed to StarCheck and records it in the fields
        /// bar and checkNO along the way. An empty string returns at once and leaves the text box
        /// as it was.
        /// </summary>
        public void SetBarCode(string strBarCode)
        {
            if (strBarCode == string.Empty)
            {
                return;
            }
            this.txtBarcodeInfo.Text = strBarCode;
            try
            {
                Tools t = new Tools();
                bool b = t.IsConnected();
                // When this system parameter returns false, the network test result is overridden,
                // so a failed IsConnected only blocks scanning while the parameter is true.
                if (new Query_sys_para_lstBF().Get_TiJCheckisConnected() == false) b = true;
                if (b)
                {
                    string barcode = this.txtBarcodeInfo.Text.ToString().Trim();
                    // bar first holds the trimmed raw input, and each successful lookup below
                    // replaces it with the resolved value.
                    bar = barcode;
                    //判断是否是短号，如果是短号就先用短号查询体检号
                    if (barcode.Length == 4 || barcode.Length == 3)
                    {
                        // A 3 or 4 character input such as "123" is looked up by check-in short
                        // number. On a hit the booking number becomes the code to check, and the
                        // text box is rewritten to show the full check sequence number instead of
                        // the short one.
                        DataTable dt = new Tj_check_inBF().GetDateByCheckInSN(barcode);
                        if (dt.Rows.Count > 0)
                        {
                            barcode = dt.Rows[0]["预约编号"].ToString();
                            bar = barcode;
                            this.txtBarcodeInfo.Text = dt.Rows[0]["检查序号"].ToString().Trim();
                            checkNO = this.txtBarcodeInfo.Text;
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检短号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }
                    else if (barcode.Length == 11 && barcode.Substring(0, 2).Equals("20"))
                    {
                        // Eleven-character inputs starting with "20" are looked up by check-in
                        // number. Unlike the short-number branch, the text box keeps what was
                        // scanned. Inputs of any other length or prefix skip all three branches
                        // and go forward unchanged.
                        DataTable dt = new Tj_check_inBF().GetDateByCheckInNo(barcode);
                        if (dt.Rows.Count > 0)
                        {
                            barcode = dt.Rows[0]["预约编号"].ToString();
                            bar = barcode;
                            checkNO = dt.Rows[0]["检查序号"].ToString();
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }
                    else if (barcode.Length == 11 && barcode.Substring(0, 1).Equals("9"))
                    {
                        // Same lookup as the "20" branch, for eleven-character inputs starting
                        // with "9".
                        DataTable dt = new Tj_check_inBF().GetDateByCheckInNo(barcode);
                        if (dt.Rows.Count > 0)
                        {
                            barcode = dt.Rows[0]["预约编号"].ToString();
                            bar = barcode;
                            checkNO = dt.Rows[0]["检查序号"].ToString();
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }

                    //需要判断
                    if (new Query_sys_para_lstBF().TiJLR_IsPayAddItemsCanCheck())
                    {
                        //需要判断
                        System.Data.DataTable dtBarCode = new QianTaiBF().GetBarCodeDataByCcode(barcode);
                        // This mapping runs whatever format was scanned, including inputs that
                        // matched no branch above. A missing barcode row stops the scan with a
                        // message instead of starting the check.
                        if (dtBarCode.Rows.Count > 0)
                        {
                            barcode = dtBarCode.Rows[0]["barcode"].ToString();
                            bar = barcode;
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }
                    // Focusing and selecting the text afterwards lets the next scan overwrite it
                    // directly.
                    this.StarCheck(barcode);
                    this.txtBarcodeInfo.Focus();
                    this.txtBarcodeInfo.SelectAll();
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
                // Reached only when no earlier branch returned, so the early-exit messages above
                // are not logged.
                LogerHelper.DebugLog("主检录入刷号结束。。");
            }
            catch (Exception es)
            {
                // Any exception from the lookups or from StarCheck ends up here as a message box
                // and is not rethrown.
                MessageBox.Show(es.Message.ToString());
            }
        }
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The query form gets the current worker, and setting Owner ties its lifetime and
            // z-order to this form as WinForms owned forms do.
            FrmCheckMainQuery frm6_2 = FrmCheckMainQuery.Init_FrmCheckMainQuery(jb_worker_lstBE);
            frm6_2.Owner = this; frm6_2.Activate(); frm6_2.Show();
        }
        #region 设置体检数据相关

        #region 提取待体检数据
        /// <summary>
        /// 提取待体检客户
        /// </summary>
        /// <param name="strOutType"></param>
        private void GetWeb_CheckData(string strOutType)
        {
            // A non-empty barcode box means a pulled record is still on screen, so a new pull is
            // refused until it is saved and the box is cleared.
            if (this.txtBarcodeInfo.Text.Trim() != string.Empty)
            {
                MessageBox.Show("请保存之前提取的数据后再提取新的记录！");
                return;
            }
            if (this.strHospital_Code.Trim() == string.Empty)
            {
                MessageBox.Show("提取前请先设置提取的条件，点击 提取设置 按钮进行设置！");
                return;
            }
            // The filter sent to the server combines the hospital code, the requested state, the
            // operator and the sex, level, marriage and age-range values chosen in the extraction
            // settings.
            Chcek_Out_CheckDateBE checkOutMainBE = new Chcek_Out_CheckDateBE();
            checkOutMainBE.hospital_code = this.strHospital_Code;//医院编码
            checkOutMainBE.check_out_main_state = strOutType;//体检状态
            checkOutMainBE.check_out_operator_code = jb_worker_lstBE.Worker_name;
            checkOutMainBE.check_out_operator_name = jb_worker_lstBE.Real_name;
            checkOutMainBE.sex = strSexName;//性别
            checkOutMainBE.customer_level_name = strLevelName;//会员等级
            checkOutMainBE.marriage = strMarriageName;//婚姻状况
            checkOutMainBE.age_star = strAgeStart;//开始时间
            checkOutMainBE.age_end = strAgeEnd;//结束时间
            BaseBody<CheckMainInputParameterBE> rt = new WebBF().GetWeb_CheckDate(checkOutMainBE, this.strWebApiIp, strName, strPwd);
            string strResult = rt.operationResult.result.Trim();
            // Success is decided by the trimmed text "true". Any other value falls through and
            // shows retDesc.
            if (strResult == "true")
            {
                if (rt.data.list.Count == 0)
                {
                    MessageBox.Show("暂时没有可以提取的人员信息，请确认！");
                    return;
                }
                // The department-state flag goes false and every cached table and id is cleared
                // before loading, so data from the previous customer cannot leak into the new one.
                // ResolvCheckData sets the flag back to true once the department grid is bound.
                IsLoadedKsState = false;//科室状态未加载
                this.web_ksDT = null; this.web_xmDT = null; this.web_ksYcDT = null; this.web_bewriteDT = null;
                this.web_ksSummaryDT = null; this.web_mainDiagnoseDT = null; this.web_bloodSampleDT = null; this.web_PhotoDT = null;
                this.web_fid = 0; this.web_customer_fid = 0; this.web_check_main_state = string.Empty;
                // Only the first record is used, even when the server returns several.
                CheckMainInputParameterBE checkMainBE = rt.data.list[0];
                this.ResolvCheckData(checkMainBE, strOutType);
                return;
            }
            MessageBox.Show(rt.operationResult.retDesc,"提取错误");
            return;
        }
        /// <summary>
        /// Fills the screen from one server record. The title bar shows name, sex, age, member
        /// level and unit, and the record's ids are stored before any loader that sends them to the
        /// server.
        /// </summary>
        private void ResolvCheckData(CheckMainInputParameterBE checkMainBE, string strOutType)
        {
            this.Text = string.Format("主检诊断网络端--[       姓名：{0}       性别：{1}       年龄：{2}岁       会员等级：{3}       单位：{4}]", checkMainBE.name, checkMainBE.sex, checkMainBE.check_age, checkMainBE.customer_level_name, checkMainBE.group_name);
            this.web_fid = checkMainBE.fid;
            this.web_customer_fid = checkMainBE.customer_fid;
            this.txtBarcodeInfo.Text = checkMainBE.check_code;
            JsonDataConvert jdBE = new JsonDataConvert();
            //项目信息
            System.Collections.Generic.List<Xm> xmList = checkMainBE.list_Xm;
            web_xmDT = jdBE.ListToTable<Xm>(xmList, false);
            //科室状态
            System.Collections.Generic.List<KsState> ksStateList = checkMainBE.list_KsState;
            this.web_ksDT = jdBE.ListToTable<KsState>(ksStateList, false);
            this.dgChangGui.DataSource = web_ksDT;
            GridClass.SetCellVisible(gridView5, "ks_id", false);
            GridClass.SetCellVisible(gridView5, "ks_code", false);
            GridClass.SetCellVisible(gridView5, "ks_place", false);
            GridClass.DeSetHeaderCaption(gridView5, "ks_name", "科室名称");
            GridClass.DeSetHeaderCaption(gridView5, "ks_state", "体检状态");
            // Groups departments by state in descending order and sorts by the hidden ks_place
            // column inside each group. All groups are then expanded so every department row stays
            // visible.
            gridView5.Columns["ks_state"].Group(); gridView5.Columns["ks_state"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            gridView5.Columns["ks_place"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gridView5.ExpandAllGroups();
            //科室异常结果
            this.IsLoadedKsState = true;
            this.groupControl1.Text = "各科室异常结果--体检状态： " + checkMainBE.check_main_state;
            this.web_check_main_state = checkMainBE.check_main_state;
            // Reads web_xmDT, which was built from list_Xm above, so this call must stay after
            // that conversion.
            this.Loaded_KsYC();
            //科室小结
            System.Collections.Generic.List<Ks_Summary> ksResultList = checkMainBE.list_Ks_Summary;
            web_ksSummaryDT = jdBE.ListToTable<Ks_Summary>(ksResultList, false);
            this.Loaded_KsSummary();
            //主检报告
            System.Collections.Generic.List<Diagnose> diagnoseList = checkMainBE.list_Diagnose;
            web_mainDiagnoseDT = jdBE.ListToTable<Diagnose>(diagnoseList, false);
            this.Loaded_MainDiagnose();
            //血样信息
            System.Collections.Generic.List<Blood_Sample> bloodList = checkMainBE.list_Blood_Sample;
            web_bloodSampleDT = jdBE.ListToTable<Blood_Sample>(bloodList, false);
            this.Loaded_BloodSample();
            //体检图像
            System.Collections.Generic.List<Physical_Image> photoList = checkMainBE.list_Physical_Image;
            web_PhotoDT = jdBE.ListToTable<Physical_Image>(photoList, false);
            // Photos are converted but not shown. Clearing the photo grid and picture editor
            // removes images left over from the previous customer.
            this.gdPhoto.DataSource = null; pictureEdit1.Image = null;
            //客户历史检查记录
            this.Loaded_CheckMainHistroy();
            //初审数据，用来判断什么时候录入结果。。
            web_FristCheckDataYC_DT = jdBE.ListToTable<Bewrite>(checkMainBE.list_Initial_Bewrite, false);
            //建议诊断
            System.Collections.Generic.List<Bewrite> Bewrite_List = (strOutType == "体检确认") ? checkMainBE.list_Initial_Bewrite : checkMainBE.list_Bewrite;
            web_bewriteDT = jdBE.ListToTable<Bewrite>(Bewrite_List, false);
            //主检诊断
            this.Init_MainCheck();
        }
        /// <summary>
        /// 客户体检历史...
        /// </summary>
        private void Loaded_CheckMainHistroy()
        {
            // Only the exact result "false" aborts, with the grids left as they were. Any other
            // result goes on to read bd.data.
            BaseBody<GetMainCheckHistoryReturn> bd = new WebBF().GetMainCheckHistory(this.web_fid, this.web_customer_fid, this.strWebApiIp, strName, strPwd);
            if (bd.operationResult.result.Trim() == "false")
            {
                MessageBox.Show(bd.operationResult.retDesc, "错误");
                return;
            }
            this.gdCheckAdviceLst.DataSource = null; this.gdSummaryLst.DataSource = null;
            List<GetMainCheckHistoryReturn> dataList = bd.data.list;
            // With no history the grids stay cleared, and the split-panel visibility below is left
            // unchanged.
            if (dataList.Count == 0) return;
            DataTable dt1 = this.Init_BewriteSturct();
            DataTable dt2 = this.Init_DiagnoseSturct();
            // Flattens history into one row per suggestion and one row per diagnosis, repeating
            // the visit's date and doctors on each. For example, two visits with 3 and 1
            // suggestions give 4 rows in dt1.
            for (int i = 0; i < dataList.Count; i++)
            {
                List<Bewrite> b_list = dataList[i].List_Bewrite;
                for (int j = 0; j < b_list.Count; j++)
                {
                    DataRow dr = dt1.NewRow();
                    dr["检查时间"] = dataList[i].Main_End_Date.Trim();
                    dr["初审医生"] = dataList[i].Main_Start_Name.Trim();
                    dr["终审医生"] = dataList[i].Main_End_Name.Trim();
                    dr["科室名称"] = b_list[j].ksname.Trim();
                    dr["检查结果"] = b_list[j].zjzs.Trim();
                    dr["主检建议"] = b_list[j].zjjy.Trim();
                    dt1.Rows.Add(dr);
                }
                List<Diagnose> d_list = dataList[i].List_Diagnose;
                for (int j = 0; j < d_list.Count; j++)
                {
                    DataRow dr = dt2.NewRow();
                    dr["检查时间"] = dataList[i].Main_End_Date.Trim();
                    dr["诊断结果"] = d_list[j].diagnose_result.Trim();
                    // Only "0" shows as 否. Every other value, including an empty string, shows as
                    // 是.
                    dr["是否复查"] = (d_list[j].is_countercheck.Trim() == "0") ? "否" : "是";
                    dr["复查时间"] = d_list[j].countercheck_days.Trim();
                    dr["复查内容"] = d_list[j].countercheck_content.Trim();
                    dr["用药指导"] = d_list[j].direction_medicine.Trim();
                    dt2.Rows.Add(dr);
                }
            }
            this.gdCheckAdviceLst.DataSource = null;
            this.gdCheckAdviceLst.DataSource = dt1;
            //历史检查建议
            this.gridView15.Columns["检查时间"].Group(); this.gridView15.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            this.gridView15.ExpandAllGroups();
            gridView15.BestFitColumns();
            //检查建议显示历史检查记录情况
            if (new Query_sys_para_lstBF().KHGLCS_IsReginfoHasKa())
            {
                if (this.gridView15.RowCount > 0)
                {
                    this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
                }
                else
                {
                    this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                }
            }
            this.gdSummaryLst.DataSource = null;
            this.gdSummaryLst.DataSource = dt2;
            //歷史诊断记录...
            this.gridView16.Columns["检查时间"].Group(); this.gridView16.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            this.gridView16.ExpandAllGroups(); this.gridView16.BestFitColumns();
        }
        /// <summary>
        /// These column names must match the names written in Loaded_CheckMainHistroy, or the row
        /// assignments there throw.
        /// </summary>
        private DataTable Init_BewriteSturct()
        {
            DataTable dtBewrite = new DataTable();
            dtBewrite.Columns.Add("检查时间", typeof(string));
            dtBewrite.Columns.Add("初审医生", typeof(string));
            dtBewrite.Columns.Add("终审医生", typeof(string));
            dtBewrite.Columns.Add("科室名称", typeof(string));
            dtBewrite.Columns.Add("检查结果", typeof(string));
            dtBewrite.Columns.Add("主检建议", typeof(string));
            return dtBewrite;
        }
        /// <summary>
        /// Matches the diagnosis columns filled in Loaded_CheckMainHistroy. Every column is a
        /// string, so the 是/否 text fits.
        /// </summary>
        private DataTable Init_DiagnoseSturct()
        {
            DataTable dtDaignose = new DataTable();
            dtDaignose.Columns.Add("检查时间", typeof(string));
            dtDaignose.Columns.Add("诊断结果", typeof(string));
            dtDaignose.Columns.Add("是否复查", typeof(string));
            dtDaignose.Columns.Add("复查时间", typeof(string));
            dtDaignose.Columns.Add("复查内容", typeof(string));
            dtDaignose.Columns.Add("用药指导", typeof(string));
            return dtDaignose;
        }
        /// <summary>
        /// 加载科室异常项目结果
        /// </summary>
        private void Loaded_KsYC()
        {
            // A null table returns before the tree is cleared, while an empty table clears the
            // tree and shows nothing.
            if(web_xmDT == null)
            {
                return;
            }
            this.treeView1.Nodes.Clear();
            if (web_xmDT.Rows.Count == 0) return;
            // Keeps only the rows whose xm_sfyc text is not "正常". If none remain, the cleared tree
            // stays empty.
            DataRow[] drs = web_xmDT.Select("xm_sfyc<>'正常'");
            if (drs.Length == 0) return;
            this.web_ksYcDT = drs.CopyToDataTable<DataRow>();
            // Sorts by department order, then item order, both compared as strings, so departments
            // appear in ks_place order.
            this.web_ksYcDT = drs.CopyToDataTable<DataRow>().AsEnumerable().OrderBy(o => o.Field<string>("ks_place")).ThenBy(o => o.Field<string>("xm_place")).CopyToDataTable();
            TreeNode treeRoot = new TreeNode("科室异常结果");
            // al records department names already emitted, so each department gets one node. The
            // inner loop gathers all of that department's rows, with the whole table scanned once
            // for every new department.
            ArrayList al = new ArrayList();
            for (int i = 0; i < this.web_ksYcDT.Rows.Count; i++)
            {
                string ksname = this.web_ksYcDT.Rows[i]["ks_name"].ToString().Trim();
                if (!al.Contains(ksname))
                {
                    TreeNode treeRootKS = new TreeNode(ksname);
                    al.Add(ksname);
                    for (int j = 0; j < this.web_ksYcDT.Rows.Count; j++)
                    {
                        string ksInfo = this.web_ksYcDT.Rows[j]["ks_name"].ToString().Trim();
                        if (ksname == ksInfo)
                        {
                            string strInfo = "";
                            // Node text is "name:result", with ":state" added when a state is
                            // present and "(range)" when a reference range is present. For
                            // example, name ALT, result 60, state ↑ and range 0-40 give
                            // "ALT:60:↑(0-40)".
                            strInfo = this.web_ksYcDT.Rows[j]["xm_name"].ToString().Trim() + ":" + this.web_ksYcDT.Rows[j]["xm_result"].ToString();
                            if (this.web_ksYcDT.Rows[j]["xm_state"].ToString().Trim() != "")
                            {
                                strInfo += ":" + this.web_ksYcDT.Rows[j]["xm_state"].ToString().Trim();
                            }
                            if (this.web_ksYcDT.Rows[j]["xm_ckfw"].ToString().Trim() != "")
                            {
                                strInfo += "(" + this.web_ksYcDT.Rows[j]["xm_ckfw"].ToString().Trim() + ")";
                            }
                            TreeNode childNode1 = new TreeNode(strInfo);
                            treeRootKS.Nodes.Add(childNode1);
                        }
                    }
                    treeRoot.Nodes.Add(treeRootKS);
                }
            }
            this.treeView1.Nodes.Add(treeRoot);
            this.treeView1.ExpandAll();
        }
        /// <summary>
        /// 检查小结加载
        /// </summary>
        private void Loaded_KsSummary()
        {
            // Binds the summary table directly and hides code and bookkeeping columns. Grouping by
            // department happens only when the view has generated columns, because indexing
            // "ks_name" on an empty view would fail.
            this.oleRegTjxj = 1;
            this.grdxj.DataSource = this.web_ksSummaryDT;
            GridClass.SetCellVisible(grvxj, "ks_code", false);
            GridClass.SetCellVisible(grvxj, "ks_place", false);
            GridClass.SetCellVisible(grvxj, "modify_by_code", false);
            GridClass.SetCellVisible(grvxj, "ks_type_name", false);
            GridClass.DeSetHeaderCaption(grvxj, "ks_name", "科室名称");
            GridClass.DeSetHeaderCaption(grvxj, "sum_content", "小结内容");
            GridClass.DeSetHeaderCaption(grvxj, "advice", "建议");
            GridClass.DeSetHeaderCaption(grvxj, "is_abnormity", "是否异常");
            GridClass.DeSetHeaderCaption(grvxj, "modify_time", "检查时间");
            GridClass.DeSetHeaderCaption(grvxj, "modify_by_name", "检查医生");
            if (grvxj.Columns.Count > 0)
            {
                this.grvxj.Columns["ks_name"].Group();
                this.grvxj.BestFitColumns();
            }
        }
        /// <summary>
        /// 体检报告诊断界面加载
        /// </summary>
        private void Loaded_MainDiagnose()
        {
            // Copies the diagnoses into a table with upper-case column names. ISRECHECK gets
            // is_countercheck passed through StaticTool.ToInt, and IS_COUNTERCHECK keeps the
            // trimmed text.
            DataTable dtConclusion = new DataTable();
            dtConclusion.Columns.Add("DIAGNOSE_RESULT", typeof(string));
            dtConclusion.Columns.Add("ISRECHECK", typeof(bool));
            dtConclusion.Columns.Add("IS_COUNTERCHECK", typeof(string));
            dtConclusion.Columns.Add("COUNTERCHECK_DAYS", typeof(string));
            dtConclusion.Columns.Add("DIRECTION_MEDICINE", typeof(string));
            dtConclusion.Columns.Add("COUNTERCHECK_CONTENT", typeof(string));
            DataRow dr = null;
            for (int i = 0; i < this.web_mainDiagnoseDT.Rows.Count; i++)
            {
                dr = dtConclusion.NewRow();
                dr["DIAGNOSE_RESULT"] = this.web_mainDiagnoseDT.Rows[i]["diagnose_result"].ToString().Trim();
                dr["ISRECHECK"] = StaticTool.ToInt(this.web_mainDiagnoseDT.Rows[i]["is_countercheck"]);
                dr["IS_COUNTERCHECK"] = this.web_mainDiagnoseDT.Rows[i]["is_countercheck"].ToString().Trim();
                dr["COUNTERCHECK_DAYS"] = this.web_mainDiagnoseDT.Rows[i]["countercheck_days"].ToString().Trim();
                dr["DIRECTION_MEDICINE"] = this.web_mainDiagnoseDT.Rows[i]["direction_medicine"].ToString().Trim();
                dr["COUNTERCHECK_CONTENT"] = this.web_mainDiagnoseDT.Rows[i]["countercheck_content"].ToString().Trim();
                dtConclusion.Rows.Add(dr);
            }
            this.gdCheckdiagnose.DataSource = dtConclusion;
        }

        /// <summary>
        /// 体检血样部门加载
        /// </summary>
        private void Loaded_BloodSample()
        {
            // Binds the blood-sample table as received and sets only two column captions.
            this.gridControl1.DataSource = web_bloodSampleDT;
            GridClass.DeSetHeaderCaption(gridView4, "sample_name", "血样名称");
            GridClass.DeSetHeaderCaption(gridView4, "exception_description", "血样情况");
        }
        /// <summary>
        /// 体检过程图像
        /// </summary>
        private void Loaded_Photo()
        {
            // Adding the photo column a second time to the same table throws, so this runs at most
            // once per loaded web_PhotoDT.
            web_PhotoDT.Columns.Add("photo", typeof(Byte[]));
            for (int i = 0; i < web_PhotoDT.Rows.Count; i++)
            {
                // The imgagepath value is sent as the file GUID. A success with an empty list
                // leaves that row's photo null, and a failure shows retDesc for that row and moves
                // on to the next.
                string strFileGuid = web_PhotoDT.Rows[i]["imgagepath"].ToString().Trim();
                FileServiceReturnBE retBE = new FileServiceReturnBE();
                retBE.FileGuid = strFileGuid;
                BaseBody<FileServiceBE> rt = new WebBF().GetWeb_PhotoData(retBE, this.strWebApiIp, strName, strPwd);
                string strResult = rt.operationResult.result.Trim();
                if (strResult == "true")
                {
                    if (rt.data.list.Count == 0)
                    {
                        continue;
                    }
                    web_PhotoDT.Rows[i]["photo"] = rt.data.list[0].FileBytes;
                    continue;
                }
                MessageBox.Show(rt.operationResult.retDesc, "图像获取失败");
            }
            // The downloaded bytes sit in the hidden photo column. Only the "hit" column is
            // captioned as the examined body part.
            this.gdPhoto.DataSource = web_PhotoDT;
            GridClass.SetCellVisible(gvPhoto, "imgagepath", false);
            GridClass.SetCellVisible(gvPhoto, "pathtype", false);
            GridClass.SetCellVisible(gvPhoto, "memo", false);
            GridClass.SetCellVisible(gvPhoto, "sj", false);
            GridClass.SetCellVisible(gvPhoto, "jg", false);
            GridClass.SetCellVisible(gvPhoto, "photo", false);
            GridClass.SetCellVisible(gvPhoto, "check_date", false);
            GridClass.SetCellVisible(gvPhoto, "operator_code", false);
            GridClass.SetCellVisible(gvPhoto, "operator_name", false);
            GridClass.DeSetHeaderCaption(gvPhoto, "hit", "检查部位");
            gvPhoto.BestFitColumns();
        }

        //主检诊断
        private void Init_MainCheck()
        {
            // Builds the suggestion grid rows from web_bewriteDT. KSNAMEID is looked up once per
            // row from the department code, so a long list makes one lookup per row.
            gdAdviceCheck.DataSource = null;
            DataTable dtMainCheck = new DataTable();
            dtMainCheck.Columns.Add("ITEM_NAME", typeof(string));
            dtMainCheck.Columns.Add("KSCODE", typeof(string));
            dtMainCheck.Columns.Add("ITEM_NAMES", typeof(string));
            dtMainCheck.Columns.Add("CHECK_RESULT", typeof(string));
            dtMainCheck.Columns.Add("ADVICE", typeof(string));
            dtMainCheck.Columns.Add("KSNAMEID", typeof(string));
            dtMainCheck.Columns.Add("CLASS", typeof(string));
            dtMainCheck.Columns.Add("WARNING", typeof(string));
            DataRow dr = null;
            for (int i = 0; i < web_bewriteDT.Rows.Count; i++)
            {
                dr = dtMainCheck.NewRow();
                dr["ITEM_NAME"] = web_bewriteDT.Rows[i]["ksname"].ToString().Trim();
                dr["ITEM_NAMES"] = web_bewriteDT.Rows[i]["item_name"].ToString().Trim();
                dr["CHECK_RESULT"] = web_bewriteDT.Rows[i]["zjzs"].ToString().Trim();
                dr["ADVICE"] = web_bewriteDT.Rows[i]["zjjy"].ToString().Trim();
                dr["KSCODE"] = web_bewriteDT.Rows[i]["kscode"].ToString().Trim();
                dr["KSNAMEID"] = new WebBF().GetKsXmIdByCode(dr["KSCODE"].ToString());
                dr["CLASS"] = web_bewriteDT.Rows[i]["Class"].ToString().Trim();
                dr["WARNING"] = web_bewriteDT.Rows[i]["warning"].ToString().Trim();
                dtMainCheck.Rows.Add(dr);
            }
            //没有异常的情况下诊断提示。。
            if (web_bewriteDT.Rows.Count == 0)
            {
                gdAdviceCheck.DataSource = dtMainCheck;
                if (MessageBox.Show("该体检客户检查科室没有任何异常结果！点击确定直接保存，点击取消进行下一步操作", "系统提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    btnSave_Click(this, null);
                }
                return;
            }
            //疾病相关Mode判断
            if (IsShowIllModel)
            {
                // In disease mode a copy of the table gets an editable IllInfo column edited
                // through a search lookup. The lookup lists disease code, name and pinyin code
                // from the disease base data.
                DataTable dtTemp = dtMainCheck.Copy();
                dtTemp.Columns.Add("IllInfo", typeof(System.Object));
                gdAdviceCheck.DataSource = dtTemp;
                gvAdviceCheck.Columns["IllInfo"].Width = 200;
                gvAdviceCheck.Columns["IllInfo"].OptionsColumn.AllowEdit = true;
                repositoryItemSearchLookUpEdit1.DataSource = new Report_m_iilsBF().GetIllBaseInfo_Web();
                repositoryItemSearchLookUpEdit1.View.Columns.Clear();
                DevExpress.XtraGrid.Columns.GridColumn col = repositoryItemSearchLookUpEdit1.View.Columns.AddField("ILLS_NUMBER");
                col.Caption = "疾病编码"; col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center; col.Visible = true;
                col = repositoryItemSearchLookUpEdit1.View.Columns.AddField("ILLS_NAME");
                col.Caption = "疾病名称"; col.Visible = true;
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                col = repositoryItemSearchLookUpEdit1.View.Columns.AddField("PYM");
                col.Caption = "拼音码"; col.Visible = true;
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                DataTable dtName = new Report_m_iilsBF().GetIllCodeAndOtherName_Web();
                string strText = string.Empty;
                string strOtherName = string.Empty;
                // Pre-fills IllInfo with the first disease whose alias matches the result text
                // exactly. "m²" is removed from the result and "m2" from the alias before
                // comparing, and rows with no match keep IllInfo empty.
                for (int i = 0; i < dtTemp.Rows.Count; i++)
                {
                    strText = dtTemp.Rows[i]["CHECK_RESULT"].ToString().Trim().Replace("m²","");
                    for (int j = 0; j < dtName.Rows.Count; j++)
                    {
                        strOtherName = dtName.Rows[j]["OTHERNAME"].ToString().Trim().Replace("m2", "");
                        if (strText == strOtherName)
                        {
                            dtTemp.Rows[i]["IllInfo"] = dtName.Rows[j]["ILLS_NUMBER"];
                            break;
                        }
                    }
                }
                if (!IsAddIllModel)
                {
                    // Hides the lookup's add-new button when adding diseases is not allowed.
                    // Nothing shown here turns it back on.
                    repositoryItemSearchLookUpEdit1.ShowAddNewButton = false;
                }
                return;
            }
            gdAdviceCheck.DataSource = dtMainCheck;
            // Outside disease mode the plain table is bound and any IllInfo column is hidden.
            GridClass.SetCellVisible(gvAdviceCheck, "IllInfo", false);
        }
        #endregion
        #endregion
    }
}
