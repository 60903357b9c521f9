/*
 * Handles the client form's context-menu commands. One group shows the items of a selected
 * combination as a hint, toggles barcode preview, and opens the add-on barcode preview. Another
 * loads the current query row's customer into the edit panel, for either base-info or booking
 * edits. The last overwrites prices on selected add or subtract rows. Most handlers read the
 * current row of grvQuery or the selected rows of a grid through GridClass, fetch data through a
 * business-layer object and push the values into form controls. The two edit handlers share one
 * loading sequence; they differ in the isUpdateBaseInfo flag and in a booking block that runs only
 * under the "客户预约" title. The form's Text then decides which split panels and tab pages are
 * visible, so the same handlers serve several screens.
 */
#region 引用
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using CheckUpBF;
using CommonAccess;
using System.Data;
using CheckUpInterFace;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System.Security.Policy;
using System.Windows.Forms;
using MyControl;
using System.Security.Cryptography;
using CommonAccess;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
#endregion

namespace CheckUpManager5
{
    public partial class ClientAccess : DevExpress.XtraEditors.XtraForm
    {


        #region 右键菜单功能区

        /// <summary>
        /// 组合明细--含项目(选择状态右键菜单)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 组合详情ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // toolTipController1 is shared by all five detail handlers, so this border colour
            // stays on the controller for every later hint as well.
            toolTipController1.Appearance.BorderColor = Color.Red;

            // The handler acts only when exactly one row is selected; with zero or several rows
            // the click does nothing and no hint appears.
            int[] ids = this.grvMeal_NoSelect.GetSelectedRows();
            if (ids.Length == 1)
            {
                string str = "";
                try
                {
                    // The selected row's COM_ID is read as text and converted to int; the business
                    // object returns one row per item in that combination.
                    string strCom = GridClass.DeGetRowCellValue(this.grvMeal_NoSelect, StaticTool.ToInt(ids[0]), "COM_ID");
                    Tc_com_detailBF tcBF = new Tc_com_detailBF();
                    DataTable dt = tcBF.GetItemNameByCOMID(StaticTool.ToInt(strCom));
                    // Item names are trimmed and joined with CRLF so each shows on its own line.
                    // For items A and B, str becomes "A\r\nB\r\n". An empty table leaves str
                    // empty.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        str += dt.Rows[i]["ITEM_NAME"].ToString().Trim() + "\r\n";
                    }

                }
                catch
                {
                    // Any failure while reading the cell or querying items lands here. After the
                    // message, control falls through and the hint still shows whatever text was
                    // gathered before the failure.
                    MessageBox.Show("请选中组合再操作一遍！");
                }
                // The previous hint is hidden first so the new list replaces it; this one is
                // anchored to the left side of txtComPym.
                toolTipController1.HideHint();
                toolTipController1.ShowHint(str, this.txtComPym, ToolTipLocation.LeftCenter);
            }
        }




        /// <summary>
        /// 组合明细--含项目(已选择状态右键菜单)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 组合详情ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            toolTipController1.Appearance.BorderColor = Color.Red;

            // This follows the same flow as the unselected-combination handler. It reads the grid
            // of already chosen combinations and anchors the hint to txtCardMemo.
            int[] ids = this.grvMeal_Select.GetSelectedRows();
            if (ids.Length == 1)
            {
                string str = "";
                try
                {
                    string strCom = GridClass.DeGetRowCellValue(this.grvMeal_Select, StaticTool.ToInt(ids[0]), "COM_ID");
                    Tc_com_detailBF tcBF = new Tc_com_detailBF();
                    DataTable dt = tcBF.GetItemNameByCOMID(StaticTool.ToInt(strCom));
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        str += dt.Rows[i]["ITEM_NAME"].ToString().Trim() + "\r\n";
                    }

                }
                catch
                {
                    MessageBox.Show("请选中组合再操作一遍！");
                }
                toolTipController1.HideHint();
                toolTipController1.ShowHint(str, this.txtCardMemo, ToolTipLocation.LeftCenter);
            }
        }



        /// <summary>
        /// 加项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 组合详情ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            toolTipController1.Appearance.BorderColor = Color.Red;

            // This follows the same flow for the add-item list grid; the hint appears to the right
            // of groupControl7.
            int[] ids = this.grvAddList.GetSelectedRows();
            if (ids.Length == 1)
            {
                string str = "";
                try
                {
                    string strCom = GridClass.DeGetRowCellValue(this.grvAddList, StaticTool.ToInt(ids[0]), "COM_ID");
                    Tc_com_detailBF tcBF = new Tc_com_detailBF();
                    DataTable dt = tcBF.GetItemNameByCOMID(StaticTool.ToInt(strCom));
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        str += dt.Rows[i]["ITEM_NAME"].ToString().Trim() + "\r\n";
                    }

                }
                catch
                {
                    MessageBox.Show("请选中组合再操作一遍！");
                }
                toolTipController1.HideHint();
                toolTipController1.ShowHint(str, this.groupControl7, ToolTipLocation.RightCenter);
            }
        }

        /// <summary>
        /// 可加项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 组合详情ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            toolTipController1.Appearance.BorderColor = Color.Red;
            // This follows the same flow for grvNoSelect_AddSubtract_Item; the hint appears to the
            // right of groupControl5.
            int[] ids = this.grvNoSelect_AddSubtract_Item.GetSelectedRows();
            if (ids.Length == 1)
            {
                string str = "";
                try
                {
                    string strCom = GridClass.DeGetRowCellValue(this.grvNoSelect_AddSubtract_Item, StaticTool.ToInt(ids[0]), "COM_ID");
                    Tc_com_detailBF tcBF = new Tc_com_detailBF();
                    DataTable dt = tcBF.GetItemNameByCOMID(StaticTool.ToInt(strCom));
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        str += dt.Rows[i]["ITEM_NAME"].ToString().Trim() + "\r\n";
                    }

                }
                catch
                {
                    MessageBox.Show("请选中组合再操作一遍！");
                }
                toolTipController1.HideHint();
                toolTipController1.ShowHint(str, this.groupControl5, ToolTipLocation.RightCenter);
            }
        }

        /// <summary>
        /// 可减项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 组合详情ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            toolTipController1.Appearance.BorderColor = Color.Red;
            // This follows the same flow for grvSelect_AddSubtract_Item; the hint appears to the
            // left of groupControl6.
            int[] ids = this.grvSelect_AddSubtract_Item.GetSelectedRows();
            if (ids.Length == 1)
            {
                string str = "";
                try
                {
                    string strCom = GridClass.DeGetRowCellValue(this.grvSelect_AddSubtract_Item, StaticTool.ToInt(ids[0]), "COM_ID");
                    Tc_com_detailBF tcBF = new Tc_com_detailBF();
                    DataTable dt = tcBF.GetItemNameByCOMID(StaticTool.ToInt(strCom));
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        str += dt.Rows[i]["ITEM_NAME"].ToString().Trim() + "\r\n";
                    }

                }
                catch
                {
                    MessageBox.Show("请选中组合再操作一遍！");
                }
                toolTipController1.HideHint();
                toolTipController1.ShowHint(str, this.groupControl6, ToolTipLocation.LeftCenter);
            }
        }

        /// <summary>
        /// 是否预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_Add_barCode_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this box clears chePrvbarCode_AddSub. The caption of btnPrintBarCode_AddSub
            // follows the box: preview wording when checked, print wording when unchecked.
            if (chk_Add_barCode.Checked == true)
            {
                this.chePrvbarCode_AddSub.Checked = false;
                btnPrintBarCode_AddSub.Text = "预览加项条码";
            }
            else
            {
                btnPrintBarCode_AddSub.Text = "打印条形码";
            }
        }

        /// <summary>
        /// 预览条码(加项)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 预览加项条码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty query grid and an empty booking number both end in the same "no barcode"
            // message.
            if (grvQuery.DataRowCount != 0)
            {
                // Row handle -1 reads the current query row. The booking number taken from it is
                // the key for fetching the add-on barcodes.
                string yid = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();//登记id 
                if (yid != "")
                {
                    // When isHaiShenHe is set, the registration must already be audited; an
                    // unaudited record returns here and no preview form opens.
                    if (isHaiShenHe)
                    {
                        //如果登记界面启用已审核按钮，条码预览界面连接登记数据库
                        //判断当前登记界面客户是否已经审核，已经审核才可以预览条码，否则给出已审核提示
                        string reg_id = GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID").Trim();
                        // The audit check is keyed on the row's REG_ID, not on the booking number
                        // used for the barcode query.
                        bool isCheck = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(reg_id);
                        if (!isCheck)
                        {
                            MessageBox.Show("此客户未审核不能打印或预览！");
                            return;
                        }
                    }
                    //取数字符
                    Tj_Barcode_InfoBF barCode_BF = new Tj_Barcode_InfoBF();
                    DataTable dt_Information = null;
                    // All add-on barcode rows for the booking are loaded into one table, which is
                    // handed to the preview form's constructor.
                    dt_Information = barCode_BF.GetBarcodeInfoAllAddByDataTable(yid);
                    FrmShowBarcode frmBarCode = new FrmShowBarcode(dt_Information);
                    // The preview is shown modeless, and its EvenSetSelectSource event is routed
                    // to frmBarCode_EvenSetSelectSource, so this form receives the selection made
                    // there.
                    frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
                    frmBarCode.Show();
                }
                else
                {
                    XtraMessageBox.Show("没有条码信息，无法打印！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                XtraMessageBox.Show("没有条码信息，无法打印！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// 修改客户基本信息ToolStripMenuItem
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 修改客户基本信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The flag is set before any check, so it stays true even if the handler returns
            // early; the booking-info handler sets it to false instead.
            isUpdateBaseInfo = true;
            if (grvQuery.DataRowCount > 0)
            {
                // A negative focused handle means no data row is focused, for example a group row;
                // the handler then leaves the panel untouched.
                if (grvQuery.FocusedRowHandle < 0)
                {
                    return;
                }
                // The business object is created on first use and kept in the field for later
                // calls.
                if (qianTaiBF == null)
                {
                    qianTaiBF = new CheckUpBF.QianTaiBF();
                }
                // The layout controls, contact tags, sex, birthday and age are cleared first, so
                // nothing from the previously loaded customer remains.
                MyLayoutControl.InitPageControls(layoutCusInfo, "");
                SelectRow["cId"] = "";
                layoutItem_Dephone.Tag = null;
                layoutItem_DeMobile.Tag = null;
                layoutItem_DeEmail.Tag = null;

                lookUp_Sex.EditValue = null;
                txtBirthday.EditValue = null;
                txtBirthday.Text = "";
                txtAges.Text = "";

                // nCustomerId is whatever StaticTool.ToInt makes of the current row's 客户ID cell.
                int nCustomerId = 0;
                nCustomerId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "客户ID"));
                // meal_id_pay changes only when the customer ID is positive and the package cell
                // is not empty; otherwise the field keeps its value from an earlier call.
                if ((GridClass.DeGetRowCellValue(this.grvQuery, -1, "客户ID") != null) && (!GridClass.DeGetRowCellValue(this.grvQuery, -1, "客户ID").ToString().Trim().Equals("")) && (StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "客户ID")) > 0))
                {
                    if (!GridClass.DeGetRowCellValue(this.grvQuery, -1, "套餐ID").ToString().Equals(""))
                    {
                        meal_id_pay = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "套餐ID"));
                    }
                }
                SelectRow["cId"] = nCustomerId;
                // The code reads row 0 of the result without checking the row count, so an empty
                // table makes the Rows[0] accesses below throw.
                DataTable dtCustomerInfo = qianTaiBF.GetClentByCid(nCustomerId);//根据客户编号查询个人情况

                txtUserCode.Text = dtCustomerInfo.Rows[0]["CCODE"].ToString();//客户编号
                txtUserName_All.Text = dtCustomerInfo.Rows[0]["NAME"].ToString().Trim();//客户姓名
                lookUp_Sex.EditValue = dtCustomerInfo.Rows[0]["SEX_ID"];//性别
                txtBirthday.DateTime = StaticTool.ToDataTime(dtCustomerInfo.Rows[0]["BIRTHDAY"]);//出生日期
                txtCardId_All.Text = dtCustomerInfo.Rows[0]["IDENTITY_CARD"].ToString();//身份证号


                lookUp_Grade.EditValue = dtCustomerInfo.Rows[0]["CLIENT_CLASS_ID"];//客户类别
                lueGroupName.Tag = dtCustomerInfo.Rows[0]["GROUP_ID"];//所属单位
                lueGroupName.Text = dtCustomerInfo.Rows[0]["GROUP_NAME"].ToString();
                // Convert.ToInt32 throws on a DBNull GROUP_ID. Init_Pici runs with the group ID
                // before the query row's batch is put into lueGrouPici.
                Init_Pici(Convert.ToInt32(dtCustomerInfo.Rows[0]["GROUP_ID"]));
                lueGrouPici.EditValue = GridClass.DeGetRowCellValue(this.grvQuery, -1, "批次");
                labBatch.Text = GridClass.DeGetRowCellValue(this.grvQuery, -1, "批次").ToString();

                lookUp_CountryType.EditValue = dtCustomerInfo.Rows[0]["COUNTRY_TYPE_ID"];//国籍
                lookUp_NationType.EditValue = dtCustomerInfo.Rows[0]["NATION_TYPE_ID"];//民族
                lookUp_MarrType.EditValue = dtCustomerInfo.Rows[0]["MARRIAGE_TYPE_ID"];//婚姻状况
                lookUp_UseState_All.EditValue = dtCustomerInfo.Rows[0]["CLIENT_USE_STATE_ID"];//客户可用状态
                txtAddress_All.Text = dtCustomerInfo.Rows[0]["ADDRESS"].ToString();//地址
                txtMemo_All.Text = dtCustomerInfo.Rows[0]["MEMO"].ToString();//备注
                txtPassport.Text = dtCustomerInfo.Rows[0]["PASSPORT"].ToString();

                // Photo, default numbers and extension info are all loaded by the same customer ID
                // after the base fields are filled.
                this.GetImage(nCustomerId);//绘制个人头相
                this.SetDefaualtNum(nCustomerId);
                this.RefreshCustExInfo(nCustomerId);//刷新客户扩展信息
                xtraTab_CustInfo.SelectedTabPageIndex = 0;
                // Tab page 2 of the package tabs is hidden on every load; pages 0 and 1 are set by
                // the title check below.
                xtraTab_MealItem.TabPages[2].PageVisible = false;


                // The price-type radio is reset from configuration each time a customer is loaded.
                rdoRegSelectPrice.SelectedIndex = GetPriceType_Config();//查询体检项目显示的是报价还是组合价
                #region
                // Under "客户信息", the lower split is stacked vertically with both halves shown. Any
                // other title shows splitContainerControl1's panel 1 and both halves of
                // splitContainerControl2. "加减项" swaps the package tab for the add/subtract tab.
                if (this.Text == "客户信息")
                {
                    simpleButton1.Text = "保存并设置扩展信息";
                    splitContainerControl2.PanelVisibility = SplitPanelVisibility.Panel1;
                    splitContainerControl3.PanelVisibility = SplitPanelVisibility.Both;
                    splitContainerControl3.Horizontal = false;
                }
                else
                {
                    splitContainerControl3.Horizontal = true;
                    splitContainerControl3.PanelVisibility = SplitPanelVisibility.Panel1;
                    splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
                    splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                    if (this.Text == "加减项")
                    {
                        xtraTab_MealItem.TabPages[0].PageVisible = false;
                        xtraTab_MealItem.TabPages[1].PageVisible = true;
                    }
                    else
                    {
                        xtraTab_MealItem.TabPages[0].PageVisible = true;
                        xtraTab_MealItem.TabPages[1].PageVisible = false;
                    }
                    simpleButton1.Text = "保存并设置扩展信息";
                    // AlradyTJ1 is cleared only under titles other than "客户信息".
                    AlradyTJ1.Clear();
                }
                #endregion

            }
        }

        /// <summary>
        /// 未选择套餐事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdMeal_NoSelect_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 修改预约信息ToolStripMenuItem
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 修改预约信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler runs the same loading sequence as the base-info handler but sets
            // isUpdateBaseInfo to false. The block guarded by the "客户预约" title is the part that
            // differs.
            isUpdateBaseInfo = false;
            if (grvQuery.DataRowCount > 0)
            {
                if (grvQuery.FocusedRowHandle < 0)
                {
                    return;
                }
                if (qianTaiBF == null)
                {
                    qianTaiBF = new CheckUpBF.QianTaiBF();
                }
                MyLayoutControl.InitPageControls(layoutCusInfo, "");
                SelectRow["cId"] = "";
                layoutItem_Dephone.Tag = null;
                layoutItem_DeMobile.Tag = null;
                layoutItem_DeEmail.Tag = null;

                lookUp_Sex.EditValue = null;
                txtBirthday.EditValue = null;
                txtBirthday.Text = "";
                txtAges.Text = "";

                int nCustomerId = 0;
                nCustomerId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "客户ID"));
                if ((GridClass.DeGetRowCellValue(this.grvQuery, -1, "客户ID") != null) && (!GridClass.DeGetRowCellValue(this.grvQuery, -1, "客户ID").ToString().Trim().Equals("")) && (StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "客户ID")) > 0))
                {
                    if (!GridClass.DeGetRowCellValue(this.grvQuery, -1, "套餐ID").ToString().Equals(""))
                    {
                        meal_id_pay = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, -1, "套餐ID"));
                    }
                }
                SelectRow["cId"] = nCustomerId;
                DataTable dtCustomerInfo = qianTaiBF.GetClentByCid(nCustomerId);//根据客户编号查询个人情况

                txtUserCode.Text = dtCustomerInfo.Rows[0]["CCODE"].ToString();//客户编号
                txtUserName_All.Text = dtCustomerInfo.Rows[0]["NAME"].ToString().Trim();//客户姓名
                lookUp_Sex.EditValue = dtCustomerInfo.Rows[0]["SEX_ID"];//性别
                txtBirthday.DateTime = StaticTool.ToDataTime(dtCustomerInfo.Rows[0]["BIRTHDAY"]);//出生日期
                txtCardId_All.Text = dtCustomerInfo.Rows[0]["IDENTITY_CARD"].ToString();//身份证号


                lookUp_Grade.EditValue = dtCustomerInfo.Rows[0]["CLIENT_CLASS_ID"];//客户类别
                lueGroupName.Tag = dtCustomerInfo.Rows[0]["GROUP_ID"];//所属单位
                lueGroupName.Text = dtCustomerInfo.Rows[0]["GROUP_NAME"].ToString();
                Init_Pici(Convert.ToInt32(dtCustomerInfo.Rows[0]["GROUP_ID"]));
                lueGrouPici.EditValue = GridClass.DeGetRowCellValue(this.grvQuery, -1, "批次");
                labBatch.Text = GridClass.DeGetRowCellValue(this.grvQuery, -1, "批次").ToString();

                lookUp_CountryType.EditValue = dtCustomerInfo.Rows[0]["COUNTRY_TYPE_ID"];//国籍
                lookUp_NationType.EditValue = dtCustomerInfo.Rows[0]["NATION_TYPE_ID"];//民族
                lookUp_MarrType.EditValue = dtCustomerInfo.Rows[0]["MARRIAGE_TYPE_ID"];//婚姻状况
                lookUp_UseState_All.EditValue = dtCustomerInfo.Rows[0]["CLIENT_USE_STATE_ID"];//客户可用状态
                txtAddress_All.Text = dtCustomerInfo.Rows[0]["ADDRESS"].ToString();//地址
                txtMemo_All.Text = dtCustomerInfo.Rows[0]["MEMO"].ToString();//备注
                txtPassport.Text = dtCustomerInfo.Rows[0]["PASSPORT"].ToString();

                this.GetImage(nCustomerId);//绘制个人头相
                this.SetDefaualtNum(nCustomerId);
                this.RefreshCustExInfo(nCustomerId);//刷新客户扩展信息
                xtraTab_CustInfo.SelectedTabPageIndex = 0;
                xtraTab_MealItem.TabPages[2].PageVisible = false;
                //如果是客户预约，就把预约登记的体检项目加载到控件里

                string reg_state = "";//重新登记/重新预约时的状态
                // These locals collect the data passed to SetBookingInformation; they stay empty
                // strings unless the booking block fills them.
                string reg_book_id = "";//重新登记/重新预约时的预约号或登记号
                string trade_name = "";//重新登记/重新预约时的登记名称
                string trade_type = "";//重新登记/重新预约时的登记类型
                string trade_type_name = "";//重新登记/重新预约时的行业类型
                string reg_business_id = "";//重新登记/重新预约时的业务员编号
                string reg_business_name = "";//重新登记/重新预约时的业务员姓名
                string reg_id = "";//重新登记/重新预约时的登记编号
                rdoRegSelectPrice.SelectedIndex = GetPriceType_Config();//查询体检项目显示的是报价还是组合价
                #region
                // Booking data is loaded only under the "客户预约" title. Any other title goes
                // straight to the layout switch further down.
                if (this.Text.Trim() == "客户预约")
                {
                    // M_bookDT is emptied so items from the previously loaded booking do not carry
                    // over.
                    M_bookDT.Rows.Clear();//清空之前预约存放制剂体检项目的datatable
                    List<int> u = new List<int>();
                    // u gathers the handles of every query row with this customer ID. A customer
                    // listed in rows 3 and 7 gives u = {3, 7}.
                    for (int i = 0; i < grvQuery.DataRowCount; i++)//集客户编号相同的行
                    {
                        if (StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvQuery, i, "客户ID")) == nCustomerId)
                        {
                            u.Add(i);
                        }
                    }
                    string mea_yuanprice = "";
                    // With one row, the focused row supplies everything. An empty CHECK_STATE_ID
                    // passes no booking number and no registration ID. "22" passes both. Any other
                    // state passes only the registration ID.
                    if (u.Count == 1)//只有一行预约记录
                    {
                        //如果只有一行预约记录，就把那行记录设置到页面
                        reg_state = (GridClass.DeGetRowCellValue(this.grvQuery, -1, "CHECK_STATE_ID")).Trim();
                        reg_book_id = GridClass.DeGetRowCellValue(this.grvQuery, -1, "预约单号").Trim();
                        trade_name = GridClass.DeGetRowCellValue(this.grvQuery, -1, "套餐").Trim();
                        reg_id = GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID").Trim();
                        int nReg_id = StaticTool.ToInt(reg_id);
                        // Trade type, salesperson and the original package price all come from the
                        // registration master record read at row 0.
                        DataTable reg_master = qianTaiBF.GetClientRegByReg_id(nReg_id);
                        trade_type = reg_master.Rows[0]["TRADE_TYPE_ID"].ToString().Trim();
                        trade_type_name = reg_master.Rows[0]["行业类型"].ToString().Trim();
                        reg_business_id = reg_master.Rows[0]["业务员号"].ToString().Trim();
                        reg_business_name = reg_master.Rows[0]["业务员"].ToString().Trim();
                        mea_yuanprice = reg_master.Rows[0]["套餐价格"].ToString().Trim();//用来保存原始套餐价格
                        if (reg_state == "")//套餐未登记
                        {
                            SetBookingInformation(trade_name, trade_type, trade_type_name, reg_business_id, reg_business_name, "", "");
                        }
                        else if (reg_state == "22")//套餐已登记
                        {
                            SetBookingInformation(trade_name, trade_type, trade_type_name, reg_business_id, reg_business_name, reg_book_id, reg_id);
                        }
                        else
                        {
                            SetBookingInformation(trade_name, trade_type, trade_type_name, reg_business_id, reg_business_name, "", reg_id);
                        }
                    }

                    else//有多行体检记录，体检状态有3个--登记、预约、预约并确定等3种状态
                    {
                        // With any count other than one, the loop keeps the last row in u whose
                        // state is "22". For rows 3 and 7 both at "22", mea ends as "7". The
                        // handle is stored as text and parsed back with StaticTool.ToInt.
                        string mea = "";
                        for (int i = 0; i < u.Count; i++)
                        {
                            reg_state = (GridClass.DeGetRowCellValue(this.grvQuery, u[i], "CHECK_STATE_ID")).Trim();
                            if (reg_state == "22")
                            {
                                mea = u[i].ToString();
                            }
                        }
                        if (mea != "")
                        {
                            // reg_state is re-read from the focused row, not from the "22" row. If
                            // the focused row is not "22", trade data, price and registration ID
                            // are reloaded from the focused row, and no booking number is passed.
                            reg_state = (GridClass.DeGetRowCellValue(this.grvQuery, -1, "CHECK_STATE_ID")).Trim();
                            // Booking number, registration ID, master data and package name are
                            // taken from the "22" row found above.
                            reg_book_id = GridClass.DeGetRowCellValue(this.grvQuery, StaticTool.ToInt(mea), "预约单号").Trim();
                            reg_id = GridClass.DeGetRowCellValue(this.grvQuery, StaticTool.ToInt(mea), "REG_ID").Trim();
                            int nReg_id = StaticTool.ToInt(reg_id);
                            DataTable reg_master = qianTaiBF.GetClientRegByReg_id(nReg_id);
                            trade_type = reg_master.Rows[0]["TRADE_TYPE_ID"].ToString().Trim();
                            trade_type_name = reg_master.Rows[0]["行业类型"].ToString().Trim();
                            reg_business_id = reg_master.Rows[0]["业务员号"].ToString().Trim();
                            reg_business_name = reg_master.Rows[0]["业务员"].ToString().Trim();
                            mea_yuanprice = reg_master.Rows[0]["套餐价格"].ToString().Trim();//用来保存原始套餐价格
                            trade_name = GridClass.DeGetRowCellValue(this.grvQuery, StaticTool.ToInt(mea), "套餐").Trim();
                            if (reg_state == "22")
                            {
                                SetBookingInformation(trade_name, trade_type, trade_type_name, reg_business_id, reg_business_name, reg_book_id, reg_id);
                            }
                            else
                            {
                                // This branch overwrites every value loaded from the "22" row with
                                // data from the focused row's own registration.
                                reg_id = GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID").Trim();
                                nReg_id = StaticTool.ToInt(reg_id);
                                reg_master = qianTaiBF.GetClientRegByReg_id(nReg_id);
                                trade_type = reg_master.Rows[0]["TRADE_TYPE_ID"].ToString().Trim();
                                trade_type_name = reg_master.Rows[0]["行业类型"].ToString().Trim();
                                reg_business_id = reg_master.Rows[0]["业务员号"].ToString().Trim();
                                reg_business_name = reg_master.Rows[0]["业务员"].ToString().Trim();
                                mea_yuanprice = reg_master.Rows[0]["套餐价格"].ToString().Trim();//用来保存原始套餐价格
                                trade_name = GridClass.DeGetRowCellValue(this.grvQuery, -1, "套餐").Trim();
                                SetBookingInformation(trade_name, trade_type, trade_type_name, reg_business_id, reg_business_name, "", reg_id);
                            }
                        }
                        else//没有已登记的记录时取当前行
                        {

                            // With no "22" row, the focused row's registration ID and package name
                            // are used. SetBookingInformation receives an empty booking number.
                            reg_id = GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID").Trim();
                            int nReg_id = StaticTool.ToInt(reg_id);
                            DataTable reg_master = qianTaiBF.GetClientRegByReg_id(nReg_id);
                            trade_type = reg_master.Rows[0]["TRADE_TYPE_ID"].ToString().Trim();
                            trade_type_name = reg_master.Rows[0]["行业类型"].ToString().Trim();
                            reg_business_id = reg_master.Rows[0]["业务员号"].ToString().Trim();
                            reg_business_name = reg_master.Rows[0]["业务员"].ToString().Trim();
                            mea_yuanprice = reg_master.Rows[0]["套餐价格"].ToString().Trim();//用来保存原始套餐价格
                            trade_name = GridClass.DeGetRowCellValue(this.grvQuery, -1, "套餐").Trim();
                            SetBookingInformation(trade_name, trade_type, trade_type_name, reg_business_id, reg_business_name, "", reg_id);
                        }
                    }

                    //定位到体检项目选项卡
                    this.xtraTab_MealItem.TabPages[0].PageVisible = true;
                    this.xtraTab_MealItem.TabPages[1].PageVisible = false;
                    if (grvQuery.DataRowCount != 0)
                    {
                        // The original package price from the registration master goes into
                        // txtYJMoney_item.
                        txtYJMoney_item.Text = mea_yuanprice;
                        // A focused row in "预约并确定" switches the screen to saving booking info.
                        // layoutControlItem100 is shown, layoutControlItem132 is hidden and
                        // btnSetRegServer is disabled.
                        if (GridClass.DeGetRowCellValue(this.grvQuery, -1, "体检状态").Trim() == "预约并确定")
                        {
                            MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutControlItem100, true);
                            btnMealRegister_Save.Text = "保存预约信息";
                            btnSetRegServer.Enabled = false;
                            // The system parameter decides three buttons at once. When it returns
                            // false, btnPrintDireBill_Select, btnPrintBarCode_Select and
                            // simpleButton2 are enabled; when true, all three are disabled.
                            bool isPaySomeCanRegInfo = sys_ParaBF.Get_DengJ_IsPaySomeCanRegInfo();
                            if (isPaySomeCanRegInfo == false)//不是全部收费之后才可以开单
                            {
                                this.btnPrintDireBill_Select.Enabled = true;
                                this.btnPrintBarCode_Select.Enabled = true;
                                this.simpleButton2.Enabled = true;
                            }
                            else
                            {
                                this.btnPrintDireBill_Select.Enabled = false;
                                this.btnPrintBarCode_Select.Enabled = false;
                                this.simpleButton2.Enabled = false;
                            }
                            MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutControlItem132, false);
                        }

                    }

                }
                #endregion
                #region
                // This layout switch repeats the one in the base-info handler. Under "客户预约" it
                // takes the else branch and leaves page 0 visible, matching what the booking block
                // set.
                if (this.Text == "客户信息")
                {
                    simpleButton1.Text = "保存并设置扩展信息";
                    splitContainerControl2.PanelVisibility = SplitPanelVisibility.Panel1;
                    splitContainerControl3.PanelVisibility = SplitPanelVisibility.Both;
                    splitContainerControl3.Horizontal = false;
                }
                else
                {
                    splitContainerControl3.Horizontal = true;
                    splitContainerControl3.PanelVisibility = SplitPanelVisibility.Panel1;
                    splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
                    splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                    if (this.Text == "加减项")
                    {
                        xtraTab_MealItem.TabPages[0].PageVisible = false;
                        xtraTab_MealItem.TabPages[1].PageVisible = true;
                    }
                    else
                    {
                        xtraTab_MealItem.TabPages[0].PageVisible = true;
                        xtraTab_MealItem.TabPages[1].PageVisible = false;
                    }
                    simpleButton1.Text = "保存并设置扩展信息";
                    AlradyTJ1.Clear();
                }
                #endregion

            }
        }

        /// <summary>
        /// 修改客户加项金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 修改项目收费金额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void 修改项目收费金额ToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void 修改项目收费金额ToolStripMenuItem2_Click(object sender, EventArgs e)
        {

        }

        private void 修改项目收费金额ToolStripMenuItem3_Click(object sender, EventArgs e)
        {

        }

        private void 修改项目收费金额ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (grvAddList.DataRowCount < 0)
            {
                return;
            }
            // These are the selected handles of the add list. With none selected, the dialog still
            // opens and the loop below writes nothing.
            int[] ids = this.grvAddList.GetSelectedRows();
            FrmModifyMoney frm = null;
            // Radio index 0 picks the COM_PRICE column and any other index picks PAY_PRICE; the
            // same column is used for reading and writing.
            string priceName = rdoAddSelectPrice.SelectedIndex == 0 ? "COM_PRICE" : "PAY_PRICE";
            // Only a single selection pre-fills the dialog with that row's current price; several
            // rows open it blank.
            if (ids.Length == 1)
            {
                if (rdoAddSelectPrice.SelectedIndex == 0)
                {
                    priceName = "COM_PRICE";
                }
                else
                {
                    priceName = "PAY_PRICE";
                }
                string priceValue = GridClass.DeGetRowCellValue(this.grvAddList, StaticTool.ToInt(ids[0]), priceName);
                frm = new FrmModifyMoney(priceValue);
            }
            else
            {
                frm = new FrmModifyMoney();
            }
            frm.ShowDialog();
            // The amount is read from the static FrmModifyMoney.itemMoney after the modal dialog
            // closes. The dialog result is not consulted, and the field's value at that moment is
            // applied.
            string money = FrmModifyMoney.itemMoney.ToString();
            for (int i = 0; i < ids.Length; i++)
            {
                int groupId = StaticTool.ToInt(ids[i]);
                // Negative handles, which DevExpress uses for group rows, are skipped. For
                // selected handles {2, -1, 5}, only rows 2 and 5 receive the new price as text.
                if (groupId < 0)
                {
                    continue;
                }
                GridClass.DeSetRowCellValue(this.grvAddList, groupId, priceName, money);
            }
        }

        private void 修改项目收费金额ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (grvSubtractList.DataRowCount < 0)
            {
                return;
            }
            // This follows the same flow as the add-list price handler, applied to
            // grvSubtractList.
            int[] ids = this.grvSubtractList.GetSelectedRows();
            FrmModifyMoney frm = null;
            // The column is still chosen by rdoAddSelectPrice, the same radio group the add-list
            // handler reads.
            string priceName = rdoAddSelectPrice.SelectedIndex == 0 ? "COM_PRICE" : "PAY_PRICE";
            if (ids.Length == 1)
            {
                if (rdoAddSelectPrice.SelectedIndex == 0)
                {
                    priceName = "COM_PRICE";
                }
                else
                {
                    priceName = "PAY_PRICE";
                }
                string priceValue = GridClass.DeGetRowCellValue(this.grvSubtractList, StaticTool.ToInt(ids[0]), priceName);
                frm = new FrmModifyMoney(priceValue);
            }
            else
            {
                frm = new FrmModifyMoney();
            }
            frm.ShowDialog();
            string money = FrmModifyMoney.itemMoney.ToString();

            for (int i = 0; i < ids.Length; i++)
            {
                int groupId = StaticTool.ToInt(ids[i]);
                if (groupId < 0)
                {
                    continue;
                }
                GridClass.DeSetRowCellValue(this.grvSubtractList, groupId, priceName, money);
            }
        }
        #endregion
    }
}
