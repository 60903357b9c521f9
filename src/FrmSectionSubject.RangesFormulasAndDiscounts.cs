/*
 * Manages the per-item detail tabs of the form. When a tab page is shown, SetPageSource loads that
 * tab's grid or editor for the current item and puts its buttons into browsing mode, with add,
 * modify and delete enabled and save disabled. On each tab, an add or modify handler unlocks the
 * grid or editor panel, enables save and disables some of the other buttons. Save and delete
 * handlers call the matching business class with a ref error string, turn a non-empty error into
 * an exception shown in a message box, and most of them reload through SetPageSource on success.
 * Focus handlers for the range and discount grids copy the focused row into the shared itemRange
 * and itemDiscount fields, which the delete handlers require to be set. The formula tab keeps its
 * entity in the shared express field and its mode in formulaIsAdd, and rejects a formula that ends
 * with an operator.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using Common;
using CommonAccess;
using DevExpress.XtraEditors;
using CheckUpManager5;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Windows.Forms.VisualStyles;
using MyControl;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace CheckUpManager5
{
    /// <summary>
    /// 项目模块操作类
    /// </summary>
    public partial class FrmSectionSubject : Form
    {
        #region 单一项目配置

        /// <summary>
        /// 页面切换时初始化数据源
        /// </summary>
        /// <param name="pageName"></param>
        private void SetPageSource(string pageName)
        {
            // Nothing is loaded when no item is selected, so the grids keep whatever they showed
            // before. For each known tab name the data is fetched by the item's id and that tab's
            // buttons are reset to browsing mode. Any name that matches no case, including an
            // unknown one, falls through to the default and loads grdItem2List from Xm_item_lisBF.
            if (item != null)
            {
                switch (pageName)
                {
                    case "xtraXGJCXM":
                        grdXGXM.DataSource = ksAndItemBF.GetXGXMByItemID(item.Item_id);
                        break;
                    case "xtraZYYXZB":
                        // The lZYYX editors are locked before the new rows arrive, and grid
                        // editing is turned off. Save and cancel stay off until editing starts.
                        InitlZYYXLayout(false);
                        grdZYYX.DataSource = ksAndItemBF.GetZYYXRanageByItemID(item.Item_id);
                        grvZYYX.OptionsBehavior.Editable = false;
                        btnZYYXAdd.Enabled = true;
                        btnZYYXEdit.Enabled = true;
                        btnZYYXDel.Enabled = true;
                        btnZYYXSave.Enabled = false;
                        btnZYYXCancel.Enabled = false;
                        break;
                    case "xtpInstrument":
                        // A new business object is created for each load. The grid is left
                        // read-only until the add or modify button unlocks it.
                        grdEquipment.DataSource = new CheckUpBF.Xm_item_equipmentBF().GetDateByItem_id(item.Item_id);
                        grvEquipment.OptionsBehavior.Editable = false;
                        btnEquipmentAdd.Enabled = true;
                        btnEquipmentDel.Enabled = true;
                        btnEquipmentModify.Enabled = true;
                        btnEquipmentSave.Enabled = false;
                        break;
                    case "xtpFormula":
                        // Only the first returned row is used, so at most one formula per item is
                        // shown.
                        DataTable dt = ksAndItemBF.GetExpressionsbyItemId(item.Item_id);
                        txtExpress.Enabled = false;
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            express = DataSet2Entity.ConvertToEntity<Xm_item_expressionsBE>(dt,dt.Rows[0]);
                            txtExpress.Text = express.Expressions;
                        }
                        // When no formula row came back and express is still null, an empty entity
                        // takes its place. As a result, express is never null once this tab has
                        // loaded.
                        if (express == null)
                        {
                            express = new Xm_item_expressionsBE();
                            txtExpress.Text = "";
                        }
                        btnExpressAdd.Enabled = true;
                        btnExpressDel.Enabled = true;
                        btnExpressModify.Enabled = true;
                        btnExpressSave.Enabled = false;
                        break;
                    case "xtpDicount":
                        // The side editors are locked as well as the grid, because discount values
                        // are edited in those editors and not in grid cells.
                        grdDiscount.DataSource = new Xm_item_discontBF().GetDateByItem_ID(item.Item_id);
                        grvDiscount.OptionsBehavior.Editable = false;
                        IniteDiscountLayout(false);
                        btnDiscountAdd.Enabled = true;
                        btnDiscountDel.Enabled = true;
                        btnDiscountModify.Enabled = true;
                        btnDiscountSave.Enabled = false;
                        break;
                    case "xtpScope":
                        // Range values are edited in the lcScope panel, not in the grid, so the
                        // panel is locked here and cancel is turned off.
                        InitScopeLayout(false);
                        grdScope.DataSource = ksAndItemBF.GetRanageByItemID(item.Item_id);
                        grvScope.OptionsBehavior.Editable = false;
                        btnScopeAdd.Enabled = true;
                        btnScopeDel.Enabled = true;
                        btnScopeModify.Enabled = true;
                        btnScopeSave.Enabled = false;
                        btnCancel.Enabled = false;
                        break;
                    case "xtpNodeType":
                        grdNodeYiyi.DataSource = new Xm_item_node_typeBF().GetDateByItemID(item.Item_id);
                        grvNodeYiyi.OptionsBehavior.Editable = false;
                        btnYiyiAdd.Enabled = true;
                        btnYiyiDel.Enabled = true;
                        btnYiyiModify.Enabled = true;
                        btnYiyiSave.Enabled = false;
                        break;
                    case "xtrabw":
                        // Unlike the other tabs, this one sets no button state. It hides five
                        // columns by name, sets three captions and fits the column widths to the
                        // loaded rows.
                        gridControl1.DataSource = new Xm_item_bwBF().GetDateByItemID(item.Item_id,2);
                        GridClass.SetCellVisible(gridView1, "XM_ITEM_BW_ID", false);
                        GridClass.SetCellVisible(gridView1, "ITEM_ID", false);
                        GridClass.SetCellVisible(gridView1, "XGR", false);
                        GridClass.SetCellVisible(gridView1, "TIME", false);
                        GridClass.SetCellVisible(gridView1, "BWChecked", false);
                        GridClass.DeSetHeaderCaption(gridView1, "BW_NAME", "部位");
                        GridClass.DeSetHeaderCaption(gridView1, "PLACE", "排序位置");
                        
                        GridClass.DeSetHeaderCaption(gridView1, "ISSHOW", "是否显示");
                        gridView1.BestFitColumns();
                        break;
                    default:
                        grdItem2List.DataSource = new CheckUpBF.Xm_item_lisBF().GetDateByItem_ID(item.Item_id);
                        grvItem2List.OptionsBehavior.Editable = false;
                        btnItemLisAdd.Enabled = true;
                        btnItemLisDel.Enabled = true;
                        btnItemLisModify.Enabled = true;
                        btnItemLisSave.Enabled = false;
                        break;
                }
            }
        }
        

        /// <summary>
        /// 初始化 职业预警 FlowLayoutPanel
        /// </summary>
        private void InitlZYYXLayout(bool p)
        {
            // Enables or disables every direct child of lZYYX except SimpleButton controls, so the
            // panel's buttons keep the state the caller sets separately.
            foreach (Control ct in lZYYX.Controls)
            {
                if (!(ct is SimpleButton))
                {
                    ct.Enabled = p;
                }
            }
        }

        #region 仪器设备  添加，修改，保存，删除
        /// <summary>
        /// Does the same as InitlZYYXLayout for the lcScope panel. True unlocks the range editors
        /// for add or modify, and false locks them after loading or deleting. SimpleButton children
        /// are skipped.
        /// </summary>
        private void InitScopeLayout(bool p)
        {
            foreach(Control ct in lcScope.Controls)
            {
                if (!(ct is SimpleButton))
                {
                    ct.Enabled = p;
                }
            }
        }

        /// <summary>
        /// Saves the equipment grid by walking the bound DataTable. Only rows in the Modified state
        /// (sent as updates carrying ITEM_EQU_ID) or the Added state (sent as inserts with
        /// Create_by) are written; all other rows are skipped. Validation throws at the first row
        /// with an empty E_CODE or E_NAME, so rows before it are already written when the message
        /// appears. The same strErr is passed to every call and checked once after the loop.
        /// </summary>
        private void simpleButton12_Click(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)grdEquipment.DataSource;
            string strErr = null;
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState == DataRowState.Modified)
                    {
                        if ((dr["E_CODE"].ToString() == ""))
                        {
                            throw new Exception("必须输入仪器编号！");
                        }
                        if (dr["E_NAME"].ToString() == "")
                        {
                            throw new Exception("必须输入仪器名称！");
                        }
                        Xm_item_equipmentBE xm = new Xm_item_equipmentBE();
                        xm.E_code = dr["E_CODE"].ToString();
                        xm.E_name = dr["E_NAME"].ToString();
                        xm.Item_equ_id = StaticTool.ToInt(dr["ITEM_EQU_ID"]);
                        xm.Item_id = item.Item_id;
                        xm.Memo = dr["MEMO"].ToString();
                        // Any exception raised while converting USE_STATE_ID is reported as a
                        // missing use state, which replaces the underlying error text.
                        try
                        {
                            xm.Use_state_id = StaticTool.ToInt(dr["USE_STATE_ID"]);
                        }
                        catch
                        {
                            throw new Exception("必须选择使用状态!");
                        }
                        xm.Modify_by = workID;
                        new CheckUpBF.Xm_item_equipmentBF().UpDate(xm, ref strErr, workID);
                    }
                    if (dr.RowState == DataRowState.Added)
                    {
                        if ((dr["E_CODE"].ToString() == ""))
                        {
                            throw new Exception("必须输入仪器编号！");
                        }
                        if (dr["E_NAME"].ToString() == "")
                        {
                            throw new Exception("必须输入仪器名称！");
                        }
                        Xm_item_equipmentBE xm = new Xm_item_equipmentBE();
                        xm.E_code = dr["E_CODE"].ToString();
                        xm.E_name = dr["E_NAME"].ToString();
                        xm.Create_by = workID;
                        xm.Item_id = item.Item_id;
                        try
                        {
                            xm.Use_state_id = StaticTool.ToInt(dr["USE_STATE_ID"]);
                        }
                        catch
                        {
                            throw new Exception("必须选择使用状态!");
                        }
                        xm.Memo = dr["MEMO"].ToString();
                        new CheckUpBF.Xm_item_equipmentBF().Insert(xm, ref strErr, workID);
                    }
                }
                // On success SetPageSource reloads the current tab. This replaces the table, drops
                // the row states and locks the grid again.
                if (strErr != null && strErr != "")
                {
                    throw new Exception(strErr);
                }
                MessageBox.Show("保存成功！");
                SetPageSource(xtraTabControl1.SelectedTabPage.Name);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Switches the equipment grid to in-place editing when it has at least one row. Edits are
        /// written only when the save handler finds rows marked Modified. The modify button itself
        /// stays enabled.
        /// </summary>
        private void simpleButton10_Click(object sender, EventArgs e)
        {
            if (grvEquipment.RowCount > 0)
            {
                grvEquipment.OptionsBehavior.Editable = true;
                btnEquipmentSave.Enabled = true;
                btnEquipmentAdd.Enabled = false;
                btnEquipmentDel.Enabled = false;
            }
            else
            {
                MessageBox.Show("未选择或无数据，无法修改！");
            }

        }

        /// <summary>
        /// Deletes the focused equipment row after confirmation. The entity sent to Delete carries
        /// only the row id, the current item's id and a use state of 1; no other column of the row
        /// is read. A missing focused row is reported through the same catch as a business error.
        /// </summary>
        private void simpleButton11_Click(object sender, EventArgs e)
        {
            string strErr = null;
            if (DialogResult.OK == MessageBox.Show("确认删除对应仪器记录吗？", "警告", MessageBoxButtons.OKCancel))
            {
                try
                {
                    DataRow dr = grvEquipment.GetFocusedDataRow();
                    if (dr == null)
                    {
                        throw new Exception("未选择或无数据，无法删除！");
                    }
                    Xm_item_equipmentBE xm = new Xm_item_equipmentBE();
                    xm.Item_equ_id = StaticTool.ToInt(dr["ITEM_EQU_ID"]);
                    xm.Item_id = item.Item_id;
                    xm.Use_state_id = 1;
                    new CheckUpBF.Xm_item_equipmentBF().Delete(xm, ref strErr, workID);
                    if (strErr != null && strErr != "")
                    {
                        throw new Exception(strErr);
                    }
                 
                    MessageBox.Show("删除成功！");
                    SetPageSource(xtraTabControl1.SelectedTabPage.Name);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Starts an add: the grid is unlocked and AddNewRow opens a blank row. Nothing is written
        /// here; the save handler inserts the rows it finds in the Added state. Every other
        /// equipment button stays disabled until that save reloads the tab.
        /// </summary>
        private void simpleButton9_Click(object sender, EventArgs e)
        {
            grvEquipment.OptionsBehavior.Editable = true;
            grvEquipment.AddNewRow();
            grdEquipment.RefreshDataSource();
            btnEquipmentSave.Enabled = true;
            btnEquipmentModify.Enabled = false;
            btnEquipmentDel.Enabled = false;
            btnEquipmentAdd.Enabled = false;
        }
        #endregion

        #region 常规项目参考范围  添加，修改，保存，删除
        /// <summary>
        /// 常规项目参考值范围 选定行改变
        /// </summary>
        private void grvScope_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Each focus change refills the side editors and the shared itemRange from the newly
            // focused row.
            SetScope();            
        }

        /// <summary>
        /// Converts the focused row into an Xm_rangeBE held in itemRange and copies its reference,
        /// result and critical bounds, remark, sort place, person and use state into the editors.
        /// Person and use state are read from the raw row columns. With no data or no focused row,
        /// the numeric editors are zeroed, the text and lookups are cleared, and itemRange becomes
        /// null, which blocks the delete handler. The rdobds radio group is left as it was in that
        /// case.
        /// </summary>
        private void SetScope()
        {
            DataTable dt = (DataTable)grdScope.DataSource;
            DataRow dr = grvScope.GetFocusedDataRow();
            if (dt != null && dt.Rows.Count > 0)
            {
                if (dr != null)
                {
                    itemRange = DataSet2Entity.ConvertToEntity<Xm_rangeBE>(dt, dr);
                    speConsultMin.Value = itemRange.Ck_down;
                    speConsultMax.Value = itemRange.Ck_up;
                    speResMin.Value = itemRange.Fw_down;
                    speResMax.Value = itemRange.Fw_up;
                    speCriticalMin.Value = itemRange.Lj_down;
                    speCriticalMax.Value = itemRange.Lj_up;
                    txtScopeRemark.Text = itemRange.Memo;
                    lueScopePerson.EditValue = dr["PERSON_ID"];
                    speScopeSort.Value = itemRange.Place;
                    lueScopeUseState.EditValue = dr["USE_STATE_ID"];
                    // Type 1 to 4 selects radio index 0 to 3, so type 3 shows the third option.
                    // Type 0 clears the selection and the type to save. Any other value leaves
                    // the previous selection showing.
                    switch (itemRange.Type)
                    {
                        case 0:
                            rdobds.SelectedIndex = -1;
                            bdsSelectIndex = 0;
                            break;
                        case 1:
                            rdobds.SelectedIndex = 0;
                            break;
                        case 2:
                            rdobds.SelectedIndex = 1;
                            break;
                        case 3:
                            rdobds.SelectedIndex = 2;
                            break;
                        case 4:
                            rdobds.SelectedIndex = 3;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    speConsultMin.Value = 0;
                    speConsultMax.Value = 0;
                    speResMin.Value = 0;
                    speResMax.Value = 0;
                    speCriticalMin.Value = 0;
                    speCriticalMax.Value = 0;
                    txtScopeRemark.Text = "";
                    lueScopePerson.EditValue = null;
                    speScopeSort.Value = 0;
                    lueScopeUseState.EditValue = null;
                    itemRange = null;
                }
            }
            else
            {
                speConsultMin.Value = 0;
                speConsultMax.Value = 0;
                speResMin.Value = 0;
                speResMax.Value = 0;
                speCriticalMin.Value = 0;
                speCriticalMax.Value = 0;
                txtScopeRemark.Text = "";
                lueScopePerson.EditValue = null;
                speScopeSort.Value = 0;
                lueScopeUseState.EditValue = null;
                itemRange = null;
            }
        }



        /// <summary>
        /// 更改按钮
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            // Unlocks the item editors with isAdd cleared. The discount and price editors are
            // zeroed and locked whenever lueNodeType's value, converted with StaticTool.ToInt, is
            // anything other than 9. For example, a node type of 3 starts editing with price 0,
            // while only type 9 keeps both editors editable with their current values.
            isAdd = false;
            InitItemLayout(true);
            if (!(StaticTool.ToInt(lueNodeType.EditValue) == 9))
            {
                cleDiscount.Value = 0;
                clePrice.Value = 0;
                cleDiscount.Enabled = false;
                clePrice.Enabled = false;
            }
            btnSave.Enabled = true;
            btnAdd.Enabled = false;
            btnDelete.Enabled = false;
        }

        #endregion

        #region 项目备注 修改，保存，取消
        #region 计算公式  添加，修改，保存，删除
        /// <summary>
        /// 计算公式中保存按钮
        /// </summary>
        private void simpleButton16_Click(object sender, EventArgs e)
        {
            // Saves the formula. In add mode a new entity replaces express before validation, so
            // the loaded formula's identity is not carried into the insert. In modify mode the
            // entity loaded by SetPageSource is updated in place. Empty text, and text ending with
            // an operator, are rejected before any call. Every save sets use state to 1 and clears
            // the memo.
            string strErr = null;
            try
            {
                if (formulaIsAdd)
                {
                    express = new Xm_item_expressionsBE();
                    express.Create_by = workID;
                }
                if (txtExpress.Text != "")
                {
                    if (RegxExpress(txtExpress.Text))
                    {
                        express.Expressions = txtExpress.Text;
                        express.Modify_by = workID;
                        express.Item_id = item.Item_id;
                        express.Use_state_id = 1;
                        express.Memo = "";
                    }
                    else
                    {
                        throw new Exception("公式未完成或格式错误，不能以运算符结尾！");
                    }
                }
                else
                {
                    throw new Exception("公式尚未设置，请设置公式！");
                }
                // formulaIsAdd, set by the add or modify button, decides between Insert and
                // Update.
                if (formulaIsAdd)
                {
                    new CheckUpBF.Xm_item_expressionsBF().Insert(express, ref strErr, workID);
                }
                else
                {
                    new CheckUpBF.Xm_item_expressionsBF().UpDate(express, ref strErr, workID);
                }
                if (strErr != null && strErr != "")
                {
                    throw new Exception(strErr);
                }
                // After the reload, the text box and both group controls are locked. The
                // entry-state fields itemClick, fuhaoClick, leftCount and rightCount go back to
                // the same starting values that the add and modify buttons set.
                MessageBox.Show("保存成功！");
                SetPageSource(xtraTabControl1.SelectedTabPage.Name);
                btnExpressAdd.Enabled = true;
                btnExpressModify.Enabled = true;
                btnExpressSave.Enabled = false;
                btnExpressDel.Enabled = true;
                txtExpress.Enabled = false;
                groupControl7.Enabled = false;
                groupControl8.Enabled = false;
                itemClick = true;
                fuhaoClick = false;
                leftCount = 0;
                rightCount = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// 检查公式的合法性
        /// </summary>
        /// <param name="express"></param>
        /// <returns></returns>
        private bool RegxExpress(string express)
        {
            // Returns false only when the last character is +, -, * or /. For example, "A+B"
            // passes because it ends in B, while "A+B*" fails. Brackets and all other characters
            // are not checked. The text must be non-empty, because Substring(Length - 1) fails on
            // an empty string; the save handler checks for that first.
            string str = express.Substring(express.Length - 1);
            if (str.Contains("+") || str.Contains("-") || str.Contains("*") || str.Contains("/"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 删除计算公式
        /// </summary>
        private void simpleButton15_Click(object sender, EventArgs e)
        {
            // Deletes the current formula after confirmation. After the formula tab loads, express
            // is not null, because SetPageSource substitutes an empty entity. It becomes null here
            // after a successful delete, so a second delete shows the no-data message.
            string strErr = null;
            if (express != null)
            {
                if (DialogResult.OK == MessageBox.Show("您确认删除此计算公式吗？", "警告", MessageBoxButtons.OKCancel))
                {

                    try
                    {
                        // The tab is not reloaded after deletion, and express is cleared so the
                        // deleted entity is not used again.
                        new CheckUpBF.Xm_item_expressionsBF().Delete(express, ref strErr, workID);
                        if (strErr != null && strErr != "")
                        {
                            throw new Exception(strErr);
                        }
                        express = null;
                        MessageBox.Show("删除成功！");
                        btnExpressAdd.Enabled = true;
                        btnExpressModify.Enabled = true;
                        btnExpressSave.Enabled = false;
                        btnExpressDel.Enabled = true;
                        txtExpress.Enabled = false;
                        txtExpress.Text = "";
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
            }
        }

        /// <summary>
        /// 修改计算公式
        /// </summary>
        private void simpleButton14_Click(object sender, EventArgs e)
        {
            // Unlocks the formula for editing only while express is set. formulaIsAdd false makes
            // the save handler update that entity instead of creating a new one, and the
            // entry-state fields are reset so editing starts from their initial values.
            if (express != null)
            {
                txtExpress.Enabled = true;
                txtExpress.Properties.ReadOnly = false;
                formulaIsAdd = false;
                btnExpressSave.Enabled = true;
                btnExpressAdd.Enabled = false;
                btnExpressDel.Enabled = false;
                groupControl7.Enabled = true;
                groupControl8.Enabled = true;
                itemClick = true;
                fuhaoClick = false;
                leftCount = 0;
                rightCount = 0;
            }
            else
            {
                MessageBox.Show("未选择或无数据，无法修改！");
            }
        }

        /// <summary>
        /// 添加计算公式
        /// </summary>
        private void simpleButton13_Click(object sender, EventArgs e)
        {
            // Clears and unlocks the formula text for a new expression. formulaIsAdd true makes
            // the save handler build a new entity and insert it. The add button itself is left
            // enabled.
            txtExpress.Text = "";
            txtExpress.Enabled = true;
            txtExpress.Properties.ReadOnly = false;
            formulaIsAdd = true;
            btnExpressSave.Enabled = true;
            groupControl7.Enabled = true;
            groupControl8.Enabled = true;
            btnExpressModify.Enabled = false;
            btnExpressDel.Enabled = false;
            itemClick = true;
            fuhaoClick = false;
            leftCount = 0;
            rightCount = 0;
        }
        #endregion

        #endregion

        #region 二级主项采集医嘱  可选nodeType
        /// <summary>
        /// 二级主项采集医嘱
        /// </summary>
        private void lueNodeType_EditValueChanged(object sender, EventArgs e)
        {
        }
        #endregion

        private void groupControl1_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion
        
        #region 项目树获取焦点
        /// <summary>
        /// Reloads the whole item tree by replacing trlItem's data source with the result of
        /// MealBF.GetItemAll.
        /// </summary>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trlItem.DataSource = new CheckUpBF.MealBF().GetItemAll();
        }
        #endregion

        #region 项目参考范围  删除
        /// <summary>
        /// Deletes the focused reference range. itemRange must be set, which SetScope ensures only
        /// while a row is focused, but the id sent to Delete is read from the focused row's
        /// RANGE_ID column. On success the tab is reloaded and the range editors are locked.
        /// </summary>
        private void simpleButton31_Click(object sender, EventArgs e)
        {
            string strErr = null;
            if (itemRange != null)
            {
                if (DialogResult.OK == MessageBox.Show("您确认删除此记录吗？", "警告", MessageBoxButtons.OKCancel))
                {
                    try
                    {
                        DataRow dr = grvScope.GetFocusedDataRow();
                        if (dr == null)
                        {
                            throw new Exception("尚未选择项目参考范围！");
                        }
                        Xm_rangeBE xm = new Xm_rangeBE();
                        xm.Range_id = StaticTool.ToInt(dr["RANGE_ID"]);
                        new CheckUpBF.Xm_rangeBF().Delete(xm, ref strErr, workID);
                        if (strErr != null && strErr != "")
                        {
                            throw new Exception(strErr);
                        }
                        MessageBox.Show("删除成功！");
                        SetPageSource(xtraTabControl1.SelectedTabPage.Name);
                        btnScopeSave.Enabled = false;
                        btnScopeAdd.Enabled = true;
                        btnScopeModify.Enabled = true;
                        btnScopeDel.Enabled = true;
                        InitScopeLayout(false);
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
            }
        }
        #endregion

        #region 项目参考范围  添加，取消，保存
        /// <summary>
        /// Starts adding a reference range: scopeIsAdd is set true and the lcScope editors are
        /// unlocked and cleared. The grid keeps its rows, and save and cancel are turned on.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            btnScopeSave.Enabled = true;
            btnScopeModify.Enabled = false;
            btnScopeDel.Enabled = false;
            btnCancel.Enabled = true;
            scopeIsAdd = true;
            InitScopeLayout(true);
            ScopeClear();
        }

        /// <summary>
        /// Resets every range editor to zero or empty and clears the rdobds selection.
        /// bdsSelectIndex is set to 0, as SetScope does for type 0. itemRange is left unchanged.
        /// </summary>
        private void ScopeClear()
        {
            lueScopePerson.EditValue = null;
            lueScopeUseState.EditValue = null;
            speScopeSort.Value = 0;
            speConsultMax.Value = 0;
            speConsultMin.Value = 0;
            speCriticalMax.Value = 0;
            speCriticalMin.Value = 0;
            speResMax.Value = 0;
            txtScopeRemark.Text = "";
            speResMin.Value = 0;
            rdobds.SelectedIndex = -1;
            bdsSelectIndex = 0;
        }
        #endregion

        #region 科室打折设置 添加  ,修改  ,保存  ,取消  ,删除
        /// <summary>
        /// 科室打折设置   添加
        /// </summary>
        private void simpleButton25_Click(object sender, EventArgs e)
        {
            // Unlocks the discount editors for a new record with discountIsAdd true. The editors
            // are not cleared, so they start with the values of the last focused discount row.
            discountIsAdd = true;
            IniteDiscountLayout(true);
            btnDiscountSave.Enabled = true;
            btnDiscountModify.Enabled = false;
            btnDiscountDel.Enabled = false;
        }

        /// <summary>
        /// Enables or disables the five discount editors together. The discount grid stays
        /// read-only either way.
        /// </summary>
        private void IniteDiscountLayout(bool p)
        {
            dateStart.Enabled = p;
            dateEnd.Enabled = p;
            speDicount.Enabled = p;
            lueDiscountState.Enabled = p;
            txtDiscountMemo.Enabled = p;
        }

        /// <summary>
        /// 科室打折设置   修改
        /// </summary>
        private void simpleButton26_Click(object sender, EventArgs e)
        {
            // When the grid has rows, unlocks the discount editors over the focused row's values.
            // discountIsAdd false marks the edit as a change to an existing record.
            if (grvDiscount.RowCount > 0)
            {
                discountIsAdd = false;
                IniteDiscountLayout(true);
                btnDiscountSave.Enabled = true;
                btnDiscountAdd.Enabled = false;
                btnDiscountDel.Enabled = false;
            }
            else
            {
                MessageBox.Show("未选择或无数据，无法修改");
            }
        }

        /// <summary>
        /// 科室打折设置  删除
        /// </summary>
        private void simpleButton27_Click(object sender, EventArgs e)
        {
            // Deletes the focused discount. itemDiscount, set by the focus handler, must exist,
            // but the id comes from the focused row's ITEM_DISCONT_ID. On success the row is
            // removed from the grid with DeleteRow instead of a reload through SetPageSource, and
            // the editors are locked.
            string strErr = null;
            if (itemDiscount != null)
            {
                if (DialogResult.OK == MessageBox.Show("您确认删除此记录吗？", "警告", MessageBoxButtons.OKCancel))
                {

                    try
                    {
                        DataRow dr = grvDiscount.GetFocusedDataRow();

                        if (dr == null)
                        {

                            throw new Exception("尚未选中打折记录！");

                        }
                        Xm_item_discontBE xm = new Xm_item_discontBE();

                        xm.Item_discont_id = StaticTool.ToInt(dr["ITEM_DISCONT_ID"]);
                        new Xm_item_discontBF().Delete(xm, ref strErr, workID);
                        if (strErr != null && strErr != "")
                        {
                            throw new Exception(strErr);
                        }
                        grvDiscount.DeleteRow(grvDiscount.FocusedRowHandle);
                        MessageBox.Show("删除成功！");
                        btnDiscountSave.Enabled = false;
                        btnDiscountModify.Enabled = true;
                        btnDiscountAdd.Enabled = true;
                        btnDiscountDel.Enabled = true;
                        IniteDiscountLayout(false);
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
            }
        }

        /// <summary>
        /// Copies the focused discount row into itemDiscount and into the start time, end time,
        /// discount and use state editors. With no data or no focused row nothing changes, so
        /// itemDiscount and the editors keep the previous row's values.
        /// </summary>
        private void grvDiscount_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataTable dt = (DataTable)grdDiscount.DataSource;
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow dr = grvDiscount.GetFocusedDataRow();
                if (dr != null)
                {
                    itemDiscount = DataSet2Entity.ConvertToEntity<Xm_item_discontBE>(dt, dr);
                    dateStart.EditValue = itemDiscount.Start_time;
                    dateEnd.EditValue = itemDiscount.End_time;
                    speDicount.EditValue = itemDiscount.Discount;
                    lueDiscountState.EditValue = dr["USE_STATE_ID"];
                }
            }
        }
        #endregion


        #region 检查医嘱节点  添加  修改 删除 取消 保存

        /// <summary>
        /// Adds a blank node-type row to the grid and unlocks it. Every other button in the group
        /// is disabled, so only save can follow.
        /// </summary>
        private void btnYiyiAdd_Click(object sender, EventArgs e)
        {
            btnYiyiSave.Enabled = true;
            btnYiyiModify.Enabled = false;
            btnYiyiDel.Enabled = false;
            btnYiyiAdd.Enabled = false;
            grvNodeYiyi.OptionsBehavior.Editable = true;
            grvNodeYiyi.AddNewRow();
            grdNodeYiyi.RefreshDataSource();
        }

        /// <summary>
        /// Allows in-place editing of the node-type rows when there is at least one. Add and delete
        /// stay locked until a save.
        /// </summary>
        private void btnYiyiModify_Click(object sender, EventArgs e)
        {
            if (grvNodeYiyi.RowCount > 0)
            {
                btnYiyiSave.Enabled = true;
                btnYiyiAdd.Enabled = false;
                btnYiyiDel.Enabled = false;
                grvNodeYiyi.OptionsBehavior.Editable = true;
            }
            else
            {
                MessageBox.Show("未选择或无数据，无法修改！");
            }
        }
        #endregion
    }
}
