/*
 * Manages four lookup lists on the item-parameter form, each in its own DevExpress grid: item
 * character, right-key type, exam item type and item result type. Each list has a SetDataSource_
 * method that binds a DataTable and lays out captions, hidden columns and column order, plus
 * toolbar and double-click handlers for editing, moving a row, batch reordering, refreshing, print
 * preview and find. Editing goes through modal Show* dialogs that are configured through their
 * static Acs and SelectRow members before ShowDialog and report back through a static IsRefresh
 * flag read afterwards; when that flag is set the grid is rebound from the matching BF object's
 * GetAll. Reordering passes the grid view, the ID and PLACE column names, the BF instance, the
 * method name UpDatePlace and the current worker id to CommonAccess.GridClass helpers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 项目参数
    /// </summary>
    public partial class FrmItemParameter : Form
    {
        //
        //  体检项目性质
        //
        /// <summary>
        /// 体检项目性质
        /// </summary>
        public void SetDataSource_ItemChara(DataTable dt)
        {
            // A null table leaves the grid, its data and its layout untouched. Every caption,
            // visibility and order call below runs only after the new table is bound, and each one
            // names its column by the table's field name, so those names must match the fields
            // GetAll and the caller return.
            if (dt != null)
            {
                grd_Item_Character.DataSource = dt;
                // Captions are set for all seventeen fields, including the nine that are hidden
                // further down, so every field has a Chinese header whether or not it is shown.
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Character, "ITEM_KIND_NAME", "项目性质名称");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Character, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Character, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Character, "PYM", "拼音码");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Character, "KEY", "快捷键");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Character, "USE_STATE_NAME", "使用状态");

                // From here on come the ID, audit and flag fields; ITEM_KIND_ID and USE_STATE_ID
                // pair with the name columns above, and CREATE_BY and MODIFY_BY pair with the
                // _NAME columns set just after them.
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Character, "ITEM_KIND_ID", "项目性质ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Character, "USE_STATE_ID", "使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Character, "CREATE_BY", "创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Character, "MODIFY_BY", "修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Character, "CREATE_BY_NAME", "创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Character, "MODIFY_BY_NAME", "修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Character, "CAN_DEL", "能否删除");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Character, "IS_SHOW", "是否显示");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Character, "IS_DEFALT_SHOW", "是否默认显示");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Character, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Character, "MODIFY_TIME", "修改时间");


                // Nine columns are hidden: the two IDs, the creator and modifier IDs, the CAN_DEL,
                // IS_SHOW and IS_DEFALT_SHOW flags and both timestamps. Hiding does not remove
                // them from the bound table, which is why the delete handler can still read
                // ITEM_KIND_ID from the selected row.
                CommonAccess.GridClass.SetCellVisible(this.grv_Item_Character, "ITEM_KIND_ID", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Item_Character, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Item_Character, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Item_Character, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Item_Character, "CAN_DEL", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Item_Character, "IS_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Item_Character, "IS_DEFALT_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Item_Character, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Item_Character, "MODIFY_TIME", false);

                // Visible order from the left is name, PYM, KEY, PLACE, MEMO, creator, modifier
                // and use state at indices 0 to 7. The three other SetDataSource_ methods below
                // repeat this same layout with their own name and ID fields.
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Item_Character, "ITEM_KIND_NAME", 0);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Item_Character, "PYM", 1);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Item_Character, "KEY", 2);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Item_Character, "PLACE", 3);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Item_Character, "MEMO", 4);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Item_Character, "CREATE_BY_NAME", 5);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Item_Character, "MODIFY_BY_NAME", 6);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Item_Character, "USE_STATE_NAME", 7);
            }
        }

        /// <summary>
        /// 添加（体检项目性质）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barItemCharacter_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog is built before Acs is assigned, and Acs is static, so the Add mode is
            // seen only by code the dialog runs after construction. SelectRow is not touched on
            // this path.
            ShowItemChara frmsIC = new ShowItemChara(jb_worker);
            ShowItemChara.Acs = ShowItemChara.Access.Add;
            // ShowDialog blocks until the dialog closes, so IsRefresh is read only after the
            // dialog has had its chance to set it.
            frmsIC.ShowDialog();
            // IsRefresh is static like Acs; when it is false the grid keeps the rows it already
            // shows.
            if (ShowItemChara.IsRefresh)
            {
                // The table from GetAll is assigned straight to DataSource, so the caption,
                // visibility and order setup of SetDataSource_ItemChara is not run again on this
                // path.
                grd_Item_Character.DataSource = xm_item_kindBF.GetAll();
            }
        }

        /// <summary>
        /// 修改（体检项目性质）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barItemCharacter_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // DataRowCount counts the data rows the view holds; with none there is no row to pass
            // to the dialog, so only a notice is shown and no dialog opens.
            if (grv_Item_Character.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // As with Add, the static mode is set after the constructor has run.
                ShowItemChara frmsIC = new ShowItemChara(jb_worker);
                ShowItemChara.Acs = ShowItemChara.Access.Modify;
                // The selected row is taken from the grid view and handed over through the static
                // SelectRow, which has to happen before ShowDialog for the dialog to see it.
                ShowItemChara.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_Item_Character);
                frmsIC.ShowDialog();
                if (ShowItemChara.IsRefresh)
                {
                    // The whole list is reloaded rather than the single row patched, so the grid
                    // shows the rows exactly as GetAll now returns them, PLACE order included.
                    grd_Item_Character.DataSource = xm_item_kindBF.GetAll();
                }
            }
        }

        /// <summary>
        /// 双击（体检项目性质）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grv_Item_Character_DoubleClick(object sender, EventArgs e)
        {
            // Passes this form as sender and null as the event arguments; the modify handler reads
            // neither, so a double-click behaves exactly like the Modify button, empty-grid notice
            // included.
            barItemCharacter_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// 删除（体检项目性质）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barItemCharacter_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Returning here on an empty grid means neither the confirmation prompt nor the delete
            // call runs.
            if (grv_Item_Character.DataRowCount < 1)
            {
                MessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Any answer other than Yes ends the handler with nothing sent to the business layer.
            DialogResult Result = MessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Result == DialogResult.Yes)
            {
                // Delete reports failure through this ref string: it starts empty, and an empty
                // string after the call is taken as success.
                string strMessage = "";
                // The shared xm_item_kindBE field is reused as the delete argument and only its
                // Item_kind_id is set here. The value comes from the hidden ITEM_KIND_ID column,
                // read through DeGetRowCellValue with row argument -1 and converted with
                // StaticTool.ToInt.
                xm_item_kindBE.Item_kind_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grv_Item_Character, -1, "ITEM_KIND_ID"));
                // The current worker's id goes along with the key.
                xm_item_kindBF.Delete(xm_item_kindBE, ref strMessage, jb_worker.Worker_id);
                if (strMessage == "")
                {
                    // On success the list is reloaded so the removed record disappears from the
                    // grid.
                    grd_Item_Character.DataSource = xm_item_kindBF.GetAll();
                }
                else
                {
                    // The business layer's message is shown as it is, under an error caption, and
                    // the grid keeps its current rows.
                    MessageBox.Show(strMessage, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// 上移（体检项目性质）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barItemCharacter_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Item_Character);
            // The generic overload receives the business object, the ID and PLACE column names,
            // the worker id and the method name UpDatePlace as a plain string. The compiler does
            // not check that string against Xm_item_kindBF, so renaming that method would still
            // compile.
            CommonAccess.GridClass.DeSetRecordMovePrv<Xm_item_kindBF>(grv_Item_Character, "ITEM_KIND_ID", "PLACE", "UpDatePlace", xm_item_kindBF, jb_worker.Worker_id);
            // This second overload takes only the grid view and the PLACE column and runs after
            // the first; unlike the first it is given no business object or worker id.
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_Item_Character, "PLACE");
        }

        /// <summary>
        /// 下移（体检项目性质）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barItemCharacter_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Item_Character);
            // Mirrors the move-up handler through DeSetRecordMoveNext, with the same arguments,
            // the same UpDatePlace string and the same two-call order.
            CommonAccess.GridClass.DeSetRecordMoveNext<Xm_item_kindBF>(grv_Item_Character, "ITEM_KIND_ID", "PLACE", "UpDatePlace", xm_item_kindBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_Item_Character, "PLACE");
        }

        /// <summary>
        /// 批量调整（体检项目性质）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barItemCharacter_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Item_Character);
            // Hands the grid view, the ITEM_KIND_ID and PLACE columns, the same UpDatePlace name
            // string and the worker id to MulitChangePostion.
            CommonAccess.GridClass.MulitChangePostion<Xm_item_kindBF>(grv_Item_Character, "ITEM_KIND_ID", "PLACE",
                                                        "UpDatePlace", xm_item_kindBF, jb_worker.Worker_id);
            // The grid is rebound from GetAll after the batch call, so it shows the order the data
            // layer now returns rather than the order typed into the grid.
            grd_Item_Character.DataSource = xm_item_kindBF.GetAll();
        }

        /// <summary>
        /// 刷新（体检项目性质）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barItemCharacter_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloads with no row check and no confirmation; the new table replaces the current
            // source directly and skips SetDataSource_ItemChara.
            grd_Item_Character.DataSource = xm_item_kindBF.GetAll();
        }

        /// <summary>
        /// 打印（体检项目性质）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barItemCharacter_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Item_Character);
            // ShowPrintPreview opens the DevExpress print preview of this grid control as it is
            // currently laid out.
            grd_Item_Character.ShowPrintPreview();    
         }

        /// <summary>
        /// 查找（体检项目性质）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barItemCharacter_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Item_Character);
            //设置页面的当前行及行数
            Postion(grv_Item_Character);
        }

        //
        //  右键类型
        //
        /// <summary>
        /// 右键类型
        /// </summary>
        public void SetDataSource_RightKeyType(DataTable dt)
        {
            if (dt != null)
            {
                // Same binding and layout as SetDataSource_ItemChara, keyed on RIGHT_KEY_TYPE_NAME
                // and the hidden RIGHT_KEY_TYPE_ID.
                grd_RightKey_Type.DataSource = dt;
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_RightKey_Type, "RIGHT_KEY_TYPE_NAME", "右键类型名称");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_RightKey_Type, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_RightKey_Type, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_RightKey_Type, "PYM", "拼音码");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_RightKey_Type, "KEY", "快捷键");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_RightKey_Type, "USE_STATE_NAME", "使用状态");

                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_RightKey_Type, "RIGHT_KEY_TYPE_ID", "右键类型名称ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_RightKey_Type, "USE_STATE_ID", "使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_RightKey_Type, "CREATE_BY", "创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_RightKey_Type, "MODIFY_BY", "修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_RightKey_Type, "CREATE_BY_NAME", "创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_RightKey_Type, "MODIFY_BY_NAME", "修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_RightKey_Type, "CAN_DEL", "能否删除");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_RightKey_Type, "IS_SHOW", "是否显示");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_RightKey_Type, "IS_DEFALT_SHOW", "是否默认显示");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_RightKey_Type, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_RightKey_Type, "MODIFY_TIME", "修改时间");


                CommonAccess.GridClass.SetCellVisible(this.grv_RightKey_Type, "RIGHT_KEY_TYPE_ID", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_RightKey_Type, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_RightKey_Type, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_RightKey_Type, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_RightKey_Type, "CAN_DEL", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_RightKey_Type, "IS_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_RightKey_Type, "IS_DEFALT_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_RightKey_Type, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_RightKey_Type, "MODIFY_TIME", false);

                CommonAccess.GridClass.DeSetColVisibleIndex(grv_RightKey_Type, "RIGHT_KEY_TYPE_NAME", 0);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_RightKey_Type, "PYM", 1);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_RightKey_Type, "KEY", 2);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_RightKey_Type, "PLACE", 3);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_RightKey_Type, "MEMO", 4);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_RightKey_Type, "CREATE_BY_NAME", 5);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_RightKey_Type, "MODIFY_BY_NAME", 6);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_RightKey_Type, "USE_STATE_NAME", 7);
            }
        }

        /// <summary>
        /// 修改（右键类型）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barRightType_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty grid gets the no-record notice and no dialog opens.
            if (grv_RightKey_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // ShowRightKeyType is configured the same way: static Modify mode after
                // construction, static SelectRow before ShowDialog, static IsRefresh read
                // afterwards.
                ShowRightKeyType frmsoi = new ShowRightKeyType(jb_worker);
                ShowRightKeyType.Acs = ShowRightKeyType.Access.Modify;
                ShowRightKeyType.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_RightKey_Type);
                frmsoi.ShowDialog();
                if (ShowRightKeyType.IsRefresh)
                {
                    // Reloads from xm_right_key_typeBF rather than patching the edited row.
                    grd_RightKey_Type.DataSource = xm_right_key_typeBF.GetAll();
                }
            }
        }

        /// <summary>
        /// 双击（右键类型）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grv_RightKey_Type_DoubleClick(object sender, EventArgs e)
        {
            // A double-click reuses the modify handler with null event arguments, which that
            // handler never reads.
            barRightType_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// 上移（右键类型）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barRightType_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_RightKey_Type);
            // UpDatePlace is again passed as a plain string, here to be matched against
            // Xm_right_key_typeBF, with RIGHT_KEY_TYPE_ID as the key column.
            CommonAccess.GridClass.DeSetRecordMovePrv<Xm_right_key_typeBF>(grv_RightKey_Type, "RIGHT_KEY_TYPE_ID", "PLACE", "UpDatePlace", xm_right_key_typeBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_RightKey_Type, "PLACE");
        }

        /// <summary>
        /// 下移（右键类型）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barRightType_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_RightKey_Type);
            // Same two-step order as move-up: the generic call with the business object first,
            // then the grid-only call on PLACE.
            CommonAccess.GridClass.DeSetRecordMoveNext<Xm_right_key_typeBF>(grv_RightKey_Type, "RIGHT_KEY_TYPE_ID", "PLACE", "UpDatePlace", xm_right_key_typeBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_RightKey_Type, "PLACE");
        }

        /// <summary>
        /// 批量调整（右键类型）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barRightType_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_RightKey_Type);
            // Batch reorder for the right-key list with the same UpDatePlace string and worker id
            // as the single-row moves.
            CommonAccess.GridClass.MulitChangePostion<Xm_right_key_typeBF>(grv_RightKey_Type, "RIGHT_KEY_TYPE_ID", "PLACE",
                                                        "UpDatePlace", xm_right_key_typeBF, jb_worker.Worker_id);
            // Rebinds afterwards so the grid shows the PLACE order GetAll returns.
            grd_RightKey_Type.DataSource = xm_right_key_typeBF.GetAll();
        }

        /// <summary>
        /// 刷新（右键类型）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barRightType_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Rebinds straight from GetAll, skipping SetDataSource_RightKeyType.
            grd_RightKey_Type.DataSource = xm_right_key_typeBF.GetAll();
        }

        /// <summary>
        /// 打印（右键类型）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barRightType_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_RightKey_Type);
            // Preview of the right-key grid as currently laid out.
            grd_RightKey_Type.ShowPrintPreview();    
         }

        /// <summary>
        /// 查找（右键类型）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barRightType_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_RightKey_Type);
            //设置页面的当前行及行数
            Postion(grv_RightKey_Type);
        }

        //
        //  体检项目类型
        //
        /// <summary>
        /// 体检项目类型
        /// </summary>
        public void SetDataSource_TjItemType(DataTable dt)
        {
            if (dt != null)
            {
                // Same binding and layout again, keyed on ITEM_TYPE_NAME and the hidden
                // ITEM_TYPE_ID.
                grd_TJ_Item_Type.DataSource = dt;
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TJ_Item_Type, "ITEM_TYPE_NAME", "体检项目类型名称");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TJ_Item_Type, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TJ_Item_Type, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TJ_Item_Type, "PYM", "拼音码");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TJ_Item_Type, "KEY", "快捷键");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TJ_Item_Type, "USE_STATE_NAME", "使用状态");

                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TJ_Item_Type, "ITEM_TYPE_ID", "体检项目类型名称ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TJ_Item_Type, "USE_STATE_ID", "使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TJ_Item_Type, "CREATE_BY", "创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TJ_Item_Type, "MODIFY_BY", "修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TJ_Item_Type, "CREATE_BY_NAME", "创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TJ_Item_Type, "MODIFY_BY_NAME", "修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TJ_Item_Type, "CAN_DEL", "能否删除");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TJ_Item_Type, "IS_SHOW", "是否显示");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TJ_Item_Type, "IS_DEFALT_SHOW", "是否默认显示");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TJ_Item_Type, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_TJ_Item_Type, "MODIFY_TIME", "修改时间");


                CommonAccess.GridClass.SetCellVisible(this.grv_TJ_Item_Type, "ITEM_TYPE_ID", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_TJ_Item_Type, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_TJ_Item_Type, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_TJ_Item_Type, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_TJ_Item_Type, "CAN_DEL", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_TJ_Item_Type, "IS_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_TJ_Item_Type, "IS_DEFALT_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_TJ_Item_Type, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_TJ_Item_Type, "MODIFY_TIME", false);

                CommonAccess.GridClass.DeSetColVisibleIndex(grv_TJ_Item_Type, "ITEM_TYPE_NAME", 0);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_TJ_Item_Type, "PYM", 1);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_TJ_Item_Type, "KEY", 2);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_TJ_Item_Type, "PLACE", 3);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_TJ_Item_Type, "MEMO", 4);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_TJ_Item_Type, "CREATE_BY_NAME", 5);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_TJ_Item_Type, "MODIFY_BY_NAME", 6);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_TJ_Item_Type, "USE_STATE_NAME", 7);
            }
        }

        /// <summary>
        /// 添加（体检项目类型）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTjItemType_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This handler opens ShowTjItemType in Modify mode on the selected row; with no rows
            // it shows the same no-record notice as the modify handlers and opens nothing.
            if (grv_TJ_Item_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                ShowTjItemType frmsoi = new ShowTjItemType(jb_worker);
                // Modify is assigned after the dialog's constructor has run, so only code the
                // dialog runs later sees it.
                ShowTjItemType.Acs = ShowTjItemType.Access.Modify;
                // The dialog receives the selected row through the static SelectRow.
                ShowTjItemType.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_TJ_Item_Type);
                frmsoi.ShowDialog();
                if (ShowTjItemType.IsRefresh)
                {
                    // Rebinds from tj_item_typeBF when the dialog set its static IsRefresh flag.
                    grd_TJ_Item_Type.DataSource = tj_item_typeBF.GetAll();
                }
            }
        }

        /// <summary>
        /// 双击（体检项目类型）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grv_TJ_Item_Type_DoubleClick(object sender, EventArgs e)
        {
            // A double-click takes the same Modify-mode path as the toolbar button, with null
            // event arguments.
            barTjItemType_Add_ItemClick(this, null);
        }

        /// <summary>
        /// 上移（体检项目类型）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTjItemType_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_TJ_Item_Type);
            // Same move-up pair as the other lists, with Tj_item_typeBF as the type argument and
            // ITEM_TYPE_ID as the key column.
            CommonAccess.GridClass.DeSetRecordMovePrv<Tj_item_typeBF>(grv_TJ_Item_Type, "ITEM_TYPE_ID", "PLACE", "UpDatePlace", tj_item_typeBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_TJ_Item_Type, "PLACE");
        }

        /// <summary>
        /// 下移（体检项目类型）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTjItemType_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_TJ_Item_Type);
            // Same move-down pair, generic call first and grid-only call on PLACE second.
            CommonAccess.GridClass.DeSetRecordMoveNext<Tj_item_typeBF>(grv_TJ_Item_Type, "ITEM_TYPE_ID", "PLACE", "UpDatePlace", tj_item_typeBF, jb_worker.Worker_id);
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_TJ_Item_Type, "PLACE");
        }

        /// <summary>
        /// 批量调整（体检项目类型）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTjItemType_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_TJ_Item_Type);
            // Batch reorder with the same UpDatePlace name string, which has to match a method the
            // compiler does not check on Tj_item_typeBF.
            CommonAccess.GridClass.MulitChangePostion<Tj_item_typeBF>(grv_TJ_Item_Type, "ITEM_TYPE_ID", "PLACE",
                                                        "UpDatePlace", tj_item_typeBF, jb_worker.Worker_id);
            // Rebinds afterwards so the grid shows the stored order.
            grd_TJ_Item_Type.DataSource = tj_item_typeBF.GetAll();
        }

        /// <summary>
        /// 刷新（体检项目类型）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTjItemType_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Rebinds straight from GetAll, skipping SetDataSource_TjItemType.
            grd_TJ_Item_Type.DataSource = tj_item_typeBF.GetAll();
        }

        /// <summary>
        /// 打印（体检项目类型）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTjItemType_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_TJ_Item_Type);
            // Preview of the exam item type grid as currently laid out.
            grd_TJ_Item_Type.ShowPrintPreview();    
         }

        /// <summary>
        /// 查找（体检项目类型）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTjItemType_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_TJ_Item_Type);
            //设置页面的当前行及行数
            Postion(grv_TJ_Item_Type);
        }

        //
        //  项目结果类型
        //
        /// <summary>
        /// 项目结果类型
        /// </summary>
        public void SetDataSource_Item_Result_Type(DataTable dt)
        {
            if (dt != null)
            {
                // Same binding and layout once more, keyed on RESULT_TYPE_NAME and the hidden
                // RESULT_TYPE_ID.
                grd_Item_Result_Type.DataSource = dt;
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Result_Type, "RESULT_TYPE_NAME", "项目结果类型名称");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Result_Type, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Result_Type, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Result_Type, "PYM", "拼音码");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Result_Type, "KEY", "快捷键");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Result_Type, "USE_STATE_NAME", "使用状态");

                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Result_Type, "RESULT_TYPE_ID", "组合类型ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Result_Type, "USE_STATE_ID", "使用状态ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Result_Type, "CREATE_BY", "创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Result_Type, "MODIFY_BY", "修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Result_Type, "CREATE_BY_NAME", "创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Result_Type, "MODIFY_BY_NAME", "修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Result_Type, "CAN_DEL", "能否删除");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Result_Type, "IS_SHOW", "是否显示");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Result_Type, "IS_DEFALT_SHOW", "是否默认显示");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Result_Type, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(this.grv_Item_Result_Type, "MODIFY_TIME", "修改时间");


                CommonAccess.GridClass.SetCellVisible(this.grv_Item_Result_Type, "RESULT_TYPE_ID", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Item_Result_Type, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Item_Result_Type, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Item_Result_Type, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Item_Result_Type, "CAN_DEL", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Item_Result_Type, "IS_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Item_Result_Type, "IS_DEFALT_SHOW", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Item_Result_Type, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(this.grv_Item_Result_Type, "MODIFY_TIME", false);

                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Item_Result_Type, "RESULT_TYPE_NAME", 0);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Item_Result_Type, "PYM", 1);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Item_Result_Type, "KEY", 2);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Item_Result_Type, "PLACE", 3);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Item_Result_Type, "MEMO", 4);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Item_Result_Type, "CREATE_BY_NAME", 5);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Item_Result_Type, "MODIFY_BY_NAME", 6);
                CommonAccess.GridClass.DeSetColVisibleIndex(grv_Item_Result_Type, "USE_STATE_NAME", 7);
            }
        }

        /// <summary>
        /// 添加（项目结果类型）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barItem_Result_Type_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This handler opens ShowItem_Result_Type in Modify mode on the selected row; an empty
            // grid gets the no-record notice instead.
            if (grv_Item_Result_Type.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The dialog's static Acs and SelectRow are set after construction and before
                // ShowDialog, as with the other lists.
                ShowItem_Result_Type frmsoi = new ShowItem_Result_Type(jb_worker);
                ShowItem_Result_Type.Acs = ShowItem_Result_Type.Access.Modify;
                ShowItem_Result_Type.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_Item_Result_Type);
                frmsoi.ShowDialog();
                if (ShowItem_Result_Type.IsRefresh)
                {
                    // Rebinds from xm_result_typeBF only when the dialog's static IsRefresh is
                    // set.
                    grd_Item_Result_Type.DataSource = xm_result_typeBF.GetAll();
                }
            }
        }

        /// <summary>
        /// 双击（项目结果类型）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grv_Item_Result_Type_DoubleClick(object sender, EventArgs e)
        {
            // A double-click runs the same Modify-mode path with null event arguments.
            barItem_Result_Type_Add_ItemClick(this, null);
        }

        /// <summary>
        /// 上移（项目结果类型）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barItem_Result_Type_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Item_Result_Type);
            // Same generic move call as the other lists, with Xm_result_typeBF, RESULT_TYPE_ID and
            // the UpDatePlace name string.
            CommonAccess.GridClass.DeSetRecordMovePrv<Xm_result_typeBF>(grv_Item_Result_Type, "RESULT_TYPE_ID", "PLACE", "UpDatePlace", xm_result_typeBF, jb_worker.Worker_id);
            // The grid-only call on PLACE follows the generic one, matching the order used for
            // every other list in this form.
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_Item_Result_Type, "PLACE");
        }
    }
}
