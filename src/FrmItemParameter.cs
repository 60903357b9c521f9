/*
 * Runs a parameter-maintenance form whose tab pages are shown on request and hidden when closed;
 * the form closes once the tab control reports no selected page. The window-type tab binds a
 * DataTable to a grid, sets captions, hides the ID, flag and timestamp columns, and fixes the
 * column order. Add and modify open the ShowTjItemUIType dialog modally, configured through its
 * static Acs and SelectRow fields; the grid reloads from xm_window_TypeBF.GetAll() only if the
 * dialog sets its static IsRefresh. Delete, move up, move down and submit send changes through
 * xm_window_TypeBF and record jb_worker.Worker_id as the acting user. The BE/BF fields are created
 * in the Load handler, so every handler depends on Load having run first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using System.Drawing.Drawing2D;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using SurePostion;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;


namespace CheckUpManager5
{
    public partial class FrmItemParameter : Form
    {
        /// <summary>
        /// The worker passed to the second constructor: it is handed to the dialog, and its
        /// Worker_id is recorded on delete and reorder calls.
        /// </summary>
        private Jb_worker_lstBE jb_worker;
        /// <summary>
        /// Each table has an entity (BE) and business class (BF) pair, and each pair is created in
        /// FrmItemParameter_Load. Of these pairs, the handlers in this file use only the
        /// window-type pair.
        /// </summary>
        private Jj_plus_minus_item_typeBE jj_plus_minus_item_typeBE;
        private Jj_plus_minus_item_typeBF jj_plus_minus_item_typeBF;
        private Xm_check_result_stateBE xm_check_result_stateBE;
        private Xm_check_result_stateBF xm_check_result_stateBF;
        private Xm_result_typeBE xm_result_typeBE;
        private Xm_result_typeBF xm_result_typeBF;
        private Jj_plus_minus_kindBE jj_plus_minus_kindBE;
        private Jj_plus_minus_kindBF jj_plus_minus_kindBF;
        private Xm_item_kindBE xm_item_kindBE;
        private Xm_item_kindBF xm_item_kindBF;
        private Xm_note_typeBE xm_note_typeBE;
        private Xm_note_typeBF xm_note_typeBF;
        private Xm_right_key_typeBE xm_right_key_typeBE;
        private Xm_right_key_typeBF xm_right_key_typeBF;
        private Tj_item_typeBE tj_item_typeBE;
        private Tj_item_typeBF tj_item_typeBF;
        /// <summary>
        /// The same BE instance is reused for every delete, and Window_type_id is overwritten each
        /// time before the call.
        /// </summary>
        private Xm_window_typeBE xm_window_TypeBE;
        private Xm_window_typeBF xm_window_TypeBF;

        /// <summary>
        /// Filled by xm_window_TypeBF.Delete through ref. It is reset before each delete so that a
        /// message left from an earlier call is not read as a new failure.
        /// </summary>
        private string errString = "";
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmItemParameter()
        {
            // This overload leaves jb_worker null, so handlers that read jb_worker.Worker_id need
            // the other constructor.
            InitializeComponent();
        }

        public FrmItemParameter(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();

            // Kept for the life of the form and reused by every add, modify, delete and reorder
            // action.
            this.jb_worker = jb_worker;
           
        }
        
        /// <summary>
        /// 事件:FrmItemParameter_Load
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">引发事件</param>
        private void FrmItemParameter_Load(object sender, EventArgs e)
        {
            #region 实体化各个表的业务类(属性、基础业务类)
            //实体化实体  
            jj_plus_minus_item_typeBE = new Jj_plus_minus_item_typeBE();
            //实体化业务类
            jj_plus_minus_item_typeBF = new Jj_plus_minus_item_typeBF();

            //实体化实体
            xm_check_result_stateBE = new Xm_check_result_stateBE();
            //实体化业务类
            xm_check_result_stateBF = new Xm_check_result_stateBF();

            //实体化实体
            xm_result_typeBE = new Xm_result_typeBE();
            //实体化业务类
            xm_result_typeBF = new Xm_result_typeBF();

            //实体化实体
            jj_plus_minus_kindBE = new Jj_plus_minus_kindBE();
            //实体化业务类
            jj_plus_minus_kindBF = new Jj_plus_minus_kindBF();

            //实体化实体
            xm_item_kindBE = new Xm_item_kindBE();
            //实体化业务类
            xm_item_kindBF = new Xm_item_kindBF();

            //实体化实体
            xm_note_typeBE = new Xm_note_typeBE();
            //实体化业务类
            xm_note_typeBF = new Xm_note_typeBF();

            //实体化实体
            xm_right_key_typeBE = new Xm_right_key_typeBE();
            //实体化业务类
            xm_right_key_typeBF = new Xm_right_key_typeBF();

            //实体化实体
            tj_item_typeBE = new Tj_item_typeBE();
            //实体化业务类
            tj_item_typeBF = new Tj_item_typeBF();

            //实体化实体
            xm_window_TypeBE = new Xm_window_typeBE();
            //实体化业务类
            xm_window_TypeBF = new Xm_window_typeBF();

            #endregion
        }

        /// <summary>
        /// 设置XtraTabPage显示
        /// </summary>
        /// <param name="VisibleIndex">索引</param>
        public void SetXtraTabPageShow(int VisibleIndex)
        {
            // The page is made visible before it is selected, so a page hidden by the close button
            // can be reopened by its index in TabPages.
            this.xtraTabControl1.TabPages[VisibleIndex].PageVisible = true;
            this.xtraTabControl1.SelectedTabPageIndex = VisibleIndex;
        }

        /// <summary>
        /// 关闭选项卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl1_CloseButtonClick(object sender, EventArgs e)
        {
            // The page is hidden, not removed, so SetXtraTabPageShow can bring it back. The null
            // check below reads whichever page the control selects after hiding, and the form
            // closes only if none remains.
            this.xtraTabControl1.SelectedTabPage.PageVisible = false;
            //如果容器里面什么都没有，则关闭该窗体
            if (this.xtraTabControl1.SelectedTabPage == null)
            {
                this.Close();
            }
        }

        #region 科室体检项目界面类型名称
        //绑定数据源
        public void SetDataSource_Sec_TJ_Item_UI_Type(DataTable dt)
        {
            // A null table leaves the grid's current source and layout untouched.
            if (dt != null)
            {
                //绑定数据源
                grd_Sec_TJ_Item_UI_Type.DataSource = dt;

                //放到方法上绑定表头
                GridClass.DeSetHeaderCaption(grv_Sec_TJ_Item_UI_Type, "WINDOW_TYPE_NAME", "科室体检项目界面类型名称");
                // Captions are matched by field name, so each string here must match a column in
                // the DataTable returned by the business layer.
                GridClass.DeSetHeaderCaption(grv_Sec_TJ_Item_UI_Type, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_Sec_TJ_Item_UI_Type, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_Sec_TJ_Item_UI_Type, "PYM", "拼音码");
                GridClass.DeSetHeaderCaption(grv_Sec_TJ_Item_UI_Type, "KEY", "快捷键");
                GridClass.DeSetHeaderCaption(grv_Sec_TJ_Item_UI_Type, "USE_STATE_NAME", "使用状态");

                // The ID, audit and flag columns also get captions, even though most of them are
                // hidden just below.
                GridClass.DeSetHeaderCaption(grv_Sec_TJ_Item_UI_Type, "WINDOW_TYPE_ID", "科室体检项目界面类型名称ID");
                GridClass.DeSetHeaderCaption(grv_Sec_TJ_Item_UI_Type, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_Sec_TJ_Item_UI_Type, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_Sec_TJ_Item_UI_Type, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_Sec_TJ_Item_UI_Type, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_Sec_TJ_Item_UI_Type, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_Sec_TJ_Item_UI_Type, "CAN_DEL", "能否删除");
                GridClass.DeSetHeaderCaption(grv_Sec_TJ_Item_UI_Type, "IS_SHOW", "是否显示");
                GridClass.DeSetHeaderCaption(grv_Sec_TJ_Item_UI_Type, "IS_DEFALT_SHOW", "是否默认显示");
                GridClass.DeSetHeaderCaption(grv_Sec_TJ_Item_UI_Type, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_Sec_TJ_Item_UI_Type, "MODIFY_TIME", "修改时间");

                // The internal IDs, flags and timestamps are hidden, so the user works with names
                // such as CREATE_BY_NAME instead of raw IDs.
                GridClass.SetCellVisible(grv_Sec_TJ_Item_UI_Type, "WINDOW_TYPE_ID", false);
                GridClass.SetCellVisible(grv_Sec_TJ_Item_UI_Type, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_Sec_TJ_Item_UI_Type, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_Sec_TJ_Item_UI_Type, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_Sec_TJ_Item_UI_Type, "CAN_DEL", false);
                GridClass.SetCellVisible(grv_Sec_TJ_Item_UI_Type, "IS_SHOW", false);
                GridClass.SetCellVisible(grv_Sec_TJ_Item_UI_Type, "IS_DEFALT_SHOW", false);
                GridClass.SetCellVisible(grv_Sec_TJ_Item_UI_Type, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_Sec_TJ_Item_UI_Type, "MODIFY_TIME", false);



                // Sets the left-to-right order: WINDOW_TYPE_NAME at 0, then PYM, KEY, PLACE and
                // MEMO, the creator and modifier names, and USE_STATE_NAME last at 7.
                GridClass.DeSetColVisibleIndex(grv_Sec_TJ_Item_UI_Type, "WINDOW_TYPE_NAME", 0);
                GridClass.DeSetColVisibleIndex(grv_Sec_TJ_Item_UI_Type, "PYM", 1);
                GridClass.DeSetColVisibleIndex(grv_Sec_TJ_Item_UI_Type, "KEY", 2);
                GridClass.DeSetColVisibleIndex(grv_Sec_TJ_Item_UI_Type, "PLACE", 3);
                GridClass.DeSetColVisibleIndex(grv_Sec_TJ_Item_UI_Type, "MEMO", 4);
                GridClass.DeSetColVisibleIndex(grv_Sec_TJ_Item_UI_Type, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(grv_Sec_TJ_Item_UI_Type, "MODIFY_BY_NAME", 6);
                GridClass.DeSetColVisibleIndex(grv_Sec_TJ_Item_UI_Type, "USE_STATE_NAME", 7);

            }
        }

        //增加
        private void barSectionTjUI_Add_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The access mode is set on the class, not on the instance, so it must be assigned
            // before ShowDialog for the dialog to read it.
            ShowTjItemUIType showTjItemUIType = new ShowTjItemUIType(jb_worker);
            ShowTjItemUIType.Acs = ShowTjItemUIType.Access.Add;
            showTjItemUIType.ShowDialog();

            // IsRefresh is a static flag set by the dialog. The grid reloads only when it is true,
            // so a cancelled dialog causes no round trip.
            if (ShowTjItemUIType.IsRefresh == true)
            {
                grd_Sec_TJ_Item_UI_Type.DataSource = xm_window_TypeBF.GetAll();
            }
        }

        //修改
        private void barSectionTjUI_Modify_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Guards against opening the dialog in modify mode when there is no row to pass to it.
            if (grv_Sec_TJ_Item_UI_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ShowTjItemUIType showTjItemUIType = new ShowTjItemUIType(jb_worker);

                ShowTjItemUIType.Acs = ShowTjItemUIType.Access.Modify;
                // The selected row travels to the dialog through another static field, so it must
                // be set before ShowDialog.
                ShowTjItemUIType.SelectRow = GridClass.GetSelectRow(grv_Sec_TJ_Item_UI_Type, -1);

                showTjItemUIType.ShowDialog();
                if (ShowTjItemUIType.IsRefresh == true)
                {
                    grd_Sec_TJ_Item_UI_Type.DataSource = xm_window_TypeBF.GetAll();
                }
            }
        }

        private void grv_Sec_TJ_Item_UI_Type_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the modify path with null event args; the modify handler never reads e.
            barSectionTjUI_Modify_ItemClick(this, null);
        }

        //删除
        private void barSectionTjUI_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (grv_Sec_TJ_Item_UI_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Nothing is deleted unless the user answers Yes.
                DialogResult r = MessageBox.Show("确认要删除该记录吗？", "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (r == DialogResult.Yes)
                {
                    errString = "";
                    // The key comes from the selected row's hidden WINDOW_TYPE_ID column,
                    // converted by StaticTool.ToInt.
                    xm_window_TypeBE.Window_type_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_Sec_TJ_Item_UI_Type, -1, "WINDOW_TYPE_ID"));
                    xm_window_TypeBF.Delete(xm_window_TypeBE, ref errString, jb_worker.Worker_id);

                    // Success is signalled by errString staying empty. The grid reloads then;
                    // otherwise the message from the business layer is shown and the grid stays as
                    // it was.
                    if (errString == "")
                    {
                        grd_Sec_TJ_Item_UI_Type.DataSource = xm_window_TypeBF.GetAll();
                    }
                    else
                    {
                        MessageBox.Show(errString, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        //上移
        private void barSectionTjUI_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Validates the view before the grid is reordered.
            IsNullOfGridView(grv_Sec_TJ_Item_UI_Type);

            // Persists the swap by handing GridClass the key column, the PLACE column and the name
            // of the BF method "UpDatePlace", with the worker ID. The second call then re-sorts
            // the view by PLACE descending, so the moved row shows in its new position.
            GridClass.DeSetRecordMovePrv<Xm_window_typeBF>(grv_Sec_TJ_Item_UI_Type, "WINDOW_TYPE_ID",
                        "PLACE", "UpDatePlace", xm_window_TypeBF, jb_worker.Worker_id);

            GridClass.DeSetRecordMovePrv(grv_Sec_TJ_Item_UI_Type, "PLACE", GridClass.SortOrder.Desc);
        }

        //下移
        private void barSectionTjUI_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Sec_TJ_Item_UI_Type);

            // Mirrors move up: the generic call writes the new PLACE values through UpDatePlace,
            // and the next line re-sorts by PLACE descending.
            GridClass.DeSetRecordMoveNext<Xm_window_typeBF>(grv_Sec_TJ_Item_UI_Type, "WINDOW_TYPE_ID",
                        "PLACE", "UpDatePlace", xm_window_TypeBF, jb_worker.Worker_id);

            GridClass.DeSetRecordMoveNext(grv_Sec_TJ_Item_UI_Type, "PLACE", GridClass.SortOrder.Desc);
        }

        //确认
        private void barSectionTjUI_Submit_ItemClick(object sender, ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Sec_TJ_Item_UI_Type);

            // Writes the PLACE values of the current grid rows through UpDatePlace in one pass.
            // The reload that follows shows the order as stored in the database.
            GridClass.MulitChangePostion<Xm_window_typeBF>(grv_Sec_TJ_Item_UI_Type, "WINDOW_TYPE_ID",
                        "PLACE", "UpDatePlace", xm_window_TypeBF, jb_worker.Worker_id);

            grd_Sec_TJ_Item_UI_Type.DataSource = xm_window_TypeBF.GetAll();
        }

        //刷新
        private void barSectionTjUI_Refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Replaces the data source with a fresh GetAll() result, dropping any unsaved
            // reordering in the view.
            grd_Sec_TJ_Item_UI_Type.DataSource = xm_window_TypeBF.GetAll();
        }

        //打印
        private void barSectionTjUI_Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Sec_TJ_Item_UI_Type);
            // Previews the grid as it currently appears, including its sort and hidden columns.
            grd_Sec_TJ_Item_UI_Type.ShowPrintPreview();
        }

        //查找
        private void barSectionTjUI_Find_ItemClick(object sender, ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Sec_TJ_Item_UI_Type);
            // Hands the view to Postion, which carries out the search on this grid.
            Postion(grv_Sec_TJ_Item_UI_Type);
        }

        #endregion
    }
}
