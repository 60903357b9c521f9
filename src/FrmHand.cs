/*
 * Records hand-overs for the current worker and lists them by hand-over type. Loading the form
 * fills lookUpType, and setting its default value raises EditValueChanged, which loads today's
 * rows through ShowByType. ShowByType reads per-type flags from typeTable (is_show, key,
 * IS_DEFALT_SHOW), builds an SQL where-fragment, binds the result to grdHand and switches columns
 * and menu items on or off. Hand, triggered by the 交接 button or by Enter in txtBarCode, validates
 * the typed booking number, inserts an ex_hand row and then edits the DataTable bound to grdHand
 * in place. The context menu acts on the same bound table: delete, state change, X-ray flag
 * toggle, printing and the unchecked-items dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpBF;
using CheckUpBE;
using Common;
using CommonAccess;
namespace CheckUpManager5
{
    public partial class FrmHand : Form
    {
        /// <summary>
        /// workID is the current user's id: it filters the type list, is stored as Create_by on
        /// inserts and must equal a row's CREATE_BY before that row can be deleted or edited.
        /// </summary>
        HandBF handBF;
        Ex_handBF ex_handBF;
        int workID;
        CheckUpBF.QueryBF queryBF;
        CheckUpBF.Tj_ClientCheckBF tj;

        public bool GoOn = true;
        /// <summary>
        /// Holds every hand-over type, not only this worker's. All flag lookups by hand_type_id
        /// read from this table.
        /// </summary>
        private DataTable typeTable;
        public FrmHand(int workID)
        {
            InitializeComponent();
            handBF = new HandBF();
            this.workID = workID;
            queryBF = new QueryBF();
            ex_handBF = new Ex_handBF();
            tj = new Tj_ClientCheckBF();
        }

        //体检号处查看
        private void txtBarCode_TJ_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the booking-number box records a hand-over, the same as clicking btnHand.
            if (e.KeyCode == Keys.Enter)
            {
                Hand();
            }
        }

        #region 交接

        private void FrmHand_Load(object sender, EventArgs e)
        {
            // InitUseState runs first, because choosing the default type already loads today's
            // rows. hide() then hides the id columns of that data and moves focus to the input
            // box.
            InitUseState();
            hide();
            //刷新

            dateStart_MainCheck.DateTime = System.DateTime.Today;//默认日期：本日
            dateEnd_MainCheck.DateTime = System.DateTime.Today;//默认日期：本日

        }


        /// <summary>
        /// Picks the first row's first column as the value, which is HAND_TYPE_ID when that column
        /// comes first. It does nothing when the source is null or empty. The cast throws if the
        /// source is not a DataTable.
        /// </summary>
        private void SetLookUpDefaultValue(LookUpEdit lookUp)
        {
            if (lookUp.Properties.DataSource != null)
            {
                if (((DataTable)(lookUp.Properties.DataSource)).Rows.Count > 0)
                {
                    lookUp.EditValue = ((DataTable)(lookUp.Properties.DataSource)).Rows[0][0];
                }
            }
        }



        /// <summary>
        /// 初始化交接下拉列表
        /// </summary>
        private void InitUseState()
        {
            typeTable = handBF.GetUseIDAndName();   //交接名字
            // The dropdown lists only the types returned for this workID, while typeTable keeps
            // the full list used for flag lookups.
            DataTable dt = handBF.GetUseIDAndName(workID);
            lookUpType.Properties.DataSource = dt;
            lookUpType.Properties.DisplayMember = "HAND_TYPE_NAME";
            lookUpType.Properties.ValueMember = "HAND_TYPE_ID";
            // The first row's first column becomes the initial type when this workID has at least
            // one type row. Setting it raises EditValueChanged, which loads today's list.
            SetLookUpDefaultValue(lookUpType);
        }

        #endregion

        private void btnQuery_TJ_Click(object sender, EventArgs e)
        {
            FrmQueryHand frm = new FrmQueryHand();
            frm.ShowDialog();
        }



        /// <summary>
        /// The button is hidden in the designer. After the dialog closes, the type list is reloaded
        /// and the first type is selected again.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            FrmAddHandType frm = new FrmAddHandType(workID, "add");
            frm.ShowDialog();
            InitUseState();
        }



        private void 不使用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acts only on the focused row. It writes state 1 to the database and sets 有效 on the
            // bound row, so the grid changes without a reload. The menu item is hidden in the
            // designer.
            if (grvHand.DataRowCount > 0 && grvHand.FocusedRowHandle >= 0)
            {
                int handID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvHand, -1, "HAND_ID"));
                if (handID == 1)
                {
                    return;
                }
                handBF.ModifyState(handID, 1);
                DataRow row = GridClass.GetSelectRow(grvHand, -1);
                row["交接状态"] = "有效";
            }
        }

        private void 失效ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the item above, but it writes state 0 and shows 失效.
            if (grvHand.DataRowCount > 0 && grvHand.FocusedRowHandle >= 0)
            {
                int handID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvHand, -1, "HAND_ID"));
                if (handID == 0)
                {
                    return;
                }
                handBF.ModifyState(handID, 0);
                DataRow row = GridClass.GetSelectRow(grvHand, -1);
                row["交接状态"] = "失效";
            }
        }


        private void reFresh()
        {
        }


        /// <summary>
        /// 交接
        /// </summary>
        private void btnHand_Click(object sender, EventArgs e)
        {
            Hand();
        }


        /// <summary>
        /// 隐藏特定列
        /// </summary>
        private void hide()
        {
            // Hides key and bookkeeping columns, then puts the cursor in txtBarCode so the next
            // scan goes straight into it.
            GridClass.SetCellVisible(grvHand, "REG_ID", false);
            GridClass.SetCellVisible(grvHand, "HAND_TYPE_ID", false);
            GridClass.SetCellVisible(grvHand, "HAND_ID", false);
            GridClass.SetCellVisible(grvHand, "HAND_STATE", false);
            GridClass.SetCellVisible(grvHand, "CREATE_BY", false);

            txtBarCode.Focus();
            txtBarCode.SelectAll();
            grvHand.BestFitColumns();
        }


        /// <summary>
        /// 更改交接类型，刷新列表
        /// </summary>
        private void lookUpType_EditValueChanged(object sender, EventArgs e)
        {
            txtBarCode.Focus();
            txtBarCode.SelectAll();
            //刷新
            string timeStartTbx = " and hand_time >= to_date('" + DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) ";
            string timeEndTbx = " and hand_time <= to_date('" + DateTime.Today.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ) ";
            // Today's window runs from 00:00:00 to 23:59:59 of DateTime.Today, passed as Oracle
            // to_date literals. Every type change therefore shows only today's records.
            ShowByType(timeStartTbx + timeEndTbx);

            //如果是默认交接类型：可以删除
            int handTypeID = Convert.ToInt32(lookUpType.EditValue);
            // Delete is offered only for types whose IS_DEFALT_SHOW is 0. Types flagged 1 display
            // records of a different type (see ShowByType), so deleting from them is not offered.
            int is_default = queryBF.GetConditionInt(typeTable, "IS_DEFALT_SHOW", "hand_type_id = " + handTypeID);
            if (is_default == 0)
            {
                删除ToolStripMenuItem.Visible = true;
            }
            else
            {
                删除ToolStripMenuItem.Visible = false;
            }

        }
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="timeStr"></param>
        private void ShowByType(string timeStr)
        {
            // timeStr is appended to the type filter unchanged. An empty string gives every date,
            // which is how btnAll and the X-ray toggle use it.
            bool isContainNotCheck = false;
            //查询类型值,
            int handTypeID = Convert.ToInt32(lookUpType.EditValue);
            //取交接类型,是否显示放射片
            int is_show = queryBF.GetConditionInt(typeTable, "is_show", "hand_type_id = " + handTypeID);
            //如果为集中类交接，显示未检项目
            string key = queryBF.GetConditionScalar(typeTable, "key", "hand_type_id = " + handTypeID);
            // A key of C or c marks a type whose query includes the unchecked-department and
            // unchecked-item columns.
            if (key == "C" || key == "c")
            {
                isContainNotCheck = true;
            }

            //如果默认显示
            int defaultHandTypeID = queryBF.GetConditionInt(typeTable, "IS_DEFALT_SHOW", "hand_type_id = " + handTypeID);
            int typeID = handTypeID;
            string ssql = " and hand_type_id = " + handTypeID;
            // For a type flagged IS_DEFALT_SHOW = 1, the list shows the type whose place is the
            // largest one below the selected type's place. Example: with types at places 1, 2 and
            // 3 and the type at place 3 selected, rows of the place-2 type are shown.
            if (defaultHandTypeID == 1)
            {//最后的交接方式
                string str = "select hand_type_id from ex_hand_type where place =(select max(place )" +
                    "FROM  ex_hand_type where place < (select place FROM  ex_hand_type where hand_type_id = " + handTypeID + "))";
                typeID = queryBF.GetInt(str);
                ssql = " and hand_type_id = " + typeID;
            }
            ssql = ssql + timeStr;


            //获取交接数据
            DataTable mainCheckTable = ex_handBF.query(ssql, isContainNotCheck);
            // Hand removes the 序号 column from this bound table before it calls
            // AddTableBianHaoColumn again.
            grdHand.DataSource = new Tools().AddTableBianHaoColumn(mainCheckTable);
            //是否写入放射
            DataTable is_zp = queryBF.GetCondisonTable(mainCheckTable, "放射片 = '有'");
            // labX counts the rows in the fetched table whose 放射片 value is 有.
            labX.Text = "共有x片：" + is_zp.Rows.Count;
            // is_show 0 hides the 放射片 column and the count. 1 shows both. 2 also enables the menu
            // item that toggles the flag. Any other value leaves them as they were.
            switch (is_show)
            {
                case 0:
                    修改放射片状态ToolStripMenuItem.Visible = false;
                    //放射片
                    if (grvHand.Columns["放射片"].Visible == true)
                    {
                        GridClass.SetCellVisible(this.grvHand, "放射片", false);
                        labX.Visible = false;
                    }
                    break;
                case 1:
                    GridClass.SetCellVisible(this.grvHand, "放射片", true);
                    labX.Visible = true;
                    修改放射片状态ToolStripMenuItem.Visible = false;
                    break;
                case 2:
                    GridClass.SetCellVisible(this.grvHand, "放射片", true);
                    labX.Visible = true;
                    修改放射片状态ToolStripMenuItem.Visible = true;
                    break;
            }


            //未检项目
            if (isContainNotCheck == true)
            {
                // The two unchecked-item columns are switched together, based only on the type's
                // key.
                if (grvHand.Columns["未检或未检完科室"].Visible == false)
                {
                    GridClass.SetCellVisible(this.grvHand, "未检或未检完科室", true);
                    GridClass.SetCellVisible(this.grvHand, "未检项目", true);
                }
            }
            else
            {
                if (grvHand.Columns["未检或未检完科室"].Visible == true)
                {
                    GridClass.SetCellVisible(this.grvHand, "未检或未检完科室", false);
                    GridClass.SetCellVisible(this.grvHand, "未检项目", false);
                }
            }

            // The time format is set before BestFitColumns. The columns hidden after it keep their
            // fitted widths.
            grvHand.Columns["交接时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";

            grvHand.BestFitColumns();

            GridClass.SetCellVisible(this.grvHand, "交接人账号", false);
            GridClass.SetCellVisible(this.grvHand, "交接类型", false);
            GridClass.SetCellVisible(this.grvHand, "交接时间", false);
            GridClass.SetCellVisible(this.grvHand, "档案号", false);
            GridClass.SetCellVisible(this.grvHand, "体检跟随团体", false);

        }
        /// <summary>
        /// 删除
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            //获取选中的行
            int[] rows = grvHand.GetSelectedRows();
            // Nothing is selected, so nothing happens.
            if (rows.Length == 0)
            {
                return;
            }

            int reg_id;
            int create_by;

            //判断是否存在其他用户的创建内容
            for (int i = 0; i < rows.Length; i++)
            {
                // A single selected row created by another user stops the whole delete before any
                // confirmation is asked.
                create_by = StaticTool.ToInt(grvHand.GetDataRow(rows[i])["CREATE_BY"]);

                if (workID != create_by)
                {
                    MessageBox.Show("用户只能删除自己的数据");
                    return;
                }
            }
            DialogResult result;
            result = MessageBox.Show("确定删除吗?", "提示", MessageBoxButtons.YesNo);
            if (result == DialogResult.No)
            {
                return;
            }

            int hand_type_id = Convert.ToInt32(lookUpType.EditValue);

            // This is the same DataTable the grid is bound to, so removing rows from it also
            // updates the grid.
            DataTable deleteTable = (DataTable)grdHand.DataSource;

            string reg_ids = "";


            //判断该删除是否被下级交接了
            for (int i = rows.Length - 1; i >= 0; i--)
            {
                // For each selected row, any ex_hand record with the same reg_id under a type of
                // greater place aborts the whole delete with a message. Nothing is deleted in that
                // case.
                reg_ids = grvHand.GetDataRow(rows[i])["REG_ID"].ToString();
                DataTable dtoff = queryBF.GetTable("select * from ex_hand where hand_type_id in" +
                    "(select hand_type_id from ex_hand_type where place >(select place from ex_hand_type " +
                    "where hand_type_id = " + hand_type_id + ")) " +
                    " and reg_id = " + reg_ids);
                if (dtoff.Rows.Count > 0)
                {
                    MessageBox.Show("此预约单号：" +
                       grvHand.GetDataRow(rows[i])["预约单号"].ToString() + ",已经在后续环节交接无法删除！");
                    return;
                }
            }


            // Selected data rows are collected before any removal, so earlier removals do not
            // shift the rows still to be removed.
            DataRow[] selRows = new DataRow[rows.Length];
            for (int i = 0; i < rows.Length; i++)
            {
                selRows[i] = grvHand.GetDataRow(rows[i]);
            }
            // Runs in reverse selection order. Each step deletes every ex_hand row for that reg_id
            // and the current type, then drops the cached DataRow from the bound table.
            for (int i = rows.Length - 1; i >= 0; i--)
            {

                reg_id = StaticTool.ToInt(selRows[i]["REG_ID"]);

                new QueryBF().execSql("delete ex_hand where reg_id=" + reg_id + " and Hand_type_id=" + hand_type_id);
                deleteTable.Rows.Remove(selRows[i]);
            }

            grdHand.DataSource = deleteTable;
            MessageBox.Show("删除成功");
        }

        /// <summary>
        /// 放射片交接状态的取消
        /// </summary>
        private void 修改放射片状态ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (grvHand.DataRowCount > 0 && grvHand.FocusedRowHandle >= 0)
            {
                // Only the focused row is used. Its creator must be the current user.
                int handID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvHand, -1, "HAND_ID"));
                int createBy = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvHand, -1, "CREATE_BY"));

                if (workID != createBy)//只能更改自己创建的
                {
                    MessageBox.Show("用户只能修改自己的数据");
                    return;
                }


                string shot = GridClass.DeGetRowCellValue(grvHand, -1, "放射片").ToString();//获取放射片状态

                // A HAND_ID that converts to 0 stops the method before any update.
                if (handID == 0)
                {
                    return;
                }
                int x = 0; string show = "无";
                // A value of 无 becomes 有 and is stored as 1. Any other value becomes 无 and is
                // stored as 0.
                if (shot == "无")
                {
                    x = 1;
                    show = "有";
                }

                handBF.ModifyX(handID, x);
                DataRow row = GridClass.GetSelectRow(grvHand, -1);
                row["放射片"] = show;
            }
            // Runs even when no row is focused. It reloads every record of the type with no time
            // filter.
            ShowByType("");


        }

        #region 显示详细未检项目
        /// <summary>
        /// Opens the dialog only when the query returns at least one department or item row. The
        /// form passes itself as the second argument.
        /// </summary>
        private void ShowNotCheck(int regid)
        {
            //综合查询
            DataTable mainTable = tj.NotCheckKsAndItem(regid.ToString());
            if (mainTable.Rows.Count == 0)
            {
                return;
            }

            FrmHandNotCheckItem frm = new FrmHandNotCheckItem(mainTable, this);
            frm.Go = "继续交接";
            frm.Stop = "取消交接";
            frm.Lablestr = "想继续打印请点击“继续预览”按钮";
            frm.ShowDialog();
        }


        #endregion

        private void btnAll_Click(object sender, EventArgs e)
        {
            // An empty filter lists the selected type's records for all dates.
            ShowByType("");
        }

        private void btnToday_Click(object sender, EventArgs e)
        {
            string timeStartTbx = " and hand_time >= to_date('" + DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) ";
            string timeEndTbx = " and hand_time <= to_date('" + DateTime.Today.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ) ";
            ShowByType(timeStartTbx + timeEndTbx);
        }




        #region 交接操作
        /// <summary>
        /// 按预约单号添加交接记录
        /// </summary>
        private void Hand()
        {
            // Flow: resolve the booking number to a reg id, check earlier steps, check for a
            // duplicate of this type, insert, then update the grid without a full reload where
            // possible.
            bool isContainNotCheck = false;
            int handTypeID = Convert.ToInt32(lookUpType.EditValue);
            // The flag is read before the input is checked, so an empty box still converts
            // lookUpType.EditValue.
            int defaultHandTypeID = queryBF.GetConditionInt(typeTable, "IS_DEFALT_SHOW", "hand_type_id = " + handTypeID);
            // A blank or whitespace-only box does nothing.
            if (txtBarCode.Text.ToString().Trim() != "")
            {
                string barcode = txtBarCode.Text.ToString().Trim();
                int regID = 0;
                regID = queryBF.GetRegIDByBarcode(barcode);


                // -1 from GetRegIDByBarcode means no registration exists for that booking number.
                if (regID == -1)
                {
                    MessageBox.Show(this, "该预约单号没有登记信息，请确认后继续交接！");
                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    return;
                }
                else
                {

                    Ex_handBE Ex_handBE = new Ex_handBE();
                    Ex_handBE.Create_by = workID;
                    Ex_handBE.Hand_type_id = Convert.ToInt32(lookUpType.EditValue);

                    //判断之前的环节是否已经交接
                    string strIsExistBefore = ex_handBF.isHasSmallPlaceNotHand(regID, Ex_handBE.Hand_type_id);
                    // Any non-empty message returned by the earlier-step check is shown, and the
                    // hand-over stops before the duplicate check and the insert.
                    if (strIsExistBefore != "")
                    {
                        MessageBox.Show(strIsExistBefore);
                        txtBarCode.Focus();
                        txtBarCode.SelectAll();
                        return;
                    }
                    // Here the key is read from ex_hand_type in the database. ShowByType reads it
                    // from typeTable.
                    string key = queryBF.GetScalar("select key from ex_hand_type where hand_type_id = " + Ex_handBE.Hand_type_id);
                    if (key == "C" || key == "c")
                    {
                        isContainNotCheck = true;
                    }


                    Ex_handBE.Reg_id = regID;
                    Ex_handBE.Hand_state = 1;
                    string resState = "";

                    string checkIsExistStr = "select count(hand_id) from ex_hand where hand_type_id = " + Ex_handBE.Hand_type_id + " and reg_id = " + regID;
                    // Each reg id may have at most one ex_hand row per hand-over type.
                    int checkCount = queryBF.GetInt(checkIsExistStr);
                    if (checkCount > 0)
                    {
                        MessageBox.Show("该客户已存在此类型的记录");
                        txtBarCode.Focus();
                        txtBarCode.SelectAll();
                        return;
                    }


                    ex_handBF.Insert(Ex_handBE, ref resState, workID);
                    // An insert error is shown, and the list update below does not run.
                    if (resState != "")
                    {
                        MessageBox.Show(resState);
                        txtBarCode.Focus();
                        txtBarCode.SelectAll();
                        return;
                    }




                    // For a default-flagged type, the grid lists the previous step's records. The
                    // newly handed reg id is removed from that list, and its previous-step row is
                    // set to state 0. Only the last matching row, searched from the bottom, is
                    // affected.
                    if (defaultHandTypeID == 1)
                    {
                        int reg_id = 0;
                        int hand_id = 0;
                        //最后的交接
                        DataTable handTable = (DataTable)grdHand.DataSource;
                        // Iterating backwards keeps indices valid after Remove. The break stops
                        // the loop after the first match.
                        for (int i = handTable.Rows.Count - 1; i >= 0; i--)
                        {
                            reg_id = Convert.ToInt32(handTable.Rows[i]["reg_id"]);
                            hand_id = Convert.ToInt32(handTable.Rows[i]["hand_id"]);
                            if (regID == reg_id)
                            {
                                handTable.Rows.Remove(handTable.Rows[i]);
                                handBF.ModifyState(hand_id, 0);
                                break;
                            }
                        }
                        grdHand.DataSource = handTable;
                    }
                    else
                    {
                        // For other types, the new record is appended without re-querying the
                        // whole list. The 序号 column is removed first, because the copy below goes
                        // by column position.
                        DataTable table = (DataTable)grdHand.DataSource;
                        table.Columns.Remove("序号");
                        if (table.Rows.Count > 0)
                        {
                            DataRow dr = table.NewRow();
                            DataTable mainTable = ex_handBF.query(" and HAND_STATE = 1  and hand_type_id = " + handTypeID + " and reg_id=" + regID, isContainNotCheck);
                            // Copies the fetched row field by field by index. This relies on
                            // mainTable's column order matching the bound table once 序号 is
                            // removed.
                            for (int i = 0; mainTable.Rows.Count > 0 && i < mainTable.Columns.Count; i++)
                            {
                                dr[i] = mainTable.Rows[0][i];
                            }
                            if (mainTable.Rows.Count > 0)
                            {
                                table.Rows.Add(dr);
                                // Rebinding through AddTableBianHaoColumn puts the 序号 column back.
                                grdHand.DataSource = new Tools().AddTableBianHaoColumn(table);
                            }
                        }
                        else
                        {
                            string timeStartTbx = " and hand_time >= to_date('" + DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) ";
                            string timeEndTbx = " and hand_time <= to_date('" + DateTime.Today.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ) ";
                            // An empty list has nothing to append to, so today's rows are reloaded
                            // instead.
                            ShowByType(timeStartTbx + timeEndTbx);
                        }

                    }


                    txtBarCode.Focus();
                    txtBarCode.SelectAll();
                    // Moves the focus to the last row so the newly added record is visible.
                    grvHand.MoveLast();//游标定位到最后一行去
                }
            }
        }

        #endregion



        #region 查询
        /// <summary>
        /// 主检查询
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            string timeStart = "";
            string timeEnd = "";
            // Date bounds apply only when the checkbox is ticked. Each bound is optional, so a
            // start date alone filters from that day on.
            if (cheMainCheck.Checked == true)
            {
                if (dateStart_MainCheck.EditValue != null)
                {
                    timeStart = " and hand_time >= to_date('" + dateStart_MainCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                if (dateEnd_MainCheck.EditValue != null)
                {
                    timeEnd = " and hand_time <= to_date('" + dateEnd_MainCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ) ";
                }

                if (dateStart_MainCheck.EditValue != null && dateEnd_MainCheck.EditValue != null)
                {
                    // Compares calendar dates only. A start date equal to the end date is allowed
                    // and covers that whole day.
                    if (dateStart_MainCheck.DateTime.Date > dateEnd_MainCheck.DateTime.Date)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("交接的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

            }



            string barcode = "";
            if (txtBarcodeQuery.Text.Trim() != "")
            {
                // Single quotes are doubled so the text stays inside the SQL string literal.
                barcode = " and barcode='" + txtBarcodeQuery.Text.Replace("'", "''") + "' ";
            }
            string workName = "";
            if (txtPYM_Ill.Text.Trim() != "")
            {
                workName = " and worker_name = '" + txtPYM_Ill.Text.Trim().Replace("'", "''") + "' ";
            }
            // The fragments are joined in a fixed order. Every empty part drops out, so with no
            // input the query lists all dates of the type.
            ShowByType(barcode + workName + timeStart + timeEnd);
        }
        #endregion

        private void simpleButton2_Click(object sender, EventArgs e)
        {
             
            // The button labelled 导-出 opens DevExpress's print preview of the main grid.
            grdHand.ShowPrintPreview();
        }

        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string[] strHeader = new string[] { "", "交接记录", "" };//表头，传入3行，中间行居中式     
            // The footer's person count is grvHand.RowCount, the number of rows the view currently
            // shows.
            string[] strFooter = new string[] { "", "交接人______  接受人______ " + "共 " + grvHand.RowCount + " 人，日期："
                + DateTime.Now.ToString("yyyy/MM/dd"), "" };//脚注，传入3行，中间行居中式     
            GridClass.SetPrintStyle(grdHand, null, GridClass.PrintVAlign.Auto, GridClass.PrintVAlign.Auto, strHeader, strFooter);
        }

        private void 打印选中ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //获取选中的行
            int[] rows = grvHand.GetSelectedRows();
         
            DataTable dtPrint = (DataTable)grdHand.DataSource;
            // Clone copies the schema only. The selected rows are then copied by column name into
            // the new table.
            DataTable dtNew = dtPrint.Clone();
            for (int i = 0; i < rows.Length; i++)
            {
                DataRow dr = (dtNew.NewRow());
                DataRow selectRow = (DataRow)grvHand.GetDataRow(rows[i]);
                for (int j = 0; j < dtNew.Columns.Count; j++)
                {
                    dr[dtNew.Columns[j].ColumnName] = selectRow[dtNew.Columns[j].ColumnName];
                }
                dtNew.Rows.Add(dr);
            }
            // gridControl1 is hidden in the designer. It only holds the selection so that it can
            // be printed with the same header and footer style.
            gridControl1.DataSource = dtNew;
            GridClass.SetCellVisible(this.gridView1, "REG_ID", false);
            GridClass.SetCellVisible(this.gridView1, "HAND_TYPE_ID", false);
            GridClass.SetCellVisible(this.gridView1, "HAND_ID", false);
            GridClass.SetCellVisible(this.gridView1, "HAND_STATE", false);
            GridClass.SetCellVisible(this.gridView1, "CREATE_BY", false);
            string[] strHeader = new string[] { "", "交接记录", "" };//表头，传入3行，中间行居中式     
            // The count here is the number of selected rows that were copied. An empty selection
            // prints an empty table with a count of 0.
            string[] strFooter = new string[] { "", "交接人______  接受人______ " + "共 " + gridView1.RowCount + " 人，日期："
                + DateTime.Now.ToString("yyyy/MM/dd"), "" };//脚注，传入3行，中间行居中式     
            GridClass.SetPrintStyle(gridControl1, null, GridClass.PrintVAlign.Auto, GridClass.PrintVAlign.Auto, strHeader, strFooter);
        }

        private void 查看详细未检项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grvHand.DataRowCount > 0 && grvHand.FocusedRowHandle >= 0)
            {
                // Uses the focused row's REG_ID. ShowNotCheck shows nothing when that registration
                // has no unchecked items.
                int regid = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvHand, -1, "REG_ID"));
                ShowNotCheck(regid);
            }
        }



    }
}
