/*
 * Drives five parameter grids on this form: item result types, plus/minus kinds, plus/minus item
 * types, node types (fields named NOTE_TYPE_*) and check result types. Each grid pairs a grid
 * control, its view and a business object. The SetDataSource_ methods bind a DataTable and set
 * captions, hidden columns and visible order. The bar handlers move a row up or down by PLACE,
 * submit the order, reload through GetAll, print or search. Modify handlers open a modal editor
 * configured through its static members, then reload the grid only if the editor's static
 * IsRefresh flag is true once it closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommonAccess;
using CheckUpBF;
using CheckUpBE;

namespace CheckUpManager5
{
    public partial class FrmItemParameter : Form
    {
        #region 项目结果类型

        //下移
        private void barItem_Result_Type_Down_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // IsNullOfGridView is called as a statement and any value it returns is not used. The
            // move calls below therefore run once it returns; only an exception thrown from it
            // would stop this handler.
            IsNullOfGridView(grv_Item_Result_Type);
            // This overload of DeSetRecordMoveNext receives the key column RESULT_TYPE_ID, the
            // sort column PLACE, the method-name string "UpDatePlace", the business object
            // xm_result_typeBF and the current worker id. Every move and submit handler in this
            // file passes the same argument pattern, each with its own grid's key column and
            // business object.
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_Item_Result_Type, "RESULT_TYPE_ID", "PLACE", "UpDatePlace", xm_result_typeBF, jb_worker.Worker_id);
            // The two-argument overload runs second and receives only the view and the PLACE
            // column, with no business object or worker id. Every move handler in this file calls
            // the pair in this same order.
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_Item_Result_Type, "PLACE");
        }

        //确定
        private void barItem_Result_Type_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This is the same pre-call the move handlers make, placed before the order is
            // submitted.
            IsNullOfGridView(grv_Item_Result_Type);
            // MulitChangePostion gets the same key column, PLACE column, method-name string,
            // business object and worker id as the move calls. It is called once per click with
            // the whole view rather than with a step direction.
            CommonAccess.GridClass.MulitChangePostion(grv_Item_Result_Type, "RESULT_TYPE_ID", "PLACE", "UpDatePlace", xm_result_typeBF, jb_worker.Worker_id);
            // After submitting, the grid is rebound to a fresh GetAll result. The grid then shows
            // what the business object returns, not the table the moves were made in.
            grd_Item_Result_Type.DataSource = xm_result_typeBF.GetAll();
        }

        //刷新
        private void barItem_Result_Type_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refresh makes no row check and rebinds even when the grid is empty. Any row order on
            // screen that differs from what GetAll returns is replaced.
            grd_Item_Result_Type.DataSource = xm_result_typeBF.GetAll();

        }

        //打印项目结果
        private void barItem_Result_Type_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Item_Result_Type);
            // ShowPrintPreview is the DevExpress GridControl preview of the grid's current
            // contents. It is called on the grid control, not on the view.
            grd_Item_Result_Type.ShowPrintPreview();
        }

        //查找
        private void barItem_Result_Type_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Item_Result_Type);
            // Postion is handed the view rather than the grid control, like the move and submit
            // calls.
            this.Postion(grv_Item_Result_Type);//查找
        }

        #endregion

        #region 加减项性质

        //登记加减项性质
        public void SetDataSource_Add_Subtract_Item_Pro(System.Data.DataTable dt)
        {
            //初始化加减性质grv
            if (dt != null)
            {
                // A null dt changes nothing, so the grid keeps whatever it was bound to before.
                // Otherwise the table is bound first, so its columns exist on the view before the
                // calls below refer to them by field name.
                grd_Add_Subtract_Item_Pro.DataSource = dt;

                // Seventeen fields get captions. The nine passed to SetCellVisible are hidden, and
                // the other eight receive positions 0 to 7, so every captioned field is either
                // hidden or placed. Names are matched exactly as written, including
                // IS_DEFALT_SHOW.
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Pro, "PLUS_MINUS_KIND_NAME", "加减项性质名称");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Pro, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Pro, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Pro, "PYM", "拼音码");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Pro, "KEY", "快捷键");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Pro, "USE_STATE_NAME", "使用状态");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Pro, "PLUS_MINUS_KIND_ID", "加减项性质名称ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Pro, "USE_STATE_ID", "使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Pro, "CREATE_BY", "创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Pro, "MODIFY_BY", "修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Pro, "CREATE_BY_NAME", "创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Pro, "MODIFY_BY_NAME", "修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Pro, "CAN_DEL", "能否删除");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Pro, "IS_SHOW", "是否显示");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Pro, "IS_DEFALT_SHOW", "是否默认显示");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Pro, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Pro, "MODIFY_TIME", "修改时间");
                // The hidden fields are the kind ID, the use-state and creator/modifier ids,
                // CAN_DEL, both display flags and both timestamps. The readable USE_STATE_NAME,
                // CREATE_BY_NAME and MODIFY_BY_NAME take their place on screen.
                CommonAccess.GridClass.SetCellVisible(grv_Add_Subtract_Item_Pro, "PLUS_MINUS_KIND_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_Add_Subtract_Item_Pro, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_Add_Subtract_Item_Pro, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_Add_Subtract_Item_Pro, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_Add_Subtract_Item_Pro, "CAN_DEL", false);
                CommonAccess.GridClass.SetCellVisible(grv_Add_Subtract_Item_Pro, "IS_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(grv_Add_Subtract_Item_Pro, "IS_DEFALT_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(grv_Add_Subtract_Item_Pro, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(grv_Add_Subtract_Item_Pro, "MODIFY_TIME", false);

                // The order runs name 0, PYM 1, KEY 2, PLACE 3, MEMO 4, creator 5, modifier 6, use
                // state 7. PLACE therefore sits in the fourth visible column, where a moved row's
                // position value shows.
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Add_Subtract_Item_Pro, "PLUS_MINUS_KIND_NAME", 0);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Add_Subtract_Item_Pro, "PYM", 1);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Add_Subtract_Item_Pro, "KEY", 2);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Add_Subtract_Item_Pro, "PLACE", 3);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Add_Subtract_Item_Pro, "MEMO", 4);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Add_Subtract_Item_Pro, "CREATE_BY_NAME", 5);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Add_Subtract_Item_Pro, "MODIFY_BY_NAME", 6);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Add_Subtract_Item_Pro, "USE_STATE_NAME", 7);

            }
        }

        //修改加减项性质
        private void barAdd_Subtract_Character_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // DataRowCount counts data rows. At zero, a message box is shown and the method
            // returns, so no editor opens and GetSelectRow is never asked about an empty grid. The
            // double-click path goes through this same check.
            if (grv_Add_Subtract_Item_Pro.DataRowCount < 1)
            {
                System.Windows.Forms.MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The editor instance receives jb_worker; everything else it is given is set on its
            // type rather than on s.
            ShowItemAdd_Subtract_Character s = new ShowItemAdd_Subtract_Character(jb_worker);
            // Acs, SelectRow and IsRefresh are static, so one value is shared by every opening of
            // this editor. They are assigned before ShowDialog so they are already in place while
            // the modal dialog runs.
            ShowItemAdd_Subtract_Character.Acs = ShowItemAdd_Subtract_Character.Access.Modify;
            // GetSelectRow reads the view's selected row at the moment of the click. That row is
            // handed over through the static SelectRow.
            ShowItemAdd_Subtract_Character.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_Add_Subtract_Item_Pro);
            // ShowDialog is modal and blocks here until the editor closes. The IsRefresh check
            // below therefore runs only after this dialog is finished.
            s.ShowDialog();
            // A static field keeps its value between openings unless code sets it again. When it
            // is true, the grid is rebound to jj_plus_minus_kindBF.GetAll; when false, the current
            // table stays bound.
            if (ShowItemAdd_Subtract_Character.IsRefresh)
            {
                grd_Add_Subtract_Item_Pro.DataSource = jj_plus_minus_kindBF.GetAll();
            }
        }

        //双击加减项性质
        private void grv_Add_Subtract_Item_Pro_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the modify handler, passing this and a null event argument. That
            // handler reads neither sender nor e, so the null is harmless, and its empty-grid
            // check still applies.
            barAdd_Subtract_Character_Modify_ItemClick(this, null);//修改加减项性质
        }

        //上移
        private void barAdd_Subtract_Character_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Moving up mirrors moving down: the same pre-call, then the two DeSetRecordMovePrv
            // overloads in the same order.
            IsNullOfGridView(grv_Add_Subtract_Item_Pro);
            // The key column here is PLUS_MINUS_KIND_ID and the business object is
            // jj_plus_minus_kindBF. The PLACE column, the "UpDatePlace" string and the worker id
            // are the same as in every other grid.
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_Add_Subtract_Item_Pro, "PLUS_MINUS_KIND_ID", "PLACE", "UpDatePlace", jj_plus_minus_kindBF, jb_worker.Worker_id);
            // The two-argument overload again follows the call that carries the business object.
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_Add_Subtract_Item_Pro, "PLACE");
        }

        //下移
        private void barAdd_Subtract_Character_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Add_Subtract_Item_Pro);
            // The next-row counterpart of the call above takes the same key column, business
            // object and worker id.
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_Add_Subtract_Item_Pro, "PLUS_MINUS_KIND_ID", "PLACE", "UpDatePlace", jj_plus_minus_kindBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_Add_Subtract_Item_Pro, "PLACE");
        }

        //确定
        private void barAdd_Subtract_Character_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Add_Subtract_Item_Pro);
            // The whole view's order is passed with the plus/minus kind key column and business
            // object.
            CommonAccess.GridClass.MulitChangePostion(grv_Add_Subtract_Item_Pro, "PLUS_MINUS_KIND_ID", "PLACE", "UpDatePlace", jj_plus_minus_kindBF, jb_worker.Worker_id);
            // The grid is rebound after the submit so it reflects jj_plus_minus_kindBF's current
            // data.
            grd_Add_Subtract_Item_Pro.DataSource = jj_plus_minus_kindBF.GetAll();
                                                                
        }

        //刷新
        private void barAdd_Subtract_Character_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Rebinding is unconditional, as in the other refresh handlers.
            grd_Add_Subtract_Item_Pro.DataSource = jj_plus_minus_kindBF.GetAll();
        }

        //打印
        private void barAdd_Subtract_Character_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Add_Subtract_Item_Pro);
            // The preview uses the grid control, not the view.
            grd_Add_Subtract_Item_Pro.ShowPrintPreview();
        }

        //查找
        private void barAdd_Subtract_Character_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Add_Subtract_Item_Pro);
            // The search again receives the view.
            this.Postion(grv_Add_Subtract_Item_Pro);//查找
        }
        #endregion

        #region 加减项类型
        //登记加减项类型
        public void SetDataSource_Add_Subtract_Type(System.Data.DataTable dt)
        {
            //初始化加减项类型grv
            if (dt != null)
            {
                // The plus/minus item type grid is set up in the same way as the kind grid. Only
                // the key and name fields differ: PLUS_MINUS_ITEM_TYPE_ID and
                // PLUS_MINUS_ITEM_TYPE_NAME. A null dt leaves the grid as it was.
                grd_Add_Subtract_Item_Type.DataSource = dt;

                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Type, "PLUS_MINUS_ITEM_TYPE_NAME", "加减项类型名称");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Type, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Type, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Type, "PYM", "拼音码");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Type, "KEY", "快捷键");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Type, "USE_STATE_NAME", "使用状态");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Type, "PLUS_MINUS_ITEM_TYPE_ID", "加减项类型名称ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Type, "USE_STATE_ID", "使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Type, "CREATE_BY", "创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Type, "MODIFY_BY", "修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Type, "CREATE_BY_NAME", "创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Type, "MODIFY_BY_NAME", "修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Type, "CAN_DEL", "能否删除");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Type, "IS_SHOW", "是否显示");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Type, "IS_DEFALT_SHOW", "是否默认显示");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Type, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Add_Subtract_Item_Type, "MODIFY_TIME", "修改时间");
                // Its hidden set is the same nine fields, with this grid's own ID first.
                CommonAccess.GridClass.SetCellVisible(grv_Add_Subtract_Item_Type, "PLUS_MINUS_ITEM_TYPE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_Add_Subtract_Item_Type, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_Add_Subtract_Item_Type, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_Add_Subtract_Item_Type, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_Add_Subtract_Item_Type, "CAN_DEL", false);
                CommonAccess.GridClass.SetCellVisible(grv_Add_Subtract_Item_Type, "IS_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(grv_Add_Subtract_Item_Type, "IS_DEFALT_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(grv_Add_Subtract_Item_Type, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(grv_Add_Subtract_Item_Type, "MODIFY_TIME", false);

                // It uses the same eight-column order, starting with PLUS_MINUS_ITEM_TYPE_NAME at
                // 0 and ending with USE_STATE_NAME at 7.
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Add_Subtract_Item_Type, "PLUS_MINUS_ITEM_TYPE_NAME", 0);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Add_Subtract_Item_Type, "PYM", 1);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Add_Subtract_Item_Type, "KEY", 2);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Add_Subtract_Item_Type, "PLACE", 3);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Add_Subtract_Item_Type, "MEMO", 4);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Add_Subtract_Item_Type, "CREATE_BY_NAME", 5);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Add_Subtract_Item_Type, "MODIFY_BY_NAME", 6);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Add_Subtract_Item_Type, "USE_STATE_NAME", 7);

            }
        }

        //修改加减项类型
        private void barAdd_Subtract_Type_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no data rows, a message is shown and no ShowAdd_Subtract_Type editor opens.
            if (grv_Add_Subtract_Item_Type.DataRowCount < 1)
            {
                System.Windows.Forms.MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ShowAdd_Subtract_Type s = new ShowAdd_Subtract_Type(jb_worker);
            // Mode and selected row are set on the editor's static members before the modal call,
            // as in the kind handler.
            ShowAdd_Subtract_Type.Acs = ShowAdd_Subtract_Type.Access.Modify;
            ShowAdd_Subtract_Type.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_Add_Subtract_Item_Type);
            s.ShowDialog();
            // A true IsRefresh reloads from jj_plus_minus_item_typeBF.GetAll; otherwise the grid
            // keeps its current table.
            if (ShowAdd_Subtract_Type.IsRefresh)
            {
                grd_Add_Subtract_Item_Type.DataSource = jj_plus_minus_item_typeBF.GetAll();
            }

        }

        //双击加减项类型
        private void grv_Add_Subtract_Item_Type_DoubleClick(object sender, EventArgs e)
        {
            // Double-click runs the type modify handler with a null event argument, which that
            // handler never reads.
            barAdd_Subtract_Type_Modify_ItemClick(this, null);//修改加减项类型
        }

        //上移
        private void barAdd_Subtract_Type_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Add_Subtract_Item_Type);

            // The key column PLUS_MINUS_ITEM_TYPE_ID and the business object
            // jj_plus_minus_item_typeBF go to the persisting overload first.
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_Add_Subtract_Item_Type, "PLUS_MINUS_ITEM_TYPE_ID", "PLACE", "UpDatePlace", jj_plus_minus_item_typeBF, jb_worker.Worker_id);
            // The two-argument overload follows with only the view and PLACE.
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_Add_Subtract_Item_Type, "PLACE");
        }

        //下移
        private void barAdd_Subtract_Type_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            IsNullOfGridView(grv_Add_Subtract_Item_Type);
            // The same arguments go to the next-row overload, again ahead of its two-argument
            // call.
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_Add_Subtract_Item_Type, "PLUS_MINUS_ITEM_TYPE_ID", "PLACE", "UpDatePlace", jj_plus_minus_item_typeBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_Add_Subtract_Item_Type, "PLACE");
        }

        //确定
        private void barAdd_Subtract_Type_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Add_Subtract_Item_Type);
            // The order is submitted and the grid is then rebound from the same business object.
            CommonAccess.GridClass.MulitChangePostion(grv_Add_Subtract_Item_Type, "PLUS_MINUS_ITEM_TYPE_ID", "PLACE", "UpDatePlace", jj_plus_minus_item_typeBF, jb_worker.Worker_id);
            grd_Add_Subtract_Item_Type.DataSource = jj_plus_minus_item_typeBF.GetAll();
        }

        //刷新
        private void barAdd_Subtract_Type_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The grid is rebound without a row check.
            grd_Add_Subtract_Item_Type.DataSource = jj_plus_minus_item_typeBF.GetAll();
        }

        //打印
        private void barAdd_Subtract_Type_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Add_Subtract_Item_Type);
            grd_Add_Subtract_Item_Type.ShowPrintPreview();
        }

        //查找
        private void barAdd_Subtract_Type_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Add_Subtract_Item_Type);
            this.Postion(grv_Add_Subtract_Item_Type);//查找
        }
        #endregion

        #region 节点类型
        //登记检查节点类型
        public void SetDataSource_NodeType(System.Data.DataTable dt)
        {
            //初始化节点类型grv
            if (dt != null)
            {
                // Node types are set up like the other grids, but their fields are named
                // NOTE_TYPE_ID and NOTE_TYPE_NAME, and those names must match dt's columns
                // exactly. The caption, hiding and ordering calls follow the same 17/9/8 split.
                grd_NodesType.DataSource = dt;
                CommonAccess.GridClass.DeSetHeaderCaption(grv_NodesType, "NOTE_TYPE_NAME", "节点类型名称");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_NodesType, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_NodesType, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_NodesType, "PYM", "拼音码");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_NodesType, "KEY", "快捷键");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_NodesType, "USE_STATE_NAME", "使用状态");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_NodesType, "NOTE_TYPE_ID", "节点类型名称ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_NodesType, "USE_STATE_ID", "使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_NodesType, "CREATE_BY", "创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_NodesType, "MODIFY_BY", "修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_NodesType, "CREATE_BY_NAME", "创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_NodesType, "MODIFY_BY_NAME", "修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_NodesType, "CAN_DEL", "能否删除");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_NodesType, "IS_SHOW", "是否显示");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_NodesType, "IS_DEFALT_SHOW", "是否默认显示");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_NodesType, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_NodesType, "MODIFY_TIME", "修改时间");
                // The nine hidden fields match the other grids, with NOTE_TYPE_ID in place of
                // their IDs.
                CommonAccess.GridClass.SetCellVisible(grv_NodesType, "NOTE_TYPE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_NodesType, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_NodesType, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_NodesType, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_NodesType, "CAN_DEL", false);
                CommonAccess.GridClass.SetCellVisible(grv_NodesType, "IS_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(grv_NodesType, "IS_DEFALT_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(grv_NodesType, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(grv_NodesType, "MODIFY_TIME", false);

                // The visible order puts NOTE_TYPE_NAME first and PLACE in the fourth column.
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_NodesType, "NOTE_TYPE_NAME", 0);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_NodesType, "PYM", 1);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_NodesType, "KEY", 2);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_NodesType, "PLACE", 3);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_NodesType, "MEMO", 4);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_NodesType, "CREATE_BY_NAME", 5);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_NodesType, "MODIFY_BY_NAME", 6);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_NodesType, "USE_STATE_NAME", 7);
            }

        }

        //修改节点类型
        private void barNodeType_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty grid shows the message and returns before ShowNodesType is created.
            if (grv_NodesType.DataRowCount < 1)
            {
                System.Windows.Forms.MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ShowNodesType s = new ShowNodesType(jb_worker);
            // The static mode and selected row are set before ShowDialog, so the blocking editor
            // has them when it runs.
            ShowNodesType.Acs = ShowNodesType.Access.Modify;
            ShowNodesType.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_NodesType);
            s.ShowDialog();
            // After the editor closes, a true static IsRefresh rebinds the grid from
            // xm_note_typeBF.GetAll.
            if (ShowNodesType.IsRefresh)
            {
                grd_NodesType.DataSource = xm_note_typeBF.GetAll();
            }

        }

        //双击节点类型
        private void grv_NodesType_DoubleClick(object sender, EventArgs e)
        {
            // Double-click funnels into the node type modify handler, including its empty-grid
            // check.
            barNodeType_Modify_ItemClick(this, null);//修改节点类型
        }

        //上移
        private void barNodeType_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_NodesType);
            // Node type moves pass NOTE_TYPE_ID and xm_note_typeBF to the persisting overload
            // first.
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_NodesType, "NOTE_TYPE_ID", "PLACE", "UpDatePlace", xm_note_typeBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_NodesType, "PLACE");
        }

        //下移
        private void barNodeType_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_NodesType);
            // The next-row move uses the same key and business object, followed by the
            // two-argument overload.
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_NodesType, "NOTE_TYPE_ID", "PLACE", "UpDatePlace", xm_note_typeBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_NodesType, "PLACE");
        }

        //确定
        private void barNodeType_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_NodesType);
            // The order is submitted with NOTE_TYPE_ID; the next line then rebinds from
            // xm_note_typeBF.
            CommonAccess.GridClass.MulitChangePostion(grv_NodesType, "NOTE_TYPE_ID", "PLACE", "UpDatePlace", xm_note_typeBF, jb_worker.Worker_id);
            grd_NodesType.DataSource = xm_note_typeBF.GetAll();
      
        }

        //刷新
        private void barNodeType_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The grid is rebound unconditionally to the current node types.
            grd_NodesType.DataSource = xm_note_typeBF.GetAll();
        }

        //打印
        private void barNodeType_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_NodesType);
            grd_NodesType.ShowPrintPreview();
        }

        //查找
        private void barNodeType_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_NodesType);
            this.Postion(grv_NodesType);//查找
        }
        #endregion

        #region 检查结果类型
        //登记检查结果类型
        public void SetDataSource_Che_Result_Type(System.Data.DataTable dt)
        {
            //初始化检查结果类型grv
            if (dt != null)
            {
                // The check result type grid uses the same field names, RESULT_TYPE_ID and
                // RESULT_TYPE_NAME, as the item result type handlers at the top of this file. It
                // is bound to its own control, grd_Che_Result_Type, and a null dt again changes
                // nothing.
                grd_Che_Result_Type.DataSource = dt;
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Che_Result_Type, "RESULT_TYPE_NAME", "检查结果类型名称");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Che_Result_Type, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Che_Result_Type, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Che_Result_Type, "PYM", "拼音码");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Che_Result_Type, "KEY", "快捷键");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Che_Result_Type, "USE_STATE_NAME", "使用状态");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Che_Result_Type, "RESULT_TYPE_ID", "检查结果类型名称ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Che_Result_Type, "USE_STATE_ID", "使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Che_Result_Type, "CREATE_BY", "创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Che_Result_Type, "MODIFY_BY", "修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Che_Result_Type, "CREATE_BY_NAME", "创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Che_Result_Type, "MODIFY_BY_NAME", "修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Che_Result_Type, "CAN_DEL", "能否删除");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Che_Result_Type, "IS_SHOW", "是否显示");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Che_Result_Type, "IS_DEFALT_SHOW", "是否默认显示");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Che_Result_Type, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_Che_Result_Type, "MODIFY_TIME", "修改时间");
                // The same nine fields are hidden, with RESULT_TYPE_ID as the hidden key.
                CommonAccess.GridClass.SetCellVisible(grv_Che_Result_Type, "RESULT_TYPE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_Che_Result_Type, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_Che_Result_Type, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_Che_Result_Type, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_Che_Result_Type, "CAN_DEL", false);
                CommonAccess.GridClass.SetCellVisible(grv_Che_Result_Type, "IS_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(grv_Che_Result_Type, "IS_DEFALT_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(grv_Che_Result_Type, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(grv_Che_Result_Type, "MODIFY_TIME", false);

                // The same eight-column order applies, with RESULT_TYPE_NAME at 0 and the sort
                // position in the fourth column.
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Che_Result_Type, "RESULT_TYPE_NAME", 0);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Che_Result_Type, "PYM", 1);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Che_Result_Type, "KEY", 2);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Che_Result_Type, "PLACE", 3);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Che_Result_Type, "MEMO", 4);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Che_Result_Type, "CREATE_BY_NAME", 5);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Che_Result_Type, "MODIFY_BY_NAME", 6);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Che_Result_Type, "USE_STATE_NAME", 7);
            };
        }
        #endregion
    }
}
