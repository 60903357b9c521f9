/*
 * Searches for people with repeated check-ups and shows them in the grid. Each enabled filter
 * control adds its own " and ..." SQL fragment, and btnQuery_Click joins them into one condition
 * string. That string goes to one of two Tj_Query_QT methods, depending on whether a batch is
 * selected. The returned table is then trimmed in memory to rows whose check count exceeds the
 * number the user entered. The group and batch pickers keep their choices in the button editors'
 * Tag and Text, where the query reads them back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using CheckUpBE;
using CommonAccess;
using System.Data;
namespace CheckUpManager5
{
    public partial class FrmCheckCountList : DevExpress.XtraEditors.XtraForm
    {
        //用户标识
        private int workId;

        /// <summary>
        /// Single shared instance handed out by Init_FrmCheckCountList; it is replaced only after
        /// the form has been disposed.
        /// </summary>
        private static FrmCheckCountList frmCheckCountList;

        public FrmCheckCountList(int workId)
        {
            InitializeComponent();
            this.workId = workId;
        }

        /// <summary>
        /// 实例化检查次数统计
        /// </summary>
        public static FrmCheckCountList Init_FrmCheckCountList(int workId)
        {
            // A live instance is returned as is, so a different workId passed on a later call is
            // ignored until that form is closed and disposed.
            if (frmCheckCountList == null || frmCheckCountList.IsDisposed)
            {
                frmCheckCountList = new FrmCheckCountList(workId);
            }
            return frmCheckCountList;
        }

        /// <summary>
        /// 加载性别
        /// </summary>
        private void Init_Sex()
        {
            lookUp_Sex.Properties.DataSource = new Jb_sex_lstBF().GetAll();
            lookUp_Sex.Properties.DisplayMember = "SEX_NAME";
            lookUp_Sex.Properties.ValueMember = "SEX_ID";
        }

        /// <summary>
        /// 客户等级
        /// </summary>
        private void Init_Grade()
        {
            lookUp_Grade.Properties.DataSource = new Ka_client_classBF().GetAll();
            lookUp_Grade.Properties.DisplayMember = "CLASS_NAME";
            lookUp_Grade.Properties.ValueMember = "CLIENT_CLASS_ID";
            // Preselects the first grade, so the data source must be a DataTable with at least one
            // row.
            lookUp_Grade.EditValue = (lookUp_Grade.Properties.DataSource as DataTable).Rows[0]["CLIENT_CLASS_ID"];
        }

        /// <summary>
        /// Each filter fragment starts with " and ", so simple concatenation yields a valid
        /// continuation of the query's WHERE clause; an unchecked or empty filter contributes an
        /// empty string.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            string str_Pym = string.Empty;
            if (txtPYM.Text.Trim() != string.Empty)
            {
                // Single quotes are doubled so the text stays inside the SQL literal; the pinyin
                // code is upper-cased before matching.
                str_Pym = string.Format(" and pym like '%{0}%' ", txtPYM.Text.Trim().ToUpper().Replace("'", "''"));
            }

            string str_Name = string.Empty;
            if (txtUserName.Text.Trim() != string.Empty)
            {
                str_Name = string.Format(" and 姓名 like '%{0}%'", txtUserName.Text.Trim().Replace("'", "''"));
            }

            string str_Sex = string.Empty;
            if (cheSex.Checked)
            {
                if (lookUp_Sex.EditValue == null)
                {
                    MessageBox.Show("请选择性别后再操作！");
                    return;
                }
                // Choosing "不清楚" with the sex box checked adds no sex condition, so every sex is
                // returned.
                if (lookUp_Sex.Text.Trim() != "不清楚")
                {
                    str_Sex = string.Format(" and sex_id={0} ", lookUp_Sex.EditValue.ToInt());
                }
            }

            string str_Level = string.Empty;
            if (cheLevel.Checked)
            {
                if (lookUp_Grade.EditValue == null)
                {
                    MessageBox.Show("请选择客户等级后再操作！");
                    return;
                }
                str_Level = string.Format(" and client_class_id={0} ", lookUp_Grade.EditValue.ToInt());
            }
            string str_Grop = string.Empty;
            if (cheHaveGroup.Checked && btnEditGroup.Tag != null)
            {
                // The Tag holds the comma-ready id list set by the group picker and is inserted
                // directly into the IN clause.
                str_Grop = string.Format(" and group_Id in({0}) ", btnEditGroup.Tag.ToString());
            }
            string str_Sign = string.Empty;
            if (cheSignDate.Checked)
            {
                if (Date_Start_Sign.EditValue == null || Date_End_Sign.EditValue == null)
                {
                    MessageBox.Show("请选择签到日期的范围后再操作！");
                    return;
                }
                if (Date_Start_Sign.DateTime.Date > Date_End_Sign.DateTime.Date)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("签到的起始日期不能大于终止日期，请确认！", "提示");
                    return;
                }
                // The range covers whole days: the start date from 00:00:00 and the end date up to
                // 23:59:59, in Oracle to_date format.
                string start = string.Format(" and 签到日期 >= to_date('{0} 00:00:00','yyyy-MM-dd hh24:mi:ss' ) ", Date_Start_Sign.DateTime.Date.ToString("yyyy-MM-dd"));
                string end = string.Format(" and 签到日期 <= to_date('{0} 23:59:59','yyyy-MM-dd hh24:mi:ss' ) ", Date_End_Sign.DateTime.Date.ToString("yyyy-MM-dd"));
                str_Sign = string.Format("{0} {1}", start, end);
            }

            string par = str_Pym + str_Name + str_Sex + str_Level + str_Grop + str_Sign;
            // Workers for whom this returns true see only registrations linked to them through
            // tj_reg_clerk, matched on their worker_name.
            bool flag = new Jb_worker_lstBF().IsYwyByWorkId(this.workId);
            string ywySql = string.Empty;
            DataTable list = null;
            if (cheBatch.Checked && btnEidtBatch.Text.Trim() != string.Empty)
            {
                if (flag)
                {
                    // In the batch branch, reg_id is qualified with v_tj_check_in2; the other
                    // branch uses it unqualified.
                    ywySql = string.Format(" and  v_tj_check_in2.reg_id in (select reg_id from tj_reg_clerk u where u.clerk_code=(select t.worker_name from jb_worker_lst t where t.worker_id={0})) ", this.workId);
                    par = par + ywySql;
                }

                list = new Tj_Query_QT().GetMulitTjCountList_Pici(par, btnEidtBatch.Text.Trim());
            }
            else
            {
                if (flag)
                {
                    ywySql = string.Format(" and  reg_id in (select reg_id from tj_reg_clerk u where u.clerk_code=(select t.worker_name from jb_worker_lst t where t.worker_id={0})) ", this.workId);
                    par = par + ywySql;
                }

                list = new Tj_Query_QT().GetMulitTjCountList(par);
            }

            // The count is validated only after the database query has already run.
            int count = 0;
            try
            {
                count = txtCount.Text.ToInt();
            }
            catch
            {
                MessageBox.Show("次数输入错误，请重新输入");
                return;
            }
            if (count < 1)
            {
                MessageBox.Show("次数最小为1");
                return;
            }
            // The comparison is strict: with the default count of 1, only people with 2 or more
            // check-ups remain.
            DataRow[] drList = list.Select(string.Format("体检次数 > {0}", count));
            // CopyToDataTable throws on an empty row set, so an empty result clears the grid
            // instead.
            if (drList.Length > 0)
            {
                grdCheckCount.DataSource = drList.CopyToDataTable<DataRow>();
                // Columns that exist only for filtering or joining are hidden after each new
                // binding.
                GridClass.SetCellVisible(grvCheckCount, "PYM", false);
                GridClass.SetCellVisible(grvCheckCount, "SEX_ID", false);
                GridClass.SetCellVisible(grvCheckCount, "REG_ID", false);
            }
            else
            {
                grdCheckCount.DataSource = null;
            }
        }

        private void FrmCheckCountList_Load(object sender, EventArgs e)
        {
            // Both dates start at today, giving a single-day range if the sign-in filter is
            // enabled without edits.
            Date_Start_Sign.DateTime = DateTime.Now;
            Date_End_Sign.DateTime = DateTime.Now;
            this.Init_Sex();
            this.Init_Grade();
        }

        /// <summary>
        /// 选择团体用户
        /// </summary>
        private void btnEditGroup_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit editTemp = (DevExpress.XtraEditors.ButtonEdit)sender;
            FrmCZTree frmctree = new FrmCZTree();
            // The previously chosen ids are passed back to the tree so they show as already
            // selected.
            if (btnEditGroup.Tag != null)
            {
                frmctree.SetTreeValues(btnEditGroup.Tag.ToString());
            }
            frmctree.lwDevTree1.LWTreeSelectMode = MyDevTree.LWDevTree.SelectMode.MultiSelect;
            frmctree.ShowDialog();

            // The dialog reports its result through static members; an empty id string leaves the
            // current selection untouched.
            if (FrmCZTree.SelectedGroupId == string.Empty)
            {
                return;
            }

            btnEditGroup.Tag = FrmCZTree.SelectedGroupId;
            btnEditGroup.Text = FrmCZTree.SelectedGroupName;
        }

        private void btnEidtBatch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A batch can only be picked after a group is chosen, because the batch list is loaded
            // for those group ids.
            if (btnEditGroup.Tag != null)
            {
                FrmGroupPiciList frmglist = new FrmGroupPiciList();
                frmglist.Init_Grid(btnEditGroup.Tag.ToString());
                if (btnEidtBatch.Tag != null)
                {
                    FrmGroupPiciList.strBatchList = btnEidtBatch.Tag.ToString();
                }
                frmglist.ShowDialog();
                // The selected batch list goes into Text, which is the value btnQuery_Click passes
                // to the batch query.
                if (FrmGroupPiciList.strBatchList != string.Empty)
                {
                    btnEidtBatch.Text = FrmGroupPiciList.strBatchList;
                }

            }
        }

        private void txtPYM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the same query as the button; btnQuery_Click does not use its
                // EventArgs, so null is fine.
                this.btnQuery_Click(this, null);
            }
        }

        private void txtUserName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnQuery_Click(this, null);
            }
        }
    }
}
