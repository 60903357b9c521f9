/*
 * A dialog that loads items from Xm_itemBF().GetAllByAdd() into a tree built from ITEM_ID and
 * FATHER, and lets the user tick nodes by clicking their state images. It then passes the ticked
 * item IDs back to the FrmPersonIllSum that opened it. A click goes through
 * TreeCheckUtil.SetCheckedNode, and each resulting NodeChanged event adds the node's ID to
 * checkedItem or removes it. GetStateImage draws each node from the check state that TreeCheckUtil
 * reads. On OK the IDs are joined into a filter string in frm.itemStr and the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using CheckUpBE;
using CheckUpBF;
using Common;
using CommonAccess;
using DevExpress.XtraGrid.Views.BandedGrid;
using CheckUpInterFace;
namespace CheckUpManager5
{
    public class FrmSelectItem : Form
    {
        /// <summary>
        /// Owner form that receives the result; its itemStr is overwritten on OK.
        /// </summary>
        private FrmPersonIllSum frm;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btnOk;
        private DevExpress.XtraTreeList.TreeList trlItem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcItemID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcItemTypeID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcItemType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcMoney;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcDiscount;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEdit;
        private System.Windows.Forms.ImageList imageList1;
        //定义一个集合用于存放被选中的对象 
        private IList<int> checkedItem = new List<int>();
        private System.ComponentModel.IContainer components = null;
        public FrmSelectItem(FrmPersonIllSum frm)
        {
            InitializeComponent();
            this.frm = frm;
        }

        //选择认定
        private void trlItem_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            // The check state is looked up from the node's Tag, not from a column value.
            TreeCheckUtil util = new TreeCheckUtil(trlItem);
            CheckState MyCheck = util.GetCheckState(e.Node.Tag);

            // Indexes follow the imageList1 order set in InitializeComponent: 0 unchecked, 1
            // checked, and 2 for any other state, such as partly checked.
            if (MyCheck == CheckState.Unchecked)
                e.NodeImageIndex = 0;
            else if (MyCheck == CheckState.Checked)
                e.NodeImageIndex = 1;
            else
                e.NodeImageIndex = 2;
        }

        private void trlItem_MouseDown(object sender, MouseEventArgs e)
        {
            TreeCheckUtil util = new TreeCheckUtil(trlItem);
            if (e.Button == MouseButtons.Left)
            {
                DevExpress.XtraTreeList.TreeListHitInfo info = ((TreeList)sender).CalcHitInfo(new Point(e.X, e.Y));
                // Only a left click on the state image changes checks; the node's whole subtree is
                // expanded before SetCheckedNode runs.
                if (info.HitInfoType == DevExpress.XtraTreeList.HitInfoType.StateImage)
                {
                    info.Node.ExpandAll();
                    util.SetCheckedNode(info.Node);
                }
            }
        }
        public string itemStr = "";
        //选择事件
        private void trlItem_NodeChanged(object sender, NodeChangedEventArgs e)
        {
            TreeCheckUtil util = new TreeCheckUtil(trlItem);
            CheckState MyCheck = util.GetCheckState(e.Node.Tag);
            int itemId = Convert.ToInt32(e.Node.GetValue(tlcItemID));//id
            int tempTypeID = StaticTool.ToInt(e.Node.GetValue(tlcItemTypeID));//类别
            decimal tempMoney = StaticTool.ToDecimal(e.Node.GetValue(tlcMoney));//价格
            decimal tempDiscount = StaticTool.ToDecimal(e.Node.GetValue(tlcDiscount));//折扣
            // Unchecking removes the ID whatever its type, so the list holds only nodes that are
            // still checked.
            if (MyCheck == CheckState.Unchecked)
            {
                if (checkedItem.Contains(itemId))
                {
                    checkedItem.Remove(itemId);
                }
            }
            else if (MyCheck == CheckState.Checked)
            {
                // An ID is added only once and only when its type ID is 9, so checked nodes of
                // other types never reach the result. Other states leave the list unchanged.
                if (!checkedItem.Contains(itemId))
                {
                    //2016.08.28 强制选择项目
                    if (tempTypeID == 9)
                    {
                        checkedItem.Add(itemId);
                    }
                }
            }

        }
        private void FrmSelectItem_Load(object sender, EventArgs e)
        {
            this.trlItem.DataSource = new Xm_itemBF().GetAllByAdd();
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Cleared first, so with nothing selected the owner gets an empty filter.
            frm.itemStr = "";
            
            string tmpstr = "";
            foreach (int o in checkedItem)
            {
                tmpstr += o.ToString() + ",";
            }
            // Example: IDs 5 and 12 give "5,12,", trimmed to "5,12", then "and item_id in(5,12)".
            if (tmpstr.Length > 0)
            {
                tmpstr=tmpstr.Substring(0, tmpstr.Length - 1);
                frm.itemStr = "and item_id in(" + tmpstr + ")";
            }
            this.Close();
            this.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectItem));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.trlItem = new DevExpress.XtraTreeList.TreeList();
            this.tlcName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcItemID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcItemTypeID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcItemType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcMoney = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcDiscount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.chkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnOk = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.trlItem);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btnOk);
            this.splitContainer1.Size = new System.Drawing.Size(644, 398);
            this.splitContainer1.SplitterDistance = 362;
            this.splitContainer1.TabIndex = 0;
            // 
            // trlItem
            // 
            this.trlItem.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.trlItem.Appearance.Empty.Options.UseBackColor = true;
            this.trlItem.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.trlItem.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.trlItem.Appearance.EvenRow.Options.UseBackColor = true;
            this.trlItem.Appearance.EvenRow.Options.UseForeColor = true;
            this.trlItem.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.trlItem.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.trlItem.Appearance.FocusedCell.Options.UseBackColor = true;
            this.trlItem.Appearance.FocusedCell.Options.UseForeColor = true;
            this.trlItem.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.trlItem.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.trlItem.Appearance.FocusedRow.Options.UseBackColor = true;
            this.trlItem.Appearance.FocusedRow.Options.UseForeColor = true;
            this.trlItem.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlItem.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.trlItem.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlItem.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.trlItem.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.trlItem.Appearance.FooterPanel.Options.UseBackColor = true;
            this.trlItem.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.trlItem.Appearance.FooterPanel.Options.UseForeColor = true;
            this.trlItem.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlItem.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlItem.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.trlItem.Appearance.GroupButton.Options.UseBackColor = true;
            this.trlItem.Appearance.GroupButton.Options.UseBorderColor = true;
            this.trlItem.Appearance.GroupButton.Options.UseForeColor = true;
            this.trlItem.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlItem.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlItem.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.trlItem.Appearance.GroupFooter.Options.UseBackColor = true;
            this.trlItem.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.trlItem.Appearance.GroupFooter.Options.UseForeColor = true;
            this.trlItem.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlItem.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.trlItem.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlItem.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.trlItem.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.trlItem.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.trlItem.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.trlItem.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.trlItem.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.trlItem.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.trlItem.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.trlItem.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.trlItem.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.trlItem.Appearance.HorzLine.Options.UseBackColor = true;
            this.trlItem.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.trlItem.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.trlItem.Appearance.OddRow.Options.UseBackColor = true;
            this.trlItem.Appearance.OddRow.Options.UseForeColor = true;
            this.trlItem.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.trlItem.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.trlItem.Appearance.Preview.Options.UseBackColor = true;
            this.trlItem.Appearance.Preview.Options.UseForeColor = true;
            this.trlItem.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.trlItem.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.trlItem.Appearance.Row.Options.UseBackColor = true;
            this.trlItem.Appearance.Row.Options.UseForeColor = true;
            this.trlItem.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.trlItem.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.trlItem.Appearance.SelectedRow.Options.UseBackColor = true;
            this.trlItem.Appearance.SelectedRow.Options.UseForeColor = true;
            this.trlItem.Appearance.TreeLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.trlItem.Appearance.TreeLine.Options.UseBackColor = true;
            this.trlItem.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.trlItem.Appearance.VertLine.Options.UseBackColor = true;
            this.trlItem.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcName,
            this.tlcItemID,
            this.tlcItemTypeID,
            this.tlcItemType,
            this.tlcMoney,
            this.tlcDiscount});
            this.trlItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlItem.KeyFieldName = "ITEM_ID";
            this.trlItem.Location = new System.Drawing.Point(0, 0);
            this.trlItem.Name = "trlItem";
            this.trlItem.OptionsView.EnableAppearanceEvenRow = true;
            this.trlItem.OptionsView.EnableAppearanceOddRow = true;
            this.trlItem.ParentFieldName = "FATHER";
            this.trlItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.chkEdit});
            this.trlItem.Size = new System.Drawing.Size(644, 362);
            this.trlItem.StateImageList = this.imageList1;
            this.trlItem.TabIndex = 1;
            this.trlItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trlItem_MouseDown);
            this.trlItem.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.trlItem_GetStateImage);
            this.trlItem.NodeChanged += new DevExpress.XtraTreeList.NodeChangedEventHandler(this.trlItem_NodeChanged);
            // 
            // tlcName
            // 
            this.tlcName.AppearanceCell.Options.UseTextOptions = true;
            this.tlcName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcName.AppearanceHeader.Options.UseTextOptions = true;
            this.tlcName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcName.Caption = "项目名称";
            this.tlcName.FieldName = "ITEM_NAME";
            this.tlcName.Name = "tlcName";
            this.tlcName.OptionsColumn.AllowEdit = false;
            this.tlcName.OptionsColumn.ReadOnly = true;
            this.tlcName.Visible = true;
            this.tlcName.VisibleIndex = 0;
            // 
            // tlcItemID
            // 
            this.tlcItemID.AppearanceCell.Options.UseTextOptions = true;
            this.tlcItemID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcItemID.AppearanceHeader.Options.UseTextOptions = true;
            this.tlcItemID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcItemID.Caption = "项目ID";
            this.tlcItemID.FieldName = "ITEM_ID";
            this.tlcItemID.Name = "tlcItemID";
            this.tlcItemID.OptionsColumn.AllowEdit = false;
            this.tlcItemID.OptionsColumn.ReadOnly = true;
            this.tlcItemID.Width = 59;
            // 
            // tlcItemTypeID
            // 
            this.tlcItemTypeID.AppearanceCell.Options.UseTextOptions = true;
            this.tlcItemTypeID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcItemTypeID.AppearanceHeader.Options.UseTextOptions = true;
            this.tlcItemTypeID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcItemTypeID.Caption = "项目性质";
            this.tlcItemTypeID.FieldName = "NOTE_TYPE_ID";
            this.tlcItemTypeID.Name = "tlcItemTypeID";
            this.tlcItemTypeID.OptionsColumn.AllowEdit = false;
            this.tlcItemTypeID.OptionsColumn.ReadOnly = true;
            this.tlcItemTypeID.Width = 59;
            // 
            // tlcItemType
            // 
            this.tlcItemType.AppearanceCell.Options.UseTextOptions = true;
            this.tlcItemType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcItemType.AppearanceHeader.Options.UseTextOptions = true;
            this.tlcItemType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcItemType.Caption = "项目性质";
            this.tlcItemType.FieldName = "NOTE_TYPE_NAME";
            this.tlcItemType.Name = "tlcItemType";
            this.tlcItemType.OptionsColumn.AllowEdit = false;
            this.tlcItemType.Visible = true;
            this.tlcItemType.VisibleIndex = 1;
            // 
            // tlcMoney
            // 
            this.tlcMoney.AppearanceCell.Options.UseTextOptions = true;
            this.tlcMoney.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.tlcMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcMoney.Caption = "价格";
            this.tlcMoney.FieldName = "PRICE";
            this.tlcMoney.Name = "tlcMoney";
            this.tlcMoney.OptionsColumn.AllowEdit = false;
            this.tlcMoney.Visible = true;
            this.tlcMoney.VisibleIndex = 2;
            // 
            // tlcDiscount
            // 
            this.tlcDiscount.AppearanceCell.Options.UseTextOptions = true;
            this.tlcDiscount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcDiscount.AppearanceHeader.Options.UseTextOptions = true;
            this.tlcDiscount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcDiscount.Caption = "treeListColumn5";
            this.tlcDiscount.FieldName = "DISCOUNT";
            this.tlcDiscount.Name = "tlcDiscount";
            this.tlcDiscount.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // chkEdit
            // 
            this.chkEdit.AutoHeight = false;
            this.chkEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chkEdit.Name = "chkEdit";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "null.bmp");
            this.imageList1.Images.SetKeyName(1, "gou.bmp");
            this.imageList1.Images.SetKeyName(2, "hui.bmp");
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(547, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FrmSelectItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 398);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmSelectItem";
            this.Text = "FrmSelectItem";
            this.Load += new System.EventHandler(this.FrmSelectItem_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdit)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
