/*
 * Lets the user pick the charge items either for a meal or for one client's add/subtract change,
 * then hands the result to callers through static fields. Load chooses its queries by
 * selectORaddsub, spreads the items over three trees and checks those already in MealDT. Each
 * tree's NodeChanged goes to NodeChange, which keeps MealDT, the add grid (AddDT) and the subtract
 * grid (SubDT) in step with the check marks and moves the owed amount. The amount boxes and the
 * personal rate then update one another through their change handlers. The OK button writes the
 * selected and unselected tables, the add and subtract tables and the five money strings to the
 * statics and closes the form. Callers therefore set selectORaddsub before showing the form and
 * read the statics after it closes.
 */
using CheckUpBF;
using CheckUpBE;
using CheckUpInterFace;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 客户管理套餐界面
    /// </summary>
    public partial class ClientAccessNew : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 套餐选择的方式
        /// </summary>
        public enum MealSelectOrAddSub
        {
            Select = 0,//正常的方式，打开界面选择套餐
            AddSub = 1//从其他界面打开界面进行加减项
        }

        /// <summary>
        /// Static, so it must be set before the form loads. Its default is Select, and it picks the
        /// queries in Load and in the OK handler.
        /// </summary>
        public static ClientAccessNew.MealSelectOrAddSub selectORaddsub;//判断正常选择套餐还是从加减项界面进行选择

        /// <summary>
        /// Written only by the OK button. In Select mode it is the same object as MealDT, not a
        /// copy.
        /// </summary>
        public static DataTable SelectDT;//已选择的套餐
        /// <summary>
        /// Written only by the OK button, from a query that is given the comma-separated COM_IDs of
        /// MealDT.
        /// </summary>
        public static DataTable NoSelectDT;//未选择的套餐

        /// <summary>
        /// 数据层对象
        /// </summary>
        private RegBF regBF;

        /// <summary>
        /// Used only by the Select-mode queries. The client constructor leaves it at 0.
        /// </summary>
        private int meal_Id = 0;//套餐ID
        private int sex_Id = 0;//性别ID
        /// <summary>
        /// Holds every item the trees can show. Load copies its rows into the three tree tables and
        /// its columns into AddDT and SubDT.
        /// </summary>
        private DataTable AllMealDT;//返回的所有套餐项目
        /// <summary>
        /// Holds the items currently checked. In Select mode a caller may set it before Load, and
        /// Load queries it only while it is still null; in AddSub mode Load always replaces it.
        /// NodeChange adds and removes rows as items are checked and unchecked.
        /// </summary>
        public DataTable MealDT = null;//存放用于传入

        /// <summary>
        /// Each tree table gets a contiguous slice of AllMealDT's rows, in their original order.
        /// </summary>
        private DataTable FristMealDT = null;//第一个TREE项目放的表,存放 (把所有检查大项分成三个表分开存储)
        private DataTable SecondMealDT = null;//第二个TREE项目放的表
        private DataTable ThirdMealDT = null;//第三个TREE项目放的表

        private DataTable SelectMealDT1;//存放用于传出
        /// <summary>
        /// Holds the items checked in this session that were not in the subtract grid. A row leaves
        /// it again if the item is unchecked.
        /// </summary>
        private DataTable AddDT;//表格1的数据源
        /// <summary>
        /// Holds the items unchecked in this session that were not in the add grid.
        /// </summary>
        private DataTable SubDT;//表格2的数据源

        /// <summary>
        /// Non-zero only with the client constructor. When it is set, SetCheckedNode asks the data
        /// layer before an item may be unchecked, and AddSub mode queries by it.
        /// </summary>
        private int reg_id = 0;//某客户ID
         
        /// <summary>
        /// 维护加减项页面传递的项目
        /// </summary>
        public static DataTable AddOrSub_AddDT;
        /// <summary>
        /// Set by the OK button in AddSub mode only, and reset to null by SetFromInit.
        /// </summary>
        public static DataTable AddOrSub_SubDT;

        /// <summary>
        /// These five are written by the OK button from the trimmed text of the money and rate
        /// boxes. Closing with the close button leaves their previous values in place.
        /// </summary>
        public static string MealPrice = "";
        public static string YingJiaoPrice = "";
        public static string ZheKouPrice = "";
        public static string MealDiscoutLv = "";
        public static string PersonDiscoutLv = "";

        private string mealprice = "";
        private string yjprice = "";
        
        /// <summary>
        /// Leaves meal_Id, sex_Id and reg_id at 0, so Load runs its queries with zero IDs.
        /// </summary>
        public ClientAccessNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With this constructor reg_id stays 0, so SetCheckedNode skips its examined/blood-drawn
        /// check.
        /// </summary>
        public ClientAccessNew(int Meal_Id, int sex_Id, string mealName)
        {
            InitializeComponent();
            this.meal_Id = Meal_Id;
            this.sex_Id = sex_Id;
            this.Text = "设置套餐——" + mealName;
        }

        /// <summary>
        /// With this constructor meal_Id stays 0, and the meal price box starts with the given
        /// text.
        /// </summary>
        public ClientAccessNew(int Reg_Id, int sex_Id, string mealPrice, string mealName)
        {
            InitializeComponent();
            this.reg_id = Reg_Id;
            this.sex_Id = sex_Id;
            txtYJMoney_item.Text = mealPrice;
            this.Text = "设置套餐——" + mealName;
        }

        /// <summary>
        /// 静态变量初始化
        /// </summary>
        public static void SetFromInit()
        {
            // Only the two add/subtract tables are reset; the money strings, SelectDT and
            // NoSelectDT keep their values.
            AddOrSub_AddDT = null;
            AddOrSub_SubDT = null;
        }

        /// <summary>
        /// 把某个已经选过的客户所选择的套餐原来存储的价钱传进来设置
        /// </summary>
        /// <param name="Mprice"></param>
        /// <param name="YJprice"></param>
        /// <param name="Dprice"></param>
        /// <param name="Mdiscout"></param>
        /// <param name="Pdiscout"></param>
        public void SetSelectMeal(string Mprice, string YJprice, string Dprice, string Mdiscout, string Pdiscout)
        {
            this.txtYJMoney_item.Text = Mprice;
            // The order matters. Setting txtMoney_Item fires its handler, which overwrites the
            // discounted amount with owed × current rate. Setting txtSj_Money_Item next restores
            // Dprice and, through its handler, sets the rate text to Dprice ÷ YJprice, which the
            // last line then replaces with Pdiscout.
            this.txtMoney_Item.Text = YJprice;
            this.txtSj_Money_Item.Text = Dprice;
            this.spinMealdiscount.Text = Mdiscout;
            this.spinDisCount_Item.Text = Pdiscout;
        }

        /// <summary>
        /// Until Load finishes, NodeChange marks items without touching the amount box. The initial
        /// checking of the selected items therefore leaves the owed amount as it was passed in.
        /// </summary>
        private bool isLoaded = false;//判断是否已经加载完毕
        /// <summary>
        /// True only while the personal rate editor has focus: Enter sets it and Leave clears it.
        /// Its change handler therefore ignores values written by code.
        /// </summary>
        private bool isChangeDiscount = false;//是否修改折扣率  

        private void ClientAccessNew_Load(object sender, EventArgs e)
        {
            regBF = new RegBF();
            // The mode decides both the item list and where the current selection comes from.
            if (selectORaddsub == MealSelectOrAddSub.Select)
            {
                AllMealDT = regBF.GetAllMealCom(meal_Id, sex_Id);
                if (MealDT == null)
                {
                    MealDT = regBF.GetComByMealID(meal_Id);
                }
            }
            else
            {
                AllMealDT = regBF.GetAllMealComByAddSub(reg_id, sex_Id);
                MealDT = regBF.GetComHasChoice(reg_id);
            }
            // Clone copies only the columns, so both grids start empty with the same schema as
            // AllMealDT.
            AddDT = AllMealDT.Clone();
            SubDT = AllMealDT.Clone();
            grdAdd.DataSource = AddDT;
            grdSub.DataSource = SubDT;
            //将所有的检查大项数分成三个表分开存储
            int a = AllMealDT.Rows.Count;//检查大项的总条数
            int b = a % 3;//所有检查大项数除以3的余数（得出的余数作为多余差的条数）
            // Example: a = 10 gives b = 1 and c = 3, so the trees get rows 0–2, 3–5 and 6–9, and
            // the third tree takes the remainder. With a = 2, c is 0 and only the third tree gets
            // rows.
            int c = (a - b) / 3;//所有检查大项数减去余数后除以3  （剩余的项目3等分）
            //这三个表是用来将所有项目存储起来的表（第一组）
            FristMealDT = regBF.GetComMeal();
            for (int i = 0; i < c; i++)
            {
                DataRow dr = FristMealDT.NewRow();
                dr["COM_ID"] = AllMealDT.Rows[i]["COM_ID"];
                dr["COM_TYPE_ID"] = AllMealDT.Rows[i]["COM_TYPE_ID"];
                dr["COM_NAME"] = AllMealDT.Rows[i]["COM_NAME"];
                dr["PAY_PRICE"] = AllMealDT.Rows[i]["PAY_PRICE"];
                // DISCOUNT is taken from AllMealDT's fourth column by position, while every other
                // field is copied by name.
                dr["DISCOUNT"] = AllMealDT.Rows[i][3];
                dr["COM_TYPE_NAME"] = AllMealDT.Rows[i]["COM_TYPE_NAME"];
                dr["PYM"] = AllMealDT.Rows[i]["PYM"];
                dr["MEALCOM"] = AllMealDT.Rows[i]["MEALCOM"];
                FristMealDT.Rows.Add(dr);
            }
            // SetTreeChecked reads MealNode1, which only NodeChange fills, so all trees must be
            // bound before it runs.
            trlCom1.DataSource = FristMealDT;
            //设置Tree列的名称和显示状况
            SetTree(trlCom1);
            //这三个表是用来将所有项目存储起来的表（第二组）
            SecondMealDT = regBF.GetComMeal();
            for (int i = c; i < (c * 2); i++)
            {
                DataRow dr = SecondMealDT.NewRow();
                dr["COM_ID"] = AllMealDT.Rows[i]["COM_ID"];
                dr["COM_TYPE_ID"] = AllMealDT.Rows[i]["COM_TYPE_ID"];
                dr["COM_NAME"] = AllMealDT.Rows[i]["COM_NAME"];
                dr["PAY_PRICE"] = AllMealDT.Rows[i]["PAY_PRICE"];
                dr["DISCOUNT"] = AllMealDT.Rows[i][3];
                dr["COM_TYPE_NAME"] = AllMealDT.Rows[i]["COM_TYPE_NAME"];
                dr["PYM"] = AllMealDT.Rows[i]["PYM"];
                dr["MEALCOM"] = AllMealDT.Rows[i]["MEALCOM"];
                SecondMealDT.Rows.Add(dr);
            }
            trlCom2.DataSource = SecondMealDT;
            //设置Tree列的名称和显示状况
            SetTree(trlCom2);
            //这三个表是用来将所有项目存储起来的表（第三组）
            ThirdMealDT = regBF.GetComMeal();
            for (int i = (c * 2); i < a; i++)
            {
                DataRow dr = ThirdMealDT.NewRow();
                dr["COM_ID"] = AllMealDT.Rows[i]["COM_ID"];
                dr["COM_TYPE_ID"] = AllMealDT.Rows[i]["COM_TYPE_ID"];
                dr["COM_NAME"] = AllMealDT.Rows[i]["COM_NAME"];
                dr["PAY_PRICE"] = AllMealDT.Rows[i]["PAY_PRICE"];
                dr["DISCOUNT"] = AllMealDT.Rows[i][3];
                dr["COM_TYPE_NAME"] = AllMealDT.Rows[i]["COM_TYPE_NAME"];
                dr["PYM"] = AllMealDT.Rows[i]["PYM"];
                dr["MEALCOM"] = AllMealDT.Rows[i]["MEALCOM"];
                ThirdMealDT.Rows.Add(dr);
            }
            trlCom3.DataSource = ThirdMealDT;
            //设置Tree列的名称和显示状况
            SetTree(trlCom3);

            // Must run after the three trees are bound and before isLoaded is set, so checking the
            // selected items does not move the owed amount.
            SetTreeChecked();

            SetGridView(grvAdd);
            SetGridView(grvSub);//设置加减项Grid列的显示状态

            // NodeChange may have put rows into both tables while the trees were filled and
            // marked. Clearing them here leaves only the changes the user makes afterwards.
            AddDT.Clear();//添加的Item
            SubDT.Clear();//删除的Item
            isLoaded = true;
        }

        /// <summary>
        /// 设置Tree列的名称和显示状况
        /// </summary>
        /// <param name="treelist"></param>
        private void SetTree(TreeList treelist)
        {
            treelist.Columns["COM_ID"].Visible = false;
            treelist.Columns["COM_TYPE_ID"].Visible = false;
            treelist.Columns["PAY_PRICE"].Visible = false;
            // This column is hidden by position, not by name.
            treelist.Columns[3].Visible = false;
            // Any exception here, such as one from a table with no PYM column, is swallowed so the
            // rest of the setup still runs.
            try
            {
                treelist.Columns["PYM"].Visible = false;
            }
            catch
            {
            }
            treelist.Columns["COM_TYPE_NAME"].Visible = false;
            treelist.Columns["COM_NAME"].Caption = "收费项目名称【收费价格】";
            treelist.Columns["COM_TYPE_NAME"].Caption = "组合类型";
            treelist.BestFitColumns();
        }

        /// <summary>
        /// 加减项界面列表的显示
        /// </summary>
        /// <param name="grv"></param>
        private void SetGridView(DevExpress.XtraGrid.Views.Grid.GridView grv)
        {
            GridClass.SetCellVisible(grv, "COM_ID", false);
            GridClass.SetCellVisible(grv, "COM_TYPE_ID", false);
            GridClass.SetCellVisible(grv, "PAY_PRICE", false);
            GridClass.SetCellVisible(grv, 3, false);
            try
            {
                GridClass.SetCellVisible(grv, "PYM", false);
            }
            catch
            {
            }
            GridClass.DeSetHeaderCaption(grv, "COM_NAME", "收费项目名称【收费价格】");
            GridClass.DeSetHeaderCaption(grv, "COM_TYPE_NAME", "组合类型");
            grv.BestFitColumns();
        }

        /// <summary>
        /// 设置选中状态
        /// </summary>
        private void SetTreeChecked()
        {
            // Only leaves are toggled, and SetCheckedNode derives their parents' states. Because
            // SetCheckedNode toggles, a listed leaf ends up checked only because its Tag is still
            // unset (read as Unchecked) at load.
            for (int i = 0; i < MealNode1.Count; i++)
            {
                TreeListNode t = MealNode1[i];
                if (!t.HasChildren)
                {//只设置最小节点
                    SetCheckedNode(trlCom1, t);
                }
            }
            for (int i = 0; i < MealNode2.Count; i++)
            {
                TreeListNode t = MealNode2[i];
                if (!t.HasChildren)
                {//只设置最小节点
                    SetCheckedNode(trlCom2, t);
                }
            }
            for (int i = 0; i < MealNode3.Count; i++)
            {
                TreeListNode t = MealNode3[i];
                if (!t.HasChildren)
                {//只设置最小节点
                    SetCheckedNode(trlCom3, t);
                }
            }
        }

        /// <summary>
        /// A node's Tag holds its check state, and an unset Tag counts as Unchecked.
        /// </summary>
        private System.Windows.Forms.CheckState GetCheckState(object obj)
        {
            if (obj != null)
            {
                return (System.Windows.Forms.CheckState)obj;
            }
            else
            {
                return System.Windows.Forms.CheckState.Unchecked;
            }
        }

        /// <summary>
        /// 设置树列来进行改变
        /// </summary>
        /// <param name="tree"></param>
        /// <param name="node"></param>
        private void SetCheckedNode(TreeList tree, TreeListNode node)
        {
            // Toggle rule: Unchecked or Indeterminate becomes Checked, and Checked becomes
            // Unchecked.
            System.Windows.Forms.CheckState state = GetCheckState(node.Tag);
            if (state == System.Windows.Forms.CheckState.Indeterminate || state == System.Windows.Forms.CheckState.Unchecked)
            {
                state = System.Windows.Forms.CheckState.Checked;
            }
            else
            {
                #region 减项时，判断是否已经检查或者抽血

                // For a client, an item already examined or with blood already drawn cannot be
                // unchecked. After the message, the method returns with the node unchanged. Both
                // queries run before either result is tested.
                if (reg_id > 0)
                {
                    int com_id = StaticTool.ToInt(node.GetValue("COM_ID"));
                    string com_name = node.GetValue("COM_NAME").ToString();
                    bool isChecked = regBF.GetKhComIsChecked(reg_id, com_id); ;
                    bool isChouXue = regBF.GetKhComIsChouXue(reg_id, com_id); ;

                    if (isChecked || isChouXue)
                    {
                        if (isChecked)
                        {
                            XtraMessageBox.Show(com_name + "项目已经检查过，不能进行减项操作！", "提示",
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            return;
                        }
                        if (isChouXue)
                        {
                            XtraMessageBox.Show(com_name + "项目已经抽过血，不能进行减项操作！", "提示",
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }
                #endregion

                state = System.Windows.Forms.CheckState.Unchecked;
            }
            // BeginUpdate and EndUpdate bracket the cascade so the tree repaints once. Descendants
            // take the new state first, then the ancestors are recomputed.
            tree.BeginUpdate();
            node.Tag = state;
            SetCheckedChildNodes(node, state);
            SetCheckedParentNodes(node, state);
            tree.EndUpdate();
        }

        /// <summary>
        /// Sets every descendant, at any depth, to the same state.
        /// </summary>
        private void SetCheckedChildNodes(TreeListNode node, System.Windows.Forms.CheckState check)
        {
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].Tag = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }
        /// <summary>
        /// A parent becomes Indeterminate if any child's Tag differs from check, and takes check
        /// otherwise. For example, a Checked and an Unchecked leaf under one parent give
        /// Indeterminate. Each higher level is compared against the same check, so every ancestor
        /// of an Indeterminate node also becomes Indeterminate.
        /// </summary>
        private void SetCheckedParentNodes(TreeListNode node, System.Windows.Forms.CheckState check)
        {
            if (node.ParentNode != null)
            {
                bool b = false;
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    if (!check.Equals(node.ParentNode.Nodes[i].Tag))
                    {
                        b = !b;
                        break;
                    }
                }
                node.ParentNode.Tag = b ? System.Windows.Forms.CheckState.Indeterminate : check;
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }
        /// <summary>
        /// Indexes 0, 1 and 2 pick the first, second and third image of the tree's StateImageList.
        /// Anything other than Unchecked or Checked gets index 2.
        /// </summary>
        private void Tree_GetStateImage(DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            System.Windows.Forms.CheckState state = GetCheckState(e.Node.Tag);
            if (state == System.Windows.Forms.CheckState.Unchecked)
            {
                e.NodeImageIndex = 0;
            }
            else if (state == System.Windows.Forms.CheckState.Checked)
            {
                e.NodeImageIndex = 1;
            }
            else
            {
                e.NodeImageIndex = 2;
            }
        }

        #region 树列的操作
        /// <summary>
        /// Each list holds the nodes, one list per tree, whose COM_ID was found in MealDT.
        /// NodeChange fills them, adding each node at most once, and SetTreeChecked reads them.
        /// </summary>
        private List<TreeListNode> MealNode1 = new List<TreeListNode>();
        private List<TreeListNode> MealNode2 = new List<TreeListNode>();
        private List<TreeListNode> MealNode3 = new List<TreeListNode>();

        private void trlCom1_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            Tree_GetStateImage(e);
        }

        private void trlCom2_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            Tree_GetStateImage(e);
        }

        private void trlCom3_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            Tree_GetStateImage(e);
        }

        private void trlCom1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Space toggles the focused node, with the same rules as a click on its state image.
            if (e.KeyData == System.Windows.Forms.Keys.Space)
            {
                SetCheckedNode(trlCom1, trlCom1.FocusedNode);
            }
        }

        private void trlCom2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Space)
            {
                SetCheckedNode(trlCom2, trlCom2.FocusedNode);
            }
        }

        private void trlCom3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Space)
            {
                SetCheckedNode(trlCom3, trlCom3.FocusedNode);
            }
        }

        private void trlCom1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                DevExpress.XtraTreeList.TreeListHitInfo hitInfo = trlCom1.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                // Only a left click on the state image toggles; a click anywhere else on the row
                // does not.
                if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.StateImage)
                    SetCheckedNode(trlCom1, hitInfo.Node);
            }
        }

        private void trlCom2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                DevExpress.XtraTreeList.TreeListHitInfo hitInfo = trlCom2.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.StateImage)
                    SetCheckedNode(trlCom2, hitInfo.Node);
            }
        }

        private void trlCom3_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                DevExpress.XtraTreeList.TreeListHitInfo hitInfo = trlCom3.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.StateImage)
                    SetCheckedNode(trlCom3, hitInfo.Node);
            }
        }
        #endregion

        /// <summary>
        /// Sets the state from tf instead of toggling it, and skips the examined/blood-drawn check.
        /// The grid double-click handlers use it.
        /// </summary>
        private void SetTreeCheck(TreeList tree, TreeListNode node, bool tf)
        {
            System.Windows.Forms.CheckState state = GetCheckState(node.Tag);
            if (tf)
            {
                state = System.Windows.Forms.CheckState.Checked;
            }
            else
            {
                state = System.Windows.Forms.CheckState.Unchecked;
            }
            tree.BeginUpdate();
            node.Tag = state;
            SetCheckedChildNodes(node, state);
            SetCheckedParentNodes(node, state);
            tree.EndUpdate();
        }

        /// <summary>
        /// Each tree passes its own MealNode list to NodeChange.
        /// </summary>
        private void trlCom1_NodeChanged(object sender, DevExpress.XtraTreeList.NodeChangedEventArgs e)
        {
            NodeChange(e, MealNode1);
        }

        private void trlCom2_NodeChanged(object sender, DevExpress.XtraTreeList.NodeChangedEventArgs e)
        {
            NodeChange(e, MealNode2);
        }

        private void trlCom3_NodeChanged(object sender, DevExpress.XtraTreeList.NodeChangedEventArgs e)
        {
            NodeChange(e, MealNode3);
        }

        /// <summary>
        /// Runs on every node change of a tree. It first records the node in MealNode if its item
        /// is selected, then mirrors the node's state. For a leaf, Unchecked removes the item from
        /// MealDT and either undoes an addition or records a subtraction, while Checked does the
        /// reverse. Indeterminate changes nothing.
        /// </summary>
        private void NodeChange(DevExpress.XtraTreeList.NodeChangedEventArgs e, List<TreeListNode> MealNode)
        {
            //判断该节点是否是空的
            if (e.Node == null) return;
            int comID = StaticTool.ToInt(e.Node.GetValue("COM_ID"));
            int comTypeID = StaticTool.ToInt(e.Node.GetValue("COM_TYPE_ID"));
            string comname = e.Node.GetValue("COM_NAME").ToString();
            // A price or discount that cannot be converted counts as 0, which makes the item's
            // amount 0.
            decimal comprice = 0;
            try
            {
                comprice = StaticTool.ToDecimal(e.Node.GetValue("PAY_PRICE"));
            }
            catch
            {
                comprice = 0;
            }

            decimal comDiscount = 0;
            try
            {
                comDiscount = StaticTool.ToDecimal(e.Node.GetValue("DISCOUNT"));
            }
            catch
            {
                comDiscount = 0;
            }

            string comtypename = e.Node.GetValue("COM_TYPE_NAME").ToString();
            // The item's amount is its price times its discount. For example, 100 × 0.8 = 80. A
            // combo of the meal counts at the meal's discount too, as the meal's total does.
            decimal ReallyPrice = comprice * comDiscount * (Convert.ToString(e.Node.GetValue("MEALCOM")).Trim() == "是" ? StaticTool.ToDecimal(spinMealdiscount.Text) : 1);

            // Registering the node here lets SetTreeChecked find it among the selected items.
            if (MealDT.Rows.Count != 0)
            {
                for (int k = 0; k < MealDT.Rows.Count; k++)
                {
                    if (StaticTool.ToInt(MealDT.Rows[k]["COM_ID"]) == comID)//和已选择的项目进行比较
                    {
                        if (!MealNode.Contains(e.Node))
                        {
                            MealNode.Add(e.Node);//已经选择
                        }
                        break;
                    }
                }
            }
            {

                System.Windows.Forms.CheckState state = GetCheckState(e.Node.Tag);
                if (state == System.Windows.Forms.CheckState.Unchecked)
                {//减项
                    // Group nodes carry no price and are never removed as items.
                    if (e.Node.HasChildren) return;
                    // Example: unchecking an item outside the meal with price 100 and discount 0.8
                    // lowers the owed amount by 80.
                    if (isLoaded)
                    {
                        txtMoney_Item.Text = Convert.ToString((StaticTool.ToDecimal(txtMoney_Item.Text) - ReallyPrice));
                    }
                    // Only the first MealDT row with this COM_ID is removed.
                    for (int k = 0; k < MealDT.Rows.Count; k++)
                    {
                        if (StaticTool.ToInt(MealDT.Rows[k]["COM_ID"]) == comID)//和已选择的项目进行比较
                        {
                            MealDT.Rows.RemoveAt(k);
                            break;
                        }
                    }
                    //判断选择的是加项
                    bool isHasAdd = false;
                    // If the item was added in this session, unchecking it only drops that
                    // addition; otherwise it is listed as a subtraction. Deleting the grid row
                    // deletes the matching row of AddDT, the grid's data source.
                    for (int i = 0; i < this.grvAdd.DataRowCount; i++)
                    {
                        if (StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvAdd, i, "COM_ID")) == comID)
                        {
                            isHasAdd = true;
                            this.grvAdd.DeleteRow(i);
                        }
                    }
                    if (!isHasAdd)
                    {
                        DataRow drAdd = ((DataRowView)e.Node.TreeList.GetDataRecordByNode(e.Node)).Row;
                        // ItemArray is added by column position, so the tree table and SubDT must
                        // share the same column order.
                        SubDT.Rows.Add(drAdd.ItemArray);
                    }
                }
                else if (state == System.Windows.Forms.CheckState.Checked)
                {//加项
                    if (e.Node.HasChildren) return;
                    if (isLoaded)
                    {
                        // Raises the owed amount by the item's amount, and the box's change
                        // handler then recomputes the discounted amount.
                        txtMoney_Item.Text = Convert.ToString((StaticTool.ToDecimal(txtMoney_Item.Text) + ReallyPrice));
                    }
                    bool ish = false;
                    // The item is added to MealDT only if it is not already there, so no duplicate
                    // is added.
                    for (int k = 0; k < MealDT.Rows.Count; k++)
                    {
                        if (StaticTool.ToInt(MealDT.Rows[k]["COM_ID"]) == comID)//和已选择的项目进行比较
                        {
                            ish = true;
                        }
                    }
                    if (!ish)
                    {
                        DataRow drAdd = ((DataRowView)e.Node.TreeList.GetDataRecordByNode(e.Node)).Row;
                        MealDT.Rows.Add(drAdd.ItemArray);
                    }
                    //判断选择的是加项
                    bool isHasSub = false;
                    // This mirrors the subtraction case. Checking an item again after it was
                    // removed in this session drops it from the subtract grid instead of listing
                    // it as an addition.
                    for (int i = 0; i < this.grvSub.DataRowCount; i++)
                    {
                        if (StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvSub, i, "COM_ID")) == comID)
                        {
                            isHasSub = true;
                            this.grvSub.DeleteRow(i);
                        }
                    }
                    if (!isHasSub)
                    {
                        DataRow drAdd = ((DataRowView)e.Node.TreeList.GetDataRecordByNode(e.Node)).Row;
                        AddDT.Rows.Add(drAdd.ItemArray);
                    }
                }
            }
        }

        private void txtMoney_Item_EditValueChanged(object sender, EventArgs e)
        {
            // Discounted amount = owed × personal rate, for example 200 × 0.9 = 180. Setting it
            // fires txtSj_Money_Item's handler, which writes the rate back from the two amounts.
            txtSj_Money_Item.Text = Convert.ToString(StaticTool.ToDecimal(txtMoney_Item.Text) * StaticTool.ToDecimal(spinDisCount_Item.Value));
        }

        private void spinDisCount_Item_EditValueChanged(object sender, EventArgs e)
        {
            // Acts only while the editor has focus, so the rate text written by txtSj_Money_Item's
            // handler triggers no recomputation.
            if (isChangeDiscount)
            {
                // A rate outside 0–1 shows a message and leaves the discounted amount as it was.
                if (StaticTool.ToDecimal(this.spinDisCount_Item.Text) < 0 || StaticTool.ToDecimal(this.spinDisCount_Item.Text) > 1)
                {
                    XtraMessageBox.Show("折扣率为0-1的数值！", "提示",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                txtSj_Money_Item.Text = Convert.ToString(StaticTool.ToDecimal(txtMoney_Item.Text) * StaticTool.ToDecimal(spinDisCount_Item.Text));
            }
        }

        private void spinDisCount_Item_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter applies the typed rate with the same range check, whether or not the focus
            // flag is set.
            if (e.KeyCode == Keys.Enter)
            {
                if (StaticTool.ToDecimal(this.spinDisCount_Item.Text) < 0 || StaticTool.ToDecimal(this.spinDisCount_Item.Text) > 1)
                {
                    XtraMessageBox.Show("折扣率为0-1的数值！", "提示",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                txtSj_Money_Item.Text = Convert.ToString(StaticTool.ToDecimal(txtMoney_Item.Text) * StaticTool.ToDecimal(spinDisCount_Item.Text));
            }
        }

        private void txtSj_Money_Item_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A non-zero discounted amount sets the rate to discounted ÷ owed, for example 180
                // ÷ 200 = 0.9, and uses the payable labels. Zero switches to the refund labels,
                // and only Select mode shows a warning. Any exception, including a division by an
                // owed amount of 0, shows the number message.
                if (StaticTool.ToDecimal(txtSj_Money_Item.Text) != 0 && !txtSj_Money_Item.Text.Equals(""))
                {
                    spinDisCount_Item.Text = Convert.ToString(StaticTool.ToDecimal(txtSj_Money_Item.Text) / StaticTool.ToDecimal(txtMoney_Item.Text));
                    layoutControlItem2.Text = "应缴金额";
                    layoutControlItem3.Text = "折扣金额";
                }
                else
                {
                    layoutControlItem2.Text = "应退金额";
                    layoutControlItem3.Text = "应退折扣金额";

                    if (ClientAccessNew.selectORaddsub == ClientAccessNew.MealSelectOrAddSub.AddSub)
                    {
                    }
                    else
                    {
                        MessageBox.Show("请输入不等于零的金额！");
                    }

                }
            }
            catch
            {
                MessageBox.Show("请输入数字！");
            }
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Unlocks the personal rate editor, which the designer makes read-only. Nothing in
            // this form locks it again.
            this.spinDisCount_Item.Properties.ReadOnly = false;
        }

        private void grvAdd_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking an added item unchecks it, and double-clicking a removed item checks
            // it again. NodeChange then removes the grid row.
            grv_DoubleClick(grvAdd, false);
        }

        private void grvSub_DoubleClick(object sender, EventArgs e)
        {
            grv_DoubleClick(grvSub, true);
        }

        private void grv_DoubleClick(GridView grv, bool tf)
        {
            // Only the root-level nodes of each tree are compared, in the order of trees 1 to 3,
            // and the first match wins.
            if (grv.DataRowCount == 0) return;
            int comID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv, -1, "COM_ID"));
            for (int i = 0; i < trlCom1.Nodes.Count; i++)
            {
                int comID1 = StaticTool.ToInt(trlCom1.Nodes[i].GetValue("COM_ID"));
                if (comID1 == comID)
                {
                    SetTreeCheck(trlCom1, trlCom1.Nodes[i], tf);
                    return;
                }
            }
            for (int i = 0; i < trlCom2.Nodes.Count; i++)
            {
                int comID2 = StaticTool.ToInt(trlCom2.Nodes[i].GetValue("COM_ID"));
                if (comID2 == comID)
                {
                    SetTreeCheck(trlCom2, trlCom2.Nodes[i], tf);
                    return;
                }
            }
            for (int i = 0; i < trlCom3.Nodes.Count; i++)
            {
                int comID3 = StaticTool.ToInt(trlCom3.Nodes[i].GetValue("COM_ID"));
                if (comID3 == comID)
                {
                    SetTreeCheck(trlCom3, trlCom3.Nodes[i], tf);
                    return;
                }
            }
        }

        private void spinDisCount_Item_MouseEnter(object sender, EventArgs e)
        {

        }

        private void spinDisCount_Item_Enter(object sender, EventArgs e)
        {
            isChangeDiscount = true;
        }

        private void spinDisCount_Item_Leave(object sender, EventArgs e)
        {
            isChangeDiscount = false;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Builds a list such as "3,7,12" from MealDT's COM_IDs. The trailing comma is cut, and
            // an empty MealDT gives an empty string.
            string comIDs = "";
            for (int i = 0; i < MealDT.Rows.Count; i++)
            {
                comIDs += MealDT.Rows[i]["COM_ID"].ToString() + ",";
            }
            if (comIDs.Trim() != "")
            {
                comIDs = comIDs.Substring(0, comIDs.Length - 1);
            }
            // Select mode publishes MealDT itself as SelectDT. AddSub mode queries both tables by
            // client and also publishes the add and subtract tables.
            if (selectORaddsub == ClientAccessNew.MealSelectOrAddSub.Select)
            {
                NoSelectDT = regBF.GetNoSelectAllMealCom(meal_Id, sex_Id, comIDs);
                SelectDT = MealDT;
            }
            else
            {
                NoSelectDT = regBF.GetNoSelectComByAddSub(reg_id, sex_Id, comIDs);
                SelectDT = regBF.GetSelectComByAddSub(reg_id, comIDs);
                AddOrSub_AddDT = this.AddDT;
                AddOrSub_SubDT = this.SubDT;
            }
            // The text is published as shown, only trimmed, without conversion.
            MealPrice = txtYJMoney_item.Text.Trim();
            YingJiaoPrice = txtMoney_Item.Text.Trim();
            ZheKouPrice = txtSj_Money_Item.Text.Trim();
            MealDiscoutLv = spinMealdiscount.Text.Trim();
            PersonDiscoutLv = spinDisCount_Item.Text.Trim();
            this.Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Closes without writing any static field.
            this.Close();
        }
    }
}
