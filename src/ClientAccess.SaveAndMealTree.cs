/*
 * Handles the customer form's save paths, the package tree and what happens when a package is
 * picked, the add and subtract item grids, and the scheduling chart. Saving checks the input and
 * then takes one of two paths: when the customer code box is empty it opens a new account, and
 * otherwise it updates the record keyed by SelectRow["cId"]. Either way it then syncs the contact
 * rows, refreshes the view and enables the side bars. SelectRow["cId"] is the state most handlers
 * share: an empty value means no customer has been stored, which changes how package selection
 * behaves and ends a save before its refresh. Package rows are loaded once into dtAllMeals and
 * filtered by sex on later calls. The scheduling handlers keep the system and customer check boxes
 * from both being on, and they plot booked and spare counts per slot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using System.Management;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Nodes;
using IdCardHelper;
using LogHelper;
using System.ServiceModel;
using System.Management;
using System.Collections.Generic;

namespace CheckUpManager5
{
    public partial class ClientAccess : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        ///保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // IsPassCheck runs first, so a form that is missing required fields never reaches the
            // age calculation or any database call.
            if (!IsPassCheck()) 
            {
                XtraMessageBox.Show("必填项必须输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The age is worked out from the birthday editor, not read from txtAges, so the range
            // check always uses the date currently in the editor.
            int age = BirAndAgeBF.BirToAge(txtBirthday.DateTime);

            // Ages outside 1 to 200 stop the save; an age of 0 is rejected, as is 201, while 1 and
            // 200 both pass.
            if (age > 200 || age < 1)
            {
                XtraMessageBox.Show("请输入正确的年龄段1-200！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // SaveOrSaveAndCoutinue must return true before any insert or update happens here; a
            // false result ends the click without a further message from this method.
            bool pass = SaveOrSaveAndCoutinue();
            if (!pass)
            {
                return;
            }
            string str = txtUserCode.Text.Trim();
            string strMessage = "";
            if (str == "")// 如果是客户编号为空，就插入到数据库中，否则就是更新该条记录
            {

                // The system parameter decides whether the customer code may be left blank; when
                // it is false, the duplicate check runs before the account is opened.
                bool _Cust_Code_Is_Automaic = sys_ParaBF.Get_DAH_BuTianXieShiShiFouZiDongShengCheng();
                string strNum = "";
                if (_Cust_Code_Is_Automaic == false)
                {
                    bool is_cCodeExist = new QianTaiBF().IsCCodeExist(txtUserCode.Text.Trim());
                    if (is_cCodeExist == true)
                    {
                        XtraMessageBox.Show("客户编号已经存在，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                strNum = textEdit2.Text.Trim();
                // OpenAcount returns the new customer id, which is stored in SelectRow["cId"]. str
                // is passed by ref and its value afterwards becomes the shown customer code, and
                // strMessage comes back empty on success. The mobile number text from textEdit2 is
                // passed as the last argument.
                SelectRow["cId"] = qianTaiBF.OpenAcount(kh_clientBE, kh_client_infoBE, ref str, ref strMessage, jb_worker.Worker_id, strNum);
                if (strMessage == "")
                {
                    // These buttons are enabled only after a successful open, once SelectRow holds
                    // a customer id for them to work on.
                    txtUserCode.Text = str;
                    btnBooking.Enabled = true;
                    btnRegister.Enabled = true;
                    btnSaveAndContiue.Enabled = true;
                    btnSetServer.Enabled = true;
                    XtraMessageBox.Show("客户信息保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    //如果客户级别下有服务就添加
                    int cId = StaticTool.ToInt(SelectRow["cId"]);
                    // The grade chosen in lookUp_Grade decides which service bodies are attached
                    // to the new customer, with one insert for each BODY_ID row returned; a grade
                    // with no rows attaches none.
                    int clientClass = StaticTool.ToInt(this.lookUp_Grade.EditValue);
                    DataTable grade2Server = new Fw_gradetoserverBF().GetDataByClentClass_Id(clientClass);
                    // A single entity object is reused for every insert in the loop; only Body_id
                    // changes between calls, and all of them share the same ref message string.
                    Fw_custosrvbodyBE fw_CustosrvbodyBE = new Fw_custosrvbodyBE();
                    Fw_custosrvbodyBF fw_CustosrvbodyBF = new Fw_custosrvbodyBF();
                    string bz__ = "";
                    for (int i = 0; i < grade2Server.Rows.Count; i++)
                    {
                        fw_CustosrvbodyBE.Cid = cId;
                        fw_CustosrvbodyBE.Body_id = StaticTool.ToInt(grade2Server.Rows[i]["BODY_ID"]);
                        fw_CustosrvbodyBE.Isdefault = 1;
                        fw_CustosrvbodyBE.Isuse = 1;
                        fw_CustosrvbodyBF.Insert(fw_CustosrvbodyBE, ref bz__, jb_worker.Worker_id);
                    }
                    //家庭电话
                    if (this.textEdit3.Text.Trim() != "")
                    {
                        // A new customer has no stored contact rows yet, so each non-empty contact
                        // box is inserted with the true flag and no ids; empty boxes are skipped.
                        // Per the surrounding comments, type 2 is the home phone, 1 the mobile and
                        // 3 the email.
                        InsertOrUpdate_JoinType(cId, 2, this.textEdit3.Text, true);
                    }
                    //手机
                    if (this.textEdit2.Text.Trim() != "")
                    {
                        InsertOrUpdate_JoinType(cId, 1, this.textEdit2.Text, true);
                    }
                    //电子邮件
                    if (this.textEdit4.Text.Trim() != "")
                    {
                        InsertOrUpdate_JoinType(cId, 3, this.textEdit4.Text, true);
                    }

                }
                else
                {
                    // On failure the code box and the selected id are both cleared, so the
                    // SelectRow["cId"] check further down ends the method before any refresh or
                    // bar enabling.
                    txtUserCode.Text = "";
                    SelectRow["cId"] = "";
                    XtraMessageBox.Show(strMessage, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // The update path keys on the id already in SelectRow and takes the code exactly
                // as typed, so changing txtUserCode here changes the stored code of the same
                // customer.
                kh_clientBE.Cid = StaticTool.ToInt(SelectRow["cId"]);
                kh_clientBE.Ccode = txtUserCode.Text;
                // As with OpenAcount, an empty strMessage after the call is the only success
                // signal this method checks.
                qianTaiBF.UpDate(kh_clientBE, kh_client_infoBE, ref strMessage, jb_worker.Worker_id);
                if (strMessage == "")
                {
                    XtraMessageBox.Show("客户信息修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    btnSetServer.Enabled = true;
                    //家庭电话
                    int cId = StaticTool.ToInt(SelectRow["cId"]);
                    if (this.textEdit3.Text.Trim() != "")
                    {
                        // A null Tag means the box has no stored contact row yet, so it is
                        // inserted. Otherwise the box's Tag and the matching layout item's Tag are
                        // converted to ints and passed with the false flag so the existing row is
                        // updated.
                        if (this.textEdit3.Tag == null)
                        {
                            InsertOrUpdate_JoinType(cId, 2, this.textEdit3.Text, true);
                        }
                        else
                        {
                            InsertOrUpdate_JoinType(cId, 2, this.textEdit3.Text, false, StaticTool.ToInt(this.textEdit3.Tag), StaticTool.ToInt(this.layoutItem_Dephone.Tag));
                        }
                    }
                    else
                    {
                        // Emptying a box deletes that contact type for the customer and resets the
                        // box's Tag, so the next save with text in it inserts a row instead of
                        // updating one.
                        kh_client_contactBF.Delete(2, cId);
                        this.textEdit3.Tag = null;
                    }
                    if (this.textEdit2.Text.Trim() != "")
                    {
                        if (this.textEdit2.Tag == null)
                        {
                            // Mobile follows the same insert, update or delete rule as the home
                            // phone, using type 1 and the Tag of layoutItem_DeMobile.
                            InsertOrUpdate_JoinType(cId, 1, this.textEdit2.Text, true);
                        }
                        else
                        {
                            InsertOrUpdate_JoinType(cId, 1, this.textEdit2.Text, false, StaticTool.ToInt(this.textEdit2.Tag), StaticTool.ToInt(this.layoutItem_DeMobile.Tag));
                        }
                    }
                    else
                    {
                        kh_client_contactBF.Delete(1, cId);
                        this.textEdit2.Tag = null;
                    }
                    //电子邮件
                    if (this.textEdit4.Text.Trim() != "")
                    {
                        if (this.textEdit4.Tag == null)
                        {
                            // Email follows the same rule with type 3 and the Tag of
                            // layoutItem_DeEmail.
                            InsertOrUpdate_JoinType(cId, 3, this.textEdit4.Text, true);
                        }
                        else
                        {
                            InsertOrUpdate_JoinType(cId, 3, this.textEdit4.Text, false, StaticTool.ToInt(this.textEdit4.Tag), StaticTool.ToInt(this.layoutItem_DeEmail.Tag));
                        }
                    }
                    else
                    {
                        kh_client_contactBF.Delete(3, cId);
                        this.textEdit4.Tag = null;
                    }
                }
                else
                {
                    // A failed update leaves SelectRow["cId"] as it was, so the refresh and bar
                    // enabling below still run for the existing customer.
                    XtraMessageBox.Show(strMessage, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            // An empty id means the open failed or no customer exists, so the refresh, default
            // numbering and bar enabling are skipped.
            if (SelectRow["cId"].ToString() == "")
            {
                return;
            }
            //更新基本信息之后刷新最新数据
            this.barTouchType_Refresh_ItemClick(this, null);
            //设置默认的分检顺序
            SetDefaualtNum(StaticTool.ToInt(SelectRow["cId"]));
            //设置其他子项是否可以操作
            for (int i = 0; i < this.bar_ExternInfo.Manager.Items.Count; i++)
            {
                // Every item in the managers of the three side bars is enabled now that a customer
                // id exists; btnSaveCusInfo_Click disables the same items when the form is reset.
                this.bar_ExternInfo.Manager.Items[i].Enabled = true;
            }
            for (int i = 0; i < this.bar_PaperInfo.Manager.Items.Count; i++)
            {
                this.bar_PaperInfo.Manager.Items[i].Enabled = true;
            }
            for (int i = 0; i < this.bar_TouchType.Manager.Items.Count; i++)
            {
                this.bar_TouchType.Manager.Items[i].Enabled = true;
            }
            this.barTouchType_Refresh_ItemClick(this, null);
        }
        /// <summary>
        ///保存客户，并继续新增
        /// </summary>
        private void btnSaveCusInfo_Click(object sender, EventArgs e)
        {
            //自动生成档案号时：默认光标到姓名处
            bool Cust_Code_Is_Automaic = sys_ParaBF.Get_DAH_BuTianXieShiShiFouZiDongShengCheng();
            // Reads the same parameter as btnSave_Click. When codes are generated, the code box is
            // made read-only and its caption colour is reset; otherwise the box stays editable so
            // a code can be typed.
            if (Cust_Code_Is_Automaic)
            {
                this.layoutCusInfo.ActiveControl = this.layoutItem_CustName.Control;
                this.txtUserCode.Properties.ReadOnly = true;
                this.layoutItem_CustCode.AppearanceItemCaption.ForeColor = Color.Empty;
            }
            else//不自动生成档案号时：默认光标到档案号处
            {
                this.layoutCusInfo.ActiveControl = this.layoutItem_CustCode.Control;
                this.txtUserCode.Properties.ReadOnly = false;
            }

            //设置其他子项是否可以操作
            for (int i = 0; i < this.bar_ExternInfo.Manager.Items.Count; i++)
            {
                // The side bar items are disabled and their three grids unbound, so rows left over
                // from the previous customer cannot be edited while no id is selected.
                this.bar_ExternInfo.Manager.Items[i].Enabled = false;
            }
            for (int i = 0; i < this.bar_PaperInfo.Manager.Items.Count; i++)
            {
                this.bar_PaperInfo.Manager.Items[i].Enabled = false;
            }
            for (int i = 0; i < this.bar_TouchType.Manager.Items.Count; i++)
            {
                this.bar_TouchType.Manager.Items[i].Enabled = false;
            }
            this.grd_ExternInfo.DataSource = null;
            this.grd_PaperInfo.DataSource = null;
            this.grd_TouchMode.DataSource = null;

            // After the layout is cleared, SelectRow["cId"] is set to an empty string, which is
            // the state every other handler here treats as no saved customer.
            MyLayoutControl.InitPageControls(this.layoutCusInfo,"");
            SelectRow["cId"] = "";
            //清空联系的tag
            this.layoutItem_Dephone.Tag = null;
            this.layoutItem_DeMobile.Tag = null;
            this.layoutItem_DeEmail.Tag = null;
            this.lookUp_Sex.EditValue = null;
            this.txtBirthday.EditValue = null;
            this.txtBirthday.Text = "";
            this.txtAges.Text = "";
            // The buttons go back to their fresh-form state: only Save is available until a
            // customer has been stored.
            this.btnSave.Enabled = true;
            this.btnSaveAndContiue.Enabled = false;
            this.btnBooking.Enabled = false;
            this.btnRegister.Enabled = false;
            this.btnSetServer.Enabled = false;
        }
        #region 检查登记
        #region 禁止页面返回时修改
        /// <summary>
        /// 折扣率修改为1
        /// </summary>
        /// <param name="spEdit">SpinEdit控件</param>
        private void ValidateDiscount(SpinEdit spEdit)
        {
            // Both bounds are checked on the value after StaticTool.ToInt. An out-of-range value
            // shows a message, resets the editor to 1.0 and moves focus back to it.
            if (StaticTool.ToInt(spEdit.Value) < 0 || StaticTool.ToInt(spEdit.Value) > 1)
            {
                XtraMessageBox.Show("折扣率介于0-1之间，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                spEdit.Value = 1.0M;
                spEdit.Focus();
            }
        }

        #endregion
        #endregion

        #region 套餐
        /// <summary>
        /// 初始化方法
        /// </summary>
        public void Init_MealTree(int sex_Id)
        {
            // dtAllMeals works as a cache. When it already has rows, only the by-sex filter runs,
            // so the full load and the waiting tip happen only while the table is still empty.
            if (dtAllMeals.Rows.Count > 0)
            {
                treeMealGroup.DataSource = new RegBF().GetMealViewToTreeListByDt(dtAllMeals, sex_Id);
            }
            else
            {
                try
                {
                    // The tip is closed in finally, so it goes away whether the load succeeds or
                    // throws; on an exception, the return skips the column setup below.
                    FrmWaiting.ShowTip("正在加载套餐信息，此过程中不要进行其他操作！！！");
                    dtAllMeals = new RegBF().GetAllMealViewToTreeList();//只用初始化一次
                    treeMealGroup.DataSource = new RegBF().GetMealViewToTreeListByDt(dtAllMeals, sex_Id);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + ex.InnerException);
                    return;
                }
                finally
                {
                    FrmWaiting.CloseTip();
                }
            }
            // Columns are looked up by name, so the tree's data source must expose SHOWNAME,
            // PRICE, S_PRICE, M_PRICE, KEYID, PARENTID, APPLYSEX and PLACE.
            treeMealGroup.Columns["SHOWNAME"].Caption = "套餐";
            treeMealGroup.Columns["PRICE"].Caption = "套餐金额";
            treeMealGroup.Columns["PRICE"].Width = 50;
            //原价
            treeMealGroup.Columns["S_PRICE"].Caption = "原价";
            treeMealGroup.Columns["S_PRICE"].Width = 50;
            treeMealGroup.Columns["M_PRICE"].Caption = "会员价";
            treeMealGroup.Columns["M_PRICE"].Width = 50;
            // KEYID and PARENTID stay in the tree but are hidden; treeMealGroup_DoubleClick still
            // reads them from the focused node.
            treeMealGroup.Columns["KEYID"].Visible = false;
            treeMealGroup.Columns["PARENTID"].Visible = false;
            treeMealGroup.Columns["APPLYSEX"].Visible = false;

            treeMealGroup.Columns["PLACE"].Caption = "排序";
            // Sorting ascending on PLACE shows the packages in their configured order, not in load
            // order.
            treeMealGroup.Columns["PLACE"].SortOrder = SortOrder.Ascending;

            // BestFitColumns runs after the fixed widths are set and can resize the price columns
            // again.
            treeMealGroup.BestFitColumns();
        }
        /// <summary>
        /// 当客户类型修改后的调用方法.
        /// </summary>
        /// <param name="sex_Id"></param>
        /// <param name="meal_Name"></param>
        public void Init_MealTree(int sex_Id, string meal_Name)
        {
            // This overload loads only when the tree has no data source yet, and it queries by sex
            // directly rather than through dtAllMeals. A tree that already has data keeps its
            // current rows and column setup.
            if (treeMealGroup.DataSource == null)
            {
                treeMealGroup.DataSource = new RegBF().GetMealViewToTreeList(sex_Id);
                treeMealGroup.Columns["SHOWNAME"].Caption = "套餐";
                treeMealGroup.Columns["PRICE"].Caption = "套餐金额";
                //原价
                treeMealGroup.Columns["S_PRICE"].Caption = "原价";
                treeMealGroup.Columns["M_PRICE"].Caption = "会员价";
                treeMealGroup.Columns["KEYID"].Visible = false;
                treeMealGroup.Columns["PARENTID"].Visible = false;
                treeMealGroup.BestFitColumns();
            }
        }

        /// <summary>
        /// 双击树 节点选择套餐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeMealGroup_DoubleClick(object sender, EventArgs e)
        {
            // Root nodes have PARENTID -1; double-clicking one expands its whole subtree and
            // selects no package.
            if (treeMealGroup.FocusedNode != null)
            {
                if (treeMealGroup.FocusedNode.GetValue(
                    this.treeMealGroup.Columns["PARENTID"]).ToString() == "-1")
                {
                    treeMealGroup.FocusedNode.ExpandAll();
                    return;
                }
                // KEYID on a leaf node is the package id, used for every lookup below and also
                // stored in meal_id_pay.
                int mealID = StaticTool.ToInt(
                    treeMealGroup.FocusedNode.GetValue(
                    this.treeMealGroup.Columns["KEYID"]));
                meal_id_pay = mealID;
                DataTable dt_mealInfo = new Tj_Query_QT().GetMealInfo(mealID);
                // The date check applies only when the package has IS_USEDATE set to 1. A day
                // before USEDATE_START or after USEDATE_END asks for confirmation, with No as the
                // default button, and No ends the handler.
                if (dt_mealInfo.Rows.Count > 0 && dt_mealInfo.Rows[0]["IS_USEDATE"].ToString().Equals("1"))
                {
                    if (DateTime.Today < Convert.ToDateTime(dt_mealInfo.Rows[0]["USEDATE_START"].ToString().Trim()) || DateTime.Today > Convert.ToDateTime(dt_mealInfo.Rows[0]["USEDATE_END"].ToString().Trim()))
                    {
                        DialogResult dr = XtraMessageBox.Show("此套餐超出使用日期，你确定要选此套餐吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                        if (dr == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                string mealName = treeMealGroup.FocusedNode.GetValue(this.treeMealGroup.Columns["SHOWNAME"]).ToString().Trim();
                // With a saved customer, a package name different from the one shown asks before
                // switching, and SaveGridWithM_Book runs only when a barcode is present. Without a
                // customer id the name is simply taken.
                if (SelectRow["cId"].ToString() != "")
                {
                    if (txtMealName.Text.Trim() == "")
                    {
                        txtMealName.Text = mealName;
                    }
                    else
                    {
                        if (mealName != txtMealName.Text.Trim())
                        {
                            DialogResult dr = XtraMessageBox.Show("你确定要换套餐吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                            if (dr == DialogResult.Yes)
                            {
                                txtMealName.Text = mealName;
                                if (txtBarCode.Text.Trim() != "")
                                {
                                    SaveGridWithM_Book();
                                }
                            }
                            else
                            {
                                return;

                            }
                        }
                    }
                }
                else
                {
                    //兼容检查登记
                    txtMealName.Text = mealName;
                }
                // The package discount depends on the price mode selected in rdoRegSelectPrice,
                // the same index that later picks original or member price.
                spinMealdiscount.Text = new RegBF().GetMealDiscontByMealID(mealID, rdoRegSelectPrice.SelectedIndex).ToString();

                DataTable dtMealCom = regBF.GetComByMealID(mealID);

                //在加载数据之前先清空已选择的表格不加以清除历史数据会加重
                //因为历史数据会计算在套餐中导致套餐的合计出现数据问题
                if (grdMeal_Select.DataSource != null)
                {
                    // The view's columns are cleared before rebinding so they are rebuilt from the
                    // new item table rather than kept from the previous package.
                    grvMeal_Select.Columns.Clear();
                }
                grdMeal_Select.DataSource = dtMealCom;
                string strTemComLst = string.Empty;
                // The com_id values are joined into a comma list; for example, ids 5, 9 and 12
                // become "5,9,12" once the trailing comma is removed. A package with no items
                // leaves an empty string.
                for (int i = 0; i < dtMealCom.Rows.Count; i++)
                {
                    strTemComLst += dtMealCom.Rows[i]["com_id"].ToString().Trim();
                    strTemComLst += ",";
                }
                if (!string.IsNullOrEmpty(strTemComLst))
                {
                    strTemComLst = strTemComLst.Remove(strTemComLst.Length - 1);
                }
                //打开互斥对话框
                DataTable dtDoublic = regBF.GetDoubleCom_Item_List(strTemComLst);
                // When the list returns any rows, ClientAccess_Double opens as a modal dialog, and
                // the grids are formatted only after it closes.
                if (dtDoublic.Rows.Count != 0)
                {
                    ClientAccess_Double double1 = new ClientAccess_Double(dtDoublic, false);
                    double1.ShowDialog();
                }
                SetGridContros(this.grvMeal_Select);
                //套餐金额、会员价和原价
                string mealPrice = treeMealGroup.FocusedNode.GetValue(this.treeMealGroup.Columns["PRICE"]).ToString();
                string memberPrice = treeMealGroup.FocusedNode.GetValue(this.treeMealGroup.Columns["M_PRICE"]).ToString();
                string originalPrice = treeMealGroup.FocusedNode.GetValue(this.treeMealGroup.Columns["S_PRICE"]).ToString();
                //判断选择枚举
                if (rdoRegSelectPrice.SelectedIndex == 0)
                {
                    this.txtYJMoney_item.Text = mealPrice.Trim();
                    this.txtMoney_Item.Text = originalPrice.Trim();
                    this.txtSj_Money_Item.Text = originalPrice.Trim();
                }
                else
                {
                    this.txtYJMoney_item.Text = mealPrice.Trim();
                    this.txtMoney_Item.Text = memberPrice.Trim();
                    this.txtSj_Money_Item.Text = memberPrice.Trim();
                }
                int sexId = StaticTool.ToInt(lookUp_Sex.EditValue);
                // Items outside the package, filtered by the selected sex, feed the unselected
                // grid and are also kept in MealNoSelectDT.
                DataTable dtMealOther = regBF.GetComNotInMealID(mealID, sexId);
                this.MealNoSelectDT = null;
                this.MealNoSelectDT = dtMealOther;
                this.grdMeal_NoSelect.DataSource = dtMealOther;
                this.SetGridContros(grvMeal_NoSelect);
                this.CardMoneyInfo();
                // The trade type comes from the package. A non-zero id selects that type, while
                // "0" or an empty result falls back to type 1, and only when the lookup already
                // has a data source.
                string traceID = new RegBF().GetRegTypeByMealId(mealID).Trim();
                if (traceID != string.Empty)
                {
                    if (traceID != "0")
                    {
                        lookUp_TraceType.EditValue = DevHelper.SetLookUpEditValue(lookUp_TraceType, StaticTool.ToInt(traceID), "TRADE_TYPE_ID");
                    }
                    else
                    {
                        if (lookUp_TraceType.Properties.DataSource != null)
                        {
                            lookUp_TraceType.EditValue = DevHelper.SetLookUpEditValue(lookUp_TraceType, 1, "TRADE_TYPE_ID");
                        }
                    }
                }
                else
                {
                    if (lookUp_TraceType.Properties.DataSource != null)
                    {
                        lookUp_TraceType.EditValue = DevHelper.SetLookUpEditValue(lookUp_TraceType, 1, "TRADE_TYPE_ID");
                    }
                }
            }
        }
        #endregion

        #region 添加减项
        private void txtMoney_Item_EditValueChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region 加项折扣修改
        /// <summary>
        /// 加项折扣修改
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spinDisCount_Item_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

        }

        private void spinDisCount_Item_EditValueChanged(object sender, EventArgs e)
        {
            // The range check runs only while isChangeDiscount is true. A value outside 0 to 1 is
            // reported but, unlike in ValidateDiscount, left in the editor.
            if (this.isChangeDiscount)
            {
                if (StaticTool.ToDecimal(this.spinDisCount_Item.Text) < 0 || StaticTool.ToDecimal(this.spinDisCount_Item.Text) > 1)
                {
                    XtraMessageBox.Show("折扣率为0-1的数值！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        #endregion

        #region  加项选择通用方法
        private void treeMealGroup_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter runs the double-click handler with null event args, which that
            // handler never reads.
            if (e.KeyCode == Keys.Return)
            {
                this.treeMealGroup_DoubleClick(this, null);
            }
        }

        /// <summary>
        /// 加减项在补录的时候需要刷新数据.
        /// </summary>
        public void SetDataSource_AddSubtract_Item(int reg_Id_Out)
        {
            
            int regId = 0;
            // A negative argument means keep the RegId already in SelectRow, while zero or more
            // replaces it. The chosen id is written back to SelectRow either way.
            if (reg_Id_Out < 0)
            {
                regId = StaticTool.ToInt(SelectRow["RegId"]);
            }
            else
            {
                regId = reg_Id_Out;
            }
            SelectRow["RegId"] = regId;
            int sexId = StaticTool.ToInt(lookUp_Sex.EditValue);
            // The unselected grid lists items outside this registration, filtered by sex, and the
            // selected grid shows the items already chosen for it.
            DataTable dtMealOther = new CheckUpBF.RegBF().Getperson_mealComNotInMealID(sexId, regId);
            this.grdNoSelect_AddSubtract_Item.DataSource = dtMealOther;
            this.SetGridContros(grvNoSelect_AddSubtract_Item);
            DataTable dtPersonChoice = new CheckUpBF.RegBF().GetComHasChoice(regId);

            this.grdSelect_AddSubtract_Item.DataSource = dtPersonChoice;
            string _temStrComList = string.Empty;
            // The chosen com_id values form the same comma list as in treeMealGroup_DoubleClick,
            // and the same modal dialog opens when the list returns any rows.
            for (int i=0;i<dtPersonChoice.Rows.Count;i++)
            {
                _temStrComList += dtPersonChoice.Rows[i]["com_id"].ToString().Trim();
                _temStrComList += ",";
            }
            if (!string.IsNullOrEmpty(_temStrComList))
            {
                _temStrComList = _temStrComList.Remove(_temStrComList.Length - 1);
            }
            //弹出互斥框！
            DataTable dtDoublic = regBF.GetDoubleCom_Item_List(_temStrComList);
            if (dtDoublic.Rows.Count != 0)
            {
                ClientAccess_Double double1 = new ClientAccess_Double(dtDoublic, false);
                double1.ShowDialog();
            }
            SetGridContros(grvSelect_AddSubtract_Item);
            }

        #endregion
        #region 排检方法.
        #region 排检事件
        private void btnQueryPj_Click(object sender, EventArgs e)
        {
            // One of the two modes must be checked; their CheckedChanged handlers untick the other
            // mode whenever one is ticked.
            if (cheSystem.Checked == false && cheCust.Checked == false)
            {
                XtraMessageBox.Show("请选择条件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataTable dt = null;
            string title = "";
            // Both point lists are cleared whenever any series exists. The loop below adds booked
            // counts to series 0 and spare counts to series 1, so the chart needs at least two
            // series.
            if (chartControl_PJNums.Series.Count > 0)
            {
                chartControl_PJNums.Series[0].Points.Clear();
                chartControl_PJNums.Series[1].Points.Clear();
            }
            if (cheSystem.Checked)
            {
                // In system mode the text of comPJ_Nums is used as the arrangement key, and the
                // date and time editors are ignored.
                string TjArrangeID = comPJ_Nums.Text.Trim();
                dt = new Tj_regist_tj_arrangeBF().GetTjArrangeByArrange(TjArrangeID);
                title = "每天排检情况";
            }
            else
            {
                // In customer mode the range is checked by date first, and then by time of day
                // only when both dates are the same.
                if (datePJ_Start.DateTime.Date > datePJ_End.DateTime.Date)
                {
                    XtraMessageBox.Show("起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (datePJ_Start.DateTime.Date == datePJ_End.DateTime.Date)
                {
                    if (timePJ_Start.Time.TimeOfDay > timePJ_End.Time.TimeOfDay)
                    {
                        XtraMessageBox.Show("起始的日期时间不能大于结束的日期时间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                // Each bound is built as a "yyyy-MM-dd" date, a space and the TimeSpan text, for
                // example a date followed by " 08:30:00".
                string dateStart = datePJ_Start.DateTime.ToString("yyyy-MM-dd");
                string dateEnd = datePJ_End.DateTime.ToString("yyyy-MM-dd");
                string timeStart = timePJ_Start.Time.TimeOfDay.ToString();
                string timeEnd = timePJ_End.Time.TimeOfDay.ToString();
                string strdataTimeStart = dateStart.Trim() + " " + timeStart.Trim();
                string strdataTimeEnd = dateEnd.Trim() + " " + timeEnd.Trim();
                dt = new Tj_regist_tj_arrangeBF().GetTjArrangeByDataTime(strdataTimeStart, strdataTimeEnd);
                title = "时段排检情况";
            }
            // Any old title is removed before the new one is added, so repeated queries leave only
            // one title on the chart.
            if (this.chartControl_PJNums.Titles.Count > 0)
            {
                this.chartControl_PJNums.Titles.Clear();
            }
            //为图表标题
            ChartTitle heade = new ChartTitle();
            heade.Text = title;
            heade.Font = new Font("Viner Hand ITC", 10);
            heade.Alignment = StringAlignment.Center;
            this.chartControl_PJNums.Titles.Add(heade);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Substring(5) drops the first five characters. For a value that starts with a
                // four-digit year and a dash, the axis label begins at the month.
                string strDate = dt.Rows[i]["TjArrangeDateTime"].ToString().Substring(5);
                SeriesPoint p = new SeriesPoint(strDate, dt.Rows[i]["TjArrangeCountPerson"]);
                SeriesPoint p2 = new SeriesPoint(strDate, dt.Rows[i]["SparePerson"]);
                chartControl_PJNums.Series[0].Points.Add(p);
                chartControl_PJNums.Series[1].Points.Add(p2);
            }
        }
        /// <summary>
        /// 日期事件触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void datePJ_Start_EditValueChanged(object sender, EventArgs e)
        {
            // The end date follows the start only when the start would pass it, so a range
            // across days is kept.
            if (datePJ_End.DateTime.Date < datePJ_Start.DateTime.Date)
                datePJ_End.DateTime = datePJ_Start.DateTime;
        }

        private void datePJ_End_EditValueChanged(object sender, EventArgs e)
        {
            // This mirrors the start handler: the start moves back only when it would pass the
            // end, so the two dates are never in reverse order.
            if (datePJ_Start.DateTime.Date > datePJ_End.DateTime.Date)
                datePJ_Start.DateTime = datePJ_End.DateTime;
        }
        #endregion
        #region 排检类別事件触发
        /// <summary>
        /// 按照客户排检
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cheCust_CheckedChanged(object sender, System.EventArgs e)
        {
            // Customer mode unticks system mode, locks the arrangement box and unlocks the four
            // date and time editors. Setting both dates to now leaves them on the same day, so the
            // date handlers make no further change.
            if (cheCust.Checked)
            {
                this.cheSystem.Checked = false;
                this.comPJ_Nums.Enabled = false;
                this.datePJ_Start.Properties.ReadOnly = false;
                this.timePJ_Start.Properties.ReadOnly = false;
                this.datePJ_End.Properties.ReadOnly = false;
                this.timePJ_End.Properties.ReadOnly = false;
                this.datePJ_Start.DateTime = DateTime.Now;
                this.datePJ_End.DateTime = DateTime.Now;
            }
        }
        /// <summary>
        /// 按照系统排检
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cheSystem_CheckedChanged(object sender, System.EventArgs e)
        {
            // System mode makes the date and time editors read-only, since the query then reads
            // only the comPJ_Nums key.
            if (cheSystem.Checked)
            {
                this.cheCust.Checked = false;
                this.comPJ_Nums.Enabled = true;
                this.datePJ_Start.Properties.ReadOnly = true;
                this.timePJ_Start.Properties.ReadOnly = true;
                this.datePJ_End.Properties.ReadOnly = true;
                this.timePJ_End.Properties.ReadOnly = true;
            }
        }
        /// <summary>
        /// 按照排检时段，开启选择时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cheHaveTime_CheckedChanged(object sender, System.EventArgs e)
        {
            // The check box switches the timeSetPJ_Start and timeSetPJ_End editors between
            // editable and read-only; btnQueryPj_Click does not read either editor.
            if (cheHaveTime.Checked)
            {
                this.timeSetPJ_Start.Properties.ReadOnly = false;
                this.timeSetPJ_End.Properties.ReadOnly = false;
            }
            else
            {
                this.timeSetPJ_Start.Properties.ReadOnly = true;
                this.timeSetPJ_End.Properties.ReadOnly = true;
            }
        }
        #endregion
        #endregion
    }
}
