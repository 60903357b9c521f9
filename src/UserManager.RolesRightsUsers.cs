/*
 * Manages the role tree, the function tree, two check trees that link roles to functions and
 * groups to roles, and the worker grid of the UserManager form. The focus handlers copy the
 * focused node's cells into the shared fields workRole and pope. The move, promote, edit and
 * delete handlers then act on those fields and write through the business objects. Each business
 * call reports failure as a non-empty text in a ref msg, which the handler raises as an exception
 * and shows in a message box. The edit dialogs raise eveReturn, which rebinds the tree and
 * refocuses the saved record by name, and TreeCheckUtil draws and toggles the three-state check
 * images.
 */
using System;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpInterFace;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Common;
using CheckUpBE;
using System.Collections.Generic;
using System.Data;
using System.Collections;

namespace CheckUpManager5
{
    public partial class UserManager : DevExpress.XtraEditors.XtraForm
    {
        //上移节点
        private void barLargeButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // GetNodeIndex gives the focused node's position among its siblings, and
            // MoveRoleTreeNode shifts that position by one. The node's level is read here but
            // plays no part in the move.
            int level = this.treeRole.FocusedNode.Level;
            int index =this.treeRole.GetNodeIndex(treeRole.FocusedNode);
            MoveRoleTreeNode(index,true);
        }
        //下移节点
        private void barLargeButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int level = this.treeRole.FocusedNode.Level;
            int index = this.treeRole.GetNodeIndex(treeRole.FocusedNode);
            MoveRoleTreeNode(index,false);
        }
     
        /// <summary>
        /// Swaps the stored sort order of the focused role with its previous sibling (up) or next
        /// sibling (down), then moves the tree node to match. It relies on workRole already holding
        /// the focused node's values, which treeRole_FocusedNodeChanged sets. Example: the focused
        /// node is at index 2 with Order_id 5 and its previous sibling has Order_id 3. Moving up
        /// gives a target index of 1, workRole gets Order_id 3, the sibling record gets 5, and both
        /// are written before the node is moved.
        /// </summary>
        private void MoveRoleTreeNode(int FocuseNodeIndex, bool up )
        {
            int temp = 0;
            int destID = 0;
            if (up == true)
            {
                // The target index is adjusted before the sibling check. When the method returns
                // early, the adjusted value is simply dropped.
                FocuseNodeIndex--;
                // PrevNode is null on the first sibling and NextNode on the last; there is then
                // nothing to swap with, so the method returns without changes.
                if (treeRole.FocusedNode.PrevNode == null) return;
                // The sibling's role id is the key used to load its full record from the database,
                // so the swap uses the stored Order_id rather than the cell shown in the tree.
                destID = Convert.ToInt32(treeRole.FocusedNode.PrevNode.GetValue(this.tlcRoleID));
            }
            else
            {
                FocuseNodeIndex++;
                if (treeRole.FocusedNode.NextNode == null) return;
                destID = Convert.ToInt32(treeRole.FocusedNode.NextNode.GetValue(this.tlcRoleID));
            }

            try
            {
                //转换当前节点的排序，保存目标位置的节点
                DataTable table = workRoleBF.GetDateByID(destID);
                // Only the first returned row is converted. If GetDateByID returns no rows,
                // Rows[0] throws and the generic catch below shows that message.
                Jb_wk_role_lstBE destRoleBE = DataSet2Entity.ConvertToEntity<Jb_wk_role_lstBE>(table, table.Rows[0]);
                // Three-way swap through temp. After it, the focused record holds the sibling's
                // old order and the sibling holds the focused record's old order.
                temp = destRoleBE.Order_id;
                destRoleBE.Order_id = workRole.Order_id;
                workRole.Order_id = temp;

                string msg = null;
                //更新数据库
                workRoleBF.UpDate(workRole, ref msg,workID);
                // A reported error from the first write throws here, so the sibling write and
                // every tree change below are skipped.
                if (msg!= null && msg!= "")
                {
                    throw new Exception(msg);
                }
                // The same msg variable is passed again by reference and checked again, so an
                // error text left by this second write also stops the tree update.
                workRoleBF.UpDate(destRoleBE, ref msg,workID);
                if (msg!= null && msg != "")
                {
                    throw new Exception(msg);
                }
                // The node is repositioned only after both database writes report success, so the
                // tree order follows the stored order. Both nodes take their new sort cells, which
                // the focus handler reads into workRole.
                treeRole.FocusedNode.SetValue(this.tlcRSort, workRole.Order_id);
                (up ? treeRole.FocusedNode.PrevNode : treeRole.FocusedNode.NextNode).SetValue(this.tlcRSort, destRoleBE.Order_id);
                // SetNodeIndex takes the index computed at the top (old index minus one for up,
                // plus one for down) among the node's siblings.
                treeRole.SetNodeIndex(treeRole.FocusedNode,FocuseNodeIndex);
                // The grid is refilled from the database for the focused role, so it shows the
                // order value as stored rather than as held in memory.
                grdRole.DataSource = workRoleBF.GetDateByID(workRole.Role_id);
            }
            catch (MyException me)
            {
                // Both catch branches only show the message. When a write fails, the swapped
                // Order_id values stay in workRole and destRoleBE, and the tree node stays where
                // it was.
                MessageBox.Show(me.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }




        //提升节点，往上提一个节点
        private void barLargeButtonItem12_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Promotes the focused role one level by moving it under its grandparent. The node is
            // captured first so focus can be restored on it after the move and the write.
            TreeListNode node = treeRole.FocusedNode;
            try
            {
                // If the node has no parent, reading ParentNode.ParentNode throws before any move.
                // In that case, and whenever the new parent is missing after the move, the catch
                // below sets Parent_id to 0.
                treeRole.MoveNode(node, node.ParentNode.ParentNode);
                // The new parent id is read from the role id column of the node's new parent.
                workRole.Parent_id = Convert.ToInt32(node.ParentNode.GetValue(this.tlcRoleID));
            }
            catch
            {
                //当前节点提升至第一级
                workRole.Parent_id = 0;
            }

            // The database write runs after the tree move, whichever branch set Parent_id. A
            // reported error is shown, but the node keeps its new place in the tree.
            try
            {
                string msg = null;
                //更新数据库信息
                workRoleBF.UpDate(workRole, ref msg,workID);
                if (msg!= null &&msg!= "")
                {
                    throw new Exception(msg);
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // Focus is reassigned to the moved node and its subtree is expanded, so the user still
            // sees the role just promoted.
            treeRole.FocusedNode = node;
            treeRole.FocusedNode.ExpandAll();
        }

        private void barLargeButtonItem14_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barLargeButtonItem13_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
          
        }


        private void barLargeButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the role editor with no existing role. ShowDialog is modal, so eveReturn is
            // subscribed before it opens and fires while the dialog is still up.
            FrmEditRole frmedit = new FrmEditRole();
            frmedit.eveReturn += new FrmEditRole.dlgReturn(frmEditRole_eveReturn);
            frmedit.ShowDialog();
        }

        private void frmEditRole_eveReturn(Jb_wk_role_lstBE role)
        {
            // Rebinds treeRole from every role and focuses the node whose ROLE_NAME equals the
            // returned role's name. If names repeat, the first matching row wins.
            SetFocusNode(treeRole, workRoleBF.GetAll(), "ROLE_NAME", role.Role_name);
        }
        /// <summary>
        /// Builds a DataTable.Select filter of the form column='value', rebinds the tree to source,
        /// collapses it, and focuses the first node whose keyString field equals the first matching
        /// row's value. When no row matches, the tree is rebound and collapsed with no new focus.
        /// </summary>
        private void SetFocusNode(TreeList tree, DataTable source, string keyString, object value)
        {
            // Single quotes are doubled so the value stays inside the filter literal. Example:
            // ROLE_NAME with value O'Neil becomes ROLE_NAME='O''Neil'.
            string keyValue = keyString +"='" + Convert.ToString(value).Replace("'", "''") + "'";
            DataRow[] rows = source.Select(keyValue);
            // The tree is rebound before the node search, because FindNodeByFieldValue searches
            // the nodes built from the new source.
            tree.DataSource = source;
            tree.CollapseAll();
            if (rows !=null && rows.Length > 0)
            {
                tree.FocusedNode = tree.FindNodeByFieldValue(keyString,rows[0][keyString]);
                tree.FocusedNode.Selected = true;
            }
        }

        private void barLargeButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (workRole != null)
            {
                // The delete runs only after the user confirms with OK. Cancel leaves the record
                // and the tree unchanged.
                if (DialogResult.OK == MessageBox.Show("您确认删除此记录？", "警告", MessageBoxButtons.OKCancel))
                {
                    try
                    {
                        string msg = null;
                        // Deletes the record held in workRole, which is the focused node's data as
                        // copied by the focus handler.
                        workRoleBF.Delete(workRole, ref msg,workID);
                        if (msg!=null &&msg!= "")
                        {
                            throw new Exception(msg);
                        }
                        MessageBox.Show("删除成功！");
                        // The focused node leaves the tree only after the delete reports no error
                        // text. Otherwise the catch shows the message and the tree is unchanged.
                        treeRole.Nodes.Remove(treeRole.FocusedNode);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                MessageBox.Show("您尚未选择！");
            }
        }

        private void barLargeButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (workRole != null)
            {
                // parentID is overwritten with the focused role's parent before the editor opens.
                // The false argument together with the role object puts FrmEditRole in its edit
                // form.
                parentID = workRole.Parent_id;
                FrmEditRole frmedit = new FrmEditRole(workRole, false,parentID,workID);
                frmedit.eveReturn += new FrmEditRole.dlgReturn(frmEditRole_eveReturn);
                frmedit.ShowDialog();
            }
            else
            { 

            }
        }

        private void treeRole_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            try
            {
                TreeList trl = (TreeList)sender;
                DataTable tablel = (DataTable)trl.DataSource;
                if (tablel != null && tablel.Rows.Count > 0)
                {
                    TreeListNode node = trl.FocusedNode;

                    // isFather records whether the focused role has child nodes. It is shared form
                    // state for other handlers.
                    isFather = node.HasChildren;
                    // workRole is created once and then overwritten field by field on each focus
                    // change. Other code holding that reference sees the new values.
                    if (workRole == null)
                    {
                        workRole = new Jb_wk_role_lstBE();
                    }

                    // Convert.ToInt32 throws on a DBNull or non-numeric cell. The empty catch
                    // below absorbs that, which can leave workRole with only some fields updated.
                    workRole.Role_id = Convert.ToInt32(node.GetValue(this.tlcRoleID));
                    workRole.Parent_id = Convert.ToInt32(node.GetValue(this.tlcParent));
                    workRole.Order_id = Convert.ToInt32(node.GetValue(this.tlcRSort));
                    workRole.Role_name = node.GetValue(this.tlcRoleName).ToString();
                    workRole.Use_flag = Convert.ToInt32(node.GetValue(this.tlcRUseflag));

                    // parentID follows the focused role's own id here, while the edit and
                    // add-sibling handlers set it to the role's parent.
                    parentID = workRole.Role_id;
                    // The detail grid shows the database row for the focused role id.
                    grdRole.DataSource = workRoleBF.GetDateByID(workRole.Role_id);
                }

                // A new TreeCheckUtil is built on every focus change. It rebuilds the bsiRoleNext
                // submenu from tlcRoleName, and picking an entry there calls
                // treeHelp_UpDataRoleSource with the chosen node.
                TreeCheckUtil tsh = new TreeCheckUtil(treeRole);
                tsh.UpDataNodeSource += new TreeCheckUtil.UpDataNode(treeHelp_UpDataRoleSource);
                tsh.InitBarSubItem(trl, tlcRoleName, bmGroup, bsiRoleNext);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Makes the chosen node the parent of the current role by storing that node's role id in
        /// workRole.Parent_id and writing it. The tree itself is not rebuilt here.
        /// </summary>
        private void treeHelp_UpDataRoleSource(TreeListNode node)
        {
            workRole.Parent_id = Convert.ToInt32( node.GetValue(this.tlcRoleID));
            try
            {
                string msg = null;
                //更新数据库信息
                workRoleBF.UpDate(workRole, ref msg,workID);
                if (msg!= null && msg!= "")
                {
                    throw new Exception(msg);
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
           
        }

        /// <summary>
        /// 树右键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region 树右键菜单
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Adds a sibling: the new role's parent is the focused role's parent. The boolean
            // constructor argument puts FrmEditRole in its add form.
            parentID = workRole.Parent_id;
            FrmEditRole frmedit = new FrmEditRole(parentID,workID,true);
            frmedit.eveReturn += new FrmEditRole.dlgReturn(frmEditRole_eveReturn);
            frmedit.ShowDialog();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Adds a child: the new role's parent is the focused role itself. This is the only
            // difference from the sibling handler above.
            parentID = workRole.Role_id;
            FrmEditRole frmedit = new FrmEditRole(parentID, workID,true);
            frmedit.eveReturn += new FrmEditRole.dlgReturn(frmEditRole_eveReturn);
            frmedit.ShowDialog();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (workRole != null)
            {
                // Same confirm, delete and remove-node steps as the toolbar delete, reached from
                // the tree's context menu.
                if (DialogResult.OK == MessageBox.Show("您确认删除此记录？", "警告", MessageBoxButtons.OKCancel))
                {
                    try
                    {
                        string msg = null;
                        workRoleBF.Delete(workRole, ref msg,workID);
                        if (msg != null && msg != "")
                        {
                            throw new Exception(msg);
                        }
                        MessageBox.Show("删除成功！");
                        treeRole.Nodes.Remove(treeRole.FocusedNode);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                MessageBox.Show("您尚未选择！");
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (workRole != null)
            {
                // Context-menu edit. It matches the toolbar edit, passing workRole with its parent
                // id.
                parentID = workRole.Parent_id;
                FrmEditRole frmedit = new FrmEditRole(workRole, false, parentID,workID);
                frmedit.eveReturn += new FrmEditRole.dlgReturn(frmEditRole_eveReturn);
                frmedit.ShowDialog();
            }
            else
            {

            }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Context-menu move up, using the same sibling-index path as the toolbar button.
            int level = this.treeRole.FocusedNode.Level;
            int index = this.treeRole.GetNodeIndex(treeRole.FocusedNode);
            MoveRoleTreeNode(index, true);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Context-menu move down. MoveRoleTreeNode increments the index.
            int level = this.treeRole.FocusedNode.Level;
            int index = this.treeRole.GetNodeIndex(treeRole.FocusedNode);
            MoveRoleTreeNode(index, false);
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region 权限维护
        private void barLargeButtonItem43_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Adds a function with parent id 0, the same value the promote handler gives a node
            // that reaches the first level. isAdd is shared form state set before the editor
            // opens.
            isAdd = true;
            FrmEditPope frmedit = new FrmEditPope(pope, isAdd,0,workID);
            frmedit.eveReturn += new FrmEditPope.dlgReturn(frmEditPope_eveReturn);
            frmedit.ShowDialog();
        }

        private void frmEditPope_eveReturn(Jb_function_lstBE pope)
        {
            // Rebinds trlPope from every function and focuses the saved one by FUNCTION_NAME. With
            // duplicate names, the first matching row wins.
            SetFocusNode(trlPope, popeBF.GetAll(), "FUNCTION_NAME", pope.Function_name);
        }
        private void barLargeButtonItem44_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (pope != null)
            {
                if (DialogResult.OK == MessageBox.Show("您确定删除此权限？", "警告", MessageBoxButtons.OKCancel))
                {
                    try
                    {
                        string msg = null;
                        // Deletes the function held in pope, which trlPope_FocusedNodeChanged
                        // filled from the focused node.
                        popeBF.Delete(pope, ref msg,workID);
                        if (msg != null && msg != "")
                        {
                            throw new Exception(msg);
                        }
                        MessageBox.Show("删除成功！");
                        // After a successful delete, treePopedem is rebound from popeBF.GetAll().
                        // That is the check tree used for role assignments.
                        treePopedem.DataSource = popeBF.GetAll();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                MessageBox.Show("尚未选择，无法删除！");
            }
        }

        private void barLargeButtonItem45_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            isAdd = false;
            // Edits the focused function, keeping its current parent id. pope must already have
            // been filled by a focus change.
            parentID = pope.Parent_id;
            FrmEditPope frmedit = new FrmEditPope(pope, isAdd,parentID,workID);
            frmedit.eveReturn += new FrmEditPope.dlgReturn(frmEditPope_eveReturn);
            frmedit.ShowDialog();
        }

        private void barLargeButtonItem46_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int level = this.trlPope.FocusedNode.Level;
            // Index of the focused function among its siblings, passed to MovePopeTreeNode.
            int index = this.trlPope.GetNodeIndex(trlPope.FocusedNode);
            MovePopeTreeNode(index, true);
        }

        private void barLargeButtonItem47_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int level = this.trlPope.FocusedNode.Level;
            int index = this.trlPope.GetNodeIndex(trlPope.FocusedNode);
            MovePopeTreeNode(index, false);
        }

        /// <summary>
        /// Function-tree counterpart of MoveRoleTreeNode: it swaps Order_id with the previous or
        /// next sibling, loaded by the tlcPID value, writes both records, then moves the node.
        /// Example: moving down from index 0 with Order_id 1 past a sibling with Order_id 4 gives
        /// target index 1, pope with 4 and the sibling with 1. Any exception, including a reported
        /// error text, is caught with no message.
        /// </summary>
        private void MovePopeTreeNode(int FocuseNodeIndex, bool up)
        {
            int temp = 0;
            int destID = 0;
            //移动上级
            if (up == true)
            {
                FocuseNodeIndex--;
                // PrevNode and NextNode are null at the ends of a sibling list; there is then
                // nothing to swap with, so the method returns without changes.
                if (trlPope.FocusedNode.PrevNode == null) return;
                destID = Convert.ToInt32(trlPope.FocusedNode.PrevNode.GetValue(this.tlcPID));
            }
            else
            {
                FocuseNodeIndex++;
                if (trlPope.FocusedNode.NextNode == null) return;
                destID = Convert.ToInt32(trlPope.FocusedNode.NextNode.GetValue(this.tlcPID));
            }

            try
            {
                //转换当前节点的排序，保存目标位置的节点
                DataTable table = popeBF.GetDateByID(destID);
                // Only the first row of the sibling lookup is used. An empty result makes Rows[0]
                // throw into the silent catch.
                Jb_function_lstBE destPopeBE = DataSet2Entity.ConvertToEntity<Jb_function_lstBE>(table, table.Rows[0]);
                temp = destPopeBE.Order_id;
                destPopeBE.Order_id = pope.Order_id;
                pope.Order_id = temp;

                string msg = null;
                //更新数据库
                popeBF.UpDate(pope, ref msg,workID);
                // An error from the first write stops the sibling write and the tree move.
                if (msg!= null && msg != "")
                {
                    throw new Exception(msg);
                }
                popeBF.UpDate(destPopeBE, ref msg,workID);
                if (msg!= null && msg!= "")
                {
                    throw new Exception(msg);
                }
                // Both nodes get their new sort cells so the next focus change reads the swapped
                // Order_id into pope.
                trlPope.FocusedNode.SetValue(this.tlcPOrderID, pope.Order_id);
                (up ? trlPope.FocusedNode.PrevNode : trlPope.FocusedNode.NextNode).SetValue(this.tlcPOrderID, destPopeBE.Order_id);
                trlPope.SetNodeIndex(trlPope.FocusedNode, FocuseNodeIndex);
                // The detail grid is refilled for the focused function id after the move.
                grdPopedem.DataSource = popeBF.GetDateByID(pope.Function_id);
            }
            catch
            {
            }
        }

        private void barLargeButtonItem48_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The node is captured before MoveNode so the same node can be refocused and expanded
            // after the write.
            TreeListNode node = trlPope.FocusedNode;
            try
            {
                trlPope.MoveNode(node, node.ParentNode.ParentNode);

                // The new parent's tlcPID value becomes the new parent. When there is no
                // grandparent, the catch moves the node to the top level with Parent_id 0.
                pope.Parent_id = Convert.ToInt32(node.ParentNode.GetValue(this.tlcPID));
            }
            catch
            {
                //当前节点提升至第一级
                pope.Parent_id = 0;
            }

            // The new Parent_id is written whether it came from the new parent's tlcPID or from
            // the catch. A reported error is shown, and the tree keeps the move.
            try
            {
                string msg = null;
                //更新数据库信息
                popeBF.UpDate(pope, ref msg,workID);
                if (msg!= null && msg!= "")
                {
                    throw new Exception(msg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            trlPope.FocusedNode = node;
            trlPope.FocusedNode.ExpandAll();
        }

        private void barLargeButtonItem49_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barLargeButtonItem50_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
         
        }

        private void trlPope_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            try
            {
                TreeList trl = (TreeList)sender;
                DataTable tablel = (DataTable)trl.DataSource;
                if (tablel != null && tablel.Rows.Count > 0)
                {
                    TreeListNode node = trl.FocusedNode;
                    // Same copy-on-focus pattern as the role tree: pope is created once and
                    // overwritten with the focused node's id, name, parent and order.
                    isFather = node.HasChildren;
                    if (pope == null)
                    {
                        pope = new Jb_function_lstBE();
                    }

                    // tlcPID holds the function id. The move and promote handlers read the same
                    // column from other nodes.
                    pope.Function_id = Convert.ToInt32(node.GetValue(this.tlcPID));
                    pope.Function_name = node.GetValue(this.tlcPName).ToString();
                    pope.Parent_id = Convert.ToInt32(node.GetValue(this.tlcPParentID));
                    pope.Order_id = Convert.ToInt32(node.GetValue(this.tlcPOrderID));
                    // parentID tracks the focused function's own id while this tree has focus.
                    parentID = pope.Function_id;
                    grdPopedem.DataSource = popeBF.GetDateByID(pope.Function_id);
                }

                TreeCheckUtil tsh = new TreeCheckUtil(trlPope);
                // Choosing a parent from the permission submenu updates pope.
                tsh.UpDataNodeSource += new TreeCheckUtil.UpDataNode(treeHelp_UpDataPopeSource);
                tsh.InitBarSubItem(trl, tlcPName, bmPope, bsiPopeNext);
            }
            catch (Exception ex)
            { 
                // Unlike the role tree handler, conversion or lookup failures here are shown to
                // the user.
                MessageBox.Show(ex.Message);
            }
        }

        private void treeHelp_UpDataPopeSource(TreeListNode node)
        {
            // Reparents the current function under the node chosen in the bsiPopeNext submenu,
            // using that node's tlcPID, and writes the change.
            pope.Parent_id = Convert.ToInt32(node.GetValue(this.tlcPID));
            try
            {
                string msg = null;
                popeBF.UpDate(pope, ref msg, workID);
                if (msg != null && msg != "")
                {
                    throw new Exception(msg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion


        #region 权限右键工具菜单
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            // Adds a sibling function under the focused one's parent. The current pope is passed
            // in with isAdd set to true.
            parentID =pope.Parent_id;
            isAdd = true;
            FrmEditPope frmedit = new FrmEditPope(pope, isAdd,parentID,workID);
            frmedit.eveReturn += new FrmEditPope.dlgReturn(frmEditPope_eveReturn);
            frmedit.ShowDialog();
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            // Adds a child function: the focused function's own id becomes the parent id.
            parentID = pope.Function_id;
            isAdd = true;
            FrmEditPope frmedit = new FrmEditPope(pope, isAdd, parentID,workID);
            frmedit.eveReturn += new FrmEditPope.dlgReturn(frmEditPope_eveReturn);
            frmedit.ShowDialog();
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            // Here the null check, confirmation, delete and rebind share one try, so any failure
            // among them reaches the single message box.
            try
            {
                if (pope != null)
                {
                    if (DialogResult.OK == MessageBox.Show("您确定删除此权限？", "警告", MessageBoxButtons.OKCancel))
                    {
                        string msg = null;
                        popeBF.Delete(pope, ref msg,workID);
                        if (msg != null && msg != "")
                        {
                            throw new Exception(msg);
                        }
                        MessageBox.Show("删除成功！");
                        treePopedem.DataSource = popeBF.GetAll();
                    }
                }
                else
                {
                    MessageBox.Show("尚未选择，无法删除！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            isAdd = false;
            // Context-menu edit of the focused function with its current parent id.
            parentID = pope.Parent_id;
            FrmEditPope frmedit = new FrmEditPope(pope, isAdd, parentID,workID);
            frmedit.eveReturn += new FrmEditPope.dlgReturn(frmEditPope_eveReturn);
            frmedit.ShowDialog();
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            // Context-menu move up for the function tree.
            int level = this.trlPope.FocusedNode.Level;
            int index = this.trlPope.GetNodeIndex(trlPope.FocusedNode);
            MovePopeTreeNode(index, true);
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            // Context-menu move down for the function tree.
            int level = this.trlPope.FocusedNode.Level;
            int index = this.trlPope.GetNodeIndex(trlPope.FocusedNode);
            MovePopeTreeNode(index, false);
        }
        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
        }
        #endregion


        private void barLargeButtonItem34_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveRole2Pope();
        }
        /// <summary>
        /// Saves the role-to-function links: each id in arrayPope is loaded as a full function
        /// record, and the list goes to rolePopeBF.Insert for workRole.Role_id. The loading loop
        /// sits outside the try, so a missing record (Rows[0] on an empty table) throws out of this
        /// method unhandled here. An empty arrayPope sends an empty list.
        /// </summary>
        private void SaveRole2Pope()
        {//保存权限
            IList<Jb_function_lstBE> arReal = new List<Jb_function_lstBE>();
            DataTable table = new DataTable();
            foreach (int popeId in arrayPope)
            {
                table = popeBF.GetDateByID(popeId);
                Jb_function_lstBE pope = DataSet2Entity.ConvertToEntity<Jb_function_lstBE>(table, table.Rows[0]);
                arReal.Add(pope);
            }
            try
            {
                string msg = null;
                // workRole here is whatever the last focus handler set. On the role-function page
                // that is trlRole_FocusedNodeChanged.
                rolePopeBF.Insert(workRole.Role_id, arReal,workID, ref msg);
                if (msg != null && msg != "")
                {
                    throw new Exception(msg);
                }
                MessageBox.Show("保存成功！");
                // Only the table from the last loop pass is disposed, and only after a successful
                // save.
                table.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void barLargeButtonItem40_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barLargeButtonItem41_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes the name of the xtpRolePope page to BindingData to reload that page.
            BindingData(xtpRolePope.Name);
        }


        /// <summary>
        /// Loads the focused role's full record from the database into workRole, replacing the
        /// object rather than filling it field by field. It then marks in treePopedem the functions
        /// that role already has. InitDate(false) clears every check before NodeChecked sets the
        /// ones whose FUNCTION_ID appears in the role's assignment table.
        /// </summary>
        private void trlRole_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {

            // The check helper is bound to treePopedem, the function check tree, not to the
            // sender, the role list.
            TreeCheckUtil tsh = new TreeCheckUtil(treePopedem);
            try
            {
                TreeList trl = (TreeList)sender;
                TreeListNode node = trl.FocusedNode;
                int id = Convert.ToInt32(node.GetValue(this.tlcRID));
                DataTable table1 = new Jb_wk_role_lstBF().GetDateByID(id);
                workRole = DataSet2Entity.ConvertToEntity<Jb_wk_role_lstBE>(table1, table1.Rows[0]);

                DataTable table = new Jb_worker_role_functionBF().GetDateByRole_ID(id);
                if (rolePope == null)
                {
                    rolePope = new Jb_worker_role_functionBE();
                }

                // rolePope is created once and refreshed with the focused role id, the current
                // worker id and the role's Use_flag.
                rolePope.Role_id = id;
                rolePope.Worker_id = workID;
                rolePope.Use_flag = workRole.Use_flag;

                DataTable tableH = (DataTable)treePopedem.DataSource;
                tsh.InitDate(false);
                if (tableH != null && tableH.Rows.Count > 0)
                {
                    // NodeChecked receives the same arguments on every pass, once for each root
                    // node of treePopedem. It runs only when the tree has a bound table with rows.
                    foreach (TreeListNode node1 in treePopedem.Nodes)
                    {
                        tsh.NodeChecked(table, "FUNCTION_ID", tlcPopeID);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Chooses the state image for each node from the check state that TreeCheckUtil derives
        /// from the node's Tag. Unchecked maps to 0, Checked to 1, and any other state to 2.
        /// </summary>
        private void treePopedem_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            TreeCheckUtil tcu = new TreeCheckUtil(treePopedem);
            CheckState c = tcu.GetCheckState(e.Node.Tag);

            if (c == CheckState.Unchecked)
            {
                e.NodeImageIndex = 0;
            }
            else if (c == CheckState.Checked)
            {
                e.NodeImageIndex = 1;
            }
            else
            {
                e.NodeImageIndex = 2;//半选
            }
        }
        private void treePopedem_MouseDown(object sender, MouseEventArgs e)
        {
            TreeCheckUtil tcu = new TreeCheckUtil(treePopedem);
            // Only a left click that lands on a node's state image toggles it through
            // SetCheckedNode. Clicks elsewhere keep the tree's normal selection behaviour.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)//如果是鼠标有左键  
            {
                DevExpress.XtraTreeList.TreeListHitInfo hi = ((TreeList)sender).CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                if (hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.StateImage)
                {
                    tcu.SetCheckedNode(hi.Node);
                }
            }
        }

        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Context-menu save, the same path as the toolbar save button.
            SaveRole2Pope();
        }

        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            // Context-menu reload of the xtpRolePope page.
            BindingData(xtpRolePope.Name);
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
        
        }

        private void barLargeButtonItem25_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddUser();
        }
       /// <summary>
       /// 添加用户
       /// </summary>
        private void AddUser()
        { 
            // The worker editor opens as a non-modal child of this form's MDI parent. Show returns
            // at once, so the grid refresh happens in the UpdataInfo callback, not here.
            FrmEditWorker fEdit = new FrmEditWorker(true,workID);
            fEdit.UpdataInfo += new FrmEditWorker.Updata(editWorker_UpdataInfo);
            fEdit.MdiParent = this.MdiParent;
            fEdit.Show();
        }

        private void editWorker_UpdataInfo(Jb_worker_lstBE newWorker)
        {
            // Reloads every operator into the grid, collapses the groups, then moves focus to the
            // row whose WORKER_ID matches the saved worker.
            DataTable source = workerBF.GetAllOper();
            grdUser.DataSource = source;
            grvUser.CollapseAllGroups();
            GridHelp.GetGridFocusHandle(grvUser, source, "WORKER_ID", newWorker.Worker_id);
        }


        /// <summary>
        /// 删除用户
        /// </summary>
        private void DelUser()
        {
            // Converts the focused grid row to a worker entity and deletes it with no confirmation
            // step. A reported error text is shown, and the grid is not reloaded here.
            string msg = null;
            DataTable table = (DataTable)grdUser.DataSource;
            DataRow row = grvUser.GetFocusedDataRow();
            // GetFocusedDataRow returns null when no row is focused, which shows the prompt
            // instead.
            if (row != null)
            {

                
                try
                {
                    worker = DataSet2Entity.ConvertToEntity<Jb_worker_lstBE>(table, row);
                    workerBF.Delete(worker, ref msg,workID);
                    if (msg != null && msg != "")
                    {
                        throw new Exception(msg);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                
            }
            else
            {
                MessageBox.Show("尚未选择用户，请先选择！");
            }
        }

        private void barLargeButtonItem26_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DelUser();
        }


        /// <summary>
        /// 编辑用户
        /// </summary>
        private void ModifyUser()
        {

            DataTable table = (DataTable)grdUser.DataSource;
            DataRow row = grvUser.GetFocusedDataRow();
            // GetFocusedDataRow returns null when no row is focused.
            if (row == null)
            {
                MessageBox.Show("尚未选择用户，请先选择！");
                return;
            }
            worker = DataSet2Entity.ConvertToEntity<Jb_worker_lstBE>(table, row);
            // A row whose Worker_id is 6 opens for editing only when workID is also 6. Every other
            // row opens for any workID.
            if (worker.Worker_id==6)
            {
                if (workID != 6)
                {
                    MessageBox.Show("您无权修改管理员的信息！", "提醒");
                    return;
                }
            }
            // The edit form of FrmEditWorker gets the selected worker. Its UpdataInfo event
            // refreshes and refocuses the grid after a save.
            FrmEditWorker fEdit = new FrmEditWorker(worker,workID);
            fEdit.UpdataInfo += new FrmEditWorker.Updata(editWorker_UpdataInfo);
            fEdit.MdiParent = this.MdiParent;
            fEdit.Show();
        }

        private void barLargeButtonItem27_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
            ModifyUser();
        }

        private void barLargeButtonItem28_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowUserInfo();
        }

        private void barLargeButtonItem29_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
          
        }

        private void barLargeButtonItem31_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barLargeButtonItem32_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        
        }


        #region 工具菜单
        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            // Context-menu add worker.
            AddUser();
        }

        private void toolStripMenuItem17_Click(object sender, EventArgs e)
        {
            // Context-menu delete worker.
            DelUser();
        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            // Context-menu edit worker, with the same id check as the toolbar button.
            ModifyUser();
        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {
        
        }

        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {
            
            // Reloads every operator into the grid and collapses its groups, without refocusing a
            // row.
            DataTable source = workerBF.GetAllOper();
            grdUser.DataSource = source;
            grvUser.CollapseAllGroups();
        }

        private void 打印ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        
        }

        #endregion


        private void barLargeButtonItem16_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveGroup2Role();
        }

        /// <summary>
        /// Saves the group-to-role links: the role ids in arrayRole are sent in one Insert for
        /// wkGroup.Group_id and the current worker. A non-empty msg is shown as an error, otherwise
        /// a success message appears.
        /// </summary>
        private void SaveGroup2Role()
        {
            try
            {
                string msg = null;
                groupRoleBF.Insert(wkGroup.Group_id, workID, arrayRole, ref msg);
                if (msg != null && msg != "")
                {
                    throw new Exception(msg);
                }
                MessageBox.Show("保存成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void barLargeButtonItem17_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void barLargeButtonItem18_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        
        }

        private void barLargeButtonItem22_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        
        }

        private void barLargeButtonItem23_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes the name of the xtpGroupRole page to BindingData to reload that page.
            BindingData(xtpGroupRole.Name);
        }

        /// <summary>
        /// Same image mapping as treePopedem, for the group-role check tree: 0 for unchecked, 1 for
        /// checked, 2 for any other state.
        /// </summary>
        private void treeList2_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            TreeCheckUtil tcu = new TreeCheckUtil(trlGroupRole);
            CheckState c = tcu.GetCheckState(e.Node.Tag);

            if (c == CheckState.Unchecked)
            {
                e.NodeImageIndex = 0;
            }
            else if (c == CheckState.Checked)
            {
                e.NodeImageIndex = 1;
            }
            else
            {
                e.NodeImageIndex = 2;//半选
            }
        }

        private void treeList2_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void treeList2_MouseDown(object sender, MouseEventArgs e)
        {
            TreeCheckUtil tcu = new TreeCheckUtil(trlGroupRole);
            // Left clicks on a state image in trlGroupRole toggle that node's check through
            // TreeCheckUtil. Other clicks are left to the tree.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)//如果是鼠标有左键  
            {
                DevExpress.XtraTreeList.TreeListHitInfo hi = ((TreeList)sender).CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                if (hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.StateImage)
                {
                    tcu.SetCheckedNode(hi.Node);
                }
            }
        }
      
    }
}
