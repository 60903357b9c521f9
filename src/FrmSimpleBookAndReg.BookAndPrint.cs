/*
 * Runs the booking screen for one person: meal items move from the picked grid to the not-picked
 * grid, money totals follow each change, the form saves a new or changed booking, and it prints
 * guide sheets and barcodes. Much of the state is shared across handlers: the barcode text box
 * decides between a new booking and a change, and Reg_Id and UserCId feed printing. M_bookDT keeps
 * the baseline of booked items, and AddListDT, SubListDT, AddItemsTb and MealNoSelectDT track
 * pending changes. A booking must succeed before printing can work, and the baseline must be taken
 * before the first edit of an existing booking. btnNewAdd_Click resets all of this.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using FastReport;
using System.Data ;
namespace CheckUpManager5
{
    public partial class FrmSimpleBookAndReg : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the items as last booked and serves as the old list when a booking is changed. It
        /// is static, so every instance of this form shares one table, and clearing it anywhere
        /// clears it for all.
        /// </summary>
        static DataTable M_bookDT = new DataTable(); 
         #region 选择套餐双击和单机事件
        //双击事件
        private void grvMeal_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens unless the grid has rows and a row is focused.
            if (grvMeal.DataRowCount <= 0) return;
            if (grvMeal.FocusedRowHandle < 0)
            {
                return;
            }
            //保存本地预约信息RegBookBean
            if (txtBarCode.Text.Trim() != "")
            {
                // For an existing booking the grid is copied before the first row leaves it, so
                // the old item list survives the edit; later calls do nothing while M_bookDT still
                // has rows.
                SaveGridWithM_Book();
            }
            int com_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvMeal, -1, "COM_ID"));
            //如果是加减项，则判断是否双击的是初始默认的列表
            if (IsAddOrSub == true)
            {
                // This must run before DeleteRow below, because SaveSubListDT reads the focused
                // row of grvMeal.
                SaveSubListDT(com_id);
            }
            DataRow dr = GridClass.GetSelectRow(grvMeal, -1);
            // The item's discounted amount is taken off the total, e.g. PAY_PRICE 100 with
            // discount 0.9 removes 90, a combo of the picked meal at the meal's discount too.
            // Column 3 is the discount column.
            decimal dH = StaticTool.ToDecimal(dr["PAY_PRICE"]) * StaticTool.ToDecimal(dr[3]) * MealDiscountOf(dr);
            // With a meal discount too: PAY_PRICE 100, discount 0.9, MEALCOM 是 and
            // spinMealdiscount 0.8 take 72 off the total.
            this.txtMoney_Item.Text = Convert.ToString(StaticTool.ToDecimal(this.txtMoney_Item.Text) - dH);
            if (IsAddOrSub == true)
            {
                int iIndex = -1;
                // The search runs from the end, so if AddItemsTb holds the same COM_ID twice, the
                // newest copy is moved and removed.
                for (int i = this.AddItemsTb.Rows.Count - 1; i > -1; i--)
                {
                    if (StaticTool.ToInt(this.AddItemsTb.Rows[i]["COM_ID"]) == com_id)
                    {
                        dr = AddItemsTb.Rows[i];
                        iIndex = i;
                        break;
                    }
                }
                // In add/sub mode a removed added item goes back to the not-picked list with its
                // AddItemsTb values, if found, rather than the grid row's values.
                this.MealNoSelectDT.Rows.Add(dr.ItemArray);
                //判断treelist列表中，增加的项目中添加的项目是否存在，存在则删掉增加项中的项目
                if (iIndex != -1)
                    AddItemsTb.Rows.RemoveAt(iIndex);
            }
            else
            {
                this.MealNoSelectDT.Rows.Add(dr.ItemArray);
            }

            // The grid row is dropped only after the money and tables are updated, and the
            // not-picked grid is rebound and scrolled to the row just added.
            grvMeal.DeleteRow(grvMeal.FocusedRowHandle);
            this.grdMeal_NoSelect.DataSource = this.MealNoSelectDT;
            this.grvMeal_NoSelect.MoveLast();
        }
        /// <summary>The meal's discount for a combo of the picked meal (MEALCOM 是), as its total counts it; 1 for the others.</summary>
        private decimal MealDiscountOf(DataRow row)
        {
            // For example, spinMealdiscount text 0.85 gives 0.85 for a row whose MEALCOM is 是, and
            // any other MEALCOM gives 1.
            return row["MEALCOM"].ToString().Trim() == "是" ? StaticTool.ToDecimal(spinMealdiscount.Text.Trim()) : 1;
        }
        //实收价格
        private void txtMoney_Item_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The amount actually charged is the total times the item discount, e.g. 200 ×
                // 0.85 gives 170; on any exception the field keeps its old value.
                this.txtSj_Money_Item.Text = Convert.ToString(StaticTool.ToDecimal(this.txtMoney_Item.Text) * StaticTool.ToDecimal(this.spinDisCount_Item.Value));
            }
            catch { }
        }
        //男女都可选时清空
        private void lookUp_Sex_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUp_Sex.EditValue == null) return;
            // A change of sex empties both grids and zeroes the money fields. The backing tables
            // such as MealNoSelectDT keep their rows; btnNewAdd_Click is what empties them.
            this.grdMeal_NoSelect.DataSource = null;
            this.grdMeal.DataSource = null;//清空套餐组合
            this.grvMeal.Columns.Clear();
            this.grvMeal_NoSelect.Columns.Clear();
            this.txtMoney_Item.Text = "0.00";
            this.txtSj_Money_Item.Text = "0.00";
            this.spinMealdiscount.Text = "0.00";
            this.txtYJMoney_item.Text = "0.00";

            this.btnEditMeal.Tag = null;
            this.btnEditMeal.Text = "";
        }
        #endregion
        #region  登记按钮事件
        //预约按钮
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Customer data must save first, and a meal must be chosen, before any booking is
            // sent.
            if (!OtherSaveCustInfo())
                return;

            if (this.btnEditMeal.Text.Trim() == "")
            {
                MessageBox.Show("没有选择套餐，不能进行后续操作！", "提示");
                return;
            }
            Tj_registBE registBE = new Tj_registBE(); 
            RegBF registBF = new RegBF(); 

            Tj_person_mealBE person_mealBE = new Tj_person_mealBE();
           
             
            string str = "";
            int count = 0;
            string COM_IDs = "";//组合项目主索引
            string DISCOUNTs = "";//组合项目折扣
            string JunMei = "";

            // Each list ends with a comma, e.g. items 12 and 15 with discounts 0.9 and 1 give
            // COM_IDs "12,15," and DISCOUNTs "0.9,1," with count 2.
            for (int i = 0; i < this.grvMeal.DataRowCount; i++)
            {
                COM_IDs += GridClass.DeGetRowCellValue(this.grvMeal, i, "COM_ID").Trim();
                COM_IDs += ",";
                count++;
                DISCOUNTs += GridClass.DeGetRowCellValue(this.grvMeal, i, 3).Trim();
                DISCOUNTs += ",";
                JunMei += GridClass.DeGetRowCellValue(this.grvMeal, i, "COM_NAME").Trim();
                JunMei += ",";
            }
            string strType = this.btnEditMeal.Text.Trim();
            string Sjdsc = "";// 实收体检费用折扣说明
            string strSjdsc = "";// 实收其他费用折扣说明
            int iIsCalc = 1;

            decimal measCost = StaticTool.ToDecimal(this.txtYJMoney_item.Text.Trim());
            decimal realMCost = StaticTool.ToDecimal(this.txtSj_Money_Item.Text.Trim());
            decimal measDisc = StaticTool.ToDecimal(this.spinMealdiscount.Text.Trim());
            decimal itemDisc = StaticTool.ToDecimal(this.spinDisCount_Item.EditValue);
            // A meal with no combination items is refused before any barcode is taken.
            if (COM_IDs.Trim() == "")
            {
                XtraMessageBox.Show("套餐中组合项目不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            registBE.Check_state_id = 22;

            // An empty barcode box means nobody is booked yet; it is read once here, so the later
            // error handling knows whether this call created the barcode.
            bool isNewBooking = this.txtBarCode.Text.Trim() == "";
            if (isNewBooking)
            {
                // The new barcode is written into the box before the insert, because the insert
                // takes it from there.
                this.txtBarCode.Text = new GivenCodeBF().GetBarCode();
                if (COM_IDs == "")
                {
                    Reg_Id = new Ins_booking_nothasmealBF().Insert(jb_worker.Real_name, StaticTool.ToInt(UserCId), this.txtBarCode.Text, iIsCalc, "", "", itemDisc, "", "", ref str, jb_worker.Worker_id).ToString();//手动职能插入

                    //打印控件
                    this.chePrvDirBill_Select.Enabled = false;
                    this.chePrvbarCode_Select.Enabled = false;
                    this.txtBarCodeNums.Enabled = false;
                    this.com_Print_direction.Enabled = false;
                    this.com_Print_BarCode.Enabled = false;
                    this.btnPrintDireBill_Select.Enabled = false;
                    this.btnPrintBarCode_Select.Enabled = false;
                }
                else
                {
                    // The returned registration id becomes Reg_Id, which the guide sheet printing
                    // needs. Any failure text comes back through str.
                    Reg_Id = new Ins_booking_addmealBF().Insert(JunMei, jb_worker.Real_name, DISCOUNTs, measCost, realMCost, measDisc, StaticTool.ToInt(UserCId), this.txtBarCode.Text, iIsCalc, jb_worker.Worker_id, "", "", itemDisc, COM_IDs, count, strType, Sjdsc, strSjdsc, ref str, jb_worker.Worker_id).ToString();

                    #region ==========扩展：体检等级处理未付费人员信息==========
                    // The system parameter decides the print controls: when it is false they are
                    // enabled right after booking, when true they stay disabled.
                    bool b1 = this.sys_ParaBF.Get_DengJ_IsPaySomeCanRegInfo();
                    if (b1 == false)
                    {
                        //打印控件
                        this.chePrvDirBill_Select.Enabled = true;
                        this.chePrvbarCode_Select.Enabled = true;
                        this.txtBarCodeNums.Enabled = true;
                        this.com_Print_direction.Enabled = true;
                        this.com_Print_BarCode.Enabled = true;
                        this.btnPrintDireBill_Select.Enabled = true;
                        this.btnPrintBarCode_Select.Enabled = true;
                    }
                    else
                    {
                        this.chePrvDirBill_Select.Enabled = false;
                        this.chePrvbarCode_Select.Enabled = false;
                        this.txtBarCodeNums.Enabled = false;
                        this.com_Print_direction.Enabled = false;
                        this.com_Print_BarCode.Enabled = false;
                        this.btnPrintDireBill_Select.Enabled = false;
                        this.btnPrintBarCode_Select.Enabled = false;
                    }
                    #endregion
                }
            }
            else
            {
                // For an existing booking the registration id is looked up from the barcode, and
                // the current grid is packed into lists the same way as above.
                int curReg = registBF.getRegIDByBarCode(this.txtBarCode.Text.Trim());//获得当前操作人员登记标识
                string COM_IDs1 = "";//组合项目主索引
                string DISCOUNTs1 = "";//组合项目折扣
                int count1 = 0;//组合项目数量
                string JunMei1 = "";//组合项目名称
                for (int i = 0; i < this.grvMeal.DataRowCount; i++)
                {
                    COM_IDs1 += GridClass.DeGetRowCellValue(this.grvMeal, i, "COM_ID").Trim();
                    COM_IDs1 += ",";
                    DISCOUNTs1 += GridClass.DeGetRowCellValue(this.grvMeal, i, 3).Trim();
                    DISCOUNTs1 += ",";
                    count1++;
                    JunMei1 += GridClass.DeGetRowCellValue(this.grvMeal, i, "COM_NAME").Trim();
                    JunMei1 += ",";
                }
                string COM_IDs2 = "";
                string JunMei2 = "";
                int count2 = 0;
                // The old list comes from the M_bookDT baseline, so the service gets both the
                // items before and after the edit.
                for (int i = 0; i < M_bookDT.Rows.Count; i++)
                {
                    COM_IDs2 += M_bookDT.Rows[i]["COM_ID"].ToString().Trim();
                    COM_IDs2 += ",";
                    count2++;
                    JunMei2 += M_bookDT.Rows[i]["COM_NAME"].ToString().Trim();
                    JunMei2 += ",";
                }
                // Both the new lists (suffix 1) and the old lists (suffix 2) are passed, so the
                // service can work out which items were added and which removed.
                new Booking_addandremoveitemBF().Insert(true, JunMei2, JunMei1, this.txtBarCode.Text.Trim(), jb_worker.Real_name, DISCOUNTs1, measCost, realMCost, measDisc, curReg, jb_worker.Worker_id, COM_IDs1, count1, COM_IDs2, count2, strType, ref str, jb_worker.Worker_id);

                #region ==========扩展：体检等级处理未付费人员信息==========
                bool b2 = this.sys_ParaBF.Get_DengJ_IsPaySomeCanRegInfo();
                if (b2 == false)
                {
                    //打印控件
                    this.chePrvDirBill_Select.Enabled = true;
                    this.chePrvbarCode_Select.Enabled = true;
                    this.txtBarCodeNums.Enabled = true;
                    this.com_Print_direction.Enabled = true;
                    this.com_Print_BarCode.Enabled = true;
                    this.btnPrintDireBill_Select.Enabled = true;
                    this.btnPrintBarCode_Select.Enabled = true;
                }
                else
                {
                    this.chePrvDirBill_Select.Enabled = false;
                    this.chePrvbarCode_Select.Enabled = false;
                    this.txtBarCodeNums.Enabled = false;
                    this.com_Print_direction.Enabled = false;
                    this.com_Print_BarCode.Enabled = false;
                    this.btnPrintDireBill_Select.Enabled = false;
                    this.btnPrintBarCode_Select.Enabled = false;
                }
                #endregion
            }
            // An empty str means the service reported no error.
            if (str == "")
            {

                if (M_bookDT != null)
                {
                    // Clearing the baseline lets SaveGridWithM_Book below copy the just-saved
                    // items as the new baseline.
                    M_bookDT.Rows.Clear();
                }

                XtraMessageBox.Show("预约操作完毕", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
             
            }
            else
            {
                this.chePrvDirBill_Select.Enabled = false;
                this.chePrvbarCode_Select.Enabled = false;
                this.txtBarCodeNums.Enabled = false;
                this.com_Print_direction.Enabled = false;
                this.com_Print_BarCode.Enabled = false;
                this.btnPrintDireBill_Select.Enabled = false;
                this.btnPrintBarCode_Select.Enabled = false;

                // A failed new booking gives back its barcode box, so the next try takes the
                // new-booking path again.
                if (isNewBooking)
                {
                    this.txtBarCode.Text = "";
                }

                XtraMessageBox.Show(str, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // After success this fills the emptied M_bookDT from the grid; after a failure it only
            // fills it if it is still empty.
            SaveGridWithM_Book();
            // The add/sub button is enabled whatever the outcome; its handler still checks for a
            // barcode.
            this.btnSetPJ.Enabled = true;


        }
        /// <summary>
        /// 保存当前grid中的内容到M_bookDT中
        /// </summary>
        private void SaveGridWithM_Book()
        {
            // Copies the picked grid into M_bookDT only when the grid has rows and M_bookDT is
            // empty, so the first copy stays until someone clears the table.
            if (this.grvMeal.DataRowCount <= 0) return;
            //如果是还未预约的人员信息，则不需要刷新M_bookDT值
            if (M_bookDT.Rows.Count>0)
                return;
            for (int i = 0; i < this.grvMeal.DataRowCount; i++)
            {
                DataRow dr = GridClass.GetSelectRow(this.grvMeal, i);
                DataRow newdr = null;
                newdr = M_bookDT.NewRow();
                newdr["COM_ID"] = dr["COM_ID"];
                newdr["COM_TYPE_ID"] = dr["COM_TYPE_ID"];
                newdr["COM_NAME"] = dr["COM_NAME"];
                newdr["PAY_PRICE"] = dr["PAY_PRICE"];
                // The discount is read by position, column 3, not by name; the same column index
                // is used across this form.
                newdr["DISCOUNT"] = dr[3];
                newdr["COM_TYPE_NAME"] = dr["COM_TYPE_NAME"];
                M_bookDT.Rows.Add(newdr);
            }
        }
        #endregion
        #region 加减项事件
        //增加项目
        private void SaveAddListDT(int com_id)
        {
            // Records an added item; it needs a focused row in the not-picked grid, since the row
            // is read from there.
            if (grvMeal_NoSelect.FocusedRowHandle < 0)
            {
                return;
            }

            // Adding back an item that is pending removal cancels that removal.
            for (int i = 0; i < SubListDT.Rows.Count; i++)
            {
                if (StaticTool.ToInt(SubListDT.Rows[i][0]) == com_id)
                {
                    SubListDT.Rows.RemoveAt(i);

                    break;
                }
            }
            // An item in the original list is not recorded as an addition, so re-adding a removed
            // original item only undoes the removal.
            for (int i = 0; i < oldAddOrSubDT.Rows.Count; i++)
            {
                if (StaticTool.ToInt(oldAddOrSubDT.Rows[i][0]) == com_id)
                {
                    return;
                }
            }

            DataRow dr = GridClass.GetSelectRow(grvMeal_NoSelect, -1);
            DataRow newdr = null;
            newdr = AddListDT.NewRow();
            newdr["COM_ID"] = dr["COM_ID"];
            newdr["COM_TYPE_ID"] = dr["COM_TYPE_ID"];
            newdr["COM_NAME"] = dr["COM_NAME"];
            newdr["PAY_PRICE"] = dr["PAY_PRICE"];
            newdr["DISCOUNT"] = dr[3];
            newdr["COM_TYPE_NAME"] = dr["COM_TYPE_NAME"];
            AddListDT.Rows.Add(newdr);
            // The same values go into AddListDT, the pending additions, and AddItemsTb, the copy
            // the double-click handler searches when an added item is removed again.
            AddItemsTb.Rows.Add(newdr.ItemArray);
        }
        //减少项目
        private void SaveSubListDT(int com_id)
        {
            // Records a removed item; it needs a focused row in the picked grid.
            if (grvMeal.FocusedRowHandle < 0)
            {
                return;
            }

            bool isExist = false;
            // Removing an item that is a pending addition just drops that addition, and nothing is
            // written to SubListDT.
            for (int i = 0; i < AddListDT.Rows.Count; i++)
            {
                if (StaticTool.ToInt(AddListDT.Rows[i][0]) == com_id)
                {
                    isExist = true;
                    AddListDT.Rows.RemoveAt(i);

                    break;
                }
            }

            if (isExist == true)
            {
                return;
            }

            // Only items not added in this session get here and are recorded as removals.
            DataRow dr = GridClass.GetSelectRow(grvMeal, -1);
            DataRow newdr = null;
            newdr = SubListDT.NewRow();
            newdr["COM_ID"] = dr["COM_ID"];
            newdr["COM_TYPE_ID"] = dr["COM_TYPE_ID"];
            newdr["COM_NAME"] = dr["COM_NAME"];
            newdr["PAY_PRICE"] = dr["PAY_PRICE"];
            newdr["DISCOUNT"] = dr[3];
            newdr["COM_TYPE_NAME"] = dr["COM_TYPE_NAME"];
            SubListDT.Rows.Add(newdr);
        }
        #endregion

        #region 预约打印方法

        private void simpleButton7_Click(object sender, EventArgs e)
        {
            string[] arrCt = { "1,2,3,4,5" };
            for (int i = 0; i < arrCt.Length; i++)
            {
                DataTable tb = AddListDT;
                DataTable tb2 = SubListDT;
            }

        }
        #endregion

        #region 打印功能按钮.
        private void btnSetPJ_Click(object sender, EventArgs e)
        {
            // Add/sub work needs a barcode, which exists only after a booking succeeded or an
            // existing booking was loaded.
            if (this.txtBarCode.Text.Trim() == "")//还没有预约操作
            {
                XtraMessageBox.Show("请先预约或登记后在进行加减项操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            FrmSimplePJ frm = new FrmSimplePJ(jb_worker );
            // The dialog is set up from the barcode before it is shown modally.
            frm.Init_PJ(this.txtBarCode.Text);
            frm.ShowDialog();
        }
        //更改折扣
        private void 更改项目折扣ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the focused item's current discount and id before the dialog opens, so the old
            // amount can be taken off the total.
            string showDiscount = GridClass.DeGetRowCellValue(grvMeal, -1, 3);
            int selItemId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvMeal, -1, "COM_ID"));
            FrmModifyDiscount frm = new FrmModifyDiscount(showDiscount);
            frm.ShowDialog();
            // The new discount is read from a static field of FrmModifyDiscount once the modal
            // dialog closes.
            string ItemDisc = FrmModifyDiscount.itemDiscount.ToString();
            string measCost = GridClass.DeGetRowCellValue(grvMeal, -1, "PAY_PRICE");
            DataRow selRow = GridClass.GetSelectRow(grvMeal, -1);
            // The total holds the item at its discount, and a combo of the picked meal at the
            // meal's discount too, so that amount is taken off and the new one added.
            decimal mealDisc = selRow == null ? 1 : MealDiscountOf(selRow);
            // Example: price 100, old discount 0.9, new 0.8 and meal factor 1 take 90 off and add
            // 80, so the total drops by 10.
            this.txtMoney_Item.Text = Convert.ToString(StaticTool.ToDecimal(this.txtMoney_Item.Text) - StaticTool.ToDecimal(measCost) * StaticTool.ToDecimal(showDiscount) * mealDisc);
            this.txtMoney_Item.Text = Convert.ToString(StaticTool.ToDecimal(this.txtMoney_Item.Text) + StaticTool.ToDecimal(measCost) * StaticTool.ToDecimal(ItemDisc) * mealDisc);
            // The grid cell is updated after the total, because the old discount was already read
            // into showDiscount.
            GridClass.DeSetRowCellValue(grvMeal, -1, 3, ItemDisc);
            // If the item is a pending addition, its stored discount is updated too, so a later
            // save uses the new value.
            for (int i = 0; i < AddListDT.Rows.Count; i++)
            {
                if (StaticTool.ToInt(AddListDT.Rows[i][0]) == selItemId)
                {
                    AddListDT.Rows[i]["DISCOUNT"] = ItemDisc;
                    break;
                }
            }
        }
        //增项的时候禁止删除和修改
        private void grvMeal_MouseDown(object sender, MouseEventArgs e)
        {
            // Only in add/sub mode and on a right click is the discount menu shown or hidden;
            // otherwise its visibility is left as it was.
            if (IsAddOrSub == false) return;
            if (e.Button == MouseButtons.Right)
            {
                if (grvMeal.DataRowCount <= 0)
                {
                    更改项目折扣ToolStripMenuItem.Visible = false;
                    return;
                }
                int curComId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvMeal, -1, "COM_ID"));
                bool b1 = false;
                // Items from the original list cannot have their discount changed, so the menu
                // entry is hidden for them.
                for (int i = 0; i < oldAddOrSubDT.Rows.Count; i++)
                {
                    if (StaticTool.ToInt(oldAddOrSubDT.Rows[i][0]) == curComId)
                    {
                        b1 = true;
                        break;
                    }
                }
                if (b1 == true)
                {
                    更改项目折扣ToolStripMenuItem.Visible = false;
                }
                else
                {
                    更改项目折扣ToolStripMenuItem.Visible = true;
                }
            }
        }
        //打印指引单
        private void btnPrintDireBill_Select_Click(object sender, EventArgs e)
        {
            // A guide sheet needs a printer, a customer id and a registration id, checked in that
            // order.
            if (this.com_Print_direction.Text.Trim() == "")
            {
                XtraMessageBox.Show("请选择指引单打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.UserCId.Trim() == "")
            {
                XtraMessageBox.Show("没有客户信息，无法打印指引单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.Reg_Id.Trim() == "")
            {
                XtraMessageBox.Show("没有客户登记号，无法打印指引单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            Tj_reg_timeBE timeBE = new Tj_reg_timeBE();
            Tj_reg_timeBF timeBF = new Tj_reg_timeBF();
            // A single-row table with the customer id, registration id and worker name feeds the
            // guide sheet data builder.
            DataTable dt = new DataTable();
            dt.Columns.Add("cid", typeof(string));
            dt.Columns.Add("regid", typeof(string));
            dt.Columns.Add("workName", typeof(string));
            DataRow drRegid = dt.NewRow();
            drRegid["cid"] = this.UserCId.Trim();
            drRegid["regid"] = this.Reg_Id.Trim();
            drRegid["workName"] = jb_worker.Real_name;
            dt.Rows.Add(drRegid);

            Tj_Zyd_InfoBF zyd_InfoBF = new Tj_Zyd_InfoBF(dt, 1, this.chkEN.Checked);
            // The data set must hold tables named Hospital, UserInfo and Combination, because
            // those names are registered with the report.
            DataSet sourceDS = zyd_InfoBF.CreateZYDDataTable();
            /////////////////////打印检验指引单　
            if (this.chePrvDirBill_Select.Checked)//需要预览
            {
                // Template 25's path is relative and is joined onto the application start folder.
                string RptZYD = new Bb_rpt_template_lstBF().GetRptUrl(25);//所有打印共用
                RptZYD = Application.StartupPath + RptZYD;
                Report Report = new Report();
                Report.RegisterData(sourceDS.Tables["Hospital"], "Hospital");
                Report.RegisterData(sourceDS.Tables["UserInfo"], "UserInfo");
                Report.RegisterData(sourceDS.Tables["Combination"], "Combination");

                Report.Load(RptZYD);
                Report.PrintSettings.Printer = this.com_Print_direction.Text.Trim();
                // In preview the report is shown but no state is recorded.
                Report.Show();
                Report.Dispose();
            }
            else
            {
                string RptZYD = new Bb_rpt_template_lstBF().GetRptUrl(25);//所有打印共用
                RptZYD = Application.StartupPath + RptZYD;
                Report Report = new Report();
                Report.RegisterData(sourceDS.Tables["Hospital"], "Hospital");
                Report.RegisterData(sourceDS.Tables["UserInfo"], "UserInfo");
                Report.RegisterData(sourceDS.Tables["Combination"], "Combination");
                Report.Load(RptZYD);
                // Direct printing prepares the report and prints without a dialog to the chosen
                // printer.
                Report.Prepare();
                Report.PrintSettings.Printer = this.com_Print_direction.Text.Trim();
                Report.PrintSettings.SavePrinterWithReport = true;
                Report.PrintSettings.ShowDialog = false;
                Report.Print();
                Report.Dispose();

                //更新状态
                timeBE.Reg_id = Convert.ToInt32(this.Reg_Id);
                // After a direct print, state 57 is recorded for the registration. Reg_Id must
                // parse as an integer, or Convert.ToInt32 throws, and the error text in str is not
                // checked.
                timeBE.Check_state_id = 57;
                timeBE.Create_by = jb_worker.Worker_id;
                string str = ""; 
                timeBF.Insert(timeBE,ref str,jb_worker.Worker_id);
            }
        }
        //打印条形码
        private void btnPrintBarCode_Select_Click(object sender, EventArgs e)
        {
            // Barcode printing needs a chosen printer and a barcode, and the label data is loaded
            // by that barcode.
            if (this.com_Print_BarCode.Text.Trim() == "")
            {
                XtraMessageBox.Show("请选择条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.txtBarCode.Text.Trim() != "")
            {
                //打印条码
                Tj_Barcode_InfoBF barcodeInfoBF = new Tj_Barcode_InfoBF();
                DataTable dataSource = null;
                dataSource = barcodeInfoBF.GetBarcodeInfoByDataTable(this.txtBarCode.Text.Trim());
                if (this.chePrvbarCode_Select.Checked)//需要预览
                {
                    // The preview form is not modal; when it raises EvenSetSelectSource, the
                    // handler prints the table it passes back.
                    FrmShowBarcode frm = new FrmShowBarcode(dataSource);
                    frm.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
                    frm.Show();
                }
                else
                {
                    this.PrintBarcode(dataSource, this.com_Print_BarCode.Text.Trim());
                }
            }
            else
            {
                XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        void frmBarCode_EvenSetSelectSource(System.Data.DataTable tb)
        {
            // The printer name is read when the preview raises its event, not when it was opened.
            this.PrintBarcode(tb, this.com_Print_BarCode.Text.Trim());
        }
        private void PrintBarcode(DataTable dataSource, string printBarcodeName)
        {
            XmlControl xml = new XmlControl();
            String PrinterName = "";
            // An empty printer name falls back to the printer in the XML config; if that is empty
            // too, nothing prints.
            if (printBarcodeName.Trim().Equals(""))
            {
                PrinterName = xml.GetNodeValue("Config/PrinterSetting/txmPrinterName");
                if (PrinterName.Trim() == "")
                {
                    XtraMessageBox.Show("请在管理界面设置条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                PrinterName = printBarcodeName;
            }
            //条码打印
            string RptBarcode = new Bb_rpt_template_lstBF().GetRptUrl(160);//样本条码单需要修改为条码打印
            RptBarcode = Application.StartupPath + RptBarcode;
            Report report_Barcode = new Report();
            report_Barcode.RegisterData(dataSource, "Barcode");
            report_Barcode.Load(RptBarcode);
            report_Barcode.Prepare();
            report_Barcode.PrintSettings.Printer = PrinterName;
            report_Barcode.PrintSettings.SavePrinterWithReport = true;
            report_Barcode.PrintSettings.ShowDialog = false;
            // Only Print is guarded; errors in Load or Prepare reach the caller.
            try
            {
                report_Barcode.Print();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("请检查打印机设置|" + ex.Message);
            }
            finally
            {
                // The report is disposed whether printing worked or not.
                report_Barcode.Dispose();
            }
        }
        #endregion
        #region 其他功能
        //新登记
        private void btnNewAdd_Click(object sender, EventArgs e)
        {
            // Starting a new registration re-enables the booking buttons and grids and clears the
            // ids, so the next booking takes the new-booking path.
            this.simpleButton2.Enabled = true;
            this.simpleButton3.Enabled = true;
            this.grdMeal.Enabled = true;
            this.grdMeal_NoSelect.Enabled = true;
             
            UserCId = "";
            Reg_Id = "";
            IsAddOrSub = false;
             
            // M_bookDT is static, so this also clears the baseline of any other open instance of
            // this form.
            M_bookDT.Rows.Clear();
            MealNoSelectDT.Rows.Clear();
            AddListDT.Rows.Clear();
            SubListDT.Rows.Clear();
            AddItemsTb.Rows.Clear();
            this.grvMeal.Columns.Clear();
            this.grvMeal_NoSelect.Columns.Clear();
            // Resets the page controls in the middle layout with an empty value.
            CommonAccess.MyLayoutControl.InitPageControls(this.layoutMiddle, "");
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer pattern: the component container is disposed only on an explicit dispose,
            // not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
