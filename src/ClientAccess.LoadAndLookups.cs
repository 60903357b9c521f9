/*
 * Prepares the client-information form when it loads, then fills its lookup editors from the
 * business layer. The Load handler sets up, in order: permission-driven controls, layout sizes
 * based on screen height, visibility switches read from system parameters, the fields that other
 * handlers of the form use, and the lookup lists (through the Init_* methods). If SelectRow
 * carries a client id, it then copies that client's stored record into the editors. After that it
 * starts the configured ID-card reader, applies price-type defaults, and reads the auto-sign and
 * auto-queue check states from the XML config. Each Init_* method binds one editor to a DataTable,
 * sets its display and value columns, and usually preselects the first row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using System.Net.Sockets;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

namespace CheckUpManager5
{
    /// <summary>
    /// 客户信息维护
    /// </summary>
    public partial class ClientAccess : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 窗体加载时触发
        /// </summary>
        /// <param name="sender">参数1</param>
        /// <param name="e">参数2</param>
        private void ClientAccess_Load(object sender, EventArgs e)
        {

            if (this.Text.Trim() != "客户信息")
            {
                // Only the form titled "客户信息" keeps layoutControlItem74; under any other title it
                // is hidden.
                MyLayoutControl.VisibleLayoutItem(this.layoutCusInfo, layoutControlItem74, false);
            }
            // These registration-time objects, like the BE/BF fields created further down, are
            // kept on the form so that later event handlers can use them.
            tj_reg_TimeBE = new Tj_reg_timeBE();
            tj_reg_TimeBF = new Tj_reg_timeBF();

            Back_Works bw = new Back_Works();
            // The function list granted to the current worker for "ClientAccess" is kept in dtQx
            // and passed to ForControl, which adjusts the controls from it.
            dtQx = bw.GetFunctionListByWorkerID(jb_worker.Worker_id, "ClientAccess");
             
            ForControl(dtQx);

            //设置分割窗体的最小大小
            int height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            int width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;


            // Screen height picks the splitter minimums. A 768-pixel screen gets 465/455 with
            // groupControl8 at 75; a 1080-pixel screen gets 470/490 with 60.
            // splitContainerControl2's minimum is assigned again in the summary branch below, and
            // that later value is the one that stays.
            if (height < 800)
            {
                splitContainerControl3.Panel2.MinSize = 465;
                splitContainerControl2.Panel2.MinSize = 455;
                this.groupControl8.Height = 75;
            }
            else
            {
                splitContainerControl3.Panel2.MinSize = 470;
                splitContainerControl2.Panel2.MinSize = 490;
                this.groupControl8.Height = 60;
            }

            // Editability of the item amount is only decided when layoutControlItem97 is shown.
            // Otherwise txtSj_Money_Item keeps its designer setting.
            if (layoutControlItem97.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                Query_sys_para_lstBF _QueryPara = new Query_sys_para_lstBF();
                bool isEditDisCount = _QueryPara.ZheK_IsMealZheKAndPopleZheK();
                if (isEditDisCount == true)
                {
                    this.txtSj_Money_Item.Properties.ReadOnly = false;
                }
                else
                {
                    this.txtSj_Money_Item.Properties.ReadOnly = true;
                }
            }

            // When this parameter is true, five contact-related layout items are hidden and the
            // lower panel gets a larger minimum (550) with the splitter at 160. When it is false,
            // seven items are shown, with minimum 400 and splitter 225.
            bool ShenheHidden = new Query_sys_para_lstBF().Get_TiJLR_IsMustSetSummary();
            if (ShenheHidden == true)
            {
                MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_DeMobile, false);
                MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_DeEmail, false);
                MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutControlItem8, false);
                MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutControlItem9, false);
                MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutControlItem12, false);
                splitContainerControl2.Panel2.MinSize = 550;
                this.splitContainerControl2.SplitterPosition = 160;
            }
            else
            {
                MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutControlItem5, true);
                MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutControlItem6, true);
                MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_DeMobile, true);
                MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_DeEmail, true);
                MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutControlItem8, true);
                MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutControlItem9, true);
                MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutControlItem12, true);
                splitContainerControl2.Panel2.MinSize = 400;
                splitContainerControl2.SplitterPosition = 225;
            }

            // M_bookDT holds the combined meal list from RegBF, so it has to be loaded before any
            // handler reads it.
            regBF = new RegBF();
            M_bookDT = regBF.GetComMeal();

            // All print-related items (bill, direction sheet, barcode) start hidden in both
            // layout_Access and layoutControl_AddSub. Their combos, preview checkboxes and barcode
            // count box start unchecked or disabled, and the print group shrinks to 55 pixels to
            // match.
            MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItemPjPrint_1, false);
            MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_Prview_PJ_1, false);
            MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_Btn_PJ_1, false);

            MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItemPjPrint_2, false);
            MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_Prview_PJ_2, false);
            MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_Btn_PJ_2, false);

            MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_DirPrints_Addsub, false);
            MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_DirPrv_Addsub, false);
            MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_Dirbtn_Addsub, false);

            MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_barPrints_Addsub, false);
            MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_barPrv_Addsub, false);
            MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_barNum_Addsub, false);
            MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItem_barbtn_Addsub, false);
            MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutControlItem72, false);

            MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_bars1, false);
            MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_prvbarPrints1, false);
            MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_prvdirPrints1, false);

            MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_barPrints1, false);
            MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_dirPrints1, false);

            MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem71, false);
            com_Print_direction.Enabled = false;
            com_Print_BarCode.Enabled = false;

            chePrvDirBill_Select.Checked = false;
            chePrvDirBill_Select.Enabled = false;

            chePrvbarCode_Select.Checked = false;
            chePrvbarCode_Select.Enabled = false;

            txtBarCodeNums.Enabled = false;
            this.groupPrintAcs.Height = 55;

            simpleButton2.Text = "预览/设置打印机";

            // Each contact, certificate, extra-info, client, photo and parameter object is created
            // here once per load and shared by the form's other handlers. regBF is assigned again,
            // so the instance from this line is the one that stays.
            kh_client_contactBE = new Kh_client_contactBE();
            kh_client_contactBF = new Kh_client_contactBF();

            kh_client_certificateBE = new Kh_client_certificateBE();
            kh_client_certificateBF = new Kh_client_certificateBF();

            kh_client_ext_infoBE = new Kh_client_ext_infoBE();
            kh_client_ext_infoBF = new Kh_client_ext_infoBF();

            kh_clientBE = new Kh_clientBE();
            kh_photoBE = new Kh_photoBE();
            kh_client_infoBE = new Kh_client_infoBE();
            qianTaiBF = new QianTaiBF();
            regBF = new RegBF();
            sys_ParaBF = new Query_sys_para_lstBF();

            isHaiShenHe = sys_ParaBF.ShenH_IsHaiShenHe();//读取参数，是否进入审核界面

            // One parameter switches three context-menu entries together, so they are always
            // either all visible or all hidden.
            bool isFourSet = sys_ParaBF.Get_DengJ_IsShowFourStyle();
            if (isFourSet == true)
            {
                设置套餐ToolStripMenuItem.Visible = true;

                此客户加减项ToolStripMenuItem.Visible = true;


                设置套餐ToolStripMenuItem1.Visible = true;

            }
            else
            {
                设置套餐ToolStripMenuItem.Visible = false;

                此客户加减项ToolStripMenuItem.Visible = false;

                设置套餐ToolStripMenuItem1.Visible = false;
            }

            // isRegGroup is kept on the form and also decides whether the batch (layoutPici) field
            // is shown.
            isRegGroup = sys_ParaBF.Get_JMXSCS_QT_IsVisi();
            if (isRegGroup)
            {
                MyLayoutControl.VisibleLayoutItem(this.layoutCusInfo, layoutPici, true);
            }
            else
            {
                MyLayoutControl.VisibleLayoutItem(this.layoutCusInfo, layoutPici, false);
            }
            // The lookups are bound before the client record below is copied in, so the EditValue
            // assignments there can match rows in each DataSource.
            Init_Sex();
            Init_Grade();
            Init_ClientByGroup();
            Init_Country();
            Init_Nation();
            Init_Marriage();
            Init_UseState();
            Init_UseState_TouchType();
            Init_TouchType();
            Init_UseState_PaperType();
            Init_UseState_ExInfo();
            Init_PaperInfoType();
            Init_ExInfoType();
            Init_TraceType();

            Init_Prints();
            Init_M_Arrange();
            Init_UseState_KaInfo();

            // When codes are generated automatically, the code box becomes read-only and two TAB
            // keystrokes are queued to move focus past it. Otherwise a single TAB is queued.
            bool isSystemNum = sys_ParaBF.Get_DAH_BuTianXieShiShiFouZiDongShengCheng();
            if (isSystemNum)
            {
                txtUserCode.Properties.ReadOnly = true;
                SendKeys.Send("{TAB}");
                SendKeys.Send("{TAB}");
                this.layoutItem_CustCode.AppearanceItemCaption.ForeColor = System.Drawing.Color.Empty;
            }
            else
            {
                SendKeys.Send("{TAB}");
            }

            // The worker's permission to modify customer information decides whether the
            // extra-info button item is shown.
            bool isVisUpdate = new Back_Works().GetModifyCustomerInfo(jb_worker.Worker_id);
            if (isVisUpdate == true)
            {
                layoutItemBtnExterInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutItemBtnExterInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // A non-blank cId in SelectRow means an existing client is being opened. Its discount
            // and stored record are loaded, and GetClentByCid must return at least one row,
            // because Rows[0] is read without a check.
            if (SelectRow["cId"].ToString().Trim() != "")
            {

                spinDisCount_Item.Text = new RegBF().GetDiscountByCid(StaticTool.ToInt(SelectRow["cId"])).ToString();

                int cId = StaticTool.ToInt(SelectRow["cId"]);
                DataTable dt = new QianTaiBF().GetClentByCid(cId);

                txtUserCode.Text = dt.Rows[0]["CCODE"].ToString();
                txtUserName_All.Text = dt.Rows[0]["NAME"].ToString().Trim();

                lookUp_Sex.EditValue = dt.Rows[0]["SEX_ID"];
                txtBirthday.DateTime = (StaticTool.ToDataTime(dt.Rows[0]["BIRTHDAY"]));
                txtCardId_All.Text = dt.Rows[0]["IDENTITY_CARD"].ToString();
                lookUp_Grade.EditValue = dt.Rows[0]["CLIENT_CLASS_ID"];
                // The group id goes into Tag and the name into Text, replacing the default
                // personal group set by Init_ClientByGroup. The id is then used to load that
                // group's batches.
                lueGroupName.Tag = dt.Rows[0]["GROUP_ID"];
                lueGroupName.Text = dt.Rows[0]["GROUP_NAME"].ToString();

                lookUp_CountryType.EditValue = dt.Rows[0]["COUNTRY_TYPE_ID"];
                lookUp_NationType.EditValue = dt.Rows[0]["NATION_TYPE_ID"];
                lookUp_MarrType.EditValue = dt.Rows[0]["MARRIAGE_TYPE_ID"];
                lookUp_UseState_All.EditValue = dt.Rows[0]["CLIENT_USE_STATE_ID"];
                txtAddress_All.Text = dt.Rows[0]["ADDRESS"].ToString();
                txtMemo_All.Text = dt.Rows[0]["MEMO"].ToString();

                Init_Pici(Convert.ToInt32(lueGroupName.Tag.ToString()));
            }

            // Is_UseSFZ and SFZ_Logo set isUseSFZ and SFZLogo, which choose whether a reader is
            // started and which branch below runs. The photo folder under the startup path is
            // emptied first.
            Is_UseSFZ();
            SFZ_Logo();
            if (isUseSFZ == true)
            {
                DeleteFile(System.Windows.Forms.Application.StartupPath + @"\photo");
                //读取身份证厂商
                if (SFZLogo.Equals("cvr100"))
                {
                    try
                    {
                        // Candidate ports 1001 to 1016 are tried first, and the first call that
                        // returns 1 fixes port. Ports 1 to 4 are tried only if none of those
                        // returned 1.
                        for (int p = 1001; p <= 1016; p++)
                        {
                            iRetUSB = CVRSDK.CVR_InitComm(p);

                            if (iRetUSB == 1)
                            {
                                port = p;
                                break;
                            }
                        }
                        if (iRetUSB != 1)
                        {
                            for (int p = 1; p <= 4; p++)
                            {
                                iRetCOM = CVRSDK.CVR_InitComm(p);
                                if (iRetCOM == 1)
                                {
                                    port = p;
                                    break;
                                }
                            }
                        }
                        // The failure message appears only when both scans failed. Any exception
                        // from the SDK calls, such as a missing native library, is caught and its
                        // text shown instead of stopping the load.
                        if ((iRetCOM != 1) && (iRetUSB != 1))
                        {
                            MessageBox.Show("身份证阅读器初始化失败,代码：" + iRetUSB);
                        }
                    }
                    catch (Exception er)
                    {
                        MessageBox.Show(er.ToString());
                    }

                }

                if (SFZLogo.Equals("icr100m")) //东方金诚身份证读卡器
                {
                    Int32 InitCom;
                    // A return of 0 from InitCommExt is reported and the port closed; the rest of
                    // the Load handler still runs, as for the other readers.
                    InitCom = ICR100M.InitCommExt();
                    if (InitCom == 0)
                    {
                        MessageBox.Show("初始化端口失败！");
                        ICR100M.CloseComm();
                    }
                }

                if (SFZLogo.Equals("gticr100"))　//国腾
                {
                }

                if (SFZLogo.Equals("dkA16")) //新中新阅读器
                {
                    int ret;
                    // The value from Syn_FindReader is stored as port even when it is zero or
                    // negative. A value of 0 or less is reported as an initialization failure.
                    ret = DKA16.Syn_FindReader();
                    port = ret;
                    if (ret <= 0)
                    {
                        MessageBox.Show("新中新身份证阅读器初始化失败！");
                    }
                }

                // This reset and the two read-only switches below sit inside the isUseSFZ block,
                // so they are applied only when an ID-card reader is configured.
                isUpdateBaseInfo = false;

                bool isEditDisCount = sys_ParaBF.ZheK_IsMealZheKAndPopleZheK();//是否允许修改人工折扣
                if (isEditDisCount == true)
                {
                    txtMoney_AddStract_Sj.Properties.ReadOnly = false;
                }
                else
                {
                    txtMoney_AddStract_Sj.Properties.ReadOnly = true;
                }

                // The ShouF_IsShouFei parameter, not a discount parameter, decides whether the
                // add/subtract discount spin can be edited.
                bool isEditShouF_Item = sys_ParaBF.ShouF_IsShouFei();
                if (isEditShouF_Item == true)
                {
                    spinDiscount_AddStract.Properties.ReadOnly = false;
                }
                else
                {
                    spinDiscount_AddStract.Properties.ReadOnly = true;
                }
            }

            // Both price-type radio groups start at the same configured index returned by
            // GetPriceType_Config.
            rdoRegSelectPrice.SelectedIndex = GetPriceType_Config();//默认选中配置项
            rdoAddSelectPrice.SelectedIndex = GetPriceType_Config();

            auditingBF = new upd_Tj_Reg_Auditing_State_IdBF();

            // If the AutoSign node does not exist yet, it is created under Config/RegForm with "0"
            // and saved, so the read below always finds a value. Only "1" checks cheAutoSign.
            XmlControl xmlControl = new XmlControl();
            bool isChild = xmlControl.xmlElementNodeIsExist("AutoSign");
            if (isChild == false)
            {
                xmlControl.InsertNode("Config", "RegForm", "AutoSign", "0");
                xmlControl.Save();
            }
            string checkStr = xmlControl.GetNodeValue("Config/RegForm/AutoSign").Trim();
            cheAutoSign.Checked = checkStr == "1" ? true : false;

            // Auto-queue is checked only when qdpdrd is "1" and auto-sign is on. If qdpdrd is "1"
            // but auto-sign is off, the checkbox keeps its current state; any other value clears
            // it.
            string autoInQueue = xmlControl.GetNodeValue("Config/qdForm/qdpdrd").Trim();
            if (autoInQueue == "1")
            {
                if (cheAutoSign.Checked == true)
                {
                    cheAutoInQueue.Checked = true;
                }
            }
            else
            {
                cheAutoInQueue.Checked = false;
            }
        }

        /// <summary>
        /// 自定义加载报表
        /// </summary>
        public void LoadNullReport()
        {
            try
            {
            }
            catch
            {
            }
        }

        /// <summary>
        /// 初始化批次
        /// </summary>
        private void Init_Pici(int selectGroupID)
        {
            // With a non-matching id, batches are read for the group. If the group has none, the
            // batches returned by GetFatherBatchByGroupID are used instead.
            if (selectGroupID == 7303) //如果是默认个人就清空
            {
                lueGrouPici.Properties.DataSource = null;
            }
            else
            {
                try
                {
                    // Any exception here is swallowed, so the batch editor keeps whatever
                    // DataSource it had before.
                    Tt_gr_batchBF _Tt_gr_batchBF = new Tt_gr_batchBF();
                    DataTable dt = _Tt_gr_batchBF.GetTT_BatchByGroup_id(selectGroupID);
                    if (dt.Rows.Count == 0)
                    {
                        dt = new Tt_gr_batchBF().GetFatherBatchByGroupID(selectGroupID);
                    }
                    lueGrouPici.Properties.DataSource = dt;
                    lueGrouPici.Properties.DisplayMember = "GRBATCH";
                    lueGrouPici.Properties.ValueMember = "GR_BATCH_ID";
                    // EditValue is cleared so that no batch is preselected after the list changes.
                    this.lueGrouPici.EditValue = null;
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// 初始化性别
        /// </summary>
        private void Init_Sex()
        {
            Jb_sex_lstBF _Jb_sex_lstBF = new Jb_sex_lstBF();
            lookUp_Sex.Properties.DataSource = _Jb_sex_lstBF.GetAll();
            lookUp_Sex.Properties.DisplayMember = "SEX_NAME";
            lookUp_Sex.Properties.ValueMember = "SEX_ID";
        }

        /// <summary>
        /// 初始化客户等级
        /// </summary>
        private void Init_Grade()
        {
            // Like the other Init_* lookups that preselect, this one picks the first row. It reads
            // Rows[0] directly, so an empty class table throws during Load.
            Ka_client_classBF _Ka_client_classBF = new Ka_client_classBF();
            lookUp_Grade.Properties.DataSource = _Ka_client_classBF.GetAll();
            lookUp_Grade.Properties.DisplayMember = "CLASS_NAME";
            lookUp_Grade.Properties.ValueMember = "CLIENT_CLASS_ID";
            lookUp_Grade.EditValue = ((DataTable)lookUp_Grade.Properties.DataSource).Rows[0]["CLIENT_CLASS_ID"];
        }

        /// <summary>
        /// 初始化团体名称
        /// </summary>
        private void Init_ClientByGroup()
        {
            try
            {
                // The default personal group is written to two editors: lueGroupName gets its id
                // in Tag and its name in Text, while txtGroup_Q is bound to all groups and set to
                // that id. Any exception from these calls only shows the prompt, and both editors
                // keep their prior contents.
                lueGroupName.Tag = new Tj_Query_QT().Get_TT_GeRenID();
                lueGroupName.Text = new Tj_Query_QT().GetTT_GR_GeRenName();

                txtGroup_Q.DataSource = new Tt_groupsBF().GetAllInGR();
                txtGroup_Q.EditValue = new Tj_Query_QT().Get_TT_GeRenID();
                txtGroup_Q.Text = new Tj_Query_QT().GetTT_GR_GeRenName();
            }
            catch
            {
                XtraMessageBox.Show("请先建立个人团体户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 初始化国家
        /// </summary>
        private void Init_Country()
        {
            // The first country row returned by GetAll becomes the default selection.
            Kh_country_typeBF _Kh_country_typeBF = new Kh_country_typeBF();
            lookUp_CountryType.Properties.DataSource = _Kh_country_typeBF.GetAll();
            lookUp_CountryType.Properties.DisplayMember = "COUNTRY_TYPE_NAME";
            lookUp_CountryType.Properties.ValueMember = "COUNTRY_TYPE_ID";
            lookUp_CountryType.EditValue = ((DataTable)lookUp_CountryType.Properties.DataSource).Rows[0]["COUNTRY_TYPE_ID"];
        }

        /// <summary>
        /// 初始化民族
        /// </summary>
        private void Init_Nation()
        {
            // The nation table is held in a local variable so that its row count can also be
            // written to the debug log together with the default id chosen from Rows[0].
            Kh_nation_typeBF _Kh_nation_typeBF = new Kh_nation_typeBF();
            var _nationDT = _Kh_nation_typeBF.GetAll();

            lookUp_NationType.Properties.DataSource = _nationDT;
            lookUp_NationType.Properties.ValueMember = "NATION_TYPE_ID";
            lookUp_NationType.Properties.DisplayMember = "NATION_TYPE_NAME";
            lookUp_NationType.EditValue = ((DataTable)lookUp_NationType.Properties.DataSource).Rows[0]["NATION_TYPE_ID"];
            
            LogHelper.LogerHelper.DebugLog(string.Format("登记界面初始化民族列表,民族的个数：{0}  LookUp_NationType.EditValue={1}", _nationDT.Rows.Count, ((DataTable)lookUp_NationType.Properties.DataSource).Rows[0]["NATION_TYPE_ID"]));

        }

        /// <summary>
        /// 初始化婚否
        /// </summary>
        private void Init_Marriage()
        {
            // Marriage types default to the first row of the returned table.
            Kh_marriage_typeBF _Kh_marriage_typeBF = new Kh_marriage_typeBF();
            lookUp_MarrType.Properties.DataSource = _Kh_marriage_typeBF.GetAll();
            lookUp_MarrType.Properties.DisplayMember = "MARRIAGE_TYPE_NAME";
            lookUp_MarrType.Properties.ValueMember = "MARRIAGE_TYPE_ID";
            lookUp_MarrType.EditValue = ((DataTable)lookUp_MarrType.Properties.DataSource).Rows[0]["MARRIAGE_TYPE_ID"];
        }

        /// <summary>
        /// 初始化个人基本信息用户状态
        /// </summary>
        private void Init_UseState()
        {
            // Client use states come from QianTaiBF rather than UseStateBF, and they use the
            // CLIENT_USE_STATE columns.
            QianTaiBF _QianTaiBF = new QianTaiBF();
            lookUp_UseState_All.Properties.DataSource = _QianTaiBF.GetClientUseState();
            lookUp_UseState_All.Properties.DisplayMember = "CLIENT_USE_STATE_NAME";
            lookUp_UseState_All.Properties.ValueMember = "CLIENT_USE_STATE_ID";
            lookUp_UseState_All.EditValue = ((DataTable)lookUp_UseState_All.Properties.DataSource).Rows[0]["CLIENT_USE_STATE_ID"];
        }

        /// <summary>
        /// 初始化联系方式的用户状态
        /// </summary>
        private void Init_UseState_TouchType()
        {
            // The contact, paper, extra-info and card-state use-state lookups below each call
            // GetUseState separately. Each binds USE_STATE_NAME and USE_STATE_ID and preselects
            // the first row.
            UseStateBF _UseStateBF = new UseStateBF();
            lookUp_UseState_Touch.Properties.DataSource = _UseStateBF.GetUseState();
            lookUp_UseState_Touch.Properties.DisplayMember = "USE_STATE_NAME";
            lookUp_UseState_Touch.Properties.ValueMember = "USE_STATE_ID";
            lookUp_UseState_Touch.EditValue = ((DataTable)lookUp_UseState_Touch.Properties.DataSource).Rows[0]["USE_STATE_ID"];
        }

        /// <summary>
        /// 初始化证件信息的用户状态
        /// </summary>
        private void Init_UseState_PaperType()
        {
            UseStateBF _UseStateBF = new UseStateBF();
            lookUp_UseState_Paper.Properties.DataSource = _UseStateBF.GetUseState();
            lookUp_UseState_Paper.Properties.DisplayMember = "USE_STATE_NAME";
            lookUp_UseState_Paper.Properties.ValueMember = "USE_STATE_ID";
            lookUp_UseState_Paper.EditValue = ((DataTable)lookUp_UseState_Paper.Properties.DataSource).Rows[0]["USE_STATE_ID"];
        }

        /// <summary>
        /// 初始化扩展信息的用户状态
        /// </summary>
        private void Init_UseState_ExInfo()
        {
            UseStateBF _UseStateBF = new UseStateBF();
            lookUp_UseState_ExInfo.Properties.DataSource = _UseStateBF.GetUseState();
            lookUp_UseState_ExInfo.Properties.DisplayMember = "USE_STATE_NAME";
            lookUp_UseState_ExInfo.Properties.ValueMember = "USE_STATE_ID";
            lookUp_UseState_ExInfo.EditValue = ((DataTable)lookUp_UseState_ExInfo.Properties.DataSource).Rows[0]["USE_STATE_ID"];
        }

        /// <summary>
        /// 初始化客户的用户状态
        /// </summary>
        private void Init_UseState_KaInfo()
        {
            UseStateBF _UseStateBF = new UseStateBF();
            lueSetKaState.Properties.DataSource = _UseStateBF.GetUseState();
            lueSetKaState.Properties.DisplayMember = "USE_STATE_NAME";
            lueSetKaState.Properties.ValueMember = "USE_STATE_ID";
            lueSetKaState.EditValue = ((DataTable)lueSetKaState.Properties.DataSource).Rows[0]["USE_STATE_ID"];
        }

        /// <summary>
        /// 初始化联系方式
        /// </summary>
        private void Init_TouchType()
        {
            // Contact types default to the first row of the returned table.
            Tt_contact_typeBF _Tt_contact_typeBF = new Tt_contact_typeBF();
            lookUp_TouchType.Properties.DataSource = _Tt_contact_typeBF.GetAll();
            lookUp_TouchType.Properties.DisplayMember = "CONTACT_TYPE_NAME";
            lookUp_TouchType.Properties.ValueMember = "CONTACT_TYPE_ID";
            lookUp_TouchType.EditValue = ((DataTable)lookUp_TouchType.Properties.DataSource).Rows[0]["CONTACT_TYPE_ID"];
        }

        /// <summary>
        /// 初始化证件类型
        /// </summary>
        private void Init_PaperInfoType()
        {
            // Certificate types are read through QianTaiBF, and the first one returned becomes the
            // default.
            QianTaiBF _QianTaiBF = new QianTaiBF();
            lookUp_PaperType.Properties.DataSource = _QianTaiBF.GetKhClientCertificateType();
            lookUp_PaperType.Properties.DisplayMember = "CLIENT_CERTIFICATE_TYPE_NAME";
            lookUp_PaperType.Properties.ValueMember = "CLIENT_CERTIFICATE_TYPE_ID";
            lookUp_PaperType.EditValue = ((DataTable)lookUp_PaperType.Properties.DataSource).Rows[0]["CLIENT_CERTIFICATE_TYPE_ID"];
        }

        /// <summary>
        /// 初始化扩展信息
        /// </summary>
        private void Init_ExInfoType()
        {
            // Extra-info types are read through QianTaiBF and default to the first row.
            QianTaiBF _QianTaiBF = new QianTaiBF();
            lookUp_ExInfoType.Properties.DataSource = _QianTaiBF.GetKhClientInfoType();
            lookUp_ExInfoType.Properties.DisplayMember = "INFO_TYPE_NAME";
            lookUp_ExInfoType.Properties.ValueMember = "INFO_TYPE_ID";
            lookUp_ExInfoType.EditValue = ((DataTable)lookUp_ExInfoType.Properties.DataSource).Rows[0]["INFO_TYPE_ID"];
        }



        /// <summary>
        /// 初始化渠道
        /// </summary>
        private void Init_TraceType()
        {
            // The trade types are queried and bound only while the editor has no DataSource, so
            // calling this again keeps the existing list and selection.
            if (lookUp_TraceType.Properties.DataSource == null)
            {
                Tj_trade_typeBF _Tj_trade_typeBF = new Tj_trade_typeBF();
                lookUp_TraceType.Properties.DataSource = _Tj_trade_typeBF.GetAll();
                lookUp_TraceType.Properties.DisplayMember = "TRADE_TYPE_NAME";
                lookUp_TraceType.Properties.ValueMember = "TRADE_TYPE_ID";
                lookUp_TraceType.EditValue = ((DataTable)lookUp_TraceType.Properties.DataSource).Rows[0]["TRADE_TYPE_ID"];
            }
        }
    }
}
