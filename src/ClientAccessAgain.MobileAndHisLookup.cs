/*
 * Handles client lookups on the registration form. It checks the mobile number when its field is
 * left, loads a group's batches, and ticks add-on packages from a chosen union. It also finds a
 * client by outpatient number. MobileLeave sets IsLevedMobile and edits to the mobile field clear
 * it, so the flag tells whether the check has run since the last change. btnMZH_ButtonClick reads
 * the local database first. Only on a miss does it call UPHisUserMaanger, which fills the shared
 * interface_check_up_info from HIS and opens an account, and then it queries again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraEditors;
using DevExpress.Utils;


using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors.Repository;
using CheckUpInterFace;
namespace CheckUpManager5
{
    public partial class ClientAccessAgain : DevExpress.XtraEditors.XtraForm
    {
        #region MobileLeave 手机号码验证
        /// <summary>
        /// Returns false only when the user declines to keep a name and mobile that another record
        /// already has. It throws MyException for a malformed non-empty number. An empty number
        /// skips the format check but still goes through the duplicate handling below.
        /// </summary>
        private bool MobileLeave()
        {
            // Set first so the flag is on even when the format check throws. btnMobile_Click and
            // btnMobile_KeyPress turn it off again.
            IsLevedMobile = true;
            bool ok = true;
            string clientName = txtUserName_All.Text.Trim();
            string mobile = btnMobile.Text.Trim();

            if (mobile.Trim() != string.Empty)
            {
                if (!CommonAccess.StaticTool.IsValidMobile(mobile))
                {
                    throw new MyException("手机号格式不正确！");
                }
            }

            bool IsExitsSameNameAndM = false;

            QianTaiBF qianTaiBF = new QianTaiBF();

            if (IsAddBaseInfo)
            {
                // Adding a client: when both card id and user code are filled, nothing is looked
                // up. Otherwise a blank name loads the client by mobile alone (condition 3). A
                // name loads by name and mobile only when that pair already exists.
                if ((txtCardId_All.Text.Trim() != string.Empty) && (txtUserCode.Text.Trim() != string.Empty))
                {  
                }
                else
                {
                    if (clientName == string.Empty)
                    {
                        GetClientInfoByCondtion(mobile, 3);
                    }
                    else
                    {
                        IsExitsSameNameAndM = qianTaiBF.IsExitsSameNameAndMobile(clientName, mobile);
                        if (IsExitsSameNameAndM)
                        {
                            GetClientInfoByCondtion(clientName, mobile);
                        }
                    }
                }
            }
            else
            {
                // Editing a client: the duplicate check also passes the client key kept in
                // txtUserCode.Tag. A Yes answer keeps the number and is written to the log.
                IsExitsSameNameAndM = qianTaiBF.IsExitsSameNameAndMobile(CommonAccess.StaticTool.ToInt(txtUserCode.Tag), clientName, mobile);


                if (IsExitsSameNameAndM)
                {
                    DialogResult dr = XtraMessageBox.Show("系统中已存在相同姓名：" + clientName + ",相同手机号：" + mobile + " 的记录\r\n是否继续使用此手机号？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (dr == DialogResult.No)
                    {
                        ok = false;
                    }
                    else//保存日志
                    {
                        Jb_logBE logBE = new Jb_logBE();
                        logBE.Log_type_id = Convert.ToInt32(CheckUpBF.LogTypeS.系统日志管理);
                        logBE.Operate_type_id = 1;
                        logBE.Wks_id = 3;
                        logBE.Worker_id = jb_worker.Worker_id;
                        logBE.Worker_ip = Common.Tools.getIPAddress();
                        logBE.Worker_name = jb_worker.Worker_name;
                        logBE.Content_before_operate = "新登记界面数据库已存在相同姓名:" + clientName + ",相同手机号：" + mobile + " 的记录, 界面上的客户编码:" + txtUserCode.Text + ". 提示后确认修改手机号";
                        logBE.Content_after_operate = "";
                        LogBF logBf = new LogBF();

                        string msg = string.Empty;
                        // The message that the insert returns in msg is not read, so ok stays true
                        // whatever the log write reports.
                        logBf.Insert(logBE, ref msg);
                    }
                }
            }
            return ok;
        }

        private void btnMobile_Click(object sender, EventArgs e)
        {
            IsLevedMobile = false;
        }

        private void btnMobile_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter ('\r') and Escape (27) leave the flag unchanged. Any other key counts as an
            // edit to the number.
            if (e.KeyChar != '\r' && e.KeyChar != 27)
            {
                IsLevedMobile = false;
            }

        }
        #endregion

        private void btnEditGroup_EditValueChanged(object sender, EventArgs e)
        {
            // Cleared before the tag test, so the old batch choice is dropped even for tag 7303 or
            // when loading fails.
            lueGrouPici.EditValue = null;
            if (btnEditGroup.Tag.ToString() != "7303")
            {
                try
                {
                    int group_id = CommonAccess.StaticTool.ToInt(this.btnEditGroup.Tag);
                    Tt_gr_batchBF batchBF = new Tt_gr_batchBF();
                    DataTable dtBatch = batchBF.GetTT_BatchByGroup_id(group_id);
                    // A group with no batches of its own falls back to the batches returned by
                    // GetFatherBatchByGroupID.
                    if (dtBatch.Rows.Count == 0)
                    {
                        dtBatch = new Tt_gr_batchBF().GetFatherBatchByGroupID(group_id);
                    }
                    lueGrouPici.Properties.DataSource = dtBatch;
                    lueGrouPici.Properties.DisplayMember = "GRBATCH";
                    lueGrouPici.Properties.ValueMember = "GR_BATCH_ID";
                }
                catch
                {
                }
            }
        }

        private void btnAddItemGroup_Click(object sender, EventArgs e)
        {
            // GetUnionComList is passed to FrmComUnion as the callback that receives the chosen
            // combos.
            if (grdMeal_NoSelect.DataSource == null)
            {
                return;
            }
            if (grvMeal_NoSelect.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可选择的加项包！", "提示");
                return;
            }
            FrmComUnion frmUnion = new FrmComUnion(jb_worker.Worker_id, GetUnionComList);
            frmUnion.ShowDialog();
        }

        /// <summary>
        /// 根据所选组合选中对应的加项包
        /// </summary>
        /// <param name="comDT"></param>
        private void GetUnionComList(DataTable comDT)
        {
            // For each chosen COM_ID, the first matching row is focused and added through the
            // double-click handler. Example: ids 12 and 40, with 12 at row 3 and 40 at row 0: row
            // 3 is added, then the scan restarts at row 0 for 40. An id with no row is skipped.
            for (int k = 0; k < comDT.Rows.Count; k++)
            {
                string itemSelectID = comDT.Rows[k]["COM_ID"].ToString().Trim();
                for (int i = 0; i < grvMeal_NoSelect.DataRowCount; i++)
                {
                    string comID = CommonAccess.GridClass.DeGetRowCellValue(grvMeal_NoSelect, i, "COM_ID").Trim();
                    if (itemSelectID == comID)
                    {
                        grvMeal_NoSelect.FocusedRowHandle = i;
                        grvMeal_NoSelect_DoubleClick(this, null);
                        break;
                    }

                }
            }
        }

        private void winUIBtnPan_SaveExtendInfo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns an empty string on success or when HIS has no such person, otherwise an error
        /// text. The interface configuration is reloaded and InitBaseInfo is run on every call
        /// before the query fields are set.
        /// </summary>
        private string UPHisUserMaanger(string cType, string menZhenHao, string clientName, string sfz)
        {
            InterFaceConfig interFaceConfig = new InterFaceConfig();
            string fileName = new Query_sys_para_lstBF().Get_Interface_CheckUp_Info();
            interface_check_up_info = interFaceConfig.CheckUpConfig(fileName);
            interface_check_up_info.InitBaseInfo();

            interface_check_up_info.Ctype = cType;

            interface_check_up_info.HisCardCode = menZhenHao;
            interface_check_up_info.ClinetName = clientName;
            interface_check_up_info.Sfz = sfz;

            string message = interface_check_up_info.UpdateClinetMangerFromHis();

            // Any text from the interface call stops the import before an account is opened.
            if (!message.Trim().Equals(""))
            {
                return message;
            }

            // Not finding the person is not an error here. The caller's second query decides what
            // happens next.
            if (!interface_check_up_info.IsPersonExist)//不存在人员
            {
                return "";
            }

            QueryBF queryBF = new QueryBF();

            Kh_clientBE kh_clientBE = interface_check_up_info.Kh_client;
            Kh_client_infoBE kh_client_infoBE = interface_check_up_info.Kh_client_info;

            string userCoed = "";
            string returnStr = "";
           // OpenAcount hands back the new client id and fills userCoed and returnStr. Any text in
           // returnStr means the account was not created.
           int cid= qianTaiBF.OpenAcount(kh_clientBE, kh_client_infoBE, ref userCoed, ref returnStr, jb_worker.Worker_id,kh_clientBE.Mobile_code,interface_check_up_info);

           if (!returnStr.Equals(""))
           {
               return "用户创建失败" + returnStr;
           }

            // If the client already has a contact row of type 1, that row is updated with the
            // mobile. Otherwise a new one is inserted with ids 0.
            DataTable photoDT = queryBF.GetTable("select  CLIENT_CONTACT_ID from kh_client_contact where   contact_type_id = 1 and cid = "+cid);
            if (photoDT.Rows.Count > 0)
            {
                int ccid = CommonAccess.StaticTool.ToInt(photoDT.Rows[0]["CLIENT_CONTACT_ID"]);
                InsertOrUpdate_JoinType(cid, 1, kh_clientBE.Mobile_code, false, ccid, ccid);//1体检编号2身份证3手机号
            }
            else
            {
                InsertOrUpdate_JoinType(cid, 1, kh_clientBE.Mobile_code, true, 0, 0);
            }

            return "";
        }

        private void btnMZH_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string  menZhenHao = this.btnMZH.Text.Trim();
            // Single quotes are doubled so the number can sit inside the SQL string literal below.
            string safeMenZhenHao = menZhenHao.Replace("'", "''");
            string sql = "select i.identity_card from kh_client t ,kh_client_info i where t.cid = i.cid and t.outpatientno = '" + safeMenZhenHao + "'";
            QueryBF queryBF = new QueryBF();
            string sfz = queryBF.GetScalar(sql);
            if (sfz != "")
            {
                GetClientInfoByCondtion(sfz, 4);
            }
            else
            {
                
                // "1" with only the outpatient number asks the HIS interface to look the person up
                // by that number.
                string errstr = UPHisUserMaanger("1", menZhenHao, "", "");
                if (errstr != "")
                {
                    MessageBox.Show(errstr);
                    return;
                } 

                // The same query is run again because a successful import may now have created the
                // client with an identity card.
                sql = "select i.identity_card from kh_client t ,kh_client_info i where t.cid = i.cid and t.outpatientno = '" + safeMenZhenHao + "'";
                sfz = queryBF.GetScalar(sql);
                if (sfz != "")
                {
                    GetClientInfoByCondtion(sfz, 4);
                  
                }
                else
                {
                    // Reached when no identity card is linked. The client is loaded by ccode
                    // (condition 5), which is empty when no client has this number.
                    sql = "select ccode from kh_client t  where  t.outpatientno = '" + safeMenZhenHao + "'";
                    string ccode = queryBF.GetScalar(sql);
                    GetClientInfoByCondtion(ccode, 5);
                    MessageBox.Show("平台无此客户信息，或者此客户没有身份证号，请添加！");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
