/*
 * Event handlers for exam registration on one part of the form: they set the arrange time window
 * for a client's registration, fill sex and birthday from an ID card number, keep the item
 * discount in step with the paid amount, delete selected registrations and reset the form, open
 * barcode preview windows, load add/subtract items through a modal dialog, and build guide-sheet
 * print data. Most handlers read cells of grvQuery through GridClass.DeGetRowCellValue, passing -1
 * as the row. They share the SelectRow store, whose "RegId" and "cId" entries are written by the
 * arrange, add/subtract and delete handlers, and the delete handler clears both. The add/subtract
 * handler reads its results from static members of ClientAccessNew after that dialog closes, so
 * those members must be set before the dialog is shown and read only after it returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Drawing.Imaging;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using System.Windows.Forms;
using CommonAccess;
using CheckUpBF;
using CheckUpBE;
using CheckUpManagerFifthly;
using System.Drawing.Text;
using System.Security.Cryptography;
using FastReport;
using PageEditor;
using MyControl;
using DevExpress.Utils;
using Websharp.Data;
using IdCardHelper;
using ReportBF;
using System.IO.Ports;

using DevExpress.Skins;
using BarCodeReder;
using System.ServiceModel;

namespace CheckUpManager5
{
   public partial class ZhiYeClientAccess : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 客户排检信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 此客户排检信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no data rows in the grid there is no registration to arrange, so the handler
            // ends before touching any control.
            if (grvQuery.DataRowCount <= 0)
            {
                return;
            }
            // The caption is changed before the lookup and before the confirmation, so it stays
            // changed even if the user later answers No.
            barItem_SortTime.Caption = "隐藏排检区";

            //把排检日期取出来
            var Pjdate = GridClass.DeGetRowCellValue(grvQuery, -1, "排检开始日期").ToString();
            // The exam number is the key used to find the registration id. ToString on the
            // returned value means a null cell would throw here.
            var BarCode = GridClass.DeGetRowCellValue(grvQuery, -1, "体检号").ToString();
            var RegId = new RegBF().getRegIDByBarCode(BarCode);
            // The registration id is stored in the shared SelectRow entry before any dialog, so it
            // is kept even when no arrangement is made.
            SelectRow["RegId"] = RegId;

            Tj_arrangeBF arrBf = new Tj_arrangeBF();
            // When this table has no rows, the method does nothing more: no dates are set and no
            // layout change happens.
            DataTable dt = arrBf.GetArrangeByRegID(RegId);

            if (dt.Rows.Count > 0)
            {

                // Start and end are read by column position (2 and 3), not by name, so a change in
                // the column order of GetArrangeByRegID changes what is read here.
                string pjDateStart = dt.Rows[0][2].ToString().Trim();
                string pjdateEnd = dt.Rows[0][3].ToString().Trim();
                // An empty start is treated as "no arrangement yet". The user is asked whether to
                // create one.
                if (pjDateStart == "")
                {
                    // The pickers are set to today before the question, so after a No answer they
                    // still show today's date.
                    dateSetPJ_Start.DateTime = DateTime.Now;
                    dateSetPJ_End.DateTime = DateTime.Now;

                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("此客户没有排检信息，要确定此客户排检吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // On No, the layout stays unchanged and no time values are set.
                    if (result == DialogResult.No)
                    {
                        return;

                    }
                    // A new arrangement defaults to a whole day: today, from 00:00:00 to 23:59:59.
                    dateSetPJ_Start.DateTime = DateTime.Now;
                    dateSetPJ_End.DateTime = DateTime.Now;
                    timeSetPJ_Start.EditValue = "00:00:00";
                    timeSetPJ_End.EditValue = "23:59:59";

                    // Both branches run the same layout change. The save, save-and-continue,
                    // booking and register items are hidden, the spacer is widened, and both
                    // panels of both split containers are shown.
                    MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_SaveCustInfo, false);
                    MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemSaveAndContinue, false);
                    MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBooking, false);
                    MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemRegister, false);
                    emptySpaceItem3.Width = 700;
                    this.splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
                    splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
                }
                else
                {
                    MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_SaveCustInfo, false);
                    MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemSaveAndContinue, false);
                    MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBooking, false);
                    MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemRegister, false);
                    emptySpaceItem3.Width = 700;
                    this.splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
                    splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
                    // Each stored value feeds two editors. The date picker and the time editor
                    // both get the same converted DateTime, one for the start and one for the end.
                    dateSetPJ_Start.DateTime = StaticTool.ToDataTime(pjDateStart);

                    dateSetPJ_End.DateTime = StaticTool.ToDataTime(pjdateEnd);
                    timeSetPJ_Start.Time = StaticTool.ToDataTime(pjDateStart);
                    timeSetPJ_End.Time = StaticTool.ToDataTime(pjdateEnd);


                }

            }
        }

        private void txtSj_Money_Item_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// When textEdit3 gets focus and the ID card box is not empty, the sex and birthday are
        /// derived from the card number.
        /// </summary>
        private void textEdit3_Enter(object sender, EventArgs e)
        {
            if (!txtCardId_All.Text.Equals(""))
            {
                string CardID_AllValue = txtCardId_All.Text.Trim();


                Common.Tools tool = new Common.Tools();
                string Bir = "";
                int sexId = 0;
                try
                {

                    // Only 18- and 15-character numbers are parsed. For any other length, Bir
                    // stays "" and sexId stays 0, so the sex is left as it is and the birthday is
                    // still assigned from an empty string.
                    if (CardID_AllValue.Length == 18)
                    {
                        Bir = tool.GetId18Birthday(CardID_AllValue);
                        sexId = tool.GetId18Sex(CardID_AllValue);
                    }
                    else if (CardID_AllValue.Length == 15)
                    {
                        Bir = tool.GetId15BirthDay(CardID_AllValue);
                        sexId = tool.GetId15Sex(CardID_AllValue);
                    }

                    // Sex code 1 selects the lookup row shown as 男 and code 2 the row shown as 女.
                    // Any other code leaves the current value.
                    lookUp_Sex.Focus();
                    if (sexId == 1)
                    {

                        lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText("男");

                    }
                    else if (sexId == 2)
                    {
                        lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText("女");
                    }

                    // The sex change handler is called directly, so whatever it updates runs even
                    // when the EditValue did not change.
                    lookUp_Sex_EditValueChanged(sender, e);

                    // The birthday is set while its editor has focus, and then focus goes back to
                    // textEdit3. This focus, assign and refocus sequence runs twice.
                    txtBirthday.Focus();
                    txtBirthday.DateTime = StaticTool.ToDataTime(Bir);
                    textEdit3.Focus();


                    txtBirthday.Focus();
                    txtBirthday.DateTime = StaticTool.ToDataTime(Bir);
                    textEdit3.Focus();
                }

                catch
                {
                    // Any exception from the card helpers or the editor assignments ends up here.
                    // It shows a format error, and the values already assigned stay in place.
                    MessageBox.Show("格式不正确，请重新输入！");
                }
            }
        }

        private void spinDisCount_Item_Enter(object sender, EventArgs e)
        {
            // The flag is true while the item discount editor has focus and false after it loses
            // focus (see the Leave handler below).
            isChangeDiscount = true;
        }

        private void spinDisCount_Item_Leave(object sender, EventArgs e)
        {
            isChangeDiscount = false;
        }

        private void txtSj_Money_Item_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The discount is the paid amount divided by the receivable amount. For example,
                // 80 paid on 100 due gives 0.8. A zero paid amount passes the check. A negative
                // amount shows the message. A receivable of zero throws, and the empty catch
                // leaves the discount text unchanged.
                if (StaticTool.ToDecimal(txtSj_Money_Item.Text) >= 0 && !txtSj_Money_Item.Text.Equals(""))
                {
                    

                    spinDisCount_Item.Text = Convert.ToString(StaticTool.ToDecimal(txtSj_Money_Item.Text) / StaticTool.ToDecimal(txtMoney_Item.Text));
                }
                else
                {
                    MessageBox.Show("请输入不等于零的金额！");
                }
            }
            catch
            { }
        }

        private void 删除此客户此次体检信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the worker whose id is 6 may delete. Everyone else gets a refusal message and
            // nothing is read from the grid.
            if (jb_worker.Worker_id != 6)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("您不是管理员，无权删除此信息！");
                return;
            }
            // The selected row handles of the grid decide which registrations are deleted. If none
            // are selected, a message is shown.
            int[] vRows = grvQuery.GetSelectedRows();
            if (vRows.Length.Equals(0))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有要操作的客户信息", "提示");
                return;
            }
            // The user must confirm before any registration is deleted.
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("是否要删除所选择客户的登记信息？", "提醒", MessageBoxButtons.YesNo);
            if (result == DialogResult.No)
            {
                return;
            }
            else
            {
                string tiJH = "";
                string regId = "";
                string s = "";
                DelRegOrClientBF delregOrclientBf = new DelRegOrClientBF();
                // Rows with an empty exam number are skipped. Each other row is deleted by its
                // registration order number, and each call's failure reason is added to s.
                for (int i = 0; i < vRows.Length; i++)
                {
                    tiJH = GridClass.DeGetRowCellValue(grvQuery, vRows[i], "体检号").ToString().Trim();
                    regId = GridClass.DeGetRowCellValue(grvQuery, vRows[i], "登记顺序").ToString().Trim();
                    if (tiJH.Trim() != "")
                    {
                        // The registration order text is turned into the id that delReg takes.
                        int reg_id = StaticTool.ToInt(regId);

                        string rowErr = "";
                        // delReg reports a failure through rowErr. An empty string after the call
                        // counts as success for that row.
                        delregOrclientBf.delReg(reg_id, ref rowErr, jb_worker.Worker_id);
                        if (rowErr != "")
                        {
                            s += tiJH + " " + rowErr + "\r\n";
                        }

                    }
                }
                // The grid rows are removed only when every call succeeded. After a partial
                // failure, the grid still lists all selected rows, including the ones whose
                // registrations were deleted.
                if (!s.Equals(""))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("未删除成功，原因：" + s);
                }
                else
                {
                    grvQuery.DeleteSelectedRows();
                    grvQuery.RefreshData();
                    DevExpress.XtraEditors.XtraMessageBox.Show("删除成功！");
                }
                // If rows remain, the list is reloaded for the REG_ID read from grvQuery with -1
                // as the row. Only the third tab of the meal tab control is shown.
                if (grvQuery.DataRowCount > 0)
                {
                    int RegId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID"));
                    Init_List(RegId);
                    xtraTab_CustInfo.SelectedTabPageIndex = 2;
                    xtraTab_MealItem.TabPages[0].PageVisible = false;
                    xtraTab_MealItem.TabPages[1].PageVisible = false;
                    xtraTab_MealItem.TabPages[2].PageVisible = true;
                }
                else
                {
                    xtraTab_MealItem.TabPages[2].PageVisible = false;
                }
                // Every item in the managers behind the extra-info, questionnaire and guide-mode
                // bars is disabled, because no client is loaded after the reset.
                for (int i = 0; i < bar_ExternInfo.Manager.Items.Count; i++)
                {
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
                //清空附加信息
                grd_ExternInfo.DataSource = null;
                //清空问卷调查
                grd_PaperInfo.DataSource = null;
                //清空导引方式
                grd_TouchMode.DataSource = null;
                // From here on, the customer panel is reset to an empty state. Both SelectRow keys
                // are cleared, along with the contact tags, sex, birthday and age.
                MyLayoutControl.InitPageControls(layoutCusInfo, "");
                SelectRow["cId"] = "";
                SelectRow["RegId"] = "";
                layoutItem_Dephone.Tag = null;
                layoutItem_DeMobile.Tag = null;
                layoutItem_DeEmail.Tag = null;
                lookUp_Sex.EditValue = null;
                txtBirthday.EditValue = null;
                txtBirthday.Text = "";
                txtAges.Text = "";

                picUser.Image = null;
                // The trade type goes back to the first row of the lookup's data source, so that
                // source must hold at least one row.
                lookUp_TraceType.EditValue = ((DataTable)lookUp_TraceType.Properties.DataSource).Rows[0]["TRADE_TYPE_ID"];
                btnEditBusPersons.Tag = null;
                btnEditBusPersons.Text = "";
                txtBarCode.Text = "";
                txtMealName.Text = "";
                treeMealGroup.DataSource = null;
                grdMeal_NoSelect.DataSource = null;
                grdMeal_Select.DataSource = null;
                // The meal grids lose their columns as well as their data sources, so they are
                // rebuilt when a new meal is loaded.
                grvMeal_Select.Columns.Clear();
                grvMeal_NoSelect.Columns.Clear();
                // All money fields are reset to the text "0.0", not to an empty string.
                txtMoney_Item.Text = "0.0"; txtSj_Money_Item.Text = "0.0"; spinMealdiscount.Text = "0.0";

                txtYJMoney_item.Text = "0.0";


                //删除预约的项目
                M_bookDT.Rows.Clear();
                // The list kept in AlradyTJ1 is emptied, and the buttons that need a loaded
                // registration are disabled.
                AlradyTJ1.Clear();
                btnNewAddBorR.Enabled = false;
                btnAddAndSubtract.Enabled = false;
                btnSortTime.Enabled = false;
                btnPrintDireBill_Select.Enabled = false;
                btnPrintBarCode_Select.Enabled = false;


                //对打印设置一系列操作
                MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem100, true);
                MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_bars1, false);
                MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_prvbarPrints1, false);
                MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_prvdirPrints1, false);
                MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_barPrints1, false);
                MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_dirPrints1, false);
                MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem71, false);
                com_Print_direction.Enabled = false;
                com_Print_BarCode.Enabled = false;
                chePrvDirBill_Select.Checked = false;
                chePrvDirBill_Select.Enabled = false;
                chePrvbarCode_Select.Checked = false;
                chePrvbarCode_Select.Enabled = false;
                txtBarCodeNums.Enabled = false;
                groupPrintAcs.Height = 55;
                btnSetRegServer.Enabled = false;
            }

        }

        /// <summary>
        /// 修改批次
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lueGroupName_EditValueChanged(object sender, EventArgs e)
        {
            // The group id is read from the Tag, not from the EditValue. A null or non-numeric Tag
            // makes Convert.ToInt32 or ToString throw before the batches are loaded.
            Init_Pici(Convert.ToInt32(lueGroupName.Tag.ToString()));
        }


        /// <summary>
        /// 加减项列表项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grvSelect_AddSubtract_Item_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// The barcode comes from the add/subtract barcode box. When it is empty, no lookup is
        /// made.
        /// </summary>
        private void 预览ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string barCode = "";
            if (txtBarCode_AddSub.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                barCode = txtBarCode_AddSub.Text.Trim();
                // The barcode rows are loaded and shown in a window that is not modal.
                // frmBarCode_EvenSetSelectSource is attached to the window's EvenSetSelectSource
                // event before it opens.
                Tj_Barcode_InfoBF barCodeInfoBf = new Tj_Barcode_InfoBF();
                DataTable dt = null;
                dt = barCodeInfoBf.GetBarcodeInfoByDataTable(barCode);
                FrmShowBarcode frmBarCode = new FrmShowBarcode(dt);
                frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
                frmBarCode.Show();
            }


        }

        /// <summary>
        /// The steps are the same as in 预览ToolStripMenuItem_Click: the add/subtract barcode box,
        /// then a lookup, then a window that is not modal with the same event handler.
        /// </summary>
        private void 预览条形码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string barCode = "";
            if (txtBarCode_AddSub.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                barCode = txtBarCode_AddSub.Text.Trim();
                Tj_Barcode_InfoBF barCodeInfoBf = new Tj_Barcode_InfoBF();
                DataTable dt = null;
                dt = barCodeInfoBf.GetBarcodeInfoByDataTable(barCode);
                FrmShowBarcode frmBarCode = new FrmShowBarcode(dt);
                frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
                frmBarCode.Show();
            }
        }

        /// <summary>
        /// This is a third handler with the same steps as the two above. A change to the preview
        /// steps has to be made in all three.
        /// </summary>
        private void 预览条形码ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string barCode = "";
            if (txtBarCode_AddSub.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                barCode = txtBarCode_AddSub.Text.Trim();
                Tj_Barcode_InfoBF barCodeInfoBf = new Tj_Barcode_InfoBF();
                DataTable dt = null;
                dt = barCodeInfoBf.GetBarcodeInfoByDataTable(barCode);
                FrmShowBarcode frmBarCode = new FrmShowBarcode(dt);
                frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
                frmBarCode.Show();
            }
        }

        /// <summary>
        /// This preview takes the exam number from grvQuery, read with -1 as the row, instead of
        /// from the text box. An empty grid and an empty number show the same message.
        /// </summary>
        private void 预览条形码ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (grvQuery.DataRowCount != 0)
            {
                string barCode = GridClass.DeGetRowCellValue(grvQuery, -1, "体检号").Trim();
                if (barCode != "")
                {
                    Tj_Barcode_InfoBF barCodeInfoBf = new Tj_Barcode_InfoBF();
                    DataTable dt = null;
                    dt = barCodeInfoBf.GetBarcodeInfoByDataTable(barCode);
                    FrmShowBarcode frmBarCode = new FrmShowBarcode(dt);
                    frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
                    frmBarCode.Show();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// This handler loads the client of grvQuery's row (read with -1) into the form, opens
        /// ClientAccessNew in add/subtract mode, and binds the item tables it leaves behind.
        /// </summary>
        private void 此客户加减项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grvQuery.DataRowCount == 0)
            {
                return;
            }

            // The business object is created on first use and then reused by later calls.
            if (qianTaiBF == null)
            {
                qianTaiBF = new QianTaiBF();
            }

            // The customer panel and SelectRow["cId"] are cleared before the new client is loaded.
            // Fields that the client row leaves empty therefore do not keep old values.
            MyLayoutControl.InitPageControls(layoutCusInfo, "");
            SelectRow["cId"] = "";
            layoutItem_Dephone.Tag = null;
            layoutItem_DeMobile.Tag = null;
            layoutItem_DeEmail.Tag = null;
            lookUp_Sex.EditValue = null;
            txtBirthday.EditValue = null;
            txtBirthday.Text = "";
            txtAges.Text = "";


            //客户信息
            //查询客户信息

            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, -1, "客户ID"));
            // The client id read from the grid becomes the shared "cId" entry.
            SelectRow["cId"] = cId;

            // The code assumes the lookup returns at least one row. An unknown client id makes
            // Rows[0] throw, after the panel has already been cleared.
            DataTable dt = qianTaiBF.GetClentByCid(cId);
            txtUserCode.Text = dt.Rows[0]["CCODE"].ToString();
            txtUserName_All.Text = dt.Rows[0]["NAME"].ToString().Trim();
            lookUp_Sex.EditValue = dt.Rows[0]["SEX_ID"];
            txtBirthday.DateTime = StaticTool.ToDataTime(dt.Rows[0]["BIRTHDAY"]);
            txtCardId_All.Text = dt.Rows[0]["IDENTITY_CARD"].ToString();
            lookUp_Grade.EditValue = dt.Rows[0]["CLIENT_CLASS_ID"];
            // The group id goes to the Tag and the name to the Text. Init_Pici reads the Tag, so
            // the batch list is loaded before the grid's batch value is assigned.
            lueGroupName.Tag = dt.Rows[0]["GROUP_ID"];
            lueGroupName.Text = dt.Rows[0]["GROUP_NAME"].ToString();

            Init_Pici(Convert.ToInt32(lueGroupName.Tag.ToString()));
            lueGrouPici.EditValue = GridClass.DeGetRowCellValue(grvQuery, -1, "批次");

            lookUp_CountryType.EditValue = dt.Rows[0]["COUNTRY_TYPE_ID"];
            lookUp_NationType.EditValue = dt.Rows[0]["NATION_TYPE_ID"];
            lookUp_MarrType.EditValue = dt.Rows[0]["MARRIAGE_TYPE_ID"];
            lookUp_UseState_All.EditValue = dt.Rows[0]["CLIENT_USE_STATE_ID"];

            txtAddress_All.Text = dt.Rows[0]["ADDRESS"].ToString();
            txtMemo_All.Text = dt.Rows[0]["MEMO"].ToString();




            // The photo, the default personal discount and the extra info (attached info,
            // questionnaire, guide mode) are all loaded for the same client id.
            GetImage(cId);//头像信息

            //---个人预约折扣
            SetDefaualtNum(cId);

            //---------浏览个人附加信息，问卷调查，导引方式

            RefreshCustExInfo(cId);

            #region 设置界面信息
            xtraTab_CustInfo.SelectedTabPageIndex = 0;
            xtraTab_MealItem.TabPages[2].PageVisible = false;


            string chedkInfoId = "";//检查状态
            string barCode = "";//体检号
            string tradId = "";//行业编码
            string tradName = "";//行业名称
            string empName = "";//业务员
            string empNo = "";//业务员编码
            string strSelectMealName = "";
            string strSelectPrice = "";
            // These values are read from the grid row and not from the client record. The meal
            // price is kept without trimming.
            chedkInfoId = GridClass.DeGetRowCellValue(grvQuery, -1, "CHECK_STATE_ID").Trim();
            barCode = GridClass.DeGetRowCellValue(grvQuery, -1, "体检号").Trim();
            tradId = GridClass.DeGetRowCellValue(grvQuery, -1, "TRADE_TYPE_ID").Trim();
            tradName = GridClass.DeGetRowCellValue(grvQuery, -1, "行业类型").Trim();
            empNo = GridClass.DeGetRowCellValue(grvQuery, -1, "业务员号").Trim();
            empName = GridClass.DeGetRowCellValue(grvQuery, -1, "业务员").Trim();
            strSelectMealName = GridClass.DeGetRowCellValue(grvQuery, -1, "套餐").Trim();
            strSelectPrice = GridClass.DeGetRowCellValue(grvQuery, -1, "套餐价格");

            int REG_ID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID"));
            int SEX_ID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, -1, "性别编码"));
            // The "RegId" entry is replaced by removing it and then adding it again.
            SelectRow.Remove("RegId");
            SelectRow.Add("RegId", REG_ID);
            regBF = new RegBF();
            // Both discounts shown before the dialog come from the registration: the personal
            // discount first, then the booked meal discount.
            spinDiscount_AddStract.Text = regBF.GetDiscountByRegID(StaticTool.ToInt(REG_ID)).ToString();
            spinAddSubMealdiscout.Text = regBF.getBookMealDiscont(StaticTool.ToInt(REG_ID)).ToString();
            AlradyTJ1.Clear();

            xtraTab_MealItem.TabPages[0].PageVisible = false;
            xtraTab_MealItem.TabPages[1].PageVisible = true;
            txtmeal_Name.Text = strSelectMealName.Trim();
            txtTrade.Text = tradName;
            btnYwyAddSubItem.Text = empName;
            txtBarCode_AddSub.Text = barCode.Trim();



            // The price and meal discount are passed to SetSelectMeal, and the static mode is set
            // to AddSub before ShowDialog. The dialog therefore opens in add/subtract mode, and
            // its results are read after it closes.
            ClientAccessNew clientAccess = new ClientAccessNew(REG_ID,SEX_ID,strSelectPrice,strSelectMealName);
            {
                clientAccess.SetSelectMeal(strSelectPrice, "0", "0", spinAddSubMealdiscout.Text, spinDiscount_AddStract.Text);
                ClientAccessNew.selectORaddsub = ClientAccessNew.MealSelectOrAddSub.AddSub;
          
                clientAccess.ShowDialog();
            }

            {
                
                // Results are used only when both the selected and unselected tables were left
                // non-null by the dialog.
                if (ClientAccessNew.SelectDT != null && ClientAccessNew.NoSelectDT != null)
                {
                    // AddItemsTb gets the structure returned by GetComMeal. Then, for each added
                    // row, the id, type id, name, paid price, discount and type name are copied
                    // into it.
                    AddItemsTb = regBF.GetComMeal();
                    DataRow row = null;
                    for (int i = 0; i < ClientAccessNew.AddOrSub_AddDT.Rows.Count; i++)
                    {
                        row = AddItemsTb.NewRow();
                        row["COM_ID"] = ClientAccessNew.AddOrSub_AddDT.Rows[i]["COM_ID"];
                        row["COM_TYPE_ID"] = ClientAccessNew.AddOrSub_AddDT.Rows[i]["COM_TYPE_ID"];
                        row["COM_NAME"] = ClientAccessNew.AddOrSub_AddDT.Rows[i]["COM_NAME"];
                        row["PAY_PRICE"] = ClientAccessNew.AddOrSub_AddDT.Rows[i]["PAY_PRICE"];

                        row["DISCOUNT"] = ClientAccessNew.AddOrSub_AddDT.Rows[i]["DISCOUNT"];
                        row["COM_TYPE_NAME"] = ClientAccessNew.AddOrSub_AddDT.Rows[i]["COM_TYPE_NAME"];
                        AddItemsTb.Rows.Add(row);

                    }
                    // The four grids are bound directly to the dialog's static tables, so they
                    // show the same table objects the dialog left behind.
                    this.grdSelect_AddSubtract_Item.DataSource = ClientAccessNew.SelectDT;
                    this.grdNoSelect_AddSubtract_Item.DataSource = ClientAccessNew.NoSelectDT;
                    this.grdAddList.DataSource = ClientAccessNew.AddOrSub_AddDT;
                    this.grdSubtractList.DataSource = ClientAccessNew.AddOrSub_SubDT;
                    this.SetGridContros(this.grvSelect_AddSubtract_Item);
                    this.SetGridContros(this.grvNoSelect_AddSubtract_Item);
                    this.SetGridContros(this.grvAddList);
                    this.SetGridContros(this.grvSubtractList);
                    // The registration price is set here from the dialog, but below it is set
                    // again from the grid's meal price whenever the grid has rows.
                    txtRegPrice.Text = ClientAccessNew.MealPrice;
                    this.txtMoney_AddStract.Text = ClientAccessNew.YingJiaoPrice;
                    this.txtMoney_AddStract_Sj.Text = ClientAccessNew.ZheKouPrice;
                    this.spinAddSubMealdiscout.Text = ClientAccessNew.MealDiscoutLv;
                    this.spinDiscount_AddStract.Text = ClientAccessNew.PersonDiscoutLv;
                    MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItemJEJS, true);
                    MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItemQRCZ, true);
                    xtraTab_MealItem.TabPages[0].PageVisible = false;
                    xtraTab_MealItem.TabPages[1].PageVisible = true;
                    xtraTab_MealItem.TabPages[2].PageVisible = false;
                    splitContainerControl3.Panel2.MinSize = 470;
                    splitContainerControl2.Panel2.MinSize = 470;
                    // The splitter position depends on a system parameter: 160 when it returns
                    // true, 225 otherwise. Both panels keep a minimum size of 470.
                    if (new Query_sys_para_lstBF().Get_TiJLR_IsMustSetSummary())
                    {
                        splitContainerControl2.SplitterPosition = 160;
                    }
                    else
                    {
                        splitContainerControl2.SplitterPosition = 225;
                    }

                    groupControl8.Height = 60;
                    this.Text = "加减项";

                    if (grvQuery.DataRowCount != 0)
                    {

                        txtRegPrice.Text = GridClass.DeGetRowCellValue(grvQuery, -1, "套餐价格");
                    }
                    // The personal discount editor's read-only state is changed only while
                    // layoutControlItem97 is always visible. It becomes editable when
                    // ShouF_IsShouFei returns true.
                    if (layoutControlItem97.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        bool qrChange = sys_ParaBF.ShouF_IsShouFei();
                        if (qrChange)
                        {
                            spinDiscount_AddStract.Properties.ReadOnly = false;

                        }
                        else
                        {
                            spinDiscount_AddStract.Properties.ReadOnly = true;

                        }
                    }
                }
            }
            // The discount recalculation runs with null event args whether or not the dialog
            // returned tables.
            btnChangeDisCount_AddStract_Click(this, null);

            #endregion
        }

        private void picUser_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtUserCode_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void 打印指引单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A one-row table with "cid" and "regid" text columns is filled from grvQuery's row
            // (read with -1). It is passed on only when both values are non-empty.
            DataTable resultTable = new DataTable();
            DataRow dRow = resultTable.NewRow();
            resultTable.Columns.Add("cid");
            resultTable.Columns.Add("regid");
            dRow["cid"] = GridClass.DeGetRowCellValue(grvQuery, -1, "客户ID").ToString().Trim();
            dRow["regid"] = GridClass.DeGetRowCellValue(grvQuery, -1, "登记顺序").ToString().Trim();

            resultTable.Rows.Add(dRow);
            // The client id is checked first. When both values are empty, only the "cid" message
            // appears.
            if (dRow["cid"].ToString().Trim() == "")
            {
                MessageBox.Show("cid为空");
            }
            else if (dRow["regid"].ToString().Trim() == "")
            {
                MessageBox.Show("regid为空");
            }
            else
                PrintZYD(resultTable, 2);


        }
        /// <summary>
        /// The guide-sheet data set is always built from the passed table. A preview window opens
        /// only when select is 1.
        /// </summary>
        private void PrintZYD(DataTable dataSource, int select)
        {

            Tj_Zyd_Info_ZYBBF Tj_Zyd_Info_ZYBBF = new Tj_Zyd_Info_ZYBBF(dataSource, 1);

            DataSet ds = Tj_Zyd_Info_ZYBBF.CreateZYDDataTable();
            if (select == 1)
            {
                // The preview gets the data set under report number 25 and is shown without
                // blocking the form.
                FrmPrintReport printpriview = new FrmPrintReport();
                printpriview.SetDataSource(25, ds);

                printpriview.Show();
            }
            else
            { }

        }  
    }
}
