/*
 * Runs a six-tab maintenance window. Each tab shows one table in a grid: record types, card types,
 * client class types, disease types, client levels, and the client-level-to-discount mapping.
 * Outside code fills a grid through the matching SetDataSource_ method and reveals its tab with
 * SetXtraTabPageShow. Each tab's toolbar opens an edit dialog for add or modify, deletes the
 * focused row, reorders rows by their place column, reloads, prints, or opens a locate box. The
 * handlers share the worker passed to the constructor and the BE/BF pairs built in
 * HealthService_Load. The edit dialogs take their mode and row, and report whether to reload,
 * through static members read before and after ShowDialog.
 */
using CheckUpBE;
using CheckUpBF;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CommonAccess;

namespace CheckUpManager5
{
    /// <summary>
    /// 健康服务
    /// </summary>
    public partial class HealthService : DevExpress.XtraEditors.XtraForm
    {
        private string errString = "";
        /// <summary>
        /// Worker record supplied by the second constructor. Every edit dialog receives the whole
        /// object, and every delete, move and submit call passes its Worker_id to the business
        /// layer.
        /// </summary>
        CheckUpBE.Jb_worker_lstBE jb_worker;
        /// <summary>
        /// With this overload jb_worker stays null. The delete, move and submit handlers
        /// dereference jb_worker.Worker_id, so those paths expect the form to be built with the
        /// other constructor.
        /// </summary>
        public HealthService()
        {
            InitializeComponent();
        }

        public HealthService(CheckUpBE.Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            // Stored before any toolbar click can happen, because the dialogs and business calls
            // read it from this field instead of asking for it again.
            this.jb_worker = jb_worker;
        }
       

        /// <summary>
        /// One BE/BF pair per tab table. Each BE object is reused across deletes: the handler
        /// writes the row ID into it, then hands it to the BF's Delete. Each BF supplies the GetAll
        /// or GetAll1 reload and is passed to GridClass for place updates. All of these stay null
        /// until HealthService_Load runs.
        /// </summary>
        Ka_card_typeBE ka_card_typeBE ;
        Ka_card_typeBF ka_card_typeBF;
        Ka_client_class_typeBE ka_client_class_typeBE;
        Ka_client_class_typeBF ka_client_class_typeBF;
        Zj_disease_typeBE zj_disease_typeBE;
        Zj_disease_typeBF zj_disease_typeBF;
        Tj_record_typeBE tj_record_typeBE;
        Tj_record_typeBF tj_record_typeBF;
        Ka_client_classBE ka_client_classBE;
        Ka_client_classBF ka_client_classBF;
        Ka_client_class_discBE ka_client_class_discBE;
        Ka_client_class_discBF ka_client_class_discBF;

        /// <summary>
        /// Creates every BE/BF pair when the form loads. The SetDataSource_ methods do not touch
        /// these fields, so they can be called before Load. Every toolbar handler that reloads,
        /// deletes or reorders needs Load to have run first.
        /// </summary>
        private void HealthService_Load(object sender, EventArgs e)
        {
            ka_card_typeBE = new Ka_card_typeBE();
            ka_card_typeBF = new Ka_card_typeBF();
            ka_client_class_typeBE = new Ka_client_class_typeBE();
            ka_client_class_typeBF = new Ka_client_class_typeBF();
            zj_disease_typeBE = new Zj_disease_typeBE();
            zj_disease_typeBF = new Zj_disease_typeBF();
            tj_record_typeBE = new Tj_record_typeBE();
            tj_record_typeBF = new Tj_record_typeBF();
            ka_client_classBE = new Ka_client_classBE();
            ka_client_classBF = new Ka_client_classBF();
            ka_client_class_discBE = new Ka_client_class_discBE();
            ka_client_class_discBF = new Ka_client_class_discBF();
        }
        /// <summary>
        /// 设置选项卡的显示
        /// </summary>
        /// <param name="VisibleIndex"></param>

        public void SetXtraTabPageShow(int VisibleIndex)
        {
            // Tab order follows the designer's AddRange: 0 record type, 1 card type, 2 client
            // class type, 3 disease type, 4 client level, 5 level-to-discount. Every page starts
            // with PageVisible false, so a tab appears only through this call. For example,
            // SetXtraTabPageShow(3) shows and selects the disease type tab.
            this.xtraTabControl1.TabPages[VisibleIndex].PageVisible = true;
            // Selection comes after the visibility change, so the page being selected is already
            // shown.
            this.xtraTabControl1.SelectedTabPageIndex = VisibleIndex;

        }
        //选项卡关闭按钮
        private void xtraTabControl1_CloseButtonClick(object sender, EventArgs e)
        {
            // Hides the current page instead of removing it, so a later SetXtraTabPageShow call
            // can bring the same page, grid and toolbar back.
            this.xtraTabControl1.SelectedTabPage.PageVisible = false;
            // Checked after hiding, so it sees whatever selection the tab control settles on once
            // the page is gone. When no page is left selected, the whole form closes.
            if (this.xtraTabControl1.SelectedTabPage == null)
            {
                this.Close();
            }
        }
        #region 记录类型

        /// <summary>
        /// 给数据源赋值
        /// </summary>
        /// <param name="dt"></param>
        public void SetDataSource_Tj_Record_Type(DataTable dt)
        {
            // A null table leaves the grid and its columns exactly as they were.
            if (dt != null)
            {
                // The data is bound first, so the grid has columns with these field names for the
                // caption, visibility and order calls below to find.
                grd_RecordType.DataSource = dt;
                // Each caption is set by field name. A field missing from the table would give
                // GridClass nothing to change for that name.
                GridClass.DeSetHeaderCaption(grv_RecordType, "RECORD_TYPE_NAME", "记录类型名称");
                GridClass.DeSetHeaderCaption(grv_RecordType, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_RecordType, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_RecordType, "PYM", "拼音码");
                GridClass.DeSetHeaderCaption(grv_RecordType, "KEY", "快捷键");
                GridClass.DeSetHeaderCaption(grv_RecordType, "USE_STATE_NAME", "使用状态");
                GridClass.DeSetHeaderCaption(grv_RecordType, "RECORD_TYPE_ID", "记录类型ID");
                GridClass.DeSetHeaderCaption(grv_RecordType, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_RecordType, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_RecordType, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_RecordType, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_RecordType, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_RecordType, "CAN_DEL", "能否删除");
                GridClass.DeSetHeaderCaption(grv_RecordType, "IS_SHOW", "是否显示");
                GridClass.DeSetHeaderCaption(grv_RecordType, "IS_DEFALT_SHOW", "是否默认显示");
                GridClass.DeSetHeaderCaption(grv_RecordType, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_RecordType, "MODIFY_TIME", "修改时间");
                // The ID and audit fields stay in the bound table but are hidden. The delete and
                // move handlers still read RECORD_TYPE_ID from the row.
                GridClass.SetCellVisible(grv_RecordType, "RECORD_TYPE_ID", false);
                GridClass.SetCellVisible(grv_RecordType, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_RecordType, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_RecordType, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_RecordType, "CAN_DEL", false);
                GridClass.SetCellVisible(grv_RecordType, "IS_SHOW", false);
                GridClass.SetCellVisible(grv_RecordType, "IS_DEFALT_SHOW", false);
                GridClass.SetCellVisible(grv_RecordType, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_RecordType, "MODIFY_TIME", false);
                // Visible order for the eight shown columns runs 0 to 7: name, pinyin code,
                // shortcut key, place, memo, creator, modifier, use state.
                GridClass.DeSetColVisibleIndex(grv_RecordType, "RECORD_TYPE_NAME", 0);
                GridClass.DeSetColVisibleIndex(grv_RecordType, "PYM", 1);
                GridClass.DeSetColVisibleIndex(grv_RecordType, "KEY", 2);
                GridClass.DeSetColVisibleIndex(grv_RecordType, "PLACE", 3);
                GridClass.DeSetColVisibleIndex(grv_RecordType, "MEMO", 4);
                GridClass.DeSetColVisibleIndex(grv_RecordType, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(grv_RecordType, "MODIFY_BY_NAME", 6);
                GridClass.DeSetColVisibleIndex(grv_RecordType, "USE_STATE_NAME", 7);
            }
        }
        private void barRecord_Type_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A new dialog is built on each click. Its mode, row and refresh flag live in static
            // members of ShowRecord_Type, so they carry over between instances.
            ShowRecord_Type frm = new ShowRecord_Type(jb_worker);
            // Must be set before ShowDialog, because the static mode is the only way this form
            // tells the dialog to add rather than modify.
            ShowRecord_Type.Acs = ShowRecord_Type.Access.Add;
            frm.ShowDialog();
            // Read after the modal dialog closes. The reload assigns GetAll's result straight to
            // DataSource and does not go back through SetDataSource_Tj_Record_Type.
            if (ShowRecord_Type.IsRefresh)
            {
                grd_RecordType.DataSource = tj_record_typeBF.GetAll();
            }
        }

        private void barRecord_Type_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // DataRowCount counts data rows in the view. With none, there is no row to hand to the
            // dialog, so the handler stops before building it.
            if (grv_RecordType.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ShowRecord_Type frm = new ShowRecord_Type(jb_worker);
            ShowRecord_Type.Acs = ShowRecord_Type.Access.Modify;
            // Passes the row to edit through a static member. The -1 argument is handed to
            // GridClass as shown.
            ShowRecord_Type.SelectRow = GridClass.GetSelectRow(grv_RecordType, -1);
            frm.ShowDialog();
            if (ShowRecord_Type.IsRefresh)
            {
                grd_RecordType.DataSource = tj_record_typeBF.GetAll();
            }
        }

        private void grv_RecordType_DoubleClick(object sender, EventArgs e)
        {
            // The modify handler reads neither sender nor e, so passing null event args is
            // harmless. A double-click acts the same as the Modify button, including the
            // empty-grid guard.
            barRecord_Type_Modify_ItemClick(this, null);
        }

        private void barRecord_Type_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same empty-view guard as modify. It runs before the confirmation, so an empty grid
            // never asks the question.
            if (grv_RecordType.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only a Yes answer continues. No or closing the box leaves the data untouched.
            DialogResult ds = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ds == DialogResult.Yes)
            {
                // A fresh local string that Delete fills through ref. Empty after the call is the
                // success signal.
                string errString = "";
                // The ID comes from the hidden RECORD_TYPE_ID cell and is converted by
                // StaticTool.ToInt. It is written into the shared BE object because Delete takes
                // the BE, not a bare number.
                tj_record_typeBE.Record_type_id =StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_RecordType, -1, "RECORD_TYPE_ID"));
                this.tj_record_typeBF.Delete(tj_record_typeBE, ref errString, jb_worker.Worker_id);
                // Success means an empty error string. The grid is then reloaded so the deleted
                // row disappears.
                if (errString == "")
                {
                    grd_RecordType.DataSource = tj_record_typeBF.GetAll();
                }
                else
                {
                    // Any text from the business layer is shown as-is, and the grid keeps its
                    // current rows.
                    MessageBox.Show(errString, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void barRecord_Type_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows the empty-view prompt when the grid has no data rows.
            IsNullOfGridView(grv_RecordType);
            // The first call gets the ID and place columns, the business object, the method name
            // "UpDatePlace" and the worker id. The second call is given only the view and the
            // place column. Both run on every click, in this order.
            GridClass.DeSetRecordMovePrv(grv_RecordType, "RECORD_TYPE_ID", "PLACE", "UpDatePlace", tj_record_typeBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(grv_RecordType, "PLACE");
        }

        private void barRecord_Type_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_RecordType);
            // Mirror of move-up. The same two GridClass calls are made, in the same order, through
            // the MoveNext variants.
            GridClass.DeSetRecordMoveNext(grv_RecordType, "RECORD_TYPE_ID", "PLACE", "UpDatePlace", tj_record_typeBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(grv_RecordType, "PLACE");
        }

        private void barRecord_Type_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_RecordType);
            // Hands the whole view's ID and place columns to GridClass with the same "UpDatePlace"
            // name. The grid is then reloaded from GetAll so it shows the stored order, not the
            // on-screen one.
            GridClass.MulitChangePostion(grv_RecordType, "RECORD_TYPE_ID", "PLACE", "UpDatePlace", tj_record_typeBF, jb_worker.Worker_id);
            grd_RecordType.DataSource = tj_record_typeBF.GetAll();
        }

        private void barRecord_Type_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Plain reload from the business layer. Column captions and order are not reapplied
            // here.
            grd_RecordType.DataSource = tj_record_typeBF.GetAll();
        }

        private void barRecord_Type_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_RecordType);
            // Previews the grid as currently bound and filtered on screen.
            grd_RecordType.ShowPrintPreview();
        }

        private void barRecord_Type_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_RecordType);
            // Opens the locate box built by Postion over this view's visible columns.
            Postion(grv_RecordType);
        }
        #endregion

        #region 疾病类型
        /// <summary>
        /// 给疾病类型的数据源赋值
        /// </summary>
        /// <param name="dt"></param>
        public void SetDataSource_IllType(DataTable dt)
        {
            // Same binding pattern as the record type tab, keyed on DISEASE_TYPE_ID. A null table
            // changes nothing.
            if (dt != null)
            {
                grd_IllType.DataSource = dt;
                GridClass.DeSetHeaderCaption(grv_IllType, "DISEASE_TYPE_NAME", "疾病类型名称");
                GridClass.DeSetHeaderCaption(grv_IllType, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_IllType, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_IllType, "PYM", "拼音码");
                GridClass.DeSetHeaderCaption(grv_IllType, "KEY", "快捷键");
                GridClass.DeSetHeaderCaption(grv_IllType, "USE_STATE_NAME", "使用状态");
                GridClass.DeSetHeaderCaption(grv_IllType, "DISEASE_TYPE_ID", "疾病类型名称ID");
                GridClass.DeSetHeaderCaption(grv_IllType, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_IllType, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_IllType, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_IllType, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_IllType, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_IllType, "CAN_DEL", "能否删除");
                GridClass.DeSetHeaderCaption(grv_IllType, "IS_SHOW", "是否显示");
                GridClass.DeSetHeaderCaption(grv_IllType, "IS_DEFALT_SHOW", "是否默认显示");
                GridClass.DeSetHeaderCaption(grv_IllType, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_IllType, "MODIFY_TIME", "修改时间");
                // DISEASE_TYPE_ID is hidden but stays in the data for delete and reorder to read.
                GridClass.SetCellVisible(grv_IllType, "DISEASE_TYPE_ID", false);
                GridClass.SetCellVisible(grv_IllType, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_IllType, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_IllType, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_IllType, "CAN_DEL", false);
                GridClass.SetCellVisible(grv_IllType, "IS_SHOW", false);
                GridClass.SetCellVisible(grv_IllType, "IS_DEFALT_SHOW", false);
                GridClass.SetCellVisible(grv_IllType, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_IllType, "MODIFY_TIME", false);
                // Visible order 0 to 7 matches the record type tab, with DISEASE_TYPE_NAME in
                // first place.
                GridClass.DeSetColVisibleIndex(grv_IllType, "DISEASE_TYPE_NAME", 0);
                GridClass.DeSetColVisibleIndex(grv_IllType, "PYM", 1);
                GridClass.DeSetColVisibleIndex(grv_IllType, "KEY", 2);
                GridClass.DeSetColVisibleIndex(grv_IllType, "PLACE", 3);
                GridClass.DeSetColVisibleIndex(grv_IllType, "MEMO", 4);
                GridClass.DeSetColVisibleIndex(grv_IllType, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(grv_IllType, "MODIFY_BY_NAME", 6);
                GridClass.DeSetColVisibleIndex(grv_IllType, "USE_STATE_NAME", 7);
            }
        }

        private void barIllType_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens ShowIllType in add mode through its static Acs, and reloads from
            // zj_disease_typeBF only if the dialog sets IsRefresh.
            ShowIllType frm = new ShowIllType(jb_worker);
            ShowIllType.Acs = ShowIllType.Access.Add;
            frm.ShowDialog();
            if (ShowIllType.IsRefresh)
            {
                grd_IllType.DataSource = zj_disease_typeBF.GetAll();
            }
        }

        private void barIllType_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // No data rows means nothing to modify, so the handler returns before any dialog is
            // built.
            if (grv_IllType.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ShowIllType frm = new ShowIllType(jb_worker);
            ShowIllType.Acs = ShowIllType.Access.Modify;
            // The row for the dialog goes through ShowIllType's static SelectRow, set before
            // ShowDialog.
            ShowIllType.SelectRow = GridClass.GetSelectRow(grv_IllType, -1);
            frm.ShowDialog();
            if (ShowIllType.IsRefresh)
            {
                grd_IllType.DataSource = zj_disease_typeBF.GetAll();
            }
        }

        private void grv_IllType_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the disease grid reuses the Modify handler. Null args are fine
            // because it never reads them.
            barIllType_Modify_ItemClick(this, null);
        }

        private void barIllType_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_IllType.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DialogResult ds = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ds == DialogResult.Yes)
            {
                string errString = "";
                // Reads DISEASE_TYPE_ID from the view into the reused disease BE before calling
                // Delete.
                zj_disease_typeBE.Disease_type_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_IllType, -1, "DISEASE_TYPE_ID"));
                this.zj_disease_typeBF.Delete(zj_disease_typeBE, ref errString, jb_worker.Worker_id);
                // Empty errString means the delete went through, so the grid is reloaded. Any
                // other text is shown as an error.
                if (errString == "")
                {
                    grd_IllType.DataSource = zj_disease_typeBF.GetAll();
                }
                else
                {
                    MessageBox.Show(errString, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void barIllType_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_IllType);
            // Same two-step move as the other tabs, with DISEASE_TYPE_ID and PLACE and the disease
            // BF as the target of "UpDatePlace".
            GridClass.DeSetRecordMovePrv(grv_IllType, "DISEASE_TYPE_ID", "PLACE", "UpDatePlace", zj_disease_typeBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(grv_IllType, "PLACE");
        }

        private void barIllType_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_IllType);
            GridClass.DeSetRecordMoveNext(grv_IllType, "DISEASE_TYPE_ID", "PLACE", "UpDatePlace", zj_disease_typeBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(grv_IllType, "PLACE");
        }

        private void barIllType_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_IllType);
            // Saves every row's place through MulitChangePostion, then reloads so the grid matches
            // the stored order.
            GridClass.MulitChangePostion(grv_IllType, "DISEASE_TYPE_ID", "PLACE", "UpDatePlace", zj_disease_typeBF, jb_worker.Worker_id);
            grd_IllType.DataSource = zj_disease_typeBF.GetAll();
           
        }

        private void barIllType_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloads from the disease BF without reapplying captions or column order.
            grd_IllType.DataSource = zj_disease_typeBF.GetAll();
        }

        private void barIllType_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_IllType);
            // Print preview of the disease grid as shown.
            grd_IllType.ShowPrintPreview();
        }

        private void barIllType_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_IllType);
            // Locate box over the disease view's visible columns.
            Postion(grv_IllType);
        }
        #endregion

        #region 客户等级类型

        /// <summary>
        /// 给客户等级数据源赋值
        /// </summary>
        /// <param name="dt"></param>

        public void SetDataSource_Client_Class_Type(DataTable dt)
        {
            // Binds the client class type table, keyed on CLIENT_CLASS_TYPE_ID, with the same
            // caption, hide and order steps as the record type tab.
            if (dt != null)
            {
                grd_GradeType.DataSource = dt;
                GridClass.DeSetHeaderCaption(grv_GradeType, "CLIENT_CLASS_TYPE_NAME", "客户等级类型名称");
                GridClass.DeSetHeaderCaption(grv_GradeType, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_GradeType, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_GradeType, "PYM", "拼音码");
                GridClass.DeSetHeaderCaption(grv_GradeType, "KEY", "快捷键");
                GridClass.DeSetHeaderCaption(grv_GradeType, "USE_STATE_NAME", "使用状态");
                GridClass.DeSetHeaderCaption(grv_GradeType, "CLIENT_CLASS_TYPE_ID", "客户等级类型名称ID");
                GridClass.DeSetHeaderCaption(grv_GradeType, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_GradeType, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_GradeType, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_GradeType, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_GradeType, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_GradeType, "CAN_DEL", "能否删除");
                GridClass.DeSetHeaderCaption(grv_GradeType, "IS_SHOW", "是否显示");
                GridClass.DeSetHeaderCaption(grv_GradeType, "IS_DEFALT_SHOW", "是否默认显示");
                GridClass.DeSetHeaderCaption(grv_GradeType, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_GradeType, "MODIFY_TIME", "修改时间");
                // The ID and audit fields are hidden but kept in the data. Delete and reorder read
                // CLIENT_CLASS_TYPE_ID from here.
                GridClass.SetCellVisible(grv_GradeType, "CLIENT_CLASS_TYPE_ID", false);
                GridClass.SetCellVisible(grv_GradeType, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_GradeType, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_GradeType, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_GradeType, "CAN_DEL", false);
                GridClass.SetCellVisible(grv_GradeType, "IS_SHOW", false);
                GridClass.SetCellVisible(grv_GradeType, "IS_DEFALT_SHOW", false);
                GridClass.SetCellVisible(grv_GradeType, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_GradeType, "MODIFY_TIME", false);
                // Shown columns are ordered 0 to 7, with the type name first and the use state
                // last.
                GridClass.DeSetColVisibleIndex(grv_GradeType, "CLIENT_CLASS_TYPE_NAME", 0);
                GridClass.DeSetColVisibleIndex(grv_GradeType, "PYM", 1);
                GridClass.DeSetColVisibleIndex(grv_GradeType, "KEY", 2);
                GridClass.DeSetColVisibleIndex(grv_GradeType, "PLACE", 3);
                GridClass.DeSetColVisibleIndex(grv_GradeType, "MEMO", 4);
                GridClass.DeSetColVisibleIndex(grv_GradeType, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(grv_GradeType, "MODIFY_BY_NAME", 6);
                GridClass.DeSetColVisibleIndex(grv_GradeType, "USE_STATE_NAME", 7);
            }
        }
        private void barGradeType_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Add mode goes through ShowGradeType's static Acs. The reload happens only when the
            // dialog reports IsRefresh.
            ShowGradeType frm = new ShowGradeType(jb_worker);
            ShowGradeType.Acs = ShowGradeType.Access.Add;
            frm.ShowDialog();
            if (ShowGradeType.IsRefresh)
            {
                grd_GradeType.DataSource = ka_client_class_typeBF.GetAll();
            }
        }

        private void barGradeType_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Guard against editing with no data rows in the view.
            if (grv_GradeType.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ShowGradeType frm = new ShowGradeType(jb_worker);
            ShowGradeType.Acs = ShowGradeType.Access.Modify;
            // Static SelectRow carries the chosen row into the dialog and must be set before
            // ShowDialog.
            ShowGradeType.SelectRow = GridClass.GetSelectRow(grv_GradeType, -1);
            frm.ShowDialog();
            if (ShowGradeType.IsRefresh)
            {
                grd_GradeType.DataSource = ka_client_class_typeBF.GetAll();
            }
        }

        private void grv_GradeType_DoubleClick(object sender, EventArgs e)
        {
            // A double-click behaves like the Modify button.
            barGradeType_Modify_ItemClick(this, null);
        }

        private void barGradeType_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_GradeType.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DialogResult ds = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ds == DialogResult.Yes)
            {
                string errString = "";
                // The class type ID is written into the shared BE. A failure text comes back
                // through errString rather than as a return value.
                ka_client_class_typeBE.Client_class_type_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_GradeType, -1, "CLIENT_CLASS_TYPE_ID"));
                this.ka_client_class_typeBF.Delete(ka_client_class_typeBE, ref errString, jb_worker.Worker_id);
                if (errString == "")
                {
                    grd_GradeType.DataSource = ka_client_class_typeBF.GetAll();
                }
                else
                {
                    MessageBox.Show(errString, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void barGradeType_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_GradeType);
            // Moves the focused row up by place, using CLIENT_CLASS_TYPE_ID and the client class
            // type BF with "UpDatePlace".
            GridClass.DeSetRecordMovePrv(grv_GradeType, "CLIENT_CLASS_TYPE_ID", "PLACE", "UpDatePlace", ka_client_class_typeBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(grv_GradeType, "PLACE");
        }

        private void barGradeType_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_GradeType);
            // Moves the focused row down. It uses the same arguments as move-up, through the
            // MoveNext calls.
            GridClass.DeSetRecordMoveNext(grv_GradeType, "CLIENT_CLASS_TYPE_ID", "PLACE", "UpDatePlace", ka_client_class_typeBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(grv_GradeType, "PLACE");
        }

        private void barGradeType_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_GradeType);
            // Commits all place values, then reloads from ka_client_class_typeBF.
            GridClass.MulitChangePostion(grv_GradeType, "CLIENT_CLASS_TYPE_ID", "PLACE", "UpDatePlace", ka_client_class_typeBF, jb_worker.Worker_id);
            grd_GradeType.DataSource = ka_client_class_typeBF.GetAll();
           
        }

        private void barGradeType_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloads without reapplying the column setup.
            grd_GradeType.DataSource = ka_client_class_typeBF.GetAll();
        }

        private void barGradeType_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_GradeType);
            // Print preview of the class type grid.
            grd_GradeType.ShowPrintPreview();
        }

        private void barGradeType_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_GradeType);
            // Locate box over the class type view.
            Postion(grv_GradeType);
        }
        #endregion

        #region 卡类型

        /// <summary>
        /// 给卡类型赋值
        /// </summary>
        /// <param name="dt"></param>
        public void SetDataSource_CardType(DataTable dt)
        {
            // Binds the card type table, keyed on CARD_TYPE_ID. It has one more shown column,
            // PERSONS, than the other type tabs.
            if (dt != null)
            {
                grd_CardType.DataSource = dt;
                GridClass.DeSetHeaderCaption(grv_CardType, "CARD_TYPE_NAME", "卡类型名称");
                GridClass.DeSetHeaderCaption(grv_CardType, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_CardType, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_CardType, "PYM", "拼音码");
                GridClass.DeSetHeaderCaption(grv_CardType, "KEY", "快捷键");
                GridClass.DeSetHeaderCaption(grv_CardType, "USE_STATE_NAME", "使用状态");
                // PERSONS is captioned here and placed second in the column order below.
                GridClass.DeSetHeaderCaption(grv_CardType, "PERSONS", "使用人数");
                GridClass.DeSetHeaderCaption(grv_CardType, "CARD_TYPE_ID", "卡类型ID");
                GridClass.DeSetHeaderCaption(grv_CardType, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_CardType, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_CardType, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_CardType, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_CardType, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_CardType, "CAN_DEL", "能否删除");
                GridClass.DeSetHeaderCaption(grv_CardType, "IS_SHOW", "是否显示");
                GridClass.DeSetHeaderCaption(grv_CardType, "IS_DEFALT_SHOW", "是否默认显示");
                GridClass.DeSetHeaderCaption(grv_CardType, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_CardType, "MODIFY_TIME", "修改时间");
                // CARD_TYPE_ID is hidden but kept, because delete and reorder read it.
                GridClass.SetCellVisible(grv_CardType, "CARD_TYPE_ID", false);
                GridClass.SetCellVisible(grv_CardType, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_CardType, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_CardType, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_CardType, "CAN_DEL", false);
                GridClass.SetCellVisible(grv_CardType, "IS_SHOW", false);
                GridClass.SetCellVisible(grv_CardType, "IS_DEFALT_SHOW", false);
                GridClass.SetCellVisible(grv_CardType, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_CardType, "MODIFY_TIME", false);
                GridClass.DeSetColVisibleIndex(grv_CardType, "CARD_TYPE_NAME", 0);
                // Putting PERSONS at index 1 shifts the rest by one compared with the record type
                // tab: PYM 2, KEY 3, PLACE 4, MEMO 5, creator 6, modifier 7, use state 8.
                GridClass.DeSetColVisibleIndex(grv_CardType, "PERSONS", 1);
                GridClass.DeSetColVisibleIndex(grv_CardType, "PYM", 2);
                GridClass.DeSetColVisibleIndex(grv_CardType, "KEY", 3);
                GridClass.DeSetColVisibleIndex(grv_CardType, "PLACE", 4);
                GridClass.DeSetColVisibleIndex(grv_CardType, "MEMO", 5);
                GridClass.DeSetColVisibleIndex(grv_CardType, "CREATE_BY_NAME", 6);
                GridClass.DeSetColVisibleIndex(grv_CardType, "MODIFY_BY_NAME", 7);
                GridClass.DeSetColVisibleIndex(grv_CardType, "USE_STATE_NAME", 8);
            }
        }
        private void barCardType_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Add mode for ShowCardType goes through its static Acs. The reload from
            // ka_card_typeBF depends on IsRefresh after the dialog closes.
            ShowCardType frm = new ShowCardType(jb_worker);
            ShowCardType.Acs = ShowCardType.Access.Add;
            frm.ShowDialog();
            if (ShowCardType.IsRefresh)
            {
                grd_CardType.DataSource = ka_card_typeBF.GetAll();
            }
        }

        private void barCardType_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Modify needs at least one data row.
            if (grv_CardType.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ShowCardType frm = new ShowCardType(jb_worker);
            ShowCardType.Acs = ShowCardType.Access.Modify;
            // Passes the selected row to ShowCardType through its static SelectRow.
            ShowCardType.SelectRow = GridClass.GetSelectRow(grv_CardType, -1);
            frm.ShowDialog();
            if (ShowCardType.IsRefresh)
            {
                grd_CardType.DataSource = ka_card_typeBF.GetAll();
            }
        }

        private void grv_CardType_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a card type row opens the same modify path.
            barCardType_Modify_ItemClick(this, null);
        }

        private void barCardType_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_CardType.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DialogResult ds = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ds == DialogResult.Yes)
            {
                string errString = "";
                // Writes the focused row's CARD_TYPE_ID into the shared card type BE for Delete.
                ka_card_typeBE.Card_type_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_CardType, -1, "CARD_TYPE_ID"));
                this.ka_card_typeBF.Delete(ka_card_typeBE, ref errString, jb_worker.Worker_id);
                // Reloads on success. Otherwise the business layer's message is shown and the grid
                // is left unchanged.
                if (errString == "")
                {
                    grd_CardType.DataSource = ka_card_typeBF.GetAll();
                }
                else
                {
                    MessageBox.Show(errString, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void barCardType_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_CardType);
            // Two-step move-up using CARD_TYPE_ID and PLACE, with ka_card_typeBF receiving
            // "UpDatePlace".
            GridClass.DeSetRecordMovePrv(grv_CardType, "CARD_TYPE_ID", "PLACE", "UpDatePlace", ka_card_typeBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(grv_CardType, "PLACE");
        }

        private void barCardType_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_CardType);
            // Two-step move-down with the same columns and business object.
            GridClass.DeSetRecordMoveNext(grv_CardType, "CARD_TYPE_ID", "PLACE", "UpDatePlace", ka_card_typeBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(grv_CardType, "PLACE");
        }

        private void barCardType_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_CardType);
            // Writes all places through MulitChangePostion, then reloads the card type list.
            GridClass.MulitChangePostion(grv_CardType, "CARD_TYPE_ID", "PLACE", "UpDatePlace", ka_card_typeBF, jb_worker.Worker_id);
            grd_CardType.DataSource = ka_card_typeBF.GetAll();
           
        }

        private void barCardType_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reload only; the card type column layout is not reapplied.
            grd_CardType.DataSource = ka_card_typeBF.GetAll();
        }

        private void barCardType_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_CardType);
            // Print preview of the card type grid.
            grd_CardType.ShowPrintPreview();
        }

        private void barCardType_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_CardType);
            // Locate box over the card type view.
            Postion(grv_CardType);
        }
        #endregion

        #region 客户级别

        //客户级别
        public void SetDataSource_ClientLevel(DataTable dt)
        {
            // The client level table arrives with Chinese column names, so this method hides
            // fields but sets no captions or order. A null table changes nothing.
            if (dt != null)
            {
                grdClientLevel.DataSource = dt;
                // "编号" is the row ID column on this tab. It is hidden here, yet delete and reorder
                // still read it from the data.
                GridClass.SetCellVisible(grvClientLevel,"编号",false);
                GridClass.SetCellVisible(grvClientLevel, "等级类型编号", false);
                GridClass.SetCellVisible(grvClientLevel, "创建人ID", false);
                GridClass.SetCellVisible(grvClientLevel, "修改人ID", false);
                GridClass.SetCellVisible(grvClientLevel, "是否可以删除", false);
                GridClass.SetCellVisible(grvClientLevel, "创建时间", false);
                GridClass.SetCellVisible(grvClientLevel, "修改时间", false);
                GridClass.SetCellVisible(grvClientLevel, "使用状态ID", false);
            }
        }

        private void barClinetLevel_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens ClientClass in add mode. Its static Acs and IsRefresh work like the other
            // dialogs'.
            ClientClass frm = new ClientClass(jb_worker);
            ClientClass.Acs = ClientClass.Access.Add;
            frm.ShowDialog();
            if (ClientClass.IsRefresh)
            {
                // This tab reloads through GetAll1, not GetAll.
                grdClientLevel.DataSource = ka_client_classBF.GetAll1(); 
            }
        }

        private void barClinetLevel_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {


            // Modify needs at least one data row in the client level view.
            if (grvClientLevel.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ClientClass frm = new ClientClass(jb_worker);
            ClientClass.Acs = ClientClass.Access.Modify;
            // The chosen row reaches ClientClass through its static SelectRow before ShowDialog.
            ClientClass.SelectRow = GridClass.GetSelectRow(grvClientLevel, -1);
            frm.ShowDialog();
            if (ClientClass.IsRefresh)
            {
                // A refresh after modify also goes through GetAll1, so the grid keeps the
                // Chinese-named columns.
                grdClientLevel.DataSource = ka_client_classBF.GetAll1();
            }
           
        }

        private void grvClientLevel_DoubleClick(object sender, EventArgs e)
        {
            // A double-click reuses the modify handler with null args, which it does not read.
            barClinetLevel_Modify_ItemClick(this, null);
        }

        private void barClinetLevel_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grvClientLevel.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DialogResult ds = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ds == DialogResult.Yes)
            {
                string errString = "";
                // The ID comes from the "编号" column, since this table has no English ID field.
                ka_client_classBE.Client_class_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvClientLevel, -1, "编号"));
                this.ka_client_classBF.Delete(ka_client_classBE, ref errString, jb_worker.Worker_id);
                if (errString == "")
                {
                    // Reloads through GetAll1 after a successful delete.
                    grdClientLevel.DataSource = ka_client_classBF.GetAll1();
                }
                else
                {
                    MessageBox.Show(errString, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void barClinetLevel_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grvClientLevel);
            // The place column is "排序位置" here, not PLACE, and the ID column is "编号". The same
            // "UpDatePlace" name is passed to ka_client_classBF.
            GridClass.DeSetRecordMovePrv(grvClientLevel, "编号", "排序位置", "UpDatePlace", ka_client_classBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(grvClientLevel, "排序位置");
        }

        private void barClinetLevel_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        { 
            IsNullOfGridView(grvClientLevel);
            // Move-down uses the same Chinese column names as move-up.
            GridClass.DeSetRecordMoveNext(grvClientLevel, "编号", "排序位置", "UpDatePlace", ka_client_classBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(grvClientLevel, "排序位置");
           
        }

        private void barClinetLevel_Commit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grvClientLevel);
            // Commits places by "编号" and "排序位置", then reloads through GetAll1.
            GridClass.MulitChangePostion(grvClientLevel, "编号", "排序位置", "UpDatePlace", ka_client_classBF, jb_worker.Worker_id);
            grdClientLevel.DataSource = ka_client_classBF.GetAll1(); 
            
        }

        private void barClinetLevel_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Plain reload through GetAll1.
            grdClientLevel.DataSource = ka_client_classBF.GetAll1();
        }

        private void barClinetLevel_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grvClientLevel);
            // Print preview of the client level grid.
            grdClientLevel.ShowPrintPreview();
        }
        private void barClinetLevel_Postion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grvClientLevel);
            // Locate box over the client level view.
            Postion(grvClientLevel);
        }
        #endregion

        #region 客户级别折扣对应表


        /// <summary>
        /// 给客户级别折扣对应表的数据源赋值
        /// </summary>
        /// <param name="dt"></param>

        public void SetDataSource_CustLevelToDiscount(DataTable dt)
        {
            // Binds the level-to-discount table. It has different columns from the type tabs:
            // class and discount type names, score coefficient, and start and end times.
            if (dt != null)
            {
                grdCustLevelToDiscount.DataSource = dt;
                GridClass.DeSetHeaderCaption(grvCustLevelToDiscount, "CLASS_NAME", "级别名称");
                GridClass.DeSetHeaderCaption(grvCustLevelToDiscount, "CLIENT_CLASS_TYPE_NAME", "客户级别类型");
                GridClass.DeSetHeaderCaption(grvCustLevelToDiscount, "USE_STATE_NAME", "使用状态");
                GridClass.DeSetHeaderCaption(grvCustLevelToDiscount, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grvCustLevelToDiscount, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grvCustLevelToDiscount, "CLIENT_DISCOUNT_TYPE_NAME", "客户折扣类型");
                GridClass.DeSetHeaderCaption(grvCustLevelToDiscount, "SCORE_COEFFICIENT", "积分系数");
                GridClass.DeSetHeaderCaption(grvCustLevelToDiscount, "START_TIME", "开始时间段");
                GridClass.DeSetHeaderCaption(grvCustLevelToDiscount, "END_TIME", "结束时间段");
                GridClass.DeSetHeaderCaption(grvCustLevelToDiscount, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grvCustLevelToDiscount, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grvCustLevelToDiscount, "MODIFY_TIME", "修改时间");
                GridClass.DeSetHeaderCaption(grvCustLevelToDiscount, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grvCustLevelToDiscount, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grvCustLevelToDiscount, "PLACE", "排序位置");
                // Hides the ID, flag and audit-user columns. CLIENT_CLASS_DISC_ID stays in the
                // data for delete and reorder. The create and modify times are captioned above but
                // not hidden here.
                GridClass.SetCellVisible(grvCustLevelToDiscount, "CLIENT_CLASS_DISC_ID", false);
                GridClass.SetCellVisible(grvCustLevelToDiscount, "CLIENT_DISCOUNT_TYPE_ID", false);
                GridClass.SetCellVisible(grvCustLevelToDiscount, "CLIENT_CLASS_ID", false);
                GridClass.SetCellVisible(grvCustLevelToDiscount, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grvCustLevelToDiscount, "IS_HAS_TIME", false);
                GridClass.SetCellVisible(grvCustLevelToDiscount, "IS_HAS_YEAR", false);
                GridClass.SetCellVisible(grvCustLevelToDiscount, "CLIENT_CLASS_TYPE_ID", false);
                GridClass.SetCellVisible(grvCustLevelToDiscount, "MODIFY_BY", false);
                GridClass.SetCellVisible(grvCustLevelToDiscount, "CREATE_BY", false);
                // Shown order runs 0 to 8: class type, level name, discount type, score
                // coefficient, start, end, place, memo, use state.
                GridClass.DeSetColVisibleIndex(grvCustLevelToDiscount, "CLIENT_CLASS_TYPE_NAME", 0);
                GridClass.DeSetColVisibleIndex(grvCustLevelToDiscount, "CLASS_NAME", 1);
                GridClass.DeSetColVisibleIndex(grvCustLevelToDiscount, "CLIENT_DISCOUNT_TYPE_NAME", 2);
                GridClass.DeSetColVisibleIndex(grvCustLevelToDiscount, "SCORE_COEFFICIENT", 3);
                GridClass.DeSetColVisibleIndex(grvCustLevelToDiscount, "START_TIME", 4);
                GridClass.DeSetColVisibleIndex(grvCustLevelToDiscount, "END_TIME", 5);
                GridClass.DeSetColVisibleIndex(grvCustLevelToDiscount, "PLACE", 6);
                GridClass.DeSetColVisibleIndex(grvCustLevelToDiscount, "MEMO", 7);
                GridClass.DeSetColVisibleIndex(grvCustLevelToDiscount, "USE_STATE_NAME", 8);
            }
        }
        private void barLevelToDis_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Add mode goes through ShowClientLevelToDiscount's static Acs. The reload from
            // ka_client_class_discBF happens only if IsRefresh is set.
            ShowClientLevelToDiscount frm = new ShowClientLevelToDiscount(jb_worker);
            ShowClientLevelToDiscount.Acs = ShowClientLevelToDiscount.Access.Add;
            frm.ShowDialog();
            if (ShowClientLevelToDiscount.IsRefresh)
            {
                grdCustLevelToDiscount.DataSource = ka_client_class_discBF.GetAll();
            }
        }

        private void barLevelToDis_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Guard against modifying with no data rows.
            if (grvCustLevelToDiscount.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ShowClientLevelToDiscount frm = new ShowClientLevelToDiscount(jb_worker);
            ShowClientLevelToDiscount.Acs = ShowClientLevelToDiscount.Access.Modify;
            // Passes the selected row through the dialog's static SelectRow.
            ShowClientLevelToDiscount.SelectRow = GridClass.GetSelectRow(grvCustLevelToDiscount, -1);
            frm.ShowDialog();
            if (ShowClientLevelToDiscount.IsRefresh)
            {
                grdCustLevelToDiscount.DataSource = ka_client_class_discBF.GetAll();
            }
        }

        private void grvCustLevelToDiscount_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the same modify path.
            barLevelToDis_Modify_ItemClick(this, null);
        }

        private void barLevelToDis_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grvCustLevelToDiscount.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DialogResult ds = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ds == DialogResult.Yes)
            {
                string errString = "";
                // Reads CLIENT_CLASS_DISC_ID into the shared discount BE before Delete.
                ka_client_class_discBE.Client_class_disc_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvCustLevelToDiscount, -1, "CLIENT_CLASS_DISC_ID"));
                this.ka_client_class_discBF.Delete(ka_client_class_discBE, ref errString, jb_worker.Worker_id);
                // Reloads the mapping on success, or shows the returned error text.
                if (errString == "")
                {
                    grdCustLevelToDiscount.DataSource = ka_client_class_discBF.GetAll();
                }
                else
                {
                    MessageBox.Show(errString, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void barLevelToDis_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grvCustLevelToDiscount);
            // Two-step move-up keyed on CLIENT_CLASS_DISC_ID and PLACE, with the discount BF as
            // the "UpDatePlace" target.
            GridClass.DeSetRecordMovePrv(grvCustLevelToDiscount, "CLIENT_CLASS_DISC_ID", "PLACE", "UpDatePlace", ka_client_class_discBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(grvCustLevelToDiscount, "PLACE");
        }

        private void barLevelToDis_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grvCustLevelToDiscount);
            // Two-step move-down with the same key, place column and business object.
            GridClass.DeSetRecordMoveNext(grvCustLevelToDiscount, "CLIENT_CLASS_DISC_ID", "PLACE", "UpDatePlace", ka_client_class_discBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(grvCustLevelToDiscount, "PLACE");
        }

        private void barLevelToDis_Commit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grvCustLevelToDiscount);
            // Commits every place value, then reloads the mapping from GetAll.
            GridClass.MulitChangePostion(grvCustLevelToDiscount, "CLIENT_CLASS_DISC_ID", "PLACE", "UpDatePlace", ka_client_class_discBF, jb_worker.Worker_id);
            grdCustLevelToDiscount.DataSource = ka_client_class_discBF.GetAll();
           
        }

        private void barLevelToDis_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reload only; the discount column layout is not reapplied.
            grdCustLevelToDiscount.DataSource = ka_client_class_discBF.GetAll();
        }

        private void barLevelToDis_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grvCustLevelToDiscount);
            // Print preview of the mapping grid.
            grdCustLevelToDiscount.ShowPrintPreview();
        }

        private void barLevelToDis_Postion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike the other locate handlers, this one goes straight to Postion without the
            // empty-view prompt.
            Postion(grvCustLevelToDiscount);
        }
        #endregion

        //定位
        private void Postion(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // Builds a two-column lookup list of the view's visible columns: Code holds the field
            // name and Caption holds the header text. A view with eight visible columns gives
            // eight rows, in the order VisibleColumns returns them.
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("Caption");
            // Only visible columns are listed, so hidden ID and audit fields never appear as
            // locate targets.
            for (int i = 0; i <gv.VisibleColumns.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr["Code"] = gv.VisibleColumns[i].FieldName;
                dr["Caption"] = gv.VisibleColumns[i].Caption;
                dt.Rows.Add(dr);
            }
            // The locator control is shared by all six tabs. It is re-pointed at the given view on
            // every call, replacing the previous view and list.
            lW_SurePostion1.GridViewControl = gv;
            lW_SurePostion1.LookUpDataSource = dt;
            // Code is the value and Caption is the display, so the user picks a column by its
            // header while the locator gets the field name.
            lW_SurePostion1.ValueMember = "Code";
            lW_SurePostion1.DisplayMember = "Caption";
            // Opens the locate window on the configured control, passing the control itself.
            lW_SurePostion1.ShowQuickPostionFrm(lW_SurePostion1);
        }

        
        /// <summary>
        /// Shared empty-view check used before the move, submit, print and locate actions.
        /// </summary>
        private void IsNullOfGridView(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // DataRowCount of zero or less means no data rows. A message box is the only effect.
            if (gv.DataRowCount <= 0)
            {
                MessageBox.Show("无法对空记录进行操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

    }
}
