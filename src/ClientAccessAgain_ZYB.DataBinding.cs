/*
 * Fills the occupational-health registration form from a booking row, a client row or a client ID,
 * and handles the form's smaller events. Init_BookDataToReg and Init_RegBycId first ask
 * IsCoverData whether the form may be overwritten, then copy row columns into the editors. Only
 * the booking path goes on to load prices, the selected and unselected item grids, and a copy of
 * the selected items into M_bookDT. The two Init_BaseInfoByCId overloads read the client through
 * qianTaiBF, show the photo through GetImage and set button permissions from workId. The second
 * overload also fills the occupational fields and regId.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommonAccess;
using CheckUpBF;
using CheckUpInterFace;
using CheckUpBE;
using DevExpress.XtraEditors;
using ExcelFormat;
using DevExpress.XtraEditors.Controls;
using Common;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using System.Linq;
using System.ServiceModel;
using Microsoft.VisualBasic;
using LogHelper;
using DevExpress.XtraLayout.Utils;

namespace CheckUpManager5
{
    /// <summary>
    /// 团检登记界面
    /// </summary>
    public partial class ClientAccessAgain_ZYB
    {
        #region 数据绑定
        /// <summary>
        /// 根据条码显示登记页面。
        /// </summary>
        /// <param name="strOption">操作</param>
        /// <param name="dr">查询行</param>
        /// <returns></returns>
        public Boolean Init_BookDataToReg(string strOption, DataRow dr)
        {
            // Nothing on the form is touched when IsCoverData refuses, so the caller's false
            // result means the current entries are left exactly as they were.
            if (IsCoverData(strOption) == false)
            {
                return false;
            }
            //弹出页面时强制 修改
            IsAddBaseInfo = false;
            group_BaseInfo.Text = "人员基本信息——修改";
            #region 手工录入
            // The client ID is kept in the Tag and the visible code in Text. Later steps and other
            // handlers read the ID from the Tag, not from the text box.
            txtUserCode.Tag = dr["客户ID"].ToString().Trim();
            txtUserCode.Text = dr["CCODE"].ToString().Trim();
            txtUserName_All.Text = dr["姓名"].ToString().Trim();
            //图片数据展示
            picHeader.Image = null;
            // DBNull.ToString() returns an empty string, so a row with no photo skips the cast to
            // byte[] and leaves the picture box cleared.
            if (dr["PHOTO"].ToString() != string.Empty)
            {
                picHeader.Image = null;
                byte[] bt = (byte[])dr["PHOTO"];
                if (bt.Length != 0)
                {
                    // The stream wraps the photo bytes so Bitmap can decode them. The bitmap is
                    // built before the stream is closed.
                    MemoryStream stream1 = new MemoryStream(bt, true);
                    stream1.Write(bt, 0, bt.Length);
                    picHeader.Image = new Bitmap(stream1);
                    stream1.Close();
                }

            }
            lookUp_Sex.EditValue = dr["性别编码"];
            txtAges.Text = dr["年龄"].ToString().Trim();
            txtBirthday.Text = dr["生日"].ToString().Trim();
            txtCardId_All.Text = dr["身份证"].ToString().Trim();
            btnMobile.Text = dr["手机"].ToString().Trim();
            btnPhone.Text = dr["固话"].ToString().Trim();

            btnEditGroup.Tag = dr["GROUP_ID"].ToString().Trim();
            btnEditGroup.Text = dr["团体"].ToString().Trim();
            //这个批次要根据团体ID生成批次的值
            if (dr["批次编码"].ToString().Trim() != string.Empty)
            {
                try
                {
                    Tt_gr_batchBF tt_gr_batchbf = new Tt_gr_batchBF();
                    DataTable dtBatch = tt_gr_batchbf.GetTT_BatchByGroup_id(StaticTool.ToInt(btnEditGroup.Tag));

                    // When the group has no batches of its own, the list falls back to the batches
                    // returned by GetFatherBatchByGroupID for the same group ID.
                    if (dtBatch.Rows.Count == 0)
                    {
                        dtBatch = new Tt_gr_batchBF().GetFatherBatchByGroupID(StaticTool.ToInt(btnEditGroup.Tag));
                    }
                    lueGrouPici.Properties.DataSource = dtBatch;
                    lueGrouPici.Properties.DisplayMember = "GRBATCH";
                    lueGrouPici.Properties.ValueMember = "GR_BATCH_ID";
                    // The value is reset while the new list is bound, and the booking's batch code
                    // is assigned after the try block.
                    lueGrouPici.EditValue = null;
                }
                catch
                {

                }

                // This runs even if the batch lookup threw, because the catch ignores the
                // exception. The code is then set against whatever list was bound before.
                lueGrouPici.EditValue = dr["批次编码"];
            }
            else
            {
                lueGrouPici.EditValue = null;
            }

            lookUp_MarrType.EditValue = dr["MARRIAGE_TYPE_ID"];
            lookUp_Grade.EditValue = dr["CLIENT_CLASS_ID"];
            lookUp_NationType.EditValue = dr["NATION_TYPE_ID"];
            lookUp_CountryType.EditValue = dr["COUNTRY_TYPE_ID"];

            txtPassport.Text = dr["护照"].ToString().Trim();
            txtEmail.Text = dr["邮箱"].ToString().Trim();
            txtAddress_All.Text = dr["地址"].ToString().Trim();
            txtMemo_All.Text = dr["备注"].ToString().Trim();

            // The first two buttons of the extended-info panel are enabled by position. No
            // permission check is made, unlike the Init_BaseInfoByCId paths.
            winUIBtnPan_SaveExtendInfo.Buttons[0].Properties.Enabled = true;
            winUIBtnPan_SaveExtendInfo.Buttons[1].Properties.Enabled = true;

            btnSelectMeal.Tag = dr["套餐ID"].ToString().Trim();
            btnSelectMeal.Text = dr["套餐"].ToString().Trim();
            btnSelectHistroyMeal.Text = string.Empty;

            lookUp_TraceType.EditValue = dr["TRADE_TYPE_ID"];
            // The salesperson editor is only overwritten when the booking names one, so an empty
            // value leaves the previous selection in place.
            if (dr["业务员号"].ToString().Trim() != string.Empty)
            {
                btnEditBusPersons.Tag = dr["业务员号"].ToString().Trim();
                btnEditBusPersons.Text = dr["业务员"].ToString().Trim();
            }


            txtBarCode.Text = dr["预约单号"].ToString().Trim();
            txtRegisterMemo.Text = dr["体检备注"].ToString().Trim();
            #endregion
            #region 自动
            // The IDs below drive every price and item query. An unparsable value becomes whatever
            // StaticTool.ToInt returns for it.
            int cid = StaticTool.ToInt(dr["客户ID"]);
            int regid = StaticTool.ToInt(dr["REG_ID"]);
            int sex = StaticTool.ToInt(dr["性别编码"]);
            // A new RegBF replaces any earlier one. It is reused for all the price and item
            // queries that follow in this method.
            regBF = new RegBF();
            spinDisCount_Item.Text = regBF.GetDiscountByCid(cid).ToString();//组合套餐折扣
            txtYJMoney_item.Text = regBF.getBookMealPrice(regid).ToString();//套餐原价
            txtMoney_Item.Text = regBF.getBookDiscontPrice(regid).ToString();//折扣后价格
            // The actual-payment box is seeded with the same discounted price as the
            // discounted-price box.
            txtSj_Money_Item.Text = regBF.getBookDiscontPrice(StaticTool.ToInt(regid)).ToString();//实际支付
            spinMealdiscount.Text = regBF.getBookMealDiscont(StaticTool.ToInt(regid)).ToString();//套餐折扣
            string priceType = regBF.getBookOrRegPriceType(regid);
            // An empty stored price type falls back to the configured default. Otherwise the
            // stored text is used as the radio index; for example, "1" selects the second option.
            rdoRegSelectPrice.SelectedIndex = priceType == string.Empty ? GetPriceType_Config() : StaticTool.ToInt(priceType);
            #endregion

            #region MyRegion

            // The "keep meal" button is hidden on this path, and the red label tells the user that
            // only items inside the booked meal are discounted.
            winUIBtnPanel.Buttons["保留套餐"].Properties.Visible = false;//预约的套餐不让选择
            label_SelectItem.Text = "套餐收费项目—从预约到登记的 套餐内收费项目计算折扣，套餐外不计算";
            label_SelectItem.Appearance.ForeColor = Color.Red;
            #region 加载选择的项目
            if (grdMeal_Select.DataSource != null)
            {
                // Clearing the columns lets the view rebuild them from the new table instead of
                // keeping the columns of the previous one.
                grvMeal_Select.Columns.Clear();
            }
            // The selected grid lists the items recorded for this registration. The unselected
            // grid lists items outside that set, filtered by the person's sex code.
            comSelectDT = regBF.GetPersonHistroyComList(StaticTool.ToInt(regid));
            grdMeal_Select.DataSource = comSelectDT;
            SetGridStyle(grvMeal_Select);

            #endregion

            #region 加载未选择的项目
            if (grdMeal_NoSelect.DataSource != null)
            {
                grvMeal_NoSelect.Columns.Clear();
            }
            comNoSelectDT = regBF.Getperson_mealComNotInMealID(sex, StaticTool.ToInt(regid));
            grdMeal_NoSelect.DataSource = comNoSelectDT;
            SetGridStyle(grvMeal_NoSelect);
            #endregion

            #region 加载保留的项目
            // M_bookDT gets its schema from GetComMeal only on first use. Afterwards only its rows
            // are cleared, so its columns stay fixed.
            if (M_bookDT == null)
            {
                M_bookDT = regBF.GetComMeal();
            }
            else
            {
                M_bookDT.Rows.Clear();
            }

            // Each row of the selected grid is copied into M_bookDT, so after this loop the saved
            // item list matches the selected grid row for row.
            for (int i = 0; i < grvMeal_Select.DataRowCount; i++)
            {
                DataRow gri = GridClass.GetSelectRow(grvMeal_Select, i);
                DataRow drM_bookDT = null;

                drM_bookDT = M_bookDT.NewRow();
                drM_bookDT["COM_ID"] = gri["COM_ID"];
                drM_bookDT["COM_TYPE_ID"] = gri["COM_TYPE_ID"];
                drM_bookDT["COM_NAME"] = gri["COM_NAME"];
                drM_bookDT["COM_PRICE"] = gri["COM_PRICE"];
                drM_bookDT["PAY_PRICE"] = gri["PAY_PRICE"];
                // DISCOUNT is read from the fifth column by position, not by name, so it depends
                // on the column order that GetPersonHistroyComList returns.
                drM_bookDT["DISCOUNT"] = gri[4];
                drM_bookDT["COM_TYPE_NAME"] = gri["COM_TYPE_NAME"];

                M_bookDT.Rows.Add(drM_bookDT);
            }


            #endregion
            #endregion
            return true;
        }
        /// <summary>
        /// 人员登记
        /// </summary>
        /// <param name="strOption"></param>
        /// <param name="dr"></param>
        /// <returns></returns>
        public Boolean Init_RegBycId(string strOption, DataRow dr)
        {
            // This follows the same overwrite check and field copy as the booking path. It stops
            // after the base information: no price, meal or item grid is loaded, and the edit-mode
            // flag and group title are not changed.
            if (IsCoverData(strOption) == false)
            {
                return false;
            }


            txtUserCode.Tag = dr["客户ID"].ToString().Trim();
            txtUserCode.Text = dr["CCODE"].ToString().Trim();
            txtUserName_All.Text = dr["姓名"].ToString().Trim();
            //图片数据展示
            picHeader.Image = null;
            if (dr["PHOTO"].ToString() != string.Empty)
            {
                picHeader.Image = null;
                byte[] bt = (byte[])dr["PHOTO"];
                if (bt.Length != 0)
                {
                    MemoryStream stream1 = new MemoryStream(bt, true);
                    stream1.Write(bt, 0, bt.Length);
                    picHeader.Image = new Bitmap(stream1);
                    stream1.Close();
                }

            }
            lookUp_Sex.EditValue = dr["性别编码"];
            txtAges.Text = dr["年龄"].ToString().Trim();
            txtBirthday.Text = dr["生日"].ToString().Trim();
            txtCardId_All.Text = dr["身份证"].ToString().Trim();
            btnMobile.Text = dr["手机"].ToString().Trim();
            btnPhone.Text = dr["固话"].ToString().Trim();

            btnEditGroup.Tag = dr["GROUP_ID"].ToString().Trim();
            btnEditGroup.Text = dr["团体"].ToString().Trim();
            if (dr["批次编码"].ToString().Trim() != string.Empty)
            {
                try
                {
                    Tt_gr_batchBF tt_gr_batchbf = new Tt_gr_batchBF();
                    DataTable dtBatch = tt_gr_batchbf.GetTT_BatchByGroup_id(StaticTool.ToInt(btnEditGroup.Tag));

                    if (dtBatch.Rows.Count == 0)
                    {
                        dtBatch = new Tt_gr_batchBF().GetFatherBatchByGroupID(StaticTool.ToInt(btnEditGroup.Tag));
                    }
                    lueGrouPici.Properties.DataSource = dtBatch;
                    lueGrouPici.Properties.DisplayMember = "GRBATCH";
                    lueGrouPici.Properties.ValueMember = "GR_BATCH_ID";
                    lueGrouPici.EditValue = null;
                }
                catch
                {

                }

                // The batch code is set after the try block, so it is assigned even when loading
                // the batch list failed.
                lueGrouPici.EditValue = dr["批次编码"];
            }
            else
            {
                lueGrouPici.EditValue = null;
            }




            lookUp_MarrType.EditValue = dr["MARRIAGE_TYPE_ID"];
            lookUp_Grade.EditValue = dr["CLIENT_CLASS_ID"];
            lookUp_NationType.EditValue = dr["NATION_TYPE_ID"];
            lookUp_CountryType.EditValue = dr["COUNTRY_TYPE_ID"];

            txtPassport.Text = dr["护照"].ToString().Trim();
            txtEmail.Text = dr["邮箱"].ToString().Trim();
            txtAddress_All.Text = dr["地址"].ToString().Trim();
            txtMemo_All.Text = dr["备注"].ToString().Trim();

            winUIBtnPan_SaveExtendInfo.Buttons[0].Properties.Enabled = true;
            winUIBtnPan_SaveExtendInfo.Buttons[1].Properties.Enabled = true;


            return true;
        }
        /// <summary>
        /// 在体检人员管理那块使用，
        /// </summary>
        public void HideControlForUpdateBaseInfo()
        {
            // Hiding the card and meal layout groups and the button panel leaves only the
            // base-information area visible.
            layoutControlGroup_CardInfo.Visibility = LayoutVisibility.Never;
            layoutControlGroup_MealInfo.Visibility = LayoutVisibility.Never;
            winUIBtnPanel.Visible = false;
        }

        /// <summary>
        /// 根据信息（基本信息）读取该人员的信息
        /// </summary>
        /// <param name="strOption">a:添加 </param>
        /// <param name="cId"></param>
        /// <param name="workId"></param>
        public void Init_BaseInfoByCId(string strOption, int cId, int workId)
        {
            // strOption is stored on the form, so later handlers see the operation requested here.
            this.strOption = strOption;
            this.Width = 400;
            this.Text = "职业病客户信息维护";
            IsAddBaseInfo = false;
            group_BaseInfo.Text = "人员基本信息——修改";

            if (qianTaiBF == null)
            {
                qianTaiBF = new QianTaiBF();
            }


            // The client table must hold at least one row, because every field below reads Rows[0]
            // and an empty result throws.
            DataTable dtClient = qianTaiBF.GetClentByCid(cId);
            //绑定基本信息 就是修改的信息
            txtUserCode.Tag = cId;
            txtUserCode.Text = dtClient.Rows[0]["CCODE"].ToString();
            //绑定基本信息 就是修改的信息
            txtUserName_All.Text = dtClient.Rows[0]["NAME"].ToString().Trim();

            //图片数据展示
            GetImage(cId);


            lookUp_Sex.EditValue = dtClient.Rows[0]["SEX_ID"];
            txtBirthday.DateTime = StaticTool.ToDataTime(
                dtClient.Rows[0]["BIRTHDAY"]);
            txtCardId_All.Text = dtClient.Rows[0]["IDENTITY_CARD"].ToString();
            // The mobile number is read only after SetDefaualtNum(cId) runs. The snapshot
            // therefore reflects whatever that call left in btnMobile.
            SetDefaualtNum(cId);
            // The mobile number and ID card are snapshotted here, just after loading, to keep
            // their values from before any edit.
            tempMobile_ForMoidify = btnMobile.Text.Trim();
            tempIdCard_ForMoidify = txtCardId_All.Text;
            //绑定单位和批次
            btnEditGroup.Tag = dtClient.Rows[0]["GROUP_ID"];
            btnEditGroup.Text = dtClient.Rows[0]["GROUP_NAME"].ToString();

            // No batch list is bound on this path, so the batch editor has nothing to select.
            lueGrouPici.Properties.DataSource = null;

            lookUp_MarrType.EditValue = dtClient.Rows[0]["MARRIAGE_TYPE_ID"];
            lookUp_Grade.EditValue = dtClient.Rows[0]["CLIENT_CLASS_ID"];
            lookUp_NationType.EditValue = dtClient.Rows[0]["NATION_TYPE_ID"];
            lookUp_CountryType.EditValue = dtClient.Rows[0]["COUNTRY_TYPE_ID"];

            txtPassport.Text = dtClient.Rows[0]["PASSPORT"].ToString();
            txtAddress_All.Text = dtClient.Rows[0]["ADDRESS"].ToString();
            txtMemo_All.Text = dtClient.Rows[0]["MEMO"].ToString();

            // One permission lookup for the operator enables or disables all three save-related
            // buttons together, each found by its caption key.
            bool isPermission = new Back_Works().GetModifyCustomerInfo(workId);

            winUIBtnPan_SaveExtendInfo.Buttons["设置扩展信息"].Properties.Enabled = isPermission;
            winUIBtnPan_SaveExtendInfo.Buttons["填写问卷"].Properties.Enabled = isPermission;
            winUIBtnPan_SaveExtendInfo.Buttons["保存基本信息"].Properties.Enabled = isPermission;



        }
        /// <summary>
        /// 根据信息（基本信息）读取该人员的信息
        /// </summary>
        /// <param name="strOption">a:添加 </param>
        /// <param name="cId"></param>
        /// <param name="workId"></param>
        public void Init_BaseInfoByCId(string strOption, DataTable userZybDT, int cId, int workId)
        {
            // The window is restored to normal and resized to 400 by 800 before filling, so the
            // narrow layout applies even if the form was maximized.
            this.WindowState = FormWindowState.Normal;
            this.strOption = strOption;
            this.Width = 400;
            this.Height = 800;
            this.Text = "职业病客户信息维护";
            IsAddBaseInfo = false;
            group_BaseInfo.Text = "人员基本信息——修改";

            if (qianTaiBF == null)
            {
                qianTaiBF = new QianTaiBF();
            }


            // As in the other overload, the client table must return a row; only the ID-based
            // fields are read from it.
            DataTable dtClient = qianTaiBF.GetClentByCid(cId);
            //绑定基本信息 就是修改的信息
            txtUserCode.Tag = cId;
            txtUserCode.Text = dtClient.Rows[0]["CCODE"].ToString();
            //绑定基本信息 就是修改的信息
            txtUserName_All.Text = dtClient.Rows[0]["NAME"].ToString().Trim();

            //图片数据展示
            GetImage(cId);


            lookUp_Sex.EditValue = dtClient.Rows[0]["SEX_ID"];
            txtBirthday.DateTime = StaticTool.ToDataTime(
                dtClient.Rows[0]["BIRTHDAY"]);
            txtCardId_All.Text = dtClient.Rows[0]["IDENTITY_CARD"].ToString();
            SetDefaualtNum(cId);
            tempMobile_ForMoidify = btnMobile.Text.Trim();
            tempIdCard_ForMoidify = txtCardId_All.Text;
            //绑定单位和批次
            btnEditGroup.Tag = dtClient.Rows[0]["GROUP_ID"];
            btnEditGroup.Text = dtClient.Rows[0]["GROUP_NAME"].ToString();

            lueGrouPici.Properties.DataSource = null;

            lookUp_MarrType.EditValue = dtClient.Rows[0]["MARRIAGE_TYPE_ID"];
            lookUp_Grade.EditValue = dtClient.Rows[0]["CLIENT_CLASS_ID"];
            lookUp_NationType.EditValue = dtClient.Rows[0]["NATION_TYPE_ID"];
            lookUp_CountryType.EditValue = dtClient.Rows[0]["COUNTRY_TYPE_ID"];

            txtPassport.Text = dtClient.Rows[0]["PASSPORT"].ToString();
            txtAddress_All.Text = dtClient.Rows[0]["ADDRESS"].ToString();
            txtMemo_All.Text = dtClient.Rows[0]["MEMO"].ToString();

            bool isPermission = new Back_Works().GetModifyCustomerInfo(workId);

            winUIBtnPan_SaveExtendInfo.Buttons["设置扩展信息"].Properties.Enabled = isPermission;
            winUIBtnPan_SaveExtendInfo.Buttons["填写问卷"].Properties.Enabled = isPermission;
            winUIBtnPan_SaveExtendInfo.Buttons["保存基本信息"].Properties.Enabled = isPermission;

            // The occupational fields are read from the first row of userZybDT, which must not be
            // empty.
            txtWorkerCode.Text = userZybDT.Rows[0]["WORKERCODE"].ToString().Trim();
            txtWorkYears.Text = userZybDT.Rows[0]["WORKYEARS"].ToString().Trim();
            txtHarmfulYears.Text = userZybDT.Rows[0]["HARMFULYEARS"].ToString().Trim();
            chkHarmfulFactors.EditValue = userZybDT.Rows[0]["HARMFULFACTORS"];
            // The checked list is refreshed after its value is set so the checked items reflect
            // the new value.
            chkHarmfulFactors.RefreshEditValue();
            lookUp_WorkerType.EditValue = userZybDT.Rows[0]["WORKERTYPE"];
            lookUp_Workshop.EditValue = userZybDT.Rows[0]["WORKSHOP"];
            lookUp_IndustryType.EditValue = userZybDT.Rows[0]["INDUSTRYTYPE"];
            
            // regId is taken from the occupational row, not from the client row.
            regId = StaticTool.ToInt(userZybDT.Rows[0]["REGID"]);

        }



        #endregion

        #region 一堆事件
        /// <summary>
        /// A photo read from the ID card survives. The image is cleared only when no card was read,
        /// and the database is queried only when the box is still empty.
        /// </summary>
        private void GetImage(int cid)
        {
            if (IsReadIdCard == false)
            {
                picHeader.Image = null;
            }
            if (picHeader.Image != null) { return; }
            // The client ID is joined straight into the SQL text. The same statement is used first
            // to test for a row and then to fetch the bytes through ImageBF.
            string sql = string.Concat("select PHOTO from KH_PHOTO where cid=", cid);
            QueryBF queryBF = new QueryBF();
            DataTable dt = queryBF.GetTable(sql);
            if (dt.Rows.Count > 0)
            {
                ImageBF imagebf = new ImageBF();
                byte[] bt = imagebf.ShowImage(sql);
                // An empty byte array leaves the picture box blank.
                if (bt.Length != 0)
                {
                    MemoryStream stream1 = new MemoryStream(bt, true);
                    stream1.Write(bt, 0, bt.Length);
                    picHeader.Image = new Bitmap(stream1);
                    stream1.Close();
                }

            }
        }

        /// <summary>
        /// This loads the batch list for a chosen group, falling back to the batches from
        /// GetFatherBatchByGroupID when the group has none of its own.
        /// </summary>
        private void Init_Pici(int selectGroupID)
        {
            // Group 7303 gets no batch list at all, matching the label in the comment.
            if (selectGroupID == 7303)//职业病个人
            {
                lueGrouPici.Properties.DataSource = null;
            }
            else
            {

                // Any exception while loading is ignored, which leaves the previous data source
                // bound.
                try
                {
                    Tt_gr_batchBF tt_gr_batchbf = new Tt_gr_batchBF();
                    DataTable dtBatch = tt_gr_batchbf.GetTT_BatchByGroup_id(selectGroupID);
                    if (dtBatch.Rows.Count == 0)
                    {
                        dtBatch = new Tt_gr_batchBF().GetFatherBatchByGroupID(selectGroupID);
                    }
                    lueGrouPici.Properties.DataSource = dtBatch;
                    lueGrouPici.Properties.DisplayMember = "GRBATCH";
                    lueGrouPici.Properties.ValueMember = "GR_BATCH_ID";
                    lueGrouPici.EditValue = null;
                }
                catch
                {
                }
            }

        }


        #endregion

        #region 定时器
        /// <summary>
        /// The timer disables itself first, so this setup runs once each time the timer is enabled.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            // When the system parameter says codes are generated automatically, the code box is
            // locked and focus goes to the name. Otherwise the code must be typed, so the box gets
            // focus.
            bool isautoNumber = sys_ParaBF.Get_DAH_BuTianXieShiShiFouZiDongShengCheng();
            if (isautoNumber)
            {
                txtUserCode.Properties.ReadOnly = true;
                txtUserName_All.Focus();
            }
            else
            {
                txtUserCode.Properties.ReadOnly = false;
                txtUserCode.Focus();
            }
        }
        #endregion

        #region ID、预约单号读取人体条码按键
        /// <summary>
        /// Only the "+" button reacts. It opens the dictionary editor for one category. The
        /// callback reloads this lookup from the same category ID; it is handed to the dialog and
        /// not run here.
        /// </summary>
        private void lookUp_WorkerType_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "+")
            {
                Action runMethod = () =>
                {
                    this.lookUp_WorkerType.Properties.DataSource = new Wz_zdbBF().GetDateByWZ_ZDFLB_ID(10001, 2);
                };
                Frm_WZ_ZDB frmWZZdb = new Frm_WZ_ZDB("10001", runMethod);
                frmWZZdb.ShowDialog();
            }
        }

        /// <summary>
        /// This works like the worker-type handler, but for the workshop lookup and category 10002.
        /// </summary>
        private void lookUp_Workshop_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "+")
            {
                Action runMethod = () =>
                {
                    lookUp_Workshop.Properties.DataSource = new Wz_zdbBF().GetDateByWZ_ZDFLB_ID(10002, 2);
                };
                Frm_WZ_ZDB frmWZZdb = new Frm_WZ_ZDB("10002", runMethod);
                frmWZZdb.ShowDialog();
            }
        }

        /// <summary>
        /// This works like the worker-type handler, but for the industry-type lookup and category
        /// 10003.
        /// </summary>
        private void lookUp_IndustryType_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "+")
            {
                Action runMethod = () =>
                {
                    lookUp_IndustryType.Properties.DataSource = new Wz_zdbBF().GetDateByWZ_ZDFLB_ID(10003, 2);
                };
                Frm_WZ_ZDB frmWZZdb = new Frm_WZ_ZDB("10003", runMethod);
                frmWZZdb.ShowDialog();
            }
        }

        /// <summary>
        /// This works like the other "+" handlers, but the callback rebinds the harmful-factor
        /// checked list from category 10004.
        /// </summary>
        private void chkHarmfulFactors_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "+")
            {
                Action runMethod = () =>
                {
                    chkHarmfulFactors.Properties.DataSource = new Wz_zdbBF().GetDateByWZ_ZDFLB_ID(10004, 2);
                };
                Frm_WZ_ZDB frmWZZdb = new Frm_WZ_ZDB("10004", runMethod);
                frmWZZdb.ShowDialog();
            }
        }
        #endregion

        #region 套餐界面设置
        /// <summary>
        /// When the grid is empty, this returns before any cell is read.
        /// </summary>
        private void grvMeal_Select_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (grvMeal_Select.DataRowCount == 0) //防止选择项目为0 时 报错
            {
                return;
            }
            try
            {
                e.Appearance.Options.UseBackColor = true;
                // A usage state of "0" paints the row red.
                if (GridClass.DeGetRowCellValue(grvMeal_Select, e.RowHandle, "COM_USE_STATE_ID").Trim() == "0")
                {
                    e.Appearance.BackColor = Color.Red;
                }
                // This check runs second, so a row that also needs a barcode print but is outside
                // a barcode group ends up yellow rather than red.
                if (GridClass.DeGetRowCellValue(grvMeal_Select, e.RowHandle, "IS_BARCODEPRINT").Trim() == "1" && GridClass.DeGetRowCellValue(grvMeal_Select, e.RowHandle, "ISINBARGROUP").Trim() == "0")
                {
                    e.Appearance.BackColor = Color.Yellow;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// This applies the same coloring rules as the selected grid to the unselected-items grid:
        /// red for usage state "0", and yellow, taking precedence, for barcode-print items outside
        /// a barcode group.
        /// </summary>
        private void grvMeal_NoSelect_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (grvMeal_NoSelect.DataRowCount == 0) //防止选择项目为0 时 报错
            {
                return;
            }
            try
            {
                e.Appearance.Options.UseBackColor = true;
                if (GridClass.DeGetRowCellValue(grvMeal_NoSelect, e.RowHandle, "COM_USE_STATE_ID").Trim() == "0")
                {
                    e.Appearance.BackColor = Color.Red;
                }
                if (GridClass.DeGetRowCellValue(grvMeal_NoSelect, e.RowHandle, "IS_BARCODEPRINT").Trim() == "1" && GridClass.DeGetRowCellValue(grvMeal_NoSelect, e.RowHandle, "ISINBARGROUP").Trim() == "0")
                {
                    e.Appearance.BackColor = Color.Yellow;
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// The "+" button opens the dictionary editor for category 10005, and the callback rebinds
        /// the taboo checked list from that category.
        /// </summary>
        private void chkTaboo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "+")
            {
                Action runMethod = () =>
                {
                    this.chkTaboo.Properties.DataSource = new Wz_zdbBF().GetDateByWZ_ZDFLB_ID(10005, 2);
                };
                Frm_WZ_ZDB frmWZZdb = new Frm_WZ_ZDB("10005", runMethod);
                frmWZZdb.ShowDialog();
            }
        }
        #endregion
    }
}
