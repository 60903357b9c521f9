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
                if (myComStr.Contains(comIds))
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
    }
}
