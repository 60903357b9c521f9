/*
 * Builds a group-checkup dashboard. The query button turns the three optional date filters into
 * SQL condition text and fetches raw registration rows into QueryDT. It then groups those rows by
 * top-level group, counts each group's people by state into groupMainDT, and shows them as tiles
 * built by SetupView. The Load handler must create groupMainDT before any query runs.
 * Double-clicking a tile filters QueryDT to that group's rows and opens them in a details form.
 */
using CheckUpBF;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Tile;

namespace CheckUpManager5
{
    /// <summary>
    /// 主任看板窗体
    /// </summary>
    public partial class FrmMainDashBoard_Group : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the raw rows of the last query, so a double-clicked tile can later pick out its
        /// group's rows without querying again.
        /// </summary>
        DataTable QueryDT = null; //记录查询结果
        /// <summary>
        /// One row per group, bound to the tile view; created once in Load and cleared on every
        /// query.
        /// </summary>
        DataTable groupMainDT = null;//记录团体主任看板

        public FrmMainDashBoard_Group()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each checked date filter adds one condition fragment; unchecked filters add nothing, so
        /// with no box checked the condition text passed to the query is empty.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                FrmWaiting.ShowTip("查询中，请稍后...");
                string strGroupID = string.Empty;
                string str1 = string.Empty;
                if (cheSignDate.Checked == true)
                {
                    // Sign-in filter keeps registrations with a payment record whose modify_time
                    // falls in the chosen days; only the date part of each editor is used, widened
                    // to 00:00:00 on the start day and 23:59:59 on the end day, so equal start and
                    // end dates cover that whole day.
                    str1 = " and t.reg_id in ( select reg_id from sf_check_pay where modify_time >= " +
                                       "to_date('" + this.Date_Start_Sign.DateTime.ToString("yyyy-MM-dd") + " 00:00:00', 'yyyy-MM-dd hh24:mi:ss') " +
                                       " and modify_time <= to_date('" + this.Date_End_Sign.DateTime.ToString("yyyy-MM-dd") + " 23:59:59', 'yyyy-MM-dd hh24:mi:ss') ) ";
                }
                string str2 = string.Empty;
                if (cheCheckDate.Checked == true)
                {
                    // Checkup filter applies the same whole-day widening to the registration's own
                    // FIRST_CHECK_DATE rather than to payment records.
                    str2 = " and t.FIRST_CHECK_DATE >=to_date('" + Date_Start_Check.DateTime.ToString("yyyy-MM-dd") +
                              " 00:00:00','yyyy-MM-dd hh24:mi:ss') " +
                              " and t.FIRST_CHECK_DATE <=to_date('" + Date_End_Check.DateTime.ToString("yyyy-MM-dd") +
                              " 23:59:59','yyyy-MM-dd hh24:mi:ss') ";
                }

                string str3 = string.Empty;
                if (cheShenHe.Checked == true)
                {
                    // Review filter uses the same payment-record subquery shape as the sign-in
                    // filter, but on account_chk_time.
                    str3 = " and t.reg_id in ( select reg_id from sf_check_pay where account_chk_time >= " +
                                       "to_date('" + this.Date_Start_ShenHe.DateTime.ToString("yyyy-MM-dd") + " 00:00:00', 'yyyy-MM-dd hh24:mi:ss') " +
                                       " and account_chk_time <= to_date('" + this.Date_End_ShenHe.DateTime.ToString("yyyy-MM-dd") + " 23:59:59', 'yyyy-MM-dd hh24:mi:ss') ) ";
                }

                // Every fragment begins with " and", so any combination of the three can be joined
                // in this order.
                strGroupID = str1 + str2 + str3;
                QueryDT = new CheckUpBF.MainDashBoardBF().GetGroupListByCondtion(strGroupID);
                // Groups by group name, and every row lands in exactly one of three counts: state
                // 48 counts as checked; otherwise ARRANGE_ID 1 counts as booked and any other
                // value as not booked. For example, 5 rows with two at state 48, one at ARRANGE_ID
                // 1 and two others give 2, 1 and 2.
                var summary = from t in QueryDT.AsEnumerable()
                              group t by t.Field<string>("GROUPNAME_TOP") into g
                              select new
                              {
                                  // The group code is read from the group's first row only.
                                  团体编码 = g.First().Field<decimal>("GROUPID_TOP"),
                                  团体名称 = g.Key,
                                  已检人员 = g.Count(p => p.Field<decimal>("MAIN_CHECK_STATE") == 48),
                                  已预约人员 = g.Count(p => p.Field<decimal>("MAIN_CHECK_STATE") != 48 && p.Field<decimal>("ARRANGE_ID") == 1),
                                  未预约人员 = g.Count(p => p.Field<decimal>("MAIN_CHECK_STATE") != 48 && p.Field<decimal>("ARRANGE_ID") != 1)

                              };
                // Clearing first makes a repeated query replace the tiles instead of adding to
                // them.
                groupMainDT.Rows.Clear();
                DataRow row = null;
                foreach (var item in summary)
                {
                    row = groupMainDT.NewRow();
                    row["团体编码"] = item.团体编码;
                    row["团体名称"] = item.团体名称;
                    row["已检人员"] = item.已检人员;
                    row["已预约人员"] = item.已预约人员;
                    row["未预约人员"] = item.未预约人员;
                    groupMainDT.Rows.Add(row);

                }
                gridControl1.DataSource = groupMainDT;
                // Runs after binding so the tile template can look up the bound columns by name.
                SetupView();
                // summary is a deferred query, so this count and each Sum below run the grouping
                // again over QueryDT.
                int pcount = summary.Count();
                string str4 = string.Format("  团检企业：{0}家    已检人员：{1}人    已预约人员：{2}人    未预约人员：{3}人", pcount, summary.Sum(p => p.已检人员),
                    summary.Sum(p => p.已预约人员), summary.Sum(p => p.未预约人员));
                // The caption shows totals across all groups: group count, then the three person
                // counts summed.
                tileView1.ViewCaption = str4;
            }
            catch (Exception ex)
            {
                // Any failure is shown as a message box; the finally block closes the waiting tip
                // on both paths.
                MessageBox.Show(ex.Message, "查询");
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
        }

        /// <summary>
        /// Rebuilds the tile template from scratch: the group name sits at the top, and each later
        /// element anchors to the one before it, so labels and values follow in a fixed chain, with
        /// 14 before each label and 2 between a label and its value.
        /// </summary>
        private void SetupView()
        {
            try
            {
                tileView1.TileTemplate.Clear();
                tileView1.BeginUpdate();
                tileView1.OptionsTiles.RowCount = 4;
                tileView1.OptionsTiles.Padding = new Padding(0);
                tileView1.OptionsTiles.ItemPadding = new Padding(0);
                tileView1.OptionsTiles.IndentBetweenItems = 20;
                tileView1.OptionsTiles.ItemSize = new Size(200, 200);
                tileView1.Appearance.ItemNormal.BorderColor = Color.White;
                tileView1.Appearance.ItemNormal.BackColor = Color.Transparent;
                TileViewItemElement element1 = new TileViewItemElement();
                TileViewItemElement element2 = new TileViewItemElement();
                TileViewItemElement element3 = new TileViewItemElement();
                TileViewItemElement element4 = new TileViewItemElement();
                TileViewItemElement element5 = new TileViewItemElement();
                TileViewItemElement element6 = new TileViewItemElement();
                TileViewItemElement element7 = new TileViewItemElement();
                TileViewItemElement element8 = new TileViewItemElement();
                tileView1.TileTemplate.Add(element1);
                tileView1.TileTemplate.Add(element2);
                tileView1.TileTemplate.Add(element3);
                tileView1.TileTemplate.Add(element4);
                tileView1.TileTemplate.Add(element5);
                tileView1.TileTemplate.Add(element6);
                tileView1.TileTemplate.Add(element7);
                tileView1.TileTemplate.Add(element8);

               
                element1.TextAlignment = TileItemContentAlignment.TopCenter;
                element1.TextLocation = new Point(0, 10);
                element1.Column = tileView1.Columns["团体名称"];
                element1.MaxWidth = 200;
                element1.Appearance.Normal.FontStyleDelta = FontStyle.Bold;


                element2.Text = "已检人员:";
                element2.AnchorElement = element1;
                element2.AnchorIndent = 14;
                element2.Appearance.Normal.FontSizeDelta = -1;

                element3.Column = tileView1.Columns["已检人员"];
                element3.AnchorElement = element2;
                element3.AnchorIndent = 2;
                element3.Appearance.Normal.FontStyleDelta = FontStyle.Bold;


                element4.Text = "已预约人员:";
                element4.AnchorElement = element3;
                element4.AnchorIndent = 14;
                element4.Appearance.Normal.FontSizeDelta = -1;


                element5.Column = tileView1.Columns["已预约人员"];
                element5.AnchorElement = element4;
                element5.AnchorIndent = 2;
                element5.Appearance.Normal.FontStyleDelta = FontStyle.Bold;


                element6.Text = "未预约人员:";
                element6.AnchorElement = element5;
                element6.AnchorIndent = 14;
                element6.Appearance.Normal.FontSizeDelta = -1;

                element7.Column = tileView1.Columns["未预约人员"];
                element7.AnchorElement = element6;
                element7.AnchorIndent = 2;
                element7.Appearance.Normal.FontStyleDelta = FontStyle.Bold;

                element8.Column = tileView1.Columns["团体编码"];
                element8.AnchorElement = element7;
                element8.AnchorIndent = 2;
                element8.Appearance.Normal.FontStyleDelta = FontStyle.Bold;
                // The group code is bound to the last element but hidden, so it stays available to
                // read without showing on the tile.
                element8.TextVisible=false;
                tileView1.OptionsTiles.Orientation = Orientation.Vertical;
            }
            finally
            {
                // In the finally block so EndUpdate always pairs with BeginUpdate.
                tileView1.EndUpdate();
            }
        }

        ///加载数据
        private void FrmMainDashBoard_Group_Load(object sender, EventArgs e)
        {
            // These column names must match the designer columns' FieldName values and the names
            // written in the query handler and SetupView.
            groupMainDT = new DataTable();
            groupMainDT.Columns.Add("团体编码",typeof(int));
            groupMainDT.Columns.Add("团体名称", typeof(string));
            groupMainDT.Columns.Add("已检人员", typeof(int));
            groupMainDT.Columns.Add("已预约人员", typeof(int));
            groupMainDT.Columns.Add("未预约人员", typeof(int));
        }

        //进入明细界面
        private void tileView1_ItemDoubleClick(object sender, TileViewItemClickEventArgs e)
        {

            // Reads the tile's group code through its display text, converts it to an int and
            // selects the matching raw rows by GROUPID_TOP.
            GridColumn column = tileView1.Columns["团体编码"];
            if (column == null) return;
            string id = tileView1.GetRowCellDisplayText(e.Item.RowHandle, column);
            DataTable dt = QueryDT.Select(" GROUPID_TOP= " + Convert.ToInt32(id)).CopyToDataTable();

            // The details form receives a copy of only this group's raw rows and is shown modally.
            FrmMainDashBoard_Group_Details frmDetails = new FrmMainDashBoard_Group_Details(dt);
            frmDetails.ShowDialog();
        }
    }
}
