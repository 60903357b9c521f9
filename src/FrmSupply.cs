/*
 * Lets an operator set a follow-up examination date for one registered person, and change that
 * date later. Pressing Enter in the input box turns the typed text into a barcode and looks up the
 * registration id through QueryBF. If Ex_supplyBF already holds records for that id, the form
 * switches to modify mode (btnModify enabled); otherwise it switches to add mode (btnOK enabled).
 * The add button uses the barcodes field that the Enter handler fills, while the modify button
 * resolves the text box again itself. modifyID passes the record to update from the lookup to the
 * handlers, and Init_FrmSupply keeps one live instance of the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using CommonAccess;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 体检补充
    /// </summary>
    public partial class FrmSupply : Form
    {
        Ex_supplyBF ex_supplyBF;
        int workID;//本次操作员id
        QueryBF queryBF;//查询业务层
        /// <summary>
        /// Only the Enter handler sets this, to the resolved barcode. btnOK_Click returns at once
        /// while it is empty, so Enter must be pressed before adding works.
        /// </summary>
        string barcodes="";//检查序号
        /// <summary>
        /// Supply id from the first row of the person's existing records. It is set in the Enter
        /// handler, btnOK_Click or btnModify_Click and sent as the key of the update.
        /// </summary>
        int modifyID;//当前修改的id
        /// <summary>
        /// Shared by every call to Init_FrmSupply, and replaced only after the previous form has
        /// been disposed.
        /// </summary>
        static FrmSupply frmSupplyObj;

        

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="workID">本次操作员id</param>
        public FrmSupply(int workID)
        {
            InitializeComponent();
            ex_supplyBF = new Ex_supplyBF();
            this.workID = workID;
            queryBF = new QueryBF();
        }

        public FrmSupply(int workID, string strBarCode)
        {
            InitializeComponent();
            ex_supplyBF = new Ex_supplyBF();
            this.workID = workID;
            queryBF = new QueryBF();
            // This only fills the box. barcodes stays empty until Enter is pressed, so the add
            // button does nothing before then.
            txtBarCode.Text = strBarCode.Trim();
        }

        /// <summary>
        /// 创建单件加载窗口
        /// </summary>
        /// <param name="workID">操作员ID</param>
        /// <param name="strBarCode">条码号</param>
        /// <returns></returns>
        public static FrmSupply Init_FrmSupply(int workID, String strBarCode)
        {
            // A form that is still open is returned unchanged, so workID and strBarCode from later
            // calls are ignored and the box keeps its earlier text.
            if (frmSupplyObj == null || frmSupplyObj.IsDisposed)
            {
                frmSupplyObj = new FrmSupply(workID, strBarCode);
            }

            return frmSupplyObj;
        }

        #endregion
        /// <summary>
        /// 添加到补检
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (barcodes == "")
            {
                return;
            }
            //条码号
            string strBarCode = barcodes;
            int reg_id = 0;
            // This reads barcodes, not the text box, because after a short-number lookup the box
            // shows the check number while barcodes holds the booking number.
            reg_id = queryBF.GetRegIDByBarcode(strBarCode);
            if (reg_id == -1)//未登记
            {
                MessageBox.Show(this, "该检查序号没有登记信息，请确认后继续体检！");
                txtBarCode.Focus();
                txtBarCode.SelectAll();
                return;
            }

            //查询该检查人已有的补检记录
            DataTable dtSupply = ex_supplyBF.GetAllByInStr("and reg_id = " + reg_id);
            // Answering Yes falls through and inserts another record next to the existing ones.
            // Answering No inserts nothing; it switches to modify mode with the first record
            // chosen.
            if (dtSupply.Rows.Count > 0)
            {
                DialogResult dia = MessageBox.Show("是否确认此人补检？", "请注意，此人已有记录！", MessageBoxButtons.YesNo);
                if (dia == DialogResult.No)
                {
                    btnModify.Enabled = true;
                    btnOK.Enabled = false;
                    grdIll.DataSource = dtSupply;
                    modifyID =Convert.ToInt32(dtSupply.Rows[0]["supply_id"]);
                    return;
                }
            }
            //添加补检
            if (dateStartCheck.EditValue == null)
            {
                XtraMessageBox.Show("请选择体检日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // .Date drops the time part, so a value picked with a time is stored as midnight of
            // that day.
            DateTime sutime = dateStartCheck.DateTime.Date; //获取所选的日期
            Ex_supplyBE ex_supplyBE = new Ex_supplyBE();

            ex_supplyBE.Create_by = workID;
            ex_supplyBE.Reg_id = reg_id;
            ex_supplyBE.Supply_time = sutime;
            string msg = "";
            // A failure is reported only through msg, and the grid below is refreshed in either
            // case.
            ex_supplyBF.Insert(ex_supplyBE, out msg,workID);
            if (msg != "")
            {
                MessageBox.Show(msg);
            }
            // The grid shows every supply record, not just this person's, and the SUPPLY_ID column
            // is hidden.
            grdIll.DataSource = ex_supplyBF.GetAll();
            GridClass.SetCellVisible(grvIll, "SUPPLY_ID", false);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            FrmQuerySupply f = new FrmQuerySupply(workID);
            f.Show();
        }
        /// <summary>
        /// 检查序号录入回车时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarCode.Text.ToString().Trim() != "")
                {
                    barcodes = txtBarCode.Text.ToString().Trim();
                    #region 短号获取长号
                    string dh = "";
                    // A three-character entry is treated as a short sign-in serial. The row found
                    // supplies the booking number for barcodes, and the box is overwritten with
                    // the longer check number. If no row is found, the handler returns before the
                    // registration lookup and leaves the buttons as they were.
                    if (barcodes.Length == 3)
                    {
                        DataTable dtdh = new Tj_check_inBF().GetDateByCheckInSN(barcodes);
                        if (dtdh.Rows.Count > 0)
                        {
                            barcodes = dtdh.Rows[0]["预约编号"].ToString();
                            dh = dtdh.Rows[0]["检查序号"].ToString().Trim();
                            txtBarCode.Text = dh;
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检短号没有登记信息，请确认后继续体检！");
                            return;
                        }
                    }
                    #endregion
                    else if (barcodes.Length == 11) 
                    {
                        DataTable dtdh = new DataTable();
                        if (checkEdit1.Checked == true)
                        {
                            dtdh = new Tj_check_inBF().GetDateByCheckInNo(barcodes);
                            if (dtdh.Rows.Count > 0)
                            {
                                barcodes = dtdh.Rows[0]["预约编号"].ToString();
                            }
                            else
                            {
                                MessageBox.Show(this, "该检查序号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }
                        else
                        {
                            barcodes = txtBarCode.Text.ToString().Trim();
                        }
                        
                    }
                    else
                    {
                        // Any other length is taken as the barcode itself.
                        barcodes = txtBarCode.Text.ToString().Trim();
                    }
                    //条码号
                    int reg_id=0;
                    reg_id = queryBF.GetRegIDByBarcode(barcodes);
                    if (reg_id == -1)//未登记
                    {
                        MessageBox.Show(this, "该检查序号没有登记信息，请确认后继续体检！");
                        txtBarCode.Focus();
                        txtBarCode.SelectAll();
                        return;
                    }
                    //查询此人是否包含补检, 不包含转：添加补充体检模式，包含转：修改模式
                    DataTable dtSupply = ex_supplyBF.GetAllByInStr("and reg_id = " + reg_id);
                    // An existing record puts the form into modify mode and shows only this
                    // person's rows. Without one, the form returns to add mode and the grid keeps
                    // whatever it showed before.
                    if (dtSupply.Rows.Count > 0)
                    {
                        btnModify.Enabled = true;
                        btnOK.Enabled = false;
                        grdIll.DataSource = dtSupply;
                        modifyID = Convert.ToInt32(dtSupply.Rows[0]["supply_id"]);
                    }
                    else
                    {
                        btnOK.Enabled = true;
                        btnModify.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// 修改补检安排
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            if (txtBarCode.Text.ToString().Trim() == "")
            {
                return;
            }
            //条码号
            string strBarCode = txtBarCode.Text.ToString().Trim();
            // Only an eleven-character entry with the box ticked is converted here. If that lookup
            // finds nothing, the typed text is passed on unchanged, and the registration check
            // below rejects it if it is unknown.
            if (checkEdit1.Checked == true && strBarCode.Length == 11)
            {
                DataTable dtdh = new Tj_check_inBF().GetDateByCheckInNo(strBarCode);
                if (dtdh.Rows.Count > 0)
                {
                    strBarCode = dtdh.Rows[0]["预约编号"].ToString();
                }
            }
            int reg_id = 0;
            reg_id = queryBF.GetRegIDByBarcode(strBarCode);
            if (reg_id == -1)//未登记
            {
                MessageBox.Show(this, "该检查序号没有登记信息，请确认后继续体检！");
                txtBarCode.Focus();
                txtBarCode.SelectAll();
                return;
            }

            //查询该检查人已有的补检记录
            DataTable dtSupply = ex_supplyBF.GetAllByInStr("and reg_id = " + reg_id);
            // When the person has no record, the buttons switch to add mode and modifyID is
            // cleared before the date check below. Otherwise modifyID is taken from this
            // person's first record.
            if (dtSupply.Rows.Count == 0)
            {
                //不包含补检信息
                //切换：添加模式
                btnModify.Enabled = false;
                btnOK.Enabled = true;
                modifyID = 0;
            }
            else
            {
                modifyID = Convert.ToInt32(dtSupply.Rows[0]["supply_id"]);
            }
            //修改补检
            if (dateStartCheck.EditValue == null)
            {
                XtraMessageBox.Show("请选择体检日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DateTime sutime = dateStartCheck.DateTime.Date; //获取所选的日期
            Ex_supplyBE ex_supplyBE = new Ex_supplyBE();

            ex_supplyBE.Create_by = workID;
            ex_supplyBE.Reg_id = reg_id;
            ex_supplyBE.Supply_time = sutime;
            string msg = "";
            // modifyID is the first record of the person looked up above.
            ex_supplyBE.Supply_id = modifyID;
            ex_supplyBF.UpDate(ex_supplyBE, out msg, workID);
            // After a reported failure the buttons and the grid are left as they were, so the
            // operator can try again.
            if (msg != "")
            {
                MessageBox.Show(msg);
                return;
            }
            //显示修改数据
            grdIll.DataSource = ex_supplyBF.GetAllByInStr("and supply_id = " + modifyID);
            GridClass.SetCellVisible(grvIll, "SUPPLY_ID", false);
            btnModify.Enabled = false;
            btnOK.Enabled = true;
        }


        private void FrmSupply_Load(object sender, EventArgs e)
        {
            // The form opens in add mode. Modify mode is reached only through a lookup that finds
            // existing records.
            btnOK.Enabled = true;
            btnModify.Enabled = false;
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // This changes only the caption. The checked state itself is read by the Enter and
            // modify handlers to decide whether an eleven-character entry is a sign-in number.
            if (checkEdit1.Checked)
            {
                lab.Text = "签到序号";
            }
            else
            {
                lab.Text = "体检号";
            }
        }

        
    }
}
