/*
 * Event handlers for one partial piece of the item-maintenance form. They edit the meanings, body
 * parts, reference ranges and related items that belong to the currently selected item, and they
 * add or re-parent nodes in the item tree. Nearly every handler reads the shared fields item and
 * workID. Most handlers end a successful change by passing the selected tab page's name to
 * SetPageSource. The add, edit and save buttons of each tab are switched on and off in pairs, so
 * each tab goes through an add or edit step, then a save step. Failures are raised as exceptions
 * inside try blocks and shown to the user with MessageBox.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTreeList.Nodes;
using Common;
using CheckUpBE;
using DevExpress.XtraLayout;
using CheckUpBF;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using CommonAccess;
using DevExpress.XtraPrinting;
using ReportBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 功能：项目分类设置
    /// 
    /// </summary>
    public partial class FrmSectionSubject : System.Windows.Forms.Form
    {
      

        #region 医义
        /// <summary>
        /// Deletes the meaning record of the focused grid row after the user confirms. It builds a
        /// Xm_item_node_typeBE from the current item and the row's two ids and passes it to
        /// Xm_item_node_typeBF.Delete. A missing row, or any non-empty message returned through
        /// mes, is turned into an exception so that it reaches the same message box as other
        /// failures.
        /// </summary>
        private void btnYiyiDel_Click(object sender, EventArgs e)
        {

            string mes = null;
            CheckUpBF.Xm_item_node_typeBF nodeYiyiBF = new CheckUpBF.Xm_item_node_typeBF();
            if (DialogResult.OK == MessageBox.Show("确认删除此节点对应意义记录吗？", "警告", MessageBoxButtons.OKCancel))
            {
                try
                {

                    DataRow dr = grvNodeYiyi.GetFocusedDataRow();
                    // With no focused row there is nothing to delete, so the handler throws before
                    // any entity is built.
                    if (dr == null)
                    {
                        throw new Exception("未选择或无数据，无法删除！");
                    }
                    CheckUpBE.Xm_item_node_typeBE item_node_type = new Xm_item_node_typeBE();

                    item_node_type.Create_by = workID;
                    item_node_type.Item_id = item.Item_id;
                    item_node_type.Use_state_id = (int)item.Use_state_id;
                    item_node_type.Xm_item_node_type_id = StaticTool.ToInt(dr["XM_ITEM_NODE_TYPE_ID"]);
                    item_node_type.Note_meaning_type_id = StaticTool.ToInt(dr["NOTE_MEANING_TYPE_ID"]);


                    nodeYiyiBF.Delete(item_node_type, ref mes, workID);
                    // The business layer reports problems through the ref string, not by throwing,
                    // so a non-empty value must be turned into an exception here.
                    if (mes != null && mes != "")
                    {
                        throw new Exception(mes);
                    }
                    MessageBox.Show("删除成功！");
                    SetPageSource(this.xtraTabControl1.SelectedTabPage.Name);



                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

        }


        /// <summary>
        /// Saves every row the user added or changed in the meaning grid. Added rows go to Insert
        /// and modified rows go to UpDate. Unchanged and deleted rows are skipped. All calls share
        /// the one ref string mer, which is checked once after the loop.
        /// </summary>
        private void btnYiyiSave_Click(object sender, EventArgs e)
        {
            CheckUpBF.Xm_item_node_typeBF nodeYiyiBF = new CheckUpBF.Xm_item_node_typeBF();
            DataTable dtItemYiyi = (DataTable)grdNodeYiyi.DataSource;
            string mer; mer = null;
            try
            {
                // If a row fails, rows earlier in the table have already been sent to Insert or
                // UpDate when the exception leaves the loop.
                foreach (DataRow dr in dtItemYiyi.Rows)
                {
                    if (dr.RowState == DataRowState.Added)
                    {
                        CheckUpBE.Xm_item_node_typeBE item_node_type = new Xm_item_node_typeBE();

                        item_node_type.Create_by = workID;
                        item_node_type.Item_id = item.Item_id;
                        item_node_type.Use_state_id = (int)item.Use_state_id;
                        // A row with no meaning type selected makes StaticTool.ToInt fail. The
                        // catch replaces that failure with a message telling the user a meaning
                        // must be chosen.
                        try
                        {
                            item_node_type.Note_meaning_type_id = StaticTool.ToInt(dr["NOTE_MEANING_TYPE_ID"]);
                        }
                        catch
                        {
                            throw new Exception("必须选择节点对应意义！");
                        }

                        nodeYiyiBF.Insert(item_node_type, ref mer, workID);//仪器信息;           

                    }

                    if (dr.RowState == DataRowState.Modified)// modify
                    {
                        CheckUpBE.Xm_item_node_typeBE item_node_type = new Xm_item_node_typeBE();

                        item_node_type.Modify_by = workID;
                        item_node_type.Item_id = item.Item_id;
                        item_node_type.Use_state_id = (int)item.Use_state_id;
                        // Modified rows also carry their own record id, which UpDate needs to find
                        // the record. Inserted rows leave it unset.
                        item_node_type.Xm_item_node_type_id = StaticTool.ToInt(dr["XM_ITEM_NODE_TYPE_ID"]);
                        try
                        {
                            item_node_type.Note_meaning_type_id = StaticTool.ToInt(dr["NOTE_MEANING_TYPE_ID"]);
                        }
                        catch
                        {
                            throw new Exception("必须选择节点对应意义！");
                        }

                        nodeYiyiBF.UpDate(item_node_type, ref mer, workID);
                    }




                }
                if (mer != null && mer != "")
                {
                    throw new Exception(mer);
                }
                MessageBox.Show("保存成功！");
                SetPageSource(this.xtraTabControl1.SelectedTabPage.Name);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 增加项目

        /// <summary>
        /// Prepares the form for a new node at the same level as the selected item. It does this by
        /// taking item.Father as the parent. Nothing is saved until btnSave is pressed.
        /// </summary>
        private void 增加同级科室ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (item != null)
            {
                Clear();
                isAdd = true;
                this.InitItemLayout(true);
                // New nodes start with a discount of 1.
                cleDiscount.Value = 1;
                parentID = item.Father;
                btnSave.Enabled = true;
            }
            else
            {

                MessageBox.Show("请先选择科室项目!");
            }
        }

        /// <summary>
        /// Same as adding a sibling, except that the selected item itself becomes the parent. The
        /// context menu disables this entry when the item's Note_type_id is 9.
        /// </summary>
        private void 增加子科室ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (item != null)
            {
                Clear();
                isAdd = true;
                this.InitItemLayout(true);
                cleDiscount.Value = 1;
                parentID = item.Item_id;
                btnSave.Enabled = true;
            }
            else
            {

                MessageBox.Show("请先选择科室项目!");
            }
        }

        /// <summary>
        /// Shared Leave handler that casts sender, so it works on any TextEdit it is attached to. A
        /// negative value is cleared and focus is pulled back, which keeps the user in the editor
        /// until the value is zero or more.
        /// </summary>
        private void speDicount_Leave(object sender, EventArgs e)
        {
            TextEdit texte = (TextEdit)sender;
            if (StaticTool.ToDecimal(texte.Text) < 0)
            {
                MessageBox.Show("无法输入负值！");
                texte.Text = "";
                texte.SelectAll();
                texte.Focus();
            }


        }

        #endregion

        #region 验证空

        /// <summary>
        /// 检测是否为空
        /// </summary>
        /// <param name="layout">layout</param>
        /// <param name="control"></param>
        private void CheckNullText(LayoutControl layout, Control control)
        {

            LayoutControlItem item = layout.GetItemByControl(control);
            if (control.Text == "" || control.Text == null)
            {
                control.Focus();
                throw new Exception(item.Text + "不能为空！");
            }

        }

        /// <summary>
        /// Checks the required fields of the item layout in a fixed order. Only the first empty
        /// control is reported, because CheckNullText throws on it, so this order decides which
        /// field gets focus.
        /// </summary>
        private void Check()
        {
            CheckNullText(layoutControl1, lueNodeType);
            CheckNullText(layoutControl1, lueItemNature);
            CheckNullText(layoutControl1, lueResType);
            CheckNullText(layoutControl1, lueUseState);
            CheckNullText(layoutControl1, txtItemName);

            CheckNullText(layoutControl1, txtItemCode);
            CheckNullText(layoutControl1, clePrice);
            CheckNullText(layoutControl1, cleDiscount);
            CheckNullText(layoutControl1, lueUIType);
            CheckNullText(layoutControl1, cmbUncon);
            CheckNullText(layoutControl1, lueMousRight);

        }

        #endregion

        private void grdItem2List_Click(object sender, EventArgs e)
        {

        }

        #region 验证
        /// <summary>
        /// Validates in-grid edits for the four id and state columns only, and leaves every other
        /// column alone. A value is rejected when it is empty, longer than 6 characters, not a
        /// number, or negative. For example, "1234567" fails the length test, "12a" fails
        /// conversion, and "-5" converts to -5 and fails the sign test.
        /// </summary>
        private void grvItem2List_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            GridView view = (GridView)sender;
            GridColumn column = view.FocusedColumn;
            if (column.Name == gdcLisID.Name || column.Name == gdcEquipmentID.Name || column.Name == gdcLisState.Name || column.Name == gdcEquipmentState.Name)
            {


                if (e.Value == null || e.Value.ToString() == "")
                {
                    e.ErrorText = column.Caption + "不能位空！";
                    e.Valid = false;
                    return;
                }
                // The length check counts characters, including a minus sign, so "-12345" passes
                // this step and is only rejected later as negative.
                if (e.Value.ToString().Length > 6)
                {
                    e.ErrorText = column.Caption + " 最大长度为6位!";
                    e.Valid = false;

                    return;
                }
                int intCheckValue = 0;
                try
                {
                    intCheckValue = StaticTool.ToInt(e.Value);

                }
                catch (Exception)
                {
                    e.ErrorText = column.Caption + "格式不正确！必须为数字";
                    e.Valid = false;

                }
                if (intCheckValue < 0)
                {
                    e.ErrorText = column.Caption + "不能为负值";
                    e.Valid = false;
                    return;
                }

            }

        }



        /// <summary>
        /// Runs after the validator rejects a value. DisplayError shows the validator's ErrorText
        /// in a window with this caption. HideEditor then closes the in-place editor without
        /// posting the rejected value.
        /// </summary>
        private void grvItem2List_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            GridView view = (GridView)sender;
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            e.WindowCaption = "输入错误";
            view.HideEditor();
        }
        #endregion

        /// <summary>
        /// 节点选择变化，如果是插入，那么返回字符串
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        private void trlItemFormula_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            TreeListNode node = e.Node;
            string strCode = node.GetValue(tlcFouItemCode).ToString();
            string strName = node.GetValue(tlcFouItemName).ToString();

            string text = txtExpress.Text;
            if (itemClick)
            {
                string str = "[" + strCode + ":" + strName + "]";
                if (!text.Contains(str))
                    txtExpress.Text += str;
                // The flags are reset even when the token was already present, so the next step
                // must be an operator click again. This is how the handler makes items and
                // operators alternate.
                itemClick = false;
                fuhaoClick = true;
            }
            else
            {
                MessageBox.Show("请选择操作符后再选择项目！");
            }
        }
        #region 表达式

        #region 操作

        /// <summary>
        /// Only node type 9 may carry a price and a discount. Any other value zeroes both fields
        /// and locks them, so stale amounts cannot be saved with a non-priced node.
        /// </summary>
        private void lueNodeType_EditValueChanged_1(object sender, EventArgs e)
        {
            LookUpEdit editNodeType = (LookUpEdit)sender;
            if (StaticTool.ToInt(editNodeType.EditValue) != 9)
            {
                cleDiscount.Value = 0;
                clePrice.Value = 0;
                cleDiscount.Enabled = false;
                clePrice.Enabled = false;
            }
            else
            {
                cleDiscount.Enabled = true;
                clePrice.Enabled = true;
            }
        }


        /// <summary>
        /// Pressing Enter in the query box replaces the whole item tree's data source with the
        /// result of GetItemByPYM for the typed text.
        /// </summary>
        private void txtQuery_Pym_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                trlItem.DataSource = new CheckUpBF.Xm_itemBF().GetItemByPYM(((TextEdit)sender).Text);

            }
        }
        #endregion




        #endregion

        #region 删除项目

        /// <summary>
        /// Delegates to DelItem, which holds the delete logic for the selected item.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DelItem();
        }
        #endregion

        /// <summary>
        /// Runs before the tree's context menu is shown. A node whose Note_type_id is 9 cannot take
        /// children, so the add-child entry is disabled for it. When item is null, the entry keeps
        /// whatever state it last had.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

            if (item != null)
            {
                if (item.Note_type_id == 9)
                {
                    增加子科室ToolStripMenuItem.Enabled = false;
                }
                else
                {
                    增加子科室ToolStripMenuItem.Enabled = true;
                }
            }
        }

        /// <summary>
        /// A right click only focuses a node in the tree, so the node under the pointer is focused
        /// and selected first, and only then is the menu shown at the mouse. Clicking empty space
        /// shows no menu.
        /// </summary>
        private void trlItem_MouseDown(object sender, MouseEventArgs e)
        {

            TreeList treeList = (TreeList)sender;

            if (e.Button == MouseButtons.Right)
            {
                DevExpress.XtraTreeList.TreeListHitInfo info = treeList.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                if (info.Node != null)
                {
                    treeList.FocusedNode = info.Node; //选中Tree的row
                    info.Node.Selected = true;//选中
                    contextMenuStrip1.Show(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Numbers the data rows in the indicator column and widens the column to fit the number.
        /// The width is (digits + 1) * 10. For example, row handle 99 shows 100, which has 3 digits
        /// and gives a width of 40. Negative handles, such as group rows, are not numbered.
        /// </summary>
        private void grvItem2List_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)//视图表格绘制－索引(行)指示器的绘制
        {
            GridView gridView = (GridView)sender;
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                int intIndicators = e.RowHandle + 1; //行号计数从0开始，所以+1
                int numLegth = intIndicators.ToString().Length;
                gridView.IndicatorWidth = (numLegth + 1) * 10;//横向自动拉伸
                e.Info.DisplayText = intIndicators.ToString();
            }
        }




        /// <summary>
        /// Runs SetScope each time the scope grid receives a new data source.
        /// </summary>
        private void grvScope_DataSourceChanged(object sender, EventArgs e)
        {
            SetScope();
        }

        private void xtrabw_Paint(object sender, PaintEventArgs e)
        {

        }
        #region 部位设置


        /// <summary>
        /// Adds an empty row to the body-part grid and makes the grid editable. All other buttons
        /// are disabled until btnSaveBW is pressed, so only this pending change can be saved.
        /// </summary>
        private void btnAddBW_Click(object sender, EventArgs e)
        {
            gridView1.AddNewRow();
            gridView1.OptionsBehavior.Editable = true;
            btnSaveBW.Enabled = true;
            btnModifyBW.Enabled = false;
            btnDeleteBW.Enabled = false;
            btnAddBW.Enabled = false;
        }

        /// <summary>
        /// Unlocks the body-part grid for editing only when it has rows, and leaves Save as the
        /// only way out.
        /// </summary>
        private void btnModifyBW_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                gridView1.OptionsBehavior.Editable = true;
                btnSaveBW.Enabled = true;
                btnAddBW.Enabled = false;
                btnDeleteBW.Enabled = false;
            }
            else
            {
                MessageBox.Show("未选择或无数据，无法修改！");
            }
        }

        /// <summary>
        /// Saves the added and modified body-part rows through Xm_item_bwBF. Modified rows are
        /// updated by XM_ITEM_BW_ID. Added rows are inserted under the current item. The buttons
        /// are re-enabled only after the loop succeeds.
        /// </summary>
        private void btnSaveBW_Click(object sender, EventArgs e)
        {

            // CloseEditor posts the value still in the active cell. Without it, the last edit
            // would not be in the DataTable and its row state would not be Modified or Added.
            gridView1.CloseEditor();
            this.gridControl1.RefreshDataSource();
            string mes = null;
            DataTable dtBW = (DataTable)gridControl1.DataSource;
            try
            {
                foreach (DataRow dr in dtBW.Rows)
                {
                    if (dr.RowState == DataRowState.Modified)
                    {
                        int bwID = CommonAccess.StaticTool.ToInt(dr["XM_ITEM_BW_ID"]);
                        string bw_name = dr["BW_NAME"].ToString();
                        string place = dr["PLACE"].ToString();
                        // An empty PLACE falls back to 9999 before it is converted to an int.
                        if (place == "")
                        {
                            place = "9999";
                        }
                        string isShow = dr["ISSHOW"].ToString();
                        // ISSHOW is forced into 0 or 1. Any other text, including an empty cell,
                        // becomes 1. For example, "2" is saved as 1.
                        if (isShow != "1" && isShow != "0")
                        {
                            isShow = "1";
                        }

                        CheckUpBF.Xm_item_bwBF xtrBFa = new CheckUpBF.Xm_item_bwBF();
                        xtrBFa.Update(bwID, bw_name, StaticTool.ToInt(place), StaticTool.ToInt(isShow), workID);
                    }
                    if (dr.RowState == DataRowState.Added)
                    {

                        string bw_name = dr["BW_NAME"].ToString();
                        string place = dr["PLACE"].ToString();
                        if (place == "")
                        {
                            place = "9999";
                        }
                        string isShow = dr["ISSHOW"].ToString();
                        if (isShow != "1" && isShow != "0")
                        {
                            isShow = "1";
                        }


                        CheckUpBF.Xm_item_bwBF xtrBFa = new CheckUpBF.Xm_item_bwBF();
                        xtrBFa.Insert(item.Item_id, bw_name, StaticTool.ToInt(place), StaticTool.ToInt(isShow), workID);
                    }
                }
                if (mes != null && mes != "")
                {
                    throw new Exception(mes);
                }
                btnAddBW.Enabled = true;
                btnModifyBW.Enabled = true;
                btnDeleteBW.Enabled = true;
                MessageBox.Show("保存成功！");
                SetPageSource(this.xtraTabControl1.SelectedTabPage.Name);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the focused body part after the user confirms. The id is read through
        /// GridClass.DeGetRowCellValue with a row argument of -1. An empty grid returns at once,
        /// without asking.
        /// </summary>
        private void btnDeleteBW_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount == 0)
            {
                return;
            }

            if (DialogResult.OK == MessageBox.Show("确认删除此部位吗？", "警告", MessageBoxButtons.OKCancel))
            {
                int bwID = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(gridView1, -1, "XM_ITEM_BW_ID"));
                CheckUpBF.Xm_item_bwBF xtrBFa = new CheckUpBF.Xm_item_bwBF();
                xtrBFa.Delete(bwID);
                SetPageSource(this.xtraTabControl1.SelectedTabPage.Name);
            }
        }

        #endregion

        /// <summary>
        /// Clears the expression-type choice. bdsSelectIndex is set to 0 directly because the
        /// change handler does nothing for index -1.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            rdobds.SelectedIndex = -1;
            bdsSelectIndex = 0;
        }

        /// <summary>
        /// Maps radio index 0 to 3 onto bdsSelectIndex 1 to 4, leaving 0 for "no choice". Index -1
        /// changes nothing here.
        /// </summary>
        private void rdobds_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rdobds.SelectedIndex == 0)//增加大于小于
            {
                bdsSelectIndex = 1;
            }
            if (rdobds.SelectedIndex == 1)
            {
                bdsSelectIndex = 2;
            }
            if (rdobds.SelectedIndex == 2)
            {
                bdsSelectIndex = 3;
            }
            if (rdobds.SelectedIndex == 3)
            {
                bdsSelectIndex = 4;
            }

        }

        #region


        #region 专业意义
        /// <summary>
        /// Puts the reference-range tab into add mode. zyyxIsAdd is set so that btnZYYXSave inserts
        /// rather than updates, the editors are unlocked, and ZYYXClear empties them.
        /// </summary>
        private void btnZYYXAdd_Click(object sender, EventArgs e)
        {
            btnZYYXSave.Enabled = true;
            btnZYYXEdit.Enabled = false;
            btnZYYXDel.Enabled = false;
            btnZYYXCancel.Enabled = true;

            zyyxIsAdd = true;
            InitlZYYXLayout(true);
            ZYYXClear();
        }

        /// <summary>
        /// Empties the range editors. ZYYX_bdsSelectIndex is reset explicitly because
        /// rdoZYYXbds_SelectedIndexChanged ignores index -1.
        /// </summary>
        private void ZYYXClear()
        {
            lueZYYXUseState.EditValue = null;
            lueZYYXType.EditValue = null;
            txtZZYXsx.Value = 0;
            txtZYYXxx.Value = 0;
            txtZYYXMemo.Text = "";
            rdoZYYXbds.SelectedIndex = -1;
            ZYYX_bdsSelectIndex = 0;
        }

        /// <summary>
        /// Enters edit mode for the focused range row. Clearing zyyxIsAdd makes btnZYYXSave run an
        /// UPDATE on that row.
        /// </summary>
        private void btnZYYXEdit_Click(object sender, EventArgs e)
        {
            DataRow dr = grvZYYX.GetFocusedDataRow();
            if (dr != null)
            {
                zyyxIsAdd = false;
                btnZYYXSave.Enabled = true;
                btnZYYXDel.Enabled = false;
                btnZYYXAdd.Enabled = false;
                btnZYYXCancel.Enabled = true;
                InitlZYYXLayout(true);
            }
            else
            {
                MessageBox.Show("未选择或无数据，无法修改！");
                return;
            }
        }

        /// <summary>
        /// Deletes the focused range row by XM_ZYYX_RANGE_ID after the user confirms. On success it
        /// puts the tab back into view mode and locks the editors. When the grid has no rows,
        /// nothing happens and no message is shown.
        /// </summary>
        private void btnZYYXDel_Click(object sender, EventArgs e)
        {
            if (grvZYYX.RowCount > 0)
            {
                DataRow dr = grvZYYX.GetFocusedDataRow();
                if (dr != null)
                {
                    if (DialogResult.OK == MessageBox.Show("您确认删除此记录吗？", "警告", MessageBoxButtons.OKCancel))
                    {
                        try
                        {
                            QueryBF qBF = new QueryBF();
                            qBF.execSql("delete XM_ZYYX_RANGE where XM_ZYYX_RANGE_ID=" + StaticTool.ToInt(dr["XM_ZYYX_RANGE_ID"]));
                            MessageBox.Show("删除成功！");
                            SetPageSource(this.xtraTabControl1.SelectedTabPage.Name);
                            btnZYYXSave.Enabled = false;
                            btnZYYXAdd.Enabled = true;
                            btnZYYXEdit.Enabled = true;
                            btnZYYXDel.Enabled = true;
                            this.InitlZYYXLayout(false);

                        }
                        catch (Exception ex)
                        {

                            MessageBox.Show(ex.Message);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("未选择或无数据，无法删除！");
                    return;
                }
            }
        }

        private void grvZYYX_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)//视图表格绘制－索引(行)指示器的绘制
        {
            GridView gridView = (GridView)sender;
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                int intIndicators = e.RowHandle + 1; //行号计数从0开始，所以+1
                int numLegth = intIndicators.ToString().Length;
                gridView.IndicatorWidth = (numLegth + 1) * 10;//横向自动拉伸
                e.Info.DisplayText = intIndicators.ToString();
            }
        }

        /// <summary>
        /// Validates the range editors, then inserts or updates one XM_ZYYX_RANGE row with SQL
        /// built in place. zyyxIsAdd decides which is run. The comparison check between lower and
        /// upper values runs only when no expression type is chosen.
        /// </summary>
        private void btnZYYXSave_Click(object sender, EventArgs e)
        {
            try
            {
                CheckNullText(lZYYX, lueZYYXType);
                CheckNullText(lZYYX, lueZYYXUseState);
                CheckValue(lZYYX, txtZYYXxx);
                CheckValue(lZYYX, txtZZYXsx);
                if (rdoZYYXbds.SelectedIndex < 0)
                {
                    CheckValue(txtZYYXxx.Value, txtZZYXsx.Value, "参考");
                }
                QueryBF qBF = new QueryBF();
                if (zyyxIsAdd)
                {
                    // The INSERT reads SEQ_XM_ZYYX_RANGE.Nextval for the id and Currval for PLACE
                    // in the same statement, so PLACE gets the same number as the new id. The
                    // upper editor goes to CK_UP and the lower editor to CK_DOWN. Single quotes in
                    // the memo are doubled so that a memo such as a'b is written as 'a''b' inside
                    // the literal.
                    qBF.execSql("insert into XM_ZYYX_RANGE (XM_ZYYX_RANGE_ID, ITEM_ID, CREATE_BY, MODIFY_BY, CK_UP, CK_DOWN, USE_STATE_ID, MEMO, PLACE, CREATE_TIME, MODIFY_TIME, TYPE,JB_ZYYXZB_TYPE_ID) " +
                        "values (SEQ_XM_ZYYX_RANGE.Nextval," + item.Item_id + ", " + workID + ", " + workID + ", "
                        + txtZZYXsx.Value + ", " + txtZYYXxx.Value + ", " + Convert.ToInt32(lueZYYXUseState.EditValue) + ", '"
                        + txtZYYXMemo.Text.Trim().Replace("'", "''") + "', SEQ_XM_ZYYX_RANGE.Currval, sysdate,sysdate, " + ZYYX_bdsSelectIndex + "," + Convert.ToInt32(lueZYYXType.EditValue) + ")");
                }
                else
                {
                    // An update needs a selected row. Without one the method returns before
                    // anything is written, and zyyxIsAdd stays as it was.
                    if (grvZYYX.SelectedRowsCount == 0)
                    {
                        MessageBox.Show("请选择要修改的记录！");
                        return;
                    }
                    DataRow row = grvZYYX.GetFocusedDataRow();
                    qBF.execSql(" update XM_ZYYX_RANGE t set t.ck_up=" + txtZZYXsx.Value + ",t.ck_down=" + txtZYYXxx.Value + ",t.use_state_id=" + Convert.ToInt32(lueZYYXUseState.EditValue)
                        + ",t.memo='" + txtZYYXMemo.Text.Trim().Replace("'", "''") + "',t.type=" + ZYYX_bdsSelectIndex + " ,t.modify_by=" + workID + ",t.modify_time=sysdate,t.JB_ZYYXZB_TYPE_ID=" + Convert.ToInt32(lueZYYXType.EditValue)
                        + " where t.xm_zyyx_range_id= " + Convert.ToInt32(row["XM_ZYYX_RANGE_ID"]));
                }
                MessageBox.Show("保存成功！");
                SetPageSource(this.xtraTabControl1.SelectedTabPage.Name);
                // After a successful save the tab falls back to update mode, so a second save
                // without pressing Add does not insert the same range again.
                zyyxIsAdd = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnZYYXCancel_Click(object sender, EventArgs e)
        {
            rdoZYYXbds.SelectedIndex = -1;
            ZYYX_bdsSelectIndex = 0;
        }

        /// <summary>
        /// Same mapping as rdobds_SelectedIndexChanged, but for the range tab. The value written
        /// here is stored in the TYPE column, and it is read back by grvZYYX_FocusedRowChanged.
        /// </summary>
        private void rdoZYYXbds_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rdoZYYXbds.SelectedIndex == 0)//增加大于小于
            {
                ZYYX_bdsSelectIndex = 1;
            }
            if (rdoZYYXbds.SelectedIndex == 1)
            {
                ZYYX_bdsSelectIndex = 2;
            }
            if (rdoZYYXbds.SelectedIndex == 2)
            {
                ZYYX_bdsSelectIndex = 3;
            }
            if (rdoZYYXbds.SelectedIndex == 3)
            {
                ZYYX_bdsSelectIndex = 4;
            }
        }

        /// <summary>
        /// Copies the focused range row into the editors. TYPE is mapped back to the radio index: 0
        /// clears the choice, and 1 to 4 select index 0 to 3.
        /// </summary>
        private void grvZYYX_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (grvZYYX.RowCount > 0)
            {
                DataRow dr = grvZYYX.GetFocusedDataRow();
                if (dr != null)
                {
                    txtZZYXsx.Value = Convert.ToDecimal(dr["CK_UP"]);
                    txtZYYXxx.Value = Convert.ToDecimal(dr["CK_DOWN"]);
                    txtZYYXMemo.Text = dr["MEMO"].ToString();
                    lueZYYXUseState.EditValue = dr["USE_STATE_ID"];
                    lueZYYXType.EditValue = dr["JB_ZYYXZB_TYPE_ID"];
                    switch (Convert.ToInt32(dr["TYPE"]))
                    {
                        // TYPE 0 sets ZYYX_bdsSelectIndex itself, because the change handler does
                        // nothing for index -1. In the other cases the value comes from
                        // rdoZYYXbds_SelectedIndexChanged. A TYPE outside 0 to 4 leaves the radio
                        // group unchanged.
                        case 0:
                            rdoZYYXbds.SelectedIndex = -1;
                            ZYYX_bdsSelectIndex = 0;
                            break;
                        case 1: rdoZYYXbds.SelectedIndex = 0;
                            break;
                        case 2: rdoZYYXbds.SelectedIndex = 1;
                            break;
                        case 3: rdoZYYXbds.SelectedIndex = 2;
                            break;
                        case 4: rdoZYYXbds.SelectedIndex = 3;
                            break;
                    }


                }
                else
                {
                    return;
                }
            }

        }
        #endregion



        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }
        #region 相关项目
        /// <summary>
        /// Links the chosen item to the current item as a related item. Both an empty choice and a
        /// pair that ksAndItemBF already returns for this item are rejected before the INSERT. The
        /// new link's id comes from SEQ_XM_ITEM_RELEVANT_ITEM.
        /// </summary>
        private void btnXGXMAdd_Click(object sender, EventArgs e)
        {

            try
            {
                if (lueXGXM.EditValue == null)
                {
                    lueXGXM.Focus();
                    throw new Exception("相关项目不能为空！");
                }
                if (ksAndItemBF.GetXGXMByItemIDAndRelevantItemId(item.Item_id, StaticTool.ToInt(lueXGXM.EditValue)).Rows.Count > 0)
                {
                    throw new Exception(lueXGXM.Text + "已添加，不能重复添加");
                }



                QueryBF qBF = new QueryBF();
                qBF.execSql("insert into XM_ITEM_RELEVANT_ITEM (ITEM_RELEVANT_ITEM_ID, ITEM_ID, RELEVANT_ITEM_ID) values(SEQ_XM_ITEM_RELEVANT_ITEM.Nextval, "
                    + item.Item_id + ", " + StaticTool.ToInt(lueXGXM.EditValue) + ")");
                MessageBox.Show("添加成功！");
                SetPageSource(this.xtraTabControl1.SelectedTabPage.Name);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes a related-item link by ITEM_RELEVANT_ITEM_ID. It requires at least one selected
        /// row, but the row deleted is the focused one.
        /// </summary>
        private void btnXGXMDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (grvXGXM.GetSelectedRows().Length == 0)
                {
                    MessageBox.Show("请选择要删除的记录！");
                    return;
                }
                if (DialogResult.OK == MessageBox.Show("您确认删除此记录吗？", "警告", MessageBoxButtons.OKCancel))
                {
                    DataRow dr = grvXGXM.GetFocusedDataRow();
                    int item_relevant_item_id = StaticTool.ToInt(dr["ITEM_RELEVANT_ITEM_ID"]);
                    QueryBF qBF = new QueryBF();
                    qBF.execSql("delete XM_ITEM_RELEVANT_ITEM t where t.ITEM_RELEVANT_ITEM_ID=" + item_relevant_item_id);
                    MessageBox.Show("删除成功！");
                    SetPageSource(this.xtraTabControl1.SelectedTabPage.Name);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        #endregion


        #endregion

        #region 修改父节点
        /// <summary>
        /// Opens FrmModifyItemFather so a new parent can be chosen for the current item. A focused
        /// tree node that has children is refused. After the dialog closes, the static
        /// FrmModifyItemFather.IsRefresh decides whether the whole tree is reloaded from
        /// MealBF.GetItemAll.
        /// </summary>
        private void 修改父节点ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (item == null)
            {
                MessageBox.Show("请选择需要修改父节点的 项目记录", "提示");
            }
            else
            {
                if (trlItem.FocusedNode.HasChildren)
                {
                    MessageBox.Show("请选择需要修改父节点的项目,不能是科室", "提示");
                }
                else
                {
                    FrmModifyItemFather modify = new FrmModifyItemFather(item, workID);
                    modify.ShowDialog();
                    if (FrmModifyItemFather.IsRefresh)
                    {
                        //refresh list
                        trlItem.DataSource = new CheckUpBF.MealBF().GetItemAll();
                        trlItem.BestFitColumns();
                        // The reloaded tree is collapsed, so any nodes the user had open are
                        // closed again.
                        trlItem.CollapseAll();
                    }
                }
            }
        }
        #endregion
        #region 项目计量单位


        /// <summary>
        /// Adds every NAME returned by GetDateByWZ_ZDFLB_ID(100014, 2), trimmed, to the unit
        /// editor's drop-down items. The items already in the list are kept.
        /// </summary>
        private void 刷新项目计量单位()
        {
            DataTable dt = new CheckUpBF.Wz_zdbBF().GetDateByWZ_ZDFLB_ID(100014,2);
            foreach (DataRow dr in dt.Rows)
            {
                txtUnit.Properties.Items.Add(dr["NAME"].ToString().Trim());
            }
        }
        /// <summary>
        /// Only the editor button with caption "+" reacts. It opens Frm_WZ_ZDB modally and passes
        /// it the unit refresh as a callback.
        /// </summary>
        private void txtUnit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "+")
            {
                Action method = () =>
                {
                    this.刷新项目计量单位();
                };
                Frm_WZ_ZDB frm = new Frm_WZ_ZDB("100014", method);
                frm.ShowDialog();
            }
        }

        
        #endregion

        /// <summary>
        /// Standard form disposal. The components container is disposed only on an explicit
        /// dispose, not from a finalizer, and the base Form always runs its own cleanup afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
