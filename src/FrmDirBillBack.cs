/*
 * Runs the guide-sheet recovery form. The operator scans or types a number into txtTjCode and
 * presses Enter, which calls Back. Back turns the input into a booking number, stops on voided or
 * already-recovered sheets and shows the client. It may open a confirm dialog for unchecked items
 * and an image-capture dialog, then records the recovery, takes the client off the queue, sets the
 * check state and logs a process record. Each recovery adds a row to the in-memory gridDT. The
 * checkbox handlers save their options to XML config under Config/zydBack, Load reads them back,
 * and SaveDirBillImage sends captured photos from the local DirBillImg folder to the store that
 * config selects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using IdCardHelper;
using BarCodeReder;

using CheckUpBE;
using CheckUpBF;

using CommonAccess;

using MyControl;
using System.IO;

using LogHelper;

using Common;
using Microsoft.VisualBasic;


namespace CheckUpManager5
{
    public partial class FrmDirBillBack : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "1" when Config/PaiDui/EnableWebPd is 1; Back then takes the client off the queue
        /// through the web API calls instead of the local PaiDuiBF ones.
        /// </summary>
        private string isWebApi = string.Empty;
        /// <summary>
        /// Read from config only when isWebApi is "1"; otherwise it stays empty and is never passed
        /// on.
        /// </summary>
        private string strWebApiUrl = string.Empty;

        /// <summary>
        /// Operator whose Worker_id is stamped on the recovery, the check-state change, the process
        /// record and every photo record.
        /// </summary>
        Jb_worker_lstBE jb_worker;
        /// <summary>
        /// 拍照接口
        /// </summary>
        IVideo.IVideo iVideo;

        int rotateMode = 0;
        /// <summary>
        /// Passed unchanged to SaveSnap for each snapshot; it starts at 0 and no code here changes
        /// it.
        /// </summary>
        int quality = 0;
        short camIndex;

        /// <summary>
        /// This constructor leaves jb_worker null, so Back and the toolbar actions, which all read
        /// jb_worker.Worker_id, need the form built through the two-argument constructor.
        /// </summary>
        public FrmDirBillBack()
        {
            InitializeComponent();
        }

        #region 属性&变量

        /// <summary>
        /// Container for components that need disposal; InitializeComponent creates it before
        /// barManager1 is added to it, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #endregion

        #region 构造函数

        public FrmDirBillBack(Jb_worker_lstBE jb_worker, string barCode)
        {
            InitializeComponent();

            // Turns off the WinForms check that throws when a control is touched from a thread
            // other than its owner; the property is static, so this applies to the whole process.
            Control.CheckForIllegalCrossThreadCalls = false;

            this.jb_worker = jb_worker;

            this.txtTjCode.Text = "";
            // Only fills the scan box; nothing is looked up until the operator presses Enter in
            // it.
            this.txtTjCode.Text = barCode;
        }


        #endregion

        #region // 方法定义

        /// <summary>
        /// The single instance handed out by InitFrmDirBillBack, kept across calls.
        /// </summary>
        private static FrmDirBillBack fCheck;
        /// <summary>
        /// Returns the existing form while it is open. A later call's jb_worker and barCode are
        /// ignored until that form has been closed and disposed, so a new code is not put into the
        /// box on reuse.
        /// </summary>
        public static FrmDirBillBack InitFrmDirBillBack(Jb_worker_lstBE jb_worker, string barCode)
        {
            if (fCheck == null || fCheck.IsDisposed)
            {
                fCheck = new FrmDirBillBack(jb_worker, barCode);
            }

            return fCheck;
        }

        #endregion

        GuideBackBF guideBackBF;
        DataTable gridDT;
        QianTaiBF qtBF;

        #region // 事件定义

        private void barBillList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the recovery history modally for the same operator; this form waits until it
            // closes.
            FrmDirBillList frm = new FrmDirBillList(this.jb_worker);
            frm.ShowDialog();
        }

        private void FrmDirBillBack_Load(object sender, EventArgs e)
        {
            // Binds the help page for this form, the same page the hidden help button opens.
            ChmHelper.OpenChmF1(this, "/关于登记/如何回收指引单.html");

            // Must run before the config reads below, because it creates the zydBack nodes that
            // SaveDirBillImage later reads.
            InitWindowConfigZYD();

            XmlControl xmlCtrl1 = new XmlControl();
            this.isWebApi = xmlCtrl1.GetNodeValue("Config/PaiDui/EnableWebPd").Trim();
            if (this.isWebApi == "1")
            {
                this.strWebApiUrl = xmlCtrl1.GetNodeValue("Config/PaiDui/PdWebApiUrl").Trim();
            }

            // Creates SaveDirBillImage with "0" when it is missing, so the read on the next lines
            // finds a value.
            bool isOk = xmlCtrl1.xmlElementNodeIsExist("SaveDirBillImage");
            if (!isOk)
            {
                xmlCtrl1.InsertElement2("Config/zydBack", "SaveDirBillImage", "0");
            }
            string isSaveDirBillImage = new XmlControl().GetNodeValue("Config/zydBack/SaveDirBillImage").Trim();
            // Setting Checked runs cheGpy_CheckedChanged, which writes the same value back to
            // config. cheSaveImg writes the same key, but only cheGpy is restored here.
            cheGpy.Checked = isSaveDirBillImage == "1" ? true : false;

            // "1" turns on auto give-up only, "2" turns on both options, and any other value,
            // including an empty one, clears both.
            string IsAutoLost = new XmlControl().GetNodeValue("Config/zydBack/IsAutoLost").Trim();
            if (IsAutoLost == "1")
            {
                cheAutoLost.Checked = true;
            }
            else if (IsAutoLost == "2")
            {
                // The fill option is set first. Its handler also checks cheAutoLost, which fires
                // that handler, and both writes end at "2".
                cheAutoLostFillAutoGiveUp.Checked = true;
                cheAutoLost.Checked = true;
            }
            else
            {
                cheAutoLostFillAutoGiveUp.Checked = false;
                cheAutoLost.Checked = false;
            }

            txtTjCode.Focus();

            guideBackBF = new GuideBackBF();
            qtBF = new QianTaiBF();

            // The column names here must match the keys FillGrid writes. The table exists only in
            // memory for this session.
            gridDT = new DataTable();
            gridDT.Columns.Add("c_kh_ccode", typeof(string));
            gridDT.Columns.Add("c_check_in_no", typeof(string));
            gridDT.Columns.Add("barCode", typeof(string));
            gridDT.Columns.Add("c_Name", typeof(string));
            gridDT.Columns.Add("c_IdCode", typeof(string));
            gridDT.Columns.Add("c_Sex", typeof(string));
            gridDT.Columns.Add("c_Age", typeof(string));
            gridDT.Columns.Add("c_Grade", typeof(string));
            gridDT.Columns.Add("c_Nation", typeof(string));
            gridDT.Columns.Add("c_Marr", typeof(string));
            gridDT.Columns.Add("c_Address", typeof(string));
            gridDT.Columns.Add("Report_Collection_Method", typeof(string));

            // Binding before the caption calls lets the grid create the columns that
            // DeSetHeaderCaption renames.
            grdCheckList.DataSource = gridDT;

            GridClass.DeSetHeaderCaption(grvCheckList, "c_kh_ccode", "客户编号");
            GridClass.DeSetHeaderCaption(grvCheckList, "c_check_in_no", "检查序号");
            GridClass.DeSetHeaderCaption(grvCheckList, "barCode", "预约单号");
            GridClass.DeSetHeaderCaption(grvCheckList, "c_Name", "姓名");
            GridClass.DeSetHeaderCaption(grvCheckList, "c_IdCode", "身份证号");
            GridClass.DeSetHeaderCaption(grvCheckList, "c_Sex", "性别");
            GridClass.DeSetHeaderCaption(grvCheckList, "c_Age", "年龄");
            GridClass.DeSetHeaderCaption(grvCheckList, "c_Grade", "级别");
            GridClass.DeSetHeaderCaption(grvCheckList, "c_Nation", "民族");
            GridClass.DeSetHeaderCaption(grvCheckList, "c_Marr", "婚姻");
            GridClass.DeSetHeaderCaption(grvCheckList, "c_Address", "地址");
            GridClass.DeSetHeaderCaption(grvCheckList, "Report_Collection_Method", "报告领取方式");
        }

        

        private void txtTjCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a recovery. cheConfirm is checked by default in the designer,
            // which adds a Yes/No prompt; No leaves the input untouched for another try.
            if (e.KeyCode == Keys.Return)
            {
                if (this.cheConfirm.Checked)
                {
                    DialogResult dialog = MessageBox.Show("确认回收此人的指引单吗？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                    if (dialog == DialogResult.Yes)
                    {
                        Back();
                    }
                }
                else
                {
                    Back();
                }
            }
        }

        /// <summary>
        /// 回收操作
        /// </summary>
        private void Back()
        {
            #region // 验行、查询
            // The entered code is turned into a booking number by its shape before any check.
            // Anything that matches none of the three lookup shapes is used exactly as typed.
            string barcodes = this.txtTjCode.Text.ToString().Trim();
            string jcsxh = "";
            // A 3-character short number is looked up by check-in sequence. The text box is then
            // overwritten with the check sequence number, so the image steps later, which read
            // txtTjCode.Text and not barcodes, key their folders by that number.
            if (barcodes.Length == 3)//输入的为三位体检短号
            {
                DataTable dtCheckIn = new Tj_check_inBF().GetDateByCheckInSN(barcodes);
                if (dtCheckIn.Rows.Count > 0)
                {
                    barcodes = dtCheckIn.Rows[0]["预约编号"].ToString();
                    jcsxh = dtCheckIn.Rows[0]["检查序号"].ToString().Trim();
                    this.txtTjCode.Text = jcsxh;
                }
                else
                {
                    MessageBox.Show(this, "该体检短号没有登记信息，请确认后继续体检！");
                    return;

                }
            }
            else if (barcodes.Length == 13 && barcodes.Substring(0, 2).Equals("20"))//输入的为20开头的体检号
            {
                // A 13-character input that starts with "20", such as 2000000000001, is resolved
                // through the check-in table to its booking number.
                DataTable dtCheckIn = new Tj_check_inBF().GetDateByCheckInNoByBarCode(barcodes);
                if (dtCheckIn.Rows.Count > 0)
                {
                    barcodes = dtCheckIn.Rows[0]["预约编号"].ToString();
                }
                else
                {
                    MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                    return;
                }
            }
            else if (barcodes.Length == 11 && barcodes.Substring(0, 1).Equals("9"))//输入的检查序号
            {
                // An 11-character input that starts with "9" is treated as a check sequence number
                // and mapped to its booking number.
                DataTable dtCheckIn = new Tj_check_inBF().GetDateByCheckInNo(barcodes);
                if (dtCheckIn.Rows.Count > 0)
                {
                    barcodes = dtCheckIn.Rows[0]["预约编号"].ToString();
                }
                else
                {
                    MessageBox.Show(this, "该检查序号没有登记信息，请确认后继续体检！");
                    return;
                }
            }
            else
            {
                // For example, a 12-character code, or a 13-character one that does not start with
                // "20", goes on as typed; an empty box falls through to the empty check below.
                barcodes = this.txtTjCode.Text.ToString().Trim();

            }

            if (barcodes.Trim() == "")
            {
                XtraMessageBox.Show("请输入此体检号再操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // 1.先验证是否该体检号是否有效
            bool isOuted = this.guideBackBF.isBlankOuted(barcodes);
            if (isOuted)
            {
                XtraMessageBox.Show("此体检号已经作废，不能进行回收！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            bool isBacked = this.guideBackBF.isBacked(barcodes);
            if (isBacked)
            {
                XtraMessageBox.Show("此体检号已经回收过！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            // 2.显示客户信息

            DataTable dt = qtBF.GetClentByBarCode(barcodes);
            // Only the first matching row is shown. txtUserName.Tag keeps the client ID, and the
            // age is computed from the birth date rather than read from a column.
            if (dt.Rows.Count > 0)
            {
                this.txtUserName.Tag = dt.Rows[0]["客户ID"].ToString();
                this.txtUserName.Text = dt.Rows[0]["客户姓名"].ToString();
                this.txtSex.Text = dt.Rows[0]["性别名称"].ToString();
                this.txtAge.Text = BirAndAgeBF.BirToAge(StaticTool.ToDataTime(dt.Rows[0]["出生日期"])).ToString();
                this.txtGrade.Text = dt.Rows[0]["客户等级"].ToString();
                this.txtNation.Text = dt.Rows[0]["民族"].ToString();
                this.txtMarr.Text = dt.Rows[0]["婚姻"].ToString();
                this.txtCardId.Text = dt.Rows[0]["身份证号"].ToString();
                this.txtAddress.Text = dt.Rows[0]["地址"].ToString();
                this.txtKh_Ccode.Text = dt.Rows[0]["客户编号"].ToString();
                this.txtBarcode.Text = dt.Rows[0]["预约编号"].ToString();
                this.txtCheck_in_NO.Text = dt.Rows[0]["体检序号"].ToString();
                this.txtTjCode.SelectAll();
            }
            else
            {
                MessageBox.Show("没有找到此体检号的客户信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtTjCode.SelectAll();

                // Clears the client panel so the previous client's details are not left showing
                // next to a failed lookup.
                MyLayoutControl.InitPageControls(this.layout_CustInfo, "");
                return;
            }

            // Stays null unless cheGpy is checked; the image upload at the end of Back runs only
            // when this was created.
            FrmSaveDirBillImage2 frmSave = null;


            // Items still unchecked for this booking. If there are any, the confirm dialog
            // receives both auto give-up flags together with the item and combination tables.
            DataTable dtItem = guideBackBF.GetNotCheckItemByBarCode(barcodes);
            if (dtItem.Rows.Count > 0)
            {
                DataTable dtCom = guideBackBF.GetNotCheckComByBarCode(barcodes);
                FrmDirBillBackConfirm frmCon = new FrmDirBillBackConfirm(this.jb_worker, this.cheAutoLost.Checked, this.cheAutoLostFillAutoGiveUp.Checked, dtCom, dtItem, barcodes);
                frmCon.ShowDialog();

                // IsContinue is a static flag set by the confirm dialog. When it is false, Back
                // returns before any recovery, queue or status change is written.
                if (!FrmDirBillBackConfirm.IsContinue) return;


                if (cheGpy.Checked)
                {

                    // The capture dialog receives the text box value, which after a 3-character
                    // input is the check sequence number and not barcodes.
                    frmSave = new FrmSaveDirBillImage2(this.txtTjCode.Text.Trim(), this.jb_worker);
                    frmSave.Activate();
                    frmSave.ShowDialog(this);

                }

                // SelectedIndex 0, 1 or 2 matches the radio item values (pick up, mail, upload to
                // phone). A false result stops Back before the queue and status steps.
                bool bres = this.guideBackBF.Back(barcodes, this.jb_worker.Worker_id, rdogReport_Collection_Method.SelectedIndex);

                if (!bres)
                {
                    XtraMessageBox.Show("执行过程中出现错误,请联系管理员！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // FillGrid copies the client text boxes, so it has to come after the client lookup
                // above.
                FillGrid();
            }
            else
            {
                //保存指引单图片
                if (cheGpy.Checked)
                {

                    // The same capture step as in the other branch, reached when no unchecked
                    // items are left, so no confirm dialog is shown first.
                    frmSave = new FrmSaveDirBillImage2(this.txtTjCode.Text.Trim(), this.jb_worker);
                    frmSave.Activate();
                   
                    frmSave.ShowDialog(this);


                }

                //优先执行指引单回收操作(对已经回收过的不做操作)
                bool bres = this.guideBackBF.Back(barcodes, this.jb_worker.Worker_id, rdogReport_Collection_Method.SelectedIndex);

                if (!bres)
                {
                    XtraMessageBox.Show("执行过程中出现错误,请联系管理员！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                FillGrid();
            }

            //执行排队离队操作(已经离队的不做操作)
            PaiDuiBF pdBF = new PaiDuiBF();

            if (isWebApi == "1")
            {
                // A successful IsqueueApi result means the client is in the web queue, and only
                // then is StopqueueApi called; a client not in the queue is left alone.
                pdResult pd = pdBF.IsqueueApi(this.strWebApiUrl, barcodes);
                if (pd.success)
                {
                    pd = pdBF.StopqueueApi(this.strWebApiUrl, barcodes);
                    if (!pd.success)
                    {
                        string strResult = string.Format("离队失败,{0}:{1}{2}指引单回收后，请手动操作离队操作！", pd.code, pd.message, System.Environment.NewLine);
                    }
                }
            }
            else
            {
                // Local queue: Stop runs only when isPaiDui reports the booking as queued.
                if (pdBF.isPaiDui(barcodes))
                {
                    pdBF.Stop(barcodes.Trim(), this.jb_worker.Worker_id);
                }
            }

            //调整检查状态
            Tj_check_itemBF TJBF = new Tj_check_itemBF();
            Tj_ClientCheckBF tcbf = new Tj_ClientCheckBF();
            int RegID = this.guideBackBF.getRegIDByBarCode(barcodes);
            string strMsg = string.Empty;
            // The new check state is 3 when GetKHWJKs returns any row for this registration,
            // otherwise 4.
            if (tcbf.GetKHWJKs(RegID).Rows.Count > 0)
            {
                TJBF.Dpd_tj_regist_check_state(3, RegID, ref strMsg, this.jb_worker.Worker_id);
            }
            else
            {
                TJBF.Dpd_tj_regist_check_state(4, RegID, ref strMsg, this.jb_worker.Worker_id);
            }

            //添加过程跟踪记录
            tj_process_recordBE processrecordBE = new tj_process_recordBE();
            int reg_id = 0;

            // The registration id is read from the first row of the qtBF lookup, separately from
            // RegID above, so this line needs that lookup to return at least one row.
            reg_id = CommonAccess.StaticTool.ToInt(qtBF.GetRegIdByBarCode(barcodes).Rows[0][0]);
            processrecordBE.Reg_Id = reg_id;
            processrecordBE.Create_By = jb_worker.Worker_id;
            processrecordBE.Modify_By = jb_worker.Worker_id;
            // Node name written to the process trail for this step; no next-step tip is given.
            processrecordBE.Node_Name = "指引单回收";
            processrecordBE.Next_Node_Tip = string.Empty;
            string strMag = String.Empty;
            tj_process_recordBF processrecordBF = new tj_process_recordBF();
            processrecordBF.Insert(processrecordBE, ref strMag, jb_worker.Worker_id);

            if(frmSave!=null)
            { 
            // IsDo is a static flag set by the capture dialog; uploading happens only when that
            // dialog asked for it.
            if (FrmSaveDirBillImage2.IsDo) //执行保存图片操作
            {

                string codeTxt = this.txtTjCode.Text.Trim();
                if (codeTxt == String.Empty)
                {
                    XtraMessageBox.Show("没有指引单号，无法保存图片信息，请确认！");
                    return;
                }



                // The splash is closed in both catch and finally; SaveDirBillImage also closes it
                // on each of its own early returns.
                SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1));


                //保存图片
                try
                {
                    SaveDirBillImage(codeTxt);
                }
                catch (Exception ex)
                {
                    SplashScreenHelper.CloseSplashScreen();
                    XtraMessageBox.Show("保存图片失败:" + ex.Message);
                }
                finally
                {

                    SplashScreenHelper.CloseSplashScreen();

                }

            }
            }
            #endregion
        }

        /// <summary>
        /// For each distinct department number among itemRows it inserts one summary record and one
        /// history record, then gives up the items and the combinations. For example, rows with
        /// departments 5, 5 and 8 give two inserts into each table, for 5 and 8.
        /// </summary>
        private void NewBackBill_ACT(DataRow[] itemRows, DataRow[] comRows, string barcodes)
        {
            ArrayList arr = new ArrayList();
            Tj_ks_summaryBF ksBF = new Tj_ks_summaryBF();
            Tj_ks_summaryBE ksBE = new Tj_ks_summaryBE();
            Tj_ks_summary_hstBE ksHstBE = new Tj_ks_summary_hstBE();
            Tj_ks_summary_hstBF ksHstBF = new Tj_ks_summary_hstBF();
            string strMsg = "";
            int reg_id = 0;
            reg_id = this.guideBackBF.getRegIDByBarCode(barcodes);

            for (int i = 0; i < itemRows.Length; i++)
            {
                // arr holds the department numbers already handled as strings, so repeated
                // departments are skipped.
                if (!arr.Contains(itemRows[i]["科室编号"].ToString()))
                {
                    arr.Add(itemRows[i]["科室编号"].ToString());
                    // Convert.ToInt32 throws when the department number is not numeric. The same
                    // ksBE and ksHstBE objects are reused and overwritten on each pass.
                    ksBE.Item_id = Convert.ToInt32(itemRows[i]["科室编号"].ToString());
                    ksBE.Reg_id = reg_id;
                    ksBE.Create_by = jb_worker.Worker_id;
                    ksBE.Modify_by = jb_worker.Worker_id;
                    ksHstBE.Item_id = ksBE.Item_id;
                    ksHstBE.Reg_id = reg_id;
                    ksHstBE.Create_by = jb_worker.Worker_id;

                    int result1 = ksBF.Insert(ksBE, ref strMsg, jb_worker.Worker_id);
                    int result2 = ksHstBF.Insert(ksHstBE, ref strMsg, jb_worker.Worker_id);
                }
            }

            // The fill flag decides how the given-up items are written; combinations are given up
            // after the items.
            guideBackBF.GiveUpCheckItem(itemRows, cheAutoLostFillAutoGiveUp.Checked);
            guideBackBF.GiveUpCheckCom(comRows);
        }

        /// <summary>
        /// Appends one row built from the client text boxes and the chosen collection method, and
        /// the bound grid shows it.
        /// </summary>
        private void FillGrid()
        {
            DataRow row = gridDT.NewRow();
            row["barCode"] = this.txtBarcode.Text.Trim();
            row["c_Name"] = this.txtUserName.Text.Trim();
            row["c_Sex"] = this.txtSex.Text.Trim();
            row["c_IdCode"] = this.txtCardId.Text.Trim();
            row["c_Age"] = this.txtAge.Text.Trim();
            row["c_Grade"] = this.txtGrade.Text.Trim();
            row["c_Nation"] = this.txtNation.Text.Trim();
            row["c_Marr"] = this.txtMarr.Text.Trim();
            row["c_Address"] = this.txtAddress.Text.Trim();
            row["c_kh_ccode"] = this.txtKh_Ccode.Text.Trim();
            row["c_check_in_no"] = this.txtCheck_in_NO.Text.Trim();

            string strMethod = "";
            // Index 1 is shown as mail and 2 as upload to phone; the default covers 0 and also -1
            // when no radio item is selected.
            switch (rdogReport_Collection_Method.SelectedIndex)
            {
                case 1:
                    strMethod = "邮寄";
                    break;
                case 2:
                    strMethod = "上传到手机端";
                    break;
                default:
                    strMethod = "自提";
                    break;
            }
            row["Report_Collection_Method"] = strMethod;
            
            gridDT.Rows.Add(row);
            // Column widths are refitted after each row so longer values stay visible.
            grvCheckList.BestFitColumns();
        }

        /// <summary>
        /// 持续未补检与回收放弃绑定
        /// </summary>
        private void cheAutoLostFillAutoGiveUp_CheckedChanged(object sender, EventArgs e)
        {
            // Writes "2" when the fill option is on, otherwise "1" or "0" depending on
            // cheAutoLost. Checking this box forces cheAutoLost on, whose handler writes "2"
            // first.
            string _TypeValue = "0";
            if (cheAutoLostFillAutoGiveUp.Checked)
            {
                cheAutoLost.Checked = true;
                _TypeValue = "2";
            }
            else
            {
                if (cheAutoLost.Checked)
                {
                    _TypeValue = "1";
                }
                else
                {
                    _TypeValue = "0";
                }
            }
            XmlControl x1 = new XmlControl();
            x1.SetNodeValue("Config/zydBack/IsAutoLost", _TypeValue);
        }

        private void cheAutoLost_CheckedChanged(object sender, EventArgs e)
        {
            // The fill option is only allowed with auto give-up on: unchecking cheAutoLost clears
            // it, and its handler then writes "0" as well.
            string _TypeValue = "0";
            if (cheAutoLost.Checked)
            {
                if (cheAutoLostFillAutoGiveUp.Checked)
                {
                    _TypeValue = "2";
                }
                else
                {
                    _TypeValue = "1";
                }
            }
            else
            {
                cheAutoLostFillAutoGiveUp.Checked = false;
                _TypeValue = "0";
            }
            XmlControl x1 = new XmlControl();
            x1.SetNodeValue("Config/zydBack/IsAutoLost", _TypeValue);
        }

        private void btnLostCheck_Click(object sender, EventArgs e)
        {
            // The supply-check form comes from its own factory, using the operator and whatever is
            // in the scan box, and opens without blocking this form.
            FrmSupply frmSupply = FrmSupply.Init_FrmSupply(jb_worker.Worker_id, this.txtTjCode.Text.Trim());
            frmSupply.Activate();
            frmSupply.Show();
        }

        private void cheSaveImg_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the same key as cheGpy, so the last box toggled decides the stored value. Its
            // layout item is hidden in the designer.
            string isSaveDirBillImage = "0";
            if (cheSaveImg.Checked)
            {
                isSaveDirBillImage = "1";
            }
            else
            {
                isSaveDirBillImage = "0";
            }

            XmlControl x1 = new XmlControl();
            x1.SetNodeValue("Config/zydBack/SaveDirBillImage", isSaveDirBillImage);

        }

        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The toolbar route to the supply-check form, since btnLostCheck's layout item is
            // hidden; the handler does not read its arguments, so null is passed.
            btnLostCheck_Click(this, null);
        }

        private void cheGpy_CheckedChanged(object sender, EventArgs e)
        {
            // Saved so that Load restores cheGpy the next time the form opens.
            string isSaveDirBillImage = "0";
            if (cheGpy.Checked)
            {
                isSaveDirBillImage = "1";
            }
            else
            {
                isSaveDirBillImage = "0";
            }

            XmlControl x1 = new XmlControl();
            x1.SetNodeValue("Config/zydBack/SaveDirBillImage", isSaveDirBillImage);
        }

        private void FrmDirBillBack_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// 拍照
        /// </summary>
        private void btnCarme_Click(object sender, EventArgs e)
        {
            // The folder name comes from the scan box, so nothing is captured without a code.
            string strCode = txtTjCode.Text.Trim();
            if (strCode == string.Empty)
            {
                XtraMessageBox.Show("请先输入条码号在操作！");
                return;
            }

            // GetSnap returning 1 means a capture succeeded; any other value shows the failure
            // message.
            int res = iVideo.GetSnap();
            if (res == 1)
            {

                List<Bitmap> GetImage = iVideo.SnapBitmap;
                if (GetImage == null) return;

                //判断是否存在DirBillImg文件夹
                string dirPath = Application.StartupPath + "\\DirBillImg";

                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }


                // Photos go to DirBillImg\<code> under the startup folder, the same folder
                // SaveDirBillImage reads later.
                string path = Application.StartupPath + "\\DirBillImg\\" + strCode;
                //判断指定条码号目录是否存在 若不存在则创建
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }


                for (int i = 0; i < GetImage.Count; i++)
                {
                    // The file count is read again for each snapshot, so names keep rising. For
                    // example, with code_1.jpg and code_2.jpg already present, the next snapshot
                    // is saved as code_3.jpg.
                    string[] files = DirFile.GetFileNames(path, "*.jpg", false);

                    string strPath = string.Format("{0}\\{1}_{2}.jpg", path, strCode, files.Length + 1);
                    // Saves snapshot i to strPath using the quality field; the last argument is
                    // passed as 100.
                    iVideo.SaveSnap(i, strPath, quality, 100);

                    // With auto barcode on, a message box reports the recognised code, or that
                    // none was found, once for each saved snapshot.
                    if (this.cheAutoBarCode.Checked)
                    {
                        if (iVideo.GetBarcode() != "")
                        {
                            MessageBox.Show("扫到条码/二维码:" + iVideo.GetBarcode(), "条码/二维码识别");
                        }
                        else
                        {
                            MessageBox.Show("没识别到条码/二维码", "条码/二维码识别");
                        }
                    }

                }

            }
            else
            {
                MessageBox.Show("拍摄失败");
            }

        }

        /// <summary>
        /// 初始化登记模块指引单回收配置
        /// </summary>
        private void InitWindowConfigZYD()
        {
            // Makes sure the five upload settings exist under Config/zydBack: the type defaults to
            // "0" and the path, remote path, user and password default to empty.
            XmlControl xmlCtrl1 = new XmlControl();
            bool isOkphotoType = xmlCtrl1.xmlElementNodeIsExist("SaveDirBillImageType");
            if (!isOkphotoType)
            {
                xmlCtrl1.InsertElement2("Config/zydBack", "SaveDirBillImageType", "0");
            }


            bool isOkpath = xmlCtrl1.xmlElementNodeIsExist("DirBillImagePath");
            if (!isOkpath)
            {
                xmlCtrl1.InsertElement2("Config/zydBack", "DirBillImagePath", "");
            }

            bool isOkftpRemotePath = xmlCtrl1.xmlElementNodeIsExist("DirBillImageFtpRemotePath");
            if (!isOkftpRemotePath)
            {
                xmlCtrl1.InsertElement2("Config/zydBack", "DirBillImageFtpRemotePath", "");
            }

            bool isOkftpUsername = xmlCtrl1.xmlElementNodeIsExist("DirBillImageUser");
            if (!isOkftpUsername)
            {
                xmlCtrl1.InsertElement2("Config/zydBack", "DirBillImageUser", "");
            }

            bool isOkftpPwd = xmlCtrl1.xmlElementNodeIsExist("DirBillImagePwd");
            if (!isOkftpPwd)
            {
                xmlCtrl1.InsertElement2("Config/zydBack", "DirBillImagePwd", "");
            }
        }

        /// <summary>
        /// Encodes the picture box image as JPEG in memory and returns the bytes.
        /// </summary>
        private byte[] ConvertByteFromImg()
        {
            MemoryStream mStream = new MemoryStream();

            // Needs pictureBill.Image to be set; the image is copied into a new Bitmap before
            // encoding.
            Bitmap bm1 = new Bitmap(pictureBill.Image);
            bm1.Save(mStream, System.Drawing.Imaging.ImageFormat.Jpeg);
            bm1.Dispose();

            // The stream is rewound to the start before its full length is read into the array.
            Byte[] bytes = new Byte[mStream.Length];
            mStream.Position = 0;
            mStream.Read(bytes, 0, Convert.ToInt32(mStream.Length));
            mStream.Close();

            return bytes;
        }

        /// <summary>
        /// 保存图片信息方法
        /// </summary>
        /// <param name="strBarCode">条码号</param>
        private void SaveDirBillImage(string strBarCode)
        {
            //判断是否存在DirBillImg文件夹
            string dirPath = Application.StartupPath + "\\DirBillImg\\" + strBarCode;
            //判断指定条码号目录是否存在 若不存在则创建
            if (!Directory.Exists(dirPath))
            {
                // Creating the folder makes an empty folder lead to the no-images message below
                // rather than a failed listing.
                Directory.CreateDirectory(dirPath);
            }


            //获取指定条码号下的所有jpg文件
            string[] fileNames = DirFile.GetFileNames(dirPath, "*.jpg", false);

            //验证获取的文件 大于零 则继续操作 否则文件拍摄下来损坏或丢失
            if (fileNames.Length == 0)
            {
                // Closes the splash the caller opened before the message box is shown.
                SplashScreenHelper.CloseSplashScreen();

                XtraMessageBox.Show("无法在目录中获取此指引单的图片信息，请确认！");
                return;
            }

            //获取上传的类型
            XmlControl xc = new XmlControl();
            // The type selects the storage: "0" keeps the bytes in the database, "1" copies to a
            // shared folder, "2" uploads by FTP and "3" posts to a file API. It must be numeric,
            // because Convert.ToInt32 is applied to it for each record.
            string saveType = xc.GetNodeValue("Config/zydBack/SaveDirBillImageType").Trim();
            string filepath = xc.GetNodeValue("Config/zydBack/DirBillImagePath").Trim();
            string ftpRemotePath = xc.GetNodeValue("Config/zydBack/DirBillImageFtpRemotePath").Trim();
            string username = xc.GetNodeValue("Config/zydBack/DirBillImageUser").Trim();
            string pasword = xc.GetNodeValue("Config/zydBack/DirBillImagePwd").Trim();

            string strErrText = string.Empty;
            FluentFtpHelper fh = null;
            string sPath = string.Empty;
            string strDateForm = string.Empty;
            string strBarCodeFolder = string.Empty;
            string strdest = string.Empty;

            if (saveType == "1")
            {
                // A shared folder needs path, user and password, while FTP needs only the path;
                // types 0 and 3 skip the connection step and keep strErrText empty.
                if (filepath == string.Empty || username == string.Empty || pasword == string.Empty)
                {
                    SplashScreenHelper.CloseSplashScreen();
                    XtraMessageBox.Show("共享文件路径配置错误，无法保存指引单图片！");
                    return;
                }

                // connectState returns empty text on success; any returned text is treated as the
                // error message.
                strErrText = DirFile.connectState(filepath, username, pasword).Trim();

            }
            else if (saveType == "2")
            {
                if (filepath == string.Empty )
                {
                    SplashScreenHelper.CloseSplashScreen();
                    XtraMessageBox.Show("FTP文件路径配置错误，无法保存指引单图片！");
                    return;
                }

                fh = new FluentFtpHelper(filepath, ftpRemotePath, username, pasword);
                strErrText = fh.Connection();
            }


            if (strErrText != string.Empty)
            {
                SplashScreenHelper.CloseSplashScreen();
                XtraMessageBox.Show("保存图片失败:" + strErrText, "验证");
                return;
            }

            if (saveType.Trim() == "1")
            {
                //根据日期创建指定年、月、日目录

                sPath = string.Format("{0}\\{1}", filepath, DateTime.Now.Year);
                // The shared layout is path\year\month-day\code. Month and day are not
                // zero-padded, so a folder can read like 3-7.
                if (!Directory.Exists(sPath))
                {
                    Directory.CreateDirectory(sPath);
                }

                strDateForm = string.Format("{0}\\{1}-{2}", sPath, DateTime.Now.Month, DateTime.Now.Day);
                if (!Directory.Exists(strDateForm))
                {
                    Directory.CreateDirectory(strDateForm);
                }

                strBarCodeFolder = string.Format("{0}\\{1}", strDateForm, strBarCode);

                if (!Directory.Exists(strBarCodeFolder))
                {
                    Directory.CreateDirectory(strBarCodeFolder);
                }


            }
            else if (saveType.Trim() == "2")
            {
                // The FTP target is remotePath/year/month-day/code with forward slashes, created
                // in one CreateDirPath call.
                sPath = DateTime.Now.Year.ToString();
                strDateForm = string.Format("{0}-{1}", DateTime.Now.Month, DateTime.Now.Day);
                strBarCodeFolder = strBarCode;

                strdest = string.Format("{0}/{1}/{2}/{3}", ftpRemotePath, sPath, strDateForm, strBarCodeFolder);
                strErrText = fh.CreateDirPath(strdest);
            }

            if (strErrText != string.Empty)
            {
                SplashScreenHelper.CloseSplashScreen();
                XtraMessageBox.Show("保存图片失败:" + strErrText, "创建目录");
                return;
            }


            //调用对应的方法上传文件
            Opt_resultP result;//api 返回结果


            //获取条码号
            string strBarCodeInInfo;

            //返回出现错误消息
            strErrText = string.Empty;

            tj_dirbillphotoBE tj_dirbillphotoBE = null;

            int RegID = this.guideBackBF.getRegIDByBarCode(strBarCode);

            //删除已有的保存的图片
            strErrText = new tj_dirbillphotoBF().Delete(RegID);

            // The old photo records for this registration are deleted before any upload. If a
            // later file fails, the files already inserted stay and the old records are not
            // restored.
            if (strErrText != string.Empty)
            {
                SplashScreenHelper.CloseSplashScreen();
                XtraMessageBox.Show("保存图片失败:" + strErrText, "删除");
                return;
            }


            for (int i = 0; i < fileNames.Length; i++)
            {
                strErrText = string.Empty;

                if (fileNames[i].Trim() == String.Empty)
                {
                    continue;
                }

                //获取文件名
                int index = fileNames[i].LastIndexOf('\\');
                // The name after the last backslash, such as code_2.jpg, becomes the record's
                // BarCode with .jpg removed (code_2).
                strBarCodeInInfo = fileNames[i].Substring(index + 1);

                tj_dirbillphotoBE = new tj_dirbillphotoBE();
                tj_dirbillphotoBE.Reg_Id = RegID;
                tj_dirbillphotoBE.BarCode = strBarCodeInInfo.Replace(".jpg", "");
                tj_dirbillphotoBE.SaveType = Convert.ToInt32(saveType);
                tj_dirbillphotoBE.FtpCatalogue = ftpRemotePath;
                tj_dirbillphotoBE.FtpUserId = String.Empty;
                tj_dirbillphotoBE.FtpPassWord = String.Empty;

                tj_dirbillphotoBE.Create_By = this.jb_worker.Worker_id;

                switch (saveType)
                {
                    case "0":
                        tj_dirbillphotoBE.Photo = ImageHelper.GetByteFromImgPath(fileNames[i].Trim());
                        tj_dirbillphotoBE.File_Name = String.Empty;
                        break;
                    case "1":
                        tj_dirbillphotoBE.Photo = new byte[0];
                        tj_dirbillphotoBE.File_Name = string.Format("{0}\\{1}", strBarCodeFolder, strBarCodeInInfo);

                        try
                        {
                            // Overwrites a file of the same name in the target folder; a copy
                            // error is kept as the message and ends the loop.
                            File.Copy(fileNames[i].Trim(), tj_dirbillphotoBE.File_Name, true);
                        }
                        catch (Exception e)
                        {
                            strErrText = e.Message;
                        }

                        tj_dirbillphotoBE.FtpUserId = username;
                        tj_dirbillphotoBE.FtpPassWord = pasword;
                        break;
                    case "2":
                        tj_dirbillphotoBE.Photo = new byte[0];
                        tj_dirbillphotoBE.File_Name = filepath;
                        tj_dirbillphotoBE.FtpUserId = username;
                        tj_dirbillphotoBE.FtpPassWord = pasword;
                        tj_dirbillphotoBE.FtpCatalogue = strdest;

                        try
                        {
                            // Uploads into the dated remote folder; an error returned by the
                            // helper is prefixed with "ftp:".
                            strErrText = fh.UploadFile(fileNames[i].Trim(), string.Format("{0}/{1}", strdest, strBarCodeInInfo));
                            if (strErrText != String.Empty)
                            {
                                strErrText = "ftp:" + strErrText;
                            }
                        }
                        catch (Exception e)
                        {
                            strErrText = e.Message;
                        }

                        break;
                    case "3":
                        try
                        {

                            // The file is read and compressed through ImageHelper before being
                            // sent to the API at filepath.
                            Byte[] b = ImageHelper.GetByteWithAutoZip(fileNames[i], Application.StartupPath, 3);


                            FileServiceBE file = new FileServiceBE();
                            file.FileBytes = b;

                            result = ImageHelper.SavePhotoByApi(file, filepath, username, pasword);

                            if (result.IsSucess)
                            {
                                tj_dirbillphotoBE.Photo = new byte[0];

                                tj_dirbillphotoBE.FtpUserId = username;
                                tj_dirbillphotoBE.FtpPassWord = pasword;


                                // The record stores the API address and the returned message
                                // joined by "@".
                                tj_dirbillphotoBE.File_Name = string.Format("{0}@{1}", filepath, result.RetMessage);
                            }
                            else
                            {
                                strErrText = result.RetCode + ":" + result.RetMessage;
                            }


                        }
                        catch (Exception e)
                        {
                            strErrText = e.Message;
                        }


                        break;
                    default:
                        break;
                }

                // The first failure stops the loop, and no record is inserted for the file that
                // failed.
                if (strErrText != String.Empty) break;

                try
                {

                    // Insert reports problems through strErrText, which also ends the loop.
                    new tj_dirbillphotoBF().Insert(tj_dirbillphotoBE, ref strErrText, this.jb_worker.Worker_id);
                    if (strErrText != String.Empty) break;
                }
                catch (Exception e)
                {
                    strErrText = e.Message;
                    break;
                }
            }

            // On failure the local photos stay in place; on success the whole folder is deleted,
            // so numbering for that code starts again at _1.
            if (strErrText != String.Empty)
            {
                SplashScreenHelper.CloseSplashScreen();
                XtraMessageBox.Show("保存图片失败:" + strErrText, "上传");
                return;

            }
            else
            {
                //操作成功则清空已重命名文件夹下所有文件
                if (Directory.Exists(dirPath))
                {
                    Directory.Delete(dirPath, true);
                }
            }

        }

        private void cheAutoBarCode_CheckedChanged(object sender, EventArgs e)
        {
            if (cheAutoBarCode.Checked)
            {
                // Moves focus to the capture button when barcode recognition is turned on.
                btnCarme.Focus();
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // Opens the camera's property page through the capture interface; the button is
            // disabled and hidden in the designer.
            int ret = iVideo.OpenPropertyPage();
        }

        private void btnToggleDevice_Click(object sender, EventArgs e)
        {
            // Switches capture device through the same interface; this button is also disabled and
            // hidden.
            int ret = iVideo.ToggleDevice();
        }

        private void barLargeButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the same help page that Load binds; the toolbar item is set to never be
            // visible.
            ChmHelper.OpenChm("/关于登记/如何回收指引单.html");
        }


    }
}
