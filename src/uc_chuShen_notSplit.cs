/*
 * Lists records awaiting first-review assignment in a grid and assigns the checked ones to a
 * worker. btnQuery_Click turns the radio group and the optional date range into a condition
 * fragment. QueryTaskByCondtion loads the rows on a background task, numbers them and binds them
 * on the UI thread, and keeps the fragment in strSqlAll so RefreshAll can rerun it. btnSplit_Click
 * opens a worker dialog that calls back into SplitUser. SplitUser assigns each checked row,
 * removes the rows that succeeded and sends their REG_IDs to the splited control. RefreshBySplited
 * does the reverse and appends rows by REG_ID. SplitUser assumes the parent form is a
 * FrmCMCheckMain_Split.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;

namespace CheckUpManager5
{
    public partial class uc_chuShen_notSplit : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds the last condition given to QueryTaskByCondtion; RefreshAll reruns it, and it is
        /// empty until the first query or query-set call.
        /// </summary>
        string strSqlAll = string.Empty;
        public uc_chuShen_notSplit()
        {
            InitializeComponent();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            #region 生成查询条件
           // Index 0 keeps confirmed records and 1 keeps unconfirmed ones; 2 adds no condition of
           // its own.
           int selIndex= radSel.SelectedIndex;
           string sqlTmp = string.Empty;
           switch (selIndex)
           {
               case 0:
                   sqlTmp = " and 确认时间 is not null  ";
                   break;
               case 1:
                   sqlTmp = " and 确认时间 is null  ";
                   break;
               case 2:
                   break;
               default:
                   break;
           }


          string sqlDate = string.Empty;
            // The date range only adds a clause for index 0 and 2; for index 1 nothing is added,
            // and radSel_SelectedIndexChanged unchecks the box anyway.
            if (cheDate.Checked)//如果要查询确认时间范围
            {
                if ((date_Start.EditValue==null)||(date_End.EditValue==null)){
                XtraMessageBox.Show("确认时间范围不能为空！");
                return;
                }
                if (date_Start.DateTime > date_End.DateTime) {
                    XtraMessageBox.Show("开始时间不能大于结束时间！");
                    return;
                }

                // Only the day part is kept, so the range covers whole days: the start is taken at
                // 00:00:00 and the end at 23:59:59, and picking the same day twice gives a one-day
                // window.
                string startText = date_Start.DateTime.ToString("yyyy-MM-dd");
                string endText = date_End.DateTime.ToString("yyyy-MM-dd");

                if (selIndex == 0)//已确认这种情况
                {
                    sqlDate = " and 确认时间>=to_date('" + startText + " 00:00:00','yyyy-mm-dd hh24:mi:ss')  and  确认时间<=to_date('" + endText + " 23:59:59','yyyy-mm-dd hh24:mi:ss') ";
                }
                else if (selIndex == 2)//全部这种情况，有两种条件下产生记录：1.确认时间is null 2.确认时间在所选范围内
                {
                    // For "all" the result becomes " and 确认时间 is null or (range)", which matches
                    // unconfirmed rows plus confirmed rows inside the range.
                    sqlTmp = " and 确认时间 is null  ";
                    sqlDate = " or (确认时间>=to_date('" + startText + " 00:00:00','yyyy-mm-dd hh24:mi:ss')  and  确认时间<=to_date('" + endText + " 23:59:59','yyyy-mm-dd hh24:mi:ss')    ) ";  //这时两者为or 的关系
                }
            }
            string sql = sqlTmp + sqlDate;
            #endregion
            strSqlAll = sql;
            QueryTaskByCondtion(sql);
          
        }



        /// <summary>
        /// Hides the ID columns and sets fixed widths; it is called after each new table is bound.
        /// </summary>
        private void FormmatGridView()
        {
            GridClass.SetCellVisible(grvQuery, "REG_ID", false);
            GridClass.SetCellVisible(grvQuery, "SEX_ID", false);
            GridClass.SetCellVisible(grvQuery, "TRADE_TYPE_ID", false);
            GridClass.SetCellVisible(grvQuery, "REG_GROUP_ID", false);
            GridClass.SetCellVisible(grvQuery, "GR_BATCH_ID", false);
            GridClass.SetColWidth(grvQuery, "性别", 40);
            GridClass.SetColWidth(grvQuery, "年龄", 40);
            GridClass.SetColWidth(grvQuery, "序号", 50);
            GridClass.SetColWidth(grvQuery, "预约单号", 100);
            GridClass.SetColWidth(grvQuery, "身份证号", 120);
            GridClass.SetColWidth(grvQuery, "体检结果状态", 100);

        }

        private void radSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radSel.SelectedIndex == 1) {
                cheDate.Checked = false;
            }

        }

        /// <summary>
        /// Writes 1-based numbers as text into an existing column; for three rows it writes "1",
        /// "2" and "3", and an empty table is left unchanged.
        /// </summary>
        public void AddTableCode(System.Data.DataTable tb, string colName)//添加序号列
        {
            for (int i = 1; i < tb.Rows.Count + 1; i++)
            {
                tb.Rows[i - 1][colName] = i.ToString();
            }
        }


        private void btnSplit_Click(object sender, EventArgs e)
        {
            // The selection is checked before the dialog opens. The dialog gets SplitUser as its
            // callback, and SplitUser receives the chosen target.
            int[] selIndexs = grvQuery.GetSelectedRows();
            if (selIndexs.Length == 0) { XtraMessageBox.Show("请先勾选需要分配的客户记录！"); return; }
            FrmCMCheckMain_SplitWorker frm = new FrmCMCheckMain_SplitWorker(SplitUser);
            frm.ShowDialog();
   
        }



        private void SplitUser(int split_to)
        {
            // Row handles are used directly as DataTable row indexes. The designer turns off
            // sorting, filtering and grouping, which keeps the two aligned.
            int[] selIndexs = grvQuery.GetSelectedRows();
            Jb_worker_lstBE worker = ((FrmCMCheckMain_Split)this.ParentForm).jb_worker;
            List<int> deleteRows = new List<int>();
            string scusess = string.Empty;
            string sfail = string.Empty;
            // Walks the selection from last to first, so deleteRows is filled in descending order.
            for (int i = selIndexs.Length - 1; i >= 0; i--)
            {


                int selIndex = selIndexs[i];

                int regid = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, selIndex, "REG_ID"));
                ZJ_SplitBF bf=new ZJ_SplitBF();
               // An empty return means success; any other text is the failure message shown to the
               // user. The current worker's id is passed for two parameters.
               string ret = bf.splited_chuShen(regid, worker.Worker_id, worker.Worker_id, split_to);
               if (ret == string.Empty)
               {
                   deleteRows.Add(selIndex);
                   scusess += regid.ToString() + ",";
               }
               else {
                   string name = GridClass.DeGetRowCellValue(grvQuery, selIndex, "姓名");
                   sfail += "姓名：" + name + "的记录取消失败: " + ret + " \r\n";
               }
            }

            if (deleteRows.Count > 0)
            {
                // Looks up the splited control through the parent form's document, so the rows
                // that moved can appear there without a full reload.
                uc_chuShen_Splited uc = (uc_chuShen_Splited)((DevExpress.XtraBars.Docking2010.Views.BaseDocument)((FrmCMCheckMain_Split)this.ParentForm).doc_chuShen_Splited).Control;
                if (uc != null) {
                    // Drops the trailing comma, so "12,15," becomes "12,15".
                    scusess = scusess.Remove(scusess.Length - 1);
                    uc.RefreshByNotSplit(scusess);
                }

                System.Data.DataTable tb = (System.Data.DataTable)grdQuery.DataSource;
                for (int i = 0; i < deleteRows.Count; i++)
                {
                    // Delete only marks each row, and rows stay in the collection until
                    // AcceptChanges. That keeps the remaining indexes valid while the loop runs.
                    tb.Rows[deleteRows[i]].Delete();
                }
                tb.AcceptChanges();
                // Renumbers the rows that are left, so the row numbers have no gaps.
                AddTableCode(tb, "序号");
                labNotSplit_Count.Text = string.Format("初审待分配：{0}个", tb.Rows.Count);
            }

            if (sfail.Trim() != string.Empty)
            {
                XtraMessageBox.Show(sfail, "提示");
                
            }
        }

        #region 右键
        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridClass.SelectAllRows(grvQuery);
        }

        private void 全取消ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grdQuery.DataSource != null)
            {
                GridClass.UnSelectAllRows(grvQuery);
            }

        }

        private void 反选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grdQuery.DataSource != null)
            {
                GridClass.SelectOrUnSelectRows(grvQuery);
            }
        }
        #endregion

        private void btnQuerySet_Click(object sender, EventArgs e)
        {
            FrmCMCheckMain_QuerySet frm = new FrmCMCheckMain_QuerySet(QueryTaskByCondtion);
            frm.ShowDialog();
        }

        public void QueryTaskByCondtion(string sqlCondtion)
        {
            strSqlAll = sqlCondtion;
            // Loading and numbering run off the UI thread; each touch of a control is wrapped in
            // Invoke.
            System.Threading.Tasks.Task task = new System.Threading.Tasks.Task(() =>
                {

                    this.Invoke(new Action(() => { grvQuery.ShowLoadingPanel(); }));
                    ZJ_SplitBF bf = new ZJ_SplitBF();

                    System.Data.DataTable queryDT = bf.GetChuShen_NotSplit(sqlCondtion);
                    // The numbering column is added to the new table before AddTableCode fills it.
                    queryDT.Columns.Add("序号", typeof(string));
                    AddTableCode(queryDT, "序号");

                    this.Invoke(new Action(() =>
                    {
                        labNotSplit_Count.Text = string.Format("初审待分配：{0}个", queryDT.Rows.Count);
                        grdQuery.DataSource = queryDT;

                        grvQuery.HideLoadingPanel();
                        // Moves the numbering column to the first position before the columns are
                        // formatted.
                        GridClass.DeSetColVisibleIndex(grvQuery, "序号", 0);
                        FormmatGridView();

                    }));


                });

            task.Start();
        }

        private void grvQuery_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (grvQuery.DataRowCount != 0)
            {
                // Any error while reading the cell is swallowed, so the row keeps its default
                // style.
                try
                {
                    // Rows whose status reads 未确认 are painted red.
                    if (GridClass.DeGetRowCellValue(grvQuery, e.RowHandle, "体检结果状态").Trim() == "未确认")
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                    }
                }
                catch
                { }
            }
        }

        public void RefreshBySplited(string regList)
        {
            // regList is a comma-separated REG_ID list, so "12,15" gives " and Reg_id in (12,15)
            // ".
            string sqlCondtion = " and Reg_id in (" + regList + ") ";
            ZJ_SplitBF bf = new ZJ_SplitBF();
            System.Data.DataTable queryDT = bf.GetChuShen_NotSplit(sqlCondtion);
            System.Data.DataTable tbAll = null;
            // With no table bound, the fetched table is bound as it is, gaining a 序号 column if it
            // lacks one.
            if (grdQuery.DataSource == null)
            {
                tbAll = queryDT;
                if (!tbAll.Columns.Contains("序号")) tbAll.Columns.Add("序号", typeof(string));
                grdQuery.DataSource = tbAll;
                GridClass.DeSetColVisibleIndex(grvQuery, "序号", 0);
                FormmatGridView();
            }
            else
            {
                tbAll = (System.Data.DataTable)grdQuery.DataSource;
                for (int i = 0; i < queryDT.Rows.Count; i++)
                {
                    // queryDT has no 序号 column, and tbAll gained that column last. The shorter
                    // ItemArray therefore fills the other columns in order, and AddTableCode
                    // numbers the new row below.
                    tbAll.Rows.Add(queryDT.Rows[i].ItemArray);
                }
                tbAll.AcceptChanges();
            }
            AddTableCode(tbAll, "序号");

            // Focus moves to the last, newly added row, and that row is then unselected.
            grvQuery.MoveLast();
            grvQuery.UnselectRow(tbAll.Rows.Count - 1);
            labNotSplit_Count.Text = string.Format("初审待分配：{0}个", tbAll.Rows.Count);
        }

        /// <summary>
        /// Reruns the last stored condition, or an empty one if none was set.
        /// </summary>
        public void RefreshAll()
        {
            QueryTaskByCondtion(strSqlAll);
        }

        private void grvQuery_PrintExportProgress(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Once export reaches 99 percent, the checkbox multi-select mode is set again.
            if (e.ProgressPercentage >= 99)
            {
                grvQuery.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            }
        }

       
    }
}
