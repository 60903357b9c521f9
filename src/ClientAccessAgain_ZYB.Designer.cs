using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    public partial class ClientAccessAgain_ZYB : DevExpress.XtraEditors.XtraForm
    {
        private void GetClientInfoByCondtion(string strName,string strMobile)
        {
            System.Data.DataTable clientInfotbl = null;
            try
            {
                clientInfotbl = new CheckUpBF.QianTaiBF().GetClientInfoByName_Phone_Card(strName, strMobile);
                if (clientInfotbl.Rows.Count == 1)      //只返回一个人员信息时,直接显示
                {
                    txtUserCode.Tag = clientInfotbl.Rows[0]["CID"].ToString().Trim();
                    GetImage(CommonAccess.StaticTool.ToInt(txtUserCode.Tag));
                    txtUserCode.Text = clientInfotbl.Rows[0]["客户编号"].ToString().Trim();
                    txtUserName_All.Text = clientInfotbl.Rows[0]["姓名"].ToString().Trim();
                    lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(clientInfotbl.Rows[0]["性别"].ToString().Trim());
                    txtAges.Text = clientInfotbl.Rows[0]["年龄"].ToString().Trim();
                    txtBirthday.Text = clientInfotbl.Rows[0]["生日"].ToString().Trim();
                    if (clientInfotbl.Rows[0]["身份证"].ToString().Trim() != string.Empty)
                    {
                        if (txtCardId_All.Text.Trim() != string.Empty && txtCardId_All.Text.Trim() != clientInfotbl.Rows[0]["身份证"].ToString().Trim())
                        {
                            DialogResult dr = MessageBox.Show("此人系统中的身份证号与当前界面上的身份证号不相符，是否修改界面上的身份证号？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.Yes)
                            {
                                txtCardId_All.Text = clientInfotbl.Rows[0]["身份证"].ToString().Trim();
                            }
                        }
                        else
                        {
                            txtCardId_All.Text = clientInfotbl.Rows[0]["身份证"].ToString().Trim();
                        }
                    }
                    btnMobile.Text = clientInfotbl.Rows[0]["手机"].ToString().Trim();
                    btnPhone.Text = clientInfotbl.Rows[0]["固话"].ToString().Trim();
                    btnEditGroup.Tag = clientInfotbl.Rows[0]["GROUP_ID"].ToString().Trim();
                    btnEditGroup.Text = clientInfotbl.Rows[0]["团体"].ToString().Trim();
                    lookUp_MarrType.EditValue = lookUp_MarrType.Properties.GetKeyValueByDisplayText(clientInfotbl.Rows[0]["婚姻"].ToString().Trim());
                    lookUp_Grade.EditValue = lookUp_Grade.Properties.GetKeyValueByDisplayText(clientInfotbl.Rows[0]["等级"].ToString().Trim());
                    lookUp_NationType.EditValue = lookUp_NationType.Properties.GetKeyValueByDisplayText(clientInfotbl.Rows[0]["民族"].ToString().Trim());
                    lookUp_CountryType.EditValue = lookUp_CountryType.Properties.GetKeyValueByDisplayText(clientInfotbl.Rows[0]["国家"].ToString().Trim());
                    txtPassport.Text = clientInfotbl.Rows[0]["护照"].ToString().Trim();
                    txtEmail.Text = clientInfotbl.Rows[0]["邮箱"].ToString().Trim();
                    txtAddress_All.Text = clientInfotbl.Rows[0]["地址"].ToString().Trim();
                    txtMemo_All.Text = clientInfotbl.Rows[0]["备注"].ToString().Trim();
                }
                else
                {
                    lW_ConSulutControl1.GridViewDataSource = clientInfotbl;
                    lW_ConSulutControl1.ITitle = "双击选择人员";
                    ArrayList strColList = new ArrayList();
                    strColList.Add("CID");
                    strColList.Add("PYM");
                    strColList.Add("SEX_ID");
                    strColList.Add("GROUP_ID");
                    strColList.Add("MARRIAGE_TYPE_ID");
                    strColList.Add("CLIENT_CLASS_ID");
                    strColList.Add("NATION_TYPE_ID");
                    strColList.Add("COUNTRY_TYPE_ID");
                    lW_ConSulutControl1.GridViewVisibleColNameList = strColList;
                    lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);
                    if (lW_ConSulutControl1.GetRowValues() != null)
                    {
                        DataRow dr1 = lW_ConSulutControl1.GetRowValues();
                        txtUserCode.Tag = dr1["CID"].ToString().Trim();
                        GetImage(CommonAccess.StaticTool.ToInt(txtUserCode.Tag));//加载照片
                        txtUserCode.Text = dr1["客户编号"].ToString().Trim();
                        txtUserName_All.Text = dr1["姓名"].ToString().Trim();
                        lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(dr1["性别"].ToString().Trim());
                        txtAges.Text = dr1["年龄"].ToString().Trim();
                        txtBirthday.Text = dr1["生日"].ToString().Trim();
                        txtCardId_All.Text = dr1["身份证"].ToString().Trim();
                        if (dr1["身份证"].ToString().Trim() != string.Empty)
                        {
                            if (txtCardId_All.Text.Trim() != string.Empty && txtCardId_All.Text.Trim() != dr1["身份证"].ToString().Trim())
                            {
                                DialogResult dr2 = MessageBox.Show("此人系统中的身份证号与当前界面上的身份证号不相符，是否修改界面上的身份证号？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (dr2 == DialogResult.Yes)
                                {
                                    txtCardId_All.Text = dr1["身份证"].ToString().Trim();
                                }
                            }
                            else
                            {
                                txtCardId_All.Text = dr1["身份证"].ToString().Trim();
                            }
                        }
                        btnMobile.Text = dr1["手机"].ToString().Trim();
                        btnPhone.Text = dr1["固话"].ToString().Trim();
                        btnEditGroup.Tag = dr1["GROUP_ID"].ToString().Trim();
                        btnEditGroup.Text = dr1["团体"].ToString().Trim();
                        lookUp_MarrType.EditValue = lookUp_MarrType.Properties.GetKeyValueByDisplayText(dr1["婚姻"].ToString().Trim());
                        lookUp_Grade.EditValue = lookUp_Grade.Properties.GetKeyValueByDisplayText(dr1["等级"].ToString().Trim());
                        lookUp_NationType.EditValue = lookUp_NationType.Properties.GetKeyValueByDisplayText(dr1["民族"].ToString().Trim());
                        lookUp_CountryType.EditValue = lookUp_CountryType.Properties.GetKeyValueByDisplayText(dr1["国家"].ToString().Trim());
                        txtPassport.Text = dr1["护照"].ToString().Trim();
                        txtEmail.Text = dr1["邮箱"].ToString().Trim();
                        txtAddress_All.Text = dr1["地址"].ToString().Trim();
                        txtMemo_All.Text = dr1["备注"].ToString().Trim();
                        //加入人员信息后，启用保存
                        winUIBtnPan_SaveExtendInfo.Buttons[0].Properties.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "提示");
            }
            finally
            {
            }
        }
        
        private void btnMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (strOption != "登记")
                {
                    return;
                }
                GetClientInfoByCondtion(btnMobile.Text.Trim(), 3);
            }
        }
        private void lueGrouPici_EditValueChanged(object sender, EventArgs e)
        {
            object endFlag = lueGrouPici.GetColumnValue("IS_END");
            if (endFlag != null && endFlag.ToString() != string.Empty)
            {
                if (endFlag.ToString().Trim() == "是")
                {
                    lueGrouPici.EditValue = null;
                    DevExpress.XtraEditors.XtraMessageBox.Show("此批次已经结束，请确认！");
                }
            }
        }
        private void btnEditBusPersons_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            System.Data.DataTable tbl = null;
            //是否显示全部业务员
            bool bShowAllYwyFlag = new CheckUpBF.Query_sys_para_lstBF().Get_ShowAllorOnlyYwy();
            if (!bShowAllYwyFlag)
            {
                tbl = new CheckUpBF.Jb_worker_lstBF().GetAll_Wei_YWY();
            }
            else
            {
                tbl = new CheckUpBF.Jb_worker_lstBF().GetAllYWY();
            }
            lW_ConSulutControl1.GridViewDataSource = tbl;
            lW_ConSulutControl1.ITitle = "双击选择某个业务员";
            lW_ConSulutControl1.ShowGridFindPanel = true;
            ArrayList strColList = new ArrayList();
            strColList.Add("WORKER_NAME");
            lW_ConSulutControl1.GridViewVisibleColNameList = strColList;
            lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);
            if (lW_ConSulutControl1.GetRowValues() != null)
            {

                btnEditBusPersons.Tag = lW_ConSulutControl1.GetRowValues()["人员编码"].ToString();
                btnEditBusPersons.Text = lW_ConSulutControl1.GetRowValues()["人员名称"].ToString();

                //已登记时，按参数决定是否允许修改业务员
                if (!winUIBtnPanel.Buttons["保存登记"].Properties.Visible)
                {
                    try
                    {
                        bool bModifyYwy = new CheckUpBF.Query_sys_para_lstBF().Get_ModifyYwyAfterReg();
                        if (bModifyYwy)//允许修改业务员
                        {
                            bool res = regBF.UpdateYwyAfterReg(btnEditBusPersons.Tag.ToString(), btnEditBusPersons.Text, regId, jb_worker.Worker_id);
                            if (res)
                            {
                                XtraMessageBox.Show("业务员修改成功！");
                            }
                            else
                            {
                                XtraMessageBox.Show("业务员修改失败！");
                            }
                        }
                    }
                    catch { }
                }
            }
        }
        private void btnEditBusPersons_DoubleClick(object sender, EventArgs e)
        {
            this.btnEditBusPersons_ButtonClick(this, null);
        }
        private void grvMeal_NoSelect_DoubleClick(object sender, EventArgs e)
        {
            if (!winUIBtnPanel.Buttons["保存登记"].Properties.Visible)
            {
                return;
            }
            if (grvMeal_NoSelect.DataRowCount == 0 || grvMeal_NoSelect.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow drAll = CommonAccess.GridClass.GetSelectRow(grvMeal_NoSelect, -1);
            string isPrintBarCode = drAll["IS_BARCODEPRINT"].ToString().Trim();
            string isInBarGroup = drAll["ISINBARGROUP"].ToString().Trim();
            if (isPrintBarCode == "1" && isInBarGroup == "0")
            {
                if (XtraMessageBox.Show("此收费项目设置了条码打印,但在条码组中未设置对应\r\n确认继续使用吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }
            String comState = drAll["COM_USE_STATE_ID"].ToString().Trim();

            //若该收费项目已经禁用
            if (comState == "0")
            {
                if (XtraMessageBox.Show("此收费项目在系统中已经禁用，确认继续使用吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }

            decimal comInitPrice = CommonAccess.StaticTool.ToDecimal(drAll["COM_PRICE"]);
            decimal comPayPrice = CommonAccess.StaticTool.ToDecimal(drAll["PAY_PRICE"]);
            decimal comMilporice = CommonAccess.StaticTool.ToDecimal(drAll["COM_M_PRICE"]);
            int j = rdoRegSelectPrice.SelectedIndex;



            decimal currMoney = 0;
            if (j == 0)
            {
                currMoney = comPayPrice;
            }
            else
            {
                currMoney = comMilporice;
            }
            int comId = CommonAccess.StaticTool.ToInt(drAll["COM_ID"]);
            string comName = drAll["COM_NAME"].ToString().Trim();
            string myComStr = string.Empty;
            for (int i = 0; i < comSelectDT.Rows.Count; i++)
            {
                myComStr += comSelectDT.Rows[i]["com_id"].ToString().Trim();
                myComStr += ",";
            }
            //判断选中的项目与已加入的项目是否有分组互斥
            bool result = false;
            System.Data.DataTable comHuChiTbl = new CheckUpBF.Tc_com_group_detailBF().GetHuChiComList(comId);
            for (int i = 0; i < comHuChiTbl.Rows.Count; i++)
            {
                string comIds = comHuChiTbl.Rows[i][0].ToString().Trim();
                if (("," + myComStr).Contains("," + comIds + ","))
                {
                    result = true;
                    break;
                }
            }
            if (result)
            {
                XtraMessageBox.Show("【所选组合】与【已选组合】存在分组互斥,无法完成操作！");
                return;
            }



            myComStr = myComStr + comId;
            System.Data.DataTable itemTbl = regBF.GetDoubleCom_Item_List(myComStr);
            string myItemStr = string.Empty;
            for (int i = 0; i < itemTbl.Rows.Count; i++)
            {
                if (CommonAccess.StaticTool.ToInt(itemTbl.Rows[i]["com_id"]) == comId)
                {
                    myItemStr += itemTbl.Rows[i]["item_id"].ToString().Trim();
                    myItemStr += ",";
                }
            }
            if (myItemStr != string.Empty)
            {
                myItemStr = myItemStr.Remove(myItemStr.Length - 1);
            }

            if (myItemStr != string.Empty)
            {
                itemTbl.DefaultView.RowFilter = string.Format("item_id in ({0})", myItemStr);
                itemTbl = itemTbl.DefaultView.ToTable();
                if (itemTbl.Rows.Count != 0)
                {
                    ClientAccess_Double f = new ClientAccess_Double(itemTbl, true);
                    f.ShowDialog();
                    if (ClientAccess_Double.IsAdd)
                    {
                        CalcPrice(comInitPrice, currMoney);
                        OneToOneForGrid(grvMeal_NoSelect, grvMeal_Select, drAll);

                        //从未选列表中移除
                        for (int i = 0; i <= comNoSelectDT.Rows.Count - 1; i++)
                        {
                            if (CommonAccess.StaticTool.ToInt(comNoSelectDT.Rows[i]["COM_ID"]) == comId)
                            {
                                comNoSelectDT.Rows.RemoveAt(i);
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                CalcPrice(comInitPrice, currMoney);
                OneToOneForGrid(grvMeal_NoSelect, grvMeal_Select, drAll);

                //从未选列表中移除
                for (int i = 0; i <= comNoSelectDT.Rows.Count - 1; i++)
                {
                    if (CommonAccess.StaticTool.ToInt(comNoSelectDT.Rows[i]["COM_ID"]) == comId)
                    {
                        comNoSelectDT.Rows.RemoveAt(i);
                        break;
                    }
                }
            }

            if (!btnSelectMeal.Text.Equals("") && !btnSelectMeal.Text.Contains("自选"))
            {
                btnSelectMeal.Text = btnSelectMeal.Text + "-自选";
            }

            //卡内金额进行判断
            this.CardMoneyInfo();


            //关联收费项目自动加入
            System.Data.DataTable setedTbl = new CheckUpBF.Tc_com_unionBF().GetSetedComList(comId);
            if (setedTbl.Rows.Count > 0)
            {
                MessageBox.Show("所选收费项目:" + comName + " 下存在关联收费项目，确定后自动加入！", "提醒");
                grvMeal_NoSelect.FindFilterText = string.Empty;//必须先清除过滤条件，否则就有可能关联检查项目看不到了
                for (int i = 0; i < setedTbl.Rows.Count; i++)
                {
                    string setComId = setedTbl.Rows[i]["COM_ID"].ToString().Trim();
                    for (int k = 0; k < grvMeal_NoSelect.DataRowCount; k++)
                    {
                        string comIdTmp = CommonAccess.GridClass.DeGetRowCellValue(grvMeal_NoSelect, k, "COM_ID").Trim();
                        if (setComId == comIdTmp)
                        {
                            grvMeal_NoSelect.FocusedRowHandle = k;
                            this.grvMeal_NoSelect_DoubleClick(this, null);
                            break;
                        }
                    }
                }
            }
        }

        private void CardMoneyInfo()
        {
            //卡内金额
            if (!this.kaCode.Equals("") && !this.kaMoney.Equals(""))
            {
                Common.Tools tl = new Common.Tools();
                if (tl.checkDecimal(kaMoney))
                {
                    double sj_money_item = CommonAccess.StaticTool.ToDouble(txtSj_Money_Item.Text);
                    double balanceValue = Convert.ToDouble(kaMoney);
                    if ((balanceValue - sj_money_item) < 0)
                    {
                        MessageBox.Show("请注意，卡内金额不足，登记操作，扣除卡内所有余额后，请另收余款！", "提醒");
                    }
                }
            }
        }

        private void grvMeal_Select_DoubleClick(object sender, EventArgs e)
        {
            if (!winUIBtnPanel.Buttons["保存登记"].Properties.Visible)
            {
                return;
            }
            if (grvMeal_Select.DataRowCount == 0 || grvMeal_Select.FocusedRowHandle < 0)
                return;

            DataRow drAll = CommonAccess.GridClass.GetSelectRow(grvMeal_Select, -1);
            int comId = CommonAccess.StaticTool.ToInt(drAll["COM_ID"]);
            string comName = drAll["COM_NAME"].ToString().Trim();
            //判断当前要删除的收费项目的子父级关系
            System.Data.DataTable tmpCom_Innertbl = new CheckUpBF.Tc_com_unionBF().GetFatherInnerComList(comId);
            bool ifCun = true;
            for (int i = 0; i < tmpCom_Innertbl.Rows.Count; i++)
            {
                string wantDel_ComId = tmpCom_Innertbl.Rows[i]["COM_ID"].ToString().Trim();
                //根据要删除的收费项目在已选组合中找是否存在父级或者子集在其中
                for (int k = 0; k < grvMeal_Select.DataRowCount; k++)
                {
                    string ExistComId = CommonAccess.GridClass.DeGetRowCellValue(grvMeal_Select, k, "COM_ID").Trim();
                    if (wantDel_ComId == ExistComId)
                    {
                        ifCun = false;
                        string existComName = CommonAccess.GridClass.DeGetRowCellValue(grvMeal_Select, k, "COM_NAME").Trim();
                        MessageBox.Show("要删除的收费项目:" + comName + " 与 列表中的 " + existComName + " 有关联，不能进行删除操作！", "提示");
                        break;
                    }
                }
            }
            if (!ifCun)
            {
                return;
            }


            decimal comInitPrice = CommonAccess.StaticTool.ToDecimal(drAll["COM_PRICE"]);
            decimal comPayPrice = CommonAccess.StaticTool.ToDecimal(drAll["PAY_PRICE"]);
            decimal comMilporice = CommonAccess.StaticTool.ToDecimal(drAll["COM_M_PRICE"]);
            int j = rdoRegSelectPrice.SelectedIndex;


            decimal currMoney = 0;
            string com_Meal_Flag = drAll["MEALCOM"].ToString().Trim();
            if (com_Meal_Flag == "是")
            {
                decimal inDisValue = CommonAccess.StaticTool.ToDecimal(spinMealdiscount.Value);
                if (strOption == "预约并确定")
                {
                    if (j == 0)
                    {
                        currMoney = comPayPrice * inDisValue * CommonAccess.StaticTool.ToDecimal(drAll["DISCOUNT"]);
                    }
                    else
                    {
                        currMoney = comMilporice * inDisValue * CommonAccess.StaticTool.ToDecimal(drAll["DISCOUNT"]);
                    }
                }
                else
                {
                    if (j == 0)
                    {
                        currMoney = comPayPrice * inDisValue;
                    }
                    else
                    {
                        currMoney = comMilporice * inDisValue;
                    }
                }
            }
            else
            {
                if (j == 0)
                {
                    currMoney = comPayPrice;
                }
                else
                {
                    currMoney = comMilporice;
                }
            }
            txtYJMoney_item.Text = Convert.ToString(CommonAccess.StaticTool.ToDecimal(txtYJMoney_item.Text) - comInitPrice);
            txtMoney_Item.Text = Convert.ToString(CommonAccess.StaticTool.ToDecimal(txtMoney_Item.Text) - currMoney);
            txtSj_Money_Item.Text = txtMoney_Item.Text;

            spinDisCount_Item.Text = "1";
            int comNewID = CommonAccess.StaticTool.ToInt(drAll["COM_ID"]);
            System.Data.DataTable tang_ComNewTbl = new CheckUpBF.Tc_comBF().GetComNewInfo(comNewID);
            if (tang_ComNewTbl.Rows.Count != 0)
            {
                drAll["PAY_PRICE"] = tang_ComNewTbl.Rows[0]["PAY_PRICE"];
                drAll["COM_PRICE"] = tang_ComNewTbl.Rows[0]["COM_PRICE"];
                drAll["COM_M_PRICE"] = tang_ComNewTbl.Rows[0]["COM_M_PRICE"];
                drAll["DISCOUNT"] = tang_ComNewTbl.Rows[0]["DISCOUNT"];
                drAll["MEALCOM"] = "否";
                comNoSelectDT.Rows.Add(drAll.ItemArray);
            }

            grvMeal_Select.DeleteRow(grvMeal_Select.FocusedRowHandle);
            ((DataTable)grdMeal_Select.DataSource).AcceptChanges();
            grdMeal_NoSelect.DataSource = comNoSelectDT;
            grvMeal_NoSelect.MoveLast();
            if (!btnSelectMeal.Text.Equals("") && !btnSelectMeal.Text.Contains("自选"))
            {
                btnSelectMeal.Text = btnSelectMeal.Text + "-自选";
            }
            if (grvMeal_Select.DataRowCount == 0)
            {
                txtYJMoney_item.Text = "0";
                txtMoney_Item.Text = "0";
                txtSj_Money_Item.Text = "0";
            }
        }
        private void CalcPrice(decimal comInitPrice, decimal comPayPrice)
        {
            if (rdoRegSelectPrice.SelectedIndex == 0)
            {
                txtYJMoney_item.Text = Convert.ToString(CommonAccess.StaticTool.ToDecimal(txtYJMoney_item.Text) + comInitPrice);
                txtMoney_Item.Text = Convert.ToString(CommonAccess.StaticTool.ToDecimal(txtMoney_Item.Text) + comPayPrice);
                txtSj_Money_Item.Text = txtMoney_Item.Text;
            }
            else
            {
                txtYJMoney_item.Text = Convert.ToString(CommonAccess.StaticTool.ToDecimal(txtYJMoney_item.Text) + comInitPrice);
                txtMoney_Item.Text = Convert.ToString(CommonAccess.StaticTool.ToDecimal(txtMoney_Item.Text) + comPayPrice);
                txtSj_Money_Item.Text = txtMoney_Item.Text;
            }
            //要放在最后
            spinDisCount_Item.Text = "1";
        }

        private void OneToOneForGrid(DevExpress.XtraGrid.Views.Grid.GridView grv1, DevExpress.XtraGrid.Views.Grid.GridView grv2, DataRow tempDr)
        {
            if (grv1.DataRowCount > 0)
            {
                grv2.ClearGrouping();
                grv2.AddNewRow();
                CommonAccess.GridClass.DeSetRowCellValue(grv2, -1, "COM_ID", tempDr["COM_ID"].ToString());
                CommonAccess.GridClass.DeSetRowCellValue(grv2, -1, "COM_NAME", tempDr["COM_NAME"].ToString());
                CommonAccess.GridClass.DeSetRowCellValue(grv2, -1, "COM_PRICE", tempDr["COM_PRICE"].ToString());
                CommonAccess.GridClass.DeSetRowCellValue(grv2, -1, "PAY_PRICE", tempDr["PAY_PRICE"].ToString());
                CommonAccess.GridClass.DeSetRowCellValue(grv2, -1, "DISCOUNT", tempDr["DISCOUNT"].ToString());
                CommonAccess.GridClass.DeSetRowCellValue(grv2, -1, "COM_TYPE_ID", tempDr["COM_TYPE_ID"].ToString());
                CommonAccess.GridClass.DeSetRowCellValue(grv2, -1, "COM_TYPE_NAME", tempDr["COM_TYPE_NAME"].ToString());
                try
                {
                    CommonAccess.GridClass.DeSetRowCellValue(grv2, -1, "COM_M_PRICE", tempDr["COM_M_PRICE"].ToString());
                    CommonAccess.GridClass.DeSetRowCellValue(grv2, -1, "MEALCOM", tempDr["MEALCOM"].ToString());
                    CommonAccess.GridClass.DeSetRowCellValue(grv2, -1, "PYM", tempDr["PYM"].ToString());
                    CommonAccess.GridClass.DeSetRowCellValue(grv2, -1, "COM_USE_STATE_ID", tempDr["COM_USE_STATE_ID"].ToString());
                    CommonAccess.GridClass.DeSetRowCellValue(grv2, -1, "IS_BARCODEPRINT", tempDr["IS_BARCODEPRINT"].ToString());
                    CommonAccess.GridClass.DeSetRowCellValue(grv2, -1, "ISINBARGROUP", tempDr["ISINBARGROUP"].ToString());
                }
                catch { }
                grv2.UpdateCurrentRow();
            }

        }
        private void grvMeal_NoSelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.grvMeal_NoSelect_DoubleClick(this, null);
            }
            else if (e.KeyCode == Keys.Left)
            {
                if (grvMeal_NoSelect.FocusedColumn.VisibleIndex == 0)
                {
                    grvMeal_Select.Focus();
                    grvMeal_Select.FocusedColumn = grvMeal_Select.Columns["PYM"];
                }

            }

        }

        private void grvMeal_Select_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.grvMeal_Select_DoubleClick(this, null);
            }
            else if (e.KeyCode == Keys.Right)
            {
                if (grvMeal_Select.FocusedColumn.FieldName == "PYM")
                {
                    grvMeal_NoSelect.Focus();
                    grvMeal_NoSelect.FocusedColumn = grvMeal_NoSelect.Columns["COM_NAME"];
                }
            }
        }

        private void grvMeal_NoSelect_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = grvMeal_NoSelect.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                if (hi.InColumn)
                {
                    return;
                }
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            this.winUIBtnPanel = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.group_BaseInfo = new DevExpress.XtraEditors.GroupControl();
            this.dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.winUIBtnPan_SaveExtendInfo = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtUserCode = new DevExpress.XtraEditors.TextEdit();
            this.txtUserName_All = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_Sex = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAges = new DevExpress.XtraEditors.TextEdit();
            this.txtBirthday = new DevExpress.XtraEditors.DateEdit();
            this.picHeader = new DevExpress.XtraEditors.PictureEdit();
            this.txtCardId_All = new DevExpress.XtraEditors.ButtonEdit();
            this.btnMobile = new DevExpress.XtraEditors.ButtonEdit();
            this.btnPhone = new DevExpress.XtraEditors.ButtonEdit();
            this.btnEditGroup = new DevExpress.XtraEditors.ButtonEdit();
            this.lueGrouPici = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_Grade = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_MarrType = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_NationType = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_CountryType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtPassport = new DevExpress.XtraEditors.ButtonEdit();
            this.txtEmail = new DevExpress.XtraEditors.ButtonEdit();
            this.txtAddress_All = new DevExpress.XtraEditors.ButtonEdit();
            this.txtMemo_All = new DevExpress.XtraEditors.MemoEdit();
            this.chkWriteCard = new DevExpress.XtraEditors.CheckEdit();
            this.txtCardNo = new DevExpress.XtraEditors.TextEdit();
            this.txtKaType = new DevExpress.XtraEditors.TextEdit();
            this.txtKaMoney = new DevExpress.XtraEditors.TextEdit();
            this.txtCardMemo = new DevExpress.XtraEditors.TextEdit();
            this.btnSelectMeal = new DevExpress.XtraEditors.ButtonEdit();
            this.btnSelectHistroyMeal = new DevExpress.XtraEditors.ButtonEdit();
            this.btnAddItemGroup = new DevExpress.XtraEditors.SimpleButton();
            this.rdoRegSelectPrice = new DevExpress.XtraEditors.RadioGroup();
            this.lookUp_TraceType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtWorkerCode = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_WorkerType = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_Workshop = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_IndustryType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtWorkYears = new DevExpress.XtraEditors.TextEdit();
            this.txtHarmfulYears = new DevExpress.XtraEditors.TextEdit();
            this.chkHarmfulFactors = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.chkTaboo = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.btnEditBusPersons = new DevExpress.XtraEditors.ButtonEdit();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.txtYJMoney_item = new DevExpress.XtraEditors.TextEdit();
            this.txtMoney_Item = new DevExpress.XtraEditors.TextEdit();
            this.txtSj_Money_Item = new DevExpress.XtraEditors.TextEdit();
            this.spinMealdiscount = new DevExpress.XtraEditors.SpinEdit();
            this.spinDisCount_Item = new DevExpress.XtraEditors.SpinEdit();
            this.btnChangeDiscount_Item = new DevExpress.XtraEditors.SimpleButton();
            this.txtRegisterMemo = new DevExpress.XtraEditors.TextEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label_SelectItem = new DevExpress.XtraEditors.LabelControl();
            this.grdMeal_Select = new DevExpress.XtraGrid.GridControl();
            this.grvMeal_Select = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.grdMeal_NoSelect = new DevExpress.XtraGrid.GridControl();
            this.grvMeal_NoSelect = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lW_ConSulutControl1 = new SurePostion.LW_ConSulutControl();
            this.layoutCusInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup_CardInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup_MealInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.labUserCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPici = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_HistroyMeal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ChangeDiscount = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.contextMenuMealSelect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.设置套餐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu_MealSelectItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.popup_To_No_Select = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.修改项目折扣率ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.组合详情ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu_MealNoSelectItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.popup_To_Yes_Select = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.修改项目收费金额ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.组合详情ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.关闭分组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.icBackground = new DevExpress.Utils.ImageCollection(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // winUIBtnPanel
            // 
            windowsUIButtonImageOptions1.Image = global::CheckUpManagerFifthly.Properties.Resources.apply_32x324;
            windowsUIButtonImageOptions2.Image = global::CheckUpManagerFifthly.Properties.Resources.apply_32x324;
            this.winUIBtnPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("新增登记", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, false, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("保存登记", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("保留套餐", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, false, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUISeparator(),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("加减项", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, false, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("排检", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, false, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("填写问卷", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, false, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUISeparator(),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("预览", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, false, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("打印指引单", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, false, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("打印条形码", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, false, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("打印地址标签", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, false, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("打印姓名标签", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, false, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("打印自选条码", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, false, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUISeparator(),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("打印设置", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false)});
            this.winUIBtnPanel.ButtonInterval = 10;
            this.winUIBtnPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.winUIBtnPanel.Location = new System.Drawing.Point(0, 652);
            this.winUIBtnPanel.Name = "winUIBtnPanel";
            this.winUIBtnPanel.Size = new System.Drawing.Size(1280, 78);
            this.winUIBtnPanel.TabIndex = 2;
            this.winUIBtnPanel.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.winUIBtnPanel_ButtonClick);
            this.winUIBtnPanel.ButtonChecked += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.winUIBtnPanel_ButtonChecked);
            this.winUIBtnPanel.ButtonUnchecked += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.winUIBtnPanel_ButtonUnchecked);
            // 
            // winUIBtnPan_SaveExtendInfo
            // 
            this.winUIBtnPan_SaveExtendInfo.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("设置扩展信息", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, false, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("保存基本信息", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("填写问卷", true, new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false)});
            this.winUIBtnPan_SaveExtendInfo.Name = "winUIBtnPan_SaveExtendInfo";
            this.winUIBtnPan_SaveExtendInfo.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.winUIBtnPan_SaveExtendInfo_ButtonClick);
            // 
            // group_BaseInfo
            // 
            this.group_BaseInfo.Controls.Add(this.dataLayoutControl2);
            this.group_BaseInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.group_BaseInfo.Location = new System.Drawing.Point(0, 0);
            this.group_BaseInfo.Name = "group_BaseInfo";
            this.group_BaseInfo.Size = new System.Drawing.Size(400, 652);
            this.group_BaseInfo.TabIndex = 0;
            this.group_BaseInfo.Text = "人员基本信息——新增";
            // 
            // dataLayoutControl2
            // 
            this.dataLayoutControl2.Controls.Add(this.txtUserCode);
            this.dataLayoutControl2.Controls.Add(this.picHeader);
            this.dataLayoutControl2.Controls.Add(this.txtUserName_All);
            this.dataLayoutControl2.Controls.Add(this.lookUp_Sex);
            this.dataLayoutControl2.Controls.Add(this.txtAges);
            this.dataLayoutControl2.Controls.Add(this.txtBirthday);
            this.dataLayoutControl2.Controls.Add(this.txtCardId_All);
            this.dataLayoutControl2.Controls.Add(this.btnMobile);
            this.dataLayoutControl2.Controls.Add(this.btnPhone);
            this.dataLayoutControl2.Controls.Add(this.btnEditGroup);
            this.dataLayoutControl2.Controls.Add(this.lueGrouPici);
            this.dataLayoutControl2.Controls.Add(this.lookUp_Grade);
            this.dataLayoutControl2.Controls.Add(this.lookUp_MarrType);
            this.dataLayoutControl2.Controls.Add(this.lookUp_NationType);
            this.dataLayoutControl2.Controls.Add(this.lookUp_CountryType);
            this.dataLayoutControl2.Controls.Add(this.txtPassport);
            this.dataLayoutControl2.Controls.Add(this.txtEmail);
            this.dataLayoutControl2.Controls.Add(this.txtAddress_All);
            this.dataLayoutControl2.Controls.Add(this.txtMemo_All);
            this.dataLayoutControl2.Controls.Add(this.txtWorkerCode);
            this.dataLayoutControl2.Controls.Add(this.lookUp_WorkerType);
            this.dataLayoutControl2.Controls.Add(this.lookUp_Workshop);
            this.dataLayoutControl2.Controls.Add(this.lookUp_IndustryType);
            this.dataLayoutControl2.Controls.Add(this.txtWorkYears);
            this.dataLayoutControl2.Controls.Add(this.txtHarmfulYears);
            this.dataLayoutControl2.Controls.Add(this.chkHarmfulFactors);
            this.dataLayoutControl2.Controls.Add(this.chkTaboo);
            this.dataLayoutControl2.Controls.Add(this.winUIBtnPan_SaveExtendInfo);
            this.dataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl2.Name = "dataLayoutControl2";
            this.dataLayoutControl2.Root = this.layoutCusInfo;
            this.dataLayoutControl2.TabIndex = 1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkWriteCard);
            this.layoutControl1.Controls.Add(this.txtCardNo);
            this.layoutControl1.Controls.Add(this.txtKaType);
            this.layoutControl1.Controls.Add(this.txtKaMoney);
            this.layoutControl1.Controls.Add(this.txtCardMemo);
            this.layoutControl1.Controls.Add(this.btnSelectMeal);
            this.layoutControl1.Controls.Add(this.btnSelectHistroyMeal);
            this.layoutControl1.Controls.Add(this.btnAddItemGroup);
            this.layoutControl1.Controls.Add(this.rdoRegSelectPrice);
            this.layoutControl1.Controls.Add(this.lookUp_TraceType);
            this.layoutControl1.Controls.Add(this.btnEditBusPersons);
            this.layoutControl1.Controls.Add(this.txtBarCode);
            this.layoutControl1.Controls.Add(this.txtYJMoney_item);
            this.layoutControl1.Controls.Add(this.txtMoney_Item);
            this.layoutControl1.Controls.Add(this.txtSj_Money_Item);
            this.layoutControl1.Controls.Add(this.spinMealdiscount);
            this.layoutControl1.Controls.Add(this.spinDisCount_Item);
            this.layoutControl1.Controls.Add(this.btnChangeDiscount_Item);
            this.layoutControl1.Controls.Add(this.txtRegisterMemo);
            this.layoutControl1.Controls.Add(this.splitContainerControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.TabIndex = 1;
            // 
            // layoutCusInfo
            // 
            this.layoutCusInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlItem3});
            this.layoutCusInfo.GroupBordersVisible = false;
            this.layoutCusInfo.TextVisible = false;
            this.layoutCusInfo.Name = "layoutCusInfo";
            this.layoutCusInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutCusInfo.Size = new System.Drawing.Size(400, 600);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.labUserCode,
            this.layoutControlItem10,
            this.layoutControlItem5,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem18,
            this.layoutControlItem16,
            this.layoutControlItem7,
            this.layoutControlItem17,
            this.layoutPici,
            this.layoutControlItem11,
            this.layoutControlItem4,
            this.layoutControlItem24,
            this.layoutControlItem19,
            this.layoutControlItem21,
            this.layoutControlItem6,
            this.layoutControlItem20,
            this.layoutControlItem22,
            this.layoutControlItem9,
            this.layoutControlItem15,
            this.layoutControlItem29,
            this.layoutControlItem37,
            this.layoutControlItem25,
            this.layoutControlItem27,
            this.layoutControlItem39,
            this.layoutControlItem47,
            this.emptySpaceItem2,
            this.emptySpaceItem7});
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.TextVisible = false;
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(400, 540);
            // 
            // layoutControlGroup_CardInfo
            // 
            this.layoutControlGroup_CardInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem38,
            this.emptySpaceItem5});
            this.layoutControlGroup_CardInfo.Text = "会员卡";
            this.layoutControlGroup_CardInfo.Name = "layoutControlGroup_CardInfo";
            this.layoutControlGroup_CardInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_CardInfo.Size = new System.Drawing.Size(880, 52);
            // 
            // layoutControlGroup_MealInfo
            // 
            this.layoutControlGroup_MealInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.layoutControlItem_HistroyMeal,
            this.layoutControlItem2,
            this.layoutControlItem28,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem30,
            this.emptySpaceItem1,
            this.layoutControlItem41,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem_ChangeDiscount,
            this.emptySpaceItem3,
            this.layoutControlItem8});
            this.layoutControlGroup_MealInfo.Text = "登记信息";
            this.layoutControlGroup_MealInfo.Name = "layoutControlGroup_MealInfo";
            this.layoutControlGroup_MealInfo.Location = new System.Drawing.Point(0, 52);
            this.layoutControlGroup_MealInfo.Size = new System.Drawing.Size(880, 130);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup_CardInfo,
            this.layoutControlGroup_MealInfo,
            this.layoutControlItem1});
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(880, 652);
            // 
            // labUserCode
            // 
            this.labUserCode.Control = this.txtUserCode;
            this.labUserCode.Text = "客户编号";
            this.labUserCode.Name = "labUserCode";
            this.labUserCode.Location = new System.Drawing.Point(0, 0);
            this.labUserCode.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.picHeader;
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(250, 0);
            this.layoutControlItem10.Size = new System.Drawing.Size(150, 130);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtUserName_All;
            this.layoutControlItem5.Text = "姓名";
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem5.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lookUp_Sex;
            this.layoutControlItem12.Text = "性别";
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem12.Size = new System.Drawing.Size(130, 26);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtAges;
            this.layoutControlItem13.Text = "年龄";
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(130, 52);
            this.layoutControlItem13.Size = new System.Drawing.Size(120, 26);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtBirthday;
            this.layoutControlItem14.Text = "出生日期";
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem14.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtCardId_All;
            this.layoutControlItem18.Text = "身份证号";
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem18.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btnMobile;
            this.layoutControlItem16.Text = "手机";
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem16.Size = new System.Drawing.Size(200, 26);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnPhone;
            this.layoutControlItem7.Text = "固话";
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(200, 130);
            this.layoutControlItem7.Size = new System.Drawing.Size(200, 26);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.btnEditGroup;
            this.layoutControlItem17.Text = "团体";
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem17.Size = new System.Drawing.Size(400, 26);
            // 
            // layoutPici
            // 
            this.layoutPici.Control = this.lueGrouPici;
            this.layoutPici.Text = "批次";
            this.layoutPici.Name = "layoutPici";
            this.layoutPici.Location = new System.Drawing.Point(0, 182);
            this.layoutPici.Size = new System.Drawing.Size(400, 26);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lookUp_Grade;
            this.layoutControlItem11.Text = "客户等级";
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItem11.Size = new System.Drawing.Size(400, 26);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lookUp_MarrType;
            this.layoutControlItem4.Text = "婚姻";
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItem4.Size = new System.Drawing.Size(200, 26);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.lookUp_NationType;
            this.layoutControlItem24.Text = "民族";
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(200, 234);
            this.layoutControlItem24.Size = new System.Drawing.Size(200, 26);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.lookUp_CountryType;
            this.layoutControlItem19.Text = "国家";
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItem19.Size = new System.Drawing.Size(200, 26);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txtPassport;
            this.layoutControlItem21.Text = "护照";
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(200, 260);
            this.layoutControlItem21.Size = new System.Drawing.Size(200, 26);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtEmail;
            this.layoutControlItem6.Text = "邮箱";
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItem6.Size = new System.Drawing.Size(400, 26);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtAddress_All;
            this.layoutControlItem20.Text = "地址";
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItem20.Size = new System.Drawing.Size(400, 26);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txtMemo_All;
            this.layoutControlItem22.Text = "备注";
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 338);
            this.layoutControlItem22.Size = new System.Drawing.Size(400, 52);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtWorkerCode;
            this.layoutControlItem9.Text = "工号";
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 390);
            this.layoutControlItem9.Size = new System.Drawing.Size(200, 26);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.lookUp_WorkerType;
            this.layoutControlItem15.Text = "工种";
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(200, 390);
            this.layoutControlItem15.Size = new System.Drawing.Size(200, 26);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.lookUp_Workshop;
            this.layoutControlItem29.Text = "车间";
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 416);
            this.layoutControlItem29.Size = new System.Drawing.Size(200, 26);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.lookUp_IndustryType;
            this.layoutControlItem37.Text = "类别";
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Location = new System.Drawing.Point(200, 416);
            this.layoutControlItem37.Size = new System.Drawing.Size(200, 26);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.txtWorkYears;
            this.layoutControlItem25.Text = "总工龄";
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 442);
            this.layoutControlItem25.Size = new System.Drawing.Size(200, 26);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.txtHarmfulYears;
            this.layoutControlItem27.Text = "接害工龄";
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Location = new System.Drawing.Point(200, 442);
            this.layoutControlItem27.Size = new System.Drawing.Size(200, 26);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.chkHarmfulFactors;
            this.layoutControlItem39.Text = "有害因素";
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 468);
            this.layoutControlItem39.Size = new System.Drawing.Size(400, 26);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.chkTaboo;
            this.layoutControlItem47.Text = "职业禁忌";
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 494);
            this.layoutControlItem47.Size = new System.Drawing.Size(400, 26);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 520);
            this.emptySpaceItem2.Size = new System.Drawing.Size(400, 10);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 530);
            this.emptySpaceItem7.Size = new System.Drawing.Size(400, 10);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.winUIBtnPan_SaveExtendInfo;
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 540);
            this.layoutControlItem3.Size = new System.Drawing.Size(400, 60);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.chkWriteCard;
            this.layoutControlItem33.TextVisible = false;
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.Size = new System.Drawing.Size(100, 26);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.txtCardNo;
            this.layoutControlItem34.Text = "卡号";
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Location = new System.Drawing.Point(100, 0);
            this.layoutControlItem34.Size = new System.Drawing.Size(200, 26);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.txtKaType;
            this.layoutControlItem35.Text = "卡类型";
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem35.Size = new System.Drawing.Size(180, 26);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.txtKaMoney;
            this.layoutControlItem36.Text = "卡余额";
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Location = new System.Drawing.Point(480, 0);
            this.layoutControlItem36.Size = new System.Drawing.Size(150, 26);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.txtCardMemo;
            this.layoutControlItem38.Text = "卡备注";
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Location = new System.Drawing.Point(630, 0);
            this.layoutControlItem38.Size = new System.Drawing.Size(230, 26);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(860, 0);
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 26);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.btnSelectMeal;
            this.layoutControlItem26.Text = "套餐";
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.Size = new System.Drawing.Size(300, 26);
            // 
            // layoutControlItem_HistroyMeal
            // 
            this.layoutControlItem_HistroyMeal.Control = this.btnSelectHistroyMeal;
            this.layoutControlItem_HistroyMeal.Text = "既往套餐";
            this.layoutControlItem_HistroyMeal.Name = "layoutControlItem_HistroyMeal";
            this.layoutControlItem_HistroyMeal.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem_HistroyMeal.Size = new System.Drawing.Size(220, 26);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnAddItemGroup;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(520, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(100, 26);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.rdoRegSelectPrice;
            this.layoutControlItem28.Text = "价格";
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Location = new System.Drawing.Point(620, 0);
            this.layoutControlItem28.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.lookUp_TraceType;
            this.layoutControlItem31.Text = "体检类型";
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem31.Size = new System.Drawing.Size(200, 26);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.btnEditBusPersons;
            this.layoutControlItem32.Text = "业务员";
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Location = new System.Drawing.Point(200, 26);
            this.layoutControlItem32.Size = new System.Drawing.Size(200, 26);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.txtBarCode;
            this.layoutControlItem30.Text = "体检号";
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Location = new System.Drawing.Point(400, 26);
            this.layoutControlItem30.Size = new System.Drawing.Size(200, 26);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(600, 26);
            this.emptySpaceItem1.Size = new System.Drawing.Size(270, 26);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.txtYJMoney_item;
            this.layoutControlItem41.Text = "原价";
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem41.Size = new System.Drawing.Size(140, 26);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.txtMoney_Item;
            this.layoutControlItem43.Text = "应收";
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Location = new System.Drawing.Point(140, 52);
            this.layoutControlItem43.Size = new System.Drawing.Size(140, 26);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.txtSj_Money_Item;
            this.layoutControlItem44.Text = "实收";
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Location = new System.Drawing.Point(280, 52);
            this.layoutControlItem44.Size = new System.Drawing.Size(140, 26);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.spinMealdiscount;
            this.layoutControlItem45.Text = "套餐折扣";
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Location = new System.Drawing.Point(420, 52);
            this.layoutControlItem45.Size = new System.Drawing.Size(150, 26);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.spinDisCount_Item;
            this.layoutControlItem46.Text = "折扣";
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Location = new System.Drawing.Point(570, 52);
            this.layoutControlItem46.Size = new System.Drawing.Size(130, 26);
            // 
            // layoutControlItem_ChangeDiscount
            // 
            this.layoutControlItem_ChangeDiscount.Control = this.btnChangeDiscount_Item;
            this.layoutControlItem_ChangeDiscount.TextVisible = false;
            this.layoutControlItem_ChangeDiscount.Name = "layoutControlItem_ChangeDiscount";
            this.layoutControlItem_ChangeDiscount.Location = new System.Drawing.Point(700, 52);
            this.layoutControlItem_ChangeDiscount.Size = new System.Drawing.Size(80, 26);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(780, 52);
            this.emptySpaceItem3.Size = new System.Drawing.Size(90, 26);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtRegisterMemo;
            this.layoutControlItem8.Text = "体检备注";
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem8.Size = new System.Drawing.Size(870, 26);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.splitContainerControl1;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem1.Size = new System.Drawing.Size(880, 470);
            this.layoutControlItem_ChangeDiscount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // txtUserCode
            // 
            this.txtUserCode.Name = "txtUserCode";
            // 
            // picHeader
            // 
            this.picHeader.Name = "picHeader";
            this.picHeader.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // txtUserName_All
            // 
            this.txtUserName_All.Name = "txtUserName_All";
            // 
            // lookUp_Sex
            // 
            this.lookUp_Sex.Name = "lookUp_Sex";
            this.lookUp_Sex.Properties.NullText = "";
            // 
            // txtAges
            // 
            this.txtAges.Name = "txtAges";
            this.txtAges.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAges_KeyUp);
            this.txtAges.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAges_KeyPress);
            // 
            // txtBirthday
            // 
            this.txtBirthday.Name = "txtBirthday";
            this.txtBirthday.EditValueChanged += new System.EventHandler(this.txtBirthday_EditValueChanged);
            // 
            // txtCardId_All
            // 
            this.txtCardId_All.Name = "txtCardId_All";
            this.txtCardId_All.Click += new System.EventHandler(this.txtCardId_All_Click);
            this.txtCardId_All.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardId_All_KeyPress);
            this.txtCardId_All.Leave += new System.EventHandler(this.txtCardId_All_Leave);
            // 
            // btnMobile
            // 
            this.btnMobile.Name = "btnMobile";
            this.btnMobile.Click += new System.EventHandler(this.btnMobile_Click);
            this.btnMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMobile_KeyDown);
            this.btnMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnMobile_KeyPress);
            this.btnMobile.Leave += new System.EventHandler(this.btnMobile_Leave);
            // 
            // btnPhone
            // 
            this.btnPhone.Name = "btnPhone";
            // 
            // btnEditGroup
            // 
            this.btnEditGroup.Name = "btnEditGroup";
            this.btnEditGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditGroup_ButtonClick);
            this.btnEditGroup.EditValueChanged += new System.EventHandler(this.btnEditGroup_EditValueChanged);
            this.btnEditGroup.DoubleClick += new System.EventHandler(this.btnEditGroup_DoubleClick);
            // 
            // lueGrouPici
            // 
            this.lueGrouPici.Name = "lueGrouPici";
            this.lueGrouPici.Properties.NullText = "";
            this.lueGrouPici.EditValueChanged += new System.EventHandler(this.lueGrouPici_EditValueChanged);
            // 
            // lookUp_Grade
            // 
            this.lookUp_Grade.Name = "lookUp_Grade";
            this.lookUp_Grade.Properties.NullText = "";
            // 
            // lookUp_MarrType
            // 
            this.lookUp_MarrType.Name = "lookUp_MarrType";
            this.lookUp_MarrType.Properties.NullText = "";
            // 
            // lookUp_NationType
            // 
            this.lookUp_NationType.Name = "lookUp_NationType";
            this.lookUp_NationType.Properties.NullText = "";
            // 
            // lookUp_CountryType
            // 
            this.lookUp_CountryType.Name = "lookUp_CountryType";
            this.lookUp_CountryType.Properties.NullText = "";
            // 
            // txtPassport
            // 
            this.txtPassport.Name = "txtPassport";
            // 
            // txtEmail
            // 
            this.txtEmail.Name = "txtEmail";
            // 
            // txtAddress_All
            // 
            this.txtAddress_All.Name = "txtAddress_All";
            // 
            // txtMemo_All
            // 
            this.txtMemo_All.Name = "txtMemo_All";
            // 
            // txtWorkerCode
            // 
            this.txtWorkerCode.Name = "txtWorkerCode";
            // 
            // lookUp_WorkerType
            // 
            this.lookUp_WorkerType.Name = "lookUp_WorkerType";
            this.lookUp_WorkerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "+" } });
            this.lookUp_WorkerType.Properties.NullText = "";
            this.lookUp_WorkerType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUp_WorkerType_ButtonClick);
            // 
            // lookUp_Workshop
            // 
            this.lookUp_Workshop.Name = "lookUp_Workshop";
            this.lookUp_Workshop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "+" } });
            this.lookUp_Workshop.Properties.NullText = "";
            this.lookUp_Workshop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUp_Workshop_ButtonClick);
            // 
            // lookUp_IndustryType
            // 
            this.lookUp_IndustryType.Name = "lookUp_IndustryType";
            this.lookUp_IndustryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "+" } });
            this.lookUp_IndustryType.Properties.NullText = "";
            this.lookUp_IndustryType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUp_IndustryType_ButtonClick);
            // 
            // txtWorkYears
            // 
            this.txtWorkYears.Name = "txtWorkYears";
            // 
            // txtHarmfulYears
            // 
            this.txtHarmfulYears.Name = "txtHarmfulYears";
            // 
            // chkHarmfulFactors
            // 
            this.chkHarmfulFactors.Name = "chkHarmfulFactors";
            this.chkHarmfulFactors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "+" } });
            this.chkHarmfulFactors.Properties.SeparatorChar = ';';
            this.chkHarmfulFactors.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.chkHarmfulFactors_ButtonClick);
            // 
            // chkTaboo
            // 
            this.chkTaboo.Name = "chkTaboo";
            this.chkTaboo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "+" } });
            this.chkTaboo.Properties.SeparatorChar = ';';
            this.chkTaboo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.chkTaboo_ButtonClick);
            // 
            // chkWriteCard
            // 
            this.chkWriteCard.Name = "chkWriteCard";
            this.chkWriteCard.Properties.Caption = "写卡";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Name = "txtCardNo";
            // 
            // txtKaType
            // 
            this.txtKaType.Name = "txtKaType";
            this.txtKaType.Properties.ReadOnly = true;
            // 
            // txtKaMoney
            // 
            this.txtKaMoney.Name = "txtKaMoney";
            this.txtKaMoney.Properties.ReadOnly = true;
            // 
            // txtCardMemo
            // 
            this.txtCardMemo.Name = "txtCardMemo";
            // 
            // btnSelectMeal
            // 
            this.btnSelectMeal.Name = "btnSelectMeal";
            this.btnSelectMeal.ContextMenuStrip = this.contextMenuMealSelect;
            this.btnSelectMeal.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSelectMeal_ButtonClick);
            this.btnSelectMeal.EditValueChanged += new System.EventHandler(this.btnSelectMeal_EditValueChanged);
            this.btnSelectMeal.DoubleClick += new System.EventHandler(this.btnSelectMeal_DoubleClick);
            // 
            // btnSelectHistroyMeal
            // 
            this.btnSelectHistroyMeal.Name = "btnSelectHistroyMeal";
            // 
            // btnAddItemGroup
            // 
            this.btnAddItemGroup.Name = "btnAddItemGroup";
            this.btnAddItemGroup.Text = "加项包";
            this.btnAddItemGroup.Click += new System.EventHandler(this.btnAddItemGroup_Click);
            // 
            // rdoRegSelectPrice
            // 
            this.rdoRegSelectPrice.Name = "rdoRegSelectPrice";
            this.rdoRegSelectPrice.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "原价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "会员价")});
            // 
            // lookUp_TraceType
            // 
            this.lookUp_TraceType.Name = "lookUp_TraceType";
            this.lookUp_TraceType.Properties.NullText = "";
            // 
            // btnEditBusPersons
            // 
            this.btnEditBusPersons.Name = "btnEditBusPersons";
            this.btnEditBusPersons.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditBusPersons_ButtonClick);
            this.btnEditBusPersons.DoubleClick += new System.EventHandler(this.btnEditBusPersons_DoubleClick);
            // 
            // txtBarCode
            // 
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Properties.ReadOnly = true;
            // 
            // txtYJMoney_item
            // 
            this.txtYJMoney_item.Name = "txtYJMoney_item";
            this.txtYJMoney_item.Properties.ReadOnly = true;
            // 
            // txtMoney_Item
            // 
            this.txtMoney_Item.Name = "txtMoney_Item";
            this.txtMoney_Item.Properties.ReadOnly = true;
            // 
            // txtSj_Money_Item
            // 
            this.txtSj_Money_Item.Name = "txtSj_Money_Item";
            this.txtSj_Money_Item.Properties.ReadOnly = true;
            // 
            // spinMealdiscount
            // 
            this.spinMealdiscount.Name = "spinMealdiscount";
            this.spinMealdiscount.Properties.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.spinMealdiscount.Properties.ReadOnly = true;
            // 
            // spinDisCount_Item
            // 
            this.spinDisCount_Item.Name = "spinDisCount_Item";
            this.spinDisCount_Item.Properties.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.spinDisCount_Item.Properties.ReadOnly = true;
            // 
            // btnChangeDiscount_Item
            // 
            this.btnChangeDiscount_Item.Name = "btnChangeDiscount_Item";
            this.btnChangeDiscount_Item.Text = "修改折扣";
            // 
            // txtRegisterMemo
            // 
            this.txtRegisterMemo.Name = "txtRegisterMemo";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grdMeal_Select);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.grdMeal_NoSelect);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl2);
            this.splitContainerControl1.SplitterPosition = 430;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label_SelectItem);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(430, 26);
            // 
            // label_SelectItem
            // 
            this.label_SelectItem.Location = new System.Drawing.Point(6, 6);
            this.label_SelectItem.Name = "label_SelectItem";
            this.label_SelectItem.Text = "套餐收费项目";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.btnAddItemGroup);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(430, 26);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "可选收费项目";
            // 
            // grdMeal_Select
            // 
            this.grdMeal_Select.ContextMenuStrip = this.contextMenu_MealSelectItem;
            this.grdMeal_Select.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMeal_Select.MainView = this.grvMeal_Select;
            this.grdMeal_Select.Name = "grdMeal_Select";
            this.grdMeal_Select.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMeal_Select});
            // 
            // grvMeal_Select
            // 
            this.grvMeal_Select.GridControl = this.grdMeal_Select;
            this.grvMeal_Select.Name = "grvMeal_Select";
            this.grvMeal_Select.OptionsBehavior.Editable = false;
            this.grvMeal_Select.OptionsSelection.MultiSelect = true;
            this.grvMeal_Select.OptionsView.ShowGroupPanel = false;
            this.grvMeal_Select.DoubleClick += new System.EventHandler(this.grvMeal_Select_DoubleClick);
            this.grvMeal_Select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grvMeal_Select_KeyDown);
            this.grvMeal_Select.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grvMeal_Select_RowStyle);
            // 
            // grdMeal_NoSelect
            // 
            this.grdMeal_NoSelect.ContextMenuStrip = this.contextMenu_MealNoSelectItem;
            this.grdMeal_NoSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMeal_NoSelect.MainView = this.grvMeal_NoSelect;
            this.grdMeal_NoSelect.Name = "grdMeal_NoSelect";
            this.grdMeal_NoSelect.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMeal_NoSelect});
            // 
            // grvMeal_NoSelect
            // 
            this.grvMeal_NoSelect.GridControl = this.grdMeal_NoSelect;
            this.grvMeal_NoSelect.Name = "grvMeal_NoSelect";
            this.grvMeal_NoSelect.OptionsBehavior.Editable = false;
            this.grvMeal_NoSelect.OptionsSelection.MultiSelect = true;
            this.grvMeal_NoSelect.OptionsView.ShowGroupPanel = false;
            this.grvMeal_NoSelect.DoubleClick += new System.EventHandler(this.grvMeal_NoSelect_DoubleClick);
            this.grvMeal_NoSelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grvMeal_NoSelect_KeyDown);
            this.grvMeal_NoSelect.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grvMeal_NoSelect_RowStyle);
            this.grvMeal_NoSelect.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grvMeal_NoSelect_MouseDown);
            // 
            // contextMenuMealSelect
            // 
            this.contextMenuMealSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置套餐ToolStripMenuItem});
            this.contextMenuMealSelect.Name = "contextMenuMealSelect";
            // 
            // 设置套餐ToolStripMenuItem
            // 
            this.设置套餐ToolStripMenuItem.Name = "设置套餐ToolStripMenuItem";
            this.设置套餐ToolStripMenuItem.Text = "设置套餐";
            // 
            // contextMenu_MealSelectItem
            // 
            this.contextMenu_MealSelectItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popup_To_No_Select,
            this.toolStripMenuItem9,
            this.修改项目折扣率ToolStripMenuItem1,
            this.toolStripMenuItem8,
            this.组合详情ToolStripMenuItem1});
            this.contextMenu_MealSelectItem.Name = "contextMenu_MealSelectItem";
            // 
            // popup_To_No_Select
            // 
            this.popup_To_No_Select.Name = "popup_To_No_Select";
            this.popup_To_No_Select.Text = "移出已选项目";
            this.popup_To_No_Select.Click += new System.EventHandler(this.grvMeal_Select_DoubleClick);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            // 
            // 修改项目折扣率ToolStripMenuItem1
            // 
            this.修改项目折扣率ToolStripMenuItem1.Name = "修改项目折扣率ToolStripMenuItem1";
            this.修改项目折扣率ToolStripMenuItem1.Text = "修改项目折扣率";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            // 
            // 组合详情ToolStripMenuItem1
            // 
            this.组合详情ToolStripMenuItem1.Name = "组合详情ToolStripMenuItem1";
            this.组合详情ToolStripMenuItem1.Text = "组合详情";
            // 
            // contextMenu_MealNoSelectItem
            // 
            this.contextMenu_MealNoSelectItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popup_To_Yes_Select,
            this.toolStripMenuItem11,
            this.修改项目收费金额ToolStripMenuItem1,
            this.toolStripMenuItem10,
            this.组合详情ToolStripMenuItem,
            this.toolStripSeparator1,
            this.关闭分组ToolStripMenuItem});
            this.contextMenu_MealNoSelectItem.Name = "contextMenu_MealNoSelectItem";
            // 
            // popup_To_Yes_Select
            // 
            this.popup_To_Yes_Select.Name = "popup_To_Yes_Select";
            this.popup_To_Yes_Select.Text = "加入已选项目";
            this.popup_To_Yes_Select.Click += new System.EventHandler(this.grvMeal_NoSelect_DoubleClick);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            // 
            // 修改项目收费金额ToolStripMenuItem1
            // 
            this.修改项目收费金额ToolStripMenuItem1.Name = "修改项目收费金额ToolStripMenuItem1";
            this.修改项目收费金额ToolStripMenuItem1.Text = "修改项目收费金额";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            // 
            // 组合详情ToolStripMenuItem
            // 
            this.组合详情ToolStripMenuItem.Name = "组合详情ToolStripMenuItem";
            this.组合详情ToolStripMenuItem.Text = "组合详情";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // 关闭分组ToolStripMenuItem
            // 
            this.关闭分组ToolStripMenuItem.Name = "关闭分组ToolStripMenuItem";
            this.关闭分组ToolStripMenuItem.Text = "关闭所有分组";
            // 
            // lW_ConSulutControl1
            // 
            this.lW_ConSulutControl1.Name = "lW_ConSulutControl1";
            this.lW_ConSulutControl1.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ClientAccessAgain_ZYB
            // 
            this.ClientSize = new System.Drawing.Size(1280, 730);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.group_BaseInfo);
            this.Controls.Add(this.winUIBtnPanel);
            this.Controls.Add(this.lW_ConSulutControl1);
            this.Name = "ClientAccessAgain_ZYB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "职业病体检登记";
            this.Load += new System.EventHandler(this.ClientAccessAgain_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
