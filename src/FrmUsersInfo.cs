/*
 * Builds a search over person records from the panel's filters and shows the matches in grdUsers.
 * Load must run first: it fills the sex and class lookups, creates illState, and sets the merge
 * menu's visibility from the operator's function list. The province, city, district and nation
 * lookups are filled only when their checkboxes are first ticked, and a province choice reloads
 * the cities, a city choice the districts. The query handler joins " and ..." fragments from the
 * fields, the area and nation helpers and an optional clerk restriction into one string for
 * Illstat. The grid's context menu and double-click use the focused row's hidden CID or GROUP_ID,
 * or the selected rows, to open export, detail and merge dialogs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpBF;
using CommonAccess;
using CheckUpBE;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using MyDevTree;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    public partial class FrmUsersInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 登陆的人员基本信息
        /// </summary>
        private Jb_worker_lstBE jb_worker;
        /// <summary>
        /// Created in Load, not in a constructor, so the query, double-click and merge-refresh
        /// handlers all depend on Load having run.
        /// </summary>
        private Illstat illState;
        private MealBF mealBF;

        #region 查询条件 controls
        private CheckEdit cheTime;
        private CheckEdit cheGroup;
        private CheckEdit cheSex;
        private SimpleButton btnQueryUsers;
        private DateEdit dateOpenEnd;
        private DateEdit dateOpenStart;
        private TextEdit txtPhone;
        private TextEdit txtAge;
        private LookUpEdit lookUp_Sex;
        private TextEdit txtPYM;
        #endregion

        private GridControl grdUsers;
        private GridView grvUsers;
        private GridView gridView2;
        private SimpleButton simpleButton1;
        #region 构造函数
        /// <summary>
        /// Leaves jb_worker null, but Load and the query read jb_worker.Worker_id, so the form
        /// needs the operator passed through the other constructor before it is shown.
        /// </summary>
        public FrmUsersInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="jb_worker">操作员信息表实体</param>
        public FrmUsersInfo(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
        }
        #endregion
        #region 初始化化 系统性别   分检团检区分
        /// <summary>
        /// Binds SEX_ID as the value behind SEX_NAME and preselects the first row's first column,
        /// so an empty sex table makes Rows[0] throw during Load.
        /// </summary>
        private void Init_Sex()
        {
            Jb_sex_lstBF sexBF = new Jb_sex_lstBF();
            this.lookUp_Sex.Properties.DataSource = sexBF.GetAll();
            this.lookUp_Sex.Properties.DisplayMember = "SEX_NAME";
            this.lookUp_Sex.Properties.ValueMember = "SEX_ID";
            this.lookUp_Sex.EditValue = ((DataTable)lookUp_Sex.Properties.DataSource).Rows[0][0];
        }
     
        private void Init_ClientByGroup()
        {
        }
        #endregion
        #region FrmUsersInfo的按钮事件
        /// <summary>
        /// Every filter adds a fragment that starts with "and", so selStr only extends a condition
        /// and is never a complete WHERE clause. A field left empty or unticked adds nothing, and
        /// any validation failure returns before Illstat is called.
        /// </summary>
        private void btnQueryUsers_Click(object sender, EventArgs e)
        {
            #region 查询条件
            string strCcode = "";
            string strPym = "";
            string strSex = "";
            string strGroup = "";
            string strAge = "";
            string strPhone = "";
            string strTime = "";
            string strEndTime = "";
            string str_identity = "";
            string str_clientclass = "";
            string str_barcode = "";
            #endregion
            if (txtIdentity.Text != "")
            {
                // Single quotes are doubled, so a quote typed in the field stays inside the
                // literal instead of ending it. This filter is an exact match.
                str_identity = "and identity_card = '" + txtIdentity.Text.Replace("'", "''") + "'";
            }
            if(ChkClass.Checked)
            {
                // The class id is converted to an int and left unquoted, unlike the sex id, which
                // is compared as a string.
                str_clientclass =" and client_class_id = "+StaticTool.ToInt(lookUpClass.EditValue);
            }
            if (txtCcode.Text.Trim() != "")
            {
                // Substring match: "123" matches both "A1234" and "1230".
                strCcode = " and ccode like '%" + txtCcode.Text.Trim().Replace("'", "''") + "%'   ";
            }
            if (txtPYM.Text.Trim() != "")
            {
                // The input is upper-cased, so typing "zs" searches for '%ZS%'.
                strPym = " and PYM like '%" + txtPYM.Text.Trim().ToUpper().Replace("'", "''") + "%'   ";
            }
            if (cheSex.Checked)
            {
                strSex = " and SEX_ID = '" + this.lookUp_Sex.EditValue.ToString() + "' ";
            }
            int age = 0;
            if(this.txtAge.Text.Trim() != "")
            {
                // The range is checked before Convert.ToInt32, so 0 or 250 stops with a message,
                // while 35 yields " and AGE = 35 ".
                if (StaticTool.ToInt(this.txtAge.Text) > 200 ||StaticTool.ToInt(this.txtAge.Text) < 1)
                {
                    XtraMessageBox.Show("请输入正确的年龄段1-200！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                age = Convert.ToInt32(this.txtAge.Text.Trim());
                strAge = " and AGE = " + age + " ";
            }
            string phones="";
            if (this.txtPhone.Text.Trim() != "")
            {
                // Exact match on the trimmed text. The designer limits this field to 13
                // characters.
                strPhone = " and PHONE = '" + this.txtPhone.Text.Trim().Replace("'", "''") + "' ";
                phones= this.txtPhone.Text.Trim();
            }
            
            // txtGroup.Tag, set by Show_Group, is pasted verbatim inside IN (...), so it must
            // already be a comma-separated id list. Ticking the box with no group chosen adds no
            // filter.
            if (cheGroup.Checked)
            {
                if (this.txtGroup.Text.Trim() != "")
                {
                    strGroup = " and GROUP_ID in (" +this.txtGroup.Tag.ToString() + ") ";
                }
            }
            #region 是否按日期查询
            // Both dates are required once the box is ticked. Start is padded to 00:00:00 and end
            // to 23:59:59 through Oracle to_date, so choosing the same day for both covers that
            // whole day.
            if (cheTime.Checked)
            {
                if (this.dateOpenStart.EditValue != null)
                {
                    strTime = " and CREATE_TIME >= to_date('" + dateOpenStart.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00 ','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                else
                {
                    XtraMessageBox.Show("请选择起始的开户日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (this.dateOpenEnd.EditValue != null)
                {
                    strEndTime = " and CREATE_TIME <= to_date('" + dateOpenEnd.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59 ','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                else
                {
                    XtraMessageBox.Show("请选择结束的开户日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Only the date parts are compared, matching the day-level bounds built above.
                if (dateOpenStart.DateTime.Date > dateOpenEnd.DateTime.Date)
                {
                    XtraMessageBox.Show("开户的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            #endregion

            // The barcode is not part of selStr; it goes to Illstat as a separate argument.
            str_barcode = this.txtBarcode.Text.Trim();
            #region 执行查询查询
            string selStr = strCcode + strPym + strSex + strAge + strPhone + strGroup + strTime +strEndTime
                            + str_clientclass + str_identity;
            // The area and nation helpers return either "" or another "and cid in (...)" fragment,
            // so they can be appended without extra separators.
            selStr = selStr + this.GetAreaString()+this.GetNationStr();
            // Runs before the clerk restriction is added, so the prompt counts only the user's own
            // filters. Default button is No.
            if (selStr.Trim().Equals(""))
            {
                DialogResult dResult = MessageBox.Show("未选定任何条件，查询全部数据，需要很长时间，是否继续？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (dResult == DialogResult.No)
                {
                    return;
                }
            }
            // When IsYwyByWorkId is true, results are limited to cids whose registrations appear
            // in tj_reg_clerk with clerk_code equal to this worker's worker_name.
            bool isy = new Jb_worker_lstBF().IsYwyByWorkId(this.jb_worker.Worker_id);
            string ywyStr = string.Format("  and cid in  ( select cid from tj_regist where reg_id in  (select reg_id from tj_reg_clerk u where u.clerk_code=(select t.worker_name from jb_worker_lst t where t.worker_id={0})) )  ",this.jb_worker.Worker_id);
            if (isy)
            {
                selStr+=ywyStr;
                
            }
            //查询条件更新
            if (cheBatch.Checked && this.btnEidtBatch.Text.Trim() != string.Empty)
            {
                // The batch query is used only when the box is ticked and a batch text exists.
                // Otherwise the plain BaseInfo query runs.
                grdUsers.DataSource=new Common.Tools().AddTableBianHaoColumn(illState.BaseInfoByPiCi(selStr,str_barcode,this.btnEidtBatch.Text.Trim()));
                
            }
            else
            {
                grdUsers.DataSource = new Common.Tools().AddTableBianHaoColumn(illState.BaseInfo(selStr,str_barcode));
            }
            #endregion
            // The columns are hidden, not removed, because the double-click and export handlers
            // still read CID and GROUP_ID from the focused row.
            GridClass.SetCellVisible(grvUsers, "CID", false);
            GridClass.SetCellVisible(grvUsers, "GROUP_ID", false);
            // Called after each rebind, because each query replaces the grid's DataSource.
            GridClass.SetRowCounts(grvUsers, 0, "序号");
        }
        #endregion

        private void FrmUsersInfo_Load(object sender, EventArgs e)
        {
            // Both dates default to today, so ticking the date box without editing searches
            // today's records.
            this.dateOpenStart.DateTime = System.DateTime.Now;
            this.dateOpenEnd.DateTime = System.DateTime.Now;
            Init_Sex();
            Init_ClientByGroup();
            Init_Class();
            illState = new Illstat();
            mealBF = new MealBF();
            Back_Works worker = new Back_Works();
            // The function list is requested for "MainForm", not for this form, and ForControl
            // only looks for the merge permission in it.
            DataTable controlDt = worker.GetFunctionListByWorkerID(jb_worker.Worker_id, "MainForm");
            this.ForControl(controlDt);
        }
        #region 控制控件显示
        /// <summary>
        /// 控制控件显示
        /// </summary>
        /// <param name="controlDt"></param>
        public void ForControl(DataTable controlDt)
        {
            // Scans rows until one has ctrl_name 合并客户档案, then shows the merge item and stops. Rows
            // [A, B] hide it, and rows [A, 合并客户档案] show it. An empty table leaves the designer's
            // default visibility.
            string controlName = "";
            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                controlName = controlDt.Rows[i]["ctrl_name"].ToString();
                if (controlName == "合并客户档案")
                {
                    this.合并档案ToolStripMenuItem.Visible = true;
                    return;
                }
                else
                    this.合并档案ToolStripMenuItem.Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// Prints the grid as currently shown, including any hidden columns and grouping.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.grdUsers.ShowPrintPreview();
        }

        private void grvUsers_DoubleClick(object sender, EventArgs e)
        {
            // Guards against an empty grid. The CID comes from the row GridClass.DeGetRowCellValue
            // resolves for handle -1, and it feeds getCheckItemByCid for the detail dialog.
            if (grvUsers.DataRowCount > 0)
            {
                FrmTjList frm = new FrmTjList(this.jb_worker);
                int cid = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvUsers, -1, "CID"));
                frm.FillGrid(illState.getCheckItemByCid(cid));
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// This item's caption says subgroups are included, and it passes true. The sibling item
        /// passes false. The date range is read from FrmConfirm's static fields after the dialog
        /// closes.
        /// </summary>
        private void 导出团体横向体检结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grvUsers.DataRowCount > 0 && grvUsers.FocusedRowHandle >= 0)
            {
                int group_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvUsers, -1, "GROUP_ID"));//团队ID
                FrmConfirm frm = new FrmConfirm();
                frm.ShowDialog();
                string strDate = FrmConfirm.strdate;
                string endDate = FrmConfirm.enddate;
                DataTable dt = new Illstat().GetHengCheckItemGroup(group_id, strDate, endDate,true);
                FrmExportHZ frmExport = new FrmExportHZ();
                frmExport.SetGroup_HXTJ(dt);
                frmExport.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow as the handler above, but it passes false to GetHengCheckItemGroup, matching
        /// its "不包含子团体" caption.
        /// </summary>
        private void 团体横向体检结果包含子团体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grvUsers.DataRowCount > 0 && grvUsers.FocusedRowHandle >= 0)
            {
                int group_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvUsers, -1, "GROUP_ID"));//团队ID
                FrmConfirm frm = new FrmConfirm();
                frm.ShowDialog();
                string strDate =FrmConfirm.strdate;
                string endDate = FrmConfirm.enddate;
                DataTable dt = new Illstat().GetHengCheckItemGroup(group_id,strDate,endDate,false);
                FrmExportHZ frmExport = new FrmExportHZ();
                frmExport.SetGroup_HXTJ(dt);
                frmExport.ShowDialog();
            }
        }

        #region 初始化级别
        /// <summary>
        /// Preselects the first class. The class filter applies only after ChkClass is ticked, and
        /// an empty ka_client_class table makes Rows[0] throw in Load.
        /// </summary>
        private void Init_Class()
        {
            QueryBF query = new QueryBF();
            DataTable dtClass = query.GetTable("select client_class_id ,class_name  from ka_client_class ");

            lookUpClass.Properties.DataSource = dtClass;
            this.lookUpClass.Properties.DisplayMember = "CLASS_NAME";
            this.lookUpClass.Properties.ValueMember = "CLIENT_CLASS_ID";
            this.lookUpClass.EditValue = ((DataTable)lookUpClass.Properties.DataSource).Rows[0][0];
        }
        #endregion

        #region 插入地区信息

        /// <summary>
        /// The DataSource null check makes the provinces load only on the first tick. Unticking
        /// keeps the lists but makes GetAreaString return "".
        /// </summary>
        private void chkArea_CheckedChanged(object sender, EventArgs e)
        {
            if (chkArea.Checked && this.cmbProvince.Properties.DataSource == null)
            {
                Init_Area();
            }
        }
        private void Init_Area()
        {
            this.cmbProvince.Properties.DataSource = CheckUpBF.AreaCls.GetProvince();
            this.cmbProvince.Properties.DisplayMember = "PROVINCE_NAME";
            this.cmbProvince.Properties.ValueMember = "PROVINCE_ID";
            // Setting EditValue raises cmbProvince_EditValueChanged, so the first province's
            // cities load immediately.
            this.cmbProvince.EditValue = ((DataTable)this.cmbProvince.Properties.DataSource).Rows[0][0];
        }
        /// <summary>
        /// 省份选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbProvince_EditValueChanged(object sender, EventArgs e)
        {
            // Replaces the city list but sets no city value, so cmbCity.Text is blank until the
            // user picks one. GetAreaString then filters by province.
            string provice_id = this.cmbProvince.EditValue.ToString();
            this.cmbCity.Properties.DataSource = CheckUpBF.AreaCls.GetCity(provice_id);
            this.cmbCity.Properties.DisplayMember = "CITY_NAME";
            this.cmbCity.Properties.ValueMember = "CITY_CODE";
        }
        /// <summary>
        /// 城市选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCity_EditValueChanged(object sender, EventArgs e)
        {
            // Same cascade one level down. The district list is replaced and left unselected.
            string city_id = this.cmbCity.EditValue.ToString();
            this.cmbArea.Properties.DataSource = CheckUpBF.AreaCls.GetArea(city_id);
            this.cmbArea.Properties.DisplayMember = "AREA_NAME";
            this.cmbArea.Properties.ValueMember = "AREA_ID";
        }
        /// <summary>
        /// Picks the most specific level filled in. With no city chosen it filters by province
        /// code. With a city but no district it filters by city_code. With both it filters by
        /// AREA_ID. Codes are quoted as strings, and AREA_ID is converted to an int and left
        /// unquoted.
        /// </summary>
        private string GetAreaString()
        {
            if (!chkArea.Checked)
            {
                return "";
            }
            string returnStr = "";
            if (cmbCity.Text == "")
            {
                string p_code = this.cmbProvince.EditValue.ToString();
                returnStr = "and cid in( select cid from v_llr_fw_area_client where p_code = '" + p_code + "')";
            }
            else if (cmbArea.Text == "")
            {
                string c_code = this.cmbCity.EditValue.ToString();
                returnStr = "and cid in( select cid from v_llr_fw_area_client where city_code = '" + c_code + "')";
            }
            else
            {
                int id = Convert.ToInt32(this.cmbArea.EditValue);
                returnStr = "and cid in( select cid from v_llr_fw_area_client where AREA_ID = " + id + ")";
            }
            return returnStr;
        }
        #endregion
        #region 插入民族信息

        private void Init_Nation()
        {
            // Loaded only from chkNation_CheckedChanged, on the first tick, and the first nation
            // is preselected.
            this.cmbNation.Properties.DataSource = CheckUpBF.AreaCls.GetNation();
            this.cmbNation.Properties.DisplayMember = "N_NAME";
            this.cmbNation.Properties.ValueMember = "N_ID";
            this.cmbNation.EditValue = ((DataTable)this.cmbNation.Properties.DataSource).Rows[0][0];
        }
        #endregion
        #region 插入民族信息

        private void chkNation_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNation.Checked && this.cmbNation.Properties.DataSource == null)
            {
                Init_Nation();
            }
        }
        private string GetNationStr()
        {
            if (this.chkNation.Checked)
            {
                // The id goes through int and then back into quotes, so EXT_INFO_CONTENT is
                // compared as text: id 3 becomes '3'.
                int id = System.Convert.ToInt32(this.cmbNation.EditValue);
                return " and cid in(select cid from kh_client_ext_info where info_type_id =5 and EXT_INFO_CONTENT = '" + id + "')";
            }
            return "";
        }
        #endregion

        #region 组
        private void Show_Group(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Works for any ButtonEdit sender. The previous Tag preselects the tree, and
            // afterwards Tag and Text are overwritten with FrmCZTree's static selection.
            DevExpress.XtraEditors.ButtonEdit sender_txt = (DevExpress.XtraEditors.ButtonEdit)sender;
            FrmCZTree frm = new FrmCZTree();
            if (sender_txt.Tag != null)
            {
                frm.SetTreeValues(sender_txt.Tag.ToString());
            }
            frm.ShowDialog();
            sender_txt.Tag = FrmCZTree.SelectedGroupId;
            sender_txt.Text = FrmCZTree.SelectedGroupName;
        }
        private void Show_GroupSignleFather(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit sender_txt = (DevExpress.XtraEditors.ButtonEdit)sender;
            FrmCZTree frm = new FrmCZTree();
            if (sender_txt.Tag != null)
            {
                frm.SetTreeValues(sender_txt.Tag.ToString());
            }
            // Unlike Show_Group, this limits the tree to one selection and lets it select a parent
            // node.
            frm.lwDevTree1.LWTreeSelectMode = LWDevTree.SelectMode.One;
            frm.lwDevTree1.LWIsSelectFatherForSelectMode = true;
            frm.ShowDialog();
            sender_txt.Tag = FrmCZTree.SelectedGroupId;
            sender_txt.Text = FrmCZTree.SelectedGroupName;
        }
        #endregion

        #region 档案合并
        /// <summary>
        /// 档案合并
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 合并档案ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grvUsers.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有选择任何记录，请确认！", "提示");
                return;
            }
            // Zero selected rows pass this check, and only a single selection is rejected here.
            int[] selecteds = grvUsers.GetSelectedRows();

            if (selecteds.Length == 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("合并档案的人员至少2人，请确认！", "提示");
                return;
            }

            DataTable unionUserDt = (DataTable)grdUsers.DataSource;
            // Clone copies only the schema, so the merge dialog receives a detached table holding
            // copies of the selected rows, not the grid's own rows.
            unionUserDt = unionUserDt.Clone();
            for (int i = 0; i < selecteds.Length; i++)
            {
                DataRow row = grvUsers.GetDataRow(selecteds[i]);
                unionUserDt.Rows.Add(row.ItemArray);
            }
            FrmUnionUsers frmUnionUsers = new FrmUnionUsers();
            frmUnionUsers.SetUnionUserList(unionUserDt);
            frmUnionUsers.ShowDialog();
            if (FrmUnionUsers.IsRefresh)
            {
                // Reruns the current filters to reflect the merge. Passing null for e is harmless
                // because the handler never reads it.
                this.btnQueryUsers_Click(this, null);
            }
        }
        #endregion

        private void btnEidtBatch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A batch list can only be picked after a group is chosen, because the batch grid is
            // built from txtGroup.Tag.
            if (this.txtGroup.Tag != null)
            {
                FrmGroupPiciList frmPici = new FrmGroupPiciList();
                frmPici.Init_Grid(this.txtGroup.Tag.ToString());
                if(btnEidtBatch.Tag!=null)
                    FrmGroupPiciList.strBatchList=btnEidtBatch.Tag.ToString();
                frmPici.ShowDialog();
                // The text is updated only when FrmGroupPiciList's static strBatchList is
                // non-empty, so an empty result keeps the previous text.
                if (FrmGroupPiciList.strBatchList != string.Empty)
                {
                    btnEidtBatch.Text = FrmGroupPiciList.strBatchList;
                }
            }
        }

    }
}
