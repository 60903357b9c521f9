/*
 * Builds a fixed-size transfer dialog entirely in layout code. It stacks two groups of labelled
 * text boxes for the source card and the receiving card, and a bottom panel with an amount box and
 * two buttons.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5.CardUI
{
    public class FrmCardToCard : Form
    {
       


        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, since every control field stays null until it
        /// creates them.
        /// </summary>
        public FrmCardToCard()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The components field is never assigned in this class, so this branch is skipped and
            // child controls are disposed by base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体初始化

        /// <summary>
        /// WinForms docks controls from the last added to the first. So groupControl1 takes the top
        /// 150 pixels, groupControl2 the next 139, and panelControl1 fills the rest: 390 − 150 −
        /// 139 = 101.
        /// </summary>
        private void InitializeComponent()
        {
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            textEdit5 = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            textEdit4 = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            textEdit3 = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            textEdit2 = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            textEdit7 = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            textEdit8 = new DevExpress.XtraEditors.TextEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            textEdit9 = new DevExpress.XtraEditors.TextEdit();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            textEdit10 = new DevExpress.XtraEditors.TextEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            textEdit6 = new DevExpress.XtraEditors.TextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit6.Properties)).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            groupControl1.Controls.Add(textEdit5);
            groupControl1.Controls.Add(labelControl5);
            groupControl1.Controls.Add(textEdit4);
            groupControl1.Controls.Add(labelControl4);
            groupControl1.Controls.Add(textEdit3);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(textEdit2);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(textEdit1);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(548, 150);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "本卡信息";
            // 
            // textEdit5
            // 
            textEdit5.Location = new System.Drawing.Point(144, 105);
            textEdit5.Name = "textEdit5";
            textEdit5.Size = new System.Drawing.Size(283, 21);
            textEdit5.TabIndex = 37;
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(90, 107);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(48, 14);
            labelControl5.TabIndex = 36;
            labelControl5.Text = "卡密码：";
            // 
            // textEdit4
            // 
            textEdit4.Location = new System.Drawing.Point(327, 73);
            textEdit4.Name = "textEdit4";
            textEdit4.Size = new System.Drawing.Size(100, 21);
            textEdit4.TabIndex = 35;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(261, 75);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(60, 14);
            labelControl4.TabIndex = 34;
            labelControl4.Text = "累计消费：";
            // 
            // textEdit3
            // 
            textEdit3.Location = new System.Drawing.Point(144, 71);
            textEdit3.Name = "textEdit3";
            textEdit3.Size = new System.Drawing.Size(100, 21);
            textEdit3.TabIndex = 33;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(78, 73);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(60, 14);
            labelControl3.TabIndex = 32;
            labelControl3.Text = "卡内余额：";
            // 
            // textEdit2
            // 
            textEdit2.Location = new System.Drawing.Point(327, 35);
            textEdit2.Name = "textEdit2";
            textEdit2.Size = new System.Drawing.Size(100, 21);
            textEdit2.TabIndex = 31;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(261, 37);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(60, 14);
            labelControl2.TabIndex = 30;
            labelControl2.Text = "会员姓名：";
            // 
            // textEdit1
            // 
            textEdit1.Location = new System.Drawing.Point(144, 35);
            textEdit1.Name = "textEdit1";
            textEdit1.Size = new System.Drawing.Size(100, 21);
            textEdit1.TabIndex = 29;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(78, 37);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(60, 14);
            labelControl1.TabIndex = 28;
            labelControl1.Text = "会员卡号：";
            // 
            // groupControl2
            // 
            groupControl2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            groupControl2.Controls.Add(textEdit7);
            groupControl2.Controls.Add(labelControl7);
            groupControl2.Controls.Add(textEdit8);
            groupControl2.Controls.Add(labelControl8);
            groupControl2.Controls.Add(textEdit9);
            groupControl2.Controls.Add(labelControl9);
            groupControl2.Controls.Add(textEdit10);
            groupControl2.Controls.Add(labelControl10);
            groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl2.Location = new System.Drawing.Point(0, 150);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(548, 139);
            groupControl2.TabIndex = 1;
            groupControl2.Text = "转入卡信息";
            // 
            // textEdit7
            // 
            textEdit7.Location = new System.Drawing.Point(327, 73);
            textEdit7.Name = "textEdit7";
            textEdit7.Size = new System.Drawing.Size(100, 21);
            textEdit7.TabIndex = 35;
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(261, 75);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(60, 14);
            labelControl7.TabIndex = 34;
            labelControl7.Text = "累计消费：";
            // 
            // textEdit8
            // 
            textEdit8.Location = new System.Drawing.Point(144, 71);
            textEdit8.Name = "textEdit8";
            textEdit8.Size = new System.Drawing.Size(100, 21);
            textEdit8.TabIndex = 33;
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(78, 73);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(60, 14);
            labelControl8.TabIndex = 32;
            labelControl8.Text = "卡内余额：";
            // 
            // textEdit9
            // 
            textEdit9.Location = new System.Drawing.Point(327, 35);
            textEdit9.Name = "textEdit9";
            textEdit9.Size = new System.Drawing.Size(100, 21);
            textEdit9.TabIndex = 31;
            // 
            // labelControl9
            // 
            labelControl9.Location = new System.Drawing.Point(261, 37);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(60, 14);
            labelControl9.TabIndex = 30;
            labelControl9.Text = "会员姓名：";
            // 
            // textEdit10
            // 
            textEdit10.Location = new System.Drawing.Point(144, 35);
            textEdit10.Name = "textEdit10";
            textEdit10.Size = new System.Drawing.Size(100, 21);
            textEdit10.TabIndex = 29;
            // 
            // labelControl10
            // 
            labelControl10.Location = new System.Drawing.Point(78, 37);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(60, 14);
            labelControl10.TabIndex = 28;
            labelControl10.Text = "会员卡号：";
            // 
            // panelControl1
            // 
            panelControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            panelControl1.Controls.Add(simpleButton2);
            panelControl1.Controls.Add(simpleButton1);
            panelControl1.Controls.Add(textEdit6);
            panelControl1.Controls.Add(labelControl6);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 289);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(548, 101);
            panelControl1.TabIndex = 2;
            // 
            // simpleButton2
            // 
            simpleButton2.Location = new System.Drawing.Point(312, 55);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new System.Drawing.Size(75, 23);
            simpleButton2.TabIndex = 40;
            simpleButton2.Text = "取消";
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new System.Drawing.Point(169, 55);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(75, 23);
            simpleButton1.TabIndex = 39;
            simpleButton1.Text = "确定";
            // 
            // textEdit6
            // 
            textEdit6.Location = new System.Drawing.Point(144, 17);
            textEdit6.Name = "textEdit6";
            textEdit6.Size = new System.Drawing.Size(283, 21);
            textEdit6.TabIndex = 38;
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(78, 23);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(60, 14);
            labelControl6.TabIndex = 0;
            labelControl6.Text = "转入金额：";
            // 
            // FrmCardToCard
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(548, 390);
            Controls.Add(panelControl1);
            Controls.Add(groupControl2);
            Controls.Add(groupControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmCardToCard";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "转账";
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit6.Properties)).EndInit();
            ResumeLayout(false);

        }
        private GroupControl groupControl1;
        private TextEdit textEdit4;
        private LabelControl labelControl4;
        private TextEdit textEdit3;
        private LabelControl labelControl3;
        private TextEdit textEdit2;
        private LabelControl labelControl2;
        private TextEdit textEdit1;
        private LabelControl labelControl1;
        private TextEdit textEdit5;
        private LabelControl labelControl5;
        private GroupControl groupControl2;
        private TextEdit textEdit7;
        private LabelControl labelControl7;
        private TextEdit textEdit8;
        private LabelControl labelControl8;
        private TextEdit textEdit9;
        private LabelControl labelControl9;
        private TextEdit textEdit10;
        private LabelControl labelControl10;
        private PanelControl panelControl1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton1;
        private TextEdit textEdit6;
        private LabelControl labelControl6;
        #endregion
    }

}
