/*
 * Shows meal packages in a tree for the user to pick one. Init_MealTreeByCondtion must run first:
 * it loads every meal and keeps them in dtAllMeals, narrows them by sex, age, group and batch,
 * merges in common meals, and binds the result. The search box either swaps in a search result or,
 * when cleared, rebuilds the sex-filtered list from dtAllMeals. Double-clicking a leaf node, or
 * pressing Enter on it, checks the meal's use dates, hands the row's values to the owner form and
 * closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraTreeList.Nodes;

namespace CheckUpManager5
{
    public partial class ClientAccess_SelectMeal : DevExpress.XtraEditors.XtraForm
    {
        #region 选择套餐界面

        /// <summary>
        /// Full meal list loaded once by Init_MealTreeByCondtion. Clearing the search box reuses
        /// it, so it must be set before the user types. Sex_Id is kept for the same reason.
        /// </summary>
        private DataTable dtAllMeals;
        int Sex_Id = 0;

        public ClientAccess_SelectMeal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Focus goes straight to the search box with its text selected, so the user can type at
        /// once.
        /// </summary>
        private void ClientAccess_SelectMeal_Load(object sender, EventArgs e)
        {
            panelControl1.Focus();
            txtPym.Focus();
            txtPym.SelectAll();

        }

        /// <summary>
        /// Each filter step narrows dt in turn. A step that matches no rows sets dt to null, and
        /// the later steps then skip. Example: Age "35" builds "AGE_START &lt;=35and
        /// AGE_END&gt;=35", which keeps rows whose range covers 35. Age is put into the filter text
        /// as given, so it must be a number.
        /// </summary>
        public void Init_MealTreeByCondtion(int sex_Id, string Age, int groupId, int gr_batch_id)
        {
            Sex_Id = sex_Id;
            dtAllMeals = new RegBF().GetAllMealViewToTreeList();
            DataTable dt = new RegBF().GetMealViewToTreeListByDt(dtAllMeals, sex_Id);
            // A blank age means no age filtering.
            if (Age.Trim() != string.Empty)
            {
                string condition = string.Format("AGE_START <={0}and AGE_END>={0}", Age);
                DataRow[] drs = dt.Select(condition);
                if (drs.Length > 0)
                {
                    dt = drs.CopyToDataTable();
                }
                else
                {
                    dt = null;
                }
            }

            // When groupId is 7303, both the group filter and the batch filter are skipped. Common
            // meals are then fetched with the parameterless overload.
            if (groupId != 7303)
            {
                if (dt != null)
                {
                    string condition = string.Format("GROUP_ID ={0} ", groupId);
                    DataRow[] drs = dt.Select(condition);
                    if (drs.Length > 0)
                    {
                        dt = drs.CopyToDataTable();
                    }
                    else
                    {
                        dt = null;
                    }
                }

                // A gr_batch_id of 0 means no batch filtering.
                if (gr_batch_id != 0)
                {
                    string condition = string.Format(" GR_BATCH_ID ={0} ", gr_batch_id);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        DataRow[] drs = dt.Select(condition);
                        if (drs.Length > 0)
                        {
                            dt = drs.CopyToDataTable();
                        }
                        else
                        {
                            dt = null;
                        }
                    }
                }
            }

            DataTable dt1 = null;
            if (groupId != 7303)
            {
                dt1 = new RegBF().GetCommonMealBySexMarriage(groupId);
            }
            else
            {
                dt1 = new RegBF().GetCommonMealBySexMarriage();
            }


            DataTable dt2 = null;

            // Union with DataRowComparer.Default compares field values, so a meal found in both
            // tables is listed once. CopyToDataTable takes its schema from the first row's table.
            if (dt != null && dt1 != null)
            {
                var query = dt.AsEnumerable().Union(
                   dt1.AsEnumerable(),
                   DataRowComparer.Default);
                dt2 = query.CopyToDataTable();
            }
            else
            {
                // If only one side has rows, that table is used unchanged.
                if (dt != null)
                {
                    dt2 = dt;
                }
                else
                {
                    dt2 = dt1;
                }
            }
            // Sorting by PARENTID and then SHOWNAME, and copying through ToTable, fixes that row
            // order in the table bound to the tree.
            dt2.DefaultView.Sort = "PARENTID,SHOWNAME";
            dt2 = dt2.DefaultView.ToTable();

            treeMealGroup.DataSource = dt2;


            if (dt2 != null)
            {
                // Key, filter and PRICE columns are hidden. PLACE stays hidden but still drives an
                // ascending sort of the displayed nodes.
                treeMealGroup.Columns["SHOWNAME"].Caption = "套餐";
                treeMealGroup.Columns["SHOWNAME"].Width = 300;

                treeMealGroup.Columns["PRICE"].Visible = false;
                treeMealGroup.Columns["PRICE"].Caption = "原价";
                treeMealGroup.Columns["PRICE"].Width = 80;

                treeMealGroup.Columns["S_PRICE"].Caption = "原价";
                treeMealGroup.Columns["S_PRICE"].Width = 100;

                treeMealGroup.Columns["M_PRICE"].Caption = "会员价";
                treeMealGroup.Columns["M_PRICE"].Width = 100;

                treeMealGroup.Columns["KEYID"].Visible = false;
                treeMealGroup.Columns["PARENTID"].Visible = false;
                treeMealGroup.Columns["APPLYSEX"].Visible = false;
                treeMealGroup.Columns["AGE_START"].Visible = false;
                treeMealGroup.Columns["AGE_END"].Visible = false;
                treeMealGroup.Columns["GROUP_ID"].Visible = false;
                treeMealGroup.Columns["GR_BATCH_ID"].Visible = false;

                treeMealGroup.Columns["PLACE"].Visible = false;
                treeMealGroup.Columns["PLACE"].Caption = "排序";

                treeMealGroup.Columns["PLACE"].SortOrder = SortOrder.Ascending;


                // Any failure while hiding TRADE_TYPE_ID is swallowed, so column setup still
                // completes when that column access fails.
                try
                {
                    treeMealGroup.Columns["TRADE_TYPE_ID"].Visible = false;
                }
                catch
                {
                }
               
            }
        }

        /// <summary>
        /// The button's caption doubles as the toggle state. Any caption change must match this
        /// comparison.
        /// </summary>
        private void btnOpenOrClose_Click(object sender, EventArgs e)
        {
            if (btnOpenOrClose.Text.Trim() == "全部展开")
            {
                btnOpenOrClose.Text = "全部折叠";
                treeMealGroup.ExpandAll();
            }
            else
            {
                btnOpenOrClose.Text = "全部展开";
                treeMealGroup.CollapseAll();
            }
        }

        /// <summary>
        /// Enter searches by the upper-cased text, limited only by the stored sex. The age, group
        /// and batch filters are not reapplied to the result. With blank text, Enter just expands
        /// the current tree.
        /// </summary>
        private void txtPym_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtPym.Text.Trim() != "")
                {
                    DataTable dt = new RegBF().GetMealViewToTreeListByPYM(Sex_Id, txtPym.Text.ToUpper());
                    treeMealGroup.DataSource = dt;
                }
                treeMealGroup.ExpandAll();
            }
            else if (e.KeyCode == Keys.Down)
            {
                treeMealGroup.Focus();
            }
        }

        /// <summary>
        /// Acts only when the box becomes empty. It restores the sex-filtered list from dtAllMeals,
        /// not the age/group/batch-filtered one, and repeats the column setup for the new data
        /// source.
        /// </summary>
        private void txtPym_EditValueChanged(object sender, EventArgs e)
        {
            if (txtPym.Text.Trim() == string.Empty)
            {
                treeMealGroup.DataSource = new RegBF().GetMealViewToTreeListByDt(dtAllMeals, Sex_Id);

                treeMealGroup.ExpandAll();
                treeMealGroup.Columns["SHOWNAME"].Caption = "套餐";
                treeMealGroup.Columns["SHOWNAME"].Width = 300;

                treeMealGroup.Columns["PRICE"].Caption = "原价";
                treeMealGroup.Columns["PRICE"].Width = 80;

                treeMealGroup.Columns["S_PRICE"].Caption = "收费价格";
                treeMealGroup.Columns["S_PRICE"].Width = 100;

                treeMealGroup.Columns["M_PRICE"].Caption = "会员价格";
                treeMealGroup.Columns["M_PRICE"].Width = 100;

                treeMealGroup.Columns["KEYID"].Visible = false;
                treeMealGroup.Columns["PARENTID"].Visible = false;
                treeMealGroup.Columns["APPLYSEX"].Visible = false;
                treeMealGroup.Columns["AGE_START"].Visible = false;
                treeMealGroup.Columns["AGE_END"].Visible = false;
                treeMealGroup.Columns["GROUP_ID"].Visible = false;
                treeMealGroup.Columns["GR_BATCH_ID"].Visible = false;

                treeMealGroup.Columns["PLACE"].Visible = false;
                treeMealGroup.Columns["PLACE"].Caption = "排序";

                treeMealGroup.Columns["PLACE"].SortOrder = SortOrder.Ascending;

                try
                {
                    treeMealGroup.Columns["TRADE_TYPE_ID"].Visible = false;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Only leaf nodes are real meals; nodes with children are ignored. When the meal's
        /// IS_USEDATE is "1" and today is outside USEDATE_START..USEDATE_END, the user must
        /// confirm. The dialog defaults to No.
        /// </summary>
        private void treeMealGroup_DoubleClick(object sender, EventArgs e)
        {
            if (treeMealGroup.FocusedNode == null)
            {
                return;
            }

            if (treeMealGroup.FocusedNode.HasChildren)
            {
                return;
            }

            int id = StaticTool.ToInt(treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["KEYID"]));
            DataTable dtInfo = new Tj_Query_QT().GetMealInfo(id);
            if (dtInfo.Rows.Count > 0 && dtInfo.Rows[0]["IS_USEDATE"].ToString().Equals("1"))
            {

                if (DateTime.Today < Convert.ToDateTime(dtInfo.Rows[0]["USEDATE_START"].ToString().Trim()) || DateTime.Today > Convert.ToDateTime(dtInfo.Rows[0]["USEDATE_END"].ToString().Trim()))
                {
                    DialogResult d = DevExpress.XtraEditors.XtraMessageBox.Show("此套餐超出使用日期，你确定要选此套餐吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);

                    if (d == DialogResult.No)
                    {
                        return;
                    }
                }
            }

            // Prices are passed to the owner as their display strings. A blank GROUP_ID becomes 0.
            string ShowName = treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["SHOWNAME"]).ToString().Trim();
            string price = treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["PRICE"]).ToString();
            string m_price = treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["M_PRICE"]).ToString();
            string s_price = treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["S_PRICE"]).ToString();
            string groupStr = treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["GROUP_ID"]).ToString().Trim();
            int groupId = groupStr == string.Empty ? 0 : StaticTool.ToInt(groupStr);
            int gr_batch_id = StaticTool.ToInt(treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["GR_BATCH_ID"]));

            // Only the two listed owner types receive the selection. With any other owner, the
            // form closes without passing data.
            Form frmOwner = this.Owner;

            if (frmOwner is ClientAccessAgain)
                ((ClientAccessAgain)Owner).SetSelectMealData(id, ShowName, price, m_price, s_price, groupId, gr_batch_id);
            else if (frmOwner is ClientAccessAgain_ZYB)
                ((ClientAccessAgain_ZYB)Owner).SetSelectMealData(id, ShowName, price, m_price, s_price, groupId, gr_batch_id);
            this.Close();
        }

        /// <summary>
        /// Enter on the tree reuses the double-click path. That handler ignores its arguments, so
        /// passing null is fine.
        /// </summary>
        private void treeMealGroup_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                treeMealGroup_DoubleClick(this, null);
            }
        }
        #endregion
    }
}
