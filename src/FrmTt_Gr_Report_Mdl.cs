/*
 * Maintains group report templates in two linked grids. The left grid lists every template, and
 * the right grid lists the detail rows of the template read from the left grid. Each side has an
 * edit panel, hidden by default and opened from the grid's context menu. The menu click sets that
 * side's mode field, and the side's save handler reads the mode to choose between Insert and
 * UpDate on the BF object. Every BF call reports failure through a ref error string, and an empty
 * string counts as success, after which the grid is reloaded or the row removed. Clicking a left
 * row reloads the right grid and fills the left panel, so that refresh must come before any detail
 * save.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using CheckUpBF;
using CheckUpBE;



namespace CheckUpManager5
{
    public partial class FrmTt_Gr_Report_Mdl : Form
    {
        /// <summary>
        /// One BE instance per side serves every insert, update and delete. Fields not overwritten
        /// by an operation keep the values left by the previous one, such as an ID set by a delete.
        /// </summary>
        Tt_gr_report_mdlBE tt_gr_report_mdlBE;
        Tt_gr_report_mdlBF tt_gr_report_mdlBF;
        /// <summary>
        /// Reused the same way for detail rows. Its detail ID is set only by delete and by the
        /// modify save.
        /// </summary>
        Tt_gr_report_mdl_dtlBE tt_gr_report_mdl_dtlBE;
        Tt_gr_report_mdl_dtlBF tt_gr_report_mdl_dtlBF;

        /// <summary>
        /// Its Worker_id is written to Create_by and Modify_by and passed as the last argument of
        /// every BF write call. It is assigned only by the parameterized constructor.
        /// </summary>
        Jb_worker_lstBE jb_worker;

        /// <summary>
        /// Chooses the left save path: Add inserts and Modify updates. Whichever menu item was
        /// clicked last decides.
        /// </summary>
        enum LeftAccess
        {
            Add,//增加
            Modify//修改
        }

        /// <summary>
        /// Chooses the right save path in the same way as LeftAccess does for the left side.
        /// </summary>
        enum RightAccess
        {
            Add,//增加
            Modify//修改
        }

        /// <summary>
        /// Builds the controls only. No BE, BF, lookup data or grid data is set up, and jb_worker
        /// stays null.
        /// </summary>
        public FrmTt_Gr_Report_Mdl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters. The templates load before the details because InitGr_Report_Mdl_Dtl reads
        /// the template ID from the left grid and returns early when that grid has no rows.
        /// </summary>
        public FrmTt_Gr_Report_Mdl(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();

            this.jb_worker = jb_worker;
            tt_gr_report_mdlBE = new Tt_gr_report_mdlBE();
            tt_gr_report_mdlBF = new Tt_gr_report_mdlBF();
            tt_gr_report_mdl_dtlBE = new Tt_gr_report_mdl_dtlBE();
            tt_gr_report_mdl_dtlBF = new Tt_gr_report_mdl_dtlBF();

            InitUseState_Left(); InitUseState_Right();

            InitGr_Report_Mdl();
            InitGr_Report_Mdl_Dtl();
        }

        /// <summary>
        /// Defaults to Add, the enum's first value, until a menu item sets it.
        /// </summary>
        private LeftAccess leftAcs;
        /// <summary>
        /// Holds the template ID last copied into the left panel by ShowControls_Left. It stays
        /// empty until a left row is clicked or Modify is chosen.
        /// </summary>
        private string shownGr_report_mdl_id = "";
        private RightAccess rightAcs;

        //使用状态
        private void InitUseState_Left()
        {
            // EditValue holds USE_STATE_ID while the box displays USE_STATE_NAME. Each side makes
            // its own GetUseState call, so the two lookups get separate data sources.
            lookUp_Use_State_Left.Properties.DataSource = new UseStateBF().GetUseState();
            lookUp_Use_State_Left.Properties.DisplayMember = "USE_STATE_NAME";
            lookUp_Use_State_Left.Properties.ValueMember = "USE_STATE_ID";
        }
        private void InitUseState_Right()
        {
            lookUp_Use_State_Right.Properties.DataSource = new UseStateBF().GetUseState();
            lookUp_Use_State_Right.Properties.DisplayMember = "USE_STATE_NAME";
            lookUp_Use_State_Right.Properties.ValueMember = "USE_STATE_ID";
        }

        //初始化Gr_Report_Mdl
        private void InitGr_Report_Mdl()
        {
            // Rebinds the full template list and then hides or captions columns by name. This runs
            // again after each successful left insert or update, so the column names must match
            // what GetAll returns.
            grdGr_Report_Mdl.DataSource = tt_gr_report_mdlBF.GetAll();
            CommonAccess.GridClass.SetCellVisible(grvGr_Report_Mdl, "GR_REPORT_MDL_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvGr_Report_Mdl, "CREATE_BY", false);
            CommonAccess.GridClass.SetCellVisible(grvGr_Report_Mdl, "MODIFY_BY", false);
            CommonAccess.GridClass.SetCellVisible(grvGr_Report_Mdl, "USE_STATE_ID", false);

            CommonAccess.GridClass.SetCellVisible(grvGr_Report_Mdl, "IS_SHOW_TIME", false);
            CommonAccess.GridClass.SetCellVisible(grvGr_Report_Mdl, "PLACE", false);
            CommonAccess.GridClass.SetCellVisible(grvGr_Report_Mdl, "CREATE_TIME", false);
            CommonAccess.GridClass.SetCellVisible(grvGr_Report_Mdl, "MODIFY_TIME", false);
            CommonAccess.GridClass.DeSetHeaderCaption(grvGr_Report_Mdl, "COVER_TITLE", "封面标题");
            CommonAccess.GridClass.DeSetHeaderCaption(grvGr_Report_Mdl, "COVER_CONTENT", "封面内容");
            CommonAccess.GridClass.DeSetHeaderCaption(grvGr_Report_Mdl, "MEMO", "备注");
            CommonAccess.GridClass.DeSetHeaderCaption(grvGr_Report_Mdl, "USE_STATE_NAME", "使用状态");
        }

        private void Menu_Add_Left_Click(object sender, EventArgs e)
        {
            // The panel keeps whatever it already shows. Fields are cleared only after a
            // successful insert.
            leftAcs = LeftAccess.Add;

            groupBottom_Left.Visible = true;
            btn_Save_Add_left.Enabled = true;
        }

        private void Menu_Modify_Left_Click(object sender, EventArgs e)
        {
            leftAcs = LeftAccess.Modify;

            groupBottom_Left.Visible = true;
            // Fills the panel from the grid and disables save-and-add, leaving only the update
            // path. Cancel enables it again.
            ShowControls_Left();
            btn_Save_Add_left.Enabled = false;
        }

        //左边区域的控件显示
        private void ShowControls_Left()
        {
            // Values are read as strings. The ID kept here is the one the modify save sends.
            shownGr_report_mdl_id = CommonAccess.GridClass.DeGetRowCellValue(grvGr_Report_Mdl, -1, "GR_REPORT_MDL_ID");
            txtCover_title.Text = CommonAccess.GridClass.DeGetRowCellValue(grvGr_Report_Mdl, -1, "COVER_TITLE");
            txtCover_content.Text = CommonAccess.GridClass.DeGetRowCellValue(grvGr_Report_Mdl, -1, "COVER_CONTENT");
            lookUp_Use_State_Left.EditValue = CommonAccess.GridClass.DeGetRowCellValue(grvGr_Report_Mdl, -1, "USE_STATE_ID");
            lookUp_Use_State_Left.ClosePopup();

            // After trimming, only "1" ticks the box. Any other text, including empty, leaves it
            // unticked.
            string IsShowTime = CommonAccess.GridClass.DeGetRowCellValue(grvGr_Report_Mdl, -1, "IS_SHOW_TIME").Trim();
            if (IsShowTime == "1")
            {
                checkIs_ShowTime.Checked = true;//是
            }
            else
            {
                checkIs_ShowTime.Checked = false;//否
            }

            txtMemo_Left.Text = CommonAccess.GridClass.DeGetRowCellValue(grvGr_Report_Mdl, -1, "MEMO");
        }

        //左边区域的保存
        private void btn_Save_Add_left_Click(object sender, EventArgs e)
        {
            // The shared BE is filled from the panel in both modes. Create_by and Modify_by are
            // both set to the current worker whatever the mode.
            tt_gr_report_mdlBE.Cover_title = txtCover_title.Text.Trim();
            tt_gr_report_mdlBE.Cover_content = txtCover_content.Text.Trim();
            tt_gr_report_mdlBE.Use_state_id = Convert.ToInt32(lookUp_Use_State_Left.EditValue);
            if (checkIs_ShowTime.Checked == true)
            {
                tt_gr_report_mdlBE.Is_show_time = 1;
            }
            else
            {
                tt_gr_report_mdlBE.Is_show_time = 0;
            }
            tt_gr_report_mdlBE.Memo = txtMemo_Left.Text.Trim();
            tt_gr_report_mdlBE.Modify_by = jb_worker.Worker_id;
            tt_gr_report_mdlBE.Create_by = jb_worker.Worker_id;

            string error = "";
            // When an insert succeeds, the list reloads and the inputs clear, but the panel stays
            // open for the next entry.
            if (leftAcs == LeftAccess.Add)
            {
                tt_gr_report_mdlBF.Insert(tt_gr_report_mdlBE, ref error, jb_worker.Worker_id);

                if (error == "")
                {
                    InitGr_Report_Mdl();

                    Clear_Left();
                    MessageBox.Show("团检报告模板保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(error, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // This guard only checks that the template grid has at least one row.
                if (grvGr_Report_Mdl.DataRowCount < 1)
                {
                    MessageBox.Show("请先选择要修改的项后再操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Modify sends the id of the template row whose values the edit panel is showing.
                tt_gr_report_mdlBE.Gr_report_mdl_id = Convert.ToInt32(shownGr_report_mdl_id);
                tt_gr_report_mdlBF.UpDate(tt_gr_report_mdlBE, ref error, jb_worker.Worker_id);

                if (error == "")
                {
                    // After an update the list reloads, but the panel keeps the edited values.
                    InitGr_Report_Mdl();
                    MessageBox.Show("团检报告模板修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(error, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        //左边区域的删除
        private void Menu_Delete_Left_Click(object sender, EventArgs e)
        {
            // Delete reads the ID from the grid at click time, not from shownGr_report_mdl_id.
            if (grvGr_Report_Mdl.DataRowCount < 1)
                return;

            string gr_report_mdl_id = CommonAccess.GridClass.DeGetRowCellValue(grvGr_Report_Mdl, -1, "GR_REPORT_MDL_ID");
            // The BE's ID is set before the prompt, so it changes even when the user answers No.
            tt_gr_report_mdlBE.Gr_report_mdl_id = Convert.ToInt32(gr_report_mdl_id);

            DialogResult DL = MessageBox.Show("你确认删除该项吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            string error = "";
            if (DL == DialogResult.Yes)
            {
                tt_gr_report_mdlBF.Delete(tt_gr_report_mdlBE, ref error, jb_worker.Worker_id);
            }
            else
            {
                return;
            }

            if (error == "")
            {
                // On success the row is removed from the view locally instead of reloading through
                // GetAll.
                grvGr_Report_Mdl.DeleteRow(grvGr_Report_Mdl.FocusedRowHandle);
            }
            else
            {
                MessageBox.Show(error, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Menu_Add_Right_Click(object sender, EventArgs e)
        {
            // Shows the right panel with whatever values it currently holds.
            rightAcs = RightAccess.Add;
            groupBottom_Right.Visible = true;
        }

        private void Menu_Modify_Right_Click(object sender, EventArgs e)
        {
            rightAcs = RightAccess.Modify;
            groupBottom_Right.Visible = true;
            // Works like the left Modify: it fills the panel from the detail grid and disables
            // save-and-add.
            ShowControls_Right();
            btn_Save_Add_Right.Enabled = false;
        }

        //初始化模板明细
        private void InitGr_Report_Mdl_Dtl()
        {
            // With no templates, the detail grid keeps whatever source it had. Otherwise it loads
            // the detail rows for the template ID read from the left grid, hides the ID and audit
            // columns, and orders CONTENT, CONTENT_EXPLAIN, MEMO and USE_STATE_NAME as visible
            // positions 0 to 3.
            if (grvGr_Report_Mdl.DataRowCount < 1)
                return;

            string gr_report_mdl_id = CommonAccess.GridClass.DeGetRowCellValue(grvGr_Report_Mdl, -1, "GR_REPORT_MDL_ID");
            grdGr_Report_Mdl_Dtl.DataSource = tt_gr_report_mdl_dtlBF.GetDateByGrReportMdlID(Convert.ToInt32(gr_report_mdl_id));

            CommonAccess.GridClass.SetCellVisible(grvGr_Report_Mdl_Dtl, "GR_REPORT_MDL_DTL_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvGr_Report_Mdl_Dtl, "USE_STATE_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvGr_Report_Mdl_Dtl, "CREATE_BY", false);
            CommonAccess.GridClass.SetCellVisible(grvGr_Report_Mdl_Dtl, "CREATE_BY_NAME", false);
            CommonAccess.GridClass.SetCellVisible(grvGr_Report_Mdl_Dtl, "MODIFY_BY", false);
            CommonAccess.GridClass.SetCellVisible(grvGr_Report_Mdl_Dtl, "MODIFY_BY_NAME", false);
            CommonAccess.GridClass.SetCellVisible(grvGr_Report_Mdl_Dtl, "GR_REPORT_MDL_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvGr_Report_Mdl_Dtl, "IS_MODEL", false);

            CommonAccess.GridClass.SetCellVisible(grvGr_Report_Mdl_Dtl, "PLACE", false);
            CommonAccess.GridClass.SetCellVisible(grvGr_Report_Mdl_Dtl, "CREATE_TIME", false);
            CommonAccess.GridClass.SetCellVisible(grvGr_Report_Mdl_Dtl, "MODIFY_TIME", false);
            CommonAccess.GridClass.DeSetHeaderCaption(grvGr_Report_Mdl_Dtl, "USE_STATE_NAME", "使用状态");
            CommonAccess.GridClass.DeSetHeaderCaption(grvGr_Report_Mdl_Dtl, "CONTENT_EXPLAIN", "模板内容说明");
            CommonAccess.GridClass.DeSetHeaderCaption(grvGr_Report_Mdl_Dtl, "CONTENT", "模板内容");
            CommonAccess.GridClass.DeSetHeaderCaption(grvGr_Report_Mdl_Dtl, "MEMO", "备注");

            CommonAccess.GridClass.DeSetColVisibleIndex(grvGr_Report_Mdl_Dtl, "CONTENT", 0);
            CommonAccess.GridClass.DeSetColVisibleIndex(grvGr_Report_Mdl_Dtl, "CONTENT_EXPLAIN", 1);
            CommonAccess.GridClass.DeSetColVisibleIndex(grvGr_Report_Mdl_Dtl, "MEMO", 2);
            CommonAccess.GridClass.DeSetColVisibleIndex(grvGr_Report_Mdl_Dtl, "USE_STATE_NAME", 3);
        }

        //右边区域的控件显示
        private void ShowControls_Right()
        {
            // No detail ID is kept here. The modify save reads it from the grid again when it
            // runs.
            txtMdl_Content.Text = CommonAccess.GridClass.DeGetRowCellValue(grvGr_Report_Mdl_Dtl, -1, "CONTENT");
            txtMdl_Content_Explain.Text = CommonAccess.GridClass.DeGetRowCellValue(grvGr_Report_Mdl_Dtl, -1, "CONTENT_EXPLAIN");
            txtMemo_Right.Text = CommonAccess.GridClass.DeGetRowCellValue(grvGr_Report_Mdl_Dtl, -1, "MEMO");
            lookUp_Use_State_Right.EditValue = CommonAccess.GridClass.DeGetRowCellValue(grvGr_Report_Mdl_Dtl, -1, "USE_STATE_ID");
            lookUp_Use_State_Right.ClosePopup();

            //模板  Is_model  0:否 | 1:是
            string Is_model = CommonAccess.GridClass.DeGetRowCellValue(grvGr_Report_Mdl_Dtl, -1, "IS_MODEL");
            if (Is_model == "1")
            {
                cheIs_Module.Checked = true;
            }
            else
            {
                cheIs_Module.Checked = false;
            }
        }

        private void Menu_Delete_Right_Click(object sender, EventArgs e)
        {
            // The BF delete and the local row removal happen only on Yes. The BE's detail ID is
            // set before the prompt either way.
            if (grvGr_Report_Mdl_Dtl.DataRowCount < 1)
                return;
            string gr_report_mdl_dtl_id = CommonAccess.GridClass.DeGetRowCellValue(grvGr_Report_Mdl_Dtl, -1, "GR_REPORT_MDL_DTL_ID");
            tt_gr_report_mdl_dtlBE.Gr_report_mdl_dtl_id = Convert.ToInt32(gr_report_mdl_dtl_id);

            DialogResult DL = MessageBox.Show("你确认删除此项吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            string error = "";
            if (DL == DialogResult.Yes)
            {
                tt_gr_report_mdl_dtlBF.Delete(tt_gr_report_mdl_dtlBE, ref error, jb_worker.Worker_id);

                if (error == "")
                {
                    grvGr_Report_Mdl_Dtl.DeleteRow(grvGr_Report_Mdl_Dtl.FocusedRowHandle);
                }
                else
                {
                    MessageBox.Show(error, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btn_Save_Add_Right_Click(object sender, EventArgs e)
        {
            // Both modes need a template row, because the parent ID is read from the left grid at
            // save time. Modify also needs at least one detail row.
            if (grvGr_Report_Mdl.DataRowCount < 1)
            {
                MessageBox.Show("请先添加团检报表模板后再添加明细信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (rightAcs == RightAccess.Modify && grvGr_Report_Mdl_Dtl.DataRowCount < 1)
            {
                MessageBox.Show("请先选择要修改的项后再操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            tt_gr_report_mdl_dtlBE.Use_state_id = Convert.ToInt32(lookUp_Use_State_Right.EditValue);
            // The parent ID comes from the left grid when saving, not from shownGr_report_mdl_id.
            tt_gr_report_mdl_dtlBE.Gr_report_mdl_id = Convert.ToInt32(CommonAccess.GridClass.DeGetRowCellValue(grvGr_Report_Mdl, -1, "GR_REPORT_MDL_ID"));
            tt_gr_report_mdl_dtlBE.Content_explain = txtMdl_Content_Explain.Text.Trim();
            tt_gr_report_mdl_dtlBE.Content = txtMdl_Content.Text.Trim();
            // The checkbox is stored as 1 for ticked and 0 for unticked.
            if (cheIs_Module.Checked == true)
            {
                tt_gr_report_mdl_dtlBE.Is_model = 1;
            }
            else
            {
                tt_gr_report_mdl_dtlBE.Is_model = 0;
            }
            tt_gr_report_mdl_dtlBE.Memo = txtMemo_Right.Text.Trim();
            tt_gr_report_mdl_dtlBE.Create_by = jb_worker.Worker_id;
            tt_gr_report_mdl_dtlBE.Modify_by = jb_worker.Worker_id;

            string error = "";
            // When an insert succeeds, the detail grid reloads for the current template and the
            // panel clears.
            if (rightAcs == RightAccess.Add)
            {
                tt_gr_report_mdl_dtlBF.Insert(tt_gr_report_mdl_dtlBE, ref error, jb_worker.Worker_id);

                if (error == "")
                {
                    InitGr_Report_Mdl_Dtl();

                    Clear_Right();
                    MessageBox.Show("团检报表模板明细保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(error, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // The update goes to whichever detail ID the grid returns now, while the field
                // values come from the panel.
                string gr_report_mdl_dtl_id = CommonAccess.GridClass.DeGetRowCellValue(grvGr_Report_Mdl_Dtl, -1, "GR_REPORT_MDL_DTL_ID");
                tt_gr_report_mdl_dtlBE.Gr_report_mdl_dtl_id = Convert.ToInt32(gr_report_mdl_dtl_id);

                tt_gr_report_mdl_dtlBF.UpDate(tt_gr_report_mdl_dtlBE, ref error, jb_worker.Worker_id);

                if (error == "")
                {
                    InitGr_Report_Mdl_Dtl();
                    MessageBox.Show("团检报表模板明细修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(error, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The detail reload runs before the left panel is filled. Both steps read the template
        /// from the left grid.
        /// </summary>
        private void grvGr_Report_Mdl_Click(object sender, EventArgs e)
        {
            InitGr_Report_Mdl_Dtl();
            ShowControls_Left();
        }

        /// <summary>
        /// Hides the panel and enables save-and-add again. The field values are kept.
        /// </summary>
        private void btn_Cancel_Left_Click(object sender, EventArgs e)
        {
            groupBottom_Left.Visible = false;
            btn_Save_Add_left.Enabled = true;
        }

        private void btn_Cancel_Right_Click(object sender, EventArgs e)
        {
            groupBottom_Right.Visible = false;
            btn_Save_Add_Right.Enabled = true;
        }

        private void btn_Save_Exit_Left_Click(object sender, EventArgs e)
        {
            // The event arguments are unused, so null is passed. The panel hides once the save
            // handler returns, whether it succeeded, showed an error or stopped at a guard.
            btn_Save_Add_left_Click(this, null);
            groupBottom_Left.Visible = false;
        }

        private void btn_Save_Exit_Right_Click(object sender, EventArgs e)
        {
            // Same pattern on the right: the panel hides after the save handler returns, whatever
            // the outcome.
            btn_Save_Add_Right_Click(this, null);
            groupBottom_Right.Visible = false;
        }

        private void Clear_Left()
        {
            // Resets the show-time box to ticked, which matches its designer default.
            txtCover_title.Text = "";
            txtCover_content.Text = "";
            // A null EditValue shows blank because NullText is empty. Saving from this state
            // passes null to Convert.ToInt32, which yields 0.
            lookUp_Use_State_Left.EditValue = null;
            lookUp_Use_State_Left.Text = "";
            checkIs_ShowTime.Checked = true;
            txtMemo_Left.Text = "";
        }

        private void Clear_Right()
        {
            // Resets the template checkbox to ticked, which matches its designer default.
            txtMdl_Content.Text = "";
            txtMdl_Content_Explain.Text = "";
            txtMemo_Right.Text = "";
            lookUp_Use_State_Right.EditValue = null;
            lookUp_Use_State_Right.Text = "";
            cheIs_Module.Checked = true; ;
        }

        //明细模板行点击事件
        private void grvGr_Report_Mdl_Dtl_Click(object sender, EventArgs e)
        {
            // Only fills the right panel from the clicked detail row. Nothing is reloaded.
            ShowControls_Right();
        }
    }
}
