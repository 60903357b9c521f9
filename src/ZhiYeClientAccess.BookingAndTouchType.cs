/*
 * Fills the customer form's lookup editors from business-layer tables and its printer pickers from
 * config, loads the customer photo, and handles the contact-method grid. It also switches the form
 * into booking, registration or add/subtract-and-arrange mode. Booking and registration are gated
 * on a selected customer id in SelectRow and set the mode fields bOr and bAcs. They also show or
 * hide layout items and split panels. Add/subtract needs a barcode on the form. The contact
 * handlers share touchAcs, touchModifyRow and the grid's focused row, and rebind the grid from the
 * database after each change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

using CheckUpBF;
using CheckUpBE;
using CommonAccess;
using PageEditor;




namespace CheckUpManager5
{
    public partial class ZhiYeClientAccess : DevExpress.XtraEditors.XtraForm
    {
        #region 初始化下拉列表选项
        /// <summary>
        /// 初始化(客户基本状态：是否公务员)
        /// </summary>
        private void Init_UseState()
        {
            // Each Init_ method in this region binds a lookup editor to a DataTable from a
            // business-layer call, names the display and value columns, then preselects the first
            // row's value. The cast and Rows[0] mean the source must be a DataTable with at least
            // one row; an empty table makes Rows[0] throw IndexOutOfRangeException.
            lookUp_UseState_All.Properties.DataSource = new CheckUpBF.QianTaiBF().GetClientUseState();
            lookUp_UseState_All.Properties.DisplayMember = "CLIENT_USE_STATE_NAME";
            lookUp_UseState_All.Properties.ValueMember = "CLIENT_USE_STATE_ID";
            lookUp_UseState_All.EditValue = ((DataTable)lookUp_UseState_All.Properties.DataSource).Rows[0]["CLIENT_USE_STATE_ID"];
        }

        /// <summary>
        /// 初始化(联系方式：使用状态)
        /// </summary>
        private void Init_UseState_TouchType()
        {
            // The paper and other-info editors below make their own GetUseState calls with the
            // same USE_STATE columns, so all three use-state lists show the same kind of rows.
            lookUp_UseState_Touch.Properties.DataSource = new CheckUpBF.UseStateBF().GetUseState();
            lookUp_UseState_Touch.Properties.DisplayMember = "USE_STATE_NAME";
            lookUp_UseState_Touch.Properties.ValueMember = "USE_STATE_ID";
            lookUp_UseState_Touch.EditValue = ((DataTable)lookUp_UseState_Touch.Properties.DataSource).Rows[0]["USE_STATE_ID"];
        }

        /// <summary>
        /// 初始化下拉列表(证件信息：使用状态)
        /// </summary>
        private void Init_UseState_PaperType()
        {
            lookUp_UseState_Paper.Properties.DataSource = new CheckUpBF.UseStateBF().GetUseState();
            lookUp_UseState_Paper.Properties.DisplayMember = "USE_STATE_NAME";
            lookUp_UseState_Paper.Properties.ValueMember = "USE_STATE_ID";
            lookUp_UseState_Paper.EditValue = ((DataTable)lookUp_UseState_Paper.Properties.DataSource).Rows[0]["USE_STATE_ID"];
        }

        /// <summary>
        /// 初始化下拉列表(其它信息：使用状态)
        /// </summary>
        private void Init_UseState_ExInfo()
        {
            lookUp_UseState_ExInfo.Properties.DataSource = new CheckUpBF.UseStateBF().GetUseState();
            lookUp_UseState_ExInfo.Properties.DisplayMember = "USE_STATE_NAME";
            lookUp_UseState_ExInfo.Properties.ValueMember = "USE_STATE_ID";
            lookUp_UseState_ExInfo.EditValue = ((DataTable)lookUp_UseState_ExInfo.Properties.DataSource).Rows[0]["USE_STATE_ID"];
        }

        /// <summary>
        /// 初始化下拉列表(联系方式：联系类型下拉列表)
        /// </summary>
        private void Init_TouchType()
        {
            // The CONTACT_TYPE_ID values bound here are the ids that CopyGridToLayout_TouchType
            // writes back into this editor. They are also the ids barTouchType_Delete compares
            // with the server mobile, phone and e-mail type ids.
            lookUp_TouchType.Properties.DataSource = new CheckUpBF.Tt_contact_typeBF().GetAll();
            lookUp_TouchType.Properties.DisplayMember = "CONTACT_TYPE_NAME";
            lookUp_TouchType.Properties.ValueMember = "CONTACT_TYPE_ID";
            lookUp_TouchType.EditValue = ((DataTable)lookUp_TouchType.Properties.DataSource).Rows[0]["CONTACT_TYPE_ID"];
        }

        /// <summary>
        /// 初始化下拉列表(证件信息：证件类型)
        /// </summary>
        private void Init_PaperInfoType()
        {
            lookUp_PaperType.Properties.DataSource = new CheckUpBF.QianTaiBF().GetKhClientCertificateType();
            lookUp_PaperType.Properties.DisplayMember = "CLIENT_CERTIFICATE_TYPE_NAME";
            lookUp_PaperType.Properties.ValueMember = "CLIENT_CERTIFICATE_TYPE_ID";
            lookUp_PaperType.EditValue = ((DataTable)lookUp_PaperType.Properties.DataSource).Rows[0]["CLIENT_CERTIFICATE_TYPE_ID"];
        }

        /// <summary>
        /// 初始化下拉列表(其他信息：信息类型)
        /// </summary>
        private void Init_ExInfoType()
        {
            lookUp_ExInfoType.Properties.DataSource = new CheckUpBF.QianTaiBF().GetKhClientInfoType();
            lookUp_ExInfoType.Properties.DisplayMember = "INFO_TYPE_NAME";
            lookUp_ExInfoType.Properties.ValueMember = "INFO_TYPE_ID";
            lookUp_ExInfoType.EditValue = ((DataTable)lookUp_ExInfoType.Properties.DataSource).Rows[0]["INFO_TYPE_ID"];
        }

        /// <summary>
        /// 初始化下拉列表(行业类型)
        /// </summary>
        private void Init_TraceType()
        {
            lookUp_TraceType.Properties.DataSource = new CheckUpBF.Tj_trade_typeBF().GetAll();
            lookUp_TraceType.Properties.DisplayMember = "TRADE_TYPE_NAME";
            lookUp_TraceType.Properties.ValueMember = "TRADE_TYPE_ID";
            lookUp_TraceType.EditValue = ((DataTable)lookUp_TraceType.Properties.DataSource).Rows[0]["TRADE_TYPE_ID"];
        }

        /// <summary>
        /// 检查类别
        /// </summary>
        private void Init_Zyb_jclb()
        {
            // The value column is TJ_ZYB_JCLBID, not a JCLB_ID name, so code reading EditValue
            // gets that id.
            lookUp_jclb.Properties.DataSource = new CheckUpBF.Tj_zybBF().GetAlljclb();
            lookUp_jclb.Properties.DisplayMember = "JCLB_NAME";
            lookUp_jclb.Properties.ValueMember = "TJ_ZYB_JCLBID";
            lookUp_jclb.EditValue = ((DataTable)lookUp_jclb.Properties.DataSource).Rows[0]["TJ_ZYB_JCLBID"];
        }

        /// <summary>
        /// 查找打印机绑定设备
        /// </summary>
        private void Init_Prints()
        {
            // Every printer name from MyPrint.GetAllPrintS is added to six combo boxes: a
            // direction, barcode and bill picker for the main view, plus a matching _AddSub set.
            // Items are added without clearing existing entries.
            List<string> gPrints = MyPrint.GetAllPrintS();

            string CustomDevices = "";
            string pjPrintName = "";
            string txmPrintName = "";
            string zydPrintName = "";

            for (int i = 0; i < gPrints.Count; i++)
            {
                com_Print_direction.Properties.Items.Add(gPrints[i]);
                com_Print_BarCode.Properties.Items.Add(gPrints[i]);
                com_Print_Bill.Properties.Items.Add(gPrints[i]);

                comDirPrints_AddSub.Properties.Items.Add(gPrints[i]);
                comBarCodePrints_AddSub.Properties.Items.Add(gPrints[i]);
                comBillPrints_AddSub.Properties.Items.Add(gPrints[i]);
            }

            // Three config nodes name the preferred printer per role. Each is applied only when it
            // matches a listed printer, and is then copied into both the main and the _AddSub
            // combo so the two start on the same printer. A configured name that is not in the
            // list leaves both combos blank instead of showing it.
            XmlControl xmlTime = new XmlControl();
            zydPrintName = xmlTime.GetNodeValue("Config/PrinterSetting/zydPrinterName");
            // Contains is checked on the main combo only; the loop above gave the _AddSub combo
            // the same items, so the result holds for both.
            bool flagzyd = com_Print_direction.Properties.Items.Contains(zydPrintName);
            if (flagzyd)
            {
                com_Print_direction.Text = zydPrintName;
                comDirPrints_AddSub.Text = zydPrintName;
            }
            else
            {
                com_Print_direction.Text = "";
                comDirPrints_AddSub.Text = "";
            }

            txmPrintName = xmlTime.GetNodeValue("Config/PrinterSetting/txmPrinterName");
            bool flagtxm = com_Print_BarCode.Properties.Items.Contains(txmPrintName);
            if (flagtxm)
            {
                com_Print_BarCode.Text = txmPrintName;
                comBarCodePrints_AddSub.Text = txmPrintName;
            }
            else
            {
                com_Print_BarCode.Text = "";
                comBarCodePrints_AddSub.Text = "";
            }

            pjPrintName = xmlTime.GetNodeValue("Config/PrinterSetting/pjPrinterName");
            bool flagpj = com_Print_Bill.Properties.Items.Contains(pjPrintName);
            if (flagpj)
            {
                com_Print_Bill.Text = pjPrintName;
                comBillPrints_AddSub.Text = pjPrintName;
            }
            else
            {
                com_Print_Bill.Text = "";
                comBillPrints_AddSub.Text = "";
            }
        }
        #endregion 


        /// <summary>
        /// 设置头像，从本机上直接选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectPic_Click(object sender, EventArgs e)
        {
            // The filter offers JPG, BMP and GIF files, and clearing FileName keeps the previous
            // choice out of the dialog's name box. On OK the Bitmap is built from the chosen file
            // and shown in picUser.
            openImg.Filter = "JPG|*.jpg|位图(*.bmp)|*.bmp|GIF|*.gif";
            openImg.FileName = "";
            if (openImg.ShowDialog() == DialogResult.OK)
            {
                Bitmap bm = new Bitmap(openImg.FileName);
                picUser.Image = bm;
            }
        }

        /// <summary>
        /// 调用摄像头拍照
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCamre_Click(object sender, EventArgs e)
        {
            try
            {
                // PhotographForm runs modally, and a null Pic leaves the current image in place. A
                // captured picture passes through imgConvert.ReturnPhoto before display. Any
                // exception from the form or the conversion is shown in a message box, and the
                // current image stays.
                PhotographForm photo = new PhotographForm();
                photo.ShowDialog();
                if (photo.Pic != null)
                {
                    imgConvert imgConvert = new imgConvert();
                    picUser.Image = imgConvert.ReturnPhoto(photo.Pic);
                }
                photo.Dispose();

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void groupControl7_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// 客户预约:根据预约信息初始化项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBooking_Click(object sender, EventArgs e)//客户预约
        {
            // An empty cId means no customer is selected, so booking stops before any mode field,
            // discount or layout changes.
            if (SelectRow["cId"].ToString() == "")
            {
                XtraMessageBox.Show("没有要预约的客户信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // bOr and bAcs put the form into booking-and-add mode; the save button caption set at
            // the end names the same mode.
            this.Text = "客户预约";
            bOr = BookOrReg.booking;
            bAcs = BookAccess.Add;


            #region 增加客户折扣
            // The discount stored for this customer is looked up by cId and shown in
            // spinDisCount_Item before meals are chosen.
            spinDisCount_Item.Text = new CheckUpBF.RegBF().GetDiscountByCid(StaticTool.ToInt(SelectRow["cId"])).ToString();
            #endregion

            #region 设置套餐树

            // The meal tree is built for one sex. The form's lookUp_Sex value is the fallback, and
            // it is replaced by Sex_Id from ClientAccess.SelectRow when that is non-empty. Any
            // exception while reading that row, such as a missing column, is swallowed, so the
            // fallback stands.
            int SexId = StaticTool.ToInt(lookUp_Sex.EditValue);

            try
            {
                if (ClientAccess.SelectRow["Sex_Id"].ToString() != "")
                {
                    SexId = StaticTool.ToInt(ClientAccess.SelectRow["Sex_Id"]);
                }
            }
            catch
            {
            }
            Init_MealTree(SexId);
            #endregion

            #region 布局设置

            // Only the first panel of containers 3 and 1 is shown, with both panels of container
            // 2; btnSortTime_Click later opens container 1's second panel. Setting container 3
            // horizontal also decides the 130 minimum size used by the contact add and modify
            // handlers.
            splitContainerControl3.PanelVisibility = SplitPanelVisibility.Panel1;
            splitContainerControl3.Horizontal = true;
            splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;

            xtraTab_MealItem.TabPages[0].PageVisible = true;
            xtraTab_MealItem.TabPages[1].PageVisible = false;

            //修改客户信息，预约登记中都不能操作 
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBtnExterInfo, true);
            // The customer-info save, save-and-continue, booking and register items are hidden
            // while the extra-info button stays visible. emptySpaceItem3 is widened to 700 to take
            // up the freed row.
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_SaveCustInfo, false);
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemSaveAndContinue, false);
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBooking, false);
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemRegister, false);
            emptySpaceItem3.Width = 700;
            #endregion

            btnMealRegister_Save.Text = "保存预约信息";
        }


        /// <summary>
        /// 客户登记:根据登记信息初始化项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRegister_Click(object sender, EventArgs e)//客户登记
        {
            if (SelectRow["cId"].ToString() == "")
            {
                XtraMessageBox.Show("没有要登记的客户信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            #region 判断该系统是否要求登记时必须客户预约
            // When the system parameter demands a booking, the customer's booking list is fetched
            // by cId, and registration is refused if it has no rows. With the parameter off, no
            // booking lookup is made.
            bool yuYue = new CheckUpBF.Query_sys_para_lstBF().Get_YuY_IsMustYuYue();
            if (yuYue == true)
            {

                DataTable dt = new CheckUpBF.QianTaiBF().GetBookingListByCid(StaticTool.ToInt(SelectRow["cId"]));
                if (!(dt.Rows.Count > 0))
                {
                    XtraMessageBox.Show("系统设置登记前请先预约！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            #endregion
            this.Text = "客户登记";


            #region 增加客户折扣
            spinDisCount_Item.Text = new CheckUpBF.RegBF().GetDiscountByCid(StaticTool.ToInt(SelectRow["cId"])).ToString();
            #endregion

            // Only bOr changes here. bAcs keeps whatever value it already had, unlike
            // btnBooking_Click, which sets it to Add.
            bOr = BookOrReg.reg;

            #region 设置套餐树
            // Same sex fallback as booking: lookUp_Sex unless ClientAccess.SelectRow has a
            // non-empty Sex_Id, with read errors swallowed.
            int SexId = StaticTool.ToInt(lookUp_Sex.EditValue);
            try
            {
                if (ClientAccess.SelectRow["Sex_Id"].ToString() != "")
                {
                    SexId = StaticTool.ToInt(ClientAccess.SelectRow["Sex_Id"]);
                }
            }
            catch
            {
            }
            Init_MealTree(SexId);
            #endregion

            #region 布局设置
            splitContainerControl3.PanelVisibility = SplitPanelVisibility.Panel1;
            splitContainerControl3.Horizontal = true;
            splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;

            xtraTab_MealItem.TabPages[0].PageVisible = true;
            xtraTab_MealItem.TabPages[1].PageVisible = false;

            //修改客户信息，预约登记中都不能操作 
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBtnExterInfo, true);
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_SaveCustInfo, false);
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemSaveAndContinue, false);
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBooking, false);
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemRegister, false);

            emptySpaceItem3.Width = 700;
            #endregion

            // The caption is written twice, and the second assignment wins, so the button reads as
            // saving registration data.
            btnMealRegister_Save.Text = "保存预约信息";
            btnMealRegister_Save.Text = "保存登记信息";
        }

        /// <summary>
        /// 增减项，排检
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSortTime_Click(object sender, EventArgs e)
        {
            // An empty barcode stops the handler with a prompt to book or register first; the
            // trimmed barcode is the only key used below to find the registration.
            if (txtBarCode.Text.Trim() == "")
            {
                XtraMessageBox.Show("请先预约或登记后在进行加减项操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_SaveCustInfo, false);
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemSaveAndContinue, false);
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBooking, false);
            MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemRegister, false);
            emptySpaceItem3.Width = 700;
            // Unlike booking and registration, both panels of container 1 are shown here, and the
            // toolbar caption switches to the hide wording.
            splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;

            barItem_SortTime.Caption = "隐藏排检区";


            // The barcode resolves to a registration id, and that id loads the arrange rows.
            int iRegID = new CheckUpBF.RegBF().getRegIDByBarCode(txtBarCode.Text.Trim());
            DataTable dtArrange = new CheckUpBF.Tj_arrangeBF().GetArrangeByRegID(iRegID);
            // With no arrange row, or one whose start is blank, both date editors default to now
            // and the time editors keep their current values.
            if (!(dtArrange.Rows.Count > 0))
            {
                dateSetPJ_Start.DateTime = System.DateTime.Now;
                dateSetPJ_End.DateTime = System.DateTime.Now;

            }
            else
            {

                // Start and end are read by position, as columns 2 and 3 of the first row, so they
                // depend on the column order GetArrangeByRegID returns. Each string feeds both a
                // date editor and a time editor through StaticTool.ToDataTime.
                string sStart = dtArrange.Rows[0][2].ToString().Trim();
                string sEnd = dtArrange.Rows[0][3].ToString().Trim();

                if (sStart == "")
                {
                    dateSetPJ_Start.DateTime = System.DateTime.Now;
                    dateSetPJ_End.DateTime = System.DateTime.Now;
                }
                else
                {
                    dateSetPJ_Start.DateTime = StaticTool.ToDataTime(sStart);
                    dateSetPJ_End.DateTime = StaticTool.ToDataTime(sEnd);

                    timeSetPJ_Start.Time = StaticTool.ToDataTime(sStart);
                    timeSetPJ_End.Time = StaticTool.ToDataTime(sEnd);
                }

            }
        }


        /// <summary>
        /// 重新设置其他信息(包括联系方式，证件资料，其他信息)的数据源（datagridview）
        /// </summary>
        /// <param name="cId"></param>
        public void RefreshCustExInfo(int cId)
        {
            // All three extra-info grids are rebound from fresh queries by customer id; each
            // setter ignores a null table and keeps its previous binding.
            SetDataSource_TouchMode(new CheckUpBF.Kh_client_contactBF().GetDateByCid(cId));
            SetDataSource_PaperInfo(new CheckUpBF.Kh_client_certificateBF().GetDateByCid(cId));
            SetDataSource_ExInfo(new CheckUpBF.Kh_client_ext_infoBF().GetDateByCid(cId));
        }

        #region 数据校验
        /// <summary>
        /// 联系方式 数字验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSort_Touch_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key event is passed unchanged to StringTool.IsNumber for the numeric check on
            // the sort field.
            StringTool.IsNumber(e);
        }
        #endregion

        #region 联系方式
        /// <summary>
        /// A null table is ignored and the grid keeps its current rows. Otherwise captions are set
        /// by column name, id and audit columns are hidden, and the seven visible columns are
        /// ordered 0 to 6, from type to modifier. IS_DEFALT_SHOW is hidden but stays in the row,
        /// because barTouchType_Delete reads it.
        /// </summary>
        public void SetDataSource_TouchMode(DataTable dt)
        {
            if (dt != null)
            {
                this.grd_TouchMode.DataSource = dt;
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CLIENT_CONTACT_ID", "客户联系方式ID");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CONTACT_TYPE_ID", "联系类型ID");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CONTACT_TYPE_NAME", "联系类型");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CID", "客户ID");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CONTENT", "联系内容");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "USE_STATE_NAME", "使用状态");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "MODIFY_TIME", "修改时间");

                GridClass.SetCellVisible(grv_TouchMode, "CLIENT_CONTACT_ID", false);
                GridClass.SetCellVisible(grv_TouchMode, "CONTACT_TYPE_ID", false);
                GridClass.SetCellVisible(grv_TouchMode, "CID", false);
                GridClass.SetCellVisible(grv_TouchMode, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_TouchMode, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_TouchMode, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_TouchMode, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_TouchMode, "MODIFY_TIME", false);
                GridClass.SetCellVisible(grv_TouchMode, "IS_DEFALT_SHOW", false);

                GridClass.DeSetColVisibleIndex(grv_TouchMode, "CONTACT_TYPE_NAME", 0);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "CONTENT", 1);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "MEMO", 2);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "PLACE", 3);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "USE_STATE_NAME", 4);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "MODIFY_BY_NAME", 6);
            }
        }
        /// <summary>
        /// 添加联系方式记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTouchType_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The editing panel's minimum size follows the outer split's orientation: 130 when
            // container 3 is horizontal, as booking and registration leave it, otherwise 600.
            if (splitContainerControl3.Horizontal)
            {
                splitTouchType.Panel1.MinSize = 130;
            }
            else
            {
                splitTouchType.Panel1.MinSize = 600;
            }
            // touchAcs marks an add, and modify and delete are disabled while it is pending. The
            // sort field is hidden for a new record, and the layout goes to InitPageControls with
            // an empty string once the type editor has focus.
            touchAcs = TouchAccess.Add;
            barTouchType_Modify.Enabled = false;
            barTouchType_Delete.Enabled = false;
            splitTouchType.PanelVisibility = SplitPanelVisibility.Both;
            lookUp_TouchType.Focus();
            MyLayoutControl.VisibleLayoutItem(layoutTouchType, layoutItem_TouchSort, false);
            MyLayoutControl.InitPageControls(layoutTouchType, "");
        }

        /// <summary>
        /// 修改联系方式记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTouchType_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // At least one grid row is needed because the focused row is copied into the editors
            // below.
            if (!(grv_TouchMode.DataRowCount > 0))
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (splitContainerControl3.Horizontal)
            {
                splitTouchType.Panel1.MinSize = 130;
            }
            else
            {
                splitTouchType.Panel1.MinSize = 600;
            }
            // touchModifyRow keeps the focused DataRow being edited, taken right after its values
            // are copied into the editors. The sort field is shown here, unlike in add.
            touchAcs = TouchAccess.Modify;
            barTouchType_Add.Enabled = false;
            barTouchType_Delete.Enabled = false;
            splitTouchType.PanelVisibility = SplitPanelVisibility.Both;
            CopyGridToLayout_TouchType();
            touchModifyRow = grv_TouchMode.GetFocusedDataRow();
            MyLayoutControl.VisibleLayoutItem(layoutTouchType, layoutItem_TouchSort, true);
            txtTouchBody.Focus();
        }
        /// <summary>
        /// 复制网格中数据到控件
        /// </summary>
        private void CopyGridToLayout_TouchType()
        {
            // The lookup editors take the id objects straight from the focused DataRow, while the
            // text editors take string cell values through GridClass.DeGetRowCellValue.
            lookUp_TouchType.EditValue = grv_TouchMode.GetFocusedDataRow()["CONTACT_TYPE_ID"];
            txtTouchBody.Text = GridClass.DeGetRowCellValue(grv_TouchMode, -1, "CONTENT");
            lookUp_UseState_Touch.EditValue = grv_TouchMode.GetFocusedDataRow()["USE_STATE_ID"];
            txtSort_Touch.Text = GridClass.DeGetRowCellValue(grv_TouchMode, -1, "PLACE");
            txtMemo_Touch.Text = GridClass.DeGetRowCellValue(grv_TouchMode, -1, "MEMO");

        }
        private void grv_TouchMode_DoubleClick(object sender, EventArgs e)
        {
            // A double-click reuses the modify handler, so its empty-grid guard still applies; the
            // sender and null arguments are not read there.
            barTouchType_Modify_ItemClick(this, null);
        }

        /// <summary>
        /// 删除联系方式记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTouchType_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)//删除联系方式
        {
            // A grid with no data rows has nothing to delete, so the user is told and no
            // confirmation is asked.
            if (grv_TouchMode.DataRowCount < 1)
            {
                XtraMessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DialogResult res = XtraMessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                string rRes = "";
                // The default-show flag, contact type and contact id are read before the delete,
                // because the grid is rebound afterwards and its focused row changes.
                int iFlag = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_TouchMode, -1, "IS_DEFALT_SHOW"));
                int contact_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_TouchMode, -1, "CONTACT_TYPE_ID"));
                kh_client_contactBE.Client_contact_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_TouchMode, -1, "CLIENT_CONTACT_ID"));
                // Delete reports problems through rRes. An empty string after the call counts as
                // success, and anything else is shown as an error, with the grid and mode left
                // unchanged.
                kh_client_contactBF.Delete(kh_client_contactBE, ref rRes, jb_worker.Worker_id);

                if (rRes == "")
                {
                    touchAcs = TouchAccess.Delete;
                    // The reload takes cId from ClientAccess.SelectRow, and the rebind replaces
                    // the deleted row's view.
                    int CId = StaticTool.ToInt(ClientAccess.SelectRow["cId"]);
                    SetDataSource_TouchMode(kh_client_contactBF.GetDateByCid(CId));

                    // Only a default-shown contact (flag 1) is mirrored in the customer-info
                    // fields. If its type equals the server's mobile, phone or e-mail type id,
                    // that text box and both tags are cleared. For example, deleting a default
                    // mobile row empties textEdit2 and clears layoutItem_DeMobile.Tag.
                    if (iFlag == 1)
                    {

                        if (contact_id == Common.Port.NewVar.server_MobilePhone())
                        {
                            this.textEdit2.Tag = null;
                            this.textEdit2.Text = string.Empty;
                            this.layoutItem_DeMobile.Tag = null;
                        }
                        if (contact_id == Common.Port.NewVar.server_Phone())
                        {
                            this.textEdit3.Tag = null;
                            this.textEdit3.Text = string.Empty;
                            this.layoutItem_Dephone.Tag = null;
                        }
                        if (contact_id == Common.Port.NewVar.server_EMail())
                        {
                            this.textEdit4.Tag = null;
                            this.textEdit4.Text = string.Empty;
                            this.layoutItem_DeEmail.Tag = null;
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show(rRes, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// 联系方式上移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barTouchType_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)//联系方式上移
        {
            // Moving needs at least one row in the grid; otherwise the user is told and nothing is
            // sent.
            if (!(grv_TouchMode.DataRowCount > 0))
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The generic move call gets the id column, the PLACE column, the method name
            // UpDatePlace, the contact business object and the worker id. The second overload then
            // sorts the view by PLACE descending, and SetDefaualtNum runs with the selected
            // customer's id.
            GridClass.DeSetRecordMovePrv<CheckUpBF.Kh_client_contactBF>(grv_TouchMode, "CLIENT_CONTACT_ID", "PLACE", "UpDatePlace", kh_client_contactBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(grv_TouchMode, "PLACE", GridClass.SortOrder.Desc);
            SetDefaualtNum(StaticTool.ToInt(SelectRow["cId"]));
        }
        #endregion
    }
}
