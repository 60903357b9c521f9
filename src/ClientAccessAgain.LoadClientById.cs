/*
 * Fills and checks a client registration form. Init_RegBycId copies a DataRow into the controls,
 * while Init_BaseInfoByCId loads a client by id and sets IsAddBaseInfo to false, which IdCardLevel
 * later reads to choose between add checks and update checks. The photo comes from the database or
 * from face and ID card capture: a double click runs a face lookup, and when no face matches it
 * arms timer2, which polls the card reader and re-arms itself on every retry. Flags guard the
 * Leave handlers so that their checks run once per edit. The two price methods rebuild totals from
 * the selected-items grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Docking2010;
using DevExpress.Utils;
using CheckUpBF;
using System.ServiceModel;
using CommonAccess;
using System.Data;
using CheckUpBE;
using System.IO;
using TJGLCtrlLib;
using IdCardHelper;

namespace CheckUpManager5
{
    public partial class ClientAccessAgain : DevExpress.XtraEditors.XtraForm
    {

        #region 全局变量

        #endregion

        #region 外部调用

        public bool Init_RegBycId(string strOption, DataRow dr) //初始化信息
        {
            // When IsCoverData rejects strOption, nothing is filled and false is returned.
            if (!IsCoverData(strOption))
                return false;

            //客户编码
            txtUserCode.Tag = dr["客户ID"].ToString().Trim();
            // Tag holds the client id and Text holds CCODE. IdCardLevel compares an ID card's
            // CCODE against this Text to detect a clash in update mode.
            txtUserCode.Text = dr["CCODE"].ToString().Trim();

            //姓名
            txtUserName_All.Text = dr["姓名"].ToString().Trim();

            // 图片path
            if (dr["PHOTO"].ToString() != string.Empty)
            {
                // A null PHOTO turns into an empty string through ToString, so the block is
                // skipped and the current picture stays. A non-null value clears the picture
                // first, so a zero-length byte array leaves it empty.
                picHeader.Image = null;
                //显示图片信息
                byte[] imgByteInfo = (byte[])dr["PHOTO"];
                if (imgByteInfo.Length != 0)
                { 
                    MemoryStream ms = new MemoryStream(imgByteInfo, true);
                    ms.Write(imgByteInfo, 0, imgByteInfo.Length);
                    picHeader.Image = new Bitmap(ms);
                    ms.Close();
                }
            }
            
            //性别
            lookUp_Sex.EditValue = dr["性别编码"]; //初始话后
            
            //年龄
            txtAges.Text = dr["年龄"].ToString().Trim();
            
            //生日
            txtBirthday.Text = dr["生日"].ToString().Trim();

            //身份证
            txtCardId_All.Text = dr["身份证"].ToString().Trim();
            
            //移动电话
            btnMobile.Text = dr["手机"].ToString().Trim();
            
            //固定电话
            btnPhone.Text = dr["固话"].ToString().Trim();
            
            //部门
            btnEditGroup.Tag = dr["GROUP_ID"].ToString().Trim(); // 为定义个人打折
            btnEditGroup.Text = dr["团体"].ToString().Trim();
            //批次
            if (dr["批次编码"].ToString().Trim() != string.Empty)
            {
                try
                {
                    // Loads the group's own batches and falls back to the parent group's batches
                    // when the group has none, the same lookup Init_Pici performs.
                    Tt_gr_batchBF tt = new Tt_gr_batchBF();
                    DataTable dt = tt.GetTT_BatchByGroup_id(StaticTool.ToInt(btnEditGroup.Tag));

                     //这个团体的批次为零
                    if (dt.Rows.Count == 0)
                    {
                        dt = new Tt_gr_batchBF().GetFatherBatchByGroupID(StaticTool.ToInt(btnEditGroup.Tag));//获父批次信息
                    }

                    lueGrouPici.Properties.DataSource = dt;
                    lueGrouPici.Properties.DisplayMember = "GRBATCH";
                    lueGrouPici.Properties.ValueMember = "GR_BATCH_ID";
                    lueGrouPici.EditValue = null;
                }
                catch   
                {
                    
                }
                // The row's batch code is applied after the catch, so it is still assigned when
                // the lookup threw and the list kept its previous data source.
                lueGrouPici.EditValue = dr["批次编码"];
            }
            else
            {
                // With no batch code in the row, the batch selection is cleared but the list's
                // data source is left as it was.
                lueGrouPici.EditValue = null;
            }
            
            //婚姻状态
            lookUp_MarrType.EditValue = dr["MARRIAGE_TYPE_ID"];
            //客户级别
            lookUp_Grade.EditValue = dr["CLIENT_CLASS_ID"]; 
            //民族
            lookUp_NationType.EditValue = dr["NATION_TYPE_ID"];
            //国家
            lookUp_CountryType.EditValue = dr["COUNTRY_TYPE_ID"];
            //护照
            txtPassport.Text = dr["护照"].ToString().Trim();
            //邮箱
            txtEmail.Text = dr["邮箱"].ToString().Trim();
            //地址
            txtAddress_All.Text = dr["地址"].ToString().Trim();
            
            //备注
            txtMemo_All.Text = dr["备注"].ToString().Trim();

            //保存基本信息按钮
            winUIBtnPan_SaveExtendInfo.Buttons[0].Properties.Enabled = true;
               
            // Reached only after every control is filled and the first save button is enabled.
            return true;
        }

        

        /// <summary>
        /// 缴费修改人员信息界面时隐藏某些控件
        /// </summary>
        public void HideControlForUpdateBaseInfo()
        {
            // Hiding the card and meal groups and the main button panel leaves only the base-info
            // fields and their own save buttons visible.
            this.layoutControlGroup_CardInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlGroup_MealInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.winUIBtnPanel.Visible = false;

        }

        /// <summary>
        /// 照片人员基本信息修改
        /// </summary>
        /// <param name="cId"></param>
        public void Init_BaseInfoByCId(string strOption,int cId, int workId)
        {
            // IsAddBaseInfo set to false makes IdCardLevel run the update branch, which rejects an
            // ID card owned by a different CCODE instead of checking whether the card already
            // exists.
            this.strOption = strOption;
            this.Width = 400;
            this.Text = "客户信息维护";
            IsAddBaseInfo = false;
            this.group_BaseInfo.Text = "人员基本信息——修改";

            // qianTaiBF is created on first use and reused on later calls.
            if (qianTaiBF == null)
            {
                qianTaiBF = new QianTaiBF();
            }
            // The reads below all take Rows[0], so cId must match an existing client; an empty
            // result throws at the first read.
            DataTable dtClien = qianTaiBF.GetClentByCid(cId);

            //客户编号
            this.txtUserCode.Tag = cId;
            this.txtUserCode.Text = dtClien.Rows[0]["CCODE"].ToString();

            //姓名
            this.txtUserName_All.Text = dtClien.Rows[0]["NAME"].ToString().Trim();

            //照片（头像）
            GetImage(cId);
            
            //性别
            this.lookUp_Sex.EditValue = dtClien.Rows[0]["SEX_ID"];

            //生日
            this.txtBirthday.DateTime = StaticTool.ToDataTime(dtClien.Rows[0]["BIRTHDAY"]);
            //身份证
            this.txtCardId_All.Text = dtClien.Rows[0]["IDENTITY_CARD"].ToString();
            
            //手机 固话
            SetDefaualtNum(cId);

            //修改前的手机、身份证
            tempMobile_ForMoidify = this.btnMobile.Text.Trim();
            // These pre-edit values must be captured after SetDefaualtNum fills the phone fields.
            // btnMobile_Leave puts tempMobile_ForMoidify back when MobileLeave fails.
            tempIdCard_ForMoidify = this.txtCardId_All.Text;
            
            //部门                                              
            this.btnEditGroup.Tag = dtClien.Rows[0]["GROUP_ID"];
            // The group id goes into Tag and the name into Text. The batch list is then emptied
            // because edit mode does not pick a batch.
            this.btnEditGroup.Text = dtClien.Rows[0]["GROUP_NAME"].ToString();
            //批次
            this.lueGrouPici.Properties.DataSource = null;

            //婚姻状态
            this.lookUp_MarrType.EditValue = dtClien.Rows[0]["MARRIAGE_TYPE_ID"];
            //客户级别
            this.lookUp_Grade.EditValue = dtClien.Rows[0]["CLIENT_CLASS_ID"];
            //民族
            this.lookUp_NationType.EditValue = dtClien.Rows[0]["NATION_TYPE_ID"];
            //国家
            this.lookUp_CountryType.EditValue = dtClien.Rows[0]["COUNTRY_TYPE_ID"];
            //护照
            this.txtPassport.Text = dtClien.Rows[0]["PASSPORT"].ToString();
            //地址
            this.txtAddress_All.Text = dtClien.Rows[0]["ADDRESS"].ToString(); 
            //备注
            this.txtMemo_All.Text = dtClien.Rows[0]["MEMO"].ToString();                       
            //查阅权限

            bool IsModifyBaseInfo = new Back_Works().GetModifyCustomerInfo(workId);//权限集合在工作菜单中
            // Both buttons follow the single permission flag that GetModifyCustomerInfo returns
            // for workId, so a user without it can view the data but cannot save it.
            this.winUIBtnPan_SaveExtendInfo.Buttons["设置扩展信息"].Properties.Enabled = IsModifyBaseInfo;
            this.winUIBtnPan_SaveExtendInfo.Buttons["保存基本信息"].Properties.Enabled = IsModifyBaseInfo;
        }

        /// <summary>
        /// 获取图像
        /// </summary>
        /// <param name="cid"></param>
        private void GetImage(int cid)
        {
            // The stored photo is loaded only when the UserFace config value is not "1". When face
            // mode is on, the picture is left to the face capture path in picHeader_DoubleClick.
            bool isShowFace = (new XmlControl().GetNodeValue("Config/RegForm/UserFace").Trim() == "1" ? true : false);
            if (!isShowFace)
            {
                // The empty branch keeps a picture that was just read from an ID card. Otherwise
                // the picture is cleared, and the check below then lets a picture already present
                // stop the database load.
                if (IsReadIdCard)
                {
                }
                else
                {
                    this.picHeader.Image = null;
                }
                if (picHeader.Image != null)
                {
                    return;
                }
                // The same query text is used twice: GetTable checks that a photo row exists, and
                // ShowImage fetches its bytes.
                string str = "select PHOTO from KH_PHOTO where cid=" + cid;

                QueryBF q = new QueryBF();
                DataTable dtphoto = q.GetTable(str);
                if (dtphoto.Rows.Count > 0)
                {
                    ImageBF bf = new ImageBF();
                    byte[] imgByteInfo = bf.ShowImage(str);
                    if (imgByteInfo.Length != 0)
                    {
                        MemoryStream ms = new MemoryStream(imgByteInfo, true);
                        ms.Write(imgByteInfo, 0, imgByteInfo.Length);
                        picHeader.Image = new Bitmap(ms);
                        ms.Close();
                    }
                }
            }
        }

        #endregion



        #region 私有属性

        /// <summary>
        /// 根据Group_Id 初始化批次 
        /// </summary>
        private void Init_Pici(int selectGroupID)
        {
            // For this group id the batch list is emptied and no lookup is made; the current
            // EditValue is not cleared on this path.
            if (selectGroupID == 7303)
            {
                lueGrouPici.Properties.DataSource = null;
                return;
            }
            // Any failure in the batch lookup is swallowed, leaving the previous data source and
            // selection in place.
            try
            {
                Tt_gr_batchBF tt = new Tt_gr_batchBF();
                DataTable dt = tt.GetTT_BatchByGroup_id(selectGroupID);
                //这个团体的批次为零
                if (dt.Rows.Count == 0)
                {
                    dt = new Tt_gr_batchBF().GetFatherBatchByGroupID(selectGroupID);//获父批次信息
                }
                lueGrouPici.Properties.DataSource = dt;
                lueGrouPici.Properties.DisplayMember = "GRBATCH";
                lueGrouPici.Properties.ValueMember = "GR_BATCH_ID";
                lueGrouPici.EditValue = null;
            }
            catch
            {
            }
        }

        #endregion [读取系统配置条码是否自动生成]
        /// <summary>
        /// The timer disables itself first so this runs only once. It then sets focus according to
        /// whether the system parameter says record numbers are generated automatically.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;

            //将光标焦点移动到对应控件上
            bool isAuTo = sys_ParaBF.Get_DAH_BuTianXieShiShiFouZiDongShengCheng();
            if (isAuTo)
            {
                this.txtUserCode.Properties.ReadOnly = true;
                this.txtUserName_All.Focus();
            }
            else
            {
                this.txtUserCode.Properties.ReadOnly = false;
                this.txtUserCode.Focus();                
            }
        }

        /// <summary>
        /// 图片双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picHeader_DoubleClick(object sender, EventArgs e)
        {
            // Face capture runs only when UserFace is "1"; otherwise a message points the user to
            // the print settings.
            bool isShowFace = (new XmlControl().GetNodeValue("Config/RegForm/UserFace").Trim() == "1" ? true : false);
            if (isShowFace)
            {
                FaceMainForm frmMain = new FaceMainForm();
                DialogResult dr = frmMain.ShowDialog();

                // The photo path is read before ClearFrom and Dispose, because the form cannot be
                // used after that.
                string strphotopath = frmMain.facePhotoPath;
                frmMain.ClearFrom();
                frmMain.Close();
                frmMain.Dispose();
                frmMain = null;

                if (dr == DialogResult.Yes)
                {
                    // renZhengShiBie stays true only while waiting for an ID card verification
                    // through timer2.
                    renZhengShiBie = false;
                    string strsfz = "";
                    // QueryFace fills strsfz with the ID number matched to the captured face; an
                    // empty result means no match was found.
                    CheckUpBF.Face.FaceBF.QueryFace(strphotopath, ref strsfz);
                    if (string.IsNullOrEmpty(strsfz))
                    {
                        if (MessageBox.Show("客户人脸信息不存在！，点击YES后,进行人证识别，点击No取消人证识别！",
                                      "系统提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {                            
                            renZhengShiBie = true;
                            FrmWaiting.ShowTip("请放入身份证进行人证识别！。。。");
                            // timer2 now polls the card reader; timer2_Tick completes the
                            // verification.
                            timer2.Enabled = true;    
                        }
                        else
                        {
                            timer2.Enabled = false;
                            return;
                        }                        
                    }
                    else
                    {
                        // On a match, the ID number is filled, the client is looked up with
                        // condition type 4 (the same type the ID card paths use), and the captured
                        // photo is shown.
                        this.txtCardId_All.Text = strsfz;
                        GetClientInfoByCondtion(this.txtCardId_All.Text.Trim(), 4);
                        SetpicHeaderImage(strphotopath);
                    }                        
                }
                else
                {
                    MessageBox.Show("人脸识别失败，请重新进行人脸识别！", "系统提示");
                }
            }
            else
            {
                MessageBox.Show("请到打印设置界面设置启用人脸设置。");
            }
          
        }

        /// <summary>
        /// 刷身份证照片信息
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // The timer turns itself off at once so that a slow read or an open message box cannot
            // trigger another tick. Each retry path turns it back on.
            try
            {
                timer2.Enabled = false;

                //判断身份证是否存在
                bool isHaveReadComm = IdCardHelper.InitCommFace(); if (!isHaveReadComm)
                {
                    // The thrown message goes to the catch below, which offers the retry prompt.
                    throw new Exception("请将身份证放到读卡处");
                }

                 //初始化读取设备
                bool isHaveRead = IdCardHelper.ReadCardFace(); 
                // When ReadCardFace returns false, the tick ends with timer2 off and the waiting
                // tip still showing.
                if (isHaveRead)
                {
                    // After a successful read, the card number and head image path are kept in
                    // face_sfz and face_photoPath for the verification below.
                    FrmWaiting.CloseTip();
                    face_sfz = IdCardHelper.CardNo;
                    face_photoPath = IdCardHelper.HeadImagePath.Trim();

                    //判断是否进行人证识别
                    if (OpenRenZhengShiBie(face_sfz, ref face_photoPath))
                    {                 
                        // OpenRenZhengShiBie receives face_photoPath by ref, so the image shown is
                        // whatever path it leaves there.
                        SetpicHeaderImage(face_photoPath);
                        renZhengShiBie = false;
                    }
                    else
                    {                       
                            // On a mismatch, Yes re-arms timer2 for another card read and No ends
                            // verification with both timer2 and renZhengShiBie off.
                            if (MessageBox.Show("人证不是同一人，点击YES后，从新刷身份证进行人证识别，点击No取消人证识别！",
                                 "系统提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            FrmWaiting.ShowTip("请放入身份证进行人证识别！。。。");
                            renZhengShiBie = true;
                            timer2.Enabled = true ;
                            return;
                        }
                        timer2.Enabled = false;
                        renZhengShiBie = false;
                        return;
                    }

                    // The card's fields are copied only after verification passes. Sex and nation
                    // are matched by display text to get their lookup keys, and the birthday text
                    // is converted to a date.
                    this.txtUserName_All.Text = IdCardHelper.Name;
                    this.txtCardId_All.Text = IdCardHelper.CardNo;
                    this.lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(IdCardHelper.Sex);
                    this.lookUp_NationType.EditValue = lookUp_NationType.Properties.GetKeyValueByDisplayText(IdCardHelper.Nation);
                    this.txtBirthday.DateTime = StaticTool.ToDataTime(IdCardHelper.Birthday);
                    this.txtAddress_All.Text = IdCardHelper.Address;
                    // Only the 登记 option looks up an existing client by the ID number; other
                    // options stop after filling the fields.
                    if (strOption != "登记") return;
                    GetClientInfoByCondtion(this.txtCardId_All.Text.Trim(), 4);                    
                }
            }
            catch(Exception E)
            {
                // Any exception, including a missing card, ends here. Yes closes the current tip,
                // shows a new one and re-arms timer2; No leaves it off.
                if(MessageBox.Show(E.Message + "\r\n请重新放入刷身份证进行人证识别 ，点击YES开始扫描身份证，点击No取消人证识别！",
                                    "系统提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    FrmWaiting.CloseTip();
                    FrmWaiting.ShowTip("请身份证重新放入身份证进行人证识别！。。。");
                    timer2.Enabled = true;
                }
                else
                {
                    timer2.Enabled = false;
                }
            }
        }

        private void grdMeal_NoSelect_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 组合项目已检查项目颜色区分
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grvMeal_Select_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Empty grids are skipped. Discarded rows, with state "0", turn red. Rows whose
            // barcode is printed but which are not in a bar group turn yellow, and because that
            // check runs second, a row matching both ends up yellow. A failed cell read leaves the
            // row's default colour.
            if (grvMeal_Select.DataRowCount != 0)
            {
                try
                {
                    e.Appearance.Options.UseBackColor = true;

                    //弃检
                    if (GridClass.DeGetRowCellValue(grvMeal_Select, e.RowHandle, "COM_USE_STATE_ID").Trim() == "0")//弃检
                    {
                        e.Appearance.BackColor = Color.Red;
                    }

                    //条码打印了，但还没有执行组合
                    if (GridClass.DeGetRowCellValue(grvMeal_Select, e.RowHandle, "IS_BARCODEPRINT").Trim() == "1"
                        && GridClass.DeGetRowCellValue(grvMeal_Select, e.RowHandle, "ISINBARGROUP").Trim() == "0")
                    {
                        e.Appearance.BackColor = Color.Yellow;
                    }
                }
                catch
                { }
            }
        }

        /// <summary>
        /// 可选项目已检查项目颜色区分
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grvMeal_NoSelect_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Applies the same colouring rules to the optional-items grid: red for state "0", then
            // yellow for printed barcodes not in a bar group, with yellow winning when both apply.
            if (grvMeal_NoSelect.DataRowCount != 0)
            {
                try
                {
                    e.Appearance.Options.UseBackColor = true;

                    //弃检
                    if (GridClass.DeGetRowCellValue(grvMeal_NoSelect, e.RowHandle, "COM_USE_STATE_ID").Trim() == "0")//弃检
                    {
                        e.Appearance.BackColor = Color.Red;
                    }

                    //条码打印了，但还没有执行组合
                    if (GridClass.DeGetRowCellValue(grvMeal_NoSelect, e.RowHandle, "IS_BARCODEPRINT").Trim() == "1"
                        && GridClass.DeGetRowCellValue(grvMeal_NoSelect, e.RowHandle, "ISINBARGROUP").Trim() == "0")
                    {
                        e.Appearance.BackColor = Color.Yellow;
                    }
                }
                catch
                { }
            }
        }

        /// <summary>
        /// A change of trade type reloads the work type list that belongs to it.
        /// </summary>
        private void lookUp_TraceType_EditValueChanged(object sender, EventArgs e)
        {
            init_workType();
        }
        private void init_workType()
        {
            // The trade type id is turned into a key, and the key picks the dictionary category
            // for the work type list.
            int traceType = StaticTool.ToInt(this.lookUp_TraceType.EditValue);
            string tradetype = new Tj_trade_typeBF().GetKeyById(traceType);
            // ToUpper makes the key match regardless of case. Keys other than ZYB and JKZ leave
            // the work type list as it was.
            switch (tradetype.ToUpper())
            {
                case "ZYB":
                    this.lookUp_WorkType.Properties.DataSource = new Wz_zdbBF().GetDateByWZ_ZDFLB_ID(10001, 2);
                    this.lookUp_WorkType.Properties.DisplayMember = "NAME";
                    this.lookUp_WorkType.Properties.ValueMember = "WZ_ZDB_ID";
                    break;
                case "JKZ":
                    this.lookUp_WorkType.Properties.DataSource = new Wz_zdbBF().GetDateByWZ_ZDFLB_ID(10006, 2);
                    this.lookUp_WorkType.Properties.DisplayMember = "NAME";
                    this.lookUp_WorkType.Properties.ValueMember = "WZ_ZDB_ID";
                    break;
            }
        }
        /// <summary>
        /// 当折扣发生改变是重新计算当前组合套餐的价格
        /// </summary>
        private void ReLoadAndCacelPrice()
        {
            // With no meal selected there is nothing to price. The item discount resets to 1, and
            // price index 0 selects PAY_PRICE while any other index selects COM_M_PRICE.
            if (btnSelectMeal.Tag == null)
                return;
            spinDisCount_Item.Text = "1";
            int reTjPrice = rdoRegSelectPrice.SelectedIndex;
            int mealId = StaticTool.ToInt(btnSelectMeal.Tag);
            Tc_meal_comBF mealDrugBf = new Tc_meal_comBF();
            DataTable dt = mealDrugBf.GetMealAndComInfo(mealId);
            decimal decMealResult = 0;//组合项目
            decimal decComResult = 0;//单一项目
            int rowCount = dt.Rows.Count;
            if (rowCount != 0)
            {
                // The meal's prices and discount come from its first row; the radio choice picks
                // the pay or the discounted meal price and the matching discount.
                mealPrice = StaticTool.ToDouble(dt.Rows[0]["MEAL_PRICE"]);
                mealPayPrice = StaticTool.ToDouble(dt.Rows[0]["MEAL_PAYPRICE"]);
                mealDiscountPrice = StaticTool.ToDouble(dt.Rows[0]["MEAL_MPRICE"]);
                this.spinMealdiscount.Text = rdoRegSelectPrice.SelectedIndex == 0 ? dt.Rows[0]["MEAL_DISCOUNT"].ToString() : dt.Rows[0]["MEAL_M_DISCOUNT"].ToString();
                decMealResult = rdoRegSelectPrice.SelectedIndex == 0 ? StaticTool.ToDecimal(mealPayPrice) : StaticTool.ToDecimal(mealDiscountPrice);

                //1、套餐优惠金额与套组合项目金额一致时，不相加（因为组合里已经算重复了）
                DataTable dtMealCom = (DataTable)grdMeal_Select.DataSource;
                DataRow[] dr1 = dtMealCom.Select(" mealcom='是'");  //组合项目 套组合项目全部计费时
                // When the grid's meal rows match the meal's row count, the total is the meal
                // price plus the non-meal items, e.g. meal 300 with extras 50 and 20 gives 370.
                if (dr1.Length == rowCount)
                {
                    DataRow[] dr2 = dtMealCom.Select(" mealcom='否'");  //单一项目
                    for (int i = 0; i < dr2.Length; i++)
                    {
                        decimal x;
                        x = reTjPrice == 0 ? StaticTool.ToDecimal(dr2[i]["PAY_PRICE"]) : StaticTool.ToDecimal(dr2[i]["COM_M_PRICE"]);
                        decComResult = decComResult + x;
                    }


                    // The amount and the actual amount always receive the same value.
                    txtMoney_Item.Text = System.Convert.ToString(decMealResult + decComResult);
                    this.txtSj_Money_Item.Text = System.Convert.ToString(decMealResult + decComResult);
                }
                else
                //2、套餐优惠金额与套组合项目金额不一致时，不相加（有一项不计算的话，是组合里没算，套餐里重复了）
                {
                    // Here each meal item is scaled by the meal discount and extras are added at
                    // full price, e.g. items 100 and 200 at 0.9 plus an extra 50 gives 90 + 180 +
                    // 50 = 320.
                    for (int i = 0; i < dtMealCom.Rows.Count; i++)
                    {
                        decimal x;
                        x = reTjPrice == 0 ? StaticTool.ToDecimal(dtMealCom.Rows[i]["PAY_PRICE"]) : StaticTool.ToDecimal(dtMealCom.Rows[i]["COM_M_PRICE"]);
                        if (dtMealCom.Rows[i]["MEALCOM"].ToString().Trim() == "是")
                        {
                            x = x * StaticTool.ToDecimal(spinMealdiscount.Value);
                        }
                        decComResult = decComResult + x;
                    }

                    txtMoney_Item.Text = System.Convert.ToString(decComResult);
                    this.txtSj_Money_Item.Text = System.Convert.ToString(decComResult);
                }
            }
            else
            {
                // If the meal has no rows, the total is the plain sum of the grid's item prices
                // with no discount.
                DataTable dtMealCom = (DataTable)grdMeal_Select.DataSource;
                for (int i = 0; i < dtMealCom.Rows.Count; i++)
                {
                    decimal x;
                    x = reTjPrice == 0 ? StaticTool.ToDecimal(dtMealCom.Rows[i]["PAY_PRICE"]) : StaticTool.ToDecimal(dtMealCom.Rows[i]["COM_M_PRICE"]);
                    decComResult = decComResult + x;
                }

                txtMoney_Item.Text = System.Convert.ToString(decComResult);
                this.txtSj_Money_Item.Text = System.Convert.ToString(decComResult);
            }
        }

        /// <summary>
        /// 预约转换登记 【当折扣发生改变是重新计算当前组合套餐的价格】 
        /// </summary>
        private void ReLoadAndCacelPrice_BookToReg()
        {
            // Both discount boxes reset to 1 here because conversion prices by each item's own
            // DISCOUNT column, not by the meal discount.
            if (btnSelectMeal.Tag == null)
                return;
            spinDisCount_Item.Text = "1";
            spinMealdiscount.Text = "1";//能否折扣 和调价根据客户 不根据套餐
            int reTjPrice = rdoRegSelectPrice.SelectedIndex;
            int mealId = StaticTool.ToInt(btnSelectMeal.Tag);
            Tc_meal_comBF mealDrugBf = new Tc_meal_comBF();
            DataTable dt = mealDrugBf.GetMealAndComInfo(mealId);
            decimal decComResult = 0;//单一项目
            // The meal price is read only when the meal has rows.
            if (dt.Rows.Count != 0)
                mealPrice = StaticTool.ToDouble(dt.Rows[0]["MEAL_PRICE"]);

            //1、计算单一项目
            DataTable dtMealCom = (DataTable)grdMeal_Select.DataSource;
            // Each meal item is multiplied by its row's DISCOUNT and extras keep their price, e.g.
            // 200 at 0.8 plus an extra 50 gives 160 + 50 = 210.
            for (int i = 0; i < dtMealCom.Rows.Count; i++)
            {
                decimal discount = StaticTool.ToDecimal(dtMealCom.Rows[i]["DISCOUNT"]);
                decimal x = 0;
                x = reTjPrice == 0 ? StaticTool.ToDecimal(dtMealCom.Rows[i]["PAY_PRICE"]) : StaticTool.ToDecimal(dtMealCom.Rows[i]["COM_M_PRICE"]);

                if (dtMealCom.Rows[i]["MEALCOM"].ToString().Trim() == "是")
                {
                    //如果是套组合项目中的项目，需要根据折扣率再次计算
                    x = x * discount;
                }
                decComResult = decComResult + x;
            }


            // As in ReLoadAndCacelPrice, the same total goes to both the amount and the actual
            // amount fields.
            txtMoney_Item.Text = System.Convert.ToString(decComResult);
            this.txtSj_Money_Item.Text = System.Convert.ToString(decComResult);
        }
        /// <summary>
        /// 身份证离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCardId_All_Leave(object sender, EventArgs e)
        {
            // IdCardLevel sets IsLevedIdCard to true, so leaving the field again without editing
            // skips the check. Click, keypress and every failure path reset the flag so the next
            // leave validates again.
            if (IsLevedIdCard)
                return;
            try
            {                
                // IdCardLevel returns false only in update mode, when the ID card already belongs
                // to a different client code.
                if (!IdCardLevel())
                {
                    XtraMessageBox.Show("此身份证号在系统中已存在,不能修改", "提示");
                    IsLevedIdCard = false;
                    this.txtCardId_All.Focus();
                }
                else
                {
                    string idcard = this.txtCardId_All.Text.Trim();
                    if (idcard != string.Empty)
                    {
                        // A non-empty result lists exam numbers under this ID card that are not
                        // finished; answering No keeps focus in the field.
                        string ex = regBF.NotCheckMain_BarCodeListByIdCard(idcard);
                        if (ex != string.Empty)
                        {
                            DialogResult drr;
                            drr = XtraMessageBox.Show("此身份证号对应客户下的 " + ex + " 体检号还未完成体检，是否继续进行新的登记？",
                              "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (drr == DialogResult.No)
                            {
                                IsLevedIdCard = false;
                                this.txtCardId_All.Focus();
                                return;
                            }
                        }
                    }
                }
            }
            catch (MyException ex)
            {
                // MyException carries the format error or the message returned by
                // UPHisUserMaanger; the field gets focus back for correction.
                XtraMessageBox.Show(ex.s.ToString());
                IsLevedIdCard = false;
                this.txtCardId_All.Focus();
            }

        }

        private bool IdCardLevel()
        {
            // The flag is set before any check, so a later exception still leaves it true until
            // the catch in the Leave handler resets it.
            IsLevedIdCard = true;
            bool flag = true;//true:可以执行后面操作       false：不可以执行后面的操作           
            // Only IDs of 15 or more characters are validated and used to fill birthday, age and
            // sex. Shorter or empty values skip this step but still go through the add or update
            // checks.
            if (this.txtCardId_All.Text.Trim() != string.Empty
                && this.txtCardId_All.Text.Trim().Length >= 15)
            {
                string IdCard = this.txtCardId_All.Text.Trim();
                if (StaticTool.IsValidIdCard(IdCard))
                {
                    this.txtBirthday.Text = StaticTool.GetBirthdayWithIdCard(IdCard);
                    this.txtAges.Text = StaticTool.GetAgeWithIdCard(IdCard);
                    this.lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(StaticTool.GetSexWithIdCard(IdCard));
                }
                else
                {
                    throw new MyException("身份证格式不正确！");

                }
            }
           
           // This local QianTaiBF hides the qianTaiBF field within this method.
           CheckUpBF.QianTaiBF qianTaiBF = new CheckUpBF.QianTaiBF();
            // In add mode, an ID card not yet in the system is sent to UPHisUserMaanger with "4",
            // and any non-empty reply is thrown as an error. The client lookup by ID then runs
            // whether or not the card already existed.
            if (IsAddBaseInfo) //添加状态时
            {

                    //判断身份证号码是否存在
                    if (!qianTaiBF.IsShenFenZhengExist(this.txtCardId_All.Text.Trim()))//不存在
                    {
                        //1-说要验证
                        string strpipimsg = UPHisUserMaanger("4", "", this.txtUserName_All.Text.Trim(), this.txtCardId_All.Text.Trim());
                        if (strpipimsg != "")
                        {
                            throw new MyException(strpipimsg);
                        }

                      }
              
                //身份证NET
                GetClientInfoByCondtion(this.txtCardId_All.Text.Trim(), 4);
            }
            else //更新时验证
            {
                // In update mode, an ID card tied to a different CCODE returns false. An unknown
                // card or the client's own code keeps true.
                string ccodeold = qianTaiBF.GetCcodeByIdCard(this.txtCardId_All.Text.Trim());
                if (ccodeold != string.Empty && ccodeold != txtUserCode.Text.Trim())
                {
                    flag = false;
                }
            }
            return flag;
        }
        private void txtCardId_All_Click(object sender, EventArgs e)
        {
            // Clicking into the field marks it as edited, so the next leave runs the check again.
            IsLevedIdCard = false;
        }

        private void txtCardId_All_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Esc (27) leave the flags alone. Any other key marks the ID as edited and
            // clears IsReadIdCard, so GetImage no longer keeps a picture read from a card.
            if (e.KeyChar != '\r' && e.KeyChar != 27)
            {
                IsLevedIdCard = false;

                //读取证件信息属性赋为False(读取证件信息换宵姓名时，需用到)
                IsReadIdCard = false;
            }
        }

        private void btnMobile_Leave(object sender, EventArgs e)
        {
            // Uses the same one-check-per-edit guard as the ID card field, with IsLevedMobile as
            // the flag.
            if (IsLevedMobile)
                return;

            try
            {
                if (!MobileLeave())
                {
                    // A rejected number is replaced by the mobile saved in Init_BaseInfoByCId, and
                    // focus returns so the user can correct it.
                    btnMobile.Text = tempMobile_ForMoidify;
                    IsLevedMobile = false;
                    this.btnMobile.Focus();
                }
            }
            catch (MyException ex)
            {
                // A MyException is shown and the flag is cleared, so leaving the field again
                // repeats the check.
                XtraMessageBox.Show(ex.s.ToString());
                IsLevedMobile = false;
                this.btnMobile.Focus();
            }

        }
    }
}
