/*
 * Validates and saves the customer details form, opening a new account when the selected row has
 * no cId and updating the existing one otherwise, then stores the photo and the three contact
 * entries against that cId. OtherSaveCustInfo runs the checks first and returns false at the first
 * failure, so nothing is written until every check passes. Its create branch enables the
 * extra-info, paper and contact toolbars, and btnNewAddBorR_Click disables them again and clears
 * SelectRow's cId, which routes the next save back into the create branch. SaveGridWithM_Book
 * copies the selected package grid into M_bookDT once per cleared state, since the reset empties
 * M_bookDT.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CheckUpInterFace;
using CommonAccess;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace CheckUpManager5
{
    public partial class ClientAccess : XtraForm
    {
        /// <summary>
        /// Returns true when the save went through and false when a check, the account call or the
        /// interface call failed. Every failure path shows its own message before returning, so
        /// callers only need the flag.
        /// </summary>
        private bool OtherSaveCustInfo()
        {
            bool result = true;

            // The ID card rule comes from a system parameter read on every save, so changing the
            // parameter takes effect without reopening the form.
            if (new CheckUpBF.Query_sys_para_lstBF().Get_IsMustIdCard())
            {
                if (this.txtCardId_All.Text.Trim() == string.Empty)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("身份证必须输入！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    result = false;
                    return result;
                }
            }

            // Under this parameter at least one of the two identity fields must be filled, and the
            // mobile field textEdit2 is required as well. The mobile check runs only after the
            // identity check has passed.
            if (new CheckUpBF.Query_sys_para_lstBF().Get_SJJKCS_ShiFouCaiQuHL7BiaoZhun())
            {
                if ((this.txtPassport.Text.Trim().Equals("")) && (this.txtCardId_All.Text.Trim().Equals("")))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("身份证或台胞证、护照必须输入其中一种！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    result = false;
                    return result;
                }

                if (this.textEdit2.Text.Trim().Equals(""))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("手机号必须输入！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    result = false;
                    return result;
                }
            }
            // IsPassCheck covers the remaining required fields of the form. It runs after the
            // parameter-driven checks, so the user sees the more specific message first.
            if (IsPassCheck() == false)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("必填项必须输入！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                result = false;
                return result;
            }
            // The age is derived from the birthday picker and must fall in 1 to 200. For example,
            // a birthday earlier this year gives 0 and is rejected, while one from forty years ago
            // gives 40 and passes.
            int iAge = CommonAccess.BirAndAgeBF.BirToAge(this.txtBirthday.DateTime);
            if (iAge > 200 || iAge < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入正确的年龄段1-200！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                result = false;
                return result;
            }
            bool bIsSave;
            // This conflict check only runs when both a customer code and an ID number were typed.
            // If the ID number already belongs to another code, the save stops so one ID number
            // cannot end up under two customer codes. An unknown ID number returns an empty code
            // and passes.
            if (this.txtUserCode.Text.Trim() != "")
            {
                if (!txtCardId_All.Text.Trim().Equals(""))
                {
                    string currCCode = new QianTaiBF().GetCCodeFromShenFenZheng(txtCardId_All.Text.Trim());
                    if (!currCCode.Equals(""))
                    {
                        if(!this.txtUserCode.Text.Trim().Equals(currCCode.Trim()))
                        {
                            MessageBox.Show("此身份证号已存在，并且与客户编号不符！请确定并修改信息后再继续！");

                            return false;
                        }
                    }
                }
            }
            // SaveOrSaveAndCoutinue runs after all validation and before any account write. When
            // it returns false the method stops with nothing written to the account.
            bIsSave = SaveOrSaveAndCoutinue();

            if (bIsSave == false)
            {
                result = false;
                return result;
            }

            // strCCode1 is passed by ref to OpenAcount, so after the call it holds the code the
            // account was actually opened with. That code may differ from the typed text when
            // codes are generated.
            string strCCode1 = this.txtUserCode.Text.Trim();
            string strError = "";

            // The interface object is reset before either branch fills in its client objects. This
            // keeps one save from sending data left over from the previous save.
            interface_check_up_info.InitBaseInfo();
            // An empty cId in the selected row means no account exists yet for this form, so the
            // create branch runs.
            if (SelectRow["cId"].ToString().Trim() == "")
            {
                // The duplicate-code check only applies when codes are not generated
                // automatically. With generation on, the typed code is not checked here.
                bool boolAutomaticassignment = sys_ParaBF.Get_DAH_BuTianXieShiShiFouZiDongShengCheng();
                //判断是否存在
                if (!boolAutomaticassignment)
                {
                    bool blIsOK = new CheckUpBF.QianTaiBF().IsCCodeExist(this.txtUserCode.Text.Trim());
                    if (blIsOK)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("客户编号已经存在，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        result = false;
                        return result;
                    }
                }

                string mobileStr = this.textEdit2.Text.Trim();

                // OpenAcount returns the new cId, which is written into SelectRow straight away.
                // Later saves therefore take the update branch, even if the interface step below
                // fails.
                SelectRow["cId"] = qianTaiBF.OpenAcount(kh_clientBE, kh_client_infoBE, ref strCCode1, ref strError, jb_worker.Worker_id, mobileStr, interface_check_up_info);
                if (!strError.Equals(""))
                {
                    MessageBox.Show(strError);
                    return false;
                }
                // kh_clientBE receives the new cId and final code before it is handed to the
                // interface object. OutputPersonBaseInfo then sends the stored identity rather
                // than the typed one.
                kh_clientBE.Cid = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
                kh_clientBE.Ccode = strCCode1;

                interface_check_up_info.Kh_client = kh_clientBE;
                interface_check_up_info.Kh_client_info = kh_client_infoBE;

                // A non-empty reply means the base-info interface failed. The code and cId are
                // kept so the next save updates the opened account instead of opening another.
                string str2 = interface_check_up_info.OutputPersonBaseInfo();

                if (!str2.Trim().Equals(""))
                {
                    this.txtUserCode.Text = strCCode1;

                    XtraMessageBox.Show("客户基本信息接口未送达，请重试，或与管理员联系！" + str2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    result = false;
                    return result;
                }

                // The code box is set to the final code on success as well. This keeps a generated
                // code visible for the next save, which compares it in the ID card check.
                this.txtUserCode.Text = strCCode1;

                // regBF is created on first use only and kept on the form for later calls.
                if (this.regBF == null)
                {
                    this.regBF = new RegBF();
                }
                if (strError == "")
                {
                    int iCid = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
                    // A photo is written only when the picture box holds an image that converts to
                    // a non-empty byte array. A failed photo write shows a message but leaves
                    // result unchanged.
                    if (this.pictureBox1.Image != null)
                    {
                        this.kh_photoBE.Cid = iCid;
                        this.kh_photoBE.Create_by = this.jb_worker.Worker_id;
                        this.kh_photoBE.Modify_by = this.jb_worker.Worker_id;
                        this.kh_photoBE.Photo = this.ConvertByteFromImg();
                        this.kh_photoBE.Photo_memo = "";
                        if (this.kh_photoBE.Photo.Length != 0)
                        {
                            Kh_photoBF kh_PhotoBF = new Kh_photoBF();
                            // An existing photo row for this cId decides the write: no row means
                            // insert, otherwise update. At most one photo row per customer is kept
                            // this way.
                            DataTable photoTable = kh_PhotoBF.GetDateByID(kh_photoBE.Cid);

                            if (photoTable.Rows.Count <= 0)
                            {
                                kh_PhotoBF.Insert(kh_photoBE, ref strError, jb_worker.Worker_id);
                                if (!strError.Equals(""))
                                {
                                    MessageBox.Show("插入照片失败，请从新选择或再次拍照！");
                                }

                            }
                            else
                            {
                                kh_PhotoBF.UpDate(kh_photoBE, ref strError, jb_worker.Worker_id);
                                if (!strError.Equals(""))
                                {
                                    MessageBox.Show("修改照片失败，请从新选择或再次拍照！");
                                }
                            }
                        }
                    }
                    // On a new account every filled contact field is inserted, with true and zero
                    // ids, because no contact rows exist yet. Type 1 is used for textEdit2, the
                    // same field sent to OpenAcount as the mobile number.
                    if (this.textEdit3.Text.Trim() != "")
                    {
                        result = InsertOrUpdate_JoinType(iCid, 2, this.textEdit3.Text, true, 0, 0);
                    }
                    if (this.textEdit2.Text.Trim() != "")
                    {
                        result = InsertOrUpdate_JoinType(iCid, 1, this.textEdit2.Text, true, 0, 0);
                    }
                    if (this.textEdit4.Text.Trim() != "")
                    {
                        result = InsertOrUpdate_JoinType(iCid, 3, this.textEdit4.Text, true, 0, 0);
                    }
                    // With a cId now set, the extra-info, paper and contact toolbars become
                    // usable. btnNewAddBorR_Click disables them again when the form is cleared.
                    for (int i = 0; i < this.bar_ExternInfo.Manager.Items.Count; i++)
                    {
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
                    // Reloads the contact list so the rows just inserted show up, then
                    // SetDefaualtNum runs for the new cId.
                    this.barTouchType_Refresh_ItemClick(this, null);
                    SetDefaualtNum(iCid);
                }
                else
                {
                    this.txtUserCode.Text = "";
                    SelectRow["cId"] = "";
                    XtraMessageBox.Show(strError, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    result = false;
                }
            }
            else
            {
                // In the update branch the cId comes from the selected row and the code from the
                // text box. Renaming the code here changes the stored code for the same account.
                kh_clientBE.Cid = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
                kh_clientBE.Ccode = strCCode1;

                qianTaiBF.UpDate(kh_clientBE, kh_client_infoBE, ref strError, jb_worker.Worker_id);

                if (strError == "")
                {
                    interface_check_up_info.Kh_client = kh_clientBE;
                    interface_check_up_info.Kh_client_info = kh_client_infoBE;
                    int Cid = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
                    if (this.pictureBox1.Image != null)
                    {
                        try
                        {
                            this.kh_photoBE.Cid = Cid;
                            this.kh_photoBE.Create_by = this.jb_worker.Worker_id;
                            this.kh_photoBE.Modify_by = this.jb_worker.Worker_id;
                            this.kh_photoBE.Photo = this.ConvertByteFromImg();
                            this.kh_photoBE.Photo_memo = "";
                            if (this.kh_photoBE.Photo.Length != 0)
                            {
                                Kh_photoBF kh_PhotoBF = new Kh_photoBF();
                                DataTable photoTable = kh_PhotoBF.GetDateByID(kh_photoBE.Cid);
                                if (photoTable.Rows.Count <= 0)
                                {
                                    kh_PhotoBF.Insert(kh_photoBE, ref strError, jb_worker.Worker_id);
                                    if (!strError.Equals(""))
                                    {
                                        MessageBox.Show("插入照片失败，请从新选择或再次拍照！");
                                    }
                                }
                                else
                                {
                                    kh_PhotoBF.UpDate(kh_photoBE, ref strError, jb_worker.Worker_id);
                                    if (!strError.Equals(""))
                                    {
                                        MessageBox.Show("修改照片失败，请从新选择或再次拍照！");
                                    }
                                }
                            }
                        }
                        catch
                        { }
                    }
                    // Each contact field is synced to the saved record through its Tag. An empty
                    // Tag means no row exists, so a filled field is inserted. A set Tag holds the
                    // existing row's id, so the row is updated. An empty field deletes that
                    // contact type for the customer and clears the Tag, so a later entry is
                    // inserted again.
                    if (this.textEdit3.Text.Trim() != "")
                    {
                        if (this.textEdit3.Tag == null)
                        {
                            result = InsertOrUpdate_JoinType(Cid, 2, this.textEdit3.Text, true, 0, 0);
                        }
                        else
                        {
                            result = InsertOrUpdate_JoinType(Cid, 2, this.textEdit3.Text, false, CommonAccess.StaticTool.ToInt(this.textEdit3.Tag), 0);
                        }
                    }
                    else
                    {
                        kh_client_contactBF.Delete(2, Cid);
                        this.textEdit3.Tag = null;
                    }

                    if (this.textEdit2.Text.Trim() != "")
                    {
                        if (this.textEdit2.Tag == null)
                        {
                            result = InsertOrUpdate_JoinType(Cid, 1, this.textEdit2.Text, true, 0, 0);
                        }
                        else
                        {
                            // Updates to types 1 and 3 also pass the Tag of the matching layout
                            // item as the last argument. Type 2 always passes zero there.
                            result = InsertOrUpdate_JoinType(Cid, 1, this.textEdit2.Text, false, CommonAccess.StaticTool.ToInt(this.textEdit2.Tag), CommonAccess.StaticTool.ToInt(this.layoutItem_DeMobile.Tag));
                        }
                    }
                    else
                    {
                        kh_client_contactBF.Delete(1, Cid);
                        this.textEdit2.Tag = null;
                    }

                    if (this.textEdit4.Text.Trim() != "")
                    {
                        if (this.textEdit4.Tag == null)
                        {
                            result = InsertOrUpdate_JoinType(Cid, 3, this.textEdit4.Text, true, 0, 0);
                        }
                        else
                        {
                            result = InsertOrUpdate_JoinType(Cid, 3, this.textEdit4.Text, false, CommonAccess.StaticTool.ToInt(this.textEdit4.Tag), CommonAccess.StaticTool.ToInt(this.layoutItem_DeEmail.Tag));
                        }
                    }
                    else
                    {
                        kh_client_contactBF.Delete(3, Cid);
                        this.textEdit4.Tag = null;
                    }
                    this.barTouchType_Refresh_ItemClick(this, null);
                    SetDefaualtNum(Cid);

                    // After the local update, the mobile number is copied onto the interface
                    // object and EditCcodeInfoByOnly is called. An empty return means the call
                    // failed, and strError then holds the reason shown to the user.
                    CheckUpBF.GivenCodeBF codeCls = new CheckUpBF.GivenCodeBF();
                    interface_check_up_info.Kh_mobile = this.textEdit2.Text.Trim();
                    string strsGIVEN_CCODE = codeCls.EditCcodeInfoByOnly(ref strError, interface_check_up_info);
                    if (strsGIVEN_CCODE.Equals(""))
                    {
                        XtraMessageBox.Show(strError, "接口错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        result = false;
                    }
                }
                else
                {
                    XtraMessageBox.Show(strError, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Clears the form for a new customer, but only after the user confirms when a customer is
        /// already loaded. When no customer is loaded, the clearing is skipped and only the save
        /// button caption is set.
        /// </summary>
        private void btnNewAddBorR_Click(object sender, EventArgs e)
        {
            if (SelectRow["cId"].ToString() != "")
            {
                DialogResult dialogRes = XtraMessageBox.Show("新增将清空上一客户的记录，是否继续", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                // Answering No returns at once and leaves the loaded customer and the button
                // caption untouched.
                if (dialogRes == DialogResult.Yes)
                {
                    for (int i = 0; i < this.bar_ExternInfo.Manager.Items.Count; i++)
                    {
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

                    // Emptying cId and RegId makes the next OtherSaveCustInfo call take the create
                    // branch. Clearing the layout item Tags stops old contact row ids from being
                    // reused.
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

                    pictureBox1.Image = null;

                    // The trade type falls back to the first row of its lookup source, so that
                    // source must hold at least one row or this line throws.
                    this.lookUp_TraceType.EditValue = ((DataTable)this.lookUp_TraceType.Properties.DataSource).Rows[0]["TRADE_TYPE_ID"];

                    this.btnEditBusPersons.Tag = null;
                    this.btnEditBusPersons.Text = "";
                    this.txtBarCode.Text = "";
                    this.txtMealName.Text = "";


                    this.treeMealGroup.DataSource = null;
                    this.grdMeal_NoSelect.DataSource = null;
                    this.grdMeal_Select.DataSource = null;

                    this.grvMeal_Select.Columns.Clear();
                    this.grvMeal_NoSelect.Columns.Clear();


                    this.txtMoney_Item.Text = "0.0";
                    this.txtSj_Money_Item.Text = "0.0";
                    this.spinMealdiscount.Text = "0.0";
                    this.spinDisCount_Item.Text = "1.0";
                    this.txtYJMoney_item.Text = "0.0";

                    // Clearing M_bookDT lets SaveGridWithM_Book copy the next selection, since it
                    // skips when the table has rows. AlradyTJ1 is static, so clearing it affects
                    // every instance of the form.
                    M_bookDT.Rows.Clear();
                    ClientAccess.AlradyTJ1.Clear();

                    this.btnNewAddBorR.Enabled = false;
                    this.btnAddAndSubtract.Enabled = false;
                    this.btnSortTime.Enabled = false;
                    this.btnPrintDireBill_Select.Enabled = false;
                    this.btnPrintBarCode_Select.Enabled = false;

                    // Shows layoutControlItem100 and hides the print and barcode items, matching
                    // the disabled print buttons and checkboxes below, until a new registration
                    // exists.
                    MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutControlItem100, true);
                    MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutItem_bars1, false);
                    MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutItem_prvbarPrints1, false);
                    MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutItem_prvdirPrints1, false);
                    MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutItem_barPrints1, false);
                    MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutItem_dirPrints1, false);
                    MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutControlItem71, false);
                    MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutControlItem159, false);
                    MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutControlItem161, false);
                    MyLayoutControl.VisibleLayoutItem(layout_Access, this.layoutControlItem163, false);

                    this.com_Print_direction.Enabled = false;
                    this.com_Print_BarCode.Enabled = false;
                    this.chePrvDirBill_Select.Checked = false;
                    this.chePrvDirBill_Select.Enabled = false;
                    this.chePrvbarCode_Select.Checked = false;
                    this.chePrvbarCode_Select.Enabled = false;
                    this.txtBarCodeNums.Enabled = false;
                    this.btnSetRegServer.Enabled = false;

                    // The price type radio group returns to the configured default, so a choice
                    // made for the previous customer does not carry over.
                    rdoRegSelectPrice.SelectedIndex = GetPriceType_Config();//设置价格类型

                    try
                    {
                        // The group fields default to the individual group record. Any exception
                        // here shows a prompt and returns, which skips the caption update below.
                        this.lueGroupName.Tag = new Tj_Query_QT().Get_TT_GeRenID();
                        this.lueGroupName.Text = new Tj_Query_QT().GetTT_GR_GeRenName();
                        this.txtGroup_Q.EditValue = new Tj_Query_QT().Get_TT_GeRenID();
                        this.txtGroup_Q.Text = new Tj_Query_QT().GetTT_GR_GeRenName();
                        this.lueGrouPici.Properties.DataSource = null;
                        this.lueGrouPici.EditValue = null;
                    }
                    catch
                    {
                        XtraMessageBox.Show("请先建立个人团体户", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            // The save button caption follows the form title, so the same form reads as booking or
            // registration. Any other title leaves the caption unchanged.
            if (this.Text == "客户预约")
            {
                this.btnMealRegister_Save.Text = "保存预约信息";
            }
            if (this.Text == "客户登记")
            {
                this.btnMealRegister_Save.Text = "保存登记信息";
            }
        }
        /// <summary>
        /// Copies the selected packages into M_bookDT in registration mode only, and only when the
        /// grid has rows and M_bookDT is empty. For example, three selected rows give three rows in
        /// M_bookDT, and a second call adds nothing until the table is cleared.
        /// </summary>
        private void SaveGridWithM_Book()
        {
            if (bOr != BookOrReg.reg)
            {
                return;
            }
            if (this.grvMeal_Select.DataRowCount <= 0)
            {
                return;
            }
            if (M_bookDT.Rows.Count != 0)
            {
                return;
            }
            for (int i = 0; i < this.grvMeal_Select.DataRowCount; i++)
            {
                // Rows are read by visible index through GridClass.GetSelectRow, so the copy
                // follows the grid's current sort and filter order.
                DataRow drN1 = CommonAccess.GridClass.GetSelectRow(this.grvMeal_Select, i);
                DataRow drR1 = null;
                drR1 = M_bookDT.NewRow();
                drR1["COM_ID"] = drN1["COM_ID"];
                drR1["COM_TYPE_ID"] = drN1["COM_TYPE_ID"];
                drR1["COM_NAME"] = drN1["COM_NAME"];
                drR1["COM_PRICE"] = drN1["COM_PRICE"];
                drR1["PAY_PRICE"] = drN1["PAY_PRICE"];
                // DISCOUNT is read by position 4 rather than by name, so it depends on the column
                // order of the grid's source rows.
                drR1["DISCOUNT"] = drN1[4];
                drR1["COM_TYPE_NAME"] = drN1["COM_TYPE_NAME"];
                M_bookDT.Rows.Add(drR1);
            }
        }
    }
}
