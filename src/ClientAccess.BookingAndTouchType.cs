/*
 * Drives the customer-access form's setup, its switch between booking and registration modes, and
 * the customer's contact-method grid. Printer choices, label settings and ID-card options are read
 * from XML config nodes. The booking, registration and arrange-time handlers all key off the
 * shared SelectRow (its "cId" and "Sex_Id"), while the contact handlers share touchAcs,
 * touchModifyRow, kh_client_contactBE/BF and jb_worker. Contact edits go through the business
 * object and then reload the grid, so the grid always reflects what is stored.
 */
namespace CheckUpManager5
{
    using CheckUpBE;
    using CheckUpBF;
    using CommonAccess;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout;
    using DevExpress.XtraTab;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ClientAccess : XtraForm
    {
        /// <summary>
        /// Binds the arrangement lookup to the table from GetTj_M_Arrange, showing the "MS" column
        /// and keeping M_ARRANGE_ID as the value, then sets a default 07:45–08:15 time window as
        /// plain strings.
        /// </summary>
        private void Init_M_Arrange()
        {
            this.lupMandS.Properties.DataSource = new Tj_Query_QT().GetTj_M_Arrange();
            this.lupMandS.Properties.DisplayMember = "MS";
            this.lupMandS.Properties.ValueMember = "M_ARRANGE_ID";
            // Reads Rows[0] directly, so the arrangement table must hold at least one row when
            // this runs.
            this.lupMandS.EditValue = ((DataTable) this.lupMandS.Properties.DataSource).Rows[0]["M_ARRANGE_ID"];
            this.timePJ_Start.EditValue = "07:45:00";
            this.timePJ_End.EditValue = "08:15:00";
        }

        /// <summary>
        /// Fills six printer combos (three main ones and their _AddSub twins) with the same
        /// installed-printer list. It then restores saved printer names, a label count and two
        /// check boxes from Config/PrinterSetting.
        /// </summary>
        private void Init_Prints()
        {
            List<string> allPrintS = MyPrint.GetAllPrintS();
            string str = "";
            string nodeValue = "";
            string str3 = "";
            // Each printer goes into all six combos, so each main combo and its twin hold
            // identical items. That is why one Contains check on the main combo is enough to set
            // both.
            for (int i = 0; i < allPrintS.Count; i++)
            {
                this.com_Print_direction.Properties.Items.Add(allPrintS[i]);
                this.com_Print_BarCode.Properties.Items.Add(allPrintS[i]);
                this.com_Print_Bill.Properties.Items.Add(allPrintS[i]);
                this.comDirPrints_AddSub.Properties.Items.Add(allPrintS[i]);
                this.comBarCodePrints_AddSub.Properties.Items.Add(allPrintS[i]);
                this.comBillPrints_AddSub.Properties.Items.Add(allPrintS[i]);
            }
            XmlControl control = new XmlControl();
            nodeValue = control.GetNodeValue("Config/PrinterSetting/zydPrinterName");
            // A saved name is applied only if that printer is still in the list. If the saved
            // printer is no longer installed, both combos are blanked rather than showing a stale
            // name.
            if (this.com_Print_direction.Properties.Items.Contains(nodeValue))
            {
                this.com_Print_direction.Text = nodeValue;
                this.comDirPrints_AddSub.Text = nodeValue;
            }
            else
            {
                this.com_Print_direction.Text = "";
                this.comDirPrints_AddSub.Text = "";
            }
            str = control.GetNodeValue("Config/PrinterSetting/txmPrinterName");
            if (this.com_Print_BarCode.Properties.Items.Contains(str))
            {
                this.com_Print_BarCode.Text = str;
                this.comBarCodePrints_AddSub.Text = str;
            }
            else
            {
                this.com_Print_BarCode.Text = "";
                this.comBarCodePrints_AddSub.Text = "";
            }
            str3 = control.GetNodeValue("Config/PrinterSetting/pjPrinterName");
            if (this.com_Print_Bill.Properties.Items.Contains(str3))
            {
                this.com_Print_Bill.Text = str3;
                this.comBillPrints_AddSub.Text = str3;
            }
            else
            {
                this.com_Print_Bill.Text = "";
                this.comBillPrints_AddSub.Text = "";
            }
            // The label count is copied as raw text; no numeric check is done here.
            this.txtBarCodeNums.Text = control.GetNodeValue("Config/PrinterSetting/printLabelNumber");
            string str4 = control.GetNodeValue("Config/PrinterSetting/autoPrint");
            // Only the exact string "1" checks the box; any other value, including "" or "0",
            // leaves it unchecked. The same rule applies to noBloodLabelPrint below.
            if (str4.Equals("1"))
            {
                this.chkAutoPrint.Checked = true;
            }
            else
            {
                this.chkAutoPrint.Checked = false;
            }
            str4 = control.GetNodeValue("Config/PrinterSetting/noBloodLabelPrint");
            if (str4.Equals("1"))
            {
                this.chkNoBloodLabel.Checked = true;
            }
            else
            {
                this.chkNoBloodLabel.Checked = false;
            }
        }

        /// <summary>
        /// Sets isUseSFZ from Config/sfz/usesfz. An empty value or "0" gives false, and any other
        /// value gives true, so "2" or "yes" both count as on.
        /// </summary>
        private void Is_UseSFZ()
        {
            XmlControl control = new XmlControl();
            string nodeValue = control.GetNodeValue("Config/sfz/usesfz");
            if (nodeValue.Equals(""))
            {
                this.isUseSFZ = false;
            }
            else if (nodeValue.Equals("0"))
            {
                this.isUseSFZ = false;
            }
            else
            {
                this.isUseSFZ = true;
            }
        }

        /// <summary>
        /// Stores the raw uselogo string in SFZLogo without interpreting it.
        /// </summary>
        private void SFZ_Logo()
        {
            XmlControl control = new XmlControl();
            this.SFZLogo = control.GetNodeValue("Config/sfz/uselogo");
        }

        /// <summary>
        /// Offers JPG, BMP and GIF files and clears FileName so the dialog opens with no
        /// preselected name. Only a confirmed choice loads the file into pictureBox1.
        /// </summary>
        private void btnSelectPic_Click(object sender, EventArgs e)
        {
            this.openImg.Filter = "JPG|*.jpg|位图(*.bmp)|*.bmp|GIF|*.gif";
            this.openImg.FileName = "";
            if (this.openImg.ShowDialog() == DialogResult.OK)
            {
                Bitmap image = new Bitmap(this.openImg.FileName);
                this.pictureBox1.Image = image;
            }
        }

        /// <summary>
        /// Opens the camera form modally. A non-null Pic is passed through imgConvert.ReturnPhoto
        /// into the picture box, and any exception raised along the way is shown as a message.
        /// </summary>
        private void btnCamre_Click(object sender, EventArgs e)
        {
            try
            {
                PhotographForm form = new PhotographForm();
                form.ShowDialog();
                if (form.Pic != null)
                {
                    imgConvert convert = new imgConvert();
                    this.pictureBox1.Image = convert.ReturnPhoto(form.Pic);
                }
                form.Dispose();
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message);
            }
        }

        private void groupControl7_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Requires a customer in SelectRow (non-empty cId). It then sets booking mode (bOr =
        /// booking, bAcs = Add), loads the discount and a sex-filtered meal tree, and rearranges
        /// the layout for item selection.
        /// </summary>
        private void btnBooking_Click(object sender, EventArgs e)
        {
            if (SelectRow["cId"].ToString() == "")
            {
                XtraMessageBox.Show("没有要预约的客户信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                this.Text = "客户预约";
                bOr = ClientAccess.BookOrReg.booking;
                bAcs = ClientAccess.BookAccess.Add;
                // The customer's discount from RegBF is written as text into the discount spin
                // editor.
                this.spinDisCount_Item.Text =
                    new CheckUpBF.RegBF().GetDiscountByCid(StaticTool.ToInt(SelectRow["cId"])).ToString();
                // Sex defaults to the form's sex lookup and is replaced by the row's Sex_Id only
                // when that is non-empty. The empty catch keeps the default if the column is
                // missing or the value cannot be read. For example, Sex_Id "" keeps the lookup's
                // value.
                int cSexID = StaticTool.ToInt(this.lookUp_Sex.EditValue);
                try
                {
                    if (SelectRow["Sex_Id"].ToString() != "")
                    {
                        cSexID = StaticTool.ToInt(SelectRow["Sex_Id"]);
                    }
                }
                catch
                {
                }
                // The meal tree is built for the sex chosen above, so it must come after that
                // step.
                this.Init_MealTree(cSexID);
                // Shows only panel 1 of splitContainerControl3 (horizontal), both panels of
                // splitContainerControl2, and only panel 1 of splitContainerControl1. It also
                // shows only the first meal tab, shows the external-info button, hides the four
                // save/booking/register items and widens the spacer to 700.
                this.splitContainerControl3.PanelVisibility = SplitPanelVisibility.Panel1;
                this.splitContainerControl3.Horizontal = true;
                this.splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
                this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                this.xtraTab_MealItem.TabPages[0].PageVisible = true;
                this.xtraTab_MealItem.TabPages[1].PageVisible = false;
                MyLayoutControl.VisibleLayoutItem(this.layoutCusInfo, this.layoutItemBtnExterInfo, true);
                MyLayoutControl.VisibleLayoutItem(this.layoutCusInfo, this.layoutItem_SaveCustInfo, false);
                MyLayoutControl.VisibleLayoutItem(this.layoutCusInfo, this.layoutItemSaveAndContinue, false);
                MyLayoutControl.VisibleLayoutItem(this.layoutCusInfo, this.layoutItemBooking, false);
                MyLayoutControl.VisibleLayoutItem(this.layoutCusInfo, this.layoutItemRegister, false);
                this.emptySpaceItem3.Width = 700;
                this.btnMealRegister_Save.Text = "保存预约信息";
            }
        }

        /// <summary>
        /// Mirrors btnBooking_Click but sets bOr = reg and leaves bAcs as it was. First it enforces
        /// the system rule that a booking may be required before registration.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            if (SelectRow["cId"].ToString() == "")
            {
                XtraMessageBox.Show("没有要登记的客户信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // When Get_YuY_IsMustYuYue is true, the customer must have at least one booking
                // row from GetBookingListByCid. With zero rows, a message is shown and the handler
                // returns before changing any mode or layout.
                bool flag = new CheckUpBF.Query_sys_para_lstBF().Get_YuY_IsMustYuYue();
                if (flag)
                {
                    int cId = StaticTool.ToInt(SelectRow["cId"]);
                    DataTable bookingListByCid = new CheckUpBF.QianTaiBF().GetBookingListByCid(cId);
                    if (!(bookingListByCid.Rows.Count > 0))
                    {
                        XtraMessageBox.Show("系统设置登记前请先预约！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                this.Text = "客户登记";
                this.spinDisCount_Item.Text =
                    new CheckUpBF.RegBF().GetDiscountByCid(StaticTool.ToInt(SelectRow["cId"])).ToString();
                bOr = ClientAccess.BookOrReg.reg;
                // Sex selection follows the same fallback as in booking: lookup value first,
                // overridden by a non-empty Sex_Id, with failures ignored.
                int cSexID = StaticTool.ToInt(this.lookUp_Sex.EditValue);
                try
                {
                    if (SelectRow["Sex_Id"].ToString() != "")
                    {
                        cSexID = StaticTool.ToInt(SelectRow["Sex_Id"]);
                    }
                }
                catch
                {
                }
                this.Init_MealTree(cSexID);
                this.splitContainerControl3.PanelVisibility = SplitPanelVisibility.Panel1;
                this.splitContainerControl3.Horizontal = true;
                this.splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
                this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                this.xtraTab_MealItem.TabPages[0].PageVisible = true;
                this.xtraTab_MealItem.TabPages[1].PageVisible = false;
                MyLayoutControl.VisibleLayoutItem(this.layoutCusInfo, this.layoutItemBtnExterInfo, true);
                MyLayoutControl.VisibleLayoutItem(this.layoutCusInfo, this.layoutItem_SaveCustInfo, false);
                MyLayoutControl.VisibleLayoutItem(this.layoutCusInfo, this.layoutItemSaveAndContinue, false);
                MyLayoutControl.VisibleLayoutItem(this.layoutCusInfo, this.layoutItemBooking, false);
                MyLayoutControl.VisibleLayoutItem(this.layoutCusInfo, this.layoutItemRegister, false);
                this.emptySpaceItem3.Width = 700;
                this.btnMealRegister_Save.Text = "保存预约信息";
                this.btnMealRegister_Save.Text = "保存登记信息";
            }
        }

        /// <summary>
        /// Needs a barcode in txtBarCode, which exists only after booking or registration. It opens
        /// the arrange area and loads the stored arrange times for that registration into the date
        /// and time editors.
        /// </summary>
        private void btnSortTime_Click(object sender, EventArgs e)
        {
            if (this.txtBarCode.Text.Trim() == "")
            {
                XtraMessageBox.Show("请先预约或登记后在进行加减项操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MyLayoutControl.VisibleLayoutItem(this.layoutCusInfo, this.layoutItem_SaveCustInfo, false);
                MyLayoutControl.VisibleLayoutItem(this.layoutCusInfo, this.layoutItemSaveAndContinue, false);
                MyLayoutControl.VisibleLayoutItem(this.layoutCusInfo, this.layoutItemBooking, false);
                MyLayoutControl.VisibleLayoutItem(this.layoutCusInfo, this.layoutItemRegister, false);
                this.emptySpaceItem3.Width = 700;
                // Both split containers are set to show both panels, and the bar caption changes
                // so the same item reads as hiding the area.
                this.splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
                this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
                this.barItem_SortTime.Caption = "隐藏排检区";
                CheckUpBF.RegBF rbf = new CheckUpBF.RegBF();
                CheckUpBF.Tj_arrangeBF tbf = new CheckUpBF.Tj_arrangeBF();
                // The registration id is looked up from the trimmed barcode and used to fetch the
                // arrangement rows.
                int regId = rbf.getRegIDByBarCode(this.txtBarCode.Text.Trim());
                var dt = tbf.GetArrangeByRegID(regId);
                if (dt.Rows.Count > 0)
                {
                    // Start and end are read by column position 2 and 3, so the column order of
                    // GetArrangeByRegID's result matters here.
                    var sStart = dt.Rows[0][2].ToString().Trim();
                    var sEnd = dt.Rows[0][3].ToString().Trim();
                    // Only the start value is tested. With no row or a blank start, both dates
                    // become now and the time editors keep their current values. Otherwise, dates
                    // and times are parsed from the same start and end strings.
                    if (sStart == "")
                    {
                        this.dateSetPJ_Start.DateTime = DateTime.Now;
                        this.dateSetPJ_End.DateTime = DateTime.Now;
                    }
                    else
                    {
                        this.dateSetPJ_Start.DateTime = StaticTool.ToDataTime(sStart);
                        this.dateSetPJ_End.DateTime = StaticTool.ToDataTime(sEnd);
                        this.timeSetPJ_Start.Time = StaticTool.ToDataTime(sStart);
                        this.timeSetPJ_End.Time = StaticTool.ToDataTime(sEnd);
                    }
                }
                else
                {
                    this.dateSetPJ_Start.DateTime = DateTime.Now;
                    this.dateSetPJ_End.DateTime = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Reloads the customer's four sub-grids (contacts, certificates, extra info, account),
        /// each from its own business object by customer id. The calls do not depend on one
        /// another's order.
        /// </summary>
        public void RefreshCustExInfo(int cId)
        {
            this.SetDataSource_TouchMode(new CheckUpBF.Kh_client_contactBF().GetDateByCid(cId));
            this.SetDataSource_PaperInfo(new CheckUpBF.Kh_client_certificateBF().GetDateByCid(cId));
            this.SetDataSource_ExInfo(new CheckUpBF.Kh_client_ext_infoBF().GetDateByCid(cId));
            this.SetDataSource_KaInfo(new CheckUpBF.Ka_client_accountBF().GetDateByCID(cId));
        }

        /// <summary>
        /// Each key typed into the sort-position box is passed with its event args to
        /// StringTool.IsNumber, which decides what happens to it.
        /// </summary>
        private void txtSort_Touch_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonAccess.StringTool.IsNumber(e);
        }

        /// <summary>
        /// A null table is ignored, so the grid keeps its previous data. Otherwise it binds the
        /// table, sets captions, hides id and audit columns and fixes the display order of seven
        /// columns (0–6). Every reload of contacts calls this again to reapply the setup.
        /// </summary>
        public void SetDataSource_TouchMode(DataTable dt)
        {
            if (dt != null)
            {
                this.grd_TouchMode.DataSource = dt;
                GridClass.DeSetHeaderCaption(this.grv_TouchMode, "CLIENT_CONTACT_ID", "客户联系方式ID");
                GridClass.DeSetHeaderCaption(this.grv_TouchMode, "CONTACT_TYPE_ID", "联系类型ID");
                GridClass.DeSetHeaderCaption(this.grv_TouchMode, "CONTACT_TYPE_NAME", "联系类型");
                GridClass.DeSetHeaderCaption(this.grv_TouchMode, "CID", "客户ID");
                GridClass.DeSetHeaderCaption(this.grv_TouchMode, "CONTENT", "联系内容");
                GridClass.DeSetHeaderCaption(this.grv_TouchMode, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(this.grv_TouchMode, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(this.grv_TouchMode, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(this.grv_TouchMode, "USE_STATE_NAME", "使用状态");
                GridClass.DeSetHeaderCaption(this.grv_TouchMode, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(this.grv_TouchMode, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(this.grv_TouchMode, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(this.grv_TouchMode, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(this.grv_TouchMode, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(this.grv_TouchMode, "MODIFY_TIME", "修改时间");
                // Hidden columns stay in the bound data. Delete later reads CLIENT_CONTACT_ID,
                // CONTACT_TYPE_ID and IS_DEFALT_SHOW from them.
                GridClass.SetCellVisible(this.grv_TouchMode, "CLIENT_CONTACT_ID", false);
                GridClass.SetCellVisible(this.grv_TouchMode, "CONTACT_TYPE_ID", false);
                GridClass.SetCellVisible(this.grv_TouchMode, "CID", false);
                GridClass.SetCellVisible(this.grv_TouchMode, "USE_STATE_ID", false);
                GridClass.SetCellVisible(this.grv_TouchMode, "CREATE_BY", false);
                GridClass.SetCellVisible(this.grv_TouchMode, "MODIFY_BY", false);
                GridClass.SetCellVisible(this.grv_TouchMode, "CREATE_TIME", false);
                GridClass.SetCellVisible(this.grv_TouchMode, "MODIFY_TIME", false);
                GridClass.SetCellVisible(this.grv_TouchMode, "IS_DEFALT_SHOW", false);
                // Visible order is type, content, memo, place, state, creator, modifier.
                GridClass.DeSetColVisibleIndex(this.grv_TouchMode, "CONTACT_TYPE_NAME", 0);
                GridClass.DeSetColVisibleIndex(this.grv_TouchMode, "CONTENT", 1);
                GridClass.DeSetColVisibleIndex(this.grv_TouchMode, "MEMO", 2);
                GridClass.DeSetColVisibleIndex(this.grv_TouchMode, "PLACE", 3);
                GridClass.DeSetColVisibleIndex(this.grv_TouchMode, "USE_STATE_NAME", 4);
                GridClass.DeSetColVisibleIndex(this.grv_TouchMode, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(this.grv_TouchMode, "MODIFY_BY_NAME", 6);
            }
        }

        /// <summary>
        /// Opens the contact editor for a new record: sets touchAcs = Add and disables Modify and
        /// Delete while adding. The editor panel gets a minimum size of 130 when
        /// splitContainerControl3 is horizontal and 600 otherwise.
        /// </summary>
        private void barTouchType_Add_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.splitContainerControl3.Horizontal)
            {
                this.splitTouchType.Panel1.MinSize = 130;
            }
            else
            {
                this.splitTouchType.Panel1.MinSize = 600;
            }
            this.touchAcs = ClientAccess.TouchAccess.Add;
            this.barTouchType_Modify.Enabled = false;
            this.barTouchType_Delete.Enabled = false;
            this.splitTouchType.PanelVisibility = SplitPanelVisibility.Both;
            this.lookUp_TouchType.Focus();
            // The sort-position field is hidden for a new contact. The layout is then passed to
            // InitPageControls with an empty string before entry.
            MyLayoutControl.VisibleLayoutItem(this.layoutTouchType, this.layoutItem_TouchSort, false);
            MyLayoutControl.InitPageControls(this.layoutTouchType, "");
        }

        /// <summary>
        /// Requires at least one contact row. It sets touchAcs = Modify, disables Add and Delete,
        /// copies the focused row into the editors and shows the sort field. The panel sizing rule
        /// is the same as for Add.
        /// </summary>
        private void barTouchType_Modify_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(this.grv_TouchMode.DataRowCount > 0))
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (this.splitContainerControl3.Horizontal)
                {
                    this.splitTouchType.Panel1.MinSize = 130;
                }
                else
                {
                    this.splitTouchType.Panel1.MinSize = 600;
                }
                this.touchAcs = ClientAccess.TouchAccess.Modify;
                this.barTouchType_Add.Enabled = false;
                this.barTouchType_Delete.Enabled = false;
                this.splitTouchType.PanelVisibility = SplitPanelVisibility.Both;
                // Both the copy and touchModifyRow read the focused row, so the editors and the
                // remembered row refer to the same record.
                this.CopyGridToLayout_TouchType();
                this.touchModifyRow = this.grv_TouchMode.GetFocusedDataRow();
                MyLayoutControl.VisibleLayoutItem(this.layoutTouchType, this.layoutItem_TouchSort, true);
                this.txtTouchBody.Focus();
            }
        }

        /// <summary>
        /// The type and use-state lookups take their ids straight from the focused DataRow. The
        /// content, place and memo text come through DeGetRowCellValue with -1, the same call form
        /// Delete uses to read the current record.
        /// </summary>
        private void CopyGridToLayout_TouchType()
        {
            this.lookUp_TouchType.EditValue =
                this.grv_TouchMode.GetFocusedDataRow()["CONTACT_TYPE_ID"];
            this.txtTouchBody.Text = GridClass.DeGetRowCellValue(this.grv_TouchMode, -1, "CONTENT");
            this.lookUp_UseState_Touch.EditValue =
                this.grv_TouchMode.GetFocusedDataRow()["USE_STATE_ID"];
            this.txtSort_Touch.Text = GridClass.DeGetRowCellValue(this.grv_TouchMode, -1, "PLACE");
            this.txtMemo_Touch.Text = GridClass.DeGetRowCellValue(this.grv_TouchMode, -1, "MEMO");
        }

        /// <summary>
        /// Double-click reuses the Modify handler; that handler never reads its event args, so
        /// passing null is harmless.
        /// </summary>
        private void grv_TouchMode_DoubleClick(object sender, EventArgs e)
        {
            this.barTouchType_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// After a Yes confirmation, deletes the focused contact through kh_client_contactBF,
        /// recording the worker id. An empty error string means success. On success the grid
        /// reloads, and if the deleted contact was the default shown one, the matching summary
        /// field is cleared.
        /// </summary>
        private void barTouchType_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.grv_TouchMode.DataRowCount < 1)
            {
                XtraMessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DialogResult result = XtraMessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    string str = "";
                    // IS_DEFALT_SHOW, CONTACT_TYPE_ID and the contact id are read before Delete,
                    // because the reload that follows replaces the grid's rows.
                    int num = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grv_TouchMode, -1,
                        "IS_DEFALT_SHOW"));
                    int num2 = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grv_TouchMode, -1,
                        "CONTACT_TYPE_ID"));
                    this.kh_client_contactBE.Client_contact_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(
                        this.grv_TouchMode, -1, "CLIENT_CONTACT_ID"));
                    this.kh_client_contactBF.Delete(this.kh_client_contactBE, ref str, this.jb_worker.Worker_id);
                    if (str == "")
                    {
                        this.touchAcs = ClientAccess.TouchAccess.Delete;
                        int cId = StaticTool.ToInt(SelectRow["cId"]);
                        this.SetDataSource_TouchMode(this.kh_client_contactBF.GetDateByCid(cId));
                        // Type 1 clears textEdit2 and layoutItem_DeMobile, type 2 clears textEdit3
                        // and layoutItem_Dephone, and type 3 clears textEdit4 and
                        // layoutItem_DeEmail. For example, deleting the default type-2 contact
                        // blanks textEdit3 and nulls both tags. Other types, or a non-default
                        // contact, change none of these fields.
                        if (num == 1)
                        {
                            if (num2 == 1)
                            {
                                this.textEdit2.Tag = null;
                                this.textEdit2.Text = "";
                                this.layoutItem_DeMobile.Tag = null;
                            }
                            if (num2 == 2)
                            {
                                this.textEdit3.Tag = null;
                                this.textEdit3.Text = "";
                                this.layoutItem_Dephone.Tag = null;
                            }
                            if (num2 == 3)
                            {
                                this.textEdit4.Tag = null;
                                this.textEdit4.Text = "";
                                this.layoutItem_DeEmail.Tag = null;
                            }
                        }
                    }
                    else
                    {
                        // On failure the business object's message is shown, and the grid and
                        // summary fields are left unchanged.
                        XtraMessageBox.Show(str, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Moves the focused contact up. The generic overload gets the id and PLACE columns, the
        /// business object, the method name "UpDatePlace" and the worker id. The second call
        /// reorders the grid by PLACE ascending, and SetDefaualtNum then runs for the current
        /// customer.
        /// </summary>
        private void barTouchType_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(this.grv_TouchMode.DataRowCount > 0))
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                GridClass.DeSetRecordMovePrv<CheckUpBF.Kh_client_contactBF>(this.grv_TouchMode, "CLIENT_CONTACT_ID",
                    "PLACE", "UpDatePlace", this.kh_client_contactBF, this.jb_worker.Worker_id);
                GridClass.DeSetRecordMovePrv(this.grv_TouchMode, "PLACE", GridClass.SortOrder.ASC);
                this.SetDefaualtNum(StaticTool.ToInt(SelectRow["cId"]));
            }
        }

        /// <summary>
        /// Same sequence as moving up, in the downward direction, followed by SetDefaualtNum for
        /// the customer.
        /// </summary>
        private void barTouchType_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(this.grv_TouchMode.DataRowCount > 0))
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                GridClass.DeSetRecordMoveNext<CheckUpBF.Kh_client_contactBF>(this.grv_TouchMode, "CLIENT_CONTACT_ID",
                    "PLACE", "UpDatePlace", this.kh_client_contactBF, this.jb_worker.Worker_id);
                GridClass.DeSetRecordMoveNext(this.grv_TouchMode, "PLACE", GridClass.SortOrder.ASC);
                this.SetDefaualtNum(StaticTool.ToInt(SelectRow["cId"]));
            }
        }

        /// <summary>
        /// Saves the grid's positions in one pass through MulitChangePostion (same columns, method
        /// name and worker id), then reloads from storage so the grid shows the saved order. Unlike
        /// the move handlers, it does not call SetDefaualtNum.
        /// </summary>
        private void barTouchType_Commit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(this.grv_TouchMode.DataRowCount > 0))
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                GridClass.MulitChangePostion<CheckUpBF.Kh_client_contactBF>(this.grv_TouchMode, "CLIENT_CONTACT_ID",
                    "PLACE", "UpDatePlace", this.kh_client_contactBF, this.jb_worker.Worker_id);
                int cId = StaticTool.ToInt(SelectRow["cId"]);
                this.SetDataSource_TouchMode(this.kh_client_contactBF.GetDateByCid(cId));
            }
        }

        private void barTouchType_Refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloads only for a real customer: cId must be non-null, not "0" and not empty.
            // Otherwise it does nothing and shows no message. The null test comes first so
            // ToString is never called on a null value.
            if ((SelectRow["cId"] != null) &&
                (!SelectRow["cId"].ToString().Equals("0")) &&
                !SelectRow["cId"].ToString().Equals(""))
            {
                int cId = StaticTool.ToInt(SelectRow["cId"]);
                this.SetDataSource_TouchMode(this.kh_client_contactBF.GetDateByCid(cId));
            }
        }

        /// <summary>
        /// Opens a print preview of the contact grid, but only when it has rows.
        /// </summary>
        private void barTouchType_Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(this.grv_TouchMode.DataRowCount > 0))
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                this.grd_TouchMode.ShowPrintPreview();
            }
        }

        /// <summary>
        /// With rows present, passes the contact grid view to Postion.
        /// </summary>
        private void barTouchType_Find_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(this.grv_TouchMode.DataRowCount > 0))
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                this.Postion(this.grv_TouchMode);
            }
        }
    }
}
