/*
 * Event handlers of the group manager form, which search and edit the group tree, show a group's
 * clients, manage the meal packages tied to a group and import people into it. Most handlers work
 * on the shared `group` field, the group currently chosen in the tree, and many refuse to run
 * while it is null or has Group_id 0. The operator's workID and workerName are passed on to the
 * child forms and business calls. After a change, a handler reloads the tree from
 * GetAll_GroupManager or reloads the meal list through InitGroupToMealList. The import dialogs
 * report back through frminputExcel_EvenImport, which closes the dialog and calls RefreshTree to
 * reload the tree and refocus the same group.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;

namespace CheckUpManager5
{
    public partial class ClientGroupManager : XtraForm
    {
        /// <summary>
        /// Reruns the tree search whenever the search text changes, using the field chosen in
        /// barEditItem1.
        /// </summary>
        private void barEditItem2_EditValueChanged(object sender, EventArgs e)
        {
            // Clears the selection first, because the tree is about to be rebound and the old
            // group may no longer be shown.
            group = null;
            string QueryStr = barEditItem1.EditValue.ToString();
            string value = barEditItem2.EditValue.ToString();
            // Empty search text means no filter, so the full tree is loaded instead of a query
            // result.
            if (value == "")
            {
                trlGroupStruct.DataSource = groupBF.GetAll_GroupManager();
            }
            else
            {
                // For example, with "团体编号" chosen and text "12", the tree is bound to
                // GetGroupByKey("12").
                QueryBy(QueryStr, value);
            }
        }

        /// <summary>
        /// Binds the tree to the result of one of three lookups, chosen by the caption of the
        /// search field, and expands every node so matches are visible.
        /// </summary>
        private void QueryBy(string queryStr, string value)
        {
            // A caption that matches none of the cases leaves the tree as it was.
            switch (queryStr)
            {
                case "团体名称":
                    trlGroupStruct.DataSource = groupBF.GetGroupByName(value);
                    trlGroupStruct.ExpandAll();
                    break;
                case "团体拼音码":
                    trlGroupStruct.DataSource = groupBF.GetGroupByPYM(value);
                    trlGroupStruct.ExpandAll();
                    break;
                case "团体编号":
                    trlGroupStruct.DataSource = groupBF.GetGroupByKey(value);
                    trlGroupStruct.ExpandAll();
                    break;
            }
        }

        /// <summary>
        /// Reloads the whole unfiltered group tree.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            trlGroupStruct.DataSource = groupBF.GetAll_GroupManager();
        }

        /// <summary>
        /// Opens the create-group form with the current group's Father as the parent, so the new
        /// group becomes a sibling of the selection, or uses 0 when nothing is selected.
        /// </summary>
        private void 添加新团体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The EvenUpdate subscription lets the create form notify this form once the new group
            // is saved.
            FrmGroupCreat frmGroupOpen = new FrmGroupCreat(group == null ? 0 : group.Father, workID, true, workerName);
            frmGroupOpen.EvenUpdate += new FrmGroupCreat.UpdateUser(frmGroupOpen_EvenUpdate);
            frmGroupOpen.MdiParent = MdiParent;
            frmGroupOpen.Show();
        }

        /// <summary>
        /// Unlike the sibling variant, this one needs a selected group, because the new group is
        /// created under it as a child.
        /// </summary>
        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Group_id 0 is treated the same as no selection throughout this file.
            if (group == null || group.Group_id == 0)
            {
                MessageBox.Show("尚未选择团体，请选择后操作！");
            }
            else
            {
                //新增分公司团体
                FrmGroupCreat frmGroupOpen = new FrmGroupCreat(group.Group_id, workID, true, workerName);
                frmGroupOpen.EvenUpdate += new FrmGroupCreat.UpdateUser(frmGroupOpen_EvenUpdate);
                frmGroupOpen.MdiParent = MdiParent;
                frmGroupOpen.Show();
            }
        }

        /// <summary>
        /// Opens the create form in edit mode for the selected group.
        /// </summary>
        private void 团体信息修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (group == null || group.Group_id == 0)
            {
                MessageBox.Show("尚未选择团体，请选择后操作！");
            }
            else
            {
                // This constructor takes the group object itself, and no EvenUpdate handler is
                // attached, so this form is not told when the edit is saved.
                FrmGroupCreat frmGroupOpen = new FrmGroupCreat(group, workID, workerName);
                frmGroupOpen.MdiParent = MdiParent;
                frmGroupOpen.Text = "团体信息修改";
                frmGroupOpen.Show();
            }
        }

        /// <summary>
        /// Toolbar copy of the sibling-creation menu item, parenting the new group under the
        /// selection's Father or under 0.
        /// </summary>
        private void barLargeButtonItem3_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmGroupCreat frmGroupOpen = new FrmGroupCreat(group == null ? 0 : group.Father, workID, true, workerName);
            frmGroupOpen.EvenUpdate += new FrmGroupCreat.UpdateUser(frmGroupOpen_EvenUpdate);
            frmGroupOpen.MdiParent = MdiParent;
            frmGroupOpen.Show();
        }

        /// <summary>
        /// Toolbar copy of the child-creation menu item, which needs a selected group.
        /// </summary>
        private void barLargeButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (group == null || group.Group_id == 0)
            {
                MessageBox.Show("尚未选择团体，请选择后操作！");
            }
            else
            {
                //新增分公司团体
                FrmGroupCreat frmGroupOpen = new FrmGroupCreat(group.Group_id, workID, true, workerName);
                frmGroupOpen.EvenUpdate += new FrmGroupCreat.UpdateUser(frmGroupOpen_EvenUpdate);
                frmGroupOpen.MdiParent = MdiParent;
                frmGroupOpen.Show();
            }
        }

        private void barLargeButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Numbers the row indicator from 1 and widens it to fit the digits.
        /// </summary>
        private void grvConnType_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView grid = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            if (e.Info.IsRowIndicator)
            {
                // Negative handles are group or special rows, so they get no number.
                if (e.RowHandle >= 0)
                {
                    int num = e.RowHandle + 1;
                    int Len = num.ToString().Length;
                    // Width is (digits + 1) × 10, so rows 1–9 give 20 and row 10 gives 30.
                    grid.IndicatorWidth = (Len + 1) * 10;
                    e.Info.DisplayText = num.ToString();
                }
            }
        }

        /// <summary>
        /// Shows only the clients registered directly to the selected group.
        /// </summary>
        private void 仅显示此团体人员ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (group == null) return;
            grdGroupPerson.DataSource = groupQueryBF.Gettt_gr_clientByGroupID(group.Group_id);
        }

        /// <summary>
        /// Shows the selected group's clients together with those of its sub-groups.
        /// </summary>
        private void 显示包含子团体人员ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (group == null) return;
            grdGroupPerson.DataSource = groupQueryBF.Gettt_gr_clientsByGroup_id(group.Group_id);
        }

        /// <summary>
        /// Deletes the selected group after two checks, and any exception is shown to the user as a
        /// message.
        /// </summary>
        private void 删除团体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GroupBF tempBF = new GroupBF();
                // A group that still has children cannot be deleted, so the user must remove the
                // sub-groups first.
                if (tempBF.IsHasChild(group.Group_id))
                {
                    MessageBox.Show("请先删除子团体");
                    return;
                }
                // The prompt warns that the group's clients are deleted along with it.
                DialogResult dr = MessageBox.Show("删除团体将同时删除团体下的客户,确定删除吗?", "提示", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    return;
                }
                String result = "";
                // DelGroupByID reports failure through the result string, and an empty string
                // means success.
                tempBF.DelGroupByID(group.Group_id, ref result,workerName);
                if (result != "")
                {
                    MessageBox.Show(result);
                }
                else
                {
                    MessageBox.Show("删除成功！");
                    // The tree is reloaded only on success, so a failed delete leaves the display
                    // unchanged.
                    trlGroupStruct.DataSource = groupBF.GetAll_GroupManager();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        #region 团体对应客户的套餐信息
        /// <summary>
        /// 刷新团体树
        /// </summary>
        public void RefreshTree()
        {
            // Keeps the id before rebinding the tree, so the same group can be found and refocused
            // afterwards.
            int groupId = group.Group_id;
            trlGroupStruct.DataSource = groupBF.GetAll_GroupManager();
            // With id 0 there is nothing to refocus, so the freshly loaded tree is left unfocused.
            if (groupId == 0) return;
            // Searches each top-level node in turn and stops at the first one that reports a
            // match.
            foreach (TreeListNode node in this.trlGroupStruct.Nodes)
            {
                if (FindTreeValue(node, groupId.ToString()))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// 递归查询指定节点
        /// </summary>
        /// <param name="node">查询根节点</param>
        /// <param name="findValue">查找值</param>
        /// <returns></returns>
        private bool FindTreeValue(TreeListNode node, string findValue)
        {
            bool result = false;
            // Compares the GROUP_ID column as text against the requested id.
            if (node.GetValue("GROUP_ID").ToString() == findValue)
            {
                trlGroupStruct.FocusedNode = node;
                node.Selected = true;
                node.ExpandAll();
                result = true;
                return result;
            }
            else
            {
                // On a miss, the search recurses into the node's children, and a matching child
                // focuses, selects and expands itself.
                if (node.HasChildren)
                {
                    foreach (TreeListNode childNode in node.Nodes)
                    {
                        FindTreeValue(childNode, findValue);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 分组导入人员
        /// </summary>
        private void 分组导入人员ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the grouped import only for a real group, because the import needs that
            // group's meal packages.
            if (group != null && group.Group_id != 0)
            {
                MealBF mealBF = new MealBF();
                DataTable dt = mealBF.GetMealDTByGroupId(group.Group_id);//根据客户查找对应的组合
                // Without at least one meal package for the group, the import cannot assign
                // people, so the user is told to set one up first.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("该团体没有设置对应的分组套餐，请去后台套餐对应组合界面中设置！");
                    return;
                }
                // The meal table is handed to the import form for that form to use.
                FrmInputByGroup2 frminputExcel = FrmInputByGroup2.Init_FrmInputByGroup2(workID, group.Group_id, group.Group_name, dt);
                frminputExcel.EvenImport += new FrmInputByGroup2.ImportToGroup(frminputExcel_EvenImport);
                // Shown modally, so this handler waits until the import form closes.
                frminputExcel.ShowDialog();
            }
            else
            {
                MessageBox.Show("请先选择要导入的团体名称后操作！");
            }
        }

        /// <summary>
        /// Shared callback for all the import dialogs, receiving the number of imported rows and
        /// the dialog to close.
        /// </summary>
        private void frminputExcel_EvenImport(int rows, Form form)
        {
            // The dialog is closed before the summary is shown, so the message is not left behind
            // the dialog.
            form.Close();
            if (DialogResult.OK == MessageBox.Show("已成功导入" + rows + "人,请关闭!", "完成", MessageBoxButtons.OK))
            {
                RefreshTree();
            }
        }
        #endregion
        #region 选择不同分公司展示相关联套餐信息，和一个团体有多套餐的功能
        //网上预约人员信息
        private void 网上预约人员信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same flow as the grouped import, but it opens the web-booking import form.
            if (group != null && group.Group_id != 0)
            {
                MealBF mealBF = new MealBF();
                DataTable dt = mealBF.GetMealDTByGroupId(group.Group_id);//根据客户查找对应的组合
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("该团体没有设置对应的分组套餐，请去后台套餐对应组合界面中设置！");
                    return;
                }
                // That form exposes a factory with the same name and arguments as
                // FrmInputByGroup2.
                FrmInputByGroupWeb frminputExcel = FrmInputByGroupWeb.Init_FrmInputByGroup2(workID, group.Group_id, group.Group_name, dt);
                frminputExcel.EvenImport += new FrmInputByGroupWeb.ImportToGroup(frminputExcel_EvenImport);
                frminputExcel.ShowDialog();
            }
            else
            {
                MessageBox.Show("请先选择要导入的团体名称后操作！");
            }
        }
        //删除选定的套餐
        private void 删除此套餐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every meal action that reads the focused meal row first requires a non-empty list.
            if (grvMealList.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！");
                return;
            }
            // IsSetMealRole controls editing of meal packages; without it the action stops here.
            if (this.IsSetMealRole == false)
            {
                XtraMessageBox.Show("你没有设置套餐的权限，无法执行此项操作！");
                return;
            }
            // The group id, group name and meal id are read from the meal list row.
            string group_id = GridClass.DeGetRowCellValue(grvMealList, -1, "GROUP_ID").Trim();
            string group_name = GridClass.DeGetRowCellValue(grvMealList, -1, "GROUP_NAME").Trim();
            string mealid = GridClass.DeGetRowCellValue(grvMealList, -1, "MEAL_ID").Trim();
            DialogResult dr = XtraMessageBox.Show(string.Format("确认删除 {0} 团体对应的此套餐吗？", group_name), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (dr == DialogResult.OK)
            {
                Tc_mealBE mealbe = new Tc_mealBE();
                mealbe.Meal_id = Convert.ToInt32(mealid);
                string result = string.Empty;
                // Deletes the meal together with its meal combinations, and reports any error
                // through result.
                new MealBF().DeleteMealAndMealCom(mealbe, ref result, this.workID);
                // On success the meal list is rebuilt for the group the deleted meal belonged to,
                // which may differ from the group selected in the tree.
                if (result == string.Empty)
                {
                    InitGroupToMealList(Convert.ToInt32(group_id));
                }
                else
                {
                    XtraMessageBox.Show(result, "删除套餐");
                }
            }
        }
        //增加新套餐
        private void 增加新套餐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Adding a meal needs the package permission but not a focused meal row.
            if (this.IsSetMealRole == false)
            {
                XtraMessageBox.Show("你没有设置套餐的权限，无法执行此项操作！");
                return;
            }
            if (group != null && group.Group_id != 0)
            {
                Jb_worker_lstBE workbe = new Jb_worker_lstBE();
                workbe.Worker_id = this.workID;
                workbe.Worker_name = this.workerName;
                // The child form receives the operator as a worker object built from workID and
                // workerName.
                FrmReMealAgain frm_newmeal = new FrmReMealAgain(workbe);
                frm_newmeal.AddNewMealWithGroup(group.Group_id, group.Group_name);
                frm_newmeal.ShowDialog();
                // The meal list is reloaded after the modal form closes, whether or not anything
                // was saved.
                InitGroupToMealList(group.Group_id);
            }
            else
            {
                MessageBox.Show("请先选择团体名称后再操作！");
            }
        }
        //修改此套餐
        private void 修改此套餐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grvMealList.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！");
                return;
            }
            if (this.IsSetMealRole == false)
            {
                XtraMessageBox.Show("你没有设置套餐的权限，无法执行此项操作！");
                return;
            }
            // The meal id is read before the group check, and it tells the edit form which package
            // to load.
            string mealid = GridClass.DeGetRowCellValue(grvMealList, -1, "MEAL_ID").Trim();
            if (group != null && group.Group_id != 0)
            {
                Jb_worker_lstBE workbe = new Jb_worker_lstBE();
                workbe.Worker_id = this.workID;
                workbe.Worker_name = this.workerName;
                FrmReMealAgain frm_newmeal = new FrmReMealAgain(workbe);
                // Puts the form into update mode for that meal before it is shown.
                frm_newmeal.UpdateMealWithGroup(Convert.ToInt32(mealid));
                frm_newmeal.ShowDialog();
                InitGroupToMealList(group.Group_id);
            }
            else
            {
                MessageBox.Show("请先选择团体名称后再操作！");
            }
        }

        //显示MealList中选项卡的套餐组合项目
        private void grvMealList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Shows the combination items of the newly focused meal in grdSelCom.
            if (grvMealList.DataRowCount == 0)
                return;
            // Group rows carry no meal, so focusing one leaves the item list as it was.
            if (grvMealList.IsGroupRow(e.FocusedRowHandle)) return;
            string mealid = GridClass.DeGetRowCellValue(grvMealList, -1, "MEAL_ID").Trim();
            // A row with no MEAL_ID is skipped rather than passed to Convert.ToInt32.
            if (mealid == string.Empty) return;
            DataTable dt = new MealBF().GetComNameByMealID(Convert.ToInt32(mealid));
            grdSelCom.DataSource = dt;
        }
        /// <summary>
        /// 职业病分组导入人员
        /// </summary>
        private void toolZYBImport_Click(object sender, EventArgs e)
        {
            // Same flow as the grouped import, for the occupational-disease import form.
            if (group != null && group.Group_id != 0)
            {
                MealBF mealBF = new MealBF();
                DataTable dt = mealBF.GetMealDTByGroupId(group.Group_id);//根据客户查找对应的组合
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("该团体没有设置对应的分组套餐，请去后台套餐对应组合界面中设置！");
                    return;
                }
                FrmInputByGroup_ZYB frminputExcel = FrmInputByGroup_ZYB.Init_FrmInputByGroup2(workID, group.Group_id, group.Group_name, dt);
                // This form's event is a plain Action<int, Form>, and it goes to the same
                // callback.
                frminputExcel.EvenImport += new Action<int, Form>(frminputExcel_EvenImport);
                frminputExcel.ShowDialog();
            }
            else
            {
                MessageBox.Show("请先选择要导入的团体名称后操作！");
            }
        }
        //复制此套餐到对应的团体
        private void 复制此套餐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grvMealList.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可以操作的记录，请确认！");
                return;
            }
            if (this.IsSetMealRole == false)
            {
                XtraMessageBox.Show("你没有设置套餐的权限，无法执行此项操作！");
                return;
            }
            string mealid = GridClass.DeGetRowCellValue(grvMealList, -1, "MEAL_ID").Trim();
            // A blank GR_BATCH_ID means the meal has no batch, so the batch check is skipped.
            string batch_id = GridClass.DeGetRowCellValue(grvMealList, -1, "GR_BATCH_ID").Trim();
            if (batch_id != string.Empty)
            {
                // IsEnd returning true means the batch can no longer be used, and the user may
                // still choose to go on with the copy.
                bool isused = new Tt_gr_batchBF().IsEnd(Convert.ToInt32(batch_id));
                if (isused)
                {
                    DialogResult dr = XtraMessageBox.Show("此套餐中所使用的批次已不可用,是否继续复制？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            if (group != null && group.Group_id != 0)
            {
                // CopyMeal returns an empty string on success, and any other text is an error
                // shown to the user.
                string result = new MealBF().CopyMeal(Convert.ToInt32(mealid), this.workID);
                if (result == string.Empty)
                {
                    InitGroupToMealList(group.Group_id);
                }
                else
                {
                    XtraMessageBox.Show(result, "复制套餐");
                }
            }
            else
            {
                XtraMessageBox.Show("请先选择团体名称后再操作！");
            }
        }
        #endregion

        #region  更改团体对应的职业病
        /// <summary>
        /// 修改团体职业病的界面
        /// </summary>
        private void 团体职业病信息修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the occupational-disease editor for the selected group, passing its id as a
            // string.
            if (group == null || group.Group_id == 0)
            {
                MessageBox.Show("尚未选择团体，请选择后操作！");
            }
            else
            {
                // Unlike the other child forms, this one is shown without MdiParent and without an
                // update callback.
                CheckUpManagerFifthly.FrmGroupZybManager frmGroupZYB = new CheckUpManagerFifthly.FrmGroupZybManager(group.Group_id.ToString());
                frmGroupZYB.Text = "团体信息修改";
                frmGroupZYB.Show();
            }
        }
        #endregion


        /// <summary>
        /// Plain file import into the selected group, with no meal-package check.
        /// </summary>
        private void 从文件导入人数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (group != null && group.Group_id != 0)
            {
                // When no group is selected, this handler does nothing and shows no message.
                FrmInputExcel frminputExcel = new FrmInputExcel(group.Group_id, workID);
                frminputExcel.EvenImport += new FrmInputExcel.ImportToGroup(frminputExcel_EvenImport);

                frminputExcel.ShowDialog();
            }
        }

        /// <summary>
        /// Disposes the designer's components container when the form is disposed explicitly, and
        /// then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
