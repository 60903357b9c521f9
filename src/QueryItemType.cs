/*
 * Maintains a hierarchy of questionnaire item types shown in a DevExpress TreeList, where the user
 * can add sibling or child nodes, edit a node or delete a leaf. Data comes from
 * Wj_qst_item_typeBF.GetAll(), and Insert, UpDate and Delete go through the same BF object, after
 * which the whole data source is reloaded. A toolbar button or context-menu item first records the
 * pending action in acs and pos, shows the bottom edit panel and disables the competing commands.
 * The save buttons then read acs and pos to choose between Insert and UpDate. Because a reload
 * rebuilds the tree, expansion of top-level nodes is saved before each change and restored after
 * it, and the changed node is refocused by name or ID.
 */
namespace CheckUpManager5
{
    using CheckUpBE;
    using CheckUpBF;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraTreeList;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class QueryItemType : Form
    {
        /// <summary>
        /// Logged-in worker record; its Worker_id is written into Create_by and Modify_by and
        /// passed to each Insert, UpDate and Delete call.
        /// </summary>
        private Jb_worker_lstBE jb_worker;
        /// <summary>
        /// Pending action set by the last toolbar or menu click. Its default is Add, the enum's
        /// zero value. btnSaveAndAdd_Click tests only for Add and treats any other value, including
        /// the Delete left by a delete, as a modify.
        /// </summary>
        private Access acs;
        private SimpleButton btnCancel;
        private LayoutControl layoutControl1;
        private TextEdit txtName;
        private SimpleButton btnSaveAndAdd;
        private SimpleButton btnSaveAndExit;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem3;
        private GroupControl groupBottom;
        /// <summary>
        /// Reloaded from GetAll() after every insert, update and delete, which is why focus and
        /// expansion are restored by matching values and positions rather than node references.
        /// </summary>
        private TreeList treeQestionType;
        private GroupControl groupControl1;
        private BarManager barManager1;
        private Bar bar1;
        private BarLargeButtonItem barAddSameLeverNode;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarLargeButtonItem barAddChildrenNode;
        private BarLargeButtonItem barInsertNode;
        private BarLargeButtonItem barModify;
        private BarLargeButtonItem barDelete;
        private BarLargeButtonItem barMoveUp;
        private BarLargeButtonItem barMoveDown;
        private CheckEdit cheIsDefaultShow;
        private CheckEdit cheIsShow;
        private TextEdit txtShortKey;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Lists the use states from UseStateBF; its EditValue is the USE_STATE_ID saved with the
        /// entity.
        /// </summary>
        private LookUpEdit lookUpUseState;
        private LayoutControlItem layoutControlItem9;
        private MemoEdit txtMemo;
        private LayoutControlItem layoutControlItem10;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem MenuAddSameLeverNode;
        private ToolStripMenuItem MenuAddChildrenNode;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem MenuModify;
        private ToolStripMenuItem MenuDelete;
        private static int SaveStateNodeIndex = 0;
        private BarLargeButtonItem barLargeButtonItem1;
        /// <summary>
        /// A single entity reused for every insert, update and delete. Each save overwrites the
        /// edited fields, while Qst_item_type_id is assigned only on the modify and delete paths.
        /// </summary>
        private Wj_qst_item_typeBE wj_qst_item_typeBE;
        private Wj_qst_item_typeBF wj_qst_item_typeBF;
        /// <summary>
        /// Read by btnSaveAndExit_Click to decide whether to close the panel; it is set true only
        /// when the BF call returns an empty message.
        /// </summary>
        private bool saveSucceeded = false;//最近一次保存是否成功
        /// <summary>
        /// SameLevel and ChildrenLevel decide the parent ID on add; the modify path sets SameLevel
        /// but never reads it.
        /// </summary>
        private Postion pos;//当前操作的位置类型
        /// <summary>
        /// Holds the sibling-position indexes of the top-level nodes that were expanded when
        /// SaveTreeExCloState ran. Entries are appended, and SetTreeExCloState expands each
        /// top-level node whose index appears here.
        /// </summary>
        private List<int> NodeStateIndex = new List<int>();
        //树控件节点展开状态的索引(值为0时，节点不展开；值为1时，节点展开)
        private string NodeStateName = "";//树控件当前节点的名称
        /// <summary>
        /// Locate helper that barLargeButtonItem1_ItemClick fills with the list of visible tree
        /// columns.
        /// </summary>
        private SurePostion.LW_SurePostion lW_SurePostion1;
        private IContainer components = null;

        /// <summary>
        /// Only Add and Modify lead to different save paths; Delete is assigned by
        /// barDelete_ItemClick, which then deletes directly.
        /// </summary>
        enum Access : int
        {
            Add = 0,
            Modify = 1,
            Delete = 2
        }

        //枚举：操作位置
        private enum Postion : int
        { 
            SameLevel = 0,
            ChildrenLevel = 1,
            Insert = 2,
        }

        /// <summary>
        /// Builds the controls only: no data is bound and the BE and BF fields stay null, so the
        /// handlers that use them rely on the other constructor.
        /// </summary>
        public QueryItemType()
        {
            InitializeComponent();          
        }

        /// <summary>
        /// Loads every item type into the tree, hides the bookkeeping columns, captions the name,
        /// memo and key columns, fills the use-state list and starts collapsed.
        /// </summary>
        public QueryItemType(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();

            this.jb_worker = jb_worker;

            //实例化
            wj_qst_item_typeBE = new Wj_qst_item_typeBE();
            wj_qst_item_typeBF = new Wj_qst_item_typeBF();

            //初始化树
            treeQestionType.DataSource = wj_qst_item_typeBF.GetAll();
            // Columns are looked up by name, so the table returned by GetAll() has to contain each
            // of these column names.
            treeQestionType.Columns["CREATE_BY"].Visible = false;
            treeQestionType.Columns["MODIFY_BY"].Visible = false;
            treeQestionType.Columns["USE_STATE_ID"].Visible = false;
            treeQestionType.Columns["PYM"].Visible = false;
            treeQestionType.Columns["CAN_DEL"].Visible = false;
            treeQestionType.Columns["IS_SHOW"].Visible = false;
            treeQestionType.Columns["IS_DEFALT_SHOW"].Visible = false;
            treeQestionType.Columns["CREATE_TIME"].Visible = false;
            treeQestionType.Columns["MODIFY_TIME"].Visible = false;


            treeQestionType.Columns["PLACE"].Visible = false;
            treeQestionType.Columns["QST_ITEM_TYPE_ID"].Visible = false;
            treeQestionType.Columns["FATHER"].Visible = false;
            treeQestionType.Columns["QST_ITEM_TYPE_NAME"].Caption = "项目类型名称";
            treeQestionType.Columns["MEMO"].Caption = "备注";
            treeQestionType.Columns["KEY"].Caption = "快捷键";
            InitUseState();
            // Collapsed here and again in QueryItemType_Load, so the form opens with only the
            // top-level nodes showing.
            treeQestionType.CollapseAll();
        }


        //初始化使用状态
        private void InitUseState()
        {
            // Binds the lookup so that USE_STATE_NAME is displayed and USE_STATE_ID becomes the
            // EditValue.
            DataTable list = new CheckUpBF.UseStateBF().GetUseState();
            this.lookUpUseState.Properties.DataSource = list;
            this.lookUpUseState.Properties.DisplayMember = "USE_STATE_NAME";
            this.lookUpUseState.Properties.ValueMember = "USE_STATE_ID";
        }




        //增加同级节点
        private void barAddSameLeverNode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the edit panel for a new sibling of the focused node. InitControls blanks the
            // fields, and the disabled buttons come back only through Cancel or a successful Save
            // and exit.
            groupBottom.Visible = true;
            groupBottom.Enabled = true;

            acs = Access.Add;//操作类型为增加
            pos = Postion.SameLevel;//操作位置为同级

            //不准修改、增加子节点、删除
            this.barModify.Enabled = false;
            this.barAddChildrenNode.Enabled = false;
            this.barDelete.Enabled = false;
            InitControls();
            groupBottom.Text = "执行操作--增加同级节点";
        }

        //增加子节点
        private void barAddChildrenNode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same as the sibling handler except for ChildrenLevel, which makes the saved node a
            // child of the node focused at save time.
            groupBottom.Visible = true;
            groupBottom.Enabled = true;

            acs = Access.Add;//操作类型为增加
            pos = Postion.ChildrenLevel;//操作位置为子节点

            //不准修改、增加同级节点、删除
            this.barModify.Enabled = false;
            this.barAddSameLeverNode.Enabled = false;
            this.barDelete.Enabled = false;
            InitControls();

            groupBottom.Text = "执行操作--增加子节点";
        }

        //编辑点击
        private void barModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike the add handlers, this does not call InitControls: the fields keep what
            // ShowList loaded from the focused node. Save and add is disabled, so only Save and
            // exit applies the change.
            groupBottom.Visible = true;
            groupBottom.Enabled = true;

            //不准保存并新增子节点、增加同级节点、删除
            this.barAddChildrenNode.Enabled = false;
            this.barAddSameLeverNode.Enabled = false;
            this.btnSaveAndAdd.Enabled = false;
            this.barDelete.Enabled = false;

            acs = Access.Modify;
            pos = Postion.SameLevel;
            groupBottom.Text = "执行操作--修改";
        }

        //删除
        private void barDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Deletes the focused node directly, without the edit panel; a node that has children
            // is refused, so only leaves are removed.
            acs = Access.Delete;

            if (treeQestionType.Nodes.Count < 1 || treeQestionType.FocusedNode == null)
            {
                MessageBox.Show("请先选择要删除的项再操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                if (treeQestionType.FocusedNode.HasChildren == true)
                {
                    MessageBox.Show("请先删除子节点后再删除此项！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The ID from the hidden QST_ITEM_TYPE_ID column is the only entity field set for
                // the delete.
                int ID = Convert.ToInt32(treeQestionType.FocusedNode.GetValue(treeQestionType.Columns["QST_ITEM_TYPE_ID"]));
                wj_qst_item_typeBE.Qst_item_type_id = ID;
                

                // Expansion is recorded before the DataSource reassignment below replaces the
                // nodes.
                SaveTreeExCloState();//保存当前节点展开状态
                string msg = "";
                //删除
                wj_qst_item_typeBF.Delete(wj_qst_item_typeBE, ref msg, jb_worker.Worker_id);
                // The tree is reloaded whether or not Delete reported an error; any message is
                // shown afterwards.
                treeQestionType.DataSource = wj_qst_item_typeBF.GetAll();//刷新树
                if (msg != "")
                {
                    MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                SetTreeExCloState();//恢复节点展开状态
            }
        }

        //保存并新增 
        private void btnSaveAndAdd_Click(object sender, EventArgs e)
        {
            // Cleared first, so an early return for a blank name or a failed BF call leaves Save
            // and exit with the panel open.
            saveSucceeded = false;
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("请输入问卷类型名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            wj_qst_item_typeBE.Qst_item_type_name = txtName.Text.Trim();
            wj_qst_item_typeBE.Key = txtShortKey.Text.Trim();
            // Convert.ToInt32 turns a null EditValue into 0, so with no use state selected the
            // entity gets 0.
            wj_qst_item_typeBE.Use_state_id = Convert.ToInt32(lookUpUseState.EditValue);
            wj_qst_item_typeBE.Memo = txtMemo.Text.Trim();

            // Each check box maps to 1 or 0; ShowList reverses this by testing for the text "1".
            wj_qst_item_typeBE.Is_show = cheIsShow.Checked == true ? 1 : 0;
            wj_qst_item_typeBE.Is_defalt_show = cheIsDefaultShow.Checked == true ? 1 : 0;

            // The creator and the modifier are both set to the current worker on every save,
            // whether add or modify.
            wj_qst_item_typeBE.Create_by = jb_worker.Worker_id;
            wj_qst_item_typeBE.Modify_by = jb_worker.Worker_id;

            string MessAge = "";
            //添加
            if (acs == Access.Add)
            {
                //赋值父节点ID
                if (treeQestionType.Nodes.Count < 1)//如果树控件节点为空
                {
                    // With no nodes there is nothing focused, so the new item becomes a root with
                    // father 0.
                    wj_qst_item_typeBE.Father = 0;
                }
                else
                {
                    string fatherNodeID = "";
                    // Example: if the focused node has ID 12 and its parent ID 5, a sibling is
                    // saved with father 5 and a child with father 12. A focused root node gives a
                    // sibling father 0.
                    if (pos == Postion.SameLevel)
                    {
                        if (treeQestionType.FocusedNode.ParentNode == null)
                        {
                            fatherNodeID = "0";
                        }
                        else
                        {
                            fatherNodeID = treeQestionType.FocusedNode.ParentNode.GetValue(treeQestionType.Columns["QST_ITEM_TYPE_ID"]).ToString().Trim();
                        }
                    }
                    else//如果是添加子节点
                    {
                        fatherNodeID = treeQestionType.FocusedNode.GetValue(treeQestionType.Columns["QST_ITEM_TYPE_ID"]).ToString().Trim();
                    }
                    wj_qst_item_typeBE.Father = Convert.ToInt32(fatherNodeID);
                }

                SaveTreeExCloState();//保存当前节点展开状态
                // On the add path NodeStateName holds the new name, which
                // SetTreeNodeSelectForInsert later matches against the name column.
                NodeStateName = wj_qst_item_typeBE.Qst_item_type_name;

                treeQestionType.BeginUpdate();//开始更新树控件
                //添加到数据库
                wj_qst_item_typeBF.Insert(wj_qst_item_typeBE, out MessAge, jb_worker.Worker_id);
                treeQestionType.EndUpdate();//结束更新树控件

                // Reloaded even when Insert reports an error.
                treeQestionType.DataSource = wj_qst_item_typeBF.GetAll();//刷新树
                // On success the fields are blanked for the next entry while the panel stays open
                // in Add mode.
                if (MessAge == "")
                {
                    saveSucceeded = true;
                    InitControls();
                    MessageBox.Show("问卷项目类型保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                    
                }
                else
                {
                    MessageBox.Show(MessAge, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                SetTreeExCloState();//恢复节点展开状态
                // Focuses the new node by searching depth-first for its trimmed name among the
                // reloaded nodes.
                SetTreeNodeSelectForInsert(treeQestionType.Nodes);
            }
            //修改
            else
            {
                // Modify path: an empty tree returns without a message, leaving saveSucceeded
                // false.
                if (treeQestionType.Nodes.Count < 1)
                {
                    return;                 
                }

                if (treeQestionType.FocusedNode == null)
                {
                    MessageBox.Show("请先选择要修改的项再操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                
                SaveTreeExCloState();//保存当前节点展开状态
                 // On the modify path NodeStateName holds the node's ID as text rather than a
                 // name; SetTreeNodeSelectForUpdate compares it with the ID column after the
                 // reload.
                 NodeStateName =   treeQestionType.FocusedNode.GetValue(treeQestionType.Columns["QST_ITEM_TYPE_ID"]).ToString().Trim();

                // ID and parent are taken from the node focused now, so the node keeps its place
                // and only the edited fields change. If focus moved after the Modify click, the
                // newly focused node is the one updated.
                wj_qst_item_typeBE.Qst_item_type_id = Convert.ToInt32(treeQestionType.FocusedNode.GetValue(treeQestionType.Columns["QST_ITEM_TYPE_ID"]));
                wj_qst_item_typeBE.Father = Convert.ToInt32(treeQestionType.FocusedNode.GetValue(treeQestionType.Columns["FATHER"]));
        

                //修改
                wj_qst_item_typeBF.UpDate(wj_qst_item_typeBE, out MessAge, jb_worker.Worker_id);
                if (MessAge == "")
                {
                    saveSucceeded = true;
                    // Unlike the add path, the tree is reloaded only when the update succeeds.
                    treeQestionType.DataSource = wj_qst_item_typeBF.GetAll();//刷新树                
                    MessageBox.Show("问卷项目类型修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(MessAge, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                SetTreeExCloState();//恢复节点展开状态
                SetTreeNodeSelectForUpdate(treeQestionType.Nodes);
            }
        }

        //初始化控件
        private void InitControls()
        {
            // Resets the editor to blank text with both boxes ticked; the use-state lookup keeps
            // its current value.
            txtMemo.Text = "";
            txtName.Text = "";
            txtShortKey.Text = "";          
            cheIsShow.Checked = true;
            cheIsDefaultShow.Checked = true;
        }

        //保存并退出
        private void btnSaveAndExit_Click(object sender, EventArgs e)
        {
            //保存并新增
            btnSaveAndAdd_Click(this, null);
            // Runs the save handler with null EventArgs. saveSucceeded is the only result passed
            // back, so after any failure the panel and the disabled commands stay as they are.
            if (!saveSucceeded)
            {
                return;
            }
            //关闭
            groupBottom.Visible = false;
            //主控件按钮样式初始化
            this.barAddSameLeverNode.Enabled = true;
            this.barAddChildrenNode.Enabled = true;
            this.barModify.Enabled = true;
            this.barDelete.Enabled = true;
            //菜单初始化         
            this.MenuAddChildrenNode.Enabled = true;
            this.MenuAddSameLeverNode.Enabled = true;
            this.MenuModify.Enabled = true;
            this.MenuDelete.Enabled = true;
            //子控件按钮样式初始化
            this.btnSaveAndAdd.Enabled = true;
        }   

        //树节点点击
        private void treeQestionType_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            ShowList();
        }

        //树节点点击时显示列表
        private void ShowList()
        {
            // Runs on every focus change, including those caused by reloads and by refocusing
            // after a save. In add mode, selecting another node therefore overwrites what was
            // typed with that node's values.
            if (treeQestionType.FocusedNode == null)
            {
                return;
            }

            txtName.Text = treeQestionType.FocusedNode.GetValue(treeQestionType.Columns["QST_ITEM_TYPE_NAME"]).ToString();
            txtShortKey.Text = treeQestionType.FocusedNode.GetValue(treeQestionType.Columns["KEY"]).ToString();

            this.lookUpUseState.EditValue = treeQestionType.FocusedNode.GetValue(treeQestionType.Columns["USE_STATE_ID"]);

            string IS_SHOW = treeQestionType.FocusedNode.GetValue(treeQestionType.Columns["IS_SHOW"]).ToString().Trim();
            if (IS_SHOW == "1")
            {
                cheIsShow.Checked = true;
            }
            else
            {
                cheIsShow.Checked = false;
            }

            string IS_DEFALT_SHOW = treeQestionType.FocusedNode.GetValue(treeQestionType.Columns["IS_DEFALT_SHOW"]).ToString().Trim();
            if (IS_DEFALT_SHOW == "1")
            {
                cheIsDefaultShow.Checked = true;
            }
            else
            {
                cheIsDefaultShow.Checked = false;
            }

            txtMemo.Text = treeQestionType.FocusedNode.GetValue(treeQestionType.Columns["MEMO"]).ToString().Trim();
           
        }


        //取消
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Hides the panel without saving and re-enables every toolbar and context-menu command
            // that the action handlers disabled.
            groupBottom.Visible = false;
            this.barAddChildrenNode.Enabled = true;
            this.barAddSameLeverNode.Enabled = true;
            this.barModify.Enabled = true;
            this.btnSaveAndAdd.Enabled = true;
            this.barDelete.Enabled = true;
            MenuAddSameLeverNode.Enabled = true;
            MenuAddChildrenNode.Enabled = true;
            MenuModify.Enabled = true;
            MenuDelete.Enabled = true;
        }

        //菜单－增加同级节点
        private void MenuAddSameLeverNode_Click(object sender, EventArgs e)
        {
            // The menu entries reuse the toolbar handlers, which only change toolbar buttons, and
            // then disable the other menu entries themselves.
            barAddSameLeverNode_ItemClick(this, null);
            MenuAddChildrenNode.Enabled = false;
            MenuModify.Enabled = false;
            MenuDelete.Enabled = false;
        }

        //菜单－增加子节点
        private void MenuAddChildrenNode_Click(object sender, EventArgs e)
        {
            barAddChildrenNode_ItemClick(this, null);
            MenuAddSameLeverNode.Enabled = false;
            MenuModify.Enabled = false;
            MenuDelete.Enabled = false;
        }

        //菜单－修改
        private void MenuModify_Click(object sender, EventArgs e)
        {
            barModify_ItemClick(this, null);
            MenuAddSameLeverNode.Enabled = false;
            MenuAddChildrenNode.Enabled = false;
            MenuDelete.Enabled = false;
        }

        //菜单－删除
        private void MenuDelete_Click(object sender, EventArgs e)
        {
            // After the delete, the other menu entries stay disabled until Cancel or a successful
            // Save and exit re-enables them.
            barDelete_ItemClick(this, null);
            MenuAddSameLeverNode.Enabled = false;
            MenuAddChildrenNode.Enabled = false;
            MenuModify.Enabled = false;
        }

        //双击树控件
        private void treeQestionType_DoubleClick(object sender, EventArgs e)
        {
            barModify_ItemClick(this, null);            
        }

        #region 树控件状态保存

        //保存树控件节点当前的展开状态
        private void SaveTreeExCloState()
        {
            // Only top-level nodes are visited, so expansion below the first level is not
            // recorded. GetNodeIndex gives a node's zero-based position among its siblings:
            // expanded second and fourth roots add 1 and 3.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treeQestionType.Nodes)
            {
                if (node.Expanded)
                {
                    NodeStateIndex.Add(treeQestionType.GetNodeIndex(node));//获取节点索引
                }
            }
        }

        //恢复树控件节点状态
        private void SetTreeExCloState()
        {
            // Positions are compared because the reload replaced the node objects. If an insert or
            // delete shifts the order of top-level nodes, the expanded state follows the position,
            // not the item.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treeQestionType.Nodes)
            {
                if (NodeStateIndex.IndexOf(treeQestionType.GetNodeIndex(node)) != -1)
                {
                    node.Expanded = true;
                }
                else
                {
                    node.Expanded = false;
                }

            }
        }

        //设置树控件当前修改的节点
        private void SetTreeNodeSelectForUpdate(DevExpress.XtraTreeList.Nodes.TreeListNodes Nodes)
        {
            // Depth-first search of each level and its subtrees for the node whose ID text equals
            // NodeStateName.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in Nodes)
            {
                if (node.GetValue(treeQestionType.Columns["QST_ITEM_TYPE_ID"]).ToString().Trim() == NodeStateName)
                {
                    treeQestionType.SetFocusedNode(node);
                    return;
                }
                else 
                {
                    SetTreeNodeSelectForUpdate(node.Nodes);
                }
            }
        }

        //设置树控件当前选中节点(增加)
        private void SetTreeNodeSelectForInsert(DevExpress.XtraTreeList.Nodes.TreeListNodes Nodes)
        {
            // Expanding the parent matters here, because SetTreeExCloState has just collapsed any
            // top-level node not recorded, which could hide a new child.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in Nodes)
            {
                if (node.GetValue(treeQestionType.Columns["QST_ITEM_TYPE_NAME"]).ToString().Trim() == NodeStateName)
                {
                    if (node.ParentNode != null)
                    {
                        node.ParentNode.Expanded = true;
                    }

                    treeQestionType.SetFocusedNode(node);

                    return;
                }
                else
                {
                    SetTreeNodeSelectForInsert(node.Nodes);
                }
            }
        }

        #endregion

        //窗体加载
        private void QueryItemType_Load(object sender, EventArgs e)
        {
            treeQestionType.CollapseAll();
        }

        //点击定位按钮
        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Builds a two-column table that pairs each visible tree column's VisibleIndex with
            // its caption, and gives it to lW_SurePostion1 as lookup data before opening its
            // quick-locate form.
            DataTable dv = new DataTable();
            dv.Columns.Add("Code");
            dv.Columns.Add("Caption");
            for (int i = 0 ; i < treeQestionType.VisibleColumns.Count ; i++ )
            { 
                DataRow row =  dv.NewRow();
                row["Code"] = treeQestionType.VisibleColumns[i].VisibleIndex;
                row["Caption"] = treeQestionType.VisibleColumns[i].Caption;
                dv.Rows.Add(row);
            }
            lW_SurePostion1.LookUpDataSource = dv;
            lW_SurePostion1.ValueMember = "Code";
            lW_SurePostion1.DisplayMember = "Caption"; 

            lW_SurePostion1.ShowQuickPostionFrm(lW_SurePostion1);
        }

        private void layoutControl1_Click(object sender, EventArgs e)
        {

        }



        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为true；否则为false。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu and the bar manager created with it in
            // InitializeComponent, so disposing it releases them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueryItemType));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.lookUpUseState = new DevExpress.XtraEditors.LookUpEdit();
            this.cheIsDefaultShow = new DevExpress.XtraEditors.CheckEdit();
            this.cheIsShow = new DevExpress.XtraEditors.CheckEdit();
            this.txtShortKey = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.btnSaveAndAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExit = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupBottom = new DevExpress.XtraEditors.GroupControl();
            this.treeQestionType = new DevExpress.XtraTreeList.TreeList();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuAddSameLeverNode = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAddChildrenNode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuModify = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barAddSameLeverNode = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAddChildrenNode = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barInsertNode = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barModify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.lW_SurePostion1 = new SurePostion.LW_SurePostion();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpUseState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsDefaultShow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsShow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBottom)).BeginInit();
            this.groupBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeQestionType)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(442, 112);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(212, 21);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 55;
            this.btnCancel.Text = "取-消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtMemo);
            this.layoutControl1.Controls.Add(this.lookUpUseState);
            this.layoutControl1.Controls.Add(this.cheIsDefaultShow);
            this.layoutControl1.Controls.Add(this.cheIsShow);
            this.layoutControl1.Controls.Add(this.txtShortKey);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.btnSaveAndAdd);
            this.layoutControl1.Controls.Add(this.btnSaveAndExit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(660, 139);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.layoutControl1.Click += new System.EventHandler(this.layoutControl1_Click);
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(47, 66);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMemo.Properties.MaxLength = 255;
            this.txtMemo.Size = new System.Drawing.Size(607, 36);
            this.txtMemo.StyleController = this.layoutControl1;
            this.txtMemo.TabIndex = 61;
            // 
            // lookUpUseState
            // 
            this.lookUpUseState.Location = new System.Drawing.Point(509, 6);
            this.lookUpUseState.Name = "lookUpUseState";
            this.lookUpUseState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUpUseState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpUseState.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USE_STATE_NAME", "使用状态", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookUpUseState.Properties.DropDownRows = 5;
            this.lookUpUseState.Properties.NullText = "";
            this.lookUpUseState.Properties.PopupWidth = 50;
            this.lookUpUseState.Size = new System.Drawing.Size(145, 21);
            this.lookUpUseState.StyleController = this.layoutControl1;
            this.lookUpUseState.TabIndex = 60;
            // 
            // cheIsDefaultShow
            // 
            this.cheIsDefaultShow.EditValue = true;
            this.cheIsDefaultShow.Location = new System.Drawing.Point(345, 37);
            this.cheIsDefaultShow.Name = "cheIsDefaultShow";
            this.cheIsDefaultShow.Properties.Caption = "是否默认显示";
            this.cheIsDefaultShow.Size = new System.Drawing.Size(309, 19);
            this.cheIsDefaultShow.StyleController = this.layoutControl1;
            this.cheIsDefaultShow.TabIndex = 59;
            // 
            // cheIsShow
            // 
            this.cheIsShow.EditValue = true;
            this.cheIsShow.Location = new System.Drawing.Point(6, 37);
            this.cheIsShow.Name = "cheIsShow";
            this.cheIsShow.Properties.Caption = "是否显示";
            this.cheIsShow.Size = new System.Drawing.Size(329, 19);
            this.cheIsShow.StyleController = this.layoutControl1;
            this.cheIsShow.TabIndex = 58;
            // 
            // txtShortKey
            // 
            this.txtShortKey.Location = new System.Drawing.Point(312, 6);
            this.txtShortKey.Name = "txtShortKey";
            this.txtShortKey.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtShortKey.Properties.MaxLength = 20;
            this.txtShortKey.Size = new System.Drawing.Size(122, 21);
            this.txtShortKey.StyleController = this.layoutControl1;
            this.txtShortKey.TabIndex = 56;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(119, 6);
            this.txtName.Name = "txtName";
            this.txtName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtName.Properties.MaxLength = 30;
            this.txtName.Size = new System.Drawing.Size(130, 21);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 48;
            // 
            // btnSaveAndAdd
            // 
            this.btnSaveAndAdd.Location = new System.Drawing.Point(6, 112);
            this.btnSaveAndAdd.Name = "btnSaveAndAdd";
            this.btnSaveAndAdd.Size = new System.Drawing.Size(227, 21);
            this.btnSaveAndAdd.StyleController = this.layoutControl1;
            this.btnSaveAndAdd.TabIndex = 53;
            this.btnSaveAndAdd.Text = "保存并新增";
            this.btnSaveAndAdd.Click += new System.EventHandler(this.btnSaveAndAdd_Click);
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.Location = new System.Drawing.Point(243, 112);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Size = new System.Drawing.Size(189, 21);
            this.btnSaveAndExit.StyleController = this.layoutControl1;
            this.btnSaveAndExit.TabIndex = 54;
            this.btnSaveAndExit.Text = "保存并退出";
            this.btnSaveAndExit.Click += new System.EventHandler(this.btnSaveAndExit_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(660, 139);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtName;
            this.layoutControlItem1.CustomizationFormText = "工作站组名称：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(253, 31);
            this.layoutControlItem1.Text = "问卷项目类型名称：";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(108, 20);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnSaveAndExit;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(237, 106);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(199, 31);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnCancel;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(436, 106);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(222, 31);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnSaveAndAdd;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(237, 31);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtShortKey;
            this.layoutControlItem2.CustomizationFormText = "快捷键：";
            this.layoutControlItem2.Location = new System.Drawing.Point(253, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(185, 31);
            this.layoutControlItem2.Text = "快捷键：";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 20);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cheIsShow;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(339, 29);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.cheIsDefaultShow;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(339, 31);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(319, 29);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lookUpUseState;
            this.layoutControlItem9.CustomizationFormText = "使用状态：";
            this.layoutControlItem9.Location = new System.Drawing.Point(438, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(220, 31);
            this.layoutControlItem9.Text = "使用状态：";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtMemo;
            this.layoutControlItem10.CustomizationFormText = "备注：";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(658, 46);
            this.layoutControlItem10.Text = "备注：";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(36, 20);
            // 
            // groupBottom
            // 
            this.groupBottom.Controls.Add(this.layoutControl1);
            this.groupBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBottom.Location = new System.Drawing.Point(2, 305);
            this.groupBottom.Name = "groupBottom";
            this.groupBottom.Size = new System.Drawing.Size(664, 161);
            this.groupBottom.TabIndex = 1;
            this.groupBottom.Text = "执行操作";
            this.groupBottom.Visible = false;
            // 
            // treeQestionType
            // 
            this.treeQestionType.AllowDrop = true;
            this.treeQestionType.ContextMenuStrip = this.contextMenuStrip1;
            this.treeQestionType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeQestionType.KeyFieldName = "qst_item_type_id";
            this.treeQestionType.Location = new System.Drawing.Point(2, 20);
            this.treeQestionType.Name = "treeQestionType";
            this.treeQestionType.OptionsBehavior.AllowIncrementalSearch = true;
            this.treeQestionType.OptionsBehavior.AutoFocusNewNode = true;
            this.treeQestionType.OptionsBehavior.AutoMoveRowFocus = true;
            this.treeQestionType.OptionsBehavior.Editable = false;
            this.treeQestionType.OptionsView.ShowIndentAsRowStyle = true;
            this.treeQestionType.ParentFieldName = "father";
            this.treeQestionType.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowForFocusedNode;
            this.treeQestionType.Size = new System.Drawing.Size(664, 285);
            this.treeQestionType.TabIndex = 0;
            this.treeQestionType.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeQestionType_FocusedNodeChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuAddSameLeverNode,
            this.MenuAddChildrenNode,
            this.toolStripSeparator1,
            this.MenuModify,
            this.MenuDelete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(147, 98);
            // 
            // MenuAddSameLeverNode
            // 
            this.MenuAddSameLeverNode.Name = "MenuAddSameLeverNode";
            this.MenuAddSameLeverNode.Size = new System.Drawing.Size(146, 22);
            this.MenuAddSameLeverNode.Text = "增加同级节点";
            this.MenuAddSameLeverNode.Click += new System.EventHandler(this.MenuAddSameLeverNode_Click);
            // 
            // MenuAddChildrenNode
            // 
            this.MenuAddChildrenNode.Name = "MenuAddChildrenNode";
            this.MenuAddChildrenNode.Size = new System.Drawing.Size(146, 22);
            this.MenuAddChildrenNode.Text = "增加子节点";
            this.MenuAddChildrenNode.Click += new System.EventHandler(this.MenuAddChildrenNode_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(143, 6);
            // 
            // MenuModify
            // 
            this.MenuModify.Name = "MenuModify";
            this.MenuModify.Size = new System.Drawing.Size(146, 22);
            this.MenuModify.Text = "修改";
            this.MenuModify.Click += new System.EventHandler(this.MenuModify_Click);
            // 
            // MenuDelete
            // 
            this.MenuDelete.Name = "MenuDelete";
            this.MenuDelete.Size = new System.Drawing.Size(146, 22);
            this.MenuDelete.Text = "删除";
            this.MenuDelete.Click += new System.EventHandler(this.MenuDelete_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.treeQestionType);
            this.groupControl1.Controls.Add(this.groupBottom);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 43);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(668, 468);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "类型分类";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barAddSameLeverNode,
            this.barAddChildrenNode,
            this.barInsertNode,
            this.barModify,
            this.barDelete,
            this.barMoveUp,
            this.barMoveDown,
            this.barLargeButtonItem1});
            this.barManager1.MaxItemId = 8;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barAddSameLeverNode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAddChildrenNode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barInsertNode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barModify, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem1)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "Tools";
            // 
            // barAddSameLeverNode
            // 
            this.barAddSameLeverNode.Caption = "增加同级节点";
            this.barAddSameLeverNode.Id = 0;
            this.barAddSameLeverNode.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barAddSameLeverNode.LargeGlyph")));
            this.barAddSameLeverNode.Name = "barAddSameLeverNode";
            this.barAddSameLeverNode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAddSameLeverNode_ItemClick);
            // 
            // barAddChildrenNode
            // 
            this.barAddChildrenNode.Caption = "增加子节点";
            this.barAddChildrenNode.Id = 1;
            this.barAddChildrenNode.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barAddChildrenNode.LargeGlyph")));
            this.barAddChildrenNode.Name = "barAddChildrenNode";
            this.barAddChildrenNode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAddChildrenNode_ItemClick);
            // 
            // barInsertNode
            // 
            this.barInsertNode.Caption = "插入节点";
            this.barInsertNode.Id = 2;
            this.barInsertNode.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barInsertNode.LargeGlyph")));
            this.barInsertNode.Name = "barInsertNode";
            this.barInsertNode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barModify
            // 
            this.barModify.Caption = "修改";
            this.barModify.Id = 3;
            this.barModify.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barModify.LargeGlyph")));
            this.barModify.Name = "barModify";
            this.barModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barModify_ItemClick);
            // 
            // barDelete
            // 
            this.barDelete.Caption = "删除";
            this.barDelete.Id = 4;
            this.barDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barDelete.LargeGlyph")));
            this.barDelete.Name = "barDelete";
            this.barDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDelete_ItemClick);
            // 
            // barMoveUp
            // 
            this.barMoveUp.Caption = "上移";
            this.barMoveUp.Id = 5;
            this.barMoveUp.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barMoveUp.LargeGlyph")));
            this.barMoveUp.Name = "barMoveUp";
            this.barMoveUp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barMoveDown
            // 
            this.barMoveDown.Caption = "下移";
            this.barMoveDown.Id = 6;
            this.barMoveDown.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barMoveDown.LargeGlyph")));
            this.barMoveDown.Name = "barMoveDown";
            this.barMoveDown.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "定位i";
            this.barLargeButtonItem1.Id = 7;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            this.barLargeButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem1_ItemClick);
            // 
            // lW_SurePostion1
            // 
            this.lW_SurePostion1.ControlType = SurePostion.LW_SurePostion.EnumControlType.None;
            this.lW_SurePostion1.DisplayMember = null;
            this.lW_SurePostion1.GridViewControl = null;
            this.lW_SurePostion1.LikePlace = SurePostion.LW_SurePostion.EnumLikePlace.LeftTop;
            this.lW_SurePostion1.Location = new System.Drawing.Point(0, 0);
            this.lW_SurePostion1.LookUpDataSource = null;
            this.lW_SurePostion1.Name = "LW_SurePostion";
            this.lW_SurePostion1.Size = new System.Drawing.Size(20, 20);
            this.lW_SurePostion1.TabIndex = 0;
            this.lW_SurePostion1.TreeListControl = null;
            this.lW_SurePostion1.ValueMember = null;
            // 
            // QueryItemType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 511);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "QueryItemType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "问卷项目类型";
            this.Load += new System.EventHandler(this.QueryItemType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpUseState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsDefaultShow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsShow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBottom)).EndInit();
            this.groupBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeQestionType)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
