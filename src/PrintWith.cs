/*
 * Hosts four tabbed grids for barcode settings: display item names, group types, encoding rule
 * types and group names. Toolbar buttons add, modify, delete, reorder, refresh, print and locate
 * rows, each where its page offers it. A caller builds the form with a worker, calls
 * SetXtraTabPageShow to reveal one of the hidden pages, and calls the matching SetDataSource_
 * method to bind and format that page's grid. Each handler works through its page's BF object,
 * created in the Load handler, and rebinds the grid from GetAll after a change. Edit dialogs get
 * their mode, the row to edit and the refresh result through static members that are set before
 * ShowDialog and read after it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using CommonAccess;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Data.SqlClient;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace CheckUpManager5
{
    /// <summary>
    /// 打印管理
    /// </summary>
    public class PrintWith : System.Windows.Forms.Form
    {
        /// <summary>
        /// Worker passed in by the second constructor. It goes to every edit dialog, and its
        /// Worker_id goes to each delete, move and submit call. Those handlers therefore need the
        /// form built with a worker; the parameterless constructor leaves this field null.
        /// </summary>
        Jb_worker_lstBE jb_worker = null;
        private string errString = "";

        #region 类实例化
        /// <summary>
        /// One business-entity and business-function pair per page. The BF object loads rows with
        /// GetAll and carries out Delete and reorder calls. The BE object is only filled with the
        /// key of the row to delete. All eight fields stay null until PrintWith_Load runs.
        /// </summary>
        Cx_bar_groupBE cx_bar_groupBE = null;
        Cx_bar_groupBF cx_bar_groupBF = null;
        Cx_bar_gr_typeBE cx_bar_gr_typeBE = null;
        Cx_bar_gr_typeBF cx_bar_gr_typeBF = null;
        Cx_bar_gr_show_itemBE cx_bar_gr_show_itemBE = null;
        Cx_bar_gr_show_itemBF cx_bar_gr_show_itemBF = null;
        Cx_bar_rule_typeBE cx_bar_rule_typeBE = null;
        Cx_bar_rule_typeBF cx_bar_rule_typeBF = null;
        #endregion

        /// <summary>
        /// Parameterless constructor, as the Windows Forms designer requires; it builds the
        /// controls but leaves jb_worker null.
        /// </summary>
        public PrintWith()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Constructor the rest of the program should use. The stored worker is what later handlers
        /// pass to the dialogs and, as Worker_id, to the BF calls.
        /// </summary>
        public PrintWith(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
        }

        #region 打印管理
        /// <summary>
        /// Creates the BE and BF objects when the form loads, before any toolbar click can reach
        /// them. The SetDataSource_ methods do not use these fields, so a grid can be bound before
        /// the form is shown.
        /// </summary>
        private void PrintWith_Load(object sender, EventArgs e)
        {
            cx_bar_groupBE = new Cx_bar_groupBE();
            cx_bar_groupBF = new Cx_bar_groupBF();
            cx_bar_gr_typeBE = new Cx_bar_gr_typeBE();
            cx_bar_gr_typeBF = new Cx_bar_gr_typeBF();
            cx_bar_gr_show_itemBE = new Cx_bar_gr_show_itemBE();
            cx_bar_gr_show_itemBF = new Cx_bar_gr_show_itemBF();
            cx_bar_rule_typeBE = new Cx_bar_rule_typeBE();
            cx_bar_rule_typeBF = new Cx_bar_rule_typeBF();
        }

        /// <summary>
        /// 显示并选中指定的TabPage
        /// </summary>
        /// <param name="VisibleIndex">要显示的TabPage页的索引</param>
        public void SetXtraTabPageShow(int VisibleIndex)
        {
            // All four pages start with PageVisible false, so a page appears only once this call
            // makes it visible. The index follows the TabPages order: 0 display item names, 1
            // group types, 2 encoding rule types, 3 group names. For example, VisibleIndex 2
            // reveals and selects the rule type page.
            xtraTabControl1.TabPages[VisibleIndex].PageVisible = true;
            // Several pages can be visible at once. Each call adds one page and moves the
            // selection to it, leaving any earlier pages open.
            xtraTabControl1.SelectedTabPageIndex = VisibleIndex;
        }

        //关闭按钮
        private void xtraTabControl1_CloseButtonClick(object sender, EventArgs e)
        {
            // The close button in the tab header hides the selected page rather than removing it,
            // so SetXtraTabPageShow can show that page again later.
            xtraTabControl1.SelectedTabPage.PageVisible = false;
            // The form closes itself only when the tab control reports no selected page after the
            // hide.
            if (xtraTabControl1.SelectedTabPage == null) this.Close();
        }
        #endregion
        #region 条码组显示的名称
        /// <summary>
        /// 设置DataGridView数据格开字段表现风格
        /// </summary>
        /// <param name="dt">DataTable</param>
        public void SetDataSource_Cx_bar_gr_show_item(DataTable dt)
        {
            // A null table is ignored, which leaves any earlier binding and column setup in place.
            if (dt != null)
            {
                // The table is bound before the formatting calls below, which refer to its columns
                // by field name.
                grd_BarItem_Type.DataSource = dt;

                // Captions for the columns the user sees. The next block also captions the key and
                // audit columns, although most of those are hidden below.
                GridClass.DeSetHeaderCaption(grv_BarItem_Type, "BAR_GR_SHOW_ITEM_NAME", "条码组显示的项目名称");
                GridClass.DeSetHeaderCaption(grv_BarItem_Type, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_BarItem_Type, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_BarItem_Type, "USE_STATE_NAME", "使用状态");

                GridClass.DeSetHeaderCaption(grv_BarItem_Type, "BAR_GR_SHOW_ITEM_ID", "条码组显示的项目名称ID");
                GridClass.DeSetHeaderCaption(grv_BarItem_Type, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_BarItem_Type, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_BarItem_Type, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_BarItem_Type, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_BarItem_Type, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_BarItem_Type, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_BarItem_Type, "MODIFY_TIME", "修改时间");

                // Hides the numeric keys and the raw audit columns. They stay in the table, so
                // Delete can still read BAR_GR_SHOW_ITEM_ID from the row. Postion will not offer
                // them, because it lists only visible columns.
                GridClass.SetCellVisible(grv_BarItem_Type, "BAR_GR_SHOW_ITEM_ID", false);
                GridClass.SetCellVisible(grv_BarItem_Type, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_BarItem_Type, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_BarItem_Type, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_BarItem_Type, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_BarItem_Type, "MODIFY_TIME", false);

                // Sets the left-to-right order: the name at 0, then PLACE at 3, MEMO at 4, the
                // creator and modifier names at 5 and 6, and the use state at 7.
                GridClass.DeSetColVisibleIndex(grv_BarItem_Type, "BAR_GR_SHOW_ITEM_NAME", 0);
                GridClass.DeSetColVisibleIndex(grv_BarItem_Type, "PLACE", 3);
                GridClass.DeSetColVisibleIndex(grv_BarItem_Type, "MEMO", 4);
                GridClass.DeSetColVisibleIndex(grv_BarItem_Type, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(grv_BarItem_Type, "MODIFY_BY_NAME", 6);
                GridClass.DeSetColVisibleIndex(grv_BarItem_Type, "USE_STATE_NAME", 7);
            }
        }

        /// <summary>
        /// 添加条码组显示的名称
        /// </summary>
        private void barBarItem_Type_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Add dialog. Acs is a static member of ShowBarItemName, so it is assigned on the type
            // before the modal ShowDialog call. No SelectRow is assigned for Add.
            ShowBarItemName sbig = new ShowBarItemName(this.jb_worker);
            ShowBarItemName.Acs = ShowBarItemName.Access.Add;
            sbig.ShowDialog();
            // IsRefresh, also static, is read after the modal dialog returns. The grid is rebound
            // from GetAll only when it is true; otherwise the current rows stay as they are.
            if (ShowBarItemName.IsRefresh)
            {
                grd_BarItem_Type.DataSource = cx_bar_gr_show_itemBF.GetAll();
            }
        }

        /// <summary>
        /// 修改条码组显示的名称
        /// </summary>
        private void barBarItem_Type_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Zero rows means there is nothing to edit, so the user gets a notice and no dialog
            // opens.
            if (grv_BarItem_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ShowBarItemName sbig = new ShowBarItemName(this.jb_worker);
            ShowBarItemName.Acs = ShowBarItemName.Access.Modify;
            // The row to edit goes to the dialog through the static SelectRow, which is assigned
            // before the dialog is shown. GridClass.GetSelectRow reads that row from
            // grv_BarItem_Type.
            ShowBarItemName.SelectRow = GridClass.GetSelectRow(grv_BarItem_Type);
            sbig.ShowDialog();
            if (ShowBarItemName.IsRefresh)
            {
                grd_BarItem_Type.DataSource = cx_bar_gr_show_itemBF.GetAll();
            }
        }

        /// <summary>
        /// 修改条码组显示的名称
        /// </summary>
        private void grv_BarItem_Type_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the grid reuses the toolbar Modify handler with a null event
            // argument. That handler never reads the argument, so the empty-grid check and the
            // dialog flow are the same as for the button.
            barBarItem_Type_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// 删除条码组显示的名称
        /// </summary>
        private void barBarItem_Type_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Deletion is guarded twice: an empty grid is rejected at once, and any other case
            // needs a Yes in the confirmation box.
            if (grv_BarItem_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DialogResult rs = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (rs == DialogResult.Yes)
            {
                // Error text comes back through the out parameter; an empty string is the only
                // result treated as success.
                String errString = "";

                // Only the key is copied into the shared BE object. The object then goes to Delete
                // together with the worker id from jb_worker.
                cx_bar_gr_show_itemBE.Bar_gr_show_item_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_BarItem_Type, "BAR_GR_SHOW_ITEM_ID"));
                cx_bar_gr_show_itemBF.Delete(cx_bar_gr_show_itemBE, out errString, jb_worker.Worker_id);
                // On success the grid is rebound from GetAll so the removed row disappears. On
                // failure the grid is left as it was and the error text is shown instead.
                if (errString == "")
                {
                    grd_BarItem_Type.DataSource = cx_bar_gr_show_itemBF.GetAll();
                }
                else
                {
                    MessageBox.Show(errString, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// 条码组显示的名称上移
        /// </summary>
        private void barBarItem_Type_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // On an empty grid, IsNullOfGridView shows its own notice and returns true, ending the
            // handler before GridClass is called.
            if (IsNullOfGridView(grv_BarItem_Type)) return;
            // The first call gets the key column, the PLACE order column, the name UpDatePlace,
            // the BF object and the worker id. The second call then works on PLACE with ascending
            // order. The move handlers on the other pages repeat this pair of calls with their own
            // key and BF object.
            GridClass.DeSetRecordMovePrv(grv_BarItem_Type, "BAR_GR_SHOW_ITEM_ID", "PLACE", "UpDatePlace", cx_bar_gr_show_itemBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(grv_BarItem_Type, "PLACE", GridClass.SortOrder.Ascending);
        }

        /// <summary>
        /// 条码组显示的名称下移
        /// </summary>
        private void barBarItem_Type_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IsNullOfGridView(grv_BarItem_Type)) return;
            // Mirror of the move-up handler. It uses the MoveNext variants with the same key,
            // order column, operation name and BF object.
            GridClass.DeSetRecordMoveNext(grv_BarItem_Type, "BAR_GR_SHOW_ITEM_ID", "PLACE", "UpDatePlace", cx_bar_gr_show_itemBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(grv_BarItem_Type, "PLACE", GridClass.SortOrder.Ascending);
        }

        /// <summary>
        /// 条码组显示的名称提交
        /// </summary>
        private void barBarItem_Type_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IsNullOfGridView(grv_BarItem_Type)) return;
            // Hands the whole view to GridClass with the same key, PLACE and UpDatePlace arguments
            // as the single-step moves. It then rebinds from GetAll so the grid shows the rows as
            // they are afterwards.
            GridClass.MulitChangePostion(grv_BarItem_Type, "BAR_GR_SHOW_ITEM_ID", "PLACE", "UpDatePlace", cx_bar_gr_show_itemBF, jb_worker.Worker_id);
            grd_BarItem_Type.DataSource = cx_bar_gr_show_itemBF.GetAll();
        }

        /// <summary>
        /// 条码组显示的名称刷新
        /// </summary>
        private void barBarItem_Type_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloads all rows from the BF object. This path has no empty check because it only
            // reads.
            grd_BarItem_Type.DataSource = cx_bar_gr_show_itemBF.GetAll();
        }

        /// <summary>
        /// 条码组显示的名称打印
        /// </summary>
        private void barBarItem_Type_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IsNullOfGridView(grv_BarItem_Type)) return;
            // Opens the grid's print preview. The empty check before it stops a preview from
            // opening for a grid with no rows.
            grd_BarItem_Type.ShowPrintPreview();
        }

        /// <summary>
        /// 条码组显示的名称定位
        /// </summary>
        private void barBarItem_Type_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IsNullOfGridView(grv_BarItem_Type)) return;
            // Hands this page's view to the shared Postion helper, which rebuilds the locator's
            // field list from the view's visible columns.
            Postion(grv_BarItem_Type);
        }
        #endregion

        #region 条码组名称

        /// <summary>
        /// 设置DataGridView数据格开字段表现风格
        /// </summary>
        /// <param name="dt">DataTable</param>
        public void SetDataSource_Cx_bar_group(DataTable dt)
        {
            // Same pattern as the display item grid: a null table is ignored, the table is bound,
            // and then captions, hidden columns and order are applied.
            if (dt != null)
            {
                grd_BarGroup_Name.DataSource = dt;

                GridClass.DeSetHeaderCaption(grv_BarGroup_Name, "BAR_GR_NAME", "条码组名称");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Name, "BAR_GR_TYPE_NAME", "条码组类型名称");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Name, "TUBE_CLOUR_TYPE_NAME", "管型颜色类型名称");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Name, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Name, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Name, "PYM", "拼音码");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Name, "KEY", "快捷键");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Name, "USE_STATE_NAME", "使用状态");

                GridClass.DeSetHeaderCaption(grv_BarGroup_Name, "BAR_GR_ID", "条码组名称ID");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Name, "BAR_GR_TYPE_ID", "条码组类型ID");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Name, "TUBE_CLOUR_TYPE_ID", "管型颜色类型名称ID");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Name, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Name, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Name, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Name, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Name, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Name, "CAN_DEL", "能否删除");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Name, "IS_SHOW", "是否显示");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Name, "IS_DEFALT_SHOW", "是否默认显示");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Name, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Name, "MODIFY_TIME", "修改时间");

                // Besides the keys and audit data, the flag columns CAN_DEL, IS_SHOW and
                // IS_DEFALT_SHOW are hidden. BAR_GR_TYPE_ID and TUBE_CLOUR_TYPE_ID get captions
                // above but are not hidden in this list.
                GridClass.SetCellVisible(grv_BarGroup_Name, "BAR_GR_ID", false);
                GridClass.SetCellVisible(grv_BarGroup_Name, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_BarGroup_Name, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_BarGroup_Name, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_BarGroup_Name, "CAN_DEL", false);
                GridClass.SetCellVisible(grv_BarGroup_Name, "IS_SHOW", false);
                GridClass.SetCellVisible(grv_BarGroup_Name, "IS_DEFALT_SHOW", false);
                GridClass.SetCellVisible(grv_BarGroup_Name, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_BarGroup_Name, "MODIFY_TIME", false);

                // The visible order runs from 0 to 9 without gaps: name, group type, tube colour
                // type, PYM, KEY, PLACE, memo, creator, modifier, use state.
                GridClass.DeSetColVisibleIndex(grv_BarGroup_Name, "BAR_GR_NAME", 0);
                GridClass.DeSetColVisibleIndex(grv_BarGroup_Name, "BAR_GR_TYPE_NAME", 1);
                GridClass.DeSetColVisibleIndex(grv_BarGroup_Name, "TUBE_CLOUR_TYPE_NAME", 2);
                GridClass.DeSetColVisibleIndex(grv_BarGroup_Name, "PYM", 3);
                GridClass.DeSetColVisibleIndex(grv_BarGroup_Name, "KEY", 4);
                GridClass.DeSetColVisibleIndex(grv_BarGroup_Name, "PLACE", 5);
                GridClass.DeSetColVisibleIndex(grv_BarGroup_Name, "MEMO", 6);
                GridClass.DeSetColVisibleIndex(grv_BarGroup_Name, "CREATE_BY_NAME", 7);
                GridClass.DeSetColVisibleIndex(grv_BarGroup_Name, "MODIFY_BY_NAME", 8);
                GridClass.DeSetColVisibleIndex(grv_BarGroup_Name, "USE_STATE_NAME", 9);
            }
        }

        /// <summary>
        /// 添加条码组名称
        /// </summary>
        private void barBarGroup_Name_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same static-member dialog flow as on the display item page, using ShowBarGroupName
            // with Acs set to Add before ShowDialog.
            ShowBarGroupName sbg = new ShowBarGroupName(this.jb_worker);
            ShowBarGroupName.Acs = ShowBarGroupName.Access.Add;
            sbg.ShowDialog();
            if (ShowBarGroupName.IsRefresh)
            {
                grd_BarGroup_Name.DataSource = cx_bar_groupBF.GetAll();
            }
        }

        /// <summary>
        /// 修改条码组名称
        /// </summary>
        private void barBarGroup_Name_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_BarGroup_Name.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ShowBarGroupName sbg = new ShowBarGroupName(this.jb_worker);
            ShowBarGroupName.Acs = ShowBarGroupName.Access.Modify;
            // The row to edit goes through the static SelectRow. The grid is refreshed only if
            // IsRefresh reads true once the dialog has closed.
            ShowBarGroupName.SelectRow = GridClass.GetSelectRow(grv_BarGroup_Name);
            sbg.ShowDialog();
            if (ShowBarGroupName.IsRefresh)
            {
                grd_BarGroup_Name.DataSource = cx_bar_groupBF.GetAll();
            }
        }

        private void grv_BarGroup_Name_DoubleClick(object sender, EventArgs e)
        {
            // Forwards to the Modify handler with a null event argument, which that handler does
            // not use.
            barBarGroup_Name_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// 删除条码组名称
        /// </summary>
        private void barBarGroup_Name_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_BarGroup_Name.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DialogResult rs = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (rs == DialogResult.Yes)
            {
                String errString = "";
                // The group key is read from the BAR_GR_ID cell, converted with StaticTool.ToInt,
                // and stored in cx_bar_groupBE before the Delete call.
                cx_bar_groupBE.Bar_gr_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_BarGroup_Name, "BAR_GR_ID"));
                cx_bar_groupBF.Delete(cx_bar_groupBE, out errString, jb_worker.Worker_id);
                if (errString == "")
                {
                    grd_BarGroup_Name.DataSource = cx_bar_groupBF.GetAll();
                }
                else
                {
                    MessageBox.Show(errString, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// 条码组名称上移
        /// </summary>
        private void barBarGroup_Name_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IsNullOfGridView(grv_BarGroup_Name)) return;
            // Group names are reordered by BAR_GR_ID and PLACE through cx_bar_groupBF. The second
            // call then works on PLACE in ascending order.
            GridClass.DeSetRecordMovePrv(grv_BarGroup_Name, "BAR_GR_ID", "PLACE", "UpDatePlace", cx_bar_groupBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(grv_BarGroup_Name, "PLACE", GridClass.SortOrder.Ascending);
        }

        /// <summary>
        /// 条码组名称下移
        /// </summary>
        private void barBarGroup_Name_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IsNullOfGridView(grv_BarGroup_Name)) return;
            GridClass.DeSetRecordMoveNext(grv_BarGroup_Name, "BAR_GR_ID", "PLACE", "UpDatePlace", cx_bar_groupBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(grv_BarGroup_Name, "PLACE", GridClass.SortOrder.Ascending);
        }

        /// <summary>
        /// 条码组名称提交
        /// </summary>
        private void barBarGroup_Name_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IsNullOfGridView(grv_BarGroup_Name)) return;
            // After the batch position change the grid is rebound, so it shows the rows as GetAll
            // returns them.
            GridClass.MulitChangePostion(grv_BarGroup_Name, "BAR_GR_ID", "PLACE", "UpDatePlace", cx_bar_groupBF, jb_worker.Worker_id);
            grd_BarGroup_Name.DataSource = cx_bar_groupBF.GetAll();
        }

        /// <summary>
        /// 条码组名称刷新
        /// </summary>
        private void barBarGroup_Name_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            grd_BarGroup_Name.DataSource = cx_bar_groupBF.GetAll();
        }

        /// <summary>
        /// 条码组名称打印
        /// </summary>
        private void barBarGroup_Name_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IsNullOfGridView(grv_BarGroup_Name)) return;
            grd_BarGroup_Name.ShowPrintPreview();
        }

        /// <summary>
        /// 条码组名称定位
        /// </summary>
        private void barBarGroup_Name_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IsNullOfGridView(grv_BarGroup_Name)) return;
            Postion(grv_BarGroup_Name);
        }
        #endregion

        #region 条码编码规则类型
        /// <summary>
        /// 设置DataGridView数据格开字段表现风格
        /// </summary>
        /// <param name="dt">DataTable</param>
        public void SetDataSource_Bar_rule_type(DataTable dt)
        {
            if (dt != null)
            {
                // Rule types: a null table is ignored, and the table is bound before the column
                // setup that follows.
                grd_BarRule_Type.DataSource = dt;

                GridClass.DeSetHeaderCaption(grv_BarRule_Type, "BAR_RULE_TYPE_NAME", "条码编码规则类型名称");
                GridClass.DeSetHeaderCaption(grv_BarRule_Type, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_BarRule_Type, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_BarRule_Type, "PYM", "拼音码");
                GridClass.DeSetHeaderCaption(grv_BarRule_Type, "KEY", "快捷键");
                GridClass.DeSetHeaderCaption(grv_BarRule_Type, "USE_STATE_NAME", "使用状态");

                GridClass.DeSetHeaderCaption(grv_BarRule_Type, "BAR_RULE_TYPE_ID", "条码编码规则类型名称ID");
                GridClass.DeSetHeaderCaption(grv_BarRule_Type, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_BarRule_Type, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_BarRule_Type, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_BarRule_Type, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_BarRule_Type, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_BarRule_Type, "CAN_DEL", "能否删除");
                GridClass.DeSetHeaderCaption(grv_BarRule_Type, "IS_SHOW", "是否显示");
                GridClass.DeSetHeaderCaption(grv_BarRule_Type, "IS_DEFALT_SHOW", "是否默认显示");
                GridClass.DeSetHeaderCaption(grv_BarRule_Type, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_BarRule_Type, "MODIFY_TIME", "修改时间");

                // The same key, audit and flag columns are hidden here as on the group name page.
                // The grid and the locator therefore show only the eight ordered columns below.
                GridClass.SetCellVisible(grv_BarRule_Type, "BAR_RULE_TYPE_ID", false);
                GridClass.SetCellVisible(grv_BarRule_Type, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_BarRule_Type, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_BarRule_Type, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_BarRule_Type, "CAN_DEL", false);
                GridClass.SetCellVisible(grv_BarRule_Type, "IS_SHOW", false);
                GridClass.SetCellVisible(grv_BarRule_Type, "IS_DEFALT_SHOW", false);
                GridClass.SetCellVisible(grv_BarRule_Type, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_BarRule_Type, "MODIFY_TIME", false);

                // Order: name 0, PYM 1, KEY 2, PLACE 3, memo 4, creator 5, modifier 6, use state
                // 7.
                GridClass.DeSetColVisibleIndex(grv_BarRule_Type, "BAR_RULE_TYPE_NAME", 0);
                GridClass.DeSetColVisibleIndex(grv_BarRule_Type, "PYM", 1);
                GridClass.DeSetColVisibleIndex(grv_BarRule_Type, "KEY", 2);
                GridClass.DeSetColVisibleIndex(grv_BarRule_Type, "PLACE", 3);
                GridClass.DeSetColVisibleIndex(grv_BarRule_Type, "MEMO", 4);
                GridClass.DeSetColVisibleIndex(grv_BarRule_Type, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(grv_BarRule_Type, "MODIFY_BY_NAME", 6);
                GridClass.DeSetColVisibleIndex(grv_BarRule_Type, "USE_STATE_NAME", 7);
            }
        }

        /// <summary>
        /// 添加条码编码规则类型
        /// </summary>
        private void barBarRule_Type_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Add uses ShowBarRuleType with the static Acs set to Add. The rule grid is rebound
            // from cx_bar_rule_typeBF only if IsRefresh is true afterwards.
            ShowBarRuleType sbrt = new ShowBarRuleType(this.jb_worker);
            ShowBarRuleType.Acs = ShowBarRuleType.Access.Add;
            sbrt.ShowDialog();
            if (ShowBarRuleType.IsRefresh)
            {
                grd_BarRule_Type.DataSource = cx_bar_rule_typeBF.GetAll();
            }
        }

        /// <summary>
        /// 修改条码编码规则类型
        /// </summary>
        private void barBarRule_Type_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_BarRule_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ShowBarRuleType sbrt = new ShowBarRuleType(this.jb_worker);
            ShowBarRuleType.Acs = ShowBarRuleType.Access.Modify;
            // Passes the row that GridClass.GetSelectRow returns through the static SelectRow,
            // then shows the dialog modally.
            ShowBarRuleType.SelectRow = GridClass.GetSelectRow(grv_BarRule_Type);
            sbrt.ShowDialog();
            if (ShowBarRuleType.IsRefresh)
            {
                grd_BarRule_Type.DataSource = cx_bar_rule_typeBF.GetAll();
            }
        }

        private void grv_BarRule_Type_DoubleClick(object sender, EventArgs e)
        {
            barBarRule_Type_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// 删除条码编码规则类型
        /// </summary>
        private void barBarRule_Type_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_BarRule_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DialogResult rs = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (rs == DialogResult.Yes)
            {
                String errString = "";
                // Deletes by BAR_RULE_TYPE_ID; as on the other pages, success is signalled only by
                // an empty errString.
                cx_bar_rule_typeBE.Bar_rule_type_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_BarRule_Type, "BAR_RULE_TYPE_ID"));
                cx_bar_rule_typeBF.Delete(cx_bar_rule_typeBE, out errString, jb_worker.Worker_id);
                if (errString == "")
                {
                    grd_BarRule_Type.DataSource = cx_bar_rule_typeBF.GetAll();
                }
                else
                {
                    MessageBox.Show(errString, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// 条码编码规则类型上移
        /// </summary>
        private void barBarRule_Type_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IsNullOfGridView(grv_BarRule_Type)) return;
            // Rule types are reordered by BAR_RULE_TYPE_ID and PLACE through cx_bar_rule_typeBF,
            // followed by the ascending PLACE call.
            GridClass.DeSetRecordMovePrv(grv_BarRule_Type, "BAR_RULE_TYPE_ID", "PLACE", "UpDatePlace", cx_bar_rule_typeBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(grv_BarRule_Type, "PLACE", GridClass.SortOrder.Ascending);
        }

        /// <summary>
        /// 条码编码规则类型下移
        /// </summary>
        private void barBarRule_Type_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IsNullOfGridView(grv_BarRule_Type)) return;
            GridClass.DeSetRecordMoveNext(grv_BarRule_Type, "BAR_RULE_TYPE_ID", "PLACE", "UpDatePlace", cx_bar_rule_typeBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(grv_BarRule_Type, "PLACE", GridClass.SortOrder.Ascending);
        }

        /// <summary>
        /// 条码编码规则类型提交
        /// </summary>
        private void barBarRule_Type_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IsNullOfGridView(grv_BarRule_Type)) return;
            // Applies the batch position change to rule types and then reloads them, so the grid
            // reflects what GetAll returns.
            GridClass.MulitChangePostion(grv_BarRule_Type, "BAR_RULE_TYPE_ID", "PLACE", "UpDatePlace", cx_bar_rule_typeBF, jb_worker.Worker_id);
            grd_BarRule_Type.DataSource = cx_bar_rule_typeBF.GetAll();
        }

        /// <summary>
        /// 条码编码规则类型刷新
        /// </summary>
        private void barBarRule_Type_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            grd_BarRule_Type.DataSource = cx_bar_rule_typeBF.GetAll();
        }

        /// <summary>
        /// 条码编码规则类型打印
        /// </summary>
        private void barBarRule_Type_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IsNullOfGridView(grv_BarRule_Type)) return;
            grd_BarRule_Type.ShowPrintPreview();
        }

        /// <summary>
        /// 条码编码规则类型定位
        /// </summary>
        private void barBarRule_Type_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IsNullOfGridView(grv_BarRule_Type)) return;
            Postion(grv_BarRule_Type);
        }
        #endregion
        #region 条码组类型
        /// <summary>
        /// 设置DataGridView数据格开字段表现风格
        /// </summary>
        /// <param name="dt">DataTable</param>
        public void SetDataSource_Cx_bar_gr_type(DataTable dt)
        {
            if (dt != null)
            {
                // Group types carry barcode width and height columns in addition to the shared
                // name, code and audit columns.
                grd_BarGroup_Type.DataSource = dt;

                GridClass.DeSetHeaderCaption(grv_BarGroup_Type, "BAR_GR_TYPE_NAME", "条码组类型名称");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Type, "BAR_RULE_TYPE_NAME", "条码编码规则类型名称");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Type, "BAR_WIDTH", "条码宽度");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Type, "BAR_HEIGHT", "条码高度");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Type, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Type, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Type, "PYM", "拼音码");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Type, "KEY", "快捷键");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Type, "USE_STATE_NAME", "使用状态");

                GridClass.DeSetHeaderCaption(grv_BarGroup_Type, "BAR_GR_TYPE_ID", "条码组类型名称ID");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Type, "BAR_RULE_TYPE_ID", "条码编码规则类型名称ID");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Type, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Type, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Type, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Type, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Type, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Type, "CAN_DEL", "能否删除");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Type, "IS_SHOW", "是否显示");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Type, "IS_DEFALT_SHOW", "是否默认显示");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Type, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_BarGroup_Type, "MODIFY_TIME", "修改时间");

                // Both id columns are hidden here, including the rule type id, together with the
                // audit and flag columns.
                GridClass.SetCellVisible(grv_BarGroup_Type, "BAR_GR_TYPE_ID", false);
                GridClass.SetCellVisible(grv_BarGroup_Type, "BAR_RULE_TYPE_ID", false);
                GridClass.SetCellVisible(grv_BarGroup_Type, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_BarGroup_Type, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_BarGroup_Type, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_BarGroup_Type, "CAN_DEL", false);
                GridClass.SetCellVisible(grv_BarGroup_Type, "IS_SHOW", false);
                GridClass.SetCellVisible(grv_BarGroup_Type, "IS_DEFALT_SHOW", false);
                GridClass.SetCellVisible(grv_BarGroup_Type, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_BarGroup_Type, "MODIFY_TIME", false);

                // Eleven visible positions, 0 to 10. The group type and its rule type come first,
                // then width and height, then PYM, KEY, PLACE, memo, creator, modifier and use
                // state.
                GridClass.DeSetColVisibleIndex(grv_BarGroup_Type, "BAR_GR_TYPE_NAME", 0);
                GridClass.DeSetColVisibleIndex(grv_BarGroup_Type, "BAR_RULE_TYPE_NAME", 1);
                GridClass.DeSetColVisibleIndex(grv_BarGroup_Type, "BAR_WIDTH", 2);
                GridClass.DeSetColVisibleIndex(grv_BarGroup_Type, "BAR_HEIGHT", 3);
                GridClass.DeSetColVisibleIndex(grv_BarGroup_Type, "PYM", 4);
                GridClass.DeSetColVisibleIndex(grv_BarGroup_Type, "KEY", 5);
                GridClass.DeSetColVisibleIndex(grv_BarGroup_Type, "PLACE", 6);
                GridClass.DeSetColVisibleIndex(grv_BarGroup_Type, "MEMO", 7);
                GridClass.DeSetColVisibleIndex(grv_BarGroup_Type, "CREATE_BY_NAME", 8);
                GridClass.DeSetColVisibleIndex(grv_BarGroup_Type, "MODIFY_BY_NAME", 9);
                GridClass.DeSetColVisibleIndex(grv_BarGroup_Type, "USE_STATE_NAME", 10);

            }
        }

        /// <summary>
        /// 修改条码组类型
        /// </summary>
        private void barBarGroup_Type_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_BarGroup_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Unlike the Modify handlers on the other pages, this one assigns no Acs mode; only
            // the static SelectRow is set before the dialog opens.
            ShowBarGroupType sbgt = new ShowBarGroupType(this.jb_worker);
            ShowBarGroupType.SelectRow = GridClass.GetSelectRow(grv_BarGroup_Type);
            sbgt.ShowDialog();
            if (ShowBarGroupType.IsRefresh)
            {
                grd_BarGroup_Type.DataSource = cx_bar_gr_typeBF.GetAll();
            }
        }

        /// <summary>
        /// 修改条码组类型
        /// </summary>
        private void grv_BarGroup_Type_DoubleClick(object sender, EventArgs e)
        {
            // Double-click forwards to the group type Modify handler with a null event argument.
            barBarGroup_Type_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// 条码组类型上移
        /// </summary>
        private void barBarGroup_Type_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IsNullOfGridView(grv_BarGroup_Type)) return;
            // Group types are reordered by BAR_GR_TYPE_ID and PLACE through cx_bar_gr_typeBF, with
            // the ascending PLACE call second.
            GridClass.DeSetRecordMovePrv(grv_BarGroup_Type, "BAR_GR_TYPE_ID", "PLACE", "UpDatePlace", cx_bar_gr_typeBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(grv_BarGroup_Type, "PLACE", GridClass.SortOrder.Ascending);
        }

        /// <summary>
        /// 条码组类型下移
        /// </summary>
        private void barBarGroup_Type_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IsNullOfGridView(grv_BarGroup_Type)) return;
            GridClass.DeSetRecordMoveNext(grv_BarGroup_Type, "BAR_GR_TYPE_ID", "PLACE", "UpDatePlace", cx_bar_gr_typeBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(grv_BarGroup_Type, "PLACE", GridClass.SortOrder.Ascending);
        }

        /// <summary>
        /// 条码组类型提交
        /// </summary>
        private void barBarGroup_Type_Commit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IsNullOfGridView(grv_BarGroup_Type)) return;
            // This page's toolbar names the batch action Commit rather than Submit; it makes the
            // same GridClass call and then reloads from GetAll.
            GridClass.MulitChangePostion(grv_BarGroup_Type, "BAR_GR_TYPE_ID", "PLACE", "UpDatePlace", cx_bar_gr_typeBF, jb_worker.Worker_id);
            grd_BarGroup_Type.DataSource = cx_bar_gr_typeBF.GetAll();
        }

        /// <summary>
        /// 条码组类型刷新
        /// </summary>
        private void barBarGroup_Type_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            grd_BarGroup_Type.DataSource = cx_bar_gr_typeBF.GetAll();
        }

        /// <summary>
        /// 条码组类型打印
        /// </summary>
        private void barBarGroup_Type_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IsNullOfGridView(grv_BarGroup_Type)) return;
            grd_BarGroup_Type.ShowPrintPreview();
        }

        /// <summary>
        /// 条码组类型定位
        /// </summary>
        private void barBarGroup_Type_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IsNullOfGridView(grv_BarGroup_Type)) return;
            // Group type rows are located through the same shared Postion helper as on the other
            // pages.
            Postion(grv_BarGroup_Type);
        }
        #endregion

        #region 定位

        #region 定位事件
        private void Postion(GridView gv)
        {
            // Builds a lookup source for the locator. Each row holds one visible column: Code is
            // the field name and Caption is the header text.
            DataTable pdt = new DataTable();
            pdt.Columns.Add("Code");
            pdt.Columns.Add("Caption");
            // Only VisibleColumns are listed, so columns hidden by the SetDataSource_ methods
            // never appear. For the group type grid, one row would be Code BAR_WIDTH with Caption
            // 条码宽度. A view with no visible columns yields an empty table.
            for (int i = 0; i < gv.VisibleColumns.Count; i++)
            {
                DataRow drNew = pdt.NewRow();
                drNew["Code"] = gv.VisibleColumns[i].FieldName;
                drNew["Caption"] = gv.VisibleColumns[i].Caption;
                pdt.Rows.Add(drNew);
            }

            // The single lW_SurePostion1 component serves all four pages. Each call points it at
            // the given view and replaces its lookup source, so it always targets the grid of the
            // most recent call.
            lW_SurePostion1.GridViewControl = gv;
            lW_SurePostion1.LookUpDataSource = pdt;
            // ValueMember and DisplayMember match the two column names added above; renaming
            // either column means changing both places.
            lW_SurePostion1.ValueMember = "Code";
            lW_SurePostion1.DisplayMember = "Caption";
            // All four properties are set before ShowQuickPostionFrm runs, and the component
            // passes itself as the argument.
            lW_SurePostion1.ShowQuickPostionFrm(lW_SurePostion1);
        }
        #endregion
        #endregion
        /// <summary>
        /// Shared guard used by the move, submit, print and find handlers on every page. The delete
        /// and modify handlers use their own DataRowCount &lt; 1 checks, with notices that name the
        /// action.
        /// </summary>
        private bool IsNullOfGridView(GridView gv)
        {
            // The check treats zero or fewer data rows as empty and shows the same notice on every
            // tab; the caller stops when it returns true.
            if (gv.DataRowCount <= 0)
            {
                MessageBox.Show("无法对空记录进行操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }
            return false;
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Add handler for the group type page. It opens ShowBarGroupType with the worker, sets
            // neither Acs nor SelectRow, and rebinds from cx_bar_gr_typeBF when IsRefresh is true
            // after the modal dialog.
            ShowBarGroupType SBG_T = new ShowBarGroupType(jb_worker);
            SBG_T.ShowDialog();
            if (ShowBarGroupType.IsRefresh)
            {
                grd_BarGroup_Type.DataSource = cx_bar_gr_typeBF.GetAll();
            }
        }

        /// <summary>
        /// Container passed to each BarManager when InitializeComponent creates it; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, not during finalization,
            // while base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_BarItem_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_BarItem_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memo_Range = new DevExpress.XtraEditors.MemoEdit();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barManager_BarItem_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_BarItem_Type = new DevExpress.XtraBars.Bar();
            this.barBarItem_Type_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarItem_Type_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarItem_Type_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarItem_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarItem_Type_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarItem_Type_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarItem_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarItem_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarItem_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarItem_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarItem_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_BarGroup_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_BarGroup_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_BarGroup_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_BarGroup_Type = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barBarGroup_Type_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarGroup_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarGroup_Type_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarGroup_Type_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarGroup_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarGroup_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarGroup_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarGroup_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarGroup_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_BarRule_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_BarRule_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_BarRule_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_BarRule_Type = new DevExpress.XtraBars.Bar();
            this.barBarRule_Type_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarRule_Type_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarRule_Type_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarRule_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarRule_Type_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarRule_Type_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarRule_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarRule_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarRule_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarRule_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarRule_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_BarGroup_Name = new DevExpress.XtraGrid.GridControl();
            this.grv_BarGroup_Name = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit3 = new DevExpress.XtraEditors.MemoEdit();
            this.barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_BarGroup_Name = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_BarGroup_Name = new DevExpress.XtraBars.Bar();
            this.barBarGroup_Name_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarGroup_Name_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarGroup_Name_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarGroup_Name_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarGroup_Name_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarGroup_Name_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarGroup_Name_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarGroup_Name_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarGroup_Name_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarGroup_Name_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBarGroup_Name_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.lW_SurePostion1 = new SurePostion.LW_SurePostion();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_BarItem_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_BarItem_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Range.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_BarItem_Type)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_BarGroup_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_BarGroup_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_BarGroup_Type)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_BarRule_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_BarRule_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_BarRule_Type)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            this.splitContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_BarGroup_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_BarGroup_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_BarGroup_Name)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InTabControlHeader;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.PaintStyleName = "PropertyView";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(770, 547);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            this.xtraTabControl1.CloseButtonClick += new System.EventHandler(this.xtraTabControl1_CloseButtonClick);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl2);
            this.xtraTabPage1.Controls.Add(this.barDockControlLeft);
            this.xtraTabPage1.Controls.Add(this.barDockControlRight);
            this.xtraTabPage1.Controls.Add(this.barDockControlBottom);
            this.xtraTabPage1.Controls.Add(this.barDockControlTop);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.PageVisible = false;
            this.xtraTabPage1.Size = new System.Drawing.Size(768, 525);
            this.xtraTabPage1.Text = "  条码组显示的名称 ";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 28);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.grd_BarItem_Type);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.memo_Range);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(768, 497);
            this.splitContainerControl2.SplitterPosition = 405;
            this.splitContainerControl2.TabIndex = 4;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // grd_BarItem_Type
            // 
            this.grd_BarItem_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_BarItem_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_BarItem_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_BarItem_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_BarItem_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_BarItem_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_BarItem_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_BarItem_Type.MainView = this.grv_BarItem_Type;
            this.grd_BarItem_Type.Name = "grd_BarItem_Type";
            this.grd_BarItem_Type.Size = new System.Drawing.Size(768, 405);
            this.grd_BarItem_Type.TabIndex = 0;
            this.grd_BarItem_Type.UseEmbeddedNavigator = true;
            this.grd_BarItem_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_BarItem_Type});
            // 
            // grv_BarItem_Type
            // 
            this.grv_BarItem_Type.GridControl = this.grd_BarItem_Type;
            this.grv_BarItem_Type.Name = "grv_BarItem_Type";
            this.grv_BarItem_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_BarItem_Type.OptionsBehavior.Editable = false;
            this.grv_BarItem_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_BarItem_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_BarItem_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_BarItem_Type.DoubleClick += new System.EventHandler(this.grv_BarItem_Type_DoubleClick);
            // 
            // memo_Range
            // 
            this.memo_Range.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memo_Range.EditValue = "说明文字";
            this.memo_Range.Location = new System.Drawing.Point(0, 0);
            this.memo_Range.Name = "memo_Range";
            this.memo_Range.Size = new System.Drawing.Size(768, 80);
            this.memo_Range.TabIndex = 0;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 28);
            this.barDockControlLeft.Manager = this.barManager_BarItem_Type;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 497);
            // 
            // barManager_BarItem_Type
            // 
            this.barManager_BarItem_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_BarItem_Type});
            this.barManager_BarItem_Type.DockControls.Add(this.barDockControlTop);
            this.barManager_BarItem_Type.DockControls.Add(this.barDockControlBottom);
            this.barManager_BarItem_Type.DockControls.Add(this.barDockControlLeft);
            this.barManager_BarItem_Type.DockControls.Add(this.barDockControlRight);
            this.barManager_BarItem_Type.Form = this.xtraTabPage1;
            this.barManager_BarItem_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBarItem_Type_Add,
            this.barBarItem_Type_Modify,
            this.barBarItem_Type_Delete,
            this.barBarItem_Type_MoveUp,
            this.barBarItem_Type_MoveDown,
            this.barBarItem_Type_Refresh,
            this.barBarItem_Type_Submit,
            this.barBarItem_Type_Print,
            this.barBarItem_Type_Union,
            this.barBarItem_Type_Help,
            this.barBarItem_Type_Find});
            this.barManager_BarItem_Type.MaxItemId = 11;
            // 
            // bar_BarItem_Type
            // 
            this.bar_BarItem_Type.BarName = "Tools";
            this.bar_BarItem_Type.DockCol = 0;
            this.bar_BarItem_Type.DockRow = 0;
            this.bar_BarItem_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_BarItem_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarItem_Type_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarItem_Type_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarItem_Type_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarItem_Type_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarItem_Type_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarItem_Type_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarItem_Type_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarItem_Type_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarItem_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarItem_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarItem_Type_Find)});
            this.bar_BarItem_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_BarItem_Type.Text = "Tools";
            // 
            // barBarItem_Type_Add
            // 
            this.barBarItem_Type_Add.Caption = "增加条码组显示的名称 ";
            this.barBarItem_Type_Add.Id = 0;
            this.barBarItem_Type_Add.Name = "barBarItem_Type_Add";
            this.barBarItem_Type_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarItem_Type_Add_ItemClick);
            // 
            // barBarItem_Type_Modify
            // 
            this.barBarItem_Type_Modify.Caption = "修改";
            this.barBarItem_Type_Modify.Id = 1;
            this.barBarItem_Type_Modify.Name = "barBarItem_Type_Modify";
            this.barBarItem_Type_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarItem_Type_Modify_ItemClick);
            // 
            // barBarItem_Type_Delete
            // 
            this.barBarItem_Type_Delete.Caption = "删除";
            this.barBarItem_Type_Delete.Id = 2;
            this.barBarItem_Type_Delete.Name = "barBarItem_Type_Delete";
            this.barBarItem_Type_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarItem_Type_Delete_ItemClick);
            // 
            // barBarItem_Type_MoveUp
            // 
            this.barBarItem_Type_MoveUp.Caption = "上移";
            this.barBarItem_Type_MoveUp.Id = 3;
            this.barBarItem_Type_MoveUp.Name = "barBarItem_Type_MoveUp";
            this.barBarItem_Type_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarItem_Type_MoveUp_ItemClick);
            // 
            // barBarItem_Type_MoveDown
            // 
            this.barBarItem_Type_MoveDown.Caption = "下移";
            this.barBarItem_Type_MoveDown.Id = 4;
            this.barBarItem_Type_MoveDown.Name = "barBarItem_Type_MoveDown";
            this.barBarItem_Type_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarItem_Type_MoveDown_ItemClick);
            // 
            // barBarItem_Type_Submit
            // 
            this.barBarItem_Type_Submit.Caption = "提交";
            this.barBarItem_Type_Submit.Id = 6;
            this.barBarItem_Type_Submit.Name = "barBarItem_Type_Submit";
            this.barBarItem_Type_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarItem_Type_Submit_ItemClick);
            // 
            // barBarItem_Type_Refresh
            // 
            this.barBarItem_Type_Refresh.Caption = "刷新";
            this.barBarItem_Type_Refresh.Id = 5;
            this.barBarItem_Type_Refresh.Name = "barBarItem_Type_Refresh";
            this.barBarItem_Type_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarItem_Type_Refresh_ItemClick);
            // 
            // barBarItem_Type_Print
            // 
            this.barBarItem_Type_Print.Caption = "打印";
            this.barBarItem_Type_Print.Id = 7;
            this.barBarItem_Type_Print.Name = "barBarItem_Type_Print";
            this.barBarItem_Type_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarItem_Type_Print_ItemClick);
            // 
            // barBarItem_Type_Union
            // 
            this.barBarItem_Type_Union.Caption = "关联表";
            this.barBarItem_Type_Union.Id = 8;
            this.barBarItem_Type_Union.Name = "barBarItem_Type_Union";
            // 
            // barBarItem_Type_Help
            // 
            this.barBarItem_Type_Help.Caption = "帮助";
            this.barBarItem_Type_Help.Id = 9;
            this.barBarItem_Type_Help.Name = "barBarItem_Type_Help";
            // 
            // barBarItem_Type_Find
            // 
            this.barBarItem_Type_Find.Caption = "定位";
            this.barBarItem_Type_Find.Id = 10;
            this.barBarItem_Type_Find.Name = "barBarItem_Type_Find";
            this.barBarItem_Type_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarItem_Type_Find_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager_BarItem_Type;
            this.barDockControlTop.Size = new System.Drawing.Size(768, 28);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 525);
            this.barDockControlBottom.Manager = this.barManager_BarItem_Type;
            this.barDockControlBottom.Size = new System.Drawing.Size(768, 0);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(768, 28);
            this.barDockControlRight.Manager = this.barManager_BarItem_Type;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 497);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage2.Controls.Add(this.barDockControl3);
            this.xtraTabPage2.Controls.Add(this.barDockControl4);
            this.xtraTabPage2.Controls.Add(this.barDockControl2);
            this.xtraTabPage2.Controls.Add(this.barDockControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.PageVisible = false;
            this.xtraTabPage2.Size = new System.Drawing.Size(768, 525);
            this.xtraTabPage2.Text = "  条码组类型  ";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 28);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grd_BarGroup_Type);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.memoEdit1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(768, 497);
            this.splitContainerControl1.SplitterPosition = 405;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grd_BarGroup_Type
            // 
            this.grd_BarGroup_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_BarGroup_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_BarGroup_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_BarGroup_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_BarGroup_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_BarGroup_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_BarGroup_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_BarGroup_Type.MainView = this.grv_BarGroup_Type;
            this.grd_BarGroup_Type.Name = "grd_BarGroup_Type";
            this.grd_BarGroup_Type.Size = new System.Drawing.Size(768, 405);
            this.grd_BarGroup_Type.TabIndex = 0;
            this.grd_BarGroup_Type.UseEmbeddedNavigator = true;
            this.grd_BarGroup_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_BarGroup_Type});
            // 
            // grv_BarGroup_Type
            // 
            this.grv_BarGroup_Type.GridControl = this.grd_BarGroup_Type;
            this.grv_BarGroup_Type.Name = "grv_BarGroup_Type";
            this.grv_BarGroup_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_BarGroup_Type.OptionsBehavior.Editable = false;
            this.grv_BarGroup_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_BarGroup_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_BarGroup_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_BarGroup_Type.DoubleClick += new System.EventHandler(this.grv_BarGroup_Type_DoubleClick);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.EditValue = "说明文字";
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(768, 80);
            this.memoEdit1.TabIndex = 0;
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 28);
            this.barDockControl3.Manager = this.barManager_BarGroup_Type;
            this.barDockControl3.Size = new System.Drawing.Size(0, 497);
            // 
            // barManager_BarGroup_Type
            // 
            this.barManager_BarGroup_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_BarGroup_Type});
            this.barManager_BarGroup_Type.DockControls.Add(this.barDockControl1);
            this.barManager_BarGroup_Type.DockControls.Add(this.barDockControl2);
            this.barManager_BarGroup_Type.DockControls.Add(this.barDockControl3);
            this.barManager_BarGroup_Type.DockControls.Add(this.barDockControl4);
            this.barManager_BarGroup_Type.Form = this.xtraTabPage2;
            this.barManager_BarGroup_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBarGroup_Type_Modify,
            this.barBarGroup_Type_MoveUp,
            this.barBarGroup_Type_MoveDown,
            this.barBarGroup_Type_Commit,
            this.barBarGroup_Type_Refresh,
            this.barBarGroup_Type_Print,
            this.barBarGroup_Type_Union,
            this.barBarGroup_Type_Help,
            this.barBarGroup_Type_Find,
            this.barButtonItem1});
            this.barManager_BarGroup_Type.MaxItemId = 11;
            // 
            // bar_BarGroup_Type
            // 
            this.bar_BarGroup_Type.BarName = "Tools";
            this.bar_BarGroup_Type.DockCol = 0;
            this.bar_BarGroup_Type.DockRow = 0;
            this.bar_BarGroup_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_BarGroup_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarGroup_Type_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarGroup_Type_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarGroup_Type_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarGroup_Type_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarGroup_Type_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarGroup_Type_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarGroup_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarGroup_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarGroup_Type_Find)});
            this.bar_BarGroup_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_BarGroup_Type.Text = "Tools";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "增加条码组类型";
            this.barButtonItem1.Id = 10;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barBarGroup_Type_Modify
            // 
            this.barBarGroup_Type_Modify.Caption = "修改";
            this.barBarGroup_Type_Modify.Id = 0;
            this.barBarGroup_Type_Modify.Name = "barBarGroup_Type_Modify";
            this.barBarGroup_Type_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarGroup_Type_Modify_ItemClick);
            // 
            // barBarGroup_Type_MoveUp
            // 
            this.barBarGroup_Type_MoveUp.Caption = "上移";
            this.barBarGroup_Type_MoveUp.Id = 2;
            this.barBarGroup_Type_MoveUp.Name = "barBarGroup_Type_MoveUp";
            this.barBarGroup_Type_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarGroup_Type_MoveUp_ItemClick);
            // 
            // barBarGroup_Type_MoveDown
            // 
            this.barBarGroup_Type_MoveDown.Caption = "下移";
            this.barBarGroup_Type_MoveDown.Id = 3;
            this.barBarGroup_Type_MoveDown.Name = "barBarGroup_Type_MoveDown";
            this.barBarGroup_Type_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarGroup_Type_MoveDown_ItemClick);
            // 
            // barBarGroup_Type_Commit
            // 
            this.barBarGroup_Type_Commit.Caption = "提交";
            this.barBarGroup_Type_Commit.Id = 4;
            this.barBarGroup_Type_Commit.Name = "barBarGroup_Type_Commit";
            this.barBarGroup_Type_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarGroup_Type_Commit_ItemClick);
            // 
            // barBarGroup_Type_Refresh
            // 
            this.barBarGroup_Type_Refresh.Caption = "刷新";
            this.barBarGroup_Type_Refresh.Id = 5;
            this.barBarGroup_Type_Refresh.Name = "barBarGroup_Type_Refresh";
            this.barBarGroup_Type_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarGroup_Type_Refresh_ItemClick);
            // 
            // barBarGroup_Type_Print
            // 
            this.barBarGroup_Type_Print.Caption = "打印";
            this.barBarGroup_Type_Print.Id = 6;
            this.barBarGroup_Type_Print.Name = "barBarGroup_Type_Print";
            this.barBarGroup_Type_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarGroup_Type_Print_ItemClick);
            // 
            // barBarGroup_Type_Union
            // 
            this.barBarGroup_Type_Union.Caption = "关联表";
            this.barBarGroup_Type_Union.Id = 7;
            this.barBarGroup_Type_Union.Name = "barBarGroup_Type_Union";
            // 
            // barBarGroup_Type_Help
            // 
            this.barBarGroup_Type_Help.Caption = "帮助";
            this.barBarGroup_Type_Help.Id = 8;
            this.barBarGroup_Type_Help.Name = "barBarGroup_Type_Help";
            // 
            // barBarGroup_Type_Find
            // 
            this.barBarGroup_Type_Find.Caption = "定位";
            this.barBarGroup_Type_Find.Id = 9;
            this.barBarGroup_Type_Find.Name = "barBarGroup_Type_Find";
            this.barBarGroup_Type_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarGroup_Type_Find_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager_BarGroup_Type;
            this.barDockControl1.Size = new System.Drawing.Size(768, 28);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 525);
            this.barDockControl2.Manager = this.barManager_BarGroup_Type;
            this.barDockControl2.Size = new System.Drawing.Size(768, 0);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(768, 28);
            this.barDockControl4.Manager = this.barManager_BarGroup_Type;
            this.barDockControl4.Size = new System.Drawing.Size(0, 497);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.splitContainerControl3);
            this.xtraTabPage3.Controls.Add(this.barDockControl7);
            this.xtraTabPage3.Controls.Add(this.barDockControl8);
            this.xtraTabPage3.Controls.Add(this.barDockControl6);
            this.xtraTabPage3.Controls.Add(this.barDockControl5);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.PageVisible = false;
            this.xtraTabPage3.Size = new System.Drawing.Size(768, 525);
            this.xtraTabPage3.Text = "  条码编码规则类型  ";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 28);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.grd_BarRule_Type);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.memoEdit2);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(768, 497);
            this.splitContainerControl3.SplitterPosition = 405;
            this.splitContainerControl3.TabIndex = 4;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // grd_BarRule_Type
            // 
            this.grd_BarRule_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_BarRule_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_BarRule_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_BarRule_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_BarRule_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_BarRule_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_BarRule_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_BarRule_Type.MainView = this.grv_BarRule_Type;
            this.grd_BarRule_Type.Name = "grd_BarRule_Type";
            this.grd_BarRule_Type.Size = new System.Drawing.Size(768, 405);
            this.grd_BarRule_Type.TabIndex = 0;
            this.grd_BarRule_Type.UseEmbeddedNavigator = true;
            this.grd_BarRule_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_BarRule_Type});
            // 
            // grv_BarRule_Type
            // 
            this.grv_BarRule_Type.GridControl = this.grd_BarRule_Type;
            this.grv_BarRule_Type.Name = "grv_BarRule_Type";
            this.grv_BarRule_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_BarRule_Type.OptionsBehavior.Editable = false;
            this.grv_BarRule_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_BarRule_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_BarRule_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_BarRule_Type.DoubleClick += new System.EventHandler(this.grv_BarRule_Type_DoubleClick);
            // 
            // memoEdit2
            // 
            this.memoEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit2.EditValue = "说明文字";
            this.memoEdit2.Location = new System.Drawing.Point(0, 0);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Size = new System.Drawing.Size(768, 80);
            this.memoEdit2.TabIndex = 0;
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 28);
            this.barDockControl7.Manager = this.barManager_BarRule_Type;
            this.barDockControl7.Size = new System.Drawing.Size(0, 497);
            // 
            // barManager_BarRule_Type
            // 
            this.barManager_BarRule_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_BarRule_Type});
            this.barManager_BarRule_Type.DockControls.Add(this.barDockControl5);
            this.barManager_BarRule_Type.DockControls.Add(this.barDockControl6);
            this.barManager_BarRule_Type.DockControls.Add(this.barDockControl7);
            this.barManager_BarRule_Type.DockControls.Add(this.barDockControl8);
            this.barManager_BarRule_Type.Form = this.xtraTabPage3;
            this.barManager_BarRule_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBarRule_Type_Add,
            this.barBarRule_Type_Modify,
            this.barBarRule_Type_Delete,
            this.barBarRule_Type_MoveUp,
            this.barBarRule_Type_MoveDown,
            this.barBarRule_Type_Submit,
            this.barBarRule_Type_Refresh,
            this.barBarRule_Type_Print,
            this.barBarRule_Type_Union,
            this.barBarRule_Type_Help,
            this.barBarRule_Type_Find});
            this.barManager_BarRule_Type.MaxItemId = 11;
            // 
            // bar_BarRule_Type
            // 
            this.bar_BarRule_Type.BarName = "Tools";
            this.bar_BarRule_Type.DockCol = 0;
            this.bar_BarRule_Type.DockRow = 0;
            this.bar_BarRule_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_BarRule_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarRule_Type_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarRule_Type_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarRule_Type_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarRule_Type_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarRule_Type_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarRule_Type_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarRule_Type_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarRule_Type_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarRule_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarRule_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarRule_Type_Find)});
            this.bar_BarRule_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_BarRule_Type.Text = "Tools";
            // 
            // barBarRule_Type_Add
            // 
            this.barBarRule_Type_Add.Caption = "增加条码编码规则类型";
            this.barBarRule_Type_Add.Id = 0;
            this.barBarRule_Type_Add.Name = "barBarRule_Type_Add";
            this.barBarRule_Type_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarRule_Type_Add_ItemClick);
            // 
            // barBarRule_Type_Modify
            // 
            this.barBarRule_Type_Modify.Caption = "修改";
            this.barBarRule_Type_Modify.Id = 1;
            this.barBarRule_Type_Modify.Name = "barBarRule_Type_Modify";
            this.barBarRule_Type_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarRule_Type_Modify_ItemClick);
            // 
            // barBarRule_Type_Delete
            // 
            this.barBarRule_Type_Delete.Caption = "删除";
            this.barBarRule_Type_Delete.Id = 2;
            this.barBarRule_Type_Delete.Name = "barBarRule_Type_Delete";
            this.barBarRule_Type_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarRule_Type_Delete_ItemClick);
            // 
            // barBarRule_Type_MoveUp
            // 
            this.barBarRule_Type_MoveUp.Caption = "上移";
            this.barBarRule_Type_MoveUp.Id = 3;
            this.barBarRule_Type_MoveUp.Name = "barBarRule_Type_MoveUp";
            this.barBarRule_Type_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarRule_Type_MoveUp_ItemClick);
            // 
            // barBarRule_Type_MoveDown
            // 
            this.barBarRule_Type_MoveDown.Caption = "下移";
            this.barBarRule_Type_MoveDown.Id = 4;
            this.barBarRule_Type_MoveDown.Name = "barBarRule_Type_MoveDown";
            this.barBarRule_Type_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarRule_Type_MoveDown_ItemClick);
            // 
            // barBarRule_Type_Submit
            // 
            this.barBarRule_Type_Submit.Caption = "提交";
            this.barBarRule_Type_Submit.Id = 5;
            this.barBarRule_Type_Submit.Name = "barBarRule_Type_Submit";
            this.barBarRule_Type_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarRule_Type_Submit_ItemClick);
            // 
            // barBarRule_Type_Refresh
            // 
            this.barBarRule_Type_Refresh.Caption = "刷新";
            this.barBarRule_Type_Refresh.Id = 6;
            this.barBarRule_Type_Refresh.Name = "barBarRule_Type_Refresh";
            this.barBarRule_Type_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarRule_Type_Refresh_ItemClick);
            // 
            // barBarRule_Type_Print
            // 
            this.barBarRule_Type_Print.Caption = "打印";
            this.barBarRule_Type_Print.Id = 7;
            this.barBarRule_Type_Print.Name = "barBarRule_Type_Print";
            this.barBarRule_Type_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarRule_Type_Print_ItemClick);
            // 
            // barBarRule_Type_Union
            // 
            this.barBarRule_Type_Union.Caption = "关联表";
            this.barBarRule_Type_Union.Id = 8;
            this.barBarRule_Type_Union.Name = "barBarRule_Type_Union";
            // 
            // barBarRule_Type_Help
            // 
            this.barBarRule_Type_Help.Caption = "帮助";
            this.barBarRule_Type_Help.Id = 9;
            this.barBarRule_Type_Help.Name = "barBarRule_Type_Help";
            // 
            // barBarRule_Type_Find
            // 
            this.barBarRule_Type_Find.Caption = "定位";
            this.barBarRule_Type_Find.Id = 10;
            this.barBarRule_Type_Find.Name = "barBarRule_Type_Find";
            this.barBarRule_Type_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarRule_Type_Find_ItemClick);
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Manager = this.barManager_BarRule_Type;
            this.barDockControl5.Size = new System.Drawing.Size(768, 28);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 525);
            this.barDockControl6.Manager = this.barManager_BarRule_Type;
            this.barDockControl6.Size = new System.Drawing.Size(768, 0);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(768, 28);
            this.barDockControl8.Manager = this.barManager_BarRule_Type;
            this.barDockControl8.Size = new System.Drawing.Size(0, 497);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.splitContainerControl4);
            this.xtraTabPage4.Controls.Add(this.barDockControl11);
            this.xtraTabPage4.Controls.Add(this.barDockControl12);
            this.xtraTabPage4.Controls.Add(this.barDockControl10);
            this.xtraTabPage4.Controls.Add(this.barDockControl9);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.PageVisible = false;
            this.xtraTabPage4.Size = new System.Drawing.Size(768, 525);
            this.xtraTabPage4.Text = "  条码组名称    ";
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Horizontal = false;
            this.splitContainerControl4.Location = new System.Drawing.Point(0, 28);
            this.splitContainerControl4.Name = "splitContainerControl4";
            this.splitContainerControl4.Panel1.Controls.Add(this.grd_BarGroup_Name);
            this.splitContainerControl4.Panel1.Text = "Panel1";
            this.splitContainerControl4.Panel2.Controls.Add(this.memoEdit3);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.Size = new System.Drawing.Size(768, 497);
            this.splitContainerControl4.SplitterPosition = 379;
            this.splitContainerControl4.TabIndex = 5;
            this.splitContainerControl4.Text = "splitContainerControl4";
            // 
            // grd_BarGroup_Name
            // 
            this.grd_BarGroup_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_BarGroup_Name.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_BarGroup_Name.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_BarGroup_Name.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_BarGroup_Name.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_BarGroup_Name.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_BarGroup_Name.Location = new System.Drawing.Point(0, 0);
            this.grd_BarGroup_Name.MainView = this.grv_BarGroup_Name;
            this.grd_BarGroup_Name.Name = "grd_BarGroup_Name";
            this.grd_BarGroup_Name.Size = new System.Drawing.Size(768, 379);
            this.grd_BarGroup_Name.TabIndex = 0;
            this.grd_BarGroup_Name.UseEmbeddedNavigator = true;
            this.grd_BarGroup_Name.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_BarGroup_Name});
            // 
            // grv_BarGroup_Name
            // 
            this.grv_BarGroup_Name.GridControl = this.grd_BarGroup_Name;
            this.grv_BarGroup_Name.Name = "grv_BarGroup_Name";
            this.grv_BarGroup_Name.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_BarGroup_Name.OptionsBehavior.Editable = false;
            this.grv_BarGroup_Name.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_BarGroup_Name.OptionsView.ShowAutoFilterRow = true;
            this.grv_BarGroup_Name.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_BarGroup_Name.DoubleClick += new System.EventHandler(this.grv_BarGroup_Name_DoubleClick);
            // 
            // memoEdit3
            // 
            this.memoEdit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit3.EditValue = "说明文字";
            this.memoEdit3.Location = new System.Drawing.Point(0, 0);
            this.memoEdit3.Name = "memoEdit3";
            this.memoEdit3.Size = new System.Drawing.Size(768, 106);
            this.memoEdit3.TabIndex = 0;
            // 
            // barDockControl11
            // 
            this.barDockControl11.CausesValidation = false;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl11.Location = new System.Drawing.Point(0, 28);
            this.barDockControl11.Manager = this.barManager_BarGroup_Name;
            this.barDockControl11.Size = new System.Drawing.Size(0, 497);
            // 
            // barManager_BarGroup_Name
            // 
            this.barManager_BarGroup_Name.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_BarGroup_Name});
            this.barManager_BarGroup_Name.DockControls.Add(this.barDockControl9);
            this.barManager_BarGroup_Name.DockControls.Add(this.barDockControl10);
            this.barManager_BarGroup_Name.DockControls.Add(this.barDockControl11);
            this.barManager_BarGroup_Name.DockControls.Add(this.barDockControl12);
            this.barManager_BarGroup_Name.Form = this.xtraTabPage4;
            this.barManager_BarGroup_Name.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBarGroup_Name_Add,
            this.barBarGroup_Name_Modify,
            this.barBarGroup_Name_Delete,
            this.barBarGroup_Name_MoveUp,
            this.barBarGroup_Name_MoveDown,
            this.barBarGroup_Name_Submit,
            this.barBarGroup_Name_Refresh,
            this.barBarGroup_Name_Print,
            this.barBarGroup_Name_Union,
            this.barBarGroup_Name_Help,
            this.barBarGroup_Name_Find});
            this.barManager_BarGroup_Name.MaxItemId = 11;
            // 
            // bar_BarGroup_Name
            // 
            this.bar_BarGroup_Name.BarName = "Tools";
            this.bar_BarGroup_Name.DockCol = 0;
            this.bar_BarGroup_Name.DockRow = 0;
            this.bar_BarGroup_Name.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_BarGroup_Name.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarGroup_Name_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarGroup_Name_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarGroup_Name_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarGroup_Name_MoveUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarGroup_Name_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarGroup_Name_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarGroup_Name_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarGroup_Name_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarGroup_Name_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarGroup_Name_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBarGroup_Name_Find)});
            this.bar_BarGroup_Name.OptionsBar.AllowQuickCustomization = false;
            this.bar_BarGroup_Name.Text = "Tools";
            // 
            // barBarGroup_Name_Add
            // 
            this.barBarGroup_Name_Add.Caption = "增加条码组名称";
            this.barBarGroup_Name_Add.Id = 0;
            this.barBarGroup_Name_Add.Name = "barBarGroup_Name_Add";
            this.barBarGroup_Name_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarGroup_Name_Add_ItemClick);
            // 
            // barBarGroup_Name_Modify
            // 
            this.barBarGroup_Name_Modify.Caption = "修改";
            this.barBarGroup_Name_Modify.Id = 1;
            this.barBarGroup_Name_Modify.Name = "barBarGroup_Name_Modify";
            this.barBarGroup_Name_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarGroup_Name_Modify_ItemClick);
            // 
            // barBarGroup_Name_Delete
            // 
            this.barBarGroup_Name_Delete.Caption = "删除";
            this.barBarGroup_Name_Delete.Id = 2;
            this.barBarGroup_Name_Delete.Name = "barBarGroup_Name_Delete";
            this.barBarGroup_Name_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarGroup_Name_Delete_ItemClick);
            // 
            // barBarGroup_Name_MoveUp
            // 
            this.barBarGroup_Name_MoveUp.Caption = "上移";
            this.barBarGroup_Name_MoveUp.Id = 3;
            this.barBarGroup_Name_MoveUp.Name = "barBarGroup_Name_MoveUp";
            this.barBarGroup_Name_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarGroup_Name_MoveUp_ItemClick);
            // 
            // barBarGroup_Name_MoveDown
            // 
            this.barBarGroup_Name_MoveDown.Caption = "下移";
            this.barBarGroup_Name_MoveDown.Id = 4;
            this.barBarGroup_Name_MoveDown.Name = "barBarGroup_Name_MoveDown";
            this.barBarGroup_Name_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarGroup_Name_MoveDown_ItemClick);
            // 
            // barBarGroup_Name_Submit
            // 
            this.barBarGroup_Name_Submit.Caption = "提交";
            this.barBarGroup_Name_Submit.Id = 5;
            this.barBarGroup_Name_Submit.Name = "barBarGroup_Name_Submit";
            this.barBarGroup_Name_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarGroup_Name_Submit_ItemClick);
            // 
            // barBarGroup_Name_Refresh
            // 
            this.barBarGroup_Name_Refresh.Caption = "刷新";
            this.barBarGroup_Name_Refresh.Id = 6;
            this.barBarGroup_Name_Refresh.Name = "barBarGroup_Name_Refresh";
            this.barBarGroup_Name_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarGroup_Name_Refresh_ItemClick);
            // 
            // barBarGroup_Name_Print
            // 
            this.barBarGroup_Name_Print.Caption = "打印";
            this.barBarGroup_Name_Print.Id = 7;
            this.barBarGroup_Name_Print.Name = "barBarGroup_Name_Print";
            this.barBarGroup_Name_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarGroup_Name_Print_ItemClick);
            // 
            // barBarGroup_Name_Union
            // 
            this.barBarGroup_Name_Union.Caption = "关联表";
            this.barBarGroup_Name_Union.Id = 8;
            this.barBarGroup_Name_Union.Name = "barBarGroup_Name_Union";
            // 
            // barBarGroup_Name_Help
            // 
            this.barBarGroup_Name_Help.Caption = "帮助";
            this.barBarGroup_Name_Help.Id = 9;
            this.barBarGroup_Name_Help.Name = "barBarGroup_Name_Help";
            // 
            // barBarGroup_Name_Find
            // 
            this.barBarGroup_Name_Find.Caption = "定位";
            this.barBarGroup_Name_Find.Id = 10;
            this.barBarGroup_Name_Find.Name = "barBarGroup_Name_Find";
            this.barBarGroup_Name_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBarGroup_Name_Find_ItemClick);
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl9.Location = new System.Drawing.Point(0, 0);
            this.barDockControl9.Manager = this.barManager_BarGroup_Name;
            this.barDockControl9.Size = new System.Drawing.Size(768, 28);
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl10.Location = new System.Drawing.Point(0, 525);
            this.barDockControl10.Manager = this.barManager_BarGroup_Name;
            this.barDockControl10.Size = new System.Drawing.Size(768, 0);
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl12.Location = new System.Drawing.Point(768, 28);
            this.barDockControl12.Manager = this.barManager_BarGroup_Name;
            this.barDockControl12.Size = new System.Drawing.Size(0, 497);
            // 
            // lW_SurePostion1
            // 
            this.lW_SurePostion1.ControlType = SurePostion.LW_SurePostion.EnumControlType.GridView;
            this.lW_SurePostion1.DisplayMember = null;
            this.lW_SurePostion1.GridViewControl = null;
            this.lW_SurePostion1.LikePlace = SurePostion.LW_SurePostion.EnumLikePlace.Not;
            this.lW_SurePostion1.Location = new System.Drawing.Point(0, 0);
            this.lW_SurePostion1.LookUpDataSource = null;
            this.lW_SurePostion1.Name = "LW_SurePostion";
            this.lW_SurePostion1.Size = new System.Drawing.Size(20, 20);
            this.lW_SurePostion1.TabIndex = 0;
            this.lW_SurePostion1.TreeListControl = null;
            this.lW_SurePostion1.ValueMember = null;
            // 
            // PrintWith
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 547);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "PrintWith";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印相关操作";
            this.Load += new System.EventHandler(this.PrintWith_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_BarItem_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_BarItem_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Range.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_BarItem_Type)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_BarGroup_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_BarGroup_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_BarGroup_Type)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_BarRule_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_BarRule_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_BarRule_Type)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_BarGroup_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_BarGroup_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_BarGroup_Name)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Holds the four pages in the order SetXtraTabPageShow indexes: display item names, group
        /// types, rule types, group names.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        /// <summary>
        /// First page, index 0, for display item names; like the other pages, it starts hidden.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;

        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        /// <summary>
        /// Each page has its own bar manager whose Form is that page, so the page's toolbar and its
        /// four dock controls sit inside the page rather than on the form.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager_BarItem_Type;
        private DevExpress.XtraBars.Bar bar_BarItem_Type;
        /// <summary>
        /// Dock controls for the display item page's toolbar. Only the top one has a height (28);
        /// the side and bottom ones are zero-sized.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl grd_BarItem_Type;
        /// <summary>
        /// Read-only view (Editable false) with an auto filter row and incremental search, so
        /// changes reach the data only through the dialogs and BF calls.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grv_BarItem_Type;
        /// <summary>
        /// Lower split panel text box, preset to 说明文字 in the designer; no handler here reads or
        /// writes it.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memo_Range;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl grd_BarGroup_Type;
        /// <summary>
        /// Group type view, set up with the same read-only and filtering options as the other three
        /// views.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grv_BarGroup_Type;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraGrid.GridControl grd_BarRule_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_BarRule_Type;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        /// <summary>
        /// Fourth page, index 3, for group names. Its grid panel is 379 high, against 405 on the
        /// other pages.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraGrid.GridControl grd_BarGroup_Name;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_BarGroup_Name;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        /// <summary>
        /// Bar manager for the group type page. Its Form is xtraTabPage2, and its items include
        /// barButtonItem1 as the add button.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager_BarGroup_Type;
        private DevExpress.XtraBars.Bar bar_BarGroup_Type;
        private DevExpress.XtraBars.BarLargeButtonItem barBarItem_Type_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barBarItem_Type_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barBarItem_Type_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barBarItem_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barBarItem_Type_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barBarItem_Type_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barBarItem_Type_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barBarItem_Type_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barBarItem_Type_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barBarItem_Type_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barBarItem_Type_Find;
        /// <summary>
        /// Group type toolbar items; the Commit item plays the role that the Submit item has on the
        /// other pages.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem barBarGroup_Type_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barBarGroup_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barBarGroup_Type_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barBarGroup_Type_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barBarGroup_Type_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barBarGroup_Type_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barBarGroup_Type_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barBarGroup_Type_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barBarGroup_Type_Find;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        /// <summary>
        /// Bar manager for the rule type page. Its Form is xtraTabPage3, and its eleven items are
        /// linked to bar_BarRule_Type.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager_BarRule_Type;
        private DevExpress.XtraBars.Bar bar_BarRule_Type;
        private DevExpress.XtraBars.BarLargeButtonItem barBarRule_Type_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barBarRule_Type_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barBarRule_Type_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barBarRule_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barBarRule_Type_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barBarRule_Type_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barBarRule_Type_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barBarRule_Type_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barBarRule_Type_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barBarRule_Type_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barBarRule_Type_Find;
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        /// <summary>
        /// Bar manager for the group name page. Unlike the other toolbars, its move-up link does
        /// not begin a new group; only Refresh does.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager_BarGroup_Name;
        private DevExpress.XtraBars.Bar bar_BarGroup_Name;
        private DevExpress.XtraBars.BarLargeButtonItem barBarGroup_Name_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barBarGroup_Name_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barBarGroup_Name_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barBarGroup_Name_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barBarGroup_Name_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barBarGroup_Name_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barBarGroup_Name_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barBarGroup_Name_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barBarGroup_Name_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barBarGroup_Name_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barBarGroup_Name_Find;
        /// <summary>
        /// Shared locator used by Postion. The designer leaves GridViewControl and the lookup
        /// source null until Postion fills them in.
        /// </summary>
        private SurePostion.LW_SurePostion lW_SurePostion1;
        /// <summary>
        /// Plain button that adds a group type. It is placed first on that page's toolbar and wired
        /// to barButtonItem1_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    }
}
