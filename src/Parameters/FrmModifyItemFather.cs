/*
 * Moves a check item under another department. The dialog shows department types and departments
 * as one tree, linked by ITEM_ID and FATHER, with the item's current parent focused. Pressing 确定
 * accepts only a node whose NOTE_TYPE_ID is the 科室 value and writes the new parent with the worker
 * id. It then sets the static IsRefresh, which the constructor clears, so a caller reads it after
 * the dialog closes to decide whether to reload.
 */
using System;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace CheckUpManager5
{
    /// <summary>
    /// 修改父节点：moves an item under another department, picked in the tree of department types
    /// and departments. IsRefresh is set when the item moved.
    /// </summary>
    public class FrmModifyItemFather : XtraForm
    {
        /// <summary>是否已修改</summary>
        public static bool IsRefresh;

        readonly Xm_itemBE item;
        readonly int workID;
        readonly TreeList trlKs = new TreeList();
        readonly SimpleButton btnOk = new SimpleButton();

        public FrmModifyItemFather(Xm_itemBE item, int workID)
        {
            this.item = item;
            this.workID = workID;
            IsRefresh = false;
            TreeListColumn name = new TreeListColumn { Caption = "科室", FieldName = "ITEM_NAME", Visible = true, VisibleIndex = 0 };
            trlKs.Columns.AddRange(new TreeListColumn[] { name });
            trlKs.KeyFieldName = "ITEM_ID";
            trlKs.ParentFieldName = "FATHER";
            trlKs.OptionsBehavior.Editable = false;
            trlKs.Dock = DockStyle.Fill;
            trlKs.DataSource = new KsAndItemBF().GetKsTypeAndKs();
            trlKs.ExpandAll();
            // Opening on the current parent lets 确定 be pressed at once; FindNodeByKeyID looks the
            // key up among the ITEM_ID values.
            trlKs.FocusedNode = trlKs.FindNodeByKeyID(item.Father);
            btnOk.Text = "确定";
            btnOk.Dock = DockStyle.Bottom;
            btnOk.Click += btnOk_Click;
            // The filling tree is added before the bottom-docked button, so the button keeps its
            // strip and the tree takes the space that is left.
            Controls.Add(trlKs);
            Controls.Add(btnOk);
            ClientSize = new System.Drawing.Size(320, 460);
            StartPosition = FormStartPosition.CenterParent;
            Text = "修改父节点--" + item.Item_name;
        }

        /// <summary>确定：the item goes under the focused department.</summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // No focus, or a type node, gives a message and leaves both the item and IsRefresh
            // unchanged.
            if (trlKs.FocusedNode == null || Convert.ToInt32(trlKs.FocusedNode.GetValue("NOTE_TYPE_ID")) != (int)Xm_note_typeE.科室)
            {
                XtraMessageBox.Show("请选择科室！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            new Xm_itemBF().UpdateFather(item.Item_id, Convert.ToInt32(trlKs.FocusedNode.GetValue("ITEM_ID")), workID);
            IsRefresh = true;
            Close();
        }
    }
}
