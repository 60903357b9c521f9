/*
 * Lists examined people who match a filter form, and from that list opens result exports and a
 * QR-code viewer. On load, the handler sets every date picker to today and fills the sex, level
 * and query-type lookups. The province and nation lookups are filled only the first time their
 * checkbox is ticked, and choosing a province or city reloads the list below it. The query button
 * checks the inputs, turns each ticked filter into an " and ..." clause and joins them into one
 * string. That string goes to an Illstat method chosen by the result-type radio and the batch box.
 * The context-menu exports and the QR viewer then read GROUP_ID and REG_ID from the bound grid
 * rows, so those columns must stay in the result even though they are hidden.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using Common;
using CommonAccess;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 疾病人名单页面
    /// </summary>
    public partial class FrmIllUsersList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only the second constructor sets this field. btnQuery_Ill_Click reads
        /// jb_worker.Worker_id, so a form built with the parameterless constructor throws a
        /// NullReferenceException when the query runs.
        /// </summary>
        Jb_worker_lstBE jb_worker;
        Common.Tools tool;
        /// <summary>
        /// Created in the Load handler and reused by every query. The export menu handlers create
        /// their own Illstat instead of using this one.
        /// </summary>
        Illstat illState;
        MealBF mealBF;

        public FrmIllUsersList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so that InitializeComponent has built the controls before the worker is
        /// stored.
        /// </summary>
        public FrmIllUsersList(Jb_worker_lstBE jb_worker)
            :this()
        {
            this.jb_worker = jb_worker;
        }


        private void Init_Sex()
        {
            this.lookUp_Sex_Ill.Properties.DataSource = new CheckUpBF.Jb_sex_lstBF().GetAll();
            this.lookUp_Sex_Ill.Properties.DisplayMember = "SEX_NAME";
            this.lookUp_Sex_Ill.Properties.ValueMember = "SEX_ID";
            // The first column of the first row becomes the default selection. An empty sex table
            // throws here, and the default only matches a list entry if that first column is
            // SEX_ID.
            this.lookUp_Sex_Ill.EditValue = ((DataTable)this.lookUp_Sex_Ill.Properties.DataSource).Rows[0][0];
        }

        private void Init_Group()
        {
        }
        
        private void FrmIllUsersList_Load(object sender, EventArgs e)
        {
            // All three date pairs start at today. A date filter ticked without touching its
            // pickers therefore covers only today: the start is expanded to 00:00:00 and the end
            // to 23:59:59 when the query text is built.
            this.dateStart_Register.DateTime = DateTime.Now;
            this.dateEnd_Register.DateTime = DateTime.Now;

            this.dateStartCheck.DateTime = DateTime.Now;
            this.dateEndCheck.DateTime = DateTime.Now;

            this.dateStart_MainCheck.DateTime = DateTime.Now;
            this.dateEnd_MainCheck.DateTime = DateTime.Now;
            Init_Sex();
            Init_Group();
            illState = new Illstat();
            mealBF=new MealBF();
            // Level and query-type lookups are filled now. Province and nation are deferred to
            // chkArea_CheckedChanged and chkNation_CheckedChanged.
            Init_Class();
            Init_QueryType();
        }

      

  
        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Ill_Click(object sender, EventArgs e)
        {
            
            int showDwzt = -1;

            string pym_sql = "";
            // Upper-cases the text and doubles single quotes so it stays inside the literal. For
            // example, typing zs adds " and PYM like '%ZS%' ".
            if (this.txtPYM_Ill.Text.Trim() != "")
            {
                pym_sql = " and PYM like '%" + this.txtPYM_Ill.Text.Trim().ToUpper().Replace("'", "''") + "%' ";
            }

            string age_sql = "";
            if (this.txtAge_Ill.Text.Trim() != "")
            {
                // An age outside 1 to 200 aborts the whole query before anything runs. The
                // editor's MaxLength of 3 already limits input to three characters.
                if (StaticTool.ToInt(this.txtAge_Ill.Text) > 200 || StaticTool.ToInt(this.txtAge_Ill.Text) < 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请输入正确的年龄段1-200！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Age is an exact match, not a range. For example, 45 becomes " and REG_AGE=45 ".
                age_sql = " and REG_AGE=" + StaticTool.ToInt(this.txtAge_Ill.Text) + " ";
            }

            string sex_sql = "";
            if (this.cheSex_Ill.Checked)
            {
                sex_sql = " and SEX_ID =" + StaticTool.ToInt(this.lookUp_Sex_Ill.EditValue) + " ";
            }

            string groupctl_sql = "";//团体体检，包含子团体，即：原页面的体检跟随团体

            string register_sql = "";
            // When ticked, both ends are required. Because the start becomes 00:00:00 and the end
            // 23:59:59, picking the same day for both covers that whole day.
            if (this.cheRegister.Checked)
            {
                if (this.dateStart_Register.EditValue != null)
                {
                    register_sql = register_sql + " and REG_DATE >= to_date('" + dateStart_Register.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择起始的登记日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (this.dateEnd_Register.EditValue != null)
                {
                    register_sql = register_sql + " and REG_DATE <= to_date('" + dateEnd_Register.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择结束的登记日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Only the date parts are compared, so equal days pass and only a start after the
                // end is rejected.
                if (this.dateStart_Register.DateTime.Date > this.dateEnd_Register.DateTime.Date)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("登记的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            string mainCheck_sql = "";
            // Works the same way as the registration range, but on MC_DATE.
            if (this.cheMainCheck.Checked)
            {
                if (this.dateStart_MainCheck.EditValue != null)
                {
                    mainCheck_sql = mainCheck_sql + " and MC_DATE >= to_date('" + dateStart_MainCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择起始的主检日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (this.dateEnd_MainCheck.EditValue != null)
                {
                    mainCheck_sql = mainCheck_sql + " and MC_DATE <= to_date('" + dateEnd_MainCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择结束的主检日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (this.dateStart_MainCheck.DateTime.Date > this.dateEnd_MainCheck.DateTime.Date)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("主检的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            string sql_zdjg = "";
            // Blank text adds no result filter. radioButton1 searches CHECK_RESULT and otherwise
            // DIAGNOSE_RESULT; the same radio later decides which Illstat query runs. Only the
            // lookup's display text "或者" switches the join between several terms to or, and the
            // default "并且" keeps and.
            if(this.txtCheck_Result.Text.Trim()!="")
            {
                string result = "";
                if (this.radioButton1.Checked == true)
                {
                    result = "CHECK_RESULT";
                }
                else
                {
                    result = "DIAGNOSE_RESULT";
                }
                string QueryType = "and";
                if (this.lookUpQueryType.Text == "或者")
                {
                    QueryType = "or";
                }
                sql_zdjg = getCheckRusultSql(result, QueryType);
            
            }

            string sqlClass = "";
            if (this.ChkClass.Checked)
            {
                sqlClass = " and client_class_id = " + StaticTool.ToInt(this.lookUpClass.EditValue);
            }

            string sqlCheckDate = "";
            // Unlike the other ranges, either end may be left empty, and only the bound that is
            // set is applied through v_llr_check_time. Leaving both empty aborts.
            if (this.chkCheckDate.Checked)
            {

                if (this.dateStartCheck.EditValue == null && this.dateEndCheck.EditValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择体检日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else if (this.dateStartCheck.EditValue != null && this.dateEndCheck.EditValue != null)
                {
                    sqlCheckDate = " and reg_id in (select reg_id from v_llr_check_time where  time >= to_date('"
                                 + dateStartCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) and time <= to_date('"
                                 + dateEndCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ))";
                }
                else if (this.dateStartCheck.EditValue != null && this.dateEndCheck.EditValue == null)
                {
                    sqlCheckDate = " and reg_id in (select reg_id from v_llr_check_time where   time >= to_date('" + dateStartCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) )";

                }
                else if (this.dateStartCheck.EditValue == null && this.dateEndCheck.EditValue != null)
                {
                    sqlCheckDate = " and reg_id in (select reg_id from v_llr_check_time where    time <= to_date('" + dateEndCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ))";
                }
            }


            string sqlDw = "";
            // Applied only when the box is ticked and a unit name is shown. The Tag written by
            // Show_Group is inserted verbatim inside in(...).
            if (this.chkDanWai.Checked && btnEditDw.Text != "")
            {
                sqlDw = "and dwID in(" + btnEditDw.Tag.ToString()+")";
            }

            //体检跟随团体
            if (cheGroup_Ill.Checked && btnEditGrp.Text != "")
                groupctl_sql = " and a.reg_id in (select reg_id from V_LLR_BATCH_REG_BASE where  GROUP_ID in (" + this.btnEditGrp.Tag.ToString() + " ))";

            //区域查询
            string querysql= pym_sql + age_sql + sex_sql + sqlDw + groupctl_sql + register_sql + mainCheck_sql + sql_zdjg + sqlClass + sqlCheckDate;
            // GetAreaString and GetNationStr each return either an empty string or one "and cid
            // in(...)" clause, appended after all the other filters.
            querysql = querysql + this.GetAreaString() + this.GetNationStr();

            //如果是预约员，将仅能查看自己预约的记录
            bool IsYwy = new Jb_worker_lstBF().IsYwyByWorkId(jb_worker.Worker_id);
            // The clause keeps only registrations whose tj_reg_clerk clerk_code equals this
            // worker's worker_name. It is always built but appended only when IsYwyByWorkId
            // returns true for the worker.
            string strWhere = string.Format("  and reg_id in (select reg_id from tj_reg_clerk u where u.clerk_code=(select t.worker_name from jb_worker_lst t where t.worker_id={0}))  ", jb_worker.Worker_id);
            if (IsYwy)
                querysql += strWhere;
            // Cleared so the grid builds its columns from whichever table the chosen query
            // returns, instead of keeping the previous query's layout.
            this.grvIll.Columns.Clear();
            #region 疾病人名单计时（尝试解决查询过慢）
            DateTime dt1 = DateTime.Now;
            // Four paths. The radio picks GetIllPersonName or GetIllPersonName2. A ticked batch
            // box with non-blank batch text picks the _Pici variant, which also receives that
            // text. Every result goes through AddTableBianHaoColumn before it is bound.
            if (this.radioButton1.Checked == true)
            {
                this.grdIll.DataSource = null;
                if (this.cheBatch.Checked && this.btnEidtBatch.Text.Trim() != String.Empty)
                {
                    this.grdIll.DataSource = new Common.Tools().AddTableBianHaoColumn(this.illState.GetIllPersonName_Pici(querysql, this.btnEidtBatch.Text.Trim()));
                }
                else
                {
                    this.grdIll.DataSource = new Common.Tools().AddTableBianHaoColumn(this.illState.GetIllPersonName(querysql));
                }
            }
            else
            {
                this.grdIll.DataSource = null;
                if (this.cheBatch.Checked && this.btnEidtBatch.Text.Trim() != String.Empty)
                {
                    this.grdIll.DataSource = new Common.Tools().AddTableBianHaoColumn(this.illState.GetIllPersonName2_Pici(querysql, this.btnEidtBatch.Text.Trim()));
                }
                else
                {
                    this.grdIll.DataSource = new Common.Tools().AddTableBianHaoColumn(this.illState.GetIllPersonName2(querysql));
                }
            }
            DateTime dt2 = DateTime.Now;
            TimeSpan sub1 = dt2 - dt1;
            #endregion
            // These id columns are hidden but stay in the table. The context-menu handlers and the
            // QR preview read GROUP_ID and REG_ID from them.
            GridClass.SetCellVisible(grvIll, "GROUP_ID", false);
            GridClass.SetCellVisible(grvIll, "DWID",false);
            GridClass.SetCellVisible(grvIll, "REG_ID",false);

             GridClass.SetRowCounts(grvIll, 0, "序号");
            // The footer on 姓名 counts distinct CCODE values, not rows. For example, rows with
            // CCODE A, A and B show 人数=2.
            DataTable list = grdIll.DataSource as DataTable; GridClass.SetCellVisible(grvIll, "CCODE", false);
            GridClass.SetColSumCustomerDisplay(grvIll, "姓名", "人数=" + list.DefaultView.ToTable(true, "CCODE").Rows.Count.ToString());
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
           // The 导-出 button opens the grid's print preview, where exporting is then done.
           this.grdIll.ShowPrintPreview();
        }

        /// <summary>
        /// 团体横向体检结果(包含子团体)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Runs only when the grid has data and a data row is focused. GROUP_ID is read with
            // row argument -1.
            if (grvIll.DataRowCount > 0 && grvIll.FocusedRowHandle >= 0)
            {
                int groupid = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvIll, -1, "GROUP_ID"));
                FrmConfirm frmFCD = new FrmConfirm();
                frmFCD.ShowDialog();
                // After the modal FrmConfirm closes, the dates are read from its static fields
                // strdate and enddate.
                string startdate = FrmConfirm.strdate;
                string enddate = FrmConfirm.enddate;
                // Passes true, matching this item's caption 包含子团体. The item with the similar field
                // name below is captioned 不包含子团体 and passes false.
                DataTable dt = new Illstat().GetHengCheckItemGroup(groupid, startdate, enddate, true);
                FrmExportHZ frmHZ = new FrmExportHZ();
                frmHZ.SetGroup_HXTJ(dt);
                frmHZ.ShowDialog();
            }
        }

        /// <summary>
        /// 团体横向体检结果(不含子团体)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 团体横向体检结果包含子团体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grvIll.DataRowCount > 0 && grvIll.FocusedRowHandle >= 0)
            {
                int groupid = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvIll, -1, "GROUP_ID"));
                FrmConfirm frmFCD = new FrmConfirm();
                frmFCD.ShowDialog();
                string startdate = FrmConfirm.strdate;
                string enddate = FrmConfirm.enddate;
                // false is the only difference from toolStripMenuItem1_Click.
                DataTable dt = new Illstat().GetHengCheckItemGroup(groupid, startdate, enddate,false);
                FrmExportHZ frmHZ = new FrmExportHZ();
                frmHZ.SetGroup_HXTJ(dt);
                frmHZ.ShowDialog();
            }
        }

        #region 级别
        /// <summary>
        /// 初始化级别
        /// </summary>
        private void Init_Class()
        {
            CheckUpBF.QueryBF QBF = new CheckUpBF.QueryBF();
            DataTable dt = QBF.GetTable("select client_class_id ,class_name  from ka_client_class ");

            this.lookUpClass.Properties.DataSource = dt;
            this.lookUpClass.Properties.DisplayMember = "CLASS_NAME";
            this.lookUpClass.Properties.ValueMember = "CLIENT_CLASS_ID";
            // The first class row becomes the default selection, so an empty ka_client_class table
            // throws here.
            this.lookUpClass.EditValue = ((DataTable)this.lookUpClass.Properties.DataSource).Rows[0][0];
        }
        #endregion

        /// <summary>
        /// 初始化查询类型，如并且或者
        /// </summary>
        private void Init_QueryType()
        {
            // A local two-row table in which display and value are the same text.
            // btnQuery_Ill_Click compares lookUpQueryType.Text against "或者", so renaming these
            // strings means changing that comparison too.
            DataTable dt=new DataTable();
            dt.Columns.Add("TYPE", typeof( System.String));

            DataRow dr = dt.NewRow();
            dr[0] = "并且";
            dt.Rows.Add(dr);

            DataRow dr1 = dt.NewRow();
            dr1[0] = "或者";
            dt.Rows.Add(dr1);


            this.lookUpQueryType.Properties.DataSource = dt;
            this.lookUpQueryType.Properties.DisplayMember = "TYPE";
            this.lookUpQueryType.Properties.ValueMember = "TYPE";
            this.lookUpQueryType.EditValue = "并且";
            

        }

        /// <summary>
        /// 所属体检机构
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditDw_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmCommonTree frm = new FrmCommonTree();
            frm.ShowDialog();
            btnEditDw.Tag = FrmCommonTree.SelectedGroupId;
            btnEditDw.Text = FrmCommonTree.SelectedGroupName;
            
        }

        private void btnEditGrp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

       
        /// <summary>
        /// 是否包含区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkArea_CheckedChanged(object sender, EventArgs e)
        {
            // The DataSource null check loads provinces only on the first tick. Unticking later
            // keeps the loaded lists and selections.
            if (chkArea.Checked && this.cmbProvince.Properties.DataSource == null)
            {
                Init_Area();
            }
        }

        /// <summary>
        /// 初始化区域
        /// </summary>
        private void Init_Area()
        {
            this.cmbProvince.Properties.DataSource = CheckUpBF.AreaCls.GetProvince();
            this.cmbProvince.Properties.DisplayMember = "PROVINCE_NAME";
            this.cmbProvince.Properties.ValueMember = "PROVINCE_ID";
            // Setting EditValue raises cmbProvince_EditValueChanged, which loads the first
            // province's cities right away.
            this.cmbProvince.EditValue = ((DataTable)this.cmbProvince.Properties.DataSource).Rows[0][0];

        }

        /// <summary>
        /// 选择省之后 加载市
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbProvince_EditValueChanged(object sender, EventArgs e)
        {

            string PROVINCE_ID = this.cmbProvince.EditValue.ToString();

            // Replaces the city list each time the province changes. CITY_CODE becomes the value
            // that GetAreaString reads.
            this.cmbCity.Properties.DataSource = CheckUpBF.AreaCls.GetCity(PROVINCE_ID);
            this.cmbCity.Properties.DisplayMember = "CITY_NAME";
            this.cmbCity.Properties.ValueMember = "CITY_CODE";

           
            
        }

        /// <summary>
        /// 选择市之后加载区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCity_EditValueChanged(object sender, EventArgs e)
        {
            string CITY_CODE = this.cmbCity.EditValue.ToString();
            // Replaces the area list for the chosen city. AREA_ID is read later as an integer.
            this.cmbArea.Properties.DataSource = CheckUpBF.AreaCls.GetArea(CITY_CODE);
            this.cmbArea.Properties.DisplayMember = "AREA_NAME";
            this.cmbArea.Properties.ValueMember = "AREA_ID";

        }

        /// <summary>
        /// Uses the narrowest level the user filled, judged by the display Text and not EditValue.
        /// With no city, it filters by p_code. With a city but no area, it filters by city_code;
        /// both codes are quoted as text. With an area, it filters by AREA_ID, unquoted and
        /// converted to an integer.
        /// </summary>
        string  GetAreaString()
        {
            if (!chkArea.Checked)
            {
                return "";
            }
            else
            {
                string area = "";
                if (this.cmbCity.Text == "")
                {
                    string PROVINCE_ID = this.cmbProvince.EditValue.ToString();
                    area = "and cid in( select cid from v_llr_fw_area_client where p_code = '" + PROVINCE_ID + "')";
                }
                else if (this.cmbArea.Text == "")
                {
                    string CITY_ID = this.cmbCity.EditValue.ToString();

                    area = "and cid in( select cid from v_llr_fw_area_client where city_code = '" + CITY_ID + "')";
                }
                else
                {
                    // Convert.ToInt32 throws if the area value cannot be converted.
                    int ID = Convert.ToInt32(this.cmbArea.EditValue);
                    area = "and cid in( select cid from v_llr_fw_area_client where AREA_ID = " + ID + ")";
                }

                return area;
            }
        }

        /// <summary>
        /// 初始化民族
        /// </summary>
        private void Init_Nation()
        {
            //加载民族类型
            this.cmbNation.Properties.DataSource = CheckUpBF.AreaCls.GetNation();
            this.cmbNation.Properties.DisplayMember = "N_NAME";
            this.cmbNation.Properties.ValueMember = "N_ID";
            // The first nation row is selected by default, so an empty nation table throws here.
            this.cmbNation.EditValue = ((DataTable)this.cmbNation.Properties.DataSource).Rows[0][0];
        }

        private void chkNation_CheckedChanged(object sender, EventArgs e)
        {
            // Loads nations once, on the first tick, in the same way as chkArea_CheckedChanged.
            if (chkNation.Checked && this.cmbNation.Properties.DataSource == null)
            {
                Init_Nation();
            }
        }

        /// <summary>
        /// 获取民族查询语句
        /// </summary>
        /// <returns></returns>
        string GetNationStr()
        {
            if (chkNation.Checked)
            {
                int N_ID = Convert.ToInt32(this.cmbNation.EditValue);
                // The nation id is compared as text against EXT_INFO_CONTENT in rows with
                // info_type_id 5. For example, N_ID 3 becomes EXT_INFO_CONTENT = '3'.
                return " and cid in(select cid from kh_client_ext_info where info_type_id =5 and EXT_INFO_CONTENT = '" + N_ID + "')";
            }
            return "";
        }
        /// <summary>
        /// 显示选中组（不加控制）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Show_Group(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Wired to both btnEditDw and btnEditGrp, so it acts on the sender. A previous Tag
            // pre-selects the tree. After the dialog, Tag and Text are always overwritten from
            // FrmCZTree's static fields, and the query reads Tag as the id list and Text to test
            // for emptiness.
            ButtonEdit ee = (ButtonEdit)sender;

            FrmCZTree ft = new FrmCZTree();
            if (ee.Tag != null)
            {
                ft.SetTreeValues(ee.Tag.ToString());
            }
            ft.ShowDialog();
            ee.Tag = FrmCZTree.SelectedGroupId;
            ee.Text = FrmCZTree.SelectedGroupName;
        }

        void Show_GroupSignleFather(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonEdit ee = (ButtonEdit)sender;

            FrmCZTree ft = new FrmCZTree();
            if (ee.Tag != null)
            {
                ft.SetTreeValues(ee.Tag.ToString());
            }
            ft.lwDevTree1.LWTreeSelectMode = MyDevTree.LWDevTree.SelectMode.Single;
            ft.lwDevTree1.LWIsSelectFatherForSelectMode = true;
            ft.ShowDialog();
            ee.Tag = FrmCZTree.SelectedGroupId;
            ee.Text = FrmCZTree.SelectedGroupName;
        }

        /// <summary>
        /// 导出体检项目结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 横向导出体检项目结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports every row in the grid, not only the focused one. The registration dates are
            // passed only when cheRegister is ticked; otherwise both stay empty strings.
            Illstat ill = new Illstat();
            string registerstartdate = "";
            string registerenddate = "";
            if (cheRegister.Checked)
            {
                if (this.dateStart_Register.EditValue != null)
                {
                    registerstartdate = dateStart_Register.DateTime.Date.ToString("yyyy-MM-dd");
                }
                if (this.dateEnd_Register.EditValue != null)
                {
                    registerenddate = dateEnd_Register.DateTime.Date.ToString("yyyy-MM-dd");
                }
                // Same start-after-end check as the query. It is repeated here because this export
                // can run after the pickers have changed.
                if (this.dateStart_Register.DateTime.Date > this.dateEnd_Register.DateTime.Date)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("登记的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            string reg_ids = "";
            // Walks the rows from last to first, so the ids come out in reverse grid order. For
            // example, rows with REG_ID 10, 11 and 12 give "12,11,10," before the trim.
            for (int i = grvIll.DataRowCount - 1; i >= 0; i--)
            {
                reg_ids += GridClass.DeGetRowCellValue(grvIll, i, "REG_ID") + ",";
            }
            if (reg_ids.Trim() != "")
            {
                // Drops the trailing comma. An empty grid leaves reg_ids empty, and that empty
                // string is still passed on.
                reg_ids = reg_ids.Substring(0, reg_ids.Length - 1);
            }
            DataTable dt = ill.GetHengCheckItemGroupDorleRio(reg_ids, registerstartdate, registerenddate);
            FrmExportHZ frm = new FrmExportHZ();
            frm.SetGroup_HXTJ(dt);
            frm.ShowDialog();
        }
        /// <summary>
        /// 根据页面选择的检查结果和诊断结果，生成查询条件
        /// </summary>
        private string getCheckRusultSql(string fieldName,string type)
        {
           
            tool = new Tools();
            string sql = "";
            string contactSql = "";
            // Full-width ； is turned into ; so either separator works, and single quotes are
            // doubled. Text with no separator becomes one like clause on the field.
            string temp = this.txtCheck_Result.Text.Trim().Replace("；", ";").Replace("'", "''");
            if (!temp.Contains(";"))
            {
                return " and "+fieldName +" like '%" + temp + "%' ";
            }
            //1.按；（全角）进行分割
            string[] strArray = tool.GetSplitString(";", temp);
            // Builds two groups at once. sql ORs every term against the row's own field.
            // contactSql requires a reg_id subquery on V_LLR_ZJ_MC_DETAIL_jbrymd for each term,
            // joined by type. For "A;B" with and, a row must contain A or B itself, and its
            // registration must have detail rows matching both A and B.
            for (int i = 0; i < strArray.Length; i++)
            {
                // Empty pieces between separators are skipped, so "A;;B" behaves like "A;B".
                if (strArray[i].ToString()!="")
                {
                    if (i == 0)
                    {
                        sql = sql + " and( " + fieldName + " like '%" + strArray[i].ToString() + "%'";
                        contactSql = contactSql + " and ( reg_id in(select reg_id from V_LLR_ZJ_MC_DETAIL_jbrymd where  " + fieldName + " like '%" + strArray[i].ToString() + "%' )";
                    }
                    else
                    {
                        sql = sql + " or " + fieldName + " like '%" + strArray[i].ToString() + "%'";
                        contactSql = contactSql + " "+type+"  reg_id in(select reg_id from V_LLR_ZJ_MC_DETAIL_jbrymd where  " + fieldName + " like '%" + strArray[i].ToString() + "%' )";
                    }
                }
               

            }

            // Input made only of separators, such as ";", collects no terms and adds no filter.
            if ((sql + sql) == "")
            {
                return "";
            }

            // The closing parentheses match the " and(" and " and (" that the first term opened.
            return sql+")"+contactSql+")";
            
        }


      

   
        private void 预览二维码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing unless the grid has data and a row is focused.
            if (this.grvIll.DataRowCount == 0 || this.grvIll.FocusedRowHandle < 0)
                return;
            var FocuseReg_Id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvIll, -1, "REG_ID").Trim());//焦点行  		
            

            FrmPhotoViewer frmPhoto = FrmPhotoViewer.Init_FrmPhotoViewer();
            List<int> idList = new List<int>();
            // The splash covers collecting the ids and loading the QR codes, and it is closed
            // before the viewer is shown.
            SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1));
            for (int i = 0; i < grvIll.DataRowCount; i++)
            {
                string REG_ID = GridClass.DeGetRowCellValue(grvIll, i, "REG_ID").Trim();
                // Skips duplicates so each registration appears once even when it spans several
                // rows. For example, REG_IDs 7, 7 and 9 give [7, 9], in grid order.
                if (!idList.Contains(Convert.ToInt32(REG_ID)))
                    idList.Add(Convert.ToInt32(REG_ID));
            }

            var Index = 0;
            try
            {
               // FindIndex returns -1 when the id read with row argument -1 is not in the list.
               // Index then carries that -1 to GetQRCodeDT.
               Index = idList.FindIndex(item => item.Equals(FocuseReg_Id));
            }
            catch (Exception) { }
            frmPhoto.GetQRCodeDT(idList, Index);
            SplashScreenHelper.CloseSplashScreen();
            frmPhoto.Activate();
            frmPhoto.Show();
        }

        private void btnEidtBatch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The batch picker opens only after a group has been chosen through btnEditGrp, whose
            // Tag seeds its grid. The static strBatchList carries the selection both ways.
            if (this.btnEditGrp.Tag != null)
            {
                FrmGroupPiciList groupPici = new FrmGroupPiciList();
                groupPici.Init_Grid(this.btnEditGrp.Tag.ToString());
                if (this.btnEidtBatch.Tag != null)
                {
                    FrmGroupPiciList.strBatchList = this.btnEidtBatch.Tag.ToString();
                }
               
                groupPici.ShowDialog();
                // The text is updated only when the dialog leaves a non-empty list.
                // btnQuery_Ill_Click passes this Text, not the Tag, to the _Pici queries.
                if (FrmGroupPiciList.strBatchList != string.Empty)
                {
                    this.btnEidtBatch.Text = FrmGroupPiciList.strBatchList;
                }
            }
        }

    }
}
