/*
 * Runs result entry for one examination department at a time. StarCheck takes a barcode, loads the
 * registration and checks it in order: registered, guide slip not voided, paid, fully paid, signed
 * in. A failed check throws MyException with a code. It then fills the client details and the list
 * of departments this worker may check, and calls QueryBarcode. QueryBarcode loads items,
 * summaries and history for the chosen department and decides whether Save stays enabled. The two
 * share regid, cid, sex, checkedKsNameid, IsGReg and ismianfei, so StarCheck must set them and
 * bind dgCheckKsLis first; a right click on the tooth picture then merges the red tooth labels
 * into the item result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using Common;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using ExcelFormat;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using PageEditor;
using System.ServiceModel;
using IdCardHelper;
using MyDevTree;
using System.Collections.Generic;
using DevExpress.XtraBars.Docking;
using BarCodeReder;
using Common;
using PortDLL;
using LogHelper;
using SignHelper;



namespace CheckUpManager5
{
    /// <summary>
    /// 体检登记窗体类
    /// </summary>
    /// 
    public partial class Frm5KsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 条码查询体检登记信息
        /// </summary>
        private void QueryBarcode()//查询条码
        {
            // Fresh lists on each lookup, so summary removals tracked for the previous client are
            // not carried over; Clear later empties these same lists.
            delSummary = new List<int>();
            delSummarystr = new List<string>();
            Tj_ClientCheckBF tjccbf = new Tj_ClientCheckBF();
            // On the first lookup the focused department is taken. Later lookups refocus the grid
            // on the saved department. If that id is no longer listed, the focused department is
            // taken instead.
            if (checkedKsNameid == "")
            {
                // GetFocusedDataRow needs a focused department row; StarCheck only calls this
                // method when gvCheckks has at least one row.
                checkedKsNameid = gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
            }
            else
            {
                bool isExit = false;
                // The table row index i is used directly as the grid row handle when refocusing,
                // so the match assumes the grid shows rows in table order.
                DataTable dt = (DataTable)dgCheckKsLis.DataSource;
                for(int i=0 ;i<dt.Rows.Count;i++)
                {
                    // Console trace of the saved id against each listed id and name; it does not
                    // affect which row is chosen.
                    Console.WriteLine(checkedKsNameid+"  "+dt.Rows[i]["KSNAMEID"].ToString()+"  "+dt.Rows[i]["KSNAME"].ToString());
                    if(checkedKsNameid==dt.Rows[i]["KSNAMEID"].ToString())
                    {
                        gvCheckks.FocusedRowHandle=i;
                        isExit = true;
                        break;
                    }
                }
                if(!isExit)
                {
                    checkedKsNameid = gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
                }

            }
            // The returned table lists this registration's departments with a 体检状态 column;
            // grouping on status (descending) and sorting on the hidden 位置 column orders the
            // overview grid.
            DataTable dtt = tjccbf.GetKHYJWJKs(regid);
            dgChangGui.DataSource = dtt;
            gridView5.Columns["体检状态"].Group();
            gridView5.Columns["体检状态"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            CommonAccess.GridClass.SetCellVisible(gridView5, "ksid", false);
            CommonAccess.GridClass.SetCellVisible(gridView5, "位置", false);
            gridView5.Columns["位置"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gridView5.ExpandAllGroups();
           // flag ends true when the focused department is still 未检 for this client; allowcheck
           // ends true when it has any other status, which also shows a warning.
           bool flag = false;

            chkZJSummary.Checked = false;
            DataTable dtCheckKS = (DataTable)dgChangGui.DataSource;
            bool allowcheck = false;
            for (int i = 0; i < dtCheckKS.Rows.Count; i++)
            {
                // Departments are matched here by name (科室 against KSNAME), while the item and
                // summary loads below use the numeric checkedKsNameid.
                if (dtCheckKS.Rows[i]["科室"].ToString() == gvCheckks.GetFocusedDataRow()["KSNAME"].ToString())
                {
                    if (dtCheckKS.Rows[i]["体检状态"].ToString() != "未检")
                    {
                        allowcheck = true;
                        MessageBox.Show("该体检客户已检查过此科室！", "系统提示！");
                    }
                    else
                    {
                        if (dtCheckKS.Rows[i]["体检状态"].ToString() == "未检")
                        {
                            flag = true;
                        }
                    }
                }
            }
            // Summaries from all of this client's visits, keyed by cid rather than regid, grouped
            // by booking number.
            grdxj.DataSource = tjccbf.GetKhKSAllSummarys(cid);
            grvxj.Columns["预约单号"].Group();


            // bcheckPay starts as ispay, is forced false for free clients, and is also false for
            // group registrations when group payment is off. Example: ispay true, ismianfei false,
            // isgroupPay false, IsGReg true gives false; with IsGReg false it stays true.
            bool bcheckPay =true;
            if (ispay)
            {
                bcheckPay=true;
            }
            else
            {
                bcheckPay = false;
            }
            if (ismianfei)
            {
                bcheckPay = false;
            }
            else
            {
                if (!isgroupPay)
                {
                    if (IsGReg)
                    {
                        bcheckPay = false;
                    }
                }
            }
            // The item list is loaded twice, once with the payment filter and once without.
            // Example: 5 items unfiltered and 4 paid shows the unpaid warning, but entry continues
            // with the 4 paid items.
            checkitemDT = tjccbf.GetKhKsCheckItem(regid, Convert.ToInt32(checkedKsNameid), bcheckPay);

            DataTable dtNoCheck = tjccbf.GetKhKsCheckItem(regid, Convert.ToInt32(checkedKsNameid),false);
            if (dtNoCheck.Rows.Count > checkitemDT.Rows.Count) {
                MessageBox.Show("该客户在本科室增加的项目没有缴费，请客户交费后体检！");
            
            }
            // The grid gets a copy, so edits made in the grid do not reach checkitemDT, which the
            // ownership check below reads for modify_by.
            gdCheckItems.DataSource = checkitemDT.Copy();
            DataTable detemp = tjccbf.GetKhKsSummarys(regid, Convert.ToInt32(checkedKsNameid));
            // For a department not yet examined that has more than one summary row, one of the
            // first two rows is dropped by sex: 男 removes the second row, any other value removes
            // the first. Example: rows A, B, C become A, C for 男 and B, C otherwise.
            if (flag)
            {
                if (detemp.Rows.Count > 1)
                {
                    if (sex.Equals("男"))
                    {
                        detemp.Rows.Remove(detemp.Rows[1]);
                    }
                    else
                    {
                        detemp.Rows.Remove(detemp.Rows[0]);
                    }
                }
            }
            gdCheckSummary.DataSource = detemp.Copy();
            gvCheckSummary.BestFitColumns();
            // summarytemp keeps its own copy of the summaries as shown; Clear empties it without
            // touching the grid.
            summarytemp = detemp.Copy();
            // Summary text choices depend on both the department and the current worker id wkid.
            gdSummary.DataSource = tjccbf.GetCheckSummarydisc(Convert.ToInt32(checkedKsNameid), wkid);
            // Reset to one panel; only the history branch below may open the second panel.
            splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
            // History is loaded only when items exist, the department is not already examined, and
            // isshowlscheckitemresult is set.
            if (gvCheckItem.RowCount > 0 && !allowcheck&&isshowlscheckitemresult)
            {
                DataTable dtLiShiDate = tjccbf.GetKHCheckLiShiItemDate(cid, Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                gdCheckAllItemLst.DataSource = dtLiShiDate;
                // The history tab (index 2) is selected when past results exist, otherwise the
                // first tab.
                if (dtLiShiDate.Rows.Count > 0)
                    xtraTabControl1.SelectedTabPageIndex = 2;
                else
                    xtraTabControl1.SelectedTabPageIndex = 0;
                // The focused item's result is passed to ShowTipMsg, which shows a hint only for
                // text of 20 characters or more.
                string shuju = CommonAccess.GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT").ToString();
                ShowTipMsg(shuju);
                int itemidtemp = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                gdItemResult.DataSource = tjccbf.GetRdiscByItemId(itemidtemp);
              xtcXgmb.SelectedTabPageIndex = 2;
              DataRow drr = gvCheckItem.GetFocusedDataRow();
              DataTable dtitembw = new Xm_item_bwBF().GetDateByItemID(itemidtemp, 1);
              // The second panel with the item's position table opens only when window_type_id is
              // "3" and the table has rows; QueryItemResult applies the same rule.
              if (drr["window_type_id"].ToString().Trim() == "3")
              {
                  if (dtitembw.Rows.Count > 0)
                  {
                      gdbw.DataSource = dtitembw;
                      splitContainerControl8.PanelVisibility = SplitPanelVisibility.Both;
                  }
                  else
                  {
                      splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
                  }
              }
              else
              {
                  splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
              }
 
            }

            // When the parameter forbids editing after the main check, a state of 主检完 or 初审
            // disables Save and returns at once. That return skips the ownership check and the
            // column rules below.
            Query_sys_para_lstBF queryparabf = new Query_sys_para_lstBF();
            bool chk = queryparabf.Get_TiJLR_IsCheckMainDocCanEdit();
            // Counts items of other operators whose saved result is 自动放弃.
            int ratio = 0;//弃检项目数
            if (!chk)
            {
                //检查此客户主检是否已经过了
                string str = tjccbf.GetZJState(regid);
                if (str.Trim() == "主检完")
                {
                    MessageBox.Show("该体检用户已过做主检", "系统提示！");
                    btnSave.Enabled = false;
                    return;
                }
                if (str.Trim() == "初审")
                {
                    MessageBox.Show("该体检用户已过做初审", "系统提示！");
                    btnSave.Enabled = false;
                    return;
                }
            }
            else
            {
                btnSave.Enabled = true;
            }
            ///////---------------检测是不是已经被其他人修改过了-------------/////
            if (allowcheck)
            {
                // Runs only for an already examined department with isEditOtherCheck off. The
                // first item whose modify_by equals wkName enables Save and returns at once.
                // Otherwise the names kept for the message are those of the last item checked.
                string workername = "";
                string realname = "";
                if (!isEditOtherCheck)
                {
                    for (int i = 0; i < checkitemDT.Rows.Count; i++)
                    {
                        if (checkitemDT.Rows[i]["modify_by"].ToString().Trim().Equals(wkName.ToString().Trim()))
                        {
                            btnSave.Enabled = true;
                            return;
                        }
                        else
                        {
                            btnSave.Enabled = false;
                            workername = checkitemDT.Rows[i]["worker_name"].ToString();
                            realname = checkitemDT.Rows[i]["real_name"].ToString();

                            if (checkitemDT.Rows[i]["check_rusult"].ToString().Trim().Equals("自动放弃"))
                            {
                                ratio = ratio + 1;
                            }
                        }

                    }
                    // After the loop, Save is enabled only when the worker's depa_id is "6". It is
                    // re-enabled when every item is 自动放弃; an empty item list also counts, since 0
                    // equals 0. Example: 3 items, 1 自动放弃, depa 2 leaves Save disabled and names
                    // the last saver.
                    QueryBF querycc = new QueryBF();
                    string sqlzc = "select depa_id from jb_worker_lst t where worker_id ='" + wkid + "'";
                    string dispid = querycc.GetScalar(sqlzc);
                    if (dispid.Equals("6"))
                    {
                        btnSave.Enabled = true;
                    }
                    else
                    {
                        btnSave.Enabled = false;
                    }

                    if (ratio < checkitemDT.Rows.Count)
                    {
                        if (btnSave.Enabled == false)
                        {
                            MessageBox.Show("此客户体检结果是账号为" + workername + " 姓名:" + realname + "的操作员保存的，其他人不能修改！");
                        }
                    }
                    else {
                        btnSave.Enabled = true;
                    }
                }
            }
            else
            {
                btnSave.Enabled = true;
            }
 
           QueryBF query = new QueryBF();
           // The focused department id is counted against item_id in xm_item_node_type with
           // meaning type 15; QueryItemResult uses the same query.
           int kk = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
           int ItemsCountNode15 = 0;
           ItemsCountNode15 = query.GetInt("select count(*) from xm_item_node_type t where t.item_id=" + kk + " and t.note_meaning_type_id=15");
           if (ItemsCountNode15 > 0)
           {
               // With type-15 rows, a focused CHECK_RUSULT column sets selectColumus to "1" and
               // leaves only DESCRIBE visible, and gridColumn8 sets "2" and leaves only RESULT.
               // With neither column focused, selectColumus and the columns are left as they were.
               if (gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
               {
                   selectColumus = "1";
                   if (gvItemResult.RowCount > 0)
                   {
                       CommonAccess.GridClass.SetCellVisible(gvItemResult, "DESCRIBE", true);
                       CommonAccess.GridClass.SetCellVisible(gvItemResult, "MEMO", false);
                       CommonAccess.GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                       CommonAccess.GridClass.SetCellVisible(gvItemResult, "RESULT", false);
                   }
               }
               if (gvCheckItem.FocusedColumn.Name == "gridColumn8")
               {
                   selectColumus = "2";
                   if (gvItemResult.RowCount > 0)
                   {
                       CommonAccess.GridClass.SetCellVisible(gvItemResult, "RESULT", true);
                       CommonAccess.GridClass.SetCellVisible(gvItemResult, "MEMO", false);
                       CommonAccess.GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", false);
                       CommonAccess.GridClass.SetCellVisible(gvItemResult, "DESCRIBE", false);
                   }

               }
           }
           else
           {
               // Without type-15 rows all four result columns are shown, but only when the result
               // grid already has rows.
               if (gvItemResult.RowCount > 0)
               {
                   CommonAccess.GridClass.SetCellVisible(gvItemResult, "DESCRIBE", true);
                   CommonAccess.GridClass.SetCellVisible(gvItemResult, "MEMO", true);
                   CommonAccess.GridClass.SetCellVisible(gvItemResult, "RESULT", true);
                   CommonAccess.GridClass.SetCellVisible(gvItemResult, "CHECK_RESULT_FLAG_NAME", true);
               }
           }
        }

        /// <summary>
        /// 启动体检
        /// </summary>
        /// <param name="barcodes">条码</param>
        private void StarCheck(string barcodes,int type)//启动体检
        {
            // A blank or whitespace-only barcode does nothing.
            if (barcodes.Trim() != "")
            {
                // Items left from the previous client prompt a save when the parameter asks for
                // it. Clear runs whether or not the user saves, so unsaved entries are dropped on
                // No.
                if (gvCheckItem.RowCount > 0)
                {
                    //如果已检查条目不为0，提示是否保存
                    if (sys.TiJLR_IsShowNoSaveMessageBox())
                    {
                        if (MessageBox.Show("条码号为：" + tempbarcode + "的体检客户没有保存信息，是否保存？", "系统提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ///保存体检数据
                            InsertCheckItemValue();
                        }
                    }
                    Clear();
                }
                Tj_ClientCheckBF tjccbf = new Tj_ClientCheckBF();
                // Only the first matching registration row is used.
                DataTable regTable = tjccbf.GetTj_registByBarCode(barcodes);
                Console.WriteLine("1："+DateTime.Now.ToLongTimeString());
                //先设一个不可能的regid
                regid = -1;
                string 指引单状态 = "";
                if (regTable.Rows.Count > 0)
                {
                    // regid and cid are set before the registration and voided-slip checks, so a
                    // throw below leaves them pointing at this client.
                    regid = Convert.ToInt32(regTable.Rows[0]["reg_id"].ToString());
                    cid = Convert.ToInt32(regTable.Rows[0]["cid"].ToString());
                    tempcid = cid;
                    sex = regTable.Rows[0]["性别"].ToString();
                    string checkstate = regTable.Rows[0]["check_state_id"].ToString();
                    string iscancheck = regTable.Rows[0]["iscancheck"].ToString();
                    指引单状态 = regTable.Rows[0]["guide_b_state_id"].ToString();
                    if (iscancheck == "0")
                        throw new MyException("20010", "该客户没有登记，请登记后继续体检");
                    if (指引单状态 == "3")
                    {
                        throw new MyException("20042", "该体检客户指引单已作废，请确认后体检！");
                    }
                }
                else
                {
                    // An unknown barcode sets both ids to -1 and returns after the grids were
                    // already cleared above.
                    regid = -1;
                    cid = -1;
                    MessageBox.Show("条码号不存在！");
                    return;
                }
                //如果存在，继续体检过程
                if (regid > 0)
                {
                    tempbarcode = barcodes;
                    //判断是否是团体体检
                    IsGReg = new AccountBF().IsGroupReg(txtBarcodeInfo.Text);
                    ismianfei = false;
                    // The client class memo equal to 免费 marks a free client, who skips both
                    // payment checks below.
                    string sql = new QueryBF().GetScalar("select k.memo from ka_client_class k,kh_client c,tj_regist t where k.client_class_id=c.client_class_id and c.cid=t.cid and barcode= '" + txtBarcodeInfo.Text.Trim().Replace("'", "''") + "'");
                    if (sql == "免费")
                    {
                        ismianfei = true;
                    }
                    // With ispay set and a paying client, the payment check always runs when
                    // isgroupPay is on; when it is off, group registrations skip it. A failure
                    // throws 20008.
                    if (ispay)
                    {
                        if (ismianfei)
                        {
                        }
                        else
                        {
                            if (!isgroupPay)
                            {
                                if (!IsGReg)
                                {
                                    if (!tjccbf.TiJLR_IsPayCanCheck(regid))
                                        throw new MyException("20008", "该体检客户没有缴费，请缴费后体检");
                                }
                            }
                            else
                            {
                                if (!tjccbf.TiJLR_IsPayCanCheck(regid))
                                    throw new MyException("20008", "该体检客户没有缴费，请缴费后体检");
                            }
                        }
                    }
                   Console.WriteLine("2："+DateTime.Now.ToLongTimeString());
                    // Same structure for full payment, but here a true result from
                    // Get_TiJLR_IsPayAllCanCheck is what raises 20009.
                    if (ispayAll)
                    {
                        //是否全款
                        if (ismianfei)
                        {
                        }
                        else
                        {
                            if (!isgroupPay)
                            {
                                if (!IsGReg)
                                {
                                    if (tjccbf.Get_TiJLR_IsPayAllCanCheck(regid))
                                        throw new MyException("20009", "该体检客户没有缴完全部费，请缴费后体检");
                                }
                            }
                            else
                            {
                                if (tjccbf.Get_TiJLR_IsPayAllCanCheck(regid))
                                    throw new MyException("20009", "该体检客户没有缴完全部费，请缴费后体检");
                            }
                        }
                    }


                   Console.WriteLine("3："+DateTime.Now.ToLongTimeString());
                    // With isshenhe set, GetReg_Auditing must return "2" or 20040 is thrown.
                    if (isshenhe)
                    {
                        //需要签到后才能体检
                        if (tjccbf.GetReg_Auditing(regid) != "2")
                        {
                            throw new MyException("20040", "该体检客户没有签到，请签到后体检！");
                        }
                    }
                   Console.WriteLine("4："+DateTime.Now.ToLongTimeString());
                    // Client details are reformatted for display and the first two column widths
                    // are fixed.
                    dgClientManager.DataSource = Common.Tools.ChangeTableFormat(regTable);
                    CommonAccess.GridClass.SetColWidth(gridView1, 0, 50);
                    CommonAccess.GridClass.SetColWidth(gridView1, 1, 100);
                    // This is the department table QueryBarcode searches for checkedKsNameid, so
                    // it must be bound before that call.
                    dgCheckKsLis.DataSource = tjccbf.GetDocCanCheckKsTableByReg_idAndWorkid(wkid, regid);
                   Console.WriteLine("5："+DateTime.Now.ToLongTimeString());
                    frmian.Text = mianfrmtext + "[体检录入]--[       姓名：" + regTable.Rows[0]["姓名"].ToString() + "       性别：" + regTable.Rows[0]["性别"].ToString() + "       年龄：" + regTable.Rows[0]["年龄"].ToString() + "岁       会员等级："
                        + regTable.Rows[0]["会员等级"].ToString() + "       单位：" + regTable.Rows[0]["单位"].ToString() + "]";
                    // Loads the client photo by cid; a client without a photo row gets an empty
                    // picture box.
                    GetImage(cid);
                    labName.Text = regTable.Rows[0]["姓名"].ToString();
                    labsex.Text = regTable.Rows[0]["性别"].ToString();
                    labage.Text = regTable.Rows[0]["年龄"].ToString();
                    labdengji.Text = regTable.Rows[0]["会员等级"].ToString();
                    labdanwei.Text = regTable.Rows[0]["单位"].ToString();
                    // QueryBarcode reads the focused department row, so it runs only when this
                    // worker has at least one department for the client.
                    if (gvCheckks.RowCount > 0)
                    {
                        QueryBarcode();
                        Console.WriteLine("6："+DateTime.Now.ToLongTimeString());
                        // Only type 1 checks the queue, and only when queuing is in use; a client
                        // not in the queue gets a message but examination continues.
                        if (type == 1)
                        {

                                if (pd.usePaidui())
                                {
                                    if (pd.isPaiDui(barcodes, CommonAccess.StaticTool.ToInt(lDepas.EditValue)))
                                    {
                                    }
                                    else
                                    {
                                        MessageBox.Show("该客户没有进入排队系统！");
                                    }
                                }
                        }
                        tempbarcode = barcodes;
                    }
                    else
                    {
                        MessageBox.Show("该体检客户在本科室没有可检查项目！");
                    }

                }
            }
        }

        /// <summary>
        /// 获取照片
        /// </summary>
        /// <param name="cid">客户id</param>
        private void GetImage(int cid)
        {
            //获取体检客户照片
            string sql = "select PHOTO from KH_PHOTO where cid=" + cid;
            // The same SQL runs twice: once to see if a photo row exists, then through
            // ImageBF.ShowImage to fetch the bytes.
            QueryBF q = new QueryBF();
            DataTable dt = q.GetTable(sql);
            if (dt.Rows.Count > 0)
            {
                ImageBF image = new ImageBF();
                byte[] data = image.ShowImage(sql);
                // An empty byte array leaves the previous picture in place.
                if (data.Length != 0)
                {
                    // The writable stream wraps the array, Write copies the bytes over themselves,
                    // and Position is reset so Bitmap reads from the start.
                    MemoryStream ms = new MemoryStream(data, true);
                    ms.Write(data, 0, data.Length);//写入流
                    ms.Position = 0;
                    // A Bitmap made from a stream keeps using that stream, so the copy lets the
                    // stream close and the temporary bitmap be disposed.
                    using (Bitmap bmp = new Bitmap(ms))
                    {
                        pictureBox1.Image = new Bitmap(bmp);//使用流创建image;
                    }
                    ms.Close();
                }
            }
            else
            {
                pictureBox1.Image = null;
            }
        }
        private void gvCheckItem_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)//焦点改变事件
        {
            // Result choices always reload first; the history dialog appears only if both the
            // parameter and the tjls config value of "1" allow it.
            QueryItemResult();
            bool f=q_para.GET_TJLR_OnClickShowList();//点击项目就显示项目列表
            if (!f)
                return;
            XmlControl xml = new XmlControl();
            string cc = xml.GetNodeValue("Config/IsShowTjlsjg/tjls");
            if (!cc.Equals("1"))
            {
                return;
            }
            if (gvCheckItem.DataRowCount > 0)
            {
                // The dialog needs a focused item row and a non-empty bar.
                if (gvCheckItem.FocusedRowHandle != -1&&bar!="")
                {
                    int iddd = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(gvCheckItem, -1, "ITEM_ID"));
                        try
                        { 
                        // The dialog instance comes from InitFrmYcDialog; FillGrid's result
                        // decides show or hide, and any exception leaves it as it was.
                        fm = FrmYcDialog.InitFrmYcDialog();     //保证单例模式
                        bool shown= fm.FillGrid(tempcid, iddd);
                        if (shown)
                            fm.Show();
                        else
                            fm.Hide();
                        }
                        catch
                        {
                        }
                }
            }
        }
        private void QueryItemResult()
        {
            // Does nothing when the item grid is empty.
            if (gvCheckItem.RowCount > 0) {
                string shuju = CommonAccess.GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT").ToString();
                 ShowTipMsg(shuju);
                 int itemidtemp = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                 // Result choices depend on the focused item id and the current worker wkid.
                 DataTable dt = new Tj_ClientCheckBF().GetChecktemResultDisc(itemidtemp,
                    wkid);
                 int ksnametemp = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                 int ItemsCountNode15=0;
                 ItemsCountNode15 = new QueryBF().GetInt("select count(*) from xm_item_node_type t where t.item_id=" + ksnametemp + " and t.note_meaning_type_id=15");
                 // Same node-type-15 rule as in QueryBarcode. Here it chooses a descending sort on
                 // DESCRIBE or RESULT, and with neither column focused the unsorted list is
                 // shown.
                 if (ItemsCountNode15 > 0)
                 {
                     if (gvCheckItem.FocusedColumn.Name == "CHECK_RUSULT")
                     {

                         DataView ddvv = new DataView(dt);
                         ddvv.Sort = "DESCRIBE DESC";
                         gdItemResult.DataSource = ddvv;
                     }
                     else if (gvCheckItem.FocusedColumn.Name == "gridColumn8")
                     {
                         DataView ddvv = new DataView(dt);
                         ddvv.Sort = "RESULT DESC";
                         gdItemResult.DataSource = ddvv;
                     }
                     else
                     {
                         gdItemResult.DataSource = dt;
                     }
                        
                 }
                 else
                 {
                     gdItemResult.DataSource = dt;
                 }
                
                 // This method selects the first template tab, whereas QueryBarcode selects tab 2
                 // after loading history.
                 xtcXgmb.SelectedTabPageIndex = 0;
                 DataRow drr = gvCheckItem.GetFocusedDataRow();
                 DataTable dtitembw = new Xm_item_bwBF().GetDateByItemID(itemidtemp, 1);
                 // Same window_type_id "3" rule as in QueryBarcode for opening the position panel.
                 if (drr["window_type_id"].ToString().Trim() == "3")
                 {
                     if (dtitembw.Rows.Count > 0)
                     {
                         gdbw.DataSource = dtitembw;
                         splitContainerControl8.PanelVisibility = SplitPanelVisibility.Both;
                     }
                     else
                     {
                         splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
                     }
                 }
                 else
                 {
                     splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
                 }
                
            }
            
        }
        private void xtcXgmb_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Resets grids, tempbarcode and the summary lists only; regid, cid, the flags and the
        /// photo keep their values until the next lookup sets them.
        /// </summary>
        private void Clear()//清空数据用
        {
            gdItemResult.DataSource = null;
            gdSummary.DataSource = null;
            gdSummaryLst.DataSource = null;
            gdCheckSummary.DataSource = null;
            gdCheckOtherKS.DataSource = null;
            gdCheckItems.DataSource = null;
            dgClientManager.DataSource = null;
            dgCheckKsLis.DataSource = null;
            dgChangGui.DataSource = null;
            gdCheckItemLst.DataSource = null;
            gdSummaryLst.DataSource = null;
            tempbarcode = "";
            delSummary.Clear();
            // summarytemp is a separate copy, so clearing it leaves the summary grid's data
            // unchanged.
            summarytemp.Clear();
            delSummarystr.Clear();
        }
        private void pic_MouseDown(object sender, MouseEventArgs e)
        {
            // Acts only on a right click while the item grid has rows.
            if (e.Button == MouseButtons.Right)
            {
                if (gvCheckItem.DataRowCount>0)
                {
                    // If the current result already contains 左 or 右, the tooth text is appended
                    // after it; otherwise it goes first, then the old result and "、". Example:
                    // teeth 左上1,2 with 正常 gives 左上1,2正常、; with 左上3 gives 左上3左上1,2.
                    string sumaryvalue = ReturnToothValues();
                    string jianyanvalude = CommonAccess.GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                    if (jianyanvalude.IndexOf("左") > -1 || jianyanvalude.IndexOf("右") > -1)
                    {

                        sumaryvalue = jianyanvalude + sumaryvalue;
                    }
                    else
                    {

                        sumaryvalue = sumaryvalue + jianyanvalude+"、";
                    }
                    // The merged text goes to both CHECK_RUSULT and ERRRESLUT of the focused row.
                    CommonAccess.GridClass.DeSetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT", sumaryvalue);
                    CommonAccess.GridClass.DeSetRowCellValue(gvCheckItem, -1, "ERRRESLUT", sumaryvalue);
                    // The tooth tab (index 3) is hidden and the first tab reselected after
                    // merging.
                    xtraTabControl1.TabPages[3].PageVisible = false;
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
            }
        }
        /// <summary>
        /// 切换牙位标签颜色
        /// </summary>
        /// <param name="lbl"></param>
        public void SetLblColor(Label lbl)
        {
            // Red marks a tooth as selected for ReturnToothValues; any colour other than red turns
            // red.
            if (lbl.ForeColor == Color.Red)
                lbl.ForeColor = Color.Green;
            else
                lbl.ForeColor = Color.Red;
            
        }
        /// <summary>
        /// Shared click handler; sender must be a Label.
        /// </summary>
        private void lLU1_Click(object sender, EventArgs e)
        {
            Label lbll = (Label)sender;
            SetLblColor(lbll);
        }
        /// <summary>
        /// 返回小结
        /// </summary>
        /// <returns></returns>
        private string ReturnToothValues()
        {
            // Each quadrant joins the texts of its red labels with commas, prefixes 左上, 右上, 左下 or
            // 右下 and drops the trailing comma. Quadrants are joined with no separator. Example: LU
            // labels 1 and 3 and rd label 2 red give 左上1,3右下2. No red label gives "".
            string call="";
            string value1 = "";
            string value2 = "";
            string value3 = "";
            string value4 = "";
            string SLU = "左上";
            string SRU = "右上";
            string SLD = "左下";
            string SRD = "右下";

            //左上---
            if (lLU1.ForeColor == Color.Red)
                value1 = value1 + lLU1.Text + ",";
            if (lLU2.ForeColor == Color.Red)
                value1 = value1 + lLU2.Text + ",";
            if (Lu3.ForeColor == Color.Red)
                value1 = value1 + Lu3.Text + ",";
            if (LU4.ForeColor == Color.Red)
                value1 = value1 + LU4.Text + ",";
            if (LU5.ForeColor == Color.Red)
                value1 = value1 + LU5.Text + ",";
            if (LU6.ForeColor == Color.Red)
                value1 = value1 + LU6.Text + ",";
            if (LU7.ForeColor == Color.Red)
                value1 = value1 + LU7.Text + ",";
            if (LU8.ForeColor == Color.Red)
                value1 = value1 + LU8.Text + ",";
            // Only the first quadrant trims inside this test; the others trim after it, with the
            // same result because an empty value fails the length check.
            if (value1 != "")
            {
                value1 = SLU + value1;
                if (value1.Length > 0)
                {
                    string lastch = value1.Substring(value1.Length - 1, 1);
                    if (lastch == ",")
                    {
                        value1 = value1.Substring(0, value1.Length - 1);
                    }
                }
            }

            //右上----
            if (RU1.ForeColor == Color.Red)
                value2 = value2 + RU1.Text + ",";
            if (ru2.ForeColor == Color.Red)
                value2 = value2 + ru2.Text + ",";
            if (ru3.ForeColor == Color.Red)
                value2 = value2 + ru3.Text + ",";
            if (ru4.ForeColor == Color.Red)
                value2 = value2 + ru4.Text + ",";
            if (ru5.ForeColor == Color.Red)
                value2 = value2 + ru5.Text + ",";
            if (ru6.ForeColor == Color.Red)
                value2 = value2 + ru6.Text + ",";
            if (ru7.ForeColor == Color.Red)
                value2 = value2 + ru7.Text + ",";
            if (ru8.ForeColor == Color.Red)
                value2 = value2 + ru8.Text + ",";
            if (value2 != "")
            {
                value2 = SRU+value2 ;
            }
            if (value2.Length > 0)
            {
                string lastch = value2.Substring(value2.Length - 1, 1);
                if (lastch == ",")
                {
                    value2 = value2.Substring(0, value2.Length - 1);
                }
            }
                
            //左下----
            if (ld1.ForeColor == Color.Red)
                value3 = value3 + ld1.Text + ",";
            if (ld2.ForeColor == Color.Red)
                value3 = value3 + ld2.Text + ",";
            if (ld3.ForeColor == Color.Red)
                value3 = value3 + ld3.Text + ",";
            if (ld4.ForeColor == Color.Red)
                value3 = value3 + ld4.Text + ",";
            if (ld5.ForeColor == Color.Red)
                value3 = value3 + ld5.Text + ",";
            if (ld6.ForeColor == Color.Red)
                value3 = value3 + ld6.Text + ",";
            if (ld7.ForeColor == Color.Red)
                value3 = value3 + ld7.Text + ",";
            if (ld8.ForeColor == Color.Red)
                value3 = value3 + ld8.Text + ",";
            if (value3 != "")
            {
                value3 = SLD + value3;
            }
            if (value3.Length > 0)
            {
                string lastch = value3.Substring(value3.Length - 1, 1);
                if (lastch == ",")
                {
                    value3 = value3.Substring(0, value3.Length - 1);
                }
            }

            //右下----
            if (rd1.ForeColor == Color.Red)
                value4 = value4 + rd1.Text + ",";
            if (rd2.ForeColor == Color.Red)
                value4 = value4 + rd2.Text + ",";
            if (rd3.ForeColor == Color.Red)
                value4 = value4 + rd3.Text + ",";
            if (rd4.ForeColor == Color.Red)
                value4 = value4 + rd4.Text + ",";
            if (rd5.ForeColor == Color.Red)
                value4 = value4 + rd5.Text + ",";
            if (rd6.ForeColor == Color.Red)
                value4 = value4 + rd6.Text + ",";
            if (rd7.ForeColor == Color.Red)
                value4 = value4 + rd7.Text + ",";
            if (rd8.ForeColor == Color.Red)
                value4 = value4 + rd8.Text + ",";
            if (value4 != "")
            {
                value4 = SRD +  value4;
            }
            if (value4.Length > 0)
            {
                string lastch = value4.Substring(value4.Length - 1, 1);
                if (lastch == ",")
                {
                    value4 = value4.Substring(0, value4.Length - 1);
                }
            }
            if (!value1.Equals(""))
            {
                call = call + value1;
            }
            if (!value2.Equals(""))
            {
                call = call + value2;
            }
            if (!value3.Equals(""))
            {
                call = call + value3;
            }
            if (!value4.Equals(""))
            {
                call = call + value4;
            }
            return call;
           
        }

        /// <summary>
        /// 双击重新录入项目状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvCheckItem_DoubleClick(object sender, EventArgs e)
        {
            // Double-click wipes the focused item back to unexamined. With isEditOtherCheck off,
            // an examined item saved under another worker_name is refused with a message. An
            // unexamined one is stamped with the current workName.
            if (gvCheckItem.DataRowCount > 0)
            {
                DataRow dr = gvCheckItem.GetFocusedDataRow();
                if (!isEditOtherCheck)
                {
                    if (dr["CHECKED"].ToString().Equals("True"))
                    {
                        if (!dr["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                        {
                            MessageBox.Show("项目：" + dr["ITEM_NAME"].ToString() + "的内容只能由账号为：" + dr["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                            return;
                        }
                    }
                    else
                    {

                        dr["worker_name"] = workName.ToString();
                    }
                }

                // Result text, flags and state are blanked, and the grid is refreshed so the reset
                // row is redrawn.
                gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = "";
                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = "";
                gvCheckItem.GetFocusedDataRow()["CHECKED"] = false;
                gvCheckItem.GetFocusedDataRow()["GIVEUP"] = false;
                gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"] = "";
                gvCheckItem.GetFocusedDataRow()["RESULT_STATE"] = "" ;
                gdCheckItems.RefreshDataSource();
            }
        }

        private void gvItemResult_Click(object sender, EventArgs e)
        {
            // Shows the clicked choice's DESCRIBE as a hint when it is long enough.
            if (gvItemResult.RowCount > 0)
            {
                string msg = CommonAccess.GridClass.DeGetRowCellValue(gvItemResult, -1, "DESCRIBE");
                ShowTipMsg(msg);
            }
        }

        private void ShowTipMsg(string Msg)
        {
            // Text shorter than 20 characters gets no hint; longer text is split by StringCutSize
            // (called with 20 and 20), each piece trimmed and put on its own line.
            if (Msg.Length < 20)
                return;
            string tip = "";
            IEnumerator parts = CommonAccess.StringCut.StringCutSize(20, 20, Msg);
            while (parts.MoveNext())
                tip += parts.Current.ToString().Trim() + Environment.NewLine;
            toolTipController1.ShowHint(tip);
        }
    }
}
