/*
 * Backs two parts of a parameter form: a tree of questionnaire item categories and a grid of
 * questionnaire item result templates. Tree edits (swapping sibling order, promoting a node, or
 * re-parenting it under a node picked from a bar sub-item) are written through wj_qst_item_typeBF
 * first and then mirrored on the local nodes, so the tree is not reloaded. The focus-change
 * handler stores the focused node in the fields fId and sourceNode, and treeHelp_UpDataRoleSource
 * later moves that node when TreeCheckUtil raises its event. Grid edits go through
 * wj_qst_item_result_mdlBF and then reload the grid from GetAll. Adding or changing a template
 * opens ShowQst_Reuslt_Mdl, which is set up and read back through static members.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;


namespace CheckUpManager5
{
    public partial class FrmTJparameter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 下移节点
        /// </summary>
        private void barQst_Item_Type_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no focused node the handler returns without a message, and nothing is saved.
            if (treeQestionType.FocusedNode == null)
            {
                return;
            }
            // NextNode is the following sibling under the same parent. If there is none, the node
            // is already last, so a message is shown and no place value is written.
            if (treeQestionType.FocusedNode.NextNode == null)
            {
                XtraMessageBox.Show("此节点以为当前节点的最端，不能进行上移操作");
                return;
            }
            //当前节点父节点下级的下一个节点的问卷项目类别ID
            int preNodeId = CommonAccess.StaticTool.ToInt(treeQestionType.FocusedNode.NextNode.GetValue(treeQestionType.Columns["QST_ITEM_TYPE_ID"]));
            // The sibling's ID and PLACE are both read before any write, because the swap below
            // needs the original values of both nodes.
            int preplace = CommonAccess.StaticTool.ToInt(treeQestionType.FocusedNode.NextNode.GetValue(treeQestionType.Columns["PLACE"]));

            //当前节点的问卷项目类别ID
            int focusNodeId = CommonAccess.StaticTool.ToInt(treeQestionType.FocusedNode.GetValue(treeQestionType.Columns["QST_ITEM_TYPE_ID"]));
            int focusplace = CommonAccess.StaticTool.ToInt(treeQestionType.FocusedNode.GetValue(treeQestionType.Columns["PLACE"]));
            //交换当前节点和下一个节点的位置
            wj_qst_item_typeBF.UpDatePlace(preNodeId, focusplace, jb_worker.Worker_id);
            wj_qst_item_typeBF.UpDatePlace(focusNodeId, preplace, jb_worker.Worker_id);
            // SetNodeIndex has not run yet, so NextNode still refers to the sibling read above.
            // Its tree copy of PLACE takes the focused node's old value and the focused node takes
            // the sibling's, which keeps a later move reading swapped values rather than stale
            // ones.
            treeQestionType.FocusedNode.NextNode.SetValue(treeQestionType.Columns["PLACE"], focusplace);
            treeQestionType.FocusedNode.SetValue(treeQestionType.Columns["PLACE"], preplace);

            //更新树本地类型
            int currIndex = treeQestionType.GetNodeIndex(treeQestionType.FocusedNode);
            // Only after both place values are saved (and set on the two nodes) is the local node
            // shifted one slot later among its siblings, so the tree matches the stored order
            // without reloading it. For example, siblings at places 3 and 4 become 4 and 3.
            treeQestionType.SetNodeIndex(treeQestionType.FocusedNode, currIndex + 1);
        }

        /// <summary>
        /// 将当前节点上移一级
        /// </summary>
        private void barQst_Item_Type_UpLevel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike moving down, having no focused node here is reported to the user.
            if (treeQestionType.FocusedNode == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先选择节点再进行操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A top-level node has no parent to leave, so it cannot be promoted.
            if (treeQestionType.FocusedNode.ParentNode == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("此节点已为顶级节点！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            TreeListNode tempNode = treeQestionType.FocusedNode;// 取得选取的节点
            // When the parent is top-level there is no grandparent, so the stored parent ID stays
            // 0 and the node is moved with a null destination. Example: for C under B under A,
            // parentId becomes A's ID and C ends up beside B under A.
            int parentId = 0;
            if (tempNode.ParentNode.ParentNode != null)
            {
                parentId = CommonAccess.StaticTool.ToInt(tempNode.ParentNode.ParentNode.GetValue(treeQestionType.Columns["QST_ITEM_TYPE_ID"]));
            }

            //当前节点的问卷项目类别ID
            int focusNodeId = CommonAccess.StaticTool.ToInt(tempNode.GetValue(treeQestionType.Columns["QST_ITEM_TYPE_ID"]));
            // The new parent is stored before the tree is changed, so the local hierarchy only
            // changes once the stored one has been updated.
            wj_qst_item_typeBF.UpdateParentId(focusNodeId, parentId, jb_worker.Worker_id);

            // tempNode holds the node so it can be moved, and focused again, no matter what
            // MoveNode does to the focus.
            treeQestionType.MoveNode(tempNode, tempNode.ParentNode.ParentNode);// 节点移动至父节点Node之下
            // Focus is put back on the moved node so the next toolbar action works on it, and its
            // subtree is expanded.
            treeQestionType.FocusedNode = tempNode;
            treeQestionType.FocusedNode.ExpandAll();
        }


        /// <summary>
        /// 将当前节点下移一级
        /// </summary>
        private void barQst_Item_Type_DownLevel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
        }

        /// <summary>
        /// 树节点Neworder
        /// </summary>
        private void treeQestionType_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {

                // The tree's DataSource is cast to DataTable, so this handler relies on the tree
                // being bound to a DataTable, as the Refresh handler does.
                TreeList treeList = ((TreeList)sender);
                DataTable treeSource = (DataTable)treeList.DataSource;
                // The fields are only updated while the tree has rows. On an empty tree, isFather,
                // fId and sourceNode keep the values from the last focus change.
                if (treeSource != null && treeSource.Rows.Count > 0)
                {
                    TreeListNode curNode = treeQestionType.FocusedNode;
                    // isFather, fId and sourceNode are form-level state. fId and sourceNode are
                    // what treeHelp_UpDataRoleSource uses as the node to re-parent.
                    isFather = curNode.HasChildren;//保存当前节点是否为父节点
                    fId = CommonAccess.StaticTool.ToInt(curNode.GetValue(
                    treeQestionType.Columns["QST_ITEM_TYPE_ID"]));
                    //保存当前节点信息
                    sourceNode = curNode;
                }
                // A new TreeCheckUtil is created on every focus change. Its UpDataNodeSource event
                // is wired to treeHelp_UpDataRoleSource, and it is given the name column, the bar
                // manager and the DownLevel bar item to fill.
                Common.TreeCheckUtil cellHelp = new Common.TreeCheckUtil(treeQestionType);
                cellHelp.UpDataNodeSource += new Common.TreeCheckUtil.UpDataNode(treeHelp_UpDataRoleSource);
                cellHelp.InitBarSubItem(treeList, treeQestionType.Columns["QST_ITEM_TYPE_NAME"],
                    barManager_Qst_Item_Type, barQst_Item_Type_DownLevel);
            }
            catch
            {
            }
        }

        /// <summary>
        /// UpDataNode
        /// </summary>
        private void treeHelp_UpDataRoleSource(TreeListNode node)
        {
            // node is the target passed by TreeCheckUtil's event. Its ID becomes the new parent ID
            // of the node recorded in fId at the last focus change.
            int treeId = CommonAccess.StaticTool.ToInt(node.GetValue(
                        treeQestionType.Columns["QST_ITEM_TYPE_ID"]));

            // The parent change is saved first and then the local node is moved, so the tree
            // matches the stored hierarchy without a reload. Both steps rely on fId and sourceNode
            // still describing the same node.
            wj_qst_item_typeBF.UpdateParentId(fId, treeId, jb_worker.Worker_id);

            treeQestionType.MoveNode(sourceNode, node);
        }

        /// <summary>
        /// Submit
        /// </summary>
        private void barQst_Item_Type_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Refresh
        /// </summary>
        private void barQst_Item_Type_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A fresh Wj_qst_item_typeBF reloads the whole category table. The tree and reorder
            // handlers save every change at once, so a reload only drops the current expand and
            // focus state.
            treeQestionType.DataSource = new Wj_qst_item_typeBF().GetAll();
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void barQst_Item_Type_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens a print preview of the tree as it is currently shown.
            treeQestionType.ShowPrintPreview();
        }

        /// <summary>
        /// Find
        /// </summary>
        private void barQst_Item_Type_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Builds a lookup table of the visible columns for the shared locate control. Here
            // Code holds each column's VisibleIndex, whereas Postion stores FieldName for grids.
            DataTable ds = new DataTable();
            ds.Columns.Add("Code");
            ds.Columns.Add("Caption");
            for (int i = 0; i < treeQestionType.VisibleColumns.Count; i++)
            {
                DataRow r = ds.NewRow();
                r["Code"] = treeQestionType.VisibleColumns[i].VisibleIndex;
                r["Caption"] = treeQestionType.VisibleColumns[i].Caption;
                ds.Rows.Add(r);
            }
            // The form's single lW_SurePostion1 instance is switched to TreeList mode and pointed
            // at this tree before its quick-locate window is shown.
            SurePostion.LW_SurePostion lw = lW_SurePostion1;
            lw.ControlType = SurePostion.LW_SurePostion.EnumControlType.TreeList;
            lw.TreeListControl = treeQestionType;
            lw.LookUpDataSource = ds;
            lw.ValueMember = "Code";
            lw.DisplayMember = "Caption";
            lw.ShowQuickPostionFrm(lW_SurePostion1);
        }
        //问卷项目结果模板


        /// <summary>
        /// SetDataSource_Qst_Item_Reulst_Mdl
        /// </summary>
        public void SetDataSource_Qst_Item_Reulst_Mdl(DataTable dt)
        {
            // A null table leaves the grid's current data and layout unchanged.
            if (dt != null)
            {
                grd_Qst_Result_Mdl.DataSource = dt;
                // Captions are looked up by field name. Each one is set only when its column
                // exists in dt, depending on how GridClass handles missing fields.
                GridClass.DeSetHeaderCaption(grv_Qst_Result_Mdl, "QST_ITEM_ID", "问卷项目ID");
                GridClass.DeSetHeaderCaption(grv_Qst_Result_Mdl, "QST_ITEM_RESULT_MDL_ID", "问卷项目结果模板ID");
                GridClass.DeSetHeaderCaption(grv_Qst_Result_Mdl, "ITEM_ID", "科室项目ID");
                GridClass.DeSetHeaderCaption(grv_Qst_Result_Mdl, "ITEM_NAME", "科室项目名称");
                GridClass.DeSetHeaderCaption(grv_Qst_Result_Mdl, "QST_ITEM_NAME", "问卷项目名称");
                GridClass.DeSetHeaderCaption(grv_Qst_Result_Mdl, "RESULT_NAME", "结果名称");
                GridClass.DeSetHeaderCaption(grv_Qst_Result_Mdl, "RESULT_VALUE", "结果值");
                GridClass.DeSetHeaderCaption(grv_Qst_Result_Mdl, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_Qst_Result_Mdl, "PYM", "拼音码");
                GridClass.DeSetHeaderCaption(grv_Qst_Result_Mdl, "KEY", "快捷键");
                GridClass.DeSetHeaderCaption(grv_Qst_Result_Mdl, "USE_STATE_NAME", "使用状态");
                GridClass.DeSetHeaderCaption(grv_Qst_Result_Mdl, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_Qst_Result_Mdl, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_Qst_Result_Mdl, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_Qst_Result_Mdl, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_Qst_Result_Mdl, "CAN_DEL", "能否删除");
                GridClass.DeSetHeaderCaption(grv_Qst_Result_Mdl, "IS_SHOW", "是否显示");
                GridClass.DeSetHeaderCaption(grv_Qst_Result_Mdl, "IS_DEFALT_SHOW", "是否默认显示");
                GridClass.DeSetHeaderCaption(grv_Qst_Result_Mdl, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_Qst_Result_Mdl, "MODIFY_TIME", "修改时间");
                // IDs, audit keys, flags and times are hidden. USE_STATE_ID and PLACE get no
                // caption because they are never shown, and PLACE only drives ordering.
                GridClass.SetCellVisible(grv_Qst_Result_Mdl, "QST_ITEM_ID", false);
                GridClass.SetCellVisible(grv_Qst_Result_Mdl, "QST_ITEM_RESULT_MDL_ID", false);
                GridClass.SetCellVisible(grv_Qst_Result_Mdl, "ITEM_ID", false);
                GridClass.SetCellVisible(grv_Qst_Result_Mdl, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_Qst_Result_Mdl, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_Qst_Result_Mdl, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_Qst_Result_Mdl, "PLACE", false);
                GridClass.SetCellVisible(grv_Qst_Result_Mdl, "CAN_DEL", false);
                GridClass.SetCellVisible(grv_Qst_Result_Mdl, "IS_SHOW", false);
                GridClass.SetCellVisible(grv_Qst_Result_Mdl, "IS_DEFALT_SHOW", false);
                GridClass.SetCellVisible(grv_Qst_Result_Mdl, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_Qst_Result_Mdl, "MODIFY_TIME", false);
                //设置显示顺序
                GridClass.DeSetColVisibleIndex(grv_Qst_Result_Mdl, "RESULT_NAME", 0);
                // The visible columns are numbered 0 to 9, with RESULT_NAME first, so the display
                // order does not depend on the column order in dt.
                GridClass.DeSetColVisibleIndex(grv_Qst_Result_Mdl, "ITEM_NAME", 1);
                GridClass.DeSetColVisibleIndex(grv_Qst_Result_Mdl, "QST_ITEM_NAME", 2);
                GridClass.DeSetColVisibleIndex(grv_Qst_Result_Mdl, "RESULT_VALUE", 3);
                GridClass.DeSetColVisibleIndex(grv_Qst_Result_Mdl, "PYM", 4);
                GridClass.DeSetColVisibleIndex(grv_Qst_Result_Mdl, "KEY", 5);
                GridClass.DeSetColVisibleIndex(grv_Qst_Result_Mdl, "MEMO", 6);
                GridClass.DeSetColVisibleIndex(grv_Qst_Result_Mdl, "CREATE_BY_NAME", 7);
                GridClass.DeSetColVisibleIndex(grv_Qst_Result_Mdl, "MODIFY_BY_NAME", 8);
                GridClass.DeSetColVisibleIndex(grv_Qst_Result_Mdl, "USE_STATE_NAME", 9);

               
            }
        }

        /// <summary>
        /// 添加问卷结果模板
        /// </summary>
        private void barQst_Result_Mdl_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog takes its mode and input row from static members and reports back through
            // static IsRefresh. So Acs is set before ShowDialog, and IsRefresh is read only after
            // the dialog closes.
            ShowQst_Reuslt_Mdl add = new ShowQst_Reuslt_Mdl(jb_worker);
            ShowQst_Reuslt_Mdl.Acs = ShowQst_Reuslt_Mdl.Access.Add;
            add.ShowDialog();
            // The grid is reloaded only when the dialog reports a change, so cancelling keeps the
            // current rows and focus.
            if (ShowQst_Reuslt_Mdl.IsRefresh)
            {
                grd_Qst_Result_Mdl.DataSource = wj_qst_item_result_mdlBF.GetAll();
            }
        }

        /// <summary>
        /// 修改问卷结果模板
        /// </summary>

        private void barQst_Result_Mdl_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty grid has no row to edit, so the dialog is never opened.
            if (grv_Qst_Result_Mdl.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ShowQst_Reuslt_Mdl modify = new ShowQst_Reuslt_Mdl(jb_worker);
            ShowQst_Reuslt_Mdl.Acs = ShowQst_Reuslt_Mdl.Access.Modify;
            // The selected row is handed to the dialog through static SelectRow, together with
            // Modify mode.
            ShowQst_Reuslt_Mdl.SelectRow = GridClass.GetSelectRow(grv_Qst_Result_Mdl, -1);
            modify.ShowDialog();
            if (ShowQst_Reuslt_Mdl.IsRefresh)
            {
                grd_Qst_Result_Mdl.DataSource = wj_qst_item_result_mdlBF.GetAll();
            }
        }

        /// <summary>
        /// 双击修改问卷结果模板
        /// </summary>
        private void grv_Qst_Result_Mdl_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row reuses the Modify handler, which reads neither sender nor e,
            // so passing null is enough.
            barQst_Result_Mdl_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// 删除问卷结果模板
        /// </summary>
        private void barQst_Result_Mdl_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (grv_Qst_Result_Mdl.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Nothing is deleted unless the user answers Yes.
            DialogResult result = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                string errMsg = "";
                // The row's template ID is written into the shared wj_qst_item_result_mdlBE
                // object, which is what Delete receives along with the worker ID.
                wj_qst_item_result_mdlBE.Qst_item_result_mdl_id = CommonAccess.StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_Qst_Result_Mdl, -1, "QST_ITEM_RESULT_MDL_ID"));
                wj_qst_item_result_mdlBF.Delete(wj_qst_item_result_mdlBE, ref errMsg, jb_worker.Worker_id);
                // An empty errMsg after Delete means success and the grid is reloaded. Otherwise
                // the message is shown and the grid keeps its rows.
                if (errMsg == "")
                {
                    grd_Qst_Result_Mdl.DataSource = wj_qst_item_result_mdlBF.GetAll();
                }
                else
                {
                    MessageBox.Show(errMsg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// 上移问卷结果模板
        /// </summary>
        private void barQst_Result_Mdl_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Qst_Result_Mdl);
            // The generic call gets the BF object, the name of its UpDatePlace method, the key and
            // PLACE columns, and the worker ID. The second call passes only the PLACE column.
            GridClass.DeSetRecordMovePrv<CheckUpBF.Wj_qst_item_result_mdlBF>(grv_Qst_Result_Mdl, "QST_ITEM_RESULT_MDL_ID", "PLACE", "UpDatePlace", wj_qst_item_result_mdlBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(grv_Qst_Result_Mdl, "PLACE");
        }

        /// <summary>
        /// 下移问卷结果模板
        /// </summary>
        private void barQst_Result_Mdl_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Qst_Result_Mdl);
            // This mirrors move-up, using the next-row variants with the same arguments.
            GridClass.DeSetRecordMoveNext<Wj_qst_item_result_mdlBF>(grv_Qst_Result_Mdl, "QST_ITEM_RESULT_MDL_ID", "PLACE", "UpDatePlace", wj_qst_item_result_mdlBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMoveNext(grv_Qst_Result_Mdl, "PLACE");
        }

        /// <summary>
        /// 保存问卷结果模板
        /// </summary>
        private void barQst_Result_Mdl_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Qst_Result_Mdl);
            // MulitChangePostion gets the same arguments as the move calls. The grid is then
            // reloaded, so the order shown comes from stored PLACE values.
            GridClass.MulitChangePostion<Wj_qst_item_result_mdlBF>(grv_Qst_Result_Mdl, "QST_ITEM_RESULT_MDL_ID", "PLACE", "UpDatePlace", wj_qst_item_result_mdlBF, jb_worker.Worker_id);
            grd_Qst_Result_Mdl.DataSource = wj_qst_item_result_mdlBF.GetAll();
        }

        /// <summary>
        /// 刷新问卷结果模板
        /// </summary>
        private void barQst_Result_Mdl_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloads every template from the BF, which also drops any unsaved row order in the
            // grid.
            grd_Qst_Result_Mdl.DataSource = wj_qst_item_result_mdlBF.GetAll();
        }

        /// <summary>
        /// 打印问卷结果模板
        /// </summary>
        private void barQst_Result_Mdl_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Qst_Result_Mdl);
            // Previews the whole grid control, not just the focused view.
            grd_Qst_Result_Mdl.ShowPrintPreview();
        }

        /// <summary>
        /// 定位问卷结果模板
        /// </summary>
        private void barQst_Result_Mdl_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Qst_Result_Mdl);
            // Hands the grid view to the shared locate routine below.
            Postion(grv_Qst_Result_Mdl);
        }

        #region 其他公共方法

        /// <summary>
        /// 定位处理
        /// </summary>
        private void Postion(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // Builds the locate lookup from the grid's visible columns. Code holds each FieldName
            // and Caption holds the header text.
            DataTable ds = new DataTable();
            ds.Columns.Add("Code");
            ds.Columns.Add("Caption");
            for (int i = 0; i < gv.VisibleColumns.Count; i++)
            {
                DataRow r = ds.NewRow();
                r["Code"] = gv.VisibleColumns[i].FieldName;
                r["Caption"] = gv.VisibleColumns[i].Caption;
                ds.Rows.Add(r);
            }

            // This reuses the same lW_SurePostion1 instance as the tree Find handler, this time
            // setting GridViewControl.
            SurePostion.LW_SurePostion lw = lW_SurePostion1;
            lw.GridViewControl = gv;
            lw.LookUpDataSource = ds;
            lw.ValueMember = "Code";
            lw.DisplayMember = "Caption";
            lw.ShowQuickPostionFrm(lW_SurePostion1);
        }

        /// <summary>
        /// 判断表格为空
        /// </summary>
        /// <param name="gv">表格视图</param>
        private void IsNullOfGridView(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // Shows an information message when the view has no data rows. It returns nothing to
            // its callers.
            if (gv.DataRowCount <= 0)
            {
                MessageBox.Show("无法对空记录进行操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        private void grv_ComType_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
         
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Follows the standard form pattern: designer components are disposed only on an
            // explicit dispose, and the base form always gets the call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
