/*
 * Maintains the result templates of the items under one department. Choosing a department in
 * lookKs fills grdItem with the department's own row followed by its active child items. Each
 * focus change in grdItem loads that item's templates into grdTemplate. The three buttons add,
 * change or delete a template and then reload that list. The personal flag is fixed at
 * construction and chooses, at every step, between the doctor's own templates for wkid and the
 * public ones.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    /// <summary>
    /// 公共模板设置: the public result templates of the items of a department and its summary
    /// templates (those of the department's own row), added, changed and removed through
    /// FrmEditItemResult. FrmWKSummaryRes is the same for the doctor's own templates.
    /// </summary>
    public class FrmSummaryResult : XtraForm
    {
        /// <summary>
        /// Worker id given at construction; it filters the personal templates and is passed to the
        /// editor and to both delete calls.
        /// </summary>
        readonly int wkid;
        /// <summary>
        /// Set to true only through the protected constructor; the public constructor always passes
        /// false.
        /// </summary>
        readonly bool personal;
        private LookUpEdit lookKs;
        private GridControl grdItem;
        private GridView grvItem;
        private GridControl grdTemplate;
        private GridView grvTemplate;
        private SimpleButton btnAdd;
        private SimpleButton btnModify;
        private SimpleButton btnDelete;

        public FrmSummaryResult(int workID) : this(workID, false)
        {
        }

        /// <summary>
        /// InitializeComponent must run first because it creates lookKs. No department is chosen
        /// yet, so both grids stay empty until the first EditValueChanged.
        /// </summary>
        protected FrmSummaryResult(int workID, bool personal)
        {
            wkid = workID;
            this.personal = personal;
            InitializeComponent();
            Text = personal ? "个人模板设置" : "公共模板设置";
            lookKs.Properties.DataSource = new Tj_ClientCheckBF().GetDocCanCheckKsTableWorkid(workID);
            lookKs.Properties.ValueMember = "ITEM_ID";
            lookKs.Properties.DisplayMember = "ITEM_NAME";
        }

        private void lookKs_EditValueChanged(object sender, EventArgs e)
        {
            // The department id is also used as an item id: its own xm_item row is listed first,
            // so templates stored on the department row can be edited like any item's.
            int ks = StaticTool.ToInt(lookKs.EditValue);
            // Both placeholders take ks. Union all keeps the department row on top, followed only
            // by children with use_state_id 1, sorted by place and then item_id in the inner
            // query.
            grdItem.DataSource = new QueryBF().GetTable("select item_id, item_name 项目名称 from xm_item where item_id = ?"
                + " union all select item_id, item_name from (select item_id, item_name from xm_item where father = ? and use_state_id = 1 order by place, item_id) i", ks, ks);
            GridClass.SetCellVisible(grvItem, "ITEM_ID", false);
            // Called directly so the template grid is reloaded for the new item list without
            // waiting for a focus event.
            grvItem_FocusedRowChanged(null, null);
        }

        int ItemID
        {
            // Read again on every use, so the template load and Edit always use whatever item row
            // grvItem reports at that moment.
            get { return StaticTool.ToInt(GridClass.DeGetRowCellValue(grvItem, -1, "ITEM_ID")); }
        }

        private void grvItem_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataTable dt = personal ? new Xm_wk_result_discBF().Getxm_wk_result_discByItemid(ItemID, wkid) : new Xm_result_discBF().Get_xm_resultByItemid(ItemID);
            grdTemplate.DataSource = dt;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grvTemplate.Columns)
            {
                // Field names are upper-cased so the match does not depend on the case the query
                // returns; every column except these four is hidden.
                string name = col.FieldName.ToUpper();
                col.Visible = name == "DESCRIBE" || name == "RESULT" || name == "MEMO" || name == "PLACE";
            }
            GridClass.DeSetHeaderCaption(grvTemplate, "DESCRIBE", "检查结果");
            GridClass.DeSetHeaderCaption(grvTemplate, "RESULT", "小结内容");
            GridClass.DeSetHeaderCaption(grvTemplate, "MEMO", "建议");
            GridClass.DeSetHeaderCaption(grvTemplate, "PLACE", "顺序");
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // With no item rows there is no item to attach a template to, so adding is refused
            // silently.
            if (grvItem.RowCount == 0)
            {
                return;
            }
            Edit(null, true);
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            DataRow dr = grvTemplate.GetFocusedDataRow();
            if (dr == null)
            {
                MessageBox.Show("没有可修改的模板！");
                return;
            }
            Edit(dr, false);
        }

        /// <summary>Opens the template editor on the focused item's template (a new one when adding).</summary>
        void Edit(DataRow dr, bool isAdd)
        {
            // "项目名称" is the alias given to item_name in the item query, so this read depends on
            // that query's columns.
            string itemName = GridClass.DeGetRowCellValue(grvItem, -1, "项目名称");
            FrmEditItemResult frm;
            if (personal)
            {
                // For an add, only the item and worker ids are set and the other fields keep their
                // defaults for the editor to fill.
                Xm_wk_result_discBE be = new Xm_wk_result_discBE { Item_id = ItemID, Worker_id = wkid };
                if (!isAdd)
                {
                    be.Result_disc_id = StaticTool.ToInt(dr["RESULT_DISC_ID"]);
                    be.Result = dr["RESULT"].ToString();
                    be.Describe = dr["DESCRIBE"].ToString();
                    be.Check_result_flag_id = StaticTool.ToInt(dr["CHECK_RESULT_FLAG_ID"]);
                    be.Memo = dr["MEMO"].ToString();
                    be.Place = StaticTool.ToInt(dr["PLACE"]);
                    be.Is_defalt_show = StaticTool.ToInt(dr["IS_DEFALT_SHOW"]);
                }
                frm = new FrmEditItemResult(be, StaticTool.ToInt(lookKs.EditValue), itemName, wkid, isAdd, true);
            }
            else
            {
                // Public templates start as deletable and shown. On a change these stay 1, because
                // the row's own values for them are not copied.
                Xm_result_discBE be = new Xm_result_discBE { Item_id = ItemID, Can_del = 1, Is_show = 1 };
                if (!isAdd)
                {
                    be.Result_disc_id = StaticTool.ToInt(dr["RESULT_DISC_ID"]);
                    be.Result = dr["RESULT"].ToString();
                    be.Describe = dr["DESCRIBE"].ToString();
                    be.Check_result_flag_id = StaticTool.ToInt(dr["CHECK_RESULT_FLAG_ID"]);
                    be.Memo = dr["MEMO"].ToString();
                    be.Place = StaticTool.ToInt(dr["PLACE"]);
                    be.Is_defalt_show = StaticTool.ToInt(dr["IS_DEFALT_SHOW"]);
                }
                frm = new FrmEditItemResult(be, StaticTool.ToInt(lookKs.EditValue), itemName, wkid, isAdd, false);
            }
            // The result of ShowDialog is not checked, so the list is reloaded after every close.
            frm.ShowDialog();
            grvItem_FocusedRowChanged(null, null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = grvTemplate.GetFocusedDataRow();
            if (dr == null)
            {
                MessageBox.Show("没有可删除的模板！");
                return;
            }
            if (XtraMessageBox.Show("确认删除该模板吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            string error = "";
            if (personal)
            {
                // Only the id is set on the entity; the worker id is passed as a separate
                // argument.
                new Xm_wk_result_discBF().Delete(new Xm_wk_result_discBE { Result_disc_id = StaticTool.ToInt(dr["RESULT_DISC_ID"]) }, ref error, wkid);
            }
            else
            {
                new Xm_result_discBF().Delete(new Xm_result_discBE { Result_disc_id = StaticTool.ToInt(dr["RESULT_DISC_ID"]) }, ref error, wkid);
            }
            grvItem_FocusedRowChanged(null, null);
        }

        private void InitializeComponent()
        {
            lookKs = new LookUpEdit { Name = "lookKs", Location = new System.Drawing.Point(10, 10), Size = new System.Drawing.Size(220, 20) };
            lookKs.EditValueChanged += new EventHandler(lookKs_EditValueChanged);
            grdItem = new GridControl { Name = "grdItem", Location = new System.Drawing.Point(10, 40), Size = new System.Drawing.Size(220, 400) };
            grdItem.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            grvItem = new GridView(grdItem) { Name = "grvItem" };
            grvItem.OptionsBehavior.Editable = false;
            grvItem.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grvItem_FocusedRowChanged);
            grdItem.MainView = grvItem;
            grdTemplate = new GridControl { Name = "grdTemplate", Location = new System.Drawing.Point(240, 40), Size = new System.Drawing.Size(530, 400) };
            grdTemplate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grvTemplate = new GridView(grdTemplate) { Name = "grvTemplate" };
            grvTemplate.OptionsBehavior.Editable = false;
            grdTemplate.MainView = grvTemplate;
            btnAdd = new SimpleButton { Name = "btnAdd", Text = "添加", Location = new System.Drawing.Point(240, 8), Size = new System.Drawing.Size(70, 24) };
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnModify = new SimpleButton { Name = "btnModify", Text = "修改", Location = new System.Drawing.Point(320, 8), Size = new System.Drawing.Size(70, 24) };
            btnModify.Click += new EventHandler(btnModify_Click);
            btnDelete = new SimpleButton { Name = "btnDelete", Text = "删除", Location = new System.Drawing.Point(400, 8), Size = new System.Drawing.Size(70, 24) };
            btnDelete.Click += new EventHandler(btnDelete_Click);
            Controls.AddRange(new Control[] { lookKs, grdItem, grdTemplate, btnAdd, btnModify, btnDelete });
            ClientSize = new System.Drawing.Size(780, 450);
            StartPosition = FormStartPosition.CenterScreen;
            Name = "FrmSummaryResult";
        }
    }
}
