/*
 * Links permissions to control models. The left tree lists permissions from popeBF and the right
 * tree lists control models from functionBF, with check marks drawn as state images that treeHelp
 * manages. Focusing a permission copies its row into pope and marks the controls already linked to
 * it. Check changes keep arrayControl in step, and Save sends pope's id together with
 * arrayControl. The context menus open FrmEditPope or FrmControlEdit, and each dialog's eveReturn
 * reloads its tree and refocuses the edited row by name.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpBF;
using Common;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using CheckUpBE;
using System.Data;
using System.Drawing;
using CommonAccess;

namespace CheckUpManager5
{
    
    public partial class FrmPope2Control : XtraForm
    {
        /// <summary>
        /// Passed to every BF write and edit dialog; stays 0 when the parameterless constructor is
        /// used.
        /// </summary>
        private int workID;
        /// <summary>
        /// Receives error text from the ref parameter of Save and MovePopeTreeNode writes; neither
        /// method reads it afterwards.
        /// </summary>
        private string errStr;

        /// <summary>
        /// 菜单的的父ID
        /// </summary>
        private int popeParentID;

        /// <summary>
        /// 控件的父ID
        /// </summary>
        private int ctrlParentID;
        /// <summary>
        /// 当前的节点是否是父节点
        /// </summary>
        private bool isFather;

        /// <summary>
        /// 是否是添加状态
        /// </summary>
        private bool isAdd;

        /// <summary>
        /// Reads, updates and deletes permission rows for the left tree.
        /// </summary>
        private Jb_function_lstBF popeBF;

        /// <summary>
        /// Holds a copy of the focused permission row. It is created on first focus and then
        /// overwritten in place, so the menu handlers and Save always act on the last focused
        /// permission.
        /// </summary>
        private Jb_function_lstBE pope;

        /// <summary>
        /// Holds a copy of the focused control row, filled the same way by
        /// trlControl_FocusedNodeChanged and read by the control menu handlers.
        /// </summary>
        private Jb_ctrl_modelBE ctrl;

        /// <summary>
        /// Deletes control rows and reloads the control tree after edits and refreshes.
        /// </summary>
        private Jb_ctrl_modelBF ctrlBF;
        /// <summary>
        /// 数据库对外接口
        /// </summary>
        private FunctionBF functionBF;

        /// <summary>
        /// Ids of control nodes whose check state is not Unchecked; the Contains checks in
        /// trlControl_NodeChanged keep each id listed once.
        /// </summary>
        private IList<int> arrayControl;


        /// <summary>
        /// Bound to trlControl; keeps the check state that is looked up by node Tag.
        /// </summary>
        TreeCheckUtil treeHelp;

        /// <summary>
        /// Set only in Load; it guards the check marking in trlPope_FocusedNodeChanged.
        /// </summary>
        DataTable all;

        public FrmPope2Control()
        {
            // InitializeComponent must run first because TreeCheckUtil is given trlControl, which
            // it creates.
            InitializeComponent();
            arrayControl = new List<int>();
            functionBF = new FunctionBF();
            popeBF=new Jb_function_lstBF();
            ctrlBF = new Jb_ctrl_modelBF();
            treeHelp = new TreeCheckUtil(trlControl);
        }

        public FrmPope2Control(int workID)
        {
            // Same setup as the parameterless constructor, and it also keeps workID for later
            // writes.
            InitializeComponent();
            arrayControl = new List<int>();
            functionBF = new FunctionBF();
            popeBF = new Jb_function_lstBF();
            ctrlBF = new Jb_ctrl_modelBF();
            treeHelp = new TreeCheckUtil(trlControl);
            this.workID = workID;
        }

        /// <summary>
        /// GetStateImage事件，用来将state Image显示到树控件上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trlControl_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            // Maps the node's check state to an imageList1 index: Unchecked gives 0, Checked gives
            // 1, and any other state, such as Indeterminate, gives 2.
            if (e.Node != null)
            {
                CheckState cs = treeHelp.GetCheckState(e.Node.Tag);
                if (cs == CheckState.Unchecked)
                {
                    e.NodeImageIndex = 0;
                }
                else if (cs == CheckState.Checked)
                {
                    e.NodeImageIndex = 1;
                }
                else
                {
                    e.NodeImageIndex = 2;
                }
            }
        }
        /// <summary>
        /// 实现类似CheckTreeView的Check效果，当点选Check标记时，实现“递归反选”效果
        /// 类似CheckTreeView的MouseDown事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trlControl_MouseDown(object sender, MouseEventArgs e)
        {
            //API简介
            //CalcHitInfo
            //解析
            //检索给定点上的对象类型，已训练过的树列表实例(当你进行一个测试的时候它很有用)当你在设计你自己类型的窗口部件或者你正在用键盘定义的窗口部件时分析结果(通过GetRealInistance函数)

            TreeList tempTreeList = (TreeList)sender;
            // The hit test tells whether the click landed on the state image, which is the only
            // left click that changes checks.
            TreeListHitInfo hitNode = tempTreeList.CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Left)//按下的是左键
            {
                //事件类型为点击了State Image
                if (hitNode.HitInfoType == HitInfoType.StateImage)
                {
                    treeHelp.SetCheckedNode(hitNode.Node);//递归选择
                }
            }
            if (e.Button == MouseButtons.Right)//按下的是右键
            {
                if (hitNode.Node != null)//命中节点不为空
                {
                    // Focusing the node raises trlControl_FocusedNodeChanged, which fills ctrl
                    // before the menu items read it.
                    tempTreeList.FocusedNode = hitNode.Node;//设置当前节点
                    hitNode.Node.Selected = true;//选中节点
                    //弹出事件右键菜单
                    cmsControl.Show(MousePosition);

                }
            }
        }
       
        private void FrmPope2Control_Load(object sender, EventArgs e)
        {
            // KeyFieldName and ParentFieldName set in the designer turn these flat tables into
            // trees.
            trlPope.DataSource = popeBF.GetAll();
            // Keeps the table in all as well as binding it.
            trlControl.DataSource = all=functionBF.GetJbCtrlModelAll();
            trlPope.ExpandAll();
            trlControl.ExpandAll();
        }

        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Any exception from Save skips the success message.
                Save();

                MessageBox.Show("保存成功！");
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.StackTrace);
            }
        }

        private void Save()
        {
            // The ids go both as a comma string and as the list, with its count.
            functionBF.InsOrUpdFunCtrl(pope.Function_id, ref errStr,workID,GetCtrlIdStr(), arrayControl.Count, arrayControl);
        }
        /// <summary>
        ///分隔符号为[，]
        /// </summary>
        /// <returns></returns>
        private string GetCtrlIdStr()
        {
            // Builds the string with a trailing comma, so ids 3 and 7 give "3,7," and an empty
            // list gives "".
            string s = "";
            foreach(int a in arrayControl)
            {
                s+=a.ToString()+",";
            }
            return s;
        }

        private void trlPope_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                TreeList tl = (TreeList)sender;
                DataTable d = (DataTable)tl.DataSource;
                // Skips the work while the tree has no rows, so FocusedNode is not read on an
                // empty source.
                if (d != null && d.Rows.Count > 0)
                {
                    TreeListNode focuserNode = tl.FocusedNode;
                    isFather = focuserNode.HasChildren;

                    if (pope == null)
                    {
                        pope = new Jb_function_lstBE();
                    }
                    // Values come from the hidden columns tlcPID, tlcPParentID and tlcPOrderID,
                    // which are bound to FUNCTION_ID, PARENT_ID and ORDER_ID.
                    pope.Function_id = Convert.ToInt32(focuserNode.GetValue(this.tlcPID));
                    pope.Function_name = focuserNode.GetValue(tlcPName).ToString();
                    pope.Parent_id = Convert.ToInt32(focuserNode.GetValue(tlcPParentID));
                    pope.Order_id = Convert.ToInt32(focuserNode.GetValue(tlcPOrderID));

                    // The focused id becomes popeParentID; the add and edit menu items set it
                    // again before opening a dialog.
                    popeParentID = pope.Function_id;

                    // Loads the control links stored for this permission; NodeChecked matches
                    // their CTRL_MDL_ID values against the tlcCtrlID column of the control tree.
                    DataTable dt = functionBF.GetJbFunCtrlByFunID(pope.Function_id);
                    // InitDate(false) runs before NodeChecked applies dt.
                    treeHelp.InitDate(false);
                    if (all != null && all.Rows.Count > 0)
                    {
                        foreach (TreeListNode tn in trlControl.Nodes)
                        {
                            treeHelp.NodeChecked(dt, "CTRL_MDL_ID", this.tlcCtrlID);
                        }
                    }
                }
            }
            catch(Exception er)
            {
                MessageBox.Show(er.Message);
            }

        }

        private void toolStripMenuItem8_Click(object sender,EventArgs e)
        {
            // A sibling shares the focused permission's parent; for example, focusing id 12 under
            // parent 4 passes 4.
            popeParentID = pope.Parent_id;
            isAdd = true;
            FrmEditPope frm = new FrmEditPope(pope,isAdd ,popeParentID,workID);
            frm.eveReturn+=new FrmEditPope.dlgReturn(frmEditPope_eveReturn);
            frm.ShowDialog();
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            // A child hangs under the focused permission itself, so focusing id 12 passes 12.
            popeParentID = pope.Function_id;
            isAdd = true;
            FrmEditPope frm = new FrmEditPope(pope,isAdd, popeParentID,workID);
            frm.eveReturn += new FrmEditPope.dlgReturn(frmEditPope_eveReturn);
            frm.ShowDialog();
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            string estr = null;
            if (pope != null)
            {
                try
                {
                    // The row is deleted only after the user confirms with OK.
                    if (DialogResult.OK == MessageBox.Show("您确定删除此权限？", "警告", MessageBoxButtons.OKCancel))
                    {
                        popeBF.Delete(pope, ref estr,workID);
                        // Errors returned through estr become an exception, so the success message
                        // and the node removal are skipped.
                        if (estr != null && estr != "")
                            throw new Exception(estr);
                        MessageBox.Show("删除成功！");
                        trlPope.DeleteNode(trlPope.FocusedNode);
                    }
                   
                }
                catch (Exception erro)
                {
                    MessageBox.Show(erro.Message);
                }

            }
            else
            {
                MessageBox.Show("尚未选择，无法删除！");
            }
        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            isAdd = false;
            // Editing keeps the permission under its current parent.
            popeParentID = pope.Parent_id;
            FrmEditPope frm = new FrmEditPope(pope, isAdd,popeParentID,workID);
            frm.eveReturn += new FrmEditPope.dlgReturn(frmEditPope_eveReturn);
            frm.ShowDialog();
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            int focusedNd = trlPope.FocusedNode.Level;
            // The node's position among its siblings is the start point for the one-place move.
            int tmp = trlPope.GetNodeIndex(trlPope.FocusedNode);
            MovePopeTreeNode((int)tmp, true);
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            int focusedNd = trlPope.FocusedNode.Level;
            int tmp = trlPope.GetNodeIndex(trlPope.FocusedNode);
            MovePopeTreeNode((int)tmp, false);
        }

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
           // Unlike Load, this refresh does not expand the tree afterwards.
           trlPope.DataSource = popeBF.GetAll();
        }
        
        private void frmEditPope_eveReturn(Jb_function_lstBE pope)
        {
            // Reloads from the database so the dialog's insert or update shows, then collapses the
            // tree.
            trlPope.DataSource = popeBF.GetAll();
            trlPope.CollapseAll();
            // The row is found by FUNCTION_NAME, not by id, because the returned entity is matched
            // by name.
            TreeListNode tn = trlPope.FindNodeByFieldValue("FUNCTION_NAME", pope.Function_name);
            if (tn != null)
            {
                trlPope.FocusedNode = tn;
            }

        }

        /// <summary>
        /// Swaps Order_id between the focused permission and its previous or next sibling, writes
        /// both rows, then moves the node by one place. There is no previous node on the first
        /// sibling and no next node on the last one, and there nothing changes. Update errors put
        /// into errStr are not checked, so the node can move even when a write failed.
        /// </summary>
        private void MovePopeTreeNode(int FocuseNodeIndex, bool up)
        {
            int tmp = 0;
            int id = 0;
            if (up)
            {
                // The target index is computed before the neighbour check; returning early leaves
                // both the order values and the tree unchanged.
                FocuseNodeIndex -= 1;
                if (trlPope.FocusedNode.PrevNode == null) return;
                id = Convert.ToInt32(trlPope.FocusedNode.PrevNode.GetValue(tlcPID));
            }
            else
            {
                FocuseNodeIndex += 1;
                if (trlPope.FocusedNode.NextNode == null) return;
                id = Convert.ToInt32(trlPope.FocusedNode.NextNode.GetValue(tlcPID));
            }
            try
            {
                // The neighbour's full row is read from the database by id. An empty result makes
                // Rows[0] throw, and the empty catch then leaves everything as it was.
                DataTable dTable = popeBF.GetDateByID(id);
                Jb_function_lstBE pope2 = Common.DataSet2Entity.ConvertToEntity<Jb_function_lstBE>(dTable, dTable.Rows[0]);
                tmp = pope2.Order_id;
                // Swaps the order values; for example, focused 5 with previous 3 ends as focused 3
                // and previous 5.
                pope2.Order_id = pope.Order_id;
                pope.Order_id = tmp;
                popeBF.UpDate(pope, ref errStr,workID);
                popeBF.UpDate(pope2, ref errStr,workID);
                // Moves the focused node to the new index so the tree matches the swapped values.
                trlPope.SetNodeIndex(trlPope.FocusedNode, FocuseNodeIndex);
            }
            catch
            {
            }
        }
        #region 控件的操作功能

        private void 添加同级控件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ctrl == null)
            {
                // With no focused control, the new control goes to the root with parent 0.
                ctrlParentID = 0;
            }
            else
            {
                // Otherwise it shares the focused control's Father.
                ctrlParentID = ctrl.Father;
            }
            isAdd = true;
            FrmControlEdit frm = new FrmControlEdit(workID,ctrlParentID,isAdd);
            frm.eveReturn += new FrmControlEdit.dlgReturn(frmControlEdit_eveReturn);
            frm.ShowDialog();
        }

        private void frmControlEdit_eveReturn(Jb_ctrl_modelBE ctrl)
        {
            // Reloads through ctrlBF, not functionBF, then refocuses the saved control by its
            // CTRL_NAME.
            trlControl.DataSource = ctrlBF.GetAll();
            trlControl.CollapseAll();
            TreeListNode tn = trlControl.FindNodeByFieldValue("CTRL_NAME", ctrl.Ctrl_name);
            if (tn != null)
            {
                trlControl.FocusedNode = tn;
            }
        }

        private void 添加子控件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ctrl == null)
            {
                ctrlParentID = 0;
            }
            else
            {
                // A child control takes the focused control's id as its parent.
                ctrlParentID = ctrl.Ctrl_mdl_id;
            }
            isAdd = true;
            FrmControlEdit frm = new FrmControlEdit(workID, ctrlParentID, isAdd);
            frm.eveReturn += new FrmControlEdit.dlgReturn(frmControlEdit_eveReturn);
            frm.ShowDialog();
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            isAdd = false;
            // Edits the last focused control; ctrlParentID holds its Father from the last focus
            // change.
            FrmControlEdit frm = new FrmControlEdit(ctrl, ctrlParentID,workID, isAdd);
            frm.eveReturn += new FrmControlEdit.dlgReturn(frmControlEdit_eveReturn);
            frm.ShowDialog();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string estr = null;
            try
            {
                if (ctrl != null)
                {
                    // Deletes without a confirmation prompt, unlike permission delete.
                    ctrlBF.Delete(ctrl, ref estr,workID);
                    if (estr != null && estr != "")
                        throw new Exception(estr);
                    try
                    {
                        // The node is removed only after an empty estr; a failure here is ignored
                        // because the row is already deleted.
                        trlControl.DeleteNode(trlControl.FocusedNode);
                    }
                    catch { }
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message);
            }
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebinds from ctrlBF and expands every node.
            trlControl.DataSource = ctrlBF.GetAll();
            trlControl.ExpandAll();
        }
        private void trlControl_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                TreeList tl = (TreeList)sender;
                DataTable d = (DataTable)tl.DataSource;
                if (d != null && d.Rows.Count > 0)
                {
                    TreeListNode focuserNode = tl.FocusedNode;
                    isFather = focuserNode.HasChildren;
                  
                    if (focuserNode != null)
                    {
                        if (ctrl == null)
                        {
                            ctrl = new Jb_ctrl_modelBE();
                        }
                        // StaticTool.ToInt converts the id and Father values from the node.
                        ctrl.Ctrl_mdl_id = StaticTool.ToInt(focuserNode.GetValue(this.tlcCtrlID));
                        ctrl.Ctrl_name = focuserNode.GetValue(this.tlcCtrlName).ToString();
                        ctrl.Name_on_ctrl = focuserNode.GetValue(this.tlcCtrlText).ToString();
                        ctrl.Father = StaticTool.ToInt(focuserNode.GetValue(this.tlcFather));

                        // The focused control's Father becomes the parent used by the edit dialog.
                        ctrlParentID = ctrl.Father;
                    }                   
                }
            }
            catch
            {

            }
        }

        private void trlControl_NodeChanged(object sender, NodeChangedEventArgs e)
        {
            if (e.Node != null)
            {
                // Keeps arrayControl in step with the node's check state after a change.
                CheckState cs = treeHelp.GetCheckState(e.Node.Tag);
                int id = Convert.ToInt32(e.Node.GetValue(this.tlcCtrlID));
                if (cs == CheckState.Unchecked)
                {
                    // Unchecked removes the id, so clearing node 9 drops 9 from the save list.
                    if (arrayControl.Contains(id))
                    {
                        arrayControl.Remove(id);
                    }
                }
                else if (cs == CheckState.Checked)
                {

                    if (!arrayControl.Contains(id))
                    {
                        arrayControl.Add(id);
                    }
                }
                else
                {
                    // Indeterminate nodes are added like Checked ones, so a partly checked parent
                    // is saved along with its checked children.
                    if (!arrayControl.Contains(id))
                    {
                        arrayControl.Add(id);
                    }
                }
            }
        }  
        #endregion
    }
}
