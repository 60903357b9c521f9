using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CheckUpBF;

using CommonAccess;
using DevExpress.XtraEditors;
using CheckUpBE;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Linq;
using DevExpress.Utils;
using System.ServiceModel;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Management;
using System.Data.SqlClient;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;

namespace CheckUpManager5
{
    /// <summary>
    /// 客户预约窗体
    /// </summary>
	public partial class ClientAccess : DevExpress.XtraEditors.XtraForm
	{
        private void 修改体检备注ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both checks are needed. The focused handle may be a group row even when a data row
            // lookup succeeds, and remarks can only be edited for a single person.
            int iSelectRow = this.grvQuery.FocusedRowHandle;
            DataRow drSelect = this.grvQuery.GetFocusedDataRow();
            if (drSelect == null)
            {
                throw new Exception("尚未选择人员");
            }
            if (this.grvQuery.IsGroupRow(iSelectRow))
            {
                throw new Exception("请选择人员！");
            }
            int cId = 0;
            string oldmemo = "";
            try
            {
                // A row whose REG_ID or 体检备注 column is missing or cannot be read is treated as a
                // client who is not yet registered.
                cId = StaticTool.ToInt(drSelect["REG_ID"]);
                oldmemo = drSelect["体检备注"].ToString();

            }
            catch
            {
                throw new Exception("该成员尚未登记！");
            }

           


            // Only worker id 6 may overwrite a remark that already has content. Anyone may set a
            // remark while it is still blank.
            if (!oldmemo.Trim().Equals("") && jb_worker.Worker_id != 6)
            {
                XtraMessageBox.Show("您不是管理员，无权修改此信息！");
                return;
            }


            Tj_Barcode_InfoBF tj_Barcode = new Tj_Barcode_InfoBF();

            // The dialog starts empty rather than showing the old remark, so the text typed here
            // replaces the old remark.
            string memo=Microsoft.VisualBasic.Interaction.InputBox("请输入体检备注", "请输入体检备注",
                "", 380, 400);

            // A blank or cancelled dialog returns an empty string, and this check keeps it from
            // being saved.
            if (memo.Trim().Equals(""))
            {
                MessageBox.Show("修改时，备注内容不能为空！");
                return;
            }


            tj_Barcode.UpdateRegMemoByRegID(cId, memo);
            MessageBox.Show("修改成功！");
        }
        private void txtPhone_Q_EditValueChanged(object sender, System.EventArgs e)
        {

        }



        private void lueGrouPici_EditValueChanged(object sender, EventArgs e)
        {

            // A batch marked 是 in IS_END is cleared at once, so an ended batch can never stay
            // selected or filter the package tree.
            object obj = this.lueGrouPici.GetColumnValue("IS_END");
            if (obj != null && obj.ToString() != string.Empty)
            {
                if (obj.ToString().Trim() == "是")
                {
                    // Clearing EditValue fires this handler again with no value. That second call
                    // reaches the rebuild below, while this call returns without rebuilding.
                    this.lueGrouPici.EditValue = null;
                    MessageBox.Show("此批次已经结束，请确认！"); return;

                }

            }
            Init_MealTreeByCondtion();
        }

        private void lueGrouPici_KeyDown(object sender, KeyEventArgs e)
        {
            // Swallowing Up and Down stops the batch from changing while scrolling with the
            // keyboard. This matters because each change rebuilds the package tree.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                e.Handled = true;

            }
        }

        private void grdQuery_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void grdQuery_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Hides the context menu on right mouse down so it does not stay open from an
                // earlier click.
                this.contextMenu_BorR_New.Hide();
            }
        }


        /// <summary>
        /// 组织树，加载套餐
        /// </summary>
        private void Init_MealTreeByCondtion()
        {
            // With no sex chosen the tree keeps its previous data source instead of being cleared.
            if (lookUp_Sex.EditValue == null)
            {
                return;
            }
            int sex_id = StaticTool.ToInt(lookUp_Sex.EditValue);
            RegBF regBf = new RegBF();

            DataTable dt_meal = regBf.GetMealViewToTreeListByDt(dtAllMeals, sex_id);

            try
            {
                // Keeps only packages whose age range covers the entered age, inclusive at both
                // ends. Non-numeric text is passed through StaticTool.ToInt first; for age 35, a
                // package with AGE_START 30 and AGE_END 40 stays and one with 41 to 60 is dropped.
                string str = string.Format("AGE_START <={0}and AGE_END>={0}",
                    StaticTool.ToInt(this.txtAges.Text));
                DataRow[] drs = dt_meal.Select(str);

                if (drs.Length != 0)
                {
                    dt_meal = drs.CopyToDataTable<DataRow>();
                }
                else
                {
                    // When no package fits the age, dt_meal becomes null rather than an empty
                    // table, so the group and batch filters below skip it and only the common
                    // packages are shown.
                    dt_meal = null;
                }
            }
            catch (Exception)
            {
            }

            // The group and batch filters apply only when a group is set in the Tag and that Tag
            // is not 7303. With 7303 the age-filtered list is kept as it is.
            if (lueGroupName.Tag != null)
            {
                if (StaticTool.ToInt(lueGroupName.Tag) == 7303)
                {
                }
                else
                {
                    string str = string.Format("GROUP_ID ={0} ", StaticTool.ToInt(lueGroupName.Tag));
                    if (dt_meal != null)
                    {
                        DataRow[] drss = dt_meal.Select(str);

                        if (drss.Length != 0)
                        {
                            dt_meal = drss.CopyToDataTable<DataRow>();
                        }
                        else
                        {
                            dt_meal = null;
                        }
                    }

                    // The batch filter runs only inside the group branch, so a chosen batch has no
                    // effect when no group is set or the group is 7303.
                    if (lueGrouPici.EditValue != null)
                    {
                        string strPici = string.Format(" GR_BATCH_ID ={0} ", CommonAccess.StaticTool.ToInt(this.lueGrouPici.EditValue));
                        if (dt_meal != null)
                        {
                            DataRow[] drs = dt_meal.Select(strPici);

                            if (drs.Length != 0)
                            {
                                dt_meal = drs.CopyToDataTable<DataRow>();
                            }
                            else
                            {
                                dt_meal = null;
                            }
                        }
                    }

                }
            }

            // The common packages follow the same 7303 rule: the parameterless overload is used
            // when the Tag is empty or 7303, and the group-specific overload otherwise.
            DataTable dt_common = null;
            if (lueGroupName.Tag != null)
            {
                if (StaticTool.ToInt(lueGroupName.Tag) == 7303)
                {
                    dt_common = regBf.GetCommonMealBySexMarriage();
                }
                else
                {
                    dt_common = regBf.GetCommonMealBySexMarriage(StaticTool.ToInt(lueGroupName.Tag));
                }
            }
            else
            {
                dt_common = regBf.GetCommonMealBySexMarriage();
            }
            DataTable dt_union = null;
            // DataRowComparer compares column values, so a package in both tables appears once.
            // Both tables must have the same columns for the union to produce a table.
            if (dt_meal != null && dt_common != null)
            {
                var result = dt_meal.AsEnumerable()
                          .Union(dt_common.AsEnumerable(),
                                DataRowComparer.Default);

                // CopyToDataTable throws on an empty sequence. That cannot happen here because
                // dt_meal is never an empty table at this point.
                dt_union = result.CopyToDataTable();

            }
            else if (dt_meal != null)
            {
                dt_union = dt_meal;
            }
            else
            {
                // When both tables are null the tree is bound to null and shows nothing.
                dt_union = dt_common;
            }

            this.treeMealGroup.DataSource = dt_union;
        }

        private void txtAges_EditValueChanged(object sender, EventArgs e)
        {
            Init_MealTreeByCondtion();
        }

        private void lueGrouPici_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // A right click clears the batch, and the package tree is rebuilt through
                // EditValueChanged.
                this.lueGrouPici.EditValue = null;
            }
        }


        /// <summary>
        /// Only fills the arrangement entity and sets IsSetPJ. Nothing is saved here. The start and
        /// end strings are parsed by StaticTool.ToDataTime.
        /// </summary>
        public void SetPjData(string start, string end)
        {
            IsSetPJ = true;
            tj_arrangeBE2 = new Tj_arrangeBE();
            Tj_arrangeBF tj_arrangeBF2 = new Tj_arrangeBF();
            tj_arrangeBE2.State_time = CommonAccess.StaticTool.ToDataTime(start);
            tj_arrangeBE2.End_time = CommonAccess.StaticTool.ToDataTime(end);
            tj_arrangeBE2.Use_state_id = 1;
            tj_arrangeBE2.Create_by = jb_worker.Worker_id;
            tj_arrangeBE2.Modify_by = jb_worker.Worker_id;
            tj_arrangeBE2.Memo = "";
        }

        private void txtCardId_All_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void grvMeal_Select_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (this.grvMeal_Select.DataRowCount != 0)
            {
                try
                {
                    // Rows whose COM_USE_STATE_ID is 0 are painted red to mark inactive items. Any
                    // read failure leaves the default appearance so painting does not stop. The
                    // four handlers below use the same rule for their own grids.
                    if (CommonAccess.GridClass.DeGetRowCellValue(this.grvMeal_Select, e.RowHandle, "COM_USE_STATE_ID").Trim() == "0")
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                catch
                {
                }
            }
        }




        private void grvMeal_NoSelect_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (this.grvMeal_NoSelect.DataRowCount != 0)
            {
                try
                {
                    if (CommonAccess.GridClass.DeGetRowCellValue(this.grvMeal_NoSelect, e.RowHandle, "COM_USE_STATE_ID").Trim() == "0")
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                catch
                {
                }
            }
        }

        private void grvNoSelect_AddSubtract_Item_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (this.grvNoSelect_AddSubtract_Item.DataRowCount != 0)
            {
                try
                {
                    if (CommonAccess.GridClass.DeGetRowCellValue(this.grvNoSelect_AddSubtract_Item, e.RowHandle, "COM_USE_STATE_ID").Trim() == "0")
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                catch
                {
                }
            }
        }

        private void grvAddList_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (this.grvAddList.DataRowCount != 0)
            {
                try
                {
                    if (CommonAccess.GridClass.DeGetRowCellValue(this.grvAddList, e.RowHandle, "COM_USE_STATE_ID").Trim() == "0")
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                catch
                {
                }
            }
        }

        private void grvSubtractList_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (this.grvSubtractList.DataRowCount != 0)
            {
                try
                {
                    if (CommonAccess.GridClass.DeGetRowCellValue(this.grvSubtractList, e.RowHandle, "COM_USE_STATE_ID").Trim() == "0")
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// Returns true unless the item was already printed and the user answers No. An item that
        /// was never printed always continues without asking.
        /// </summary>
        public bool IsContiuePrint(int reg_id, int check_state_id)
        {
            bool bResult = true;
            QianTaiBF qiantaibf = new QianTaiBF();
            if (qiantaibf.IsPrinted(reg_id, check_state_id))
            {
                DialogResult dr = MessageBox.Show("该体检号已经打印过，是否继续？\r\n", "提示", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                if (dr == DialogResult.No)
                {
                    bResult = false;
                }

            }
            return bResult;


        }

        public bool IsContiuePrint(int check_state_id)
        {
            // Row handle -1 is passed to DeGetRowCellValue here, so this overload reads REG_ID
            // from the grid that way rather than taking an id from the caller.
            int reg_id = StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID"));

            bool bResult = true;
            QianTaiBF qiantaibf = new QianTaiBF();
            if (qiantaibf.IsPrinted(reg_id, check_state_id))
            {
                DialogResult dr = MessageBox.Show("该体检号已经打印过，是否继续？\r\n", "提示", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                if (dr == DialogResult.No)
                {
                    bResult = false;
                }

            }
            return bResult;

        }


        private void btnMealRegister_SaveNew_Click(object sender, EventArgs e)
        {

            // Passes null event args, so the save handler must not rely on them.
            this.btnMealRegister_Save_Click(this, null);
        }


        //#############深度开发3.0改版#############
        private void btnAddNew_Click(object sender, System.EventArgs e)
        {
            // When no client is loaded the confirmation and reset are skipped, and only the save
            // button caption is set.
            if (SelectRow["cId"].ToString() != "")
            {
                DialogResult dr = XtraMessageBox.Show("新增将清空上一客户的记录，是否继续", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    //----------------------------右边还原-------------------------------------------------
                    btnMealRegister_Save.Enabled = true;

                    //####未激活####
                    #region 设置快捷工具栏为禁用（未激活）
                    for (int i = 0; i < bar_ExternInfo.Manager.Items.Count; i++)
                    {
                        // Disables every item of each bar manager, not only the toolbar named
                        // here, because Manager.Items holds all items of that manager.
                        bar_ExternInfo.Manager.Items[i].Enabled = false;
                    }
                    for (int i = 0; i < bar_PaperInfo.Manager.Items.Count; i++)
                    {
                        bar_PaperInfo.Manager.Items[i].Enabled = false;
                    }
                    for (int i = 0; i < bar_TouchType.Manager.Items.Count; i++)
                    {
                        bar_TouchType.Manager.Items[i].Enabled = false;
                    }
                    #endregion

                    grd_ExternInfo.DataSource = null;
                    grd_PaperInfo.DataSource = null;
                    grd_TouchMode.DataSource = null;

                    MyLayoutControl.InitPageControls(layoutCusInfo, "");
                    SelectRow["cId"] = "";
                    SelectRow["RegId"] = "";
                    this.layoutItem_Dephone.Tag = null;
                    this.layoutItem_DeMobile.Tag = null;
                    this.layoutItem_DeEmail.Tag = null;
                    this.lookUp_Sex.EditValue = null;
                    this.txtBirthday.EditValue = null;
                    this.txtBirthday.Text = "";
                    this.txtAges.Text = "";
                    this.pictureBox1.Image = null;

                    // Resets the trade type to the first row of its source, so that lookup must
                    // have at least one row.
                    lookUp_TraceType.EditValue = ((DataTable)this.lookUp_TraceType.Properties.DataSource).Rows[0]["TRADE_TYPE_ID"];
                    btnEditBusPersons.Tag = null;
                    btnEditBusPersons.Text = "";
                    txtBarCode.Text = "";
                    txtMealName.Text = "";



                    this.treeMealGroup.DataSource = null;

                    this.grdMeal_NoSelect.DataSource = null;

                    this.grdMeal_Select.DataSource = null;


                    #region 清除

                    //将所有列清空
                    grvMeal_Select.Columns.Clear();
                    grvMeal_NoSelect.Columns.Clear();


                    #endregion

                    txtMoney_Item.Text = "0.0";
                    txtSj_Money_Item.Text = "0.0";
                    spinMealdiscount.Text = "0.0";
                    // The item discount resets to 1.0 while the other amounts reset to 0.0.
                    spinDisCount_Item.Text = "1.0";
                    txtYJMoney_item.Text = "0.0";

                    //清除预约栏
                    M_bookDT.Rows.Clear();
                    AlradyTJ1.Clear();

                    this.btnNewAddBorR.Enabled = false;
                    this.btnAddAndSubtract.Enabled = false;
                    this.btnSortTime.Enabled = false;
                    this.btnPrintDireBill_Select.Enabled = false;
                    this.btnPrintBarCode_Select.Enabled = false;

                    //----------------------------排检、加减项、导引单、条码-------------------------------------------------
                    MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem100, true);
                    MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_bars1, false);
                    MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_prvbarPrints1, false);
                    MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_prvdirPrints1, false);
                    MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_barPrints1, false);
                    MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_dirPrints1, false);
                    MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem71, false);
                    MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem159, false);
                    MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem161, false);
                    MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem163, false);
                    this.com_Print_direction.Enabled = false;
                    this.com_Print_BarCode.Enabled = false;
                    this.chePrvDirBill_Select.Checked = false;
                    this.chePrvDirBill_Select.Enabled = false;
                    this.chePrvbarCode_Select.Checked = false;
                    this.chePrvbarCode_Select.Enabled = false;
                    this.txtBarCodeNums.Enabled = false;
                    btnSetRegServer.Enabled = false;

                    this.rdoRegSelectPrice.SelectedIndex = GetPriceType_Config();
                    try
                    {

                        // The form falls back to the personal group. If that group cannot be read,
                        // the message asks the user to create one and the reset stops part way,
                        // leaving the earlier fields already cleared.
                        lueGroupName.Tag = new Tj_Query_QT().Get_TT_GeRenID();
                        lueGroupName.Text = new Tj_Query_QT().GetTT_GR_GeRenName();
                        txtGroup_Q.EditValue = new Tj_Query_QT().Get_TT_GeRenID();
                        txtGroup_Q.Text = new Tj_Query_QT().GetTT_GR_GeRenName();
                        // Clearing the batch source before the value keeps an earlier group's
                        // batches from being offered.
                        lueGrouPici.Properties.DataSource = null;
                        lueGrouPici.EditValue = null;

                    }
                    catch
                    {
                        XtraMessageBox.Show("请先建立个人团体户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                }
                else
                {
                    return;
                }
            }
            // The caption depends on the form title, so a title other than these two leaves the
            // caption unchanged.
            if (this.Text == "客户预约")
            {
                this.btnMealRegister_Save.Text = "保存预约信息";
            }
            if (this.Text == "客户登记")
            {
                this.btnMealRegister_Save.Text = "保存登记信息";
            }

        }





        #region "Windows 窗体设计器生成的代码"

        private void SetContextMenuItemEnable(bool bResult)
        {
            this.修改预约信息ToolStripMenuItem.Enabled = bResult;
            this.创建体检卡ToolStripMenuItem.Visible = bResult;
            this.查看客户横向体检结果ToolStripMenuItem.Enabled = bResult;
            this.此客户排检信息ToolStripMenuItem.Enabled = bResult;
            this.删除此客户此次体检信息.Enabled = bResult;
            this.打印条形码ToolStripMenuItem.Enabled = bResult;
            this.预览条形码ToolStripMenuItem2.Enabled = bResult;
            this.预览加项条码ToolStripMenuItem.Enabled = bResult;

            this.打印姓名标签ToolStripMenuItem.Enabled = bResult;

            this.预览指引单ToolStripMenuItem.Enabled = bResult;
            this.打印指引单ToolStripMenuItem.Enabled = bResult;

            this.此客户加减项ToolStripMenuItem.Enabled = bResult;
            this.修改套餐价格ToolStripMenuItem.Enabled = bResult;

            this.修改团体批次号ToolStripMenuItem.Enabled = bResult;
            this.修改体检备注ToolStripMenuItem.Enabled = bResult;


        }
        private void contextMenu_BorR_New_LayoutCompleted(object sender, EventArgs e)
        {


        }

        private void cheAutoSign_CheckedChanged(object sender, EventArgs e)
        {
            string str = "";
            if (this.cheAutoSign.Checked == true)
            {
                str = "1";
            }
            else
            {
                str = "0";
                // Auto queue requires auto sign-in, so turning sign-in off also clears the queue
                // box. That triggers its handler, which returns without writing.
                this.cheAutoInQueue.Checked = false;
            }

            XmlControl xc = new XmlControl();
            xc.SetNodeValue("Config/RegForm/AutoSign", str);




        }

        private void cheAutoInQueue_CheckedChanged(object sender, EventArgs e)
        {
            // Auto queue cannot be ticked while auto sign-in is off. Unchecking it re-enters this
            // handler, which then returns at once.
            if (this.cheAutoSign.Checked == false)
            {
                this.cheAutoInQueue.Checked = false;
                return;

            }

            string str = "0";
            if (this.cheAutoInQueue.Checked == true)
            {
                str = "1";
            }


            XmlControl xc = new XmlControl();
            // The queue setting is stored under a different config node from the sign-in setting.
            xc.SetNodeValue("Config/qdForm/qdpdrd", str);



        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
