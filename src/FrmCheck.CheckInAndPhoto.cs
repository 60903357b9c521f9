/*
 * Runs the check-in desk of the form: pressing Enter in txtTjCode looks up the client by barcode,
 * fills the customer fields, optionally checks the scheduling window and takes a photo, then calls
 * Check(tempDT) and, on success, saves the face photo, writes a process record, joins the queue
 * and prints. The form's text boxes are the shared state between steps: txtUserName.Tag holds the
 * client id, and txtReg_id, txtBarcode, txtCardId and picUser feed SaveCheckInInfo, SaveFacePhoto
 * and the photo methods. SaveCheckInInfo inserts the check-in row and then pushes registration and
 * charge data to an external interface. A name search binds matches to grvKhInfo, and clicking a
 * row fills the same fields as the barcode lookup. Client photos are read from and written to
 * KH_PHOTO as JPEG bytes, and allInfo holds the queue state that GetPaiduiAndDepart filters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using CheckUpBF;
using CheckUpBE;
using CheckUpBF.Face;
using DevExpress.XtraLayout;
using CommonAccess;
using System.IO;
using Websharp.Data;
using DevExpress.XtraGrid.Views.Grid;
using System.IO.Ports;
using CheckUpInterFace;

namespace CheckUpManager5
{
    public partial class FrmCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Inserts one check-in row built from txtBarcode and txtReg_id, so both must already be
        /// filled by a lookup; txtReg_id must parse as an integer or Convert.ToInt32 throws. It
        /// returns false only when the insert reports an error; once the insert succeeds it returns
        /// true even if the interface pushes below fail, because those failures are only shown to
        /// the operator.
        /// </summary>
        private bool SaveCheckInInfo()
        {
            Tj_check_inBE tj_Check_InBE = new Tj_check_inBE();
            Tj_check_inBF tj_Check_InBF = new Tj_check_inBF();
            tj_Check_InBE.Barcode = txtBarcode.Text.Trim();
            tj_Check_InBE.Check_card = "";
            // The check-in date comes from the server's short date string rather than the local
            // clock, so every workstation stamps the same day.
            tj_Check_InBE.Check_in_date =Convert.ToDateTime(new QueryBF().GetServerDateShortString());
            tj_Check_InBE.Create_by = jb_worker.Worker_id;
            tj_Check_InBE.Modify_by = jb_worker.Worker_id;
            tj_Check_InBE.Use_state_id = 1;
            tj_Check_InBE.Reg_id = Convert.ToInt32(this.txtReg_id.Text.Trim());
            string strInfo = "";
            // Insert reports failure through the ref string; an empty strInfo means the row was
            // stored.
            tj_Check_InBF.Insert(tj_Check_InBE, ref strInfo, jb_worker.Worker_id);
            if (!strInfo.Equals(""))
            {
                MessageBox.Show(strInfo);
                return false;
            }
            else
            {
                //签到后进行，接口
                InterFaceConfig IFconfig = new InterFaceConfig();
                // The interface object is rebuilt on each check-in from the configuration text
                // returned by Get_Interface_CheckUp_Info. Worker_name is assigned before
                // InitBaseInfo is called.
                string  sql = new Query_sys_para_lstBF().Get_Interface_CheckUp_Info();
                interface_check_up_info = IFconfig.CheckUpConfig(sql);
                interface_check_up_info.Worker_name = jb_worker.Worker_name;
                interface_check_up_info.InitBaseInfo();
                //组合人员信息的数据集
                Tj_registBE usreReg = new Tj_registBE();
                usreReg.Reg_id = tj_Check_InBE.Reg_id;
                interface_check_up_info.Tj_regist = usreReg;
                int reg_id = tj_Check_InBE.Reg_id;
                // Builds a comma-terminated id list from tj_person_meal, e.g. rows with com_id 5
                // and 9 give "5,9,". A registration with no rows gives an empty string.
                DataTable psql = new QueryBF().GetTable("select t.com_id from tj_person_meal t where t.reg_id=" + reg_id);
                string coms = "";
                foreach (DataRow psRow in psql.Rows)
                {
                    coms += psRow["com_id"] + ",";
                }
                interface_check_up_info.Tj_regist.AddComIds=coms;

                // The two pushes are independent: the charge push at OutputAddComCharge still runs
                // when the registration push returned an error text.
                string outInfo = interface_check_up_info.OutputPersonAddRegCom();
                if (!outInfo.Equals(""))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("客户申请单信息接口未送达，请重试，或与管理员联系！"+outInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                string outInfo2 = interface_check_up_info.OutputAddComCharge();
                if (!outInfo2.Equals(""))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("客户收费信息接口未送达，请重试，或与管理员联系！" + outInfo2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                return true;
                    }
        }
        /// <summary>
        /// Linear scan over the data rows of grvCheckList comparing trimmed barCode cells; it stops
        /// at the first match and returns false for an empty grid.
        /// </summary>
        private bool IsExitsInGridView(string tjCode)
        {
            bool flag = false;
            for (int i = 0; i < this.grvCheckList.DataRowCount; i++)
            {
                if (tjCode.Trim() == GridClass.DeGetRowCellValue(grvCheckList, i, "barCode").Trim())
                {
                    flag = true;
                    break;
                }
            }
            return flag;
        }

        /// <summary>
        /// Opens the check-in list modally for the current worker and blocks this form until it
        /// closes.
        /// </summary>
        private void barCheckQuery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCheck_List checkList = new FrmCheck_List(jb_worker);
            checkList.ShowDialog();
        }

        /// <summary>
        /// Only the Enter key starts the pipeline, and a blank barcode is ignored without any
        /// message. When the lookup, window check or not-found branch rejects the client, the
        /// handler re-enables timer1 before it returns.
        /// </summary>
        private void txtTjCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtTjCode.Text.Trim() == "")
                {
                    return;
                }
                string tj_code = this.txtTjCode.Text.Trim();
                QueryBF myQueryBF = new QueryBF();

                // The result table tempDT is reused through the whole handler; later steps read
                // Rows[0], so they depend on the row-count checks below.
                DataTable tempDT = myQueryBF.GetClentByBarCode(this.txtTjCode.Text.Trim(),1);

                // With isQdpj set, an empty lookup is rejected here with its own message. Without
                // it, the empty case falls through to the not-found branch further down.
                if (isQdpj)
                {
                    //如果为空则提示
                    if (tempDT.Rows.Count < 1)
                    {
                        MessageBox.Show("此客户没有排检信息，请核实后再签到！","提醒");
                        this.txtTjCode.Focus(); //焦点置于检查条码的文本框
                        this.txtTjCode.SelectAll(); //选中全部文本
                        timer1.Enabled = true;
                        return;
                    }
                }
               


                //判断对象，是否排检
                if (chkPJFW.Checked && tempDT.Rows.Count > 0)
                {
                    var startTime = tempDT.Rows[0]["pj_start_time"].ToString();
                    var endTime = tempDT.Rows[0]["pj_end_time"].ToString();

                    if (!startTime.Equals("") && !endTime.Equals(""))//判断排检范围
                    {
                        DateTime pjStartTime = Convert.ToDateTime(startTime);
                        DateTime pjEndTime = Convert.ToDateTime(endTime);
                        // The empty block means a time inside the window passes silently; only a
                        // time outside it asks the operator.
                        if (DateTime.Now >= pjStartTime && DateTime.Now <= pjEndTime)
                        { }
                        else
                        {
                            DialogResult dr = MessageBox.Show("此客户排检日期不在此范围！是否继续？", "提醒",
                                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.No)
                            {
                                SetSelectControl();
                                timer1.Enabled = true;
                                return;
                            }
                        }
                    }
                    else
                    {
                        // A missing start or end value counts as "no window set", and the operator
                        // can still choose to continue.
                        DialogResult dr = MessageBox.Show("此客户没有设定排检日期！是否继续？", "提醒", MessageBoxButtons.YesNo,
                                                          MessageBoxIcon.Question);
                        if (dr == DialogResult.No)
                        {
                            SetSelectControl();
                            timer1.Enabled = true;
                            return;
                        }

                    }
                }

                //供下一步拍照和身份证识别使用
                if (tempDT.Rows.Count > 0)
                {

                    txtUserName.Tag = tempDT.Rows[0]["客户ID"].ToString();
                    txtUserName.Text = tempDT.Rows[0]["客户姓名"].ToString();
                    txtSex.Text = tempDT.Rows[0]["性别名称"].ToString();
                    txtAge.Text = BirAndAgeBF.BirToAge(StaticTool.ToDataTime(tempDT.Rows[0]["出生日期"])).ToString();
                    txtGrade.Text = tempDT.Rows[0]["客户等级"].ToString();
                    txtNation.Text = tempDT.Rows[0]["民族"].ToString();
                    txtMarr.Text = tempDT.Rows[0]["婚姻"].ToString();
                    txtCardId.Text = tempDT.Rows[0]["身份证号"].ToString();
                    txtAddress.Text = tempDT.Rows[0]["地址"].ToString();
                    this.txtKhbh.Text = tempDT.Rows[0]["客户编号"].ToString();
                    txtPassport.Text = tempDT.Rows[0]["护照"].ToString();

                   // txtBarcode and txtReg_id set here are what SaveCheckInInfo reads when it
                   // builds the check-in row.
                   txtBarcode.Text = tempDT.Rows[0]["预约单号"].ToString();
                    // GetImage does nothing while chkFace is checked, so in face mode picUser
                    // keeps whatever image it already shows.
                    GetImage(StaticTool.ToInt(this.txtUserName.Tag)); //读取图片

                    //menu赋值
                    txtPj_start.Text = tempDT.Rows[0]["PJ_START_TIME"].ToString();
                    txtPj_end.Text = tempDT.Rows[0]["PJ_END_TIME"].ToString();
                    txtReg_id.Text = tempDT.Rows[0]["REG_ID"].ToString();
                    //体检团体:个人姓名，明显展示
                    this.txtGroupNames.Text = tempDT.Rows[0]["总团体"].ToString();

                    //读取手机
                    txtMobile.Text = new QianTaiBF().GetMobileByCId(StaticTool.ToInt(this.txtUserName.Tag));
                    if (this.txtMobile.Text.Trim() == string.Empty)
                    {
                        this.txtMobile.Properties.ReadOnly = false;
                    }
                   


                }
                else
                {
                    // Not found: clears the customer layout through
                    // MyLayoutControl.InitPageControls and leaves the barcode selected so the
                    // operator can retype it.
                    MessageBox.Show("没有找到此体检号的客户信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtTjCode.SelectAll(); //选中全部文本
                    MyLayoutControl.InitPageControls(layout_CustInfo, "");
                    timer1.Enabled = true;
                    return;
                }

                //是否刷新照片
                if (checkImage.Checked&&!chkFace.Checked)
                {
                    try
                    {
                        PhotographForm myCameraFm = new PhotographForm();
                        myCameraFm.ShowDialog();
                        if( myCameraFm.Pic != null )
                        {
                            imgConvert convert = new imgConvert();
                            this.picUser.Image = convert.ReturnPhoto(myCameraFm.Pic);
                        }
                        myCameraFm.Dispose();
                    }
                    catch (Exception e2)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(e2.Message);
                    }
                    
                }

                // flag stays false when the operator answers No to the confirmation, and that ends
                // the handler exactly like a failed Check.
                bool flag=false; //是否成功

                if (cheConfirm.Checked)
                {
                   
                    DialogResult dr = MessageBox.Show("确认签到？", "提示", MessageBoxButtons.YesNo,MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        // The outcome of Check(tempDT) decides whether any of the post-check-in
                        // steps below run.
                        flag = Check(tempDT);
                    }
                }
                else
                {
                     flag = Check(tempDT); //客户签到
                }

                if (!flag)//签到保存失败则返回
                {
                    return;
                }

                //保存人脸照片到指定目录
                SaveFacePhoto();

                tj_process_recordBE recordBE = new tj_process_recordBE();
                // The reg id is read again by barcode, from the first column of the first row,
                // rather than taken from txtReg_id.
                int pregid = StaticTool.ToInt(myQueryBF.GetRegIdByBarCode(this.txtTjCode.Text.Trim()).Rows[0][0]);
                recordBE.Reg_Id = pregid;
                recordBE.Create_By = jb_worker.Worker_id;
                recordBE.Modify_By = jb_worker.Worker_id;
                // The record is inserted only after the queue step, so Next_Node_Tip can carry the
                // department the queue assigned.
                recordBE.Node_Name = "签到";


                //把排队信息过来
                #region 门诊叫号
                try
                {
                    // Queueing needs both isKqpd and isQdrd. The EnableWebPd config node chooses
                    // the path: "1" calls the web API at PdWebApiUrl, and any other value uses the
                    // local queue through PaiDuiBF.
                    if ( isKqpd && isQdrd )
                    {
                        CheckUpBF.PaiDuiBF pdBF = new PaiDuiBF();
                        XmlControl xmcre = new XmlControl();
                        string  isPdWebApi = xmcre.GetNodeValue("Config/PaiDui/EnableWebPd").Trim();
                        //如果为1的话调用排队API保存
                        if (isPdWebApi=="1")
                        {
                            string pdurl = xmcre.GetNodeValue("Config/PaiDui/PdWebApiUrl").Trim();
                            CheckUpBE.pdResult pdr=pdBF.JoinApi(pdurl, this.txtTjCode.Text.Trim());
                            // On success the API's department name becomes the record's next-node
                            // tip; on failure only code and message are shown and the tip stays
                            // unset.
                            if (pdr.success)
                            {
                                recordBE.Next_Node_Tip = pdr.result.depa_name;
                                MessageBox.Show(pdr.result.info);
                            }
                            else
                            {
                                MessageBox.Show(pdr.code+":"+pdr.message,"排队api");
                            }
                        }
                        else
                        {
                            // A client already in the queue raises an exception. The outer catch
                            // shows it under the "排队" caption, and execution then continues to the
                            // record insert and printing.
                            if (pdBF.isPaiDui(tj_code.Trim()))//是否已经入队
                            {
                                throw new Exception("该人员已安排排队！");
                            }
                            // Restores the queue by registration, enqueues the client, then
                            // reloads the whole queue state into allInfo so that
                            // GetPaiduiAndDepart can find this barcode.
                            bool pdFlag = pdBF.RecoverDepByRegID(tj_code.Trim());//还原排队
                            pdBF.RuDui_SEVEN(tj_code.Trim(), jb_worker.Worker_id);

                            allInfo = pdBF.GetPaiduiState();

                            if (allInfo != null)
                            {
                                try
                                {
                                    // If the barcode is missing from allInfo, GetPaiduiAndDepart
                                    // throws on Rows[0]. This inner catch shows that error, and
                                    // the next-node tip stays unset.
                                    DataRow rw = GetPaiduiAndDepart(tj_code.Trim());
                                    string paiduiCode = rw["排队号"].ToString();
                                    string departmentName = rw["部门"].ToString();
                                    MessageBox.Show("请先到： " + departmentName + " 去等待检查！ 排队号：" + paiduiCode);

                                    recordBE.Next_Node_Tip = departmentName;
                                }
                                catch (Exception e1)
                                {

                                    MessageBox.Show(e1.Message);
                                }
                               
                            }
                        }
                    }
                }
                catch (Exception e1)
                {
                    MessageBox.Show(e1.Message,"排队");
                }
                #endregion

                string strRecordInfo = string.Empty;
                tj_process_recordBF recordBF=new tj_process_recordBF();
                // Writes the process record whether or not queueing succeeded.
                recordBF.Insert(recordBE, ref strRecordInfo, jb_worker.Worker_id);

                //用于传导条码打印参数

                DataTable printTable=new DataTable();
                // One row of cid, regid and workName for each client is the parameter table
                // PrintZYD expects.
                printTable.Columns.Add("cid",typeof(string));
                printTable.Columns.Add("regid",typeof(string));
                printTable.Columns.Add("workName", typeof(string));

               //手机号为空则定位到手机号
                if (this.txtMobile.Text.Trim() == string.Empty)
                {
                    this.txtMobile.Focus();
                }
                else
                {
                 //签到后直接打印指引单。


                    if (this.chkZYD.Checked)
                    {
                        try
                        {
                            // The waiting tip is closed in finally, so it disappears even when
                            // printing throws; the exception still leaves the handler.
                            FrmWaiting.ShowTip("正在形成客户指引单，此过程中不要进行其他操作！！！");


                            DataRow newRw = printTable.NewRow();
                            newRw["cid"] = tempDT.Rows[0]["客户ID"].ToString();
                            newRw["regid"] = tempDT.Rows[0]["REG_ID"].ToString().Trim();
                            newRw["workName"] = jb_worker.Real_name;

                            printTable.Rows.Add(newRw);


                            PrintZYD(printTable);

                              
                        }
                        finally
                        {
                            FrmWaiting.CloseTip();
                        }
                    }

                    if (this.chkBarcode.Checked)
                    {

                        try
                        {
                            FrmWaiting.ShowTip("正在形成客户条码，此过程中不要进行其他操作！！！");

                            DataTable pPrintTable = new DataTable();
                            pPrintTable.Columns.Add(new DataColumn("barcode", typeof(string)));

                            DataRow pRow = pPrintTable.NewRow();
                             pRow["barcode"] = tempDT.Rows[0]["预约单号"].ToString().Trim();
                             pPrintTable.Rows.Add(pRow);

                              // Barcode labels are printed from the typed barcode tj_code.
                              PrintTXM_New(tj_code);

                        }
                        finally
                        {
                            FrmWaiting.CloseTip();
                        }
                    }

                    // Prints the number of name labels given in txtNameNumber for this client.
                    if (this.chkAddressBarcode.Checked)
                    {
                        PrintXmLabel(tempDT);
                    }

                    SetSelectControl();

                }

                // Reached after every successful check-in, on both mobile branches: it unchecks
                // chkJianZhong and restarts timer1.
                this.chkJianZhong.Checked = false;
                this.timer1.Enabled = true;
            }
        }

        #region 保存人脸图像
        /// <summary>
        /// Works only in face mode with an image in picUser and a non-empty txtCardId. The file
        /// goes to StartupPath\FaceCheckIn\year\month\day\cardId\cardId.Jpeg using the server date
        /// without zero padding, so month 3, day 5 give folders "3" and "5". An existing file for
        /// that card and day is kept, and FaceBF.SaveCheckInFace is called either way.
        /// </summary>
        private  void SaveFacePhoto()
        {
            //是否保存人脸照片
            bool saveFace = chkFace.Checked;//是否保存人脸录播
            if(saveFace)
            {
                if ((this.picUser.Image != null)&& this.txtCardId.Text.Trim() != "")
                {

                    DateTime regDate = StaticTool.ToDataTime(new QueryBF().GetServerDateShortString());
                    string saveFilePath = string.Format(@"{0}\FaceCheckIn\{1}\{2}\{3}\{4}", Application.StartupPath, regDate.Year.ToString(), regDate.Month.ToString(), regDate.Day.ToString(),
                                                                          this.txtCardId.Text.Trim()); //保存路径
                    string saveFileName = saveFilePath +"\\"+ this.txtCardId.Text.Trim()+".Jpeg"; //文件名
                    if (!Directory.Exists(saveFilePath)) //文件夹不存在
                    {
                        Directory.CreateDirectory(saveFilePath);
                    }
                    if(!File.Exists(saveFileName))//文件不存在
                    {
                       MemoryStream ms = new MemoryStream();
           
                        // Copies the shown image into a new Bitmap and encodes it as JPEG into
                        // memory before writing it to disk.
                        Bitmap temp = new Bitmap(this.picUser.Image);

                       temp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                       temp.Dispose();
                        byte[] byteArray = new byte[ms.Length];
                       ms.Position = 0;
                        ms.Read(byteArray, 0, Convert.ToInt32(ms.Length));

                     
                        // FileMode.CreateNew throws if the file exists; the File.Exists check
                        // above keeps this path from reaching that case.
                        FileStream fStream = new FileStream(saveFileName, FileMode.CreateNew);//创建文件
    	
                        ms.WriteTo(fStream);//写入文件
                        fStream.Close();
                        ms.Close();
                        fStream = null; ms = null;
                    }

                    //保存前录入。
                    FaceBF.SaveCheckInFace(saveFileName, this.txtCardId.Text.Trim());

                }
            }
        }
        #endregion



        //多部位标签打印
        private void PrintXmLabel(DataTable tempDT)
        {
            // The count comes from txtNameNumber; non-numeric text throws in Convert.ToInt32, and
            // zero gives an empty table. Every row repeats the first lookup row's 客户ID and REG_ID,
            // so 3 gives three identical rows for PrintNameBQ.
            int tagNum = Convert.ToInt32(this.txtNameNumber.Text.Trim());
            DataTable bsTable = new DataTable();
            bsTable.Columns.Add("cid", typeof(string));
            bsTable.Columns.Add("regid", typeof(string));

            try
            {
                FrmWaiting.ShowTip("正在形成客户姓名标签，此过程中不要进行其他操作！！！");

                for (int i = 0; i < tagNum; i++)
                {
                    DataRow newRw = bsTable.NewRow();
                    newRw["cid"] = tempDT.Rows[0]["客户ID"].ToString();
                    newRw["regid"] = tempDT.Rows[0]["REG_ID"].ToString().Trim();
                    bsTable.Rows.Add(newRw);
                }

                PrintNameBQ(bsTable);
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
           
           
        }


        /// <summary>
        /// Same label job as the DataTable overload, but it takes the client and registration ids
        /// directly instead of reading them from a lookup row.
        /// </summary>
        private void PrintXmLabel(string p_cid, string p_reg_id)
        {
            int tagNum = Convert.ToInt32(this.txtNameNumber.Text.Trim());
            DataTable bsTable = new DataTable();
            bsTable.Columns.Add("cid", typeof(string));
            bsTable.Columns.Add("regid", typeof(string));

            try
            {
                FrmWaiting.ShowTip("正在形成客户姓名标签，此过程中不要进行其他操作！！！");

                for (int i = 0; i < tagNum; i++)
                {
                    DataRow newRw = bsTable.NewRow();
                    newRw["cid"] = p_cid.ToString();
                    newRw["regid"] = p_reg_id.ToString().Trim();
                    bsTable.Rows.Add(newRw);
                }

                PrintNameBQ(bsTable);
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
        }
        /// <summary>
        /// 获取排队号及部门
        /// </summary>
        private DataRow GetPaiduiAndDepart(string barcode)
        {
            // Returns the first allInfo row whose 体检号 equals the barcode; if no row matches,
            // Rows[0] throws, and callers catch that.
            return GetResultByContine(allInfo, "体检号", barcode).Rows[0];
        }


        /// <summary>
        /// Returns a table with the source's schema, from Clone, holding copies of the rows matched
        /// by a quoted equality filter, e.g. "体检号='A01'". If the filter expression fails, the error
        /// is shown and the empty clone is returned.
        /// </summary>
        private  DataTable GetResultByContine(DataTable source, string columnName, object value)
        {
            DataTable dtout = source.Clone();
            try
            {
                string filterStr = columnName + "=" + "'" + value + "'";
                DataRow[] dr = source.Select(filterStr);
                foreach (DataRow row in dr)
                {
                    dtout.ImportRow(row);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            return dtout;
        }
        

        #region 检查页面控件，并赋初值
        /// <summary>
        /// Resets the layout's direct child controls by exact type, so subclasses of these editors
        /// are left alone. Text editors are blanked and SpinEdits set to "0". A LookUpEdit gets the
        /// first cell of its DataSource, so that source must be a DataTable with at least one row.
        /// Every CheckEdit is set to checked.
        /// </summary>
        private void InitPageControls(LayoutControl layoutControlName)
        {
            foreach (Control crl in layoutControlName.Controls)
            {
                if (crl.GetType() == typeof(DevExpress.XtraEditors.TextEdit))//处理文本框
                {
                    crl.Text = "";
                }
                else if (crl.GetType() == typeof(DevExpress.XtraEditors.SpinEdit))//处理SpinEdit
                    crl.Text = "0";
                else if (crl.GetType() == typeof(DevExpress.XtraEditors.LookUpEdit))//处理LeftUpEdit
                {
                    DataTable tempTable = (DataTable)((crl as DevExpress.XtraEditors.LookUpEdit).Properties.DataSource);
                    (crl as DevExpress.XtraEditors.LookUpEdit).EditValue = tempTable.Rows[0][0];
                }
                else if (crl.GetType() == typeof(DevExpress.XtraEditors.ButtonEdit))
                {
                    crl.Tag = "";
                    crl.Text = "";
                }
                else if (crl.GetType() == typeof(DevExpress.XtraEditors.MemoEdit))
                {
                    crl.Text = "";
                }
                else if (crl.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
                {
                    (crl as DevExpress.XtraEditors.CheckEdit).Checked = true;
                }
                else
                    continue;
            }
        }
        #endregion



        #region 获取图片
        /// <summary>
        /// Loads the client's stored photo unless face mode is on. Row existence is checked with
        /// GetTable, and the bytes then come from ImageBF.ShowImage with the same SQL. No row
        /// clears picUser, while an empty byte array leaves the current picture in place.
        /// </summary>
        private void GetImage(int cid)
        {
            if (!chkFace.Checked)
            {
                
                string sql = "select PHOTO from KH_PHOTO where cid=" + cid;

                QueryBF myQueryBF = new QueryBF();
                DataTable myTable = myQueryBF.GetTable(sql);


                if (myTable.Rows.Count > 0)
                {
                    ImageBF imageBF = new ImageBF();
                    byte[] imgBuf = imageBF.ShowImage(sql);
                    if (imgBuf.Length != 0)
                    {
                        MemoryStream ms = new MemoryStream(imgBuf, true);
                        ms.Write(imgBuf, 0, imgBuf.Length);
                        //读取数据到图片控件上
                        this.picUser.Image = new Bitmap(ms);
                        ms.Close();
                    }
                }
                else
                {
                    this.picUser.Image = null;
                }
            }
            
                
               
        }

        #endregion
        #region 转换JPG并压缩图片大小
        /// <summary>
        /// Re-encodes picUser.Image as JPEG and returns the bytes; picUser.Image must be non-null,
        /// which InsertOrUpdateClientPhoto checks before calling it.
        /// </summary>
        public byte[] ConvertByteFromImg()
        {
            MemoryStream ms = new MemoryStream();
            //压缩背景图片
            Bitmap picTemp = new Bitmap(this.picUser.Image);
            picTemp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);  //重新保存图片,进行压缩处理

            picTemp.Dispose();
            byte[] picBuf = new byte[ms.Length]; //实例化数组
            ms.Position = 0;//设置ms的起始值
            ms.Read(picBuf, 0, Convert.ToInt32(ms.Length));
            ms.Close();
            return picBuf;
        }
        #endregion
        #region 保存图片
        /// <summary>
        /// Fills the form's shared kh_photoBE and then inserts a photo for this cid or updates the
        /// existing one, based on GetDateByID. Nothing is saved without an image or when the
        /// encoded bytes are empty; errors only show a message.
        /// </summary>
        public void InsertOrUpdateClientPhoto(int cid)
        {
            //选中了图片才可以保存
            if (this.picUser.Image != null)
            {
                
                this.kh_photoBE.Cid = cid;
                this.kh_photoBE.Create_by = jb_worker.Worker_id;
                this.kh_photoBE.Modify_by = jb_worker.Worker_id;
                this.kh_photoBE.Photo = ConvertByteFromImg();
                this.kh_photoBE.Photo_memo = "";

                string strInfo = "";
                if (this.kh_photoBE.Photo.Length != 0)
                {
                    Kh_photoBF kh_photoBF = new Kh_photoBF();
                    DataTable dt = kh_photoBF.GetDateByID(this.kh_photoBE.Cid);
                    if (!(dt.Rows.Count > 0))
                    {
                        kh_photoBF.Insert(this.kh_photoBE, ref strInfo, jb_worker.Worker_id);
                        if (!strInfo.Equals(""))
                        {
                            MessageBox.Show("插入照片失败，请从新选择或再次拍照！");
                        }
                    }
                    else
                    {
                        kh_photoBF.UpDate(this.kh_photoBE, ref strInfo, jb_worker.Worker_id);
                        if (!strInfo.Equals(""))
                        {
                            MessageBox.Show("修改照片失败，请从新选择或再次拍照！");
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Fills the customer panel from the barCode of the grid row that
        /// GridClass.DeGetRowCellValue returns for -1. It does not check the client in, and it
        /// leaves the mobile number and group name unchanged.
        /// </summary>
        private void grvCheckList_DoubleClick(object sender, EventArgs e)
        {
            if (this.grvCheckList.DataRowCount == 0)
            {
                return;
            }
            string tjCode = CommonAccess.GridClass.DeGetRowCellValue(this.grvCheckList, -1, "barCode");
            QueryBF myQueryBF = new QueryBF();
            DataTable dt = myQueryBF.GetClentByBarCode(tjCode, 1);
            if (dt.Rows.Count > 0)
            {
               
                txtUserName.Tag = dt.Rows[0]["客户ID"].ToString();
                txtUserName.Text = dt.Rows[0]["客户姓名"].ToString();
                txtSex.Text = dt.Rows[0]["性别名称"].ToString();
                txtAge.Text = BirAndAgeBF.BirToAge(StaticTool.ToDataTime(dt.Rows[0]["出生日期"])).ToString();
                txtGrade.Text = dt.Rows[0]["客户等级"].ToString();
                txtNation.Text = dt.Rows[0]["民族"].ToString();
                txtMarr.Text = dt.Rows[0]["婚姻"].ToString();
                txtCardId.Text = dt.Rows[0]["身份证号"].ToString();
                txtAddress.Text = dt.Rows[0]["地址"].ToString();
                this.txtKhbh.Text = dt.Rows[0]["客户编号"].ToString();
                txtPassport.Text = dt.Rows[0]["护照"].ToString();

                txtBarcode.Text = dt.Rows[0]["预约单号"].ToString();

                //menu赋值
                txtPj_start.Text = dt.Rows[0]["PJ_START_TIME"].ToString();
                txtPj_end.Text = dt.Rows[0]["PJ_END_TIME"].ToString();
                txtReg_id.Text = dt.Rows[0]["REG_ID"].ToString();

                GetImage(StaticTool.ToInt(this.txtUserName.Tag)); //读取图片
            }

        }


        #region 检查人员 范围查询
        private void chkJianZhong_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region 修改查询条件
        /// <summary>
        /// The three search checkboxes exclude each other: checking one focuses its text box and
        /// unchecks the other two. Those handlers do nothing when unchecked, so there is no loop,
        /// and all three may end up off.
        /// </summary>
        private void chkName_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkName.Checked)
            {
                this.txtName.Focus();
                this.txtName.SelectAll();
                this.chkSFZ.Checked = false;
                this.chkHZ.Checked = false;
            }
        }

        private void chkSFZ_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkSFZ.Checked)
            {
                this.txtSFZ.Focus();
                this.txtSFZ.SelectAll();
                this.chkName.Checked = false;
                this.chkHZ.Checked = false;
            }
        }


        private void chkHZ_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkHZ.Checked)
            {
                this.txtHZ.Focus();
                this.txtHZ.SelectAll();
                this.chkName.Checked = false;
                this.chkSFZ.Checked = false;
            }
        }
        #endregion

        #region 敲回车后根据姓名查询客户信息
        /// <summary>
        /// Name search binds matches to grdKhInfo and does not fill the customer fields; those are
        /// filled only when a grvKhInfo row is clicked. With isQdpj set, an empty result stops here
        /// with a reminder.
        /// </summary>
        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
           
                if (e.KeyCode == Keys.Return)
                {
                if (this.txtName.Text.Trim() == "")
                {
                    return;
                }
                string name = this.txtName.Text.Trim();
                QueryBF myQueryBF=new QueryBF();
                DataTable temptable = myQueryBF.GetClentPJByBarName(name);
                if (isQdpj)
                {
                    //如果为空则提示
                    if (temptable.Rows.Count > 0)
                    {
                    }
                    else
                    {
                        DialogResult dr = MessageBox.Show("此客户没有排检信息!", "提醒");
                        this.txtName.Focus(); //焦点置于检查条码的文本框
                        this.txtName.SelectAll(); //选中全部文本
                        return;
                    }
                }
                
                // 显示出姓名查询信息
                if (temptable.Rows.Count > 0)
                {
                    // ClearKhInfo runs before the new data is bound. The hidden columns stay in
                    // the data source so that grvKhInfo_Click can still read 客户ID, REG_ID and the
                    // window times.
                    ClearKhInfo();
                    this.grdKhInfo.DataSource = temptable;
                    GridClass.SetCellVisible(grvKhInfo, "PJ_START_TIME", false);
                    GridClass.SetCellVisible(grvKhInfo, "PJ_END_TIME", false);
                    GridClass.SetCellVisible(grvKhInfo, "客户ID", false);
                    GridClass.SetCellVisible(grvKhInfo,"性别编码",false);
                    GridClass.SetCellVisible(grvKhInfo, "REG_ID", false);
                    this.grdKhInfo.Select();
                    grvKhInfo.MoveFirst();
                }
                else
                {
                    // No match resets the selection focus and clears the customer layout, as in
                    // the barcode path.
                    MessageBox.Show("没有找到此体检号的客户信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    SetSelectControl(); //把焦点置文本框
                    MyLayoutControl.InitPageControls(this.layout_CustInfo, ""); //初始化
                }
            }
            else
            {
                return;
            }
        }
        #endregion

        /// <summary>
        /// Copies the selected grvKhInfo row into the same fields the barcode lookup fills,
        /// including the photo and mobile number, but does not check the client in.
        /// </summary>
        private void grvKhInfo_Click(object sender, EventArgs e)
        {
            if (this.grvKhInfo.SelectedRowsCount > 0)
            {
                txtUserName.Tag = GridClass.DeGetRowCellValue(this.grvKhInfo, -1, "客户ID").ToString().Trim();
                txtUserName.Text = GridClass.DeGetRowCellValue(this.grvKhInfo, -1, "客户姓名").ToString().Trim();
                txtSex.Text = GridClass.DeGetRowCellValue(this.grvKhInfo, -1, "性别名称").ToString().Trim();
                txtAge.Text = BirAndAgeBF.BirToAge(StaticTool.ToDataTime(GridClass.DeGetRowCellValue(this.grvKhInfo, -1, "出生日期"))).ToString();
                txtGrade.Text =GridClass.DeGetRowCellValue(this.grvKhInfo, -1, "客户等级").ToString().Trim();
                txtNation.Text =GridClass.DeGetRowCellValue(this.grvKhInfo, -1, "民族").ToString().Trim();
                txtMarr.Text =GridClass.DeGetRowCellValue(this.grvKhInfo, -1, "婚姻").ToString().Trim();
                txtCardId.Text =GridClass.DeGetRowCellValue(this.grvKhInfo, -1, "身份证号").ToString().Trim();
                txtAddress.Text = GridClass.DeGetRowCellValue(this.grvKhInfo, -1, "地址").ToString().Trim();
                this.txtKhbh.Text = GridClass.DeGetRowCellValue(this.grvKhInfo, -1, "客户编号").ToString().Trim();
                txtPassport.Text = GridClass.DeGetRowCellValue(this.grvKhInfo, -1, "护照").ToString().Trim();

                txtBarcode.Text = GridClass.DeGetRowCellValue(this.grvKhInfo, -1, "预约单号").ToString().Trim();

                //menu赋值
                txtPj_start.Text = GridClass.DeGetRowCellValue(this.grvKhInfo, -1, "PJ_START_TIME").ToString().Trim();
                txtPj_end.Text = GridClass.DeGetRowCellValue(this.grvKhInfo, -1, "PJ_END_TIME").ToString().Trim();
                txtReg_id.Text = GridClass.DeGetRowCellValue(this.grvKhInfo, -1, "REG_ID").ToString().Trim();
                GetImage(StaticTool.ToInt(this.txtUserName.Tag)); //读取图片

                //读取手机
                txtMobile.Text = new QianTaiBF().GetMobileByCId(StaticTool.ToInt(this.txtUserName.Tag));
                if (this.txtMobile.Text.Trim() == string.Empty)
                {
                    this.txtMobile.Properties.ReadOnly = false;
                }
              }
        }

        /// <summary>
        /// Every focus move calls ClearKhInfo, including the MoveFirst in the name search, so only
        /// a click fills the panel again.
        /// </summary>
        private void grvKhInfo_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ClearKhInfo();
        }
    }
}
