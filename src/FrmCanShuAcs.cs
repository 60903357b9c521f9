/*
 * Shows a small dialog that adds or edits one parameter record through Wz_zdbBF, with the mode
 * chosen by the static SelectRow that the caller sets before showing it. When SelectRow is null a
 * save inserts a new record. When SelectRow holds a row, Load reveals the sort-order field and
 * fills the boxes from the NAME, MEMO and PLACE columns, and a save updates that record. A
 * successful save sets the static IsRefresh to true and closes the form, so the caller can read
 * IsRefresh afterwards to decide whether to reload.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonAccess;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    /// <summary>
    /// ИЁЪ§ВйзїЯЊДАЬх
    /// </summary>
    public class FrmCanShuAcs : DevExpress.XtraEditors.XtraForm
    {
        //жЖЕуРраЭID
        private int zdlb_id;

        #region СЌНгжЖЕуБэ


        private Wz_zdbBF wz_zdbBF;


        #endregion
        /// <summary>
        /// ашвЊаоИФЕФааЪ§Он
        /// </summary>
        public static DataRow SelectRow;
        /// <summary>
        /// Static, so it is shared by every instance. Load resets it to false, and it becomes true
        /// only after a save gets past validation.
        /// </summary>
        public static bool IsRefresh = false;

        private LabelControl labelControl1;
        private TextEdit txtName;
        private LabelControl labelControl2;
        private MemoEdit txtMemo;
        private SimpleButton simpleButton1;
        private TextEdit txtPlace;
        private LabelControl labPlace;
        private IContainer components = null;

        public FrmCanShuAcs()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The stored category id goes to both Insert and UpDate. The parameterless constructor
        /// leaves it at 0.
        /// </summary>
        public FrmCanShuAcs(int zdlb_id)
        {
            InitializeComponent();
            this.zdlb_id = zdlb_id;
        }
        #region ТпМ­ДІРэ
        /// <summary>
        /// БЃДцАДХЅ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入名称后再操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (SelectRow == null)
            {
                // In insert mode the sort-order box is hidden, so no order number is passed here.
                wz_zdbBF.Insert(zdlb_id, "", txtName.Text, txtMemo.Text, 1, 0, 0);
            }
            else
            {
                if (txtPlace.Text.Trim() == "")
                {
                    XtraMessageBox.Show("请输入排序号后再操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The record's key comes from the WZ_ZDB_ID column of the preloaded row, not from
                // any field on the form.
                int yp_id = int.Parse(SelectRow["WZ_ZDB_ID"].ToString());
                wz_zdbBF.UpDate(yp_id, zdlb_id, "", txtName.Text, txtMemo.Text, int.Parse(txtPlace.Text), 1, 0, 0);
            }
            IsRefresh = true;
            Close();
        }
        #endregion
        private void FrmCanShuAcs_Load(object sender, EventArgs e)
        {
            IsRefresh = false;
            // The data object is created here rather than in a constructor, so the save handler
            // relies on Load having run first.
            wz_zdbBF = new Wz_zdbBF();
            if (SelectRow != null)
            {
                labPlace.Visible = true;
                txtPlace.Visible = true;
                txtName.Text = SelectRow["NAME"].ToString();
                txtMemo.Text = SelectRow["MEMO"].ToString();
                txtPlace.Text = SelectRow["PLACE"].ToString();
            }
        }
        #region ЪЪгІ
        /// <summary>
        /// жЛФмЪфШыЪ§зж
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPlace_KeyPress(object sender, KeyPressEventArgs e)
        {
            StringTool.IsNumber(e);
        }
        #endregion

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
            this.labelControl1 = new LabelControl();
            this.txtName = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.txtMemo = new MemoEdit();
            this.simpleButton1 = new SimpleButton();
            this.txtPlace = new TextEdit();
            this.labPlace = new LabelControl();
            ((ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtPlace.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(39, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "名称：";
            // 
            // txtName
            // 
            this.txtName.Location = new Point(79, 14);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(258, 21);
            this.txtName.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(39, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(36, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "备注：";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new Point(79, 50);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new Size(258, 75);
            this.txtMemo.TabIndex = 3;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new Point(262, 164);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(75, 23);
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.Text = "保存";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // txtPlace
            // 
            this.txtPlace.Location = new Point(79, 137);
            this.txtPlace.Name = "txtPlace";
            this.txtPlace.Size = new Size(258, 21);
            this.txtPlace.TabIndex = 6;
            this.txtPlace.Visible = false;
            this.txtPlace.KeyPress += new KeyPressEventHandler(this.txtPlace_KeyPress);
            // 
            // labPlace
            // 
            this.labPlace.Location = new Point(25, 141);
            this.labPlace.Name = "labPlace";
            this.labPlace.Size = new Size(48, 14);
            this.labPlace.TabIndex = 5;
            this.labPlace.Text = "排序号：";
            this.labPlace.Visible = false;
            // 
            // FrmCanShuAcs
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(380, 201);
            this.Controls.Add(this.txtPlace);
            this.Controls.Add(this.labPlace);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmCanShuAcs";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "参数操作";
            this.Load += new EventHandler(this.FrmCanShuAcs_Load);
            ((ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((ISupportInitialize)(this.txtPlace.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
