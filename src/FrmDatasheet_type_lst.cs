/*
 * Maintains a list of datasheet categories: the upper grid shows every row from datasheetTypeBf,
 * and the lower panel edits one of them. Clicking a grid row copies its cells into the editors,
 * puts the row id in the hidden lbldatasheet_type_id label and changes the save button's caption
 * to "修改". btnSave_Click then inserts or updates depending on that caption. The parent comes from
 * a tree that is built once, the first time grdTree's editing control is shown. After every
 * insert, update or delete that returns no error, MessageShow reloads the grid.
 */
using System;
using System.Windows.Forms;
using System.Data;
using CheckUpBF;
using CheckUpBE;
using CommonAccess;

namespace CheckUpManager5
{
    public partial class FrmDatasheet_type_lst : Form
    {
        /// <summary>
        /// The three business objects are created here, before Load runs, because Bind and OnceBind
        /// use them.
        /// </summary>
        public FrmDatasheet_type_lst()
        {
            InitializeComponent();

            workbf = new Jb_worker_lstBF();
            stateBf = new Qt_use_stateBF();
            datasheetTypeBf = new Bb_datasheet_type_lstBF();
        }

        /// <summary>
        /// 重绑
        /// </summary>
        public void Bind()
        {
            DataTable dtWork = new DataTable();
            dtWork = workbf.GetAll_Wei(1);
            comCreate.DataSource = dtWork; comCreate.DisplayMember = "real_name";
            comCreate.ValueMember = "worker_id";
            // The modifier list gets a copy of the table so that it does not share a currency
            // manager with comCreate; otherwise choosing a worker in one list would move the other
            // list too.
            comModify.DataSource = dtWork.Copy(); comModify.DisplayMember = "real_name";
            comModify.ValueMember = "worker_id";
            // Creator and editor lists are filled from the same worker data, and both start on its first row.
            comCreate.SelectedIndex = 0; comModify.SelectedIndex = 0;
            comUse_state.DataSource = stateBf.GetAllState_Wei();
            comUse_state.DisplayMember = "use_state_name";
            comUse_state.ValueMember = "use_state_id";
        }

        /// <summary>
        /// 第一次绑定基础数据
        /// </summary>
        public void OnceBind()
        {
            // Runs on load and again after each successful write, so the grid always shows the
            // stored rows.
            grd_DataSheet_Type.DataSource = datasheetTypeBf.GetAllByView();
            comFather.DataSource = datasheetTypeBf.GetFather();
            comFather.DisplayMember = "datasheet_type_Name";
            comFather.ValueMember = "datasheet_type_id";
        }

        /// <summary>
        ///  添加记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Bb_datasheet_type_lstBE datasheetTypeLstBe = new Bb_datasheet_type_lstBE();
            datasheetTypeLstBe.Create_by = Convert.ToInt32(comCreate.SelectedValue.ToString());
            datasheetTypeLstBe.Modify_by = Convert.ToInt32(comModify.SelectedValue.ToString());
            datasheetTypeLstBe.Use_state_id = Convert.ToInt32(comUse_state.SelectedValue.ToString());
            datasheetTypeLstBe.Datasheet_type_name = txtTypeName.Text.Trim();
            // dgvTree stays null until the tree cell has been opened for editing, so saving before
            // that is refused. The root node built in grdTree_EditingControlShowing has no Tag, so
            // picking the root is refused as well.
            TreeNode rt = this.dgvTree == null ? null : this.dgvTree.TreeView.SelectedNode;
            if (rt == null || rt.Tag == null)
            {
                MessageBox.Show("请先选择上级分类!", "信息");
                return;
            }
            datasheetTypeLstBe.Father = Convert.ToInt32(rt.Tag.ToString());
            // A parent tag of 1 is stored as 0.
            if (datasheetTypeLstBe.Father == 1)
            {
                datasheetTypeLstBe.Father = 0;
            }
            // An empty sort box is written back as "0", so the conversion below gets 0 rather than
            // an empty string.
            if (txtPlace.Text == "") txtPlace.Text = "0";
            datasheetTypeLstBe.Place = Convert.ToInt32(txtPlace.Text);
            datasheetTypeLstBe.Memo = txtMemo.Text.Trim();
            datasheetTypeLstBe.Pym = txtPym.Text.Trim();
            datasheetTypeLstBe.Key = txtKey.Text.Trim();
            // These three flags store 0 when "是" is checked and 1 otherwise, including when
            // neither radio is checked. grd_Rpt_Type_CellClick reads them back the same way.
            datasheetTypeLstBe.Is_show = rdShow_yes.Checked ? 0 : 1;
            datasheetTypeLstBe.Can_del = rdDel_ye.Checked ? 0 : 1;
            datasheetTypeLstBe.Is_defalt_show = rdDefault_yes.Checked ? 0 : 1;
            string strErr = "";
            // The caption is "保存" from the designer and becomes "修改" after any grid click. Nothing
            // shown here changes it back, so every save after the first row click is an update.
            if (btnSave.Text == "保存")
            {
                datasheetTypeBf.Insert(datasheetTypeLstBe, ref strErr, 1);
                MessageShow(btnSave.Text + "成功!", strErr);
                txtTypeName.Text = "";
                
            }
            else
            {
                // The id comes from the hidden label that grd_Rpt_Type_CellClick filled.
                datasheetTypeLstBe.Datasheet_type_id = Convert.ToInt32(lbldatasheet_type_id.Text);
                datasheetTypeBf.UpDate(datasheetTypeLstBe, ref strErr, 1);
                txtTypeName.Text = "";
                MessageShow(btnSave.Text + "成功!", strErr);
            }
        }

        /// <summary>
        ///  删除记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            Bb_datasheet_type_lstBE datasheetTypeLstBe = new Bb_datasheet_type_lstBE();
            // The label is empty until a grid row has been clicked.
            if (lbldatasheet_type_id.Text == "")
            {
                MessageBox.Show("请先选择行!", "信息");
                return;
            }
            // If there is no current row, Father keeps the entity's default value and the check
            // below compares that value.
            if (grd_DataSheet_Type.CurrentRow != null)
                datasheetTypeLstBe.Father = Convert.ToInt32(grd_DataSheet_Type.CurrentRow.Cells["father"].Value.ToString());
            // Rows whose parent is 11 cannot be deleted.
            if (datasheetTypeLstBe.Father == 11)
            {
                MessageBox.Show("该项为系统必须项!", "信息");
                return;
            }
            datasheetTypeLstBe.Datasheet_type_id = Convert.ToInt32(lbldatasheet_type_id.Text);
            string strErr = "";
            datasheetTypeBf.Delete(datasheetTypeLstBe, ref strErr, 1);
            MessageShow("删除成功!", strErr);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
        }

        private void grd_Rpt_Type_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            btnSave.Text = "修改";
            // Setting SelectedValue picks the list item whose worker_id or use_state_id matches
            // the cell value.
            comCreate.SelectedValue = grd_DataSheet_Type.CurrentRow.Cells["create_by"].Value;
            comModify.SelectedValue = grd_DataSheet_Type.CurrentRow.Cells["modify_by"].Value;
            comUse_state.SelectedValue = grd_DataSheet_Type.CurrentRow.Cells["use_state_id"].Value;
            txtTypeName.Text = grd_DataSheet_Type.CurrentRow.Cells["datasheet_type_name"].Value.ToString();
            txtPym.Text = grd_DataSheet_Type.CurrentRow.Cells["pym"].Value.ToString();
            lblCreateTime.Text = grd_DataSheet_Type.CurrentRow.Cells["create_time"].Value.ToString();
            lbllastTime.Text = grd_DataSheet_Type.CurrentRow.Cells["modify_time"].Value.ToString();
            comFather.SelectedValue = grd_DataSheet_Type.CurrentRow.Cells["father"].Value.ToString();
            txtPlace.Text = grd_DataSheet_Type.CurrentRow.Cells["place"].Value.ToString();
            txtKey.Text = grd_DataSheet_Type.CurrentRow.Cells["key"].Value.ToString();
            txtMemo.Text = grd_DataSheet_Type.CurrentRow.Cells["Memo"].Value.ToString();
            lbldatasheet_type_id.Text = grd_DataSheet_Type.CurrentRow.Cells["datasheet_type_id"].Value.ToString();
            // The tree cell shows the clicked row's own name, not its parent's name.
            grdTree.Rows[0].Cells[0].Value = grd_DataSheet_Type.CurrentRow.Cells["datasheet_type_name"].Value.ToString();
            // 0 selects the "是" radio, which mirrors how btnSave_Click encodes these flags.
            if (Convert.ToInt32(grd_DataSheet_Type.CurrentRow.Cells["can_del"].Value.ToString()) == 0) rdDel_ye.Checked = true;
            else rdDel_no.Checked = true;
            if (Convert.ToInt32(grd_DataSheet_Type.CurrentRow.Cells["is_defalt_show"].Value.ToString()) == 0) rdDefault_yes.Checked = true;
            else rdDefault_no.Checked = true;
            if (Convert.ToInt32(grd_DataSheet_Type.CurrentRow.Cells["is_show"].Value.ToString()) == 0) rdShow_yes.Checked = true;
            else rdShow_no.Checked = true;

        }

        /// <summary>
        /// 根据数据库返回模块执行状态,进行提示
        /// </summary>
        /// <param name="txt">当执行成功或查询成功时要提示的语句</param>
        /// <param name="strErr">收到的数据库状态提示</param>
        public void MessageShow(string txt, string strErr)
        {
            // An empty error string means the database call succeeded, so the grid is reloaded.
            // Otherwise only the error text is shown.
            if (strErr.Trim() == "")
            {
                MessageBox.Show(txt, "友情提示");
                OnceBind();
            }
            else { MessageBox.Show(strErr, "友情提示"); }
        }

        private void FrmDatasheet_type_lst_Load(object sender, EventArgs e)
        {
            // Bind fills the lookup lists first, and OnceBind then loads the grid and the parent
            // list.
            Bind();
            OnceBind();
        }

        /// <summary>
        /// Set after the first tree build so that later edits do not add the nodes again.
        /// </summary>
        private bool isDraw = false;

        /// <summary>
        /// 在绘制树状控件时，注意，必须把所有的子结点全部都找出来
        /// 这一点非常重要，否则级联加载不起作用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdTree_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Kept in a field because btnSave_Click reads the selected node from it.
            dgvTree = e.Control as DataGridViewTreeViewEditingControl;
            if (dgvTree != null&&!this.isDraw)
            {
                isDraw = true;
                Bb_datasheet_type_lstBF bf = new Bb_datasheet_type_lstBF();
                TreeNode nd = new TreeNode();
                DataTable dt = bf.GetFather();
                // The parent rows are loaded under the untagged root nd, using "father" as the
                // parent column and "datasheet_type_id" as the key.
                TreeViewHelp.Init(nd.Nodes,dt, "father", "datasheet_type_id", "datasheet_type_Name");
                dgvTree.TreeView.Nodes.Add(nd);
            }
        }
    }
}
