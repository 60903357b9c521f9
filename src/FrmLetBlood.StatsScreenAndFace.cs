/*
 * Backs the blood-draw form's query grids, statistics, photo and face lookup, second-screen switch
 * and saved option checkboxes. The date query loads grid 3, and double-clicking a row there fills
 * the photo panel and the customer grid. The two statistics buttons share gridView1 and the filter
 * text built by GetWJSql. The barcode check and the face lookup call the server in order: they
 * load the barcode's data first, then test payment and sign-in, and return at the first failure.
 * The checkbox handlers write "1" or "0" to the XML config.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraLayout.Utils;
using CheckUpManager5;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using TJGLCtrlLib;

namespace CheckUpManager5
{
    public partial class FrmLetBlood : Form
    {
        #region chaxuu
        //刷新当天抽血预约
        private void simpleButton3_Click_1(object sender, EventArgs e)
        {
            // Only the start date is tested; both pickers are cut to their date part and sent as
            // yyyy-MM-dd text, so the query runs on whole days.
            if (dateEdit1.EditValue != null)
            {
                string dateTime1 = this.dateEdit1.DateTime.Date.ToString("yyyy-MM-dd");
                string dateTime2 = this.dateEdit2.DateTime.Date.ToString("yyyy-MM-dd");
                System.Data.DataTable dtData = new CheckUpBF.Tj_Query_QT().GetAllRegStateByTime_FrmLeyBlood(47, dateTime1, dateTime2);
                gridControl1.DataSource = new Common.Tools().AddTableBianHaoColumn(dtData);
                // The columns exist only after the grid binds to the new source, so the time
                // format is set after the DataSource assignment.
                gridView3.Columns["时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridView3.Columns["时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                // Adds a summary of the 应收金额 column to gridView3 after the data is bound.
                CommonAccess.GridClass.SetColSmallSum(this.gridView3, "应收金额", true);
            }

        }
        private void txtBarCode_EditValueChanged(object sender, EventArgs e)
        {
             
        }
        //新增，由原签到执行
        private void cmbAfterEat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Does nothing while the barcode box is empty.
            if (this.txtBarCode.Text != "")
            {
                try
                {
                    // The button is enabled before any check runs, so it stays enabled even when a
                    // check below returns early.
                    this.btnComplant.Enabled = true;
                    Common.Tools tool = new Common.Tools();
                    bool isnetWork = tool.IsConnected();//是否联网
                    // When the system parameter turns off the connection check, the client counts
                    // as connected whatever IsConnected returned.
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        isnetWork = true;
                    }
                    if (isnetWork)//判断是否联网，若联网直接取服务端的数据
                    {
                        // QueryByBarcode runs first, and the checks below read this.reg_id
                        // afterwards.
                        this.QueryByBarcode();
                        Tj_ClientCheckBF bf = new Tj_ClientCheckBF();
                        bool isGroupByGoupReg = new AccountBF().IsGroupReg(txtBarCode.Text);

                        if (this.ispay)
                        {
                            // When isgroupPay is set, the per-client payment check is skipped;
                            // registrations found as group registrations by IsGroupReg are skipped
                            // as well.
                            if (this.isgroupPay)
                            {

                            }
                            else
                            {
                                if (!isGroupByGoupReg)
                                    if (!bf.TiJLR_IsPayCanCheck(this.reg_id))//由服务端提供判断接口，若还没有缴费则提示
                                    {
                                        MessageBox.Show("该体检客户没有缴费，请缴费后体检");
                                        return;
                                    }
                            }
                        }
                        if (this.ispayAll)
                        {
                            if (this.isgroupPay)
                            {

                            }
                            else
                            {
                                // This message is shown when Get_TiJLR_IsPayAllCanCheck returns
                                // true, which is the opposite result to the TiJLR_IsPayCanCheck
                                // test above.
                                if (!isGroupByGoupReg)
                                    if (bf.Get_TiJLR_IsPayAllCanCheck(this.reg_id))//由服务端提供判断接口，若还没有缴费则提示
                                    {
                                        MessageBox.Show("该体检客户没有缴完全部费，请缴费后体检");
                                        return;
                                    }
                            }

                        }
                        if (this.isshenhe)
                        {
                            // With isshenhe on, only an audit status of exactly "2" lets the flow
                            // go on.
                            if (bf.GetReg_Auditing(this.reg_id) != "2")
                            {
                                MessageBox.Show("该体检客户没有签到，请签到后体检！");
                                return;//若没有签到则，提示
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                    // Focus moves to the button only after every enabled check passes, or after
                    // the offline message.
                    this.btnComplant.Focus();
                }
                catch (Exception ex)
                {
                    // Any exception clears the bar-group grid, so no stale rows stay on screen.
                    this.grdBarGroup.DataSource = null;
                    MessageBox.Show(ex.Message);
                    return;
                }              
            }
 

        }

        #region 检查项目统计
        //检查项目统计
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            grdTube.Visible = true;
            try
            {
                CheckTime();
                string strWhere = GetWJSql();
                // gridView1 is shared with simpleButton5_Click, whose result has other columns, so
                // the old columns are cleared and rebuilt from the new source.
                this.gridView1.Columns.Clear();
                CheckUpBF.QianTaiBF bf = new CheckUpBF.QianTaiBF();
                grdTube.DataSource = bf.GetNotCheckItemByRegID(strWhere);
                gridView1.Columns["抽血时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridView1.Columns["抽血时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                // The ID and flag columns are hidden by name; if the result lacks one of them, the
                // error goes to the catch and its message is shown.
                gridView1.Columns["CID"].Visible = false;
                gridView1.Columns["REG_ID"].Visible = false;
                gridView1.Columns["ITEM_TYPE_ID"].Visible = false;
                gridView1.Columns["ITEM_ID"].Visible = false;
                gridView1.Columns["IS_GIVEUP"].Visible = false;
                gridView1.Columns["IS_PAY"].Visible = false;
                gridView1.Columns["ITEM_KIND_ID"].Visible = false;
                gridView1.Columns["GROUP_ID"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            } 
        }
        #region GetWJSql
        /// <summary>
        /// Returns a fragment in which every condition starts with " and ", so it is added after a
        /// WHERE clause that already holds a condition; with all fields empty it returns "". Single
        /// quotes are doubled, so the name O'Neil becomes " and NAME like '%O''Neil%'".
        /// </summary>
        private string GetWJSql()
        {
            string sqlWhere = "";
            if (this.txtQueryBarCode.Text != "")
            { sqlWhere = sqlWhere + " and BARCODE='" + this.txtQueryBarCode.Text.Trim().Replace("'", "''") + "'"; }
            if (this.txtCustomerName.Text != "")
            { sqlWhere = sqlWhere + " and NAME like '%" + this.txtCustomerName.Text.Trim().Replace("'", "''") + "%'"; }
            if (this.txtBloodStart.EditValue != null)
            {
                // The start value goes in through EditValue.ToString(), so its text must match the
                // yyyy-MM-dd hh24:mi:ss mask given to to_date.
                sqlWhere = sqlWhere + " and TIME>=to_date('" + this.txtBloodStart.EditValue.ToString() + "','yyyy-MM-dd hh24:mi:ss')";
            }
            if (this.txtBloodEnd.EditValue != null)
            {
                // Takes only the date part of the end picker and adds 23:59:59, so the range
                // includes the whole end day.
                string str = this.txtBloodEnd.DateTime.ToShortDateString() + " 23:59:59";
                sqlWhere = sqlWhere + " and TIME<=to_date('" + str + "','yyyy-MM-dd hh24:mi:ss')";
            }
            return sqlWhere;
        }
        #endregion
        #region  toolStripMenuItem1_Click
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grdTube.ShowPrintPreview();
        }
        #endregion
        private void groupControl7_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion
        #endregion
        #region GetImage
        /// <summary>
        /// Looks for a KH_PHOTO row for the cid, then passes the same SQL to ImageBF.ShowImage to
        /// get the picture bytes.
        /// </summary>
        private void GetImage(int cid)
        {
            string sql = "select PHOTO from KH_PHOTO where cid=" + cid;
            QueryBF query = new QueryBF();
            System.Data.DataTable dt = query.GetTable(sql);
            if (dt.Rows.Count > 0)
            {
                ImageBF Image = new ImageBF(); //声明数据服务对象
                byte[] img = Image.ShowImage(sql); //从数据表中读取出图片数据
                if (img.Length != 0)
                {
                    // The stream wraps the byte array itself, and Write puts the same bytes back
                    // over it at position 0.
                    System.IO.MemoryStream MS = new System.IO.MemoryStream(img, true); //建立内存数据流;
                    MS.Write(img, 0, img.Length);
                    this.picUser.Image = new System.Drawing.Bitmap(MS); //显示图片;
                    MS.Close();
                }
                // The photo panel is shown whenever a row exists, even if the byte array was
                // empty.
                splitPhoto.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            }
            else
            {
                // With no photo row, only Panel1 stays visible and the old picture is cleared.
                splitPhoto.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                this.picUser.Image = null;
            }
        }
        #endregion
       
        #region 根据预约ID查询抽血登记记录
        private void gridView3_DoubleClick(object sender, EventArgs e)
        {
            // Does nothing on an empty grid. The barcode is read from the 预约单号 column of the
            // focused row.
            if (gridView3.RowCount > 0)
            {
                string barcode = gridView3.GetFocusedDataRow()["预约单号"].ToString();
                // Gets the customer's cid from tj_regist, which is used to load the photo, and
                // then fills grdCustomer with that barcode's bar groups filtered by inStr.
                int cid = new CheckUpBF.QueryBF().GetInt("select cid from tj_regist where barcode = '" + barcode.Replace("'", "''") + "'");
                GetImage( CommonAccess.StaticTool.ToInt(cid));
                System.Data.DataTable dt = bloodBF.GetCxRegBarGroupByBarcode(barcode, inStr);
                grdCustomer.DataSource = dt;
            }
        }
        #endregion
 
        #region 双屏显示
        private void chkSecondScreen_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkSecondScreen.Checked)
            {
                int sNumber = System.Windows.Forms.Screen.AllScreens.Count();//判断计算机屏幕数
                // qs is shown only when more than one screen is attached; unchecking always hides
                // it.
                if (sNumber > 1)
                {
                    qs.Show();
                    qs.Visible = true;
                }
            }
            else
            {
                qs.Visible = false;
            }
        }

        #endregion
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            grdTube.Visible = true;
            try
            {
                CheckTime();
                string strWhere = GetWJSql();
                this.gridView1.Columns.Clear();
                CheckUpBF.QianTaiBF bf = new CheckUpBF.QianTaiBF();
                // Same flow as simpleButton4_Click but loads the combined-item result, which has
                // fewer ID columns to hide.
                grdTube.DataSource = bf.GetNotCheckComByRegID(strWhere);
                gridView1.Columns["抽血时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridView1.Columns["抽血时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                gridView1.Columns["CID"].Visible = false;
                gridView1.Columns["REG_ID"].Visible = false;
                gridView1.Columns["GROUP_ID"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            } 
        }
            

        /// <summary>
        /// 改变后修改xml
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkPrintBarcode_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the checkbox state as "1" or "0" under Config/Form/cxPrintBarcode.
            string val = "";
            if (chkPrintBarcode.Checked)
            {
                val = "1";
            }
            else
            {
                val = "0";
            }
            XmlControl xml = new XmlControl();
            xml.SetNodeValue("Config/Form/cxPrintBarcode", val);
        }

        private void 显示今日全部详细信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes today's date as both the start and the end, so it lists only today's records.
            grdCustomer.DataSource = bloodBF.GetBloodRecordDetailByBloodTime(DateTime.Today.ToShortDateString(), DateTime.Today.ToShortDateString(), inStr);
            grvCustomer.Columns["BLOOD_TIME"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            grvCustomer.Columns["BLOOD_TIME"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // DataRowCount counts data rows only, so an empty grid shows a message and no save
            // dialog opens.
            if (grvQueryRecord.DataRowCount ==0)
            {
                MessageBox.Show("没有可导出的记录，请确认！");
                return;
            }
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Microsoft Office Excel 工作簿(*.xlsx)|*.xlsx";//设置文件类型
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                grvQueryRecord.ExportToXlsx(saveFileDialog1.FileName);//文件名,是整个路径全名
            }            
        }

        /// <summary>
        /// Saves the face option under Config/RegForm/UserFace and keeps btnFace enabled only while
        /// it is on.
        /// </summary>
        private void chkFace_CheckedChanged(object sender, EventArgs e)
        {
            XmlControl xml = new XmlControl();
            if (chkFace.Checked)
            {
                xml.SetNodeValue("Config/RegForm/UserFace", "1");
                this.btnFace.Enabled = true;
            }
            else
            {
                xml.SetNodeValue("Config/RegForm/UserFace", "0");
                this.btnFace.Enabled = false;
            }
        }
        private void btnFace_Click(object sender, EventArgs e)
        {
            bool IsReadFace = chkFace.Checked;
            if (IsReadFace)
            {
                CheckUpManager5.FaceMainForm frm = new FaceMainForm();
                DialogResult dr = frm.ShowDialog();
                // facePhotoPath is read before ClearFrom and Dispose run on the dialog.
                string facePath = frm.facePhotoPath;
                frm.ClearFrom();
                frm.Close();
                frm.Dispose();
                frm = null;
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    string strCid = "";
                    // QueryFace fills strCid through ref. The value is then matched against
                    // identity_card.
                    CheckUpBF.Face.FaceBF.QueryFace(facePath, ref strCid);
                    if (string.IsNullOrEmpty(strCid))
                    {
                        MessageBox.Show("没有找到该客户人脸信息，请扫体检号录入检查结果！", "系统提示");
                        return;
                    }
                    // Sorting by reg_id descending and keeping rownum <= 1 picks the customer's
                    // latest registration; the left join leaves tj_check_in_id empty when that
                    // registration has no check-in.
                    string sql = "select barcode,tj_check_in_id from ( select r.barcode,i.tj_check_in_id from kh_client_info t inner join tj_regist r  on r.cid=t.cid  left join tj_check_in i on r.reg_id = i.reg_id where t.identity_card = '" + strCid.Replace("'", "''") + "' order by r.reg_id desc) where rownum <= 1";
                    System.Data.DataTable dt = new CheckUpBF.QueryBF().GetTable(sql);
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("没有找到该客户的登记信息，请到前台登记、签到后、再体检！", "系统提示");
                        return;
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["tj_check_in_id"].ToString().Trim()))
                    {
                        txtBarCode.Text = dt.Rows[0]["barcode"].ToString();
                        // Puts the barcode in txtBarCode and calls textEdit2_KeyPress with an
                        // Enter key and a null sender, running the same path as a scanned barcode.
                        KeyPressEventArgs ke = new KeyPressEventArgs(System.Convert.ToChar(Keys.Enter));
                        textEdit2_KeyPress(null, ke);
                    }
                    else
                    {
                        MessageBox.Show("没有找到该客户的签到信息，请到前签到后再体检！", "系统提示");
                        return;
                    }
                }
                else if (dr == System.Windows.Forms.DialogResult.No)
                {
                    MessageBox.Show("没有找到该客户人脸信息，请扫体检号录入检查结果！", "系统提示");
                    return;
                }
                else
                {
                    return;
                }
            }
        }

        private void grvBarGroup_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }

        private void grvBarGroup_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only on an explicit dispose, then lets
            // the base Form release its own resources.
            if (disposing && ( components != null ))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
