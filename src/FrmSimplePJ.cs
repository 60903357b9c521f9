/*
 * A form for setting one registration's examination schedule. Init_PJ looks up the registration by
 * barcode and fills the date and time editors from any saved arrangement; if a saved row exists,
 * it switches the button into update mode. The click handler checks the entered range and joins
 * each date with its time. It then inserts a new arrangement and links it back to the
 * registration, or updates the existing arrangement by its ID. The checkbox only toggles whether
 * the time editors can be edited.
 */
using System;
using System.Data;
using CheckUpBE;
using DevExpress.XtraEditors;
using CommonAccess;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 客户排检设定窗体
    /// </summary>
    public class FrmSimplePJ : System.Windows.Forms.Form
    {
        /// <summary>
        /// Operator whose Worker_id is stamped on every save. The parameterless constructor leaves
        /// it null, but the click handler reads it.
        /// </summary>
        private Jb_worker_lstBE jb_worker =null;

        Tj_arrangeBF tj_arrangeBF;//排检表业务处

        /// <summary>
        /// Registration ID found by Init_PJ. It stays 0 if Init_PJ was never called, and after an
        /// insert it is the row that gets linked to the new arrangement.
        /// </summary>
        int reg_Id = 0;
        /// <summary>
        /// Existing arrangement ID from column 0 of the loaded row. The update branch uses it.
        /// </summary>
        int pj_Id = 0;
            
        public FrmSimplePJ()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 带操作员的客户排检窗体
        /// </summary>
        /// <param name="jb_worker">操作员</param>
        public FrmSimplePJ(Jb_worker_lstBE jb_worker)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            this.jb_worker = jb_worker;
        }

        private void FrmSimplePJ_Load(object sender, System.EventArgs e)
        {
            // These instances are replaced on each click, so these initial ones are never used for
            // saving.
            tj_arrangeBE = new Tj_arrangeBE();
            tj_arrangeBF = new Tj_arrangeBF();
        }

        Tj_arrangeBE tj_arrangeBE;

        /// <summary>
        /// 初始化排检信息
        /// </summary>
        public void Init_PJ(string barCode)
        {
            //获取登记ID
            int regID = new RegBF().getRegIDByBarCode(barCode);
            reg_Id = regID;
            // Column 0 of the first row is the arrangement ID, and columns 2 and 3 are its start
            // and end times.
            DataTable dt = new Tj_arrangeBF().GetArrangeByRegID(regID);
            if (dt.Rows.Count <= 0)
            {
                // No row means no schedule, so both dates default to now and the button stays in
                // insert mode.
                dateSetPJ_Start.DateTime = DateTime.Now;
                dateSetPJ_End.DateTime = DateTime.Now;
                return;
            }
            string time1 = dt.Rows[0][2].ToString().Trim();
            string time2 = dt.Rows[0][3].ToString().Trim();
            string getID = dt.Rows[0][0].ToString().Trim();
            // A non-empty ID puts the form in update mode, even when the times below are blank.
            if (getID != "")
            {
                pj_Id = StaticTool.ToInt(dt.Rows[0][0]);
                btnSetPJ.Text = "修改排检";
            }

            // Blank start time: the dates fall back to now and the time editors keep their current
            // values.
            if (time1 == "")
            {
                dateSetPJ_Start.DateTime = DateTime.Now;
                dateSetPJ_End.DateTime = DateTime.Now;
                return;
            }

            dateSetPJ_Start.DateTime = StaticTool.ToDataTime(time1);
            dateSetPJ_End.DateTime = StaticTool.ToDataTime(time2);

            timeSetPJ_Start.Time = StaticTool.ToDataTime(time1);
            timeSetPJ_End.Time = StaticTool.ToDataTime(time2);
        }

        /// <summary>
        /// 排检按钮
        /// </summary>
        private void btnSetPJ_Click(object sender, System.EventArgs e)
        {
            // Only the date parts are compared, so any start time earlier today still passes.
            if (dateSetPJ_Start.DateTime.Date < DateTime.Now.Date)
            {
                SHOW.ShowInformationBox("排检日期不能小于当前日期！");
                return;
            }

            if (dateSetPJ_Start.DateTime.Date > dateSetPJ_End.DateTime.Date)
            {
                SHOW.ShowInformationBox("起始日期不能大于结束日期！");
                return;
            }

            if (cheHaveTime.Checked)
            {
                // The time order is checked only when times are enabled and both dates are the
                // same. For example, start 14:00 and end 09:00 on one day is rejected; on
                // different days it is accepted.
                if (dateSetPJ_Start.DateTime.Date == dateSetPJ_End.DateTime.Date)
                {
                    if (timeSetPJ_Start.Time.TimeOfDay > timeSetPJ_End.Time.TimeOfDay)
                    {
                        SHOW.ShowInformationBox("起始的日期时间不能大于结束的日期时间！");
                        return;
                    }
                }
            }

            string startDate = dateSetPJ_Start.DateTime.ToString("yyyy-MM-dd");
            string endDate = dateSetPJ_End.DateTime.ToString("yyyy-MM-dd");

            // TimeOfDay prints as hh:mm:ss, for example 09:30:00. The times are included even when
            // the checkbox is off. The editors then hold whatever they already show, such as the
            // designer defaults 00:00:00 and 23:59:59 or times loaded by Init_PJ.
            string startTime = timeSetPJ_Start.Time.TimeOfDay.ToString();
            string endTime = timeSetPJ_End.Time.TimeOfDay.ToString();
            // Gives the date text, a space, then the time, for example the end date followed by "
            // 23:59:59".
            string strStart = startDate.Trim() + " " + startTime.Trim();
            string strEnd = endDate.Trim() + " " + endTime.Trim();

            tj_arrangeBE = new Tj_arrangeBE();
            tj_arrangeBF = new Tj_arrangeBF();

            tj_arrangeBE.State_time = StaticTool.ToDataTime(strStart);
            tj_arrangeBE.End_time = StaticTool.ToDataTime(strEnd);
            tj_arrangeBE.Use_state_id = 1;
            tj_arrangeBE.Create_by = jb_worker.Worker_id;
            tj_arrangeBE.Modify_by = jb_worker.Worker_id;
            tj_arrangeBE.Memo = "";

            string _err = "";
            int _id = 0;

            // The save mode is chosen by the button caption. It is "保存排检" from the designer, so
            // inserting is the default; Init_PJ changes it to "修改排检" when the registration
            // already has a schedule, and the update branch runs.
            if (this.btnSetPJ.Text.Trim() == "保存排检")
            {
                // An empty _err means success; on success, _id receives the new arrangement's ID.
                tj_arrangeBF.Insert(tj_arrangeBE, ref _err, jb_worker.Worker_id, ref _id);
                if (_err == "")
                {
                    int regID = reg_Id;
                    // Writes the new arrangement ID into registration reg_Id. The insert is
                    // already stored even if this step reports an error.
                    tj_arrangeBF.UpDateTjRegistByTjArrange(regID, _id, jb_worker.Worker_id, ref _err);

                    if (_err == "")
                    {
                        // The caption still reads "保存排检", so the button is disabled to stop
                        // another click from inserting a second arrangement.
                        btnSetPJ.Enabled = false;
                        SHOW.ShowInformationBox("排检保存成功！");
                    }
                    else
                    {
                        SHOW.ShowErrorBox(_err, "错误-修改登记表中的排检号");
                        return;
                    }
                }
                else
                {
                    SHOW.ShowErrorBox(_err, "错误-插入排检");
                    return;
                }
            }
            else
            {
                // Update mode is only reached after Init_PJ has found a row, which set pj_Id.
                tj_arrangeBE.Arrange_id = this.pj_Id;
                tj_arrangeBF.UpDate(tj_arrangeBE, ref _err, jb_worker.Worker_id);
                if (_err == "")
                    SHOW.ShowInformationBox("排检修改成功！");
                else
                {
                    SHOW.ShowErrorBox(_err, "错误-修改排检");
                    return;
                }
            }
        }

        private void cheHaveTime_CheckedChanged(object sender, System.EventArgs e)
        {
            // The time editors start read-only in the designer and can only be edited while the
            // checkbox is ticked.
            if (cheHaveTime.Checked)
            {
                timeSetPJ_Start.Properties.ReadOnly = false;
                timeSetPJ_End.Properties.ReadOnly = false;
            }
            else
            {
                timeSetPJ_Start.Properties.ReadOnly = true;
                timeSetPJ_End.Properties.ReadOnly = true;
            }
        }

        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraLayout.LayoutControl layoutControl_PJ;
        private DevExpress.XtraEditors.SimpleButton btnSetPJ;
        private DevExpress.XtraEditors.DateEdit dateSetPJ_End;
        private DevExpress.XtraEditors.TimeEdit timeSetPJ_End;
        private DevExpress.XtraEditors.TimeEdit timeSetPJ_Start;
        private DevExpress.XtraEditors.CheckEdit cheHaveTime;
        private DevExpress.XtraEditors.DateEdit dateSetPJ_Start;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_PJ_TimeStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_PJ_TimeEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_PJ = new DevExpress.XtraLayout.LayoutControl();
            this.btnSetPJ = new DevExpress.XtraEditors.SimpleButton();
            this.dateSetPJ_End = new DevExpress.XtraEditors.DateEdit();
            this.timeSetPJ_End = new DevExpress.XtraEditors.TimeEdit();
            this.timeSetPJ_Start = new DevExpress.XtraEditors.TimeEdit();
            this.cheHaveTime = new DevExpress.XtraEditors.CheckEdit();
            this.dateSetPJ_Start = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem90 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem91 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_PJ_TimeStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_PJ_TimeEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem94 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem95 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
            this.groupControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_PJ)).BeginInit();
            this.layoutControl_PJ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateSetPJ_End.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSetPJ_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSetPJ_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSetPJ_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHaveTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSetPJ_Start.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSetPJ_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PJ_TimeStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PJ_TimeEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.layoutControl_PJ);
            this.groupControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl10.Location = new System.Drawing.Point(0, 0);
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.Size = new System.Drawing.Size(418, 159);
            this.groupControl10.TabIndex = 1;
            this.groupControl10.Text = "设定客户排检";
            // 
            // layoutControl_PJ
            // 
            this.layoutControl_PJ.Controls.Add(this.btnSetPJ);
            this.layoutControl_PJ.Controls.Add(this.dateSetPJ_End);
            this.layoutControl_PJ.Controls.Add(this.timeSetPJ_End);
            this.layoutControl_PJ.Controls.Add(this.timeSetPJ_Start);
            this.layoutControl_PJ.Controls.Add(this.cheHaveTime);
            this.layoutControl_PJ.Controls.Add(this.dateSetPJ_Start);
            this.layoutControl_PJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_PJ.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_PJ.Name = "layoutControl_PJ";
            this.layoutControl_PJ.Root = this.layoutControlGroup12;
            this.layoutControl_PJ.Size = new System.Drawing.Size(414, 136);
            this.layoutControl_PJ.TabIndex = 0;
            this.layoutControl_PJ.Text = "layoutControl10";
            // 
            // btnSetPJ
            // 
            this.btnSetPJ.Location = new System.Drawing.Point(315, 101);
            this.btnSetPJ.Name = "btnSetPJ";
            this.btnSetPJ.Size = new System.Drawing.Size(93, 23);
            this.btnSetPJ.StyleController = this.layoutControl_PJ;
            this.btnSetPJ.TabIndex = 9;
            this.btnSetPJ.Text = "保存排检";
            this.btnSetPJ.Click += new System.EventHandler(this.btnSetPJ_Click);
            // 
            // dateSetPJ_End
            // 
            this.dateSetPJ_End.EditValue = null;
            this.dateSetPJ_End.Location = new System.Drawing.Point(96, 69);
            this.dateSetPJ_End.Name = "dateSetPJ_End";
            this.dateSetPJ_End.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateSetPJ_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateSetPJ_End.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateSetPJ_End.Size = new System.Drawing.Size(129, 21);
            this.dateSetPJ_End.StyleController = this.layoutControl_PJ;
            this.dateSetPJ_End.TabIndex = 8;
            // 
            // timeSetPJ_End
            // 
            this.timeSetPJ_End.EditValue = "23:59:59";
            this.timeSetPJ_End.Location = new System.Drawing.Point(236, 69);
            this.timeSetPJ_End.Name = "timeSetPJ_End";
            this.timeSetPJ_End.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.timeSetPJ_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeSetPJ_End.Properties.ReadOnly = true;
            this.timeSetPJ_End.Size = new System.Drawing.Size(172, 21);
            this.timeSetPJ_End.StyleController = this.layoutControl_PJ;
            this.timeSetPJ_End.TabIndex = 7;
            // 
            // timeSetPJ_Start
            // 
            this.timeSetPJ_Start.EditValue = "00:00:00";
            this.timeSetPJ_Start.Location = new System.Drawing.Point(236, 37);
            this.timeSetPJ_Start.Name = "timeSetPJ_Start";
            this.timeSetPJ_Start.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.timeSetPJ_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeSetPJ_Start.Properties.ReadOnly = true;
            this.timeSetPJ_Start.Size = new System.Drawing.Size(172, 21);
            this.timeSetPJ_Start.StyleController = this.layoutControl_PJ;
            this.timeSetPJ_Start.TabIndex = 6;
            // 
            // cheHaveTime
            // 
            this.cheHaveTime.Location = new System.Drawing.Point(7, 7);
            this.cheHaveTime.Name = "cheHaveTime";
            this.cheHaveTime.Properties.Caption = "精确到时间";
            this.cheHaveTime.Size = new System.Drawing.Size(401, 19);
            this.cheHaveTime.StyleController = this.layoutControl_PJ;
            this.cheHaveTime.TabIndex = 5;
            this.cheHaveTime.CheckedChanged += new System.EventHandler(this.cheHaveTime_CheckedChanged);
            // 
            // dateSetPJ_Start
            // 
            this.dateSetPJ_Start.EditValue = null;
            this.dateSetPJ_Start.Location = new System.Drawing.Point(96, 37);
            this.dateSetPJ_Start.Name = "dateSetPJ_Start";
            this.dateSetPJ_Start.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateSetPJ_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateSetPJ_Start.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateSetPJ_Start.Size = new System.Drawing.Size(129, 21);
            this.dateSetPJ_Start.StyleController = this.layoutControl_PJ;
            this.dateSetPJ_Start.TabIndex = 4;
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.CustomizationFormText = "layoutControlGroup12";
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem90,
            this.layoutControlItem91,
            this.layoutControlItem_PJ_TimeStart,
            this.layoutControlItem_PJ_TimeEnd,
            this.layoutControlItem94,
            this.layoutControlItem95,
            this.emptySpaceItem4});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(414, 136);
            this.layoutControlGroup12.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup12.Text = "layoutControlGroup12";
            this.layoutControlGroup12.TextVisible = false;
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.Control = this.dateSetPJ_Start;
            this.layoutControlItem90.CustomizationFormText = "起始日期时间：";
            this.layoutControlItem90.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(229, 32);
            this.layoutControlItem90.Text = "起始日期时间：";
            this.layoutControlItem90.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem90.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem90.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.cheHaveTime;
            this.layoutControlItem91.CustomizationFormText = "layoutControlItem91";
            this.layoutControlItem91.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(412, 30);
            this.layoutControlItem91.Text = "layoutControlItem91";
            this.layoutControlItem91.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem91.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem91.TextToControlDistance = 0;
            this.layoutControlItem91.TextVisible = false;
            // 
            // layoutControlItem_PJ_TimeStart
            // 
            this.layoutControlItem_PJ_TimeStart.Control = this.timeSetPJ_Start;
            this.layoutControlItem_PJ_TimeStart.CustomizationFormText = "layoutControlItem92";
            this.layoutControlItem_PJ_TimeStart.Location = new System.Drawing.Point(229, 30);
            this.layoutControlItem_PJ_TimeStart.Name = "layoutControlItem_PJ_TimeStart";
            this.layoutControlItem_PJ_TimeStart.Size = new System.Drawing.Size(183, 32);
            this.layoutControlItem_PJ_TimeStart.Text = "layoutControlItem_PJ_TimeStart";
            this.layoutControlItem_PJ_TimeStart.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem_PJ_TimeStart.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_PJ_TimeStart.TextToControlDistance = 0;
            this.layoutControlItem_PJ_TimeStart.TextVisible = false;
            // 
            // layoutControlItem_PJ_TimeEnd
            // 
            this.layoutControlItem_PJ_TimeEnd.Control = this.timeSetPJ_End;
            this.layoutControlItem_PJ_TimeEnd.CustomizationFormText = "layoutControlItem93";
            this.layoutControlItem_PJ_TimeEnd.Location = new System.Drawing.Point(229, 62);
            this.layoutControlItem_PJ_TimeEnd.Name = "layoutControlItem_PJ_TimeEnd";
            this.layoutControlItem_PJ_TimeEnd.Size = new System.Drawing.Size(183, 32);
            this.layoutControlItem_PJ_TimeEnd.Text = "layoutControlItem_PJ_TimeEnd";
            this.layoutControlItem_PJ_TimeEnd.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem_PJ_TimeEnd.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_PJ_TimeEnd.TextToControlDistance = 0;
            this.layoutControlItem_PJ_TimeEnd.TextVisible = false;
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.Control = this.dateSetPJ_End;
            this.layoutControlItem94.CustomizationFormText = "结束日期时间：";
            this.layoutControlItem94.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Size = new System.Drawing.Size(229, 32);
            this.layoutControlItem94.Text = "结束日期时间：";
            this.layoutControlItem94.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem94.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem94.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem95
            // 
            this.layoutControlItem95.Control = this.btnSetPJ;
            this.layoutControlItem95.CustomizationFormText = "layoutControlItem95";
            this.layoutControlItem95.Location = new System.Drawing.Point(308, 94);
            this.layoutControlItem95.Name = "layoutControlItem95";
            this.layoutControlItem95.Size = new System.Drawing.Size(104, 40);
            this.layoutControlItem95.Text = "layoutControlItem95";
            this.layoutControlItem95.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem95.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem95.TextToControlDistance = 0;
            this.layoutControlItem95.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 94);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(308, 40);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrmSimplePJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 159);
            this.Controls.Add(this.groupControl10);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmSimplePJ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户排检";
            this.Load += new System.EventHandler(this.FrmSimplePJ_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
            this.groupControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_PJ)).EndInit();
            this.layoutControl_PJ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateSetPJ_End.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSetPJ_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSetPJ_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSetPJ_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHaveTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSetPJ_Start.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSetPJ_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PJ_TimeStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PJ_TimeEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
