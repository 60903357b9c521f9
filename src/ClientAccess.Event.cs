/*
 * Event handlers for the client registration screen, covering member-card records, label and
 * barcode printing, price recalculation, card balance lookup and several context-menu actions on
 * the query grid. Most handlers read the focused grid row or the shared SelectRow, call a
 * business-layer class, and then refresh controls or show a message. Label printing follows the
 * same steps each time: read the printer name from the local XML config, build a cid/regid table,
 * let Tj_Zyd_InfoBF turn it into Hospital and UserInfo tables, load a FastReport template by id,
 * and then preview or print silently. Card entry shares the kaCode and kaMoney fields between the
 * key handlers, CardMoneyInfo and ClearCardInfo.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using FastReport;
using DevExpress.XtraEditors.Controls;
using CheckUpBE;
using Common;
using CheckUpBF;

using DevExpress.XtraEditors.ViewInfo;

using DevExpress.XtraGrid.Columns;

namespace CheckUpManager5
{
    public partial class ClientAccess
    {
        /// <summary>
        /// 会员信息编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grv_KaInfo_DoubleClick(object sender, EventArgs e)
        {
            // A grid with no data rows cannot be edited, so the handler only shows a notice and
            // leaves the edit mode unchanged.
            if (grv_KaInfo.DataRowCount <= 0)
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Switching to Modify mode is what allows btn_ka_cancel_Click to delete the record
                // later, because that handler refuses to act in any other mode.
                kaAcs = KaAccess.Modify;
                txtSetKaCode.Focus();
                CopyGridToLayout_KaInfo();
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_ExInfo, layoutSort_ExInfo, true);
            }
        }
        /// <summary>
        /// 修改会员信息到布局
        /// </summary>
        private void CopyGridToLayout_KaInfo()
        {
            // Each value comes from the focused card row, using -1 as the row handle as the other
            // DeGetRowCellValue calls in this file do. The state goes into the lookup's EditValue
            // rather than Text, so the lookup can show the matching state name.
            txtSetKaCode.Text = CommonAccess.GridClass.DeGetRowCellValue(grv_KaInfo, -1, "CARD_CODE");
            lueSetKaState.EditValue = grv_KaInfo.GetFocusedDataRow()["USE_STATE_ID"];
            txtSetKaPlace.Text = CommonAccess.GridClass.DeGetRowCellValue(grv_KaInfo, -1, "PLACE");
            txtSetKaMemo.Text = CommonAccess.GridClass.DeGetRowCellValue(grv_KaInfo, -1, "MEMO");
        }
        /// <summary>
        /// 会员信息保存并退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ka_save_exit_Click(object sender, EventArgs e)
        {
            // IsCheckTrue_KaInfo is checked before any save work. When it passes, the save handler
            // is called with null event arguments, so that handler must not depend on e.
            if (!IsCheckTrue_KaInfo())
            {
                XtraMessageBox.Show("请确认必填项是否为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
                btn_ka_save_ok_Click(this, null);
        }
        /// <summary>
        /// 删除会员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ka_cancel_Click(object sender, EventArgs e)
        {
            // The client id is read inside try because SelectRow may not yet hold a cId. Any
            // failure, either in the lookup or in the conversion, is reported as "book or register
            // first" and stops the handler.
            int cid = 0;
            try
            {
                cid = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
            }
            catch
            {
                XtraMessageBox.Show("请先预约或登记后在进行操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Deletion only works after a card row has been opened for editing by the double-click
            // handler, which sets kaAcs to Modify.
            if (kaAcs == KaAccess.Modify)
            {
                int clientAccountID = Convert.ToInt32(CommonAccess.GridClass.DeGetRowCellValue(grv_KaInfo, -1, "CLIENT_ACCOUNT_ID"));
                Ka_client_accountBE kab = new Ka_client_accountBE();
                kab.Client_account_id = clientAccountID;
                Ka_client_accountBF kaf = new Ka_client_accountBF();
                string err = "";
                // The business call reports failure only through err. An empty string means the
                // delete succeeded.
                kaf.Delete(kab, ref err, jb_worker.Worker_id);
                if (err == "")
                {
                    // After a successful delete the card layout is reset and the grid is reloaded
                    // for the same client id, so the removed card disappears from view.
                    CommonAccess.MyLayoutControl.InitPageControls(layoutKa_info, "txtSetKaPlace");
                    SetDataSource_KaInfo(new Ka_client_accountBF().GetDateByCID(cid));
                    XtraMessageBox.Show("会员卡信息删除成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtSetKaCode.Focus();
                }
                else
                {
                    XtraMessageBox.Show(err, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                XtraMessageBox.Show("请选择会员卡记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void txtKH_Card_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter with text runs ReturnDT with argument 8 (the passport box uses 9).
            // Pressing Enter on a blank box clears the query grid instead of searching.
            if (e.KeyCode == Keys.Enter)
            {
                if (txtKH_Card.Text.Trim() != "")
                {
                    ReturnDT(8);
                }
                else
                {
                    grdQuery.DataSource = null;
                }
            }
        }

        private void txtPass_Port_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtPass_Port.Text.Trim() != "")
                {
                    ReturnDT(9);
                }
                else
                {
                    grdQuery.DataSource = null;
                }
            }
        }
        private void txtPass_Port_Click(object sender, EventArgs e)
        {
            txtPass_Port.SelectAll();
        }


        private void chkAddressBarcode_CheckedChanged(object sender, EventArgs e)
        {
            // Only the button caption changes here. The print handler reads the same checkbox to
            // choose between preview and silent printing.
            if (chkAddressBarcode.Checked)
            {
                btnPrint_AddressBarcode.Text = "预览地址标签";
            }
            else
            {
                btnPrint_AddressBarcode.Text = "打印地址标签";
            }
        }

        private void btnPrint_AddressBarcode_Click(object sender, EventArgs e)
        {
            XmlControl xmlctl = new XmlControl();
            // The printer name is read from the local XML config. If it is blank the handler stops
            // before building any report.
            string addressPrintName = xmlctl.GetNodeValue("Config/PrinterSetting/printAddressLabelName");
            if (addressPrintName.Trim() == "")
            {
                XtraMessageBox.Show("请在本地设置界面设置地址标签打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Both cId and RegId must be present in SelectRow, because both go into the one-row
            // source table that drives the label.
            if (SelectRow["cId"] == null || SelectRow["cId"].ToString() == "")
            {
                XtraMessageBox.Show("没有客户信息，无法打印标签！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (SelectRow["RegId"] == null || SelectRow["RegId"].ToString() == "")
            {
                XtraMessageBox.Show("没有客户登记号，无法打印标签！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataTable dataSource = new DataTable();
            dataSource.Columns.Add("cid", typeof(string));
            dataSource.Columns.Add("regid", typeof(string));
            DataRow dr = dataSource.NewRow();
            dr["cid"] = SelectRow["cId"].ToString().Trim();
            dr["regid"] = SelectRow["RegId"].ToString().Trim();
            dataSource.Rows.Add(dr);

            // Tj_Zyd_InfoBF expands the cid/regid rows into a DataSet. Only its Hospital and
            // UserInfo tables are registered with the report below.
            Tj_Zyd_InfoBF zydf = new Tj_Zyd_InfoBF(dataSource, 1, chkEN.Checked);
            DataSet ds = zydf.CreateBQDataTable();
            Bb_rpt_template_lstBF rptBF = new Bb_rpt_template_lstBF();
            // The template path for report id 150 is stored relative to the application folder and
            // is joined directly onto StartupPath.
            string rptUrl = rptBF.GetRptUrl(150);
            rptUrl = Application.StartupPath + rptUrl;

            FastReport.Report report = new FastReport.Report();

            report.RegisterData(ds.Tables["Hospital"], "Hospital");
            report.RegisterData(ds.Tables["UserInfo"], "UserInfo");
            report.Load(rptUrl);
            report.Prepare();
            //设置打印机
            report.PrintSettings.Printer = addressPrintName;

            // In preview mode the report is shown and disposed, and no registration time entry is
            // written.
            if (chkAddressBarcode.Checked)
            {
                report.Show();
                report.Dispose();
            }
            else
            {
                // For printing, the printer is saved with the report and the dialog is turned off,
                // so the label goes straight to the configured printer.
                report.PrintSettings.SavePrinterWithReport = true;
                report.PrintSettings.ShowDialog = false;
                report.Print();
                report.Dispose();

                // After printing, a time record with state 57 is inserted for this registration
                // through the shared tj_reg_TimeBE object, stamped with the current worker.
                tj_reg_TimeBE.Reg_id = CommonAccess.StaticTool.ToInt(SelectRow["RegId"]);
                tj_reg_TimeBE.Check_state_id = 57;
                tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                string err = "";
                tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref err, jb_worker.Worker_id);
            }


        }

        private void chkNameBarcode_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the address-label checkbox, this one changes its own caption rather than the
            // print button's.
            if (chkNameBarcode.Checked)
            {
                chkNameBarcode.Text = "预览姓名标签";
            }
            else
            {
                chkNameBarcode.Text = "打印姓名条码";
            }
        }

        private void btnPrintNameBarcode_Click(object sender, EventArgs e)
        {
            XmlControl xmlctl = new XmlControl();
            string addressPrintName = xmlctl.GetNodeValue("Config/PrinterSetting/printNameLabelName");
            int addressPrinterCount = 0;

            try
            {
                // The copy count is parsed before any other check. Text that is not an integer
                // stops the handler with a message.
                addressPrinterCount = Convert.ToInt32(txtBarCodeNums.Text.Trim());
            }
            catch
            {
                MessageBox.Show("请输入有效的打印份数");
                return;
            }

            if (addressPrintName.Trim() == "")
            {
                XtraMessageBox.Show("请在本地设置界面设置地址标签打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (SelectRow["cId"] == null || SelectRow["cId"].ToString() == "")
            {
                XtraMessageBox.Show("没有客户信息，无法打印标签！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (SelectRow["RegId"] == null || SelectRow["RegId"].ToString() == "")
            {
                XtraMessageBox.Show("没有客户登记号，无法打印标签！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataTable dataSource = new DataTable();
            dataSource.Columns.Add("cid", typeof(string));
            dataSource.Columns.Add("regid", typeof(string));

            // One identical cid/regid row is added per copy. For example, a count of 3 gives three
            // rows, while 0 or a negative number gives an empty table.
            for (int i = 0; i < addressPrinterCount; i++)
            {
                DataRow dr = dataSource.NewRow();
                dr["cid"] = SelectRow["cId"].ToString().Trim();
                dr["regid"] = SelectRow["RegId"].ToString().Trim();
                dataSource.Rows.Add(dr);
            }

            Tj_Zyd_InfoBF zydf = new Tj_Zyd_InfoBF(dataSource, 1, chkEN.Checked);
            DataSet ds = zydf.CreateNameBQDataTable();
            Bb_rpt_template_lstBF rptBF = new Bb_rpt_template_lstBF();
            // Template 153 is also used by PrintNameBQ, so the button and the context menu produce
            // the same name-label layout.
            string rptUrl = rptBF.GetRptUrl(153);
            rptUrl = Application.StartupPath + rptUrl;

            FastReport.Report report = new FastReport.Report();

            report.RegisterData(ds.Tables["Hospital"], "Hospital");
            report.RegisterData(ds.Tables["UserInfo"], "UserInfo");
            report.Load(rptUrl);
            report.Prepare();

            //设置打印机
            report.PrintSettings.Printer = addressPrintName;

            if (chkNameBarcode.Checked)
            {
                report.Show();
                report.Dispose();
            }
            else//默认是打印
            {
                report.PrintSettings.SavePrinterWithReport = true;
                report.PrintSettings.ShowDialog = false;
                report.Print();
                report.Dispose();

                tj_reg_TimeBE.Reg_id = CommonAccess.StaticTool.ToInt(SelectRow["RegId"]);
                tj_reg_TimeBE.Check_state_id = 57;
                tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                string err = "";
                tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref err, jb_worker.Worker_id);
            }
        }

        private void txtBarCodeNums_Leave(object sender, EventArgs e)
        {
            XmlControl xmlctl = new XmlControl();
            // The copy count is written back to the local config each time focus leaves the box.
            xmlctl.SetNodeValue("Config/PrinterSetting/printLabelNumber", txtBarCodeNums.Text.Trim());
        }

        private void txtAges_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtAges_KeyUp(object sender, KeyEventArgs e)
        {
            // The birthday is recalculated on every key release while the age box is not blank.
            if (txtAges.Text.Trim() != "")
            {
                txtBirthday.DateTime = CommonAccess.BirAndAgeBF.AgeToBir(CommonAccess.StaticTool.ToInt(txtAges.Text));
            }
        }

        private void rdoRegSelectPrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            //登记收费方式改变时组合原价或者会计价重新赋值，弹出确认窗口
            if (txtBarCode.Text.Trim() == string.Empty)
            {
                SetPriceType_Config();
            }
            // Prices are recalculated only when the selected-items grid has rows. The operator is
            // warned first, because existing amounts will be overwritten.
            if (grvMeal_Select.RowCount > 0)
            {
                MessageBox.Show("注意，更改收费方式后将会自动根据【原价】或【会员价】重新计算价格！", "提醒");
                ReLoadAndCacelPrice();
            }
        }
        /// <summary>
        /// 实时刷新并结算
        /// </summary>
        private void ReLoadAndCacelPrice()
        {
            // The method returns without changes when there is no bound table or the table is
            // empty, so both totals keep their previous values.
            if (grdMeal_Select.DataSource == null)
            {
                return;
            }
            if (grvMeal_Select.DataRowCount == 0)
            {
                return;
            }
            // The item discount is reset to 1 before totals are rebuilt, so the totals below do
            // not include an item-level discount.
            spinDisCount_Item.Text = "1";
            int select = rdoRegSelectPrice.SelectedIndex;//0原价 1会员价
            // The meal id comes from the KEYID column of the focused node in the meal tree, so a
            // node must be focused when this runs.
            int id = CommonAccess.StaticTool.ToInt(treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["KEYID"]));
            Tc_meal_comBF mealBF = new Tc_meal_comBF();
            DataTable mealTable = mealBF.GetMealAndComInfo(id);
            decimal mealPrice = 0;//套餐价格
            decimal itemPrice = 0;//项目总价
            int index = mealTable.Rows.Count;//有几行套餐信息就有几行删除的项 需要特殊处理
            if (index != 0)
            {
                double meal = CommonAccess.StaticTool.ToDouble(mealTable.Rows[0]["MEAL_PRICE"]);//原套餐价
                double mealPay = CommonAccess.StaticTool.ToDouble(mealTable.Rows[0]["MEAL_PAYPRICE"]);//原套餐折扣价
                double mealM = CommonAccess.StaticTool.ToDouble(mealTable.Rows[0]["MEAL_MPRICE"]);//会员价
                //套餐折扣价
                spinMealdiscount.Text = rdoRegSelectPrice.SelectedIndex == 0 ? mealTable.Rows[0]["MEAL_DISCOUNT"].ToString() : mealTable.Rows[0]["MEAL_M_DISCOUNT"].ToString();
                mealPrice = rdoRegSelectPrice.SelectedIndex == 0 ? CommonAccess.StaticTool.ToDecimal(mealPay) : CommonAccess.StaticTool.ToDecimal(mealM);//套餐替换价 

                DataTable dr_select = (DataTable)grdMeal_Select.DataSource;

                // Rows whose mealcom value is "是" are the meal's own items. Comparing their count
                // with the meal's row count shows whether the meal is still complete.
                DataRow[] dr1 = dr_select.Select(" mealcom='是'");//筛选出已删除的套餐项
                // When the meal is complete, the total is the meal price plus the prices of the
                // extra rows. For example, a meal pay price of 200 plus extra rows at 50 and 30
                // gives 280.
                if (dr1.Length == index)
                {

                    DataRow[] dr2 = dr_select.Select(" mealcom='否'");//从非套组项中计算
                    for (int i = 0; i < dr2.Length; i++)
                    {
                        decimal temPrice = select == 0 ? CommonAccess.StaticTool.ToDecimal(dr2[i]["PAY_PRICE"]) : CommonAccess.StaticTool.ToDecimal(dr2[i]["COM_M_PRICE"]);
                        itemPrice += temPrice;//项目总价格
                    }
                    txtMoney_Item.Text = System.Convert.ToString(mealPrice + itemPrice);//标准价格格式格式化
                    txtSj_Money_Item.Text = System.Convert.ToString(mealPrice + itemPrice);
                }
                else
                {
                    // When the meal is incomplete, every row is summed and meal rows are
                    // multiplied by the meal discount. For example, meal rows at 100 and 80 with a
                    // discount of 0.9, plus an extra row at 50, give 90 + 72 + 50 = 212.
                    for (int i = 0; i < dr_select.Rows.Count; i++)
                    {
                        decimal temPrice = select == 0 ? CommonAccess.StaticTool.ToDecimal(dr_select.Rows[i]["PAY_PRICE"]) : CommonAccess.StaticTool.ToDecimal(dr_select.Rows[i]["COM_M_PRICE"]);
                        // DataTable column lookup ignores case, so "MEALCOM" here refers to the
                        // same column as "mealcom" in the Select filters above.
                        if (dr_select.Rows[i]["MEALCOM"].ToString().Trim() == "是")
                        {
                            temPrice *= CommonAccess.StaticTool.ToDecimal(spinMealdiscount.Value);
                        }//原价套组算入折扣
                        itemPrice += temPrice;//项目总价
                    }
                    txtMoney_Item.Text = System.Convert.ToString(itemPrice);//标准价格格式格式化
                    txtSj_Money_Item.Text = System.Convert.ToString(itemPrice);
                }

            }
            else
            {
                // Without a meal, the total is simply the sum of each row's standard or member
                // price.
                DataTable dr_select = (DataTable)grdMeal_Select.DataSource;
                for (int i = 0; i < dr_select.Rows.Count; i++)
                {
                    decimal temPrice = select == 0 ? CommonAccess.StaticTool.ToDecimal(dr_select.Rows[i]["PAY_PRICE"]) : CommonAccess.StaticTool.ToDecimal(dr_select.Rows[i]["COM_M_PRICE"]);
                    itemPrice += temPrice;//项目总价格
                }
                txtMoney_Item.Text = System.Convert.ToString(itemPrice);//标准价格格式格式化
                txtSj_Money_Item.Text = System.Convert.ToString(itemPrice);

            }

        }



        private void rdoAddSelectPrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler only shows a warning. Amounts are not recomputed until the amount
            // calculation button is pressed again.
            if (grvAddList.RowCount > 0 || grvSubtractList.RowCount > 0)
            {
                MessageBox.Show("注意，如需更改收费方式，请重新点击“金额计算”按钮！否则计算价格不一致！", "提醒");
            }
        }

        private void 复制照片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The clipboard is cleared first, so when there is no photo it ends up empty rather
            // than holding older content.
            Clipboard.Clear();
            if (pictureBox1.Image != null)
                Clipboard.SetImage(pictureBox1.Image);
        }

        private void chkAutoPrint_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state is saved to the local config as "1" or "0".
            string checkdflag = "0";
            if (chkAutoPrint.Checked)
            {
                checkdflag = "1";
            }
            else
            {
                checkdflag = "0";
            }
            XmlControl xmlcontrol = new XmlControl();
            xmlcontrol.SetNodeValue("Config/PrinterSetting/autoPrint", checkdflag);
        }

        private void chkNoBloodLabel_CheckedChanged(object sender, EventArgs e)
        {
            // As with auto print, the state is saved to the config as "1" or "0".
            string checkdflag = "0";
            if (chkNoBloodLabel.Checked)
            {
                checkdflag = "1";
            }
            else
            {
                checkdflag = "0";
            }
            XmlControl xmlcontrol = new XmlControl();
            xmlcontrol.SetNodeValue("Config/PrinterSetting/noBloodLabelPrint", checkdflag);
        }

        private void 打印姓名标签ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing happens when the query grid has no data rows.
            if (grvQuery.DataRowCount != 0)
            {
                DataTable dataSource = new DataTable();
                dataSource.Columns.Add("cid", typeof(string));
                dataSource.Columns.Add("regid", typeof(string));

                string cId = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, -1, "客户ID").Trim();
                string regId = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID").Trim();

                // When isHaiShenHe is set, a group registration must pass the audit check before
                // its label can be printed. Individual registrations skip this check.
                if (isHaiShenHe)
                {
                    bool ynGroup = new AccountBF().IsGroupRegByRegId(CommonAccess.StaticTool.ToInt(regId));
                    if (ynGroup)
                    {
                        bool is_check = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regId);
                        if (!is_check)
                        {
                            System.Windows.Forms.MessageBox.Show("此客户未审核不能打印或预览！");
                            return;
                        }
                    }

                }

                // The waiting tip is closed in finally, so it disappears even if building or
                // printing the label throws.
                try
                {
                    FrmWaiting.ShowTip("正在形成客户姓名标签，此过程中不要进行其他操作！！！");//报告正在打印提示框
                    DataRow dr = dataSource.NewRow();
                    dr["cid"] = cId;
                    dr["regid"] = regId;
                    dataSource.Rows.Add(dr);
                    PrintNameBQ(dataSource);
                }
                finally
                {
                    FrmWaiting.CloseTip();
                }

            }
        }


        private void PrintNameBQ(DataTable dataSource)
        {
            XmlControl xmlctl = new XmlControl();
            string addressPrintName = xmlctl.GetNodeValue("Config/PrinterSetting/printNameLabelName");
            // Printing is skipped with a notice when no name-label printer is configured.
            if (addressPrintName.Trim() == "")
            {
                XtraMessageBox.Show("请在管理界面设置姓名标签打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Tj_Zyd_InfoBF zydf = new Tj_Zyd_InfoBF(dataSource, 1, chkEN.Checked);
            DataSet ds = zydf.CreateNameBQDataTable();
            Bb_rpt_template_lstBF rptBF = new Bb_rpt_template_lstBF();
            string rptUrl = rptBF.GetRptUrl(153);
            rptUrl = Application.StartupPath + rptUrl;

            FastReport.Report report = new FastReport.Report();

            report.RegisterData(ds.Tables["Hospital"], "Hospital");
            report.RegisterData(ds.Tables["UserInfo"], "UserInfo");
            report.Load(rptUrl);
            report.Prepare();

            //设置打印机
            report.PrintSettings.Printer = addressPrintName;

            report.PrintSettings.SavePrinterWithReport = true;
            report.PrintSettings.ShowDialog = false;
            try
            {
                // Print failures are caught and shown together with the exception text. The report
                // is disposed in finally, which also runs after the return in catch.
                report.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show("请检查打印机设置|" + ex.Message);
                return;
            }
            finally
            {
                report.Dispose();
            }

        }

        /// <summary>
        ///打印条形码
        /// </summary>
        /// <param name="dataSource"></param>
        private void PrintBarcode(System.Data.DataTable dataSource, string printBarcodeName)
        {
            XmlControl xmlctl = new XmlControl();
            string setPrintBarcodeName = "";

            // A non-blank printer name passed in by the caller takes precedence. The configured
            // barcode printer is used only when the argument is blank.
            if (printBarcodeName.Trim().Equals(""))
            {
                setPrintBarcodeName = xmlctl.GetNodeValue("Config/PrinterSetting/txmPrinterName");
                if (setPrintBarcodeName.Trim() == "")
                {
                    XtraMessageBox.Show("请在管理界面设置条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                setPrintBarcodeName = printBarcodeName;
            }
            Bb_rpt_template_lstBF rptBF = new Bb_rpt_template_lstBF();
            string rptUrl = rptBF.GetRptUrl(160);
            rptUrl = Application.StartupPath + rptUrl;

            FastReport.Report report = new FastReport.Report();

            // The caller's table is registered directly as "Barcode" with template 160, with no
            // business-layer step, so its columns must match what that template expects.
            report.RegisterData(dataSource, "Barcode");
            report.Load(rptUrl);
            report.Prepare();

            //设置打印机
            report.PrintSettings.Printer = setPrintBarcodeName;

            report.PrintSettings.SavePrinterWithReport = true;
            report.PrintSettings.ShowDialog = false;
            try
            {
                report.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show("请检查打印机设置|" + ex.Message);
                return;
            }
            finally
            {
                report.Dispose();
            }
        }

        /// <summary>
        /// 删除文件夹里面文件
        /// </summary>
        /// <param name="dirRoot"></param>
        public void DeleteFile(string dirRoot)
        {
            try
            {
                // Only files directly inside dirRoot are removed, and subfolders are left alone.
                // The first exception stops the loop, so files already deleted stay deleted, and
                // the error is only written to the console.
                String[] fileList = Directory.GetFiles(dirRoot); //获取所在文件夹
                foreach (String f in fileList)
                {
                    File.Delete(f);
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
            }
        }

        private void txtCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepted keys are the digits 0–9, ASCII letters and backspace (8). Any accepted key
            // clears the cached card type, balance, kaCode and kaMoney, so an earlier lookup
            // cannot be reused for an edited number.
            if ((Convert.ToInt32(e.KeyChar) >= 48 && Convert.ToInt32(e.KeyChar) < 58) || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (Convert.ToInt32(e.KeyChar) == 8))
            {
                txtKaType.Text = "";
                txtKaMoney.Text = "";
                kaCode = "";
                kaMoney = "";
            }
            else
            {
                // Other keys are suppressed here. Enter is still handled, because KeyDown fires
                // before KeyPress.
                e.Handled = true;
            }
        }

        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!txtCardNo.Text.Trim().Equals(""))
                {
                    // Only cards with card_state 1 are matched. Single quotes in the typed number
                    // are doubled before being placed in the filter.
                    string swhere = " and  card_code = '" + txtCardNo.Text.Trim().Replace("'", "''") + "' and card_state =1";
                    DataTable dt = new Ka_card_type_detailBF().GetCarToQueryAll(swhere);
                    if (dt.Rows.Count > 0)
                    {
                        txtKaType.Text = dt.Rows[0]["KATYPE"].ToString().Trim();
                        txtKaMoney.Text = dt.Rows[0]["NOWMONEY"].ToString().Trim();
                        txtCardMemo.Text = "手机：" + dt.Rows[0]["PHONE"].ToString().Trim() + " " + dt.Rows[0]["MEMO"].ToString().Trim();
                        kaCode = txtCardNo.Text.Trim();
                        kaMoney = txtKaMoney.Text.Trim();
                        // The code and balance are cached before CardMoneyInfo runs, because that
                        // method reads only these fields.
                        CardMoneyInfo();
                    }
                    else
                    {
                        MessageBox.Show("卡号: " + txtCardNo.Text.Trim() + " 没找到相应的信息，是否过期？请确认后再次输入卡号！", "此卡是否过期或作废?");
                        ClearCardInfo();
                        txtCardNo.Focus();
                    }
                }
                else
                {
                    ClearCardInfo();
                }
            }
        }
        /// <summary>
        /// Unchecking chkWriteCard raises its CheckedChanged handler, which calls this method
        /// again. That second call finds the box already unchecked, so the two do not loop.
        /// </summary>
        private void ClearCardInfo()
        {
            txtCardNo.Text = "";
            txtKaType.Text = "";
            txtKaMoney.Text = "";
            txtCardMemo.Text = "";
            kaCode = "";
            kaMoney = "";
            txtCardNo.Enabled = false;
            chkWriteCard.Checked = false;
        }
        private void CardMoneyInfo()
        {

            // The check runs only when both a card code and a balance are cached and the balance
            // passes t.checkDecimal.
            if (!kaCode.Equals("") && !kaMoney.Equals(""))
            {
                Tools t = new Tools();
                if (t.checkDecimal(kaMoney))
                {
                    double temTotl = CommonAccess.StaticTool.ToDouble(txtMoney_Item.Text);
                    double kaPrice = Convert.ToDouble(kaMoney);
                    // A negative difference means the card cannot cover the total; for example, a
                    // balance of 200 against 280 gives -80. The method only warns and does not
                    // block registration.
                    double diff = kaPrice - temTotl;
                    if (diff < 0)
                    {
                        MessageBox.Show("请注意，卡内金额不足，登记操作，扣除卡内所有余额后，请另收余款！", "提醒");
                    }
                }
            }
        }


        //会员卡写卡
        private void chkWriteCard_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box enables card number entry. Unchecking it clears all card fields and
            // disables the box again.
            if (chkWriteCard.Checked)
            {
                txtCardNo.Enabled = true;
                txtCardNo.Focus();
            }
            else
            {
                ClearCardInfo();
            }
        }
        //修改会员卡绑定
        private void 绑定会员卡ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A card can only be bound to a row that has none yet. Rows that already have a
                // card number get a message instead.
                string cardcode = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, -1, "卡号").ToString().Trim();
                //卡号为空，则进入修改卡号
                if (cardcode.Equals(""))
                {
                    string code = Microsoft.VisualBasic.Interaction.InputBox("请输入卡号", "请输入卡号", "", 380, 400).ToString();
                    // An empty input, which is also what the VB InputBox returns on cancel, ends
                    // the handler silently.
                    if (code.Equals(""))
                    {
                        return;
                    }
                    string swhere = " and  card_code = '" + code.Trim().Replace("'", "''") + "' and card_state =1";
                    DataTable dt = new Ka_card_type_detailBF().GetCarToQueryAll(swhere);
                    if (dt.Rows.Count > 0)
                    {
                        //卡号存在
                        DialogResult dr = MessageBox.Show("请确认将要绑定的客户信息是否正确！", "提醒", MessageBoxButtons.YesNo);
                        // The registration is updated only after the operator confirms. A false
                        // result from SetRegCarcodeInfo shows no message.
                        if (dr == DialogResult.Yes)
                        {
                            int regId = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID"));
                            bool update = qianTaiBF.SetRegCarcodeInfo(regId, code);
                            if (update)
                            {
                                MessageBox.Show("绑定成功！");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("未找到卡号信息，请确认后重新输入！");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("此客户已经绑定卡号！");
                }
            }
            catch { MessageBox.Show("请按相关条件查询客户登记信息！"); }
        }

        private void 修改团体批次号ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int rowHandle = grvQuery.FocusedRowHandle;
            DataRow focusedDataRow = grvQuery.GetFocusedDataRow();

            // Missing or group-row selections are reported by throwing rather than by a message
            // box.
            if (focusedDataRow == null) throw new Exception("尚未选择人员");
            if (grvQuery.IsGroupRow(rowHandle)) throw new Exception("请选择人员！");

            int cusId = 0;//关联id
            int groupId = 0;//备用团体id
            try
            {
                cusId = CommonAccess.StaticTool.ToInt(focusedDataRow["REG_ID"]);
                groupId = CommonAccess.StaticTool.ToInt(focusedDataRow["GROUP_ID"]);//备用团体id
            }
            catch { throw new Exception("该成员尚未登记！"); }
            Ins_tt_group_tj_registBF bf = new Ins_tt_group_tj_registBF();
            string inputResult = Microsoft.VisualBasic.Interaction.InputBox("请输入批次号", "请输入批次号", "", 380, 400).ToString();
            int ageSum = 0;
            try
            {
                // The batch number entered is held in ageSum. A non-integer or an empty input
                // shows a message and stops before the update.
                ageSum = Convert.ToInt32(inputResult.Trim());
            }
            catch { MessageBox.Show("请输入整数！"); return; }
            // The update is keyed by the row's REG_ID and GROUP_ID. A false result is shown as a
            // possible missing batch.
            bool b = bf.Update_tt_groupBatch_byregid(cusId, groupId, ageSum, jb_worker.Worker_id);
            if (b)
            {
                MessageBox.Show("修改成功！");
            }
            else
            {
                MessageBox.Show("未修改完成，请查看是否有批次信息！");
            }
        }

        private void lueGrouPici_Closed(object sender, ClosedEventArgs e)
        {
            //查询批次号对应的业务员
            Tt_groupsBF bf = new Tt_groupsBF();
            // The batch id comes from the lookup's EditValue and the group id from the Tag of
            // lueGroupName, so the group must have been chosen first.
            int itemId = Convert.ToInt32(lueGrouPici.EditValue);
            int groupId = CommonAccess.StaticTool.ToInt(lueGroupName.Tag);
            DataTable dtGroupBatchYwy = bf.GetGroupBatchYwyByGroupID(groupId, itemId);
            // When a salesperson is found, the first row's name becomes the button text and its
            // use_state_id goes into the Tag. When none is found, the earlier values stay.
            if (dtGroupBatchYwy.Rows.Count > 0)
            {
                btnEditBusPersons.Text = dtGroupBatchYwy.Rows[0]["real_name"].ToString();
                btnEditBusPersons.Tag = dtGroupBatchYwy.Rows[0]["use_state_id"].ToString();
            }
            
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking the box clears and focuses the card memo. Unchecking it leaves the
            // memo unchanged.
            if (this.checkEdit1.Checked == true)
            {
                this.txtCardMemo.Text = "";
                this.txtCardMemo.Focus();
            }
        }


    }
}
