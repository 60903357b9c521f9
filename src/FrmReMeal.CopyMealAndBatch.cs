/*
 * Copies an existing meal into the edit panel as a new one, and handles the form's search, group
 * and batch pickers, printing, label setup and skin-driven control enabling. The copy handler
 * reads the shared `meal` object and business-layer tables to fill the basic fields, prices, age,
 * marriage, grade, group, batch and modify-permission controls, and sets `isAdd` and `SaveEnd` for
 * the later save. The group button and the copy handler bind `lookUp_Gr_Batch` the same way:
 * batches of the group first, then the parent group's batches if there are none.
 * `SetLookUpEditValue` turns stored integer ids into the row value a bound lookup accepts, so a
 * lookup's data source must be bound before it is called. Key handlers link the search box to the
 * project tree and the tree to its checked-node helper.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using Common;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using MyDevTree;

namespace CheckUpManager5
{
    /// <summary>
    /// 修改套餐
    /// </summary>
    public partial class FrmReMeal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 皮肤改变控件
        /// </summary>
        /// <param name="controlDt">皮肤表</param>
        public void ForControl(DataTable controlDt)
        {
            // Enabling is one-way: a row named "lueUseState" turns on the use-state, discount,
            // charge price and meal charge price editors, and no row turns them off. Other rows
            // are only written to the console. The copy handler later reads `lueUseState.Enabled`
            // to choose which use state to apply.
            string ctrlname = "";
            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                ctrlname = controlDt.Rows[i]["ctrl_name"].ToString();
                Console.WriteLine("c.name =" + controlDt.Rows[i]["ctrl_name"].ToString());
                if (ctrlname == "lueUseState")
                {
                    this.lueUseState.Enabled = true;
                    this.txtDisCount.Enabled = true;
                    this.txtChargePrice.Enabled = true;
                    this.txtMealChargePrice.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 复制本套餐信息
        /// </summary>
        private void 复制此套餐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the previous selection and prices first, so nothing from an earlier edit is
            // carried into the copy.
            selectTable.Clear();
            checkedCom.Clear();
            this.txtMealPrice.Value = 0;
            this.txtMealChargePrice.Value = 0;
            // `isAdd` stays false until the panel is filled near the end; if any step throws, the
            // catch shows the message and `isAdd` is never set to true.
            isAdd = false;//是否编辑状态
            SaveEnd = false;

            if (meal != null)
            {
                try
                {
                    //获取套餐明细表
                    DataTable dt = new CheckUpBF.MealBF().GetComNameByMealID(meal.Meal_id);

                    //获取所有项目表
                    DataTable comAll = new CheckUpBF.MealBF().GetComViewAll();
                    // Rebinds the project tree to the full project list.
                    this.SetTrlSource(comAll);

                    decimal totalPrice = 0; //总价格

                    // Sums the detail price column, e.g. rows of 30 and 45.5 give 75.5 for the
                    // meal charge price field, while the meal price field takes the stored
                    // `meal.Price`.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        totalPrice = totalPrice + Convert.ToDecimal(dt.Rows[i]["com_m_price"]);
                    }

                    //基本信息
                    this.txtMealName.Text = "复制 " + meal.Meal_name;
                    // Stored sex values start at 1 and combo indexes at 0, so an `Applysex` of 1
                    // selects index 0.
                    this.cmbApplySex.SelectedIndex = meal.Applysex - 1;
                    this.txtDisCount.Value = meal.Discount;
                    this.txtMemo.Text = meal.Memo;
                    this.spinSort.Text = meal.Place.ToString();
                    this.txtMealPrice.Value = meal.Price;
                    this.txtChargePrice.Value = meal.S_price;
                    this.txtMealChargePrice.Value = totalPrice;

                    DataTable data = new CheckUpBF.Tc_meal_typeBF().GetDateByID(meal.Meal_type_id);
                    // Reads `Rows[0]` without a count check; an empty result throws and lands in
                    // the catch below.
                    this.lueMealType.EditValue = data.Rows[0]["MEAL_TYPE_ID"];
                    data = new CheckUpBF.Qt_use_stateBF().GetDateByID(meal.Use_state_id);
                    // With the editor enabled by `ForControl`, the copy keeps the source meal's
                    // use state; otherwise it takes the second row of the editor's bound table.
                    if (this.lueUseState.Enabled)
                    {
                        this.lueUseState.EditValue = data.Rows[0]["USE_STATE_ID"];
                    }
                    else
                    {
                        this.lueUseState.EditValue = ((DataTable)lueUseState.Properties.DataSource).Rows[1]["USE_STATE_ID"];
                    }

                    this.gpcEdit.Visible = true; //显示套餐基本信息面板
                    this.bliModify.Enabled = false;
                    isAdd = true;
                    //年龄 婚姻状态 客户类型
                    this.txtAge_Start.Text = meal.Age_Start.ToString();
                    this.txtAge_End.Text = meal.Age_End.ToString();
                    // The lookups need a value taken from their own bound rows, so the stored ids
                    // go through `SetLookUpEditValue`; an id with no matching row leaves the
                    // lookup empty.
                    this.lookUp_MarrType.EditValue = SetLookUpEditValue(this.lookUp_MarrType, meal.Marriage_Type_Id, "MARRIAGE_TYPE_ID");
                    this.lookUp_Grade.EditValue = SetLookUpEditValue(this.lookUp_Grade, meal.Client_Class_Id, "CLIENT_CLASS_ID");

                    //客户分组

                    this.cheHaveGroup.Checked = meal.Group_Id == 7303 ? false : true;
                    // Group id 7303 is the value for which the group checkbox is cleared and the
                    // button text is blanked. Any other id is kept in the Tag, and a name is
                    // fetched only when it is nonzero.
                    if (meal.Group_Id == 7303)
                    {
                        this.btnGroup.Tag = 7303;
                        this.btnGroup.Text = string.Empty;

                    }
                    else
                    {
                        this.btnGroup.Tag = meal.Group_Id;
                        if (meal.Group_Id != 0)
                        {
                            this.btnGroup.Text = new CheckUpBF.MealBF().GetGroupNameById(meal.Group_Id);

                        }
                    }
                    int gr_batch_id = meal.Gr_Batch_Id;
                    // Binds the batch lookup for every nonzero group id in the Tag, falling back
                    // to the parent group's batches. When both queries are empty, the data source
                    // is cleared so no old batches stay selectable.
                    if (this.btnGroup.Tag != null && StaticTool.ToInt(this.btnGroup.Tag) != 0)
                    {
                        CheckUpBF.Tt_gr_batchBF bll = new CheckUpBF.Tt_gr_batchBF();
                        DataTable dt1 = bll.GetTT_BatchByGroup_id(StaticTool.ToInt(this.btnGroup.Tag));
                        if (dt1.Rows.Count == 0)
                        {
                            dt1 = new CheckUpBF.Tt_gr_batchBF().GetFatherBatchByGroupID(StaticTool.ToInt(this.btnGroup.Tag));

                        }
                        if (dt1.Rows.Count != 0)
                        {
                            this.lookUp_Gr_Batch.Properties.DataSource = dt1;
                            this.lookUp_Gr_Batch.Properties.DisplayMember = "GRBATCH";
                            this.lookUp_Gr_Batch.Properties.ValueMember = "GR_BATCH_ID";

                        }
                        else
                        {
                            lookUp_Gr_Batch.Properties.DataSource = null;
                            lookUp_Gr_Batch.EditValue = null;
                        }

                    }
                    // A zero batch id unticks the batch checkbox. A nonzero id is matched against
                    // the rows just bound; with no data source the lookup gets null.
                    if (gr_batch_id != 0)
                    {
                        cheGrBathch.Checked = true;
                        this.lookUp_Gr_Batch.EditValue = SetLookUpEditValue(this.lookUp_Gr_Batch, meal.Gr_Batch_Id, "GR_BATCH_ID");
                    }
                    else
                    {
                        cheGrBathch.Checked = false;
                    }
                    this.chkIS_WEB.Checked = meal.IS_WEB > 0 ? true : false;
                    this.chkis_recommend.Checked = meal.IS_RECOMMEND > 0 ? true : false;

                    // Maps `CAN_MODIFY` to two checkboxes: 0 ticks neither, 1 ticks add only, 2
                    // ticks remove only, and any other value, e.g. 3, ticks both.
                    if (meal.CAN_MODIFY == 0)
                    {
                        chkAdd.Checked = false;
                        chkRemove.Checked = false;
                    }
                    else if (meal.CAN_MODIFY == 1)
                    {
                        chkAdd.Checked = true;
                        chkRemove.Checked = false;
                    }
                    else if (meal.CAN_MODIFY == 2)
                    {
                        chkAdd.Checked = false;
                        chkRemove.Checked = true;
                    }
                    else
                    {
                        chkAdd.Checked = true;
                        chkRemove.Checked = true;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);

                }
            }
            else
            {
                MessageBox.Show("您尚未选择套餐");
            }
        }

        /// <summary>
        /// 简码-->检索项目信息
        /// </summary>
        private void txtPym_KeyDown(object sender, KeyEventArgs e)
        {
            //13:ｅｎｔｅｒ键
            if (e.KeyCode == Keys.Enter)
            {
                DataTable comAll = null;  //绑定所有项目

                // An empty box reloads all projects. Otherwise it searches by name when the
                // Chinese option is ticked, or by the upper-cased pinyin code, e.g. "xcg" is sent
                // as "XCG".
                if (this.txtPym.Text.Trim() == string.Empty) //判断简码检索条件，是否为空,为空绑定所有项目，否则绑定项目检索列表
                {
                    comAll = new CheckUpBF.MealBF().GetComViewAll();
                }
                else
                {
                    //chinese=true,汉字检索
                    if (cheChinese.Checked)
                    {
                        comAll = new CheckUpBF.MealBF().GetComViewAllByName(this.txtPym.Text.Trim());
                    }
                    else
                    {
                        comAll = new CheckUpBF.MealBF().GetComViewAllByPym2(this.txtPym.Text.Trim().ToUpper());
                    }
                }
                this.SetTrlSource(comAll);
            }
            //40:向下箭头键
            else if (e.KeyCode == Keys.Down)
            {
                // Down arrow moves focus into the tree so results can be browsed and checked with
                // Enter (see `trlCom_KeyDown`).
                this.trlCom.Focus();
            }
        }

        /// <summary>
        /// 打印套餐
        /// </summary>
        private void 打印套餐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.grdSelCom.ShowPrintPreview();
        }
        /// <summary>
        /// 套餐名称离开事件
        /// </summary>
        private void txtMealName_Leave(object sender, EventArgs e)
        {
            try
            {
                // Fills the pinyin code from the first letters of the meal name. If conversion
                // throws, the user is asked to enter it by hand and the field keeps its old text.
                string py = GetStringSpell.NPinyin_GetPYM_Frist(this.txtMealName.Text.Trim());
                this.txtMealPYM.Text = py;
            }
            catch (Exception)
            {
                MessageBox.Show("未找到拼音码，请手动输入！");
            }
        }

        private void txtMealChargePrice_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void btnGroup_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonEdit l = (ButtonEdit)sender;
            FrmCZTree group = new FrmCZTree();
            // Preselects the current group in the picker, which allows a single node and also
            // parent nodes.
            if (btnGroup.Tag != null)
            {
                group.SetTreeValues(btnGroup.Tag.ToString());
            }
            group.lwDevTree1.LWTreeSelectMode = LWDevTree.SelectMode.lwSelectsigle;
            group.lwDevTree1.LWIsSelectFatherForSelectMode = true;
            group.ShowDialog();
            // The picker returns its result through static fields; an empty id means nothing was
            // chosen, and the group, batch list and batch value are all left as they were.
            if (FrmCZTree.SelectedGroupId == string.Empty) return;
            // The Tag becomes the picker's string id here, whereas the copy handler stores ints;
            // the readers go through `StaticTool.ToInt` to accept both.
            btnGroup.Tag = FrmCZTree.SelectedGroupId;
            btnGroup.Text = FrmCZTree.SelectedGroupName;
            if (this.btnGroup.Tag != null
                && this.btnGroup.Tag.ToString() != string.Empty)
            {
                // Clears the batch value before rebinding so a batch of the previous group cannot
                // remain selected.
                lookUp_Gr_Batch.EditValue = null;
                if (StaticTool.ToInt(this.btnGroup.Tag) == 7303)//选择散客时
                {
                    this.lookUp_Gr_Batch.Properties.DataSource = null;
                }
                else
                {
                    CheckUpBF.Tt_gr_batchBF bll = new CheckUpBF.Tt_gr_batchBF();
                    //根据团体客户ID检索批次信息
                    DataTable dt = bll.GetTT_BatchByGroup_id(StaticTool.ToInt(this.btnGroup.Tag));
                    if (dt.Rows.Count == 0)
                    {
                        // Unlike the copy handler, an empty fallback result is still bound,
                        // leaving an empty list rather than a null source.
                        dt = new CheckUpBF.Tt_gr_batchBF().GetFatherBatchByGroupID(StaticTool.ToInt(this.btnGroup.Tag));
                    }
                    this.lookUp_Gr_Batch.Properties.DataSource = dt;
                    this.lookUp_Gr_Batch.Properties.DisplayMember = "GRBATCH";
                    this.lookUp_Gr_Batch.Properties.ValueMember = "GR_BATCH_ID";
                }
            }
        }


        /// <summary>
        /// 绑定查找带编辑框时，设置绑定值
        /// 对于从数据库中的到的值，需要转换成绑定店家索引对应的值，才可以绑定成功
        /// </summary>
        /// <param name="lookUpEdit">查找带编辑框控件</param>
        /// <param name="fValue">绑定值</param>
        /// <param name="colName">指定列</param>
        /// <returns></returns>
        private object SetLookUpEditValue(DevExpress.XtraEditors.LookUpEdit lookUpEdit, int fValue, string colName)
        {
            object fv = null;
            // Returns null when the lookup has no data source or no row matches.
            DataTable dt = (DataTable)lookUpEdit.Properties.DataSource;
            if (dt == null) return fv;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Skips rows with an empty cell and compares as integers, but returns the cell
                // object itself, e.g. `fValue` 5 against a stored "5" returns that stored value,
                // so it matches the `ValueMember` column's type.
                if (dt.Rows[i][colName].ToString() != string.Empty && StaticTool.ToInt(dt.Rows[i][colName]) == fValue)
                {
                    fv = dt.Rows[i][colName];
                    break;
                }
            }

            return fv;
        }
        #region  获取套餐标签
        private void btnSetMealLable_Click(object sender, EventArgs e)
        {
            // Labels are attached to a saved meal id, so a new meal (null or id 0) is refused with
            // a message.
            if (meal == null || meal.Meal_id.ToString() == "0")
            {
                MessageBox.Show("请在修改套餐功能中设置标签！");
                return;
            }
            FrmSetMealOrComLable straengthen = new FrmSetMealOrComLable("1", meal.Meal_id.ToString());
            straengthen.ShowDialog();
        }
        #endregion


        private void lookUp_Gr_Batch_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and down arrows are swallowed so they cannot change the selected batch.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                e.Handled = true;//使上下箭头不可用 2014-09-24
            }
        }

        private void lookUp_Gr_Batch_EditValueChanged(object sender, EventArgs e)
        {
            // Reads the `IS_END` column of the chosen row. "是" marks a finished batch, which is
            // cleared at once with a warning so it cannot be kept.
            object is_ends = lookUp_Gr_Batch.GetColumnValue("IS_END");
            if (is_ends != null && is_ends.ToString() != string.Empty)
            {
                if (is_ends.ToString().Trim() == "是")
                {
                    this.lookUp_Gr_Batch.EditValue = null;
                    MessageBox.Show("团体所选批次已经结束，请确认！");
                }

            }
        }

        private void lookUp_Gr_Batch_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {

        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer does one run: the splash screen covers `Timer_DO`, then the timer is
            // stopped and the splash closed.
            SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1));
            Timer_DO();
            timer1.Stop();
            SplashScreenHelper.CloseSplashScreen();
        }

        private void trlCom_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter checks the focused tree node through the tree helper.
            if (e.KeyCode == Keys.Enter)
                treehelp.SetCheckedNode(trlCom.FocusedNode);
        }

        private void cheChinese_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the search label in step with the mode `txtPym_KeyDown` uses: name search or
            // pinyin code search.
            if (cheChinese.Checked) this.layoutControlItem13.Text = "名称：";
            else this.layoutControlItem13.Text = "拼音码：";
        }

        protected override void Dispose(bool disposing)
        {
            // Frees designer components only on an explicit dispose, then lets the base form
            // release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
