/*
 * Handles a simple client registration form. It captures or loads the client photo, keeps birthday
 * and age in step, and lets the user pick a meal whose items and non-included items fill two
 * grids. It validates and saves the client, photo and two contact entries, and keeps an item's
 * paid amount and discount ratio consistent. UserCId is the shared state that decides the save
 * path: blank means a new account is opened, and after a successful first save it holds the new
 * id, so later saves update that client. The extended-info dialog opens only after a save
 * succeeds, and meal results are read from static FrmCZMeal members once its dialog has closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using CommonAccess;
using CheckUpBF;
using CheckUpBE;
using MyDevTree;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.IO;

namespace CheckUpManager5
{
    public partial class FrmSimpleBookAndReg : DevExpress.XtraEditors.XtraForm
    {
        #region 操作照片
        /// <summary>
        /// Opens PhotographForm modally and replaces the picture only when it returns a non-null
        /// Pic, converted through imgConvert.ReturnPhoto, so closing the camera without a shot
        /// keeps the current photo. Any exception is shown as a message box instead of propagating.
        /// </summary>
        private void btnCamre_Click(object sender, EventArgs e)
        {
            try
            {
                PhotographForm ptForm = new PhotographForm();
                ptForm.ShowDialog();
                if (ptForm.Pic != null)
                {
                    imgConvert ic = new imgConvert();
                    this.picUser.Image = ic.ReturnPhoto(ptForm.Pic);
                }
                ptForm.Dispose();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// The same query text is used twice: QueryBF runs it to see whether a photo row exists for
        /// the cid, and ImageBF.ShowImage receives it to fetch the bytes. With no row the picture
        /// box is cleared; with a row but zero bytes the previous image is left in place.
        /// </summary>
        private void GetImage(int cid)
        {
            string sql = "select PHOTO from KH_PHOTO where cid=" + cid;
            QueryBF query = new QueryBF();
            DataTable dt = query.GetTable(sql);
            if (dt.Rows.Count > 0)
            {
                ImageBF imageBF = new ImageBF();
                byte[] data = imageBF.ShowImage(sql);
                if (data.Length != 0)
                {
                    MemoryStream ms = new MemoryStream(data, true);
                    ms.Write(data, 0, data.Length);
                    this.picUser.Image = new Bitmap(ms);
                    ms.Close();
                }
            }
            else
            {
                this.picUser.Image = null;
            }
        }
        /// <summary>
        /// Draws picUser.Image into a new Bitmap and encodes that copy as JPEG, so the stored bytes
        /// are JPEG whatever format the picture came in. picUser.Image must be non-null, and both
        /// callers in OtherSaveCustInfo check that before calling.
        /// </summary>
        public byte[] ConvertByteFromImg()
        {
            MemoryStream ms = new MemoryStream();
            Bitmap image = new Bitmap(picUser.Image);
            image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            image.Dispose();
            byte[] data = new byte[ms.Length];
            // Save leaves the stream positioned at its end, so the position is reset before
            // reading; reading from the end would copy zero bytes into data.
            ms.Position = 0;
            ms.Read(data, 0, Convert.ToInt32(ms.Length));
            ms.Close();
            return data;
        }
        #endregion

        #region 性别年龄变化
        private void txtBirthday_EditValueChanged(object sender, EventArgs e)
        {
            // A new birthday rewrites the age; the age handler runs on a key typed in the age box
            // only, so the birthday set stays.
            this.txtAges.Text = BirAndAgeBF.BirToAge(this.txtBirthday.DateTime).ToString();
        }

        /// <summary>
        /// Key input in the age box is handed to StaticTool.IsNumber with the event arguments,
        /// ahead of the age text being converted by StaticTool.ToInt below.
        /// </summary>
        private void txtAges_KeyPress(object sender, KeyPressEventArgs e)
        {
            StringTool.IsNumber(e);
        }

        /// <summary>
        /// A blank age leaves the birthday untouched; any other text replaces the birthday with the
        /// date BirAndAgeBF.AgeToBir derives from the whole-number age.
        /// </summary>
        private void txtAges_TextChanged(object sender, EventArgs e)
        {
            if (this.txtAges.Text.Trim() != "")
            {
                this.txtBirthday.DateTime = BirAndAgeBF.AgeToBir(StaticTool.ToInt(this.txtAges.Text));
            }
        }
        #endregion 性别年龄变化
        #region 选择套餐
        /// <summary>
        /// A sex must be chosen first because FrmCZMeal is built for that sex_id. A meal id already
        /// in the button's Tag is preselected in the tree, and the tree is limited to selecting
        /// leaf nodes only. The chosen meal comes back through static FrmCZMeal members after
        /// ShowDialog returns.
        /// </summary>
        private void btnEditMeal_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (this.lookUp_Sex.EditValue == null)
            {
                XtraMessageBox.Show("没有选择性别，无法选择套餐，请确认！", "提示");
                return;
            }
            int sex_id = StaticTool.ToInt(this.lookUp_Sex.EditValue);
            FrmCZMeal frmCZCombin = new FrmCZMeal(sex_id);
            if (this.btnEditMeal.Tag != null)
            {
                frmCZCombin.SetTreeValues(this.btnEditMeal.Tag.ToString());
            }
            frmCZCombin.lwDevTree1.LWTreeSelectMode = LWDevTree.SelectMode.LWOnlySelectLastChildren;
            frmCZCombin.lwDevTree1.LWIsSelectFatherForSelectMode = false;
            frmCZCombin.ShowDialog();

            // For a saved client, an empty meal box simply takes the dialog's choice, and a
            // different name asks for confirmation, where No returns with nothing changed. For a
            // new client, only a non-blank selected name replaces the meal; the same name in
            // either case falls through and reloads the grids.
            if (this.UserCId != "")
            {
                if (this.btnEditMeal.Text.Trim() == "")
                {
                    this.btnEditMeal.Tag = FrmCZMeal.SelectedMealId;
                    this.btnEditMeal.Text = FrmCZMeal.SelectedMealName;
                }
                else
                {
                    if (this.btnEditMeal.Text.Trim() != FrmCZMeal.SelectedMealName.Trim())
                    {
                        DialogResult dr = XtraMessageBox.Show("你确定要换套餐吗？",
                                     "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                        if (dr == DialogResult.Yes)
                        {
                            this.btnEditMeal.Tag = FrmCZMeal.SelectedMealId;
                            this.btnEditMeal.Text = FrmCZMeal.SelectedMealName;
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
                if (FrmCZMeal.SelectedMealName.Trim() != "")
                {
                    this.btnEditMeal.Tag = FrmCZMeal.SelectedMealId;
                    this.btnEditMeal.Text = FrmCZMeal.SelectedMealName;
                }
            }
            // Without a meal id nothing below runs, so the discount, prices and both grids keep
            // their previous content.
            if (this.btnEditMeal.Tag == null || btnEditMeal.Tag.ToString() == "") { return; }

            int mealid = StaticTool.ToInt(this.btnEditMeal.Tag);
            ////加载折扣
            this.spinMealdiscount.Text = new RegBF().GetMealDiscontByMealID(mealid, 0).ToString();
            DataTable dt = regBF.GetComByMealID(mealid);
            // When a table is already bound, the old columns are cleared first, so the view builds
            // its columns from the new table before SetGridContros hides and renames them by field
            // name.
            if (this.grdMeal.DataSource != null)
            {
                this.grvMeal.Columns.Clear();
            }
            this.grdMeal.DataSource = dt;
            SetGridContros(this.grvMeal);
            // Column 3 of the selected meal row goes to txtYJMoney_item, and column 4 fills both
            // the original item price and the paid amount, so the paid amount starts equal to the
            // price.
            if (FrmCZMeal.SelectRow != null)
            {
                txtYJMoney_item.Text = FrmCZMeal.SelectRow.ItemArray[3].ToString();
                txtMoney_Item.Text = FrmCZMeal.SelectRow.ItemArray[4].ToString();
                txtSj_Money_Item.Text = FrmCZMeal.SelectRow.ItemArray[4].ToString();
            }

            sex_id = StaticTool.ToInt(lookUp_Sex.EditValue);
            // The second grid lists items outside the meal filtered by the chosen sex, and the
            // same table is kept in MealNoSelectDT.
            DataTable dtNo = regBF.GetComNotInMealID(mealid, sex_id);
            MealNoSelectDT = null;
            MealNoSelectDT = dtNo;
            grdMeal_NoSelect.DataSource = dtNo;
            SetGridContros(grvMeal_NoSelect);

        }
        /// <summary>
        /// Reuses the button handler with null arguments, which works because that handler never
        /// reads e.
        /// </summary>
        private void btnEditMeal_DoubleClick(object sender, EventArgs e)
        {
            btnEditMeal_ButtonClick(this, null);
        }
        #endregion 选择套餐

        #region 设置Grid样式
        /// <summary>
        /// Hides the id and type columns and sets Chinese captions for the remaining ones. MEMO and
        /// PYM are hidden inside a try with an empty catch, so a failure there does not stop the
        /// captions from being set. The discount caption goes to column index 3 by position, so it
        /// depends on the column order of the bound table. BestFitColumns runs last so that widths
        /// fit the new captions.
        /// </summary>
        private void SetGridContros(GridView grv)
        {
            GridClass.SetCellVisible(grv, "COM_ID", false);
            GridClass.SetCellVisible(grv, "COM_TYPE_ID", false);
            try
            {
                GridClass.SetCellVisible(grv, "MEMO", false);
                GridClass.SetCellVisible(grv, "PYM", false);
            }
            catch { }

            GridClass.DeSetHeaderCaption(grv, "COM_NAME", "收费项目名称【收费价格】");
            GridClass.DeSetHeaderCaption(grv, "PAY_PRICE", "原价");
            GridClass.DeSetHeaderCaption(grv, 3, "折扣");
            GridClass.DeSetHeaderCaption(grv, "COM_TYPE_NAME", "组合类型");
            grv.BestFitColumns();
        }
        #endregion
        /// <summary>
        /// Sets the item discount spinner from the current IsAddOrSub flag: read-only when it is
        /// true, editable when it is false.
        /// </summary>
        private void btnChangeDiscount_Item_Click(object sender, EventArgs e)
        {
            if (IsAddOrSub)
            {
                spinDisCount_Item.Properties.ReadOnly = true;
            }
            else
            {
                spinDisCount_Item.Properties.ReadOnly = false;
            }
        }

        /// <summary>
        /// The extended-info dialog opens only after OtherSaveCustInfo succeeds, because
        /// Init_ExterInfo needs the UserCId that a first save assigns.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (OtherSaveCustInfo() == false)
            {
                return;
            }
            FrmSimpleExtenterInfo cot_frmExterInfo = new FrmSimpleExtenterInfo(jb_worker);
            cot_frmExterInfo.Init_ExterInfo(StaticTool.ToInt(UserCId));
            cot_frmExterInfo.ShowDialog();
        }

        /// <summary>
        /// Every check runs, and any blank required field makes the result false. The client code
        /// is required only when Get_DAH_BuTianXieShiShiFouZiDongShengCheng returns false;
        /// otherwise the code may stay blank and is filled from the ref cCode that OpenAcount
        /// returns.
        /// </summary>
        private bool IsPassCheck()
        {
            bool IsPass = true;
            if (this.txtUserName_All.Text.Trim() == "") { IsPass = false; }
            if (this.txtBirthday.EditValue == null) { IsPass = false; }
            if (this.txtAges.Text.Trim() == "") { IsPass = false; }
            if (this.lookUp_Sex.EditValue == null) { IsPass = false; }
            bool IsZaodong = this.sys_ParaBF.Get_DAH_BuTianXieShiShiFouZiDongShengCheng();
            if (IsZaodong == false)
            {
                if (this.txtUserCode.Text.Trim() == "") { IsPass = false; }
            } return IsPass;
        }


        /// <summary>
        /// Copies the form fields into the shared kh_clientBE and kh_client_infoBE without touching
        /// the database. OtherSaveCustInfo calls it before OpenAcount or UpDate, which take these
        /// objects. Address is left blank, and country type, nation type and use state are fixed at
        /// 1.
        /// </summary>
        private void SaveOrSaveAndCoutinue()
        {
            kh_clientBE.Birthday = StaticTool.ToDataTime(this.txtBirthday.EditValue);
            kh_clientBE.Client_class_id = StaticTool.ToInt(this.lookUp_Grade.EditValue);
            kh_clientBE.Client_use_state_id = 1;
            kh_clientBE.Create_by = jb_worker.Worker_id;
            kh_clientBE.Modify_by = jb_worker.Worker_id;
            kh_clientBE.Name = this.txtUserName_All.Text.Trim();
            kh_clientBE.Sex_id = StaticTool.ToInt(this.lookUp_Sex.EditValue);

            kh_client_infoBE.Address = "";
            kh_client_infoBE.Country_type_id = 1;
            kh_client_infoBE.Group_id = StaticTool.ToInt(this.lueGroupName.EditValue);
            kh_client_infoBE.Identity_card = this.txtCardId_All.Text.Trim();
            kh_client_infoBE.Marriage_type_id = StaticTool.ToInt(this.lookUp_MarrType.EditValue);
            kh_client_infoBE.Memo = this.txtMemo_All.Text.Trim();
            kh_client_infoBE.Nation_type_id = 1;
        }

        /// <summary>
        /// Fills the shared kh_client_contactBE and either inserts it, setting Create_by, or
        /// updates it, setting Modify_by, the contact id and place. Contact type 1 is the mobile
        /// box and 2 is textEdit3, as OtherSaveCustInfo passes them.
        /// </summary>
        private bool InsertOrUpdate_JoinType(int cId, int contact_type_id, string content, bool isInsert, int contact_id, int place)
        {
            bool IsInsertIn = true;
            kh_client_contactBE.Cid = cId;
            kh_client_contactBE.Contact_type_id = contact_type_id;
            kh_client_contactBE.Content = content;
            kh_client_contactBE.Use_state_id = 1;
            kh_client_contactBE.Memo = "";
            kh_client_contactBE.Is_defalt_show = 1;
            string Err = "";

            if (isInsert == true)
            {
                kh_client_contactBE.Create_by = jb_worker.Worker_id;
                kh_client_contactBF.Insert(kh_client_contactBE, ref Err, jb_worker.Worker_id);
            }
            else
            {
                kh_client_contactBE.Modify_by = jb_worker.Worker_id;
                kh_client_contactBE.Client_contact_id = contact_id;
                kh_client_contactBE.Place = place;
                kh_client_contactBF.UpDateNew(kh_client_contactBE, ref Err, jb_worker.Worker_id);
            }
            return IsInsertIn;

        }
        /// <summary>
        /// Creates the contact BF on first use. Rows of type 1 go to txtMPhone and rows of type 2
        /// to textEdit3, and each row's CLIENT_CONTACT_ID is kept in the box's Tag for the update
        /// path of OtherSaveCustInfo. Other types are skipped, and if several rows share a type,
        /// the last row wins.
        /// </summary>
        private void SetDefaualtNum(int cId)
        {
            if (kh_client_contactBF == null)
            {
                kh_client_contactBF = new Kh_client_contactBF();
            }
            DataTable dt = kh_client_contactBF.GetDateForIsDefault(cId);
            // Both boxes and their ids are cleared first, so a type with no row keeps nothing of
            // the previous client.
            {
                this.txtMPhone.Tag = null;
                this.txtMPhone.Text = "";
                this.textEdit3.Tag = null;
                this.textEdit3.Text = "";
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (StaticTool.ToInt(dt.Rows[i]["CONTACT_TYPE_ID"]) == 1)
                {
                    this.txtMPhone.Tag = StaticTool.ToInt(dt.Rows[i]["CLIENT_CONTACT_ID"]);
                    this.txtMPhone.Text = dt.Rows[i]["CONTENT"].ToString();
                }
                else if (StaticTool.ToInt(dt.Rows[i]["CONTACT_TYPE_ID"]) == 2)
                {
                    this.textEdit3.Tag = StaticTool.ToInt(dt.Rows[i]["CLIENT_CONTACT_ID"]);
                    this.textEdit3.Text = dt.Rows[i]["CONTENT"].ToString();
                }
                else { continue; }
            }
        }
        /// <summary>
        ///  基本资料保存
        /// </summary>
        /// <returns></returns>
        private bool OtherSaveCustInfo()
        {
            // Steps run in order: required fields, age range, copying the form into entities, then
            // an insert or update chosen by whether UserCId is blank.
            bool IsSaveOk = true;
            if (!IsPassCheck())
            {
                XtraMessageBox.Show("必填项必须输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                IsSaveOk = false;
                return IsSaveOk;
            }
            // The age is recomputed from the birthday rather than read from the age box; a
            // birthday giving age 0, or over 200, stops the save with a message.
            int intAge= BirAndAgeBF.BirToAge(txtBirthday.DateTime);
            if (intAge>200||intAge<1)
            {
                XtraMessageBox.Show("请输入正确的年龄段1-200！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                IsSaveOk = false;
                return IsSaveOk;
            }

            SaveOrSaveAndCoutinue();
            string cCode = this.txtUserCode.Text.Trim();
            string Err = "";
            // On a new client, the code's uniqueness is checked only when the code must be typed.
            // OpenAcount returns the new id, which becomes UserCId, and may rewrite cCode, which
            // is shown back in the code box.
            if (this.UserCId.Trim() == "")
            {
                bool IsZaodong = this.sys_ParaBF.Get_DAH_BuTianXieShiShiFouZiDongShengCheng();
                if (IsZaodong == false)
                {
                    bool isExist = new QianTaiBF().IsCCodeExist(this.txtUserCode.Text.Trim());
                    if (isExist == true)
                    {
                        XtraMessageBox.Show("客户编号已经存在，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        IsSaveOk = false;
                        return IsSaveOk;
                    }
                }
                string  phone = this.txtMPhone.Text.Trim();
                UserCId = qianTaiBF.OpenAcount(kh_clientBE, kh_client_infoBE, ref cCode, ref Err, jb_worker.Worker_id,phone).ToString();
                this.txtUserCode.Text = cCode;
                if (regBF == null)
                {
                    regBF = new RegBF();
                }

                // After the account opens, the photo is inserted when the cid has no photo row and
                // updated otherwise, and then both contacts are inserted. IsSaveOk ends with the
                // result of the last contact call.
                if (Err == "")
                {
                    //如果插入客户成功，则插入照片
                    int cid = StaticTool.ToInt(UserCId);
                    if (picUser.Image != null)
                    {
                        kh_photoBE.Cid = cid;
                        kh_photoBE.Create_by = jb_worker.Worker_id;
                        kh_photoBE.Modify_by = jb_worker.Worker_id;
                        kh_photoBE.Photo = ConvertByteFromImg();
                        kh_photoBE.Photo_memo = "";
                        if (kh_photoBE.Photo.Length != 0)
                        {
                            Kh_photoBF cot_Kh_photoBF = new Kh_photoBF();

                            DataTable dtKh_photo = cot_Kh_photoBF.GetDateByID(kh_photoBE.Cid);
                            if (dtKh_photo.Rows.Count <= 0)
                            {
                                cot_Kh_photoBF.Insert(kh_photoBE, ref Err, jb_worker.Worker_id);
                                if (!Err.Equals(""))
                                {
                                    MessageBox.Show("插入照片失败，请从新选择或再次拍照！");
                                }
                            }
                            else
                            {
                                cot_Kh_photoBF.UpDate(kh_photoBE, ref Err, jb_worker.Worker_id);
                                if (!Err.Equals(""))
                                {
                                    MessageBox.Show("修改照片失败，请从新选择或再次拍照！");
                                }
                            }
                        }
                    }
                    IsSaveOk = InsertOrUpdate_JoinType(cid, 2, this.textEdit3.Text, true, 0, 0);
                    IsSaveOk = InsertOrUpdate_JoinType(cid, 1, this.txtMPhone.Text, true, 0, 0);
                }
                else
                {
                    // On failure, the code box and UserCId are reset, so the next save again tries
                    // to open a new account.
                    this.txtUserCode.Text = "";
                    UserCId = "";
                    XtraMessageBox.Show(Err, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    IsSaveOk = false;
                }
            }
            else
            {
                // The update path reuses the entities just filled, with Cid taken from UserCId.
                // Contacts are updated using the ids SetDefaualtNum stored in the boxes' Tags.
                this.kh_clientBE.Cid = StaticTool.ToInt(UserCId);
                this.qianTaiBF.UpDate(kh_clientBE, kh_client_infoBE, ref Err, jb_worker.Worker_id);
                if (Err == "")
                {
                    //如果修改客户成功，则保存照片
                    int cid = StaticTool.ToInt(UserCId);
                    if (picUser.Image != null)
                    {
                        // In this path any exception while saving the photo is swallowed by the
                        // empty catch, so the contacts are still saved and the result still
                        // reflects only the client and contact calls.
                        try
                        {
                            kh_photoBE.Cid = cid;
                            kh_photoBE.Create_by = jb_worker.Worker_id;
                            kh_photoBE.Modify_by = jb_worker.Worker_id;
                            kh_photoBE.Photo = ConvertByteFromImg();
                            kh_photoBE.Photo_memo = "";
                            if (kh_photoBE.Photo.Length != 0)
                            {
                                Kh_photoBF cot_Kh_photoBF = new Kh_photoBF();

                                DataTable dtKh_photo = cot_Kh_photoBF.GetDateByID(kh_photoBE.Cid);
                                if (dtKh_photo.Rows.Count <= 0)
                                {
                                    cot_Kh_photoBF.Insert(kh_photoBE, ref Err, jb_worker.Worker_id);
                                    if (!Err.Equals(""))
                                    {
                                        MessageBox.Show("插入照片失败，请从新选择或再次拍照！");
                                    }
                                }
                                else
                                {
                                    cot_Kh_photoBF.UpDate(kh_photoBE, ref Err, jb_worker.Worker_id);
                                    if (!Err.Equals(""))
                                    {
                                        MessageBox.Show("修改照片失败，请从新选择或再次拍照！");
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    IsSaveOk = InsertOrUpdate_JoinType(cid, 2, this.textEdit3.Text, false, StaticTool.ToInt(this.textEdit3.Tag), 0);
                    IsSaveOk = InsertOrUpdate_JoinType(cid, 1, this.txtMPhone.Text, false, StaticTool.ToInt(this.txtMPhone.Tag), 0);
                }
                else
                {
                    XtraMessageBox.Show(Err, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    IsSaveOk = false;
                }
            }
            return IsSaveOk;
        }
        #region  项目标准的输入控制
        /// <summary>
        /// Discount is the paid amount divided by the original price, rounded to 2 places; for
        /// example 80 / 100 gives 0.80. A negative or blank paid amount shows a message, and a zero
        /// price raises DivideByZeroException, which the empty catch swallows, leaving the discount
        /// unchanged.
        /// </summary>
        private void txtSj_Money_Item_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if ((StaticTool.ToDecimal(this.txtSj_Money_Item.Text) >= 0) && (!this.txtSj_Money_Item.Text.Equals("")))
                {

                    this.spinDisCount_Item.Text = Convert.ToString(
                        Math.Round(StaticTool.ToDecimal(this.txtSj_Money_Item.Text) / StaticTool.ToDecimal(this.txtMoney_Item.Text), 2));
                }
                else
                {
                    MessageBox.Show("请输入不等于零的金额！");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The reverse direction sets the paid amount to price times discount, rounded to 2 places;
        /// for example 100 × 0.85 gives 85.00. Conversion errors are swallowed, leaving the paid
        /// amount unchanged.
        /// </summary>
        private void spinDisCount_Item_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.txtSj_Money_Item.Text = Convert.ToString(
                        Math.Round((StaticTool.ToDecimal(this.txtMoney_Item.Text))
                                    * StaticTool.ToDecimal(this.spinDisCount_Item.Text), 2));
            }
            catch
            {
            }
        }

        /// <summary>
        /// On leaving the spinner, the discount is re-derived from the rounded paid amount. For
        /// example, price 30 and discount 0.333 give a paid amount of 9.99, and leaving then shows
        /// 9.99 / 30 rounded to 0.33.
        /// </summary>
        private void spinDisCount_Item_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((StaticTool.ToDecimal(this.txtSj_Money_Item.Text) >= 0) && (!this.txtSj_Money_Item.Text.Equals("")))
                {

                    this.spinDisCount_Item.Text = Convert.ToString(
                        Math.Round(StaticTool.ToDecimal(this.txtSj_Money_Item.Text) / StaticTool.ToDecimal(this.txtMoney_Item.Text), 2));
                }
                else
                {
                    MessageBox.Show("请输入不等于零的金额！");
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
