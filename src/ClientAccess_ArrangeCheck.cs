/*
 * A form that sets the examination arrangement window for one registration, found by its
 * appointment barcode, and charts how full the arrangement slots are. The two-argument constructor
 * first loads the slot lookup, then stores the worker, then reads the registration and any stored
 * arrangement, so Reg_Id and arrangeId are known before a save. The left chart shows booked and
 * spare counts for a preset period or a custom range. The right chart shows them for the chosen
 * window and is redrawn by ShowSetPersonCount when the slot, start date or precision box changes.
 * A save either inserts and links a new arrangement or updates and relinks the stored one, then
 * closes the form.
 */
namespace CheckUpManager5
{
    using CheckUpBE;
    using CheckUpBF;
    using CommonAccess;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class ClientAccess_ArrangeCheck : XtraForm
    {
        private IContainer components = null;
        private Jb_worker_lstBE jb_worker;
        private RegBF regBF = new RegBF();
        /// <summary>
        /// Registration id taken from the barcode lookup. It stays 0 when the barcode has no row,
        /// and btnSetPJ_Click refuses to save while it is 0.
        /// </summary>
        private int Reg_Id = 0;
        private int CId = 0;
        private int group_Id = 0;
        private int batch_Id = 0;
        /// <summary>
        /// Id of the arrangement linked to this registration. 0 means none yet, so a save inserts
        /// rather than updates. It is set from the stored arrangement on load, and from the new id
        /// after a successful insert.
        /// </summary>
        private int arrangeId = 0;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl9;
        private DevExpress.XtraCharts.ChartControl chartControl_PJNums;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraEditors.TimeEdit timePJ_End;
        private DevExpress.XtraEditors.TimeEdit timePJ_Start;
        private DevExpress.XtraEditors.SimpleButton btnQueryPj;
        private DevExpress.XtraEditors.DateEdit datePJ_End;
        private DevExpress.XtraEditors.DateEdit datePJ_Start;
        private DevExpress.XtraEditors.CheckEdit cheCust;
        private DevExpress.XtraEditors.CheckEdit cheSystem;
        private DevExpress.XtraEditors.ComboBoxEdit comPJ_Nums;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem110;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraLayout.LayoutControl layoutControl_PJ;
        private DevExpress.XtraCharts.ChartControl chartControl_pjDetail;
        private DevExpress.XtraEditors.DateEdit dateSetPJ_End;
        private DevExpress.XtraEditors.TimeEdit timeSetPJ_End;
        private DevExpress.XtraEditors.SimpleButton btnSetPJ;
        private DevExpress.XtraEditors.TimeEdit timeSetPJ_Start;
        private DevExpress.XtraEditors.CheckEdit cheHaveTime;
        private DevExpress.XtraEditors.DateEdit dateSetPJ_Start;
        private DevExpress.XtraEditors.LookUpEdit lupMandS;
        private DevExpress.XtraEditors.TextEdit txtSetPJ_Start;
        private DevExpress.XtraEditors.TextEdit txtSetPJ_End;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem133;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem135;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem165;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem129;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_PJ_TimeStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_PJ_TimeEnd;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtSex;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtMealName;
        private DevExpress.XtraEditors.TextEdit txtAge;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

        /// <summary>
        /// Builds only the controls and loads no registration, so Reg_Id stays 0 and every save is
        /// refused.
        /// </summary>
        public ClientAccess_ArrangeCheck()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The order matters. Init_M_Arrange selects a slot, and the lookup's change handler fills
        /// the slot times and draws the detail chart before any registration is loaded.
        /// Init_ArrangeData then sets the dates, which redraws the chart. jb_worker is stored
        /// before any save reads Worker_id.
        /// </summary>
        public ClientAccess_ArrangeCheck(Jb_worker_lstBE jb_worker, string strBarCode)
        {
            this.InitializeComponent();
            this.Init_M_Arrange();
            this.jb_worker = jb_worker;
            this.Init_ArrangeData(strBarCode);
        }

        /// <summary>
        /// Refuses to query when neither mode is ticked. This happens when the user unticks the
        /// ticked box, because each box's handler clears the other only when it becomes checked.
        /// </summary>
        private void btnQueryPj_Click(object sender, EventArgs e)
        {
            if (!this.cheSystem.Checked && !this.cheCust.Checked)
            {
                XtraMessageBox.Show("请选择条件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DataTable tjArrangeByArrange;
                string text2;
                DevExpress.XtraCharts.ChartTitle item;
                // Only the first two series are cleared and filled. The chart defines exactly two:
                // booked counts in Series[0] and spare counts in Series[1].
                if (chartControl_PJNums.Series.Count > 0)
                {
                    chartControl_PJNums.Series[0].Points.Clear();
                    chartControl_PJNums.Series[1].Points.Clear();
                }

                if (this.cheSystem.Checked)
                {
                    // The combo text ("一周内", "十天" or "十五天", or "一周内" shown as its NullText) is
                    // passed unchanged to GetTjArrangeByArrange, which picks the period from it.
                    string qrPJ_PersonCounts = this.comPJ_Nums.Text.Trim();
                    tjArrangeByArrange = new Tj_regist_tj_arrangeBF().GetTjArrangeByArrange(qrPJ_PersonCounts);
                    text2 = "每天排检情况";
                }
                else
                {
                    if (this.datePJ_Start.DateTime.Date > this.datePJ_End.DateTime.Date)
                    {
                        XtraMessageBox.Show("起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Start and end times are compared only when both dates fall on the same day.
                    // Across days, any pair of times is accepted.
                    if ((this.datePJ_Start.DateTime.Date == this.datePJ_End.DateTime.Date) && (this.timePJ_Start.Time.TimeOfDay > this.timePJ_End.Time.TimeOfDay))
                    {
                        XtraMessageBox.Show("起始的日期时间不能大于结束的日期时间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    string text3 = this.datePJ_Start.DateTime.ToString("yyyy-MM-dd");
                    string text4 = this.datePJ_End.DateTime.ToString("yyyy-MM-dd");
                    string text5 = this.timePJ_Start.Time.TimeOfDay.ToString();
                    string strEndDateTime = this.timePJ_End.Time.TimeOfDay.ToString();
                    // TimeOfDay.ToString gives hh:mm:ss, so with the default times the range ends
                    // read "yyyy-MM-dd 07:45:00" and "yyyy-MM-dd 08:15:00".
                    string strBeginDateTime = text3.Trim() + " " + text5.Trim();
                    string text8 = text4.Trim() + " " + strEndDateTime.Trim();
                    tjArrangeByArrange = new Tj_regist_tj_arrangeBF().GetTjArrangeByDataTime(strBeginDateTime, text8);
                    text2 = "时段排检情况";
                }
                // Titles are cleared before one is added, so repeated queries never stack titles.
                if (chartControl_PJNums.Titles.Count > 0)
                {
                    chartControl_PJNums.Titles.Clear();
                }
                item = new DevExpress.XtraCharts.ChartTitle
                {
                    Text = text2,
                    Font = new Font("Viner Hand ITC", 10.0f),
                    Alignment = StringAlignment.Center
                };
                this.chartControl_PJNums.Titles.Add(item);
                for (int i = 0; i < tjArrangeByArrange.Rows.Count; i++)
                {
                    // Substring(5) drops the first five characters of the slot text. A value
                    // printed as yyyy-MM-dd HH:mm:ss is therefore labelled by month, day and time
                    // only, and text shorter than five characters throws.
                    string argument = tjArrangeByArrange.Rows[i]["TjArrangeDateTime"].ToString().Substring(5);
                    // Each row adds one point to each series under the same argument, so booked
                    // and spare counts stack into one bar per slot.
                    DevExpress.XtraCharts.SeriesPoint point2 = new DevExpress.XtraCharts.SeriesPoint(argument, new object[] { tjArrangeByArrange.Rows[i]["TjArrangeCountPerson"] });
                    DevExpress.XtraCharts.SeriesPoint point = new DevExpress.XtraCharts.SeriesPoint(argument, new object[] { tjArrangeByArrange.Rows[i]["SparePerson"] });
                    chartControl_PJNums.Series[0].Points.Add(point2);
                    chartControl_PJNums.Series[1].Points.Add(point);
                }
            }
        }

        /// <summary>
        /// Saves the window for the loaded registration. Checks run in this order: a registration
        /// is present, the start date is not before today, the start date is not after the end
        /// date, and, with exact time ticked, the start time is not after the end time. The first
        /// failed check shows a message, and nothing is written.
        /// </summary>
        private void btnSetPJ_Click(object sender, EventArgs e)
        {
            if (this.Reg_Id == 0)
            {
                XtraMessageBox.Show("没有相关信息，无法进行排检操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (this.dateSetPJ_Start.DateTime.Date < DateTime.Now.Date)
                {
                    XtraMessageBox.Show("排检日期不能小于当前日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (this.dateSetPJ_Start.DateTime.Date > this.dateSetPJ_End.DateTime.Date)
                {
                    XtraMessageBox.Show("起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    if (this.cheHaveTime.Checked)
                    {
                        if ((this.dateSetPJ_Start.DateTime.Date == this.dateSetPJ_Start.DateTime.Date) && (this.timeSetPJ_Start.Time.TimeOfDay > this.timeSetPJ_End.Time.TimeOfDay))
                        {
                            XtraMessageBox.Show("起始的日期时间不能大于结束的日期时间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    // The saved times come from the lookup-filled text boxes when they hold text,
                    // and from the time editors only when those boxes are empty. With a slot start
                    // of "07:45:00", the start becomes "yyyy-MM-dd 07:45:00" whether or not exact
                    // time is ticked.
                    string text2 = this.dateSetPJ_Start.DateTime.ToString("yyyy-MM-dd");
                    string text3 = this.dateSetPJ_End.DateTime.ToString("yyyy-MM-dd");
                    string text4 = "";
                    string text5 = "";
                    if (this.txtSetPJ_Start.Text.Equals(""))
                    {
                        text4 = this.timeSetPJ_Start.Time.TimeOfDay.ToString();
                    }
                    else
                    {
                        text4 = this.txtSetPJ_Start.Text.Trim();
                    }
                    if (this.txtSetPJ_End.Text.Equals(""))
                    {
                        text5 = this.timeSetPJ_End.Time.TimeOfDay.ToString();
                    }
                    else
                    {
                        text5 = this.txtSetPJ_End.Text.Trim();
                    }
                    string text6 = text2.Trim() + " " + text4.Trim();
                    string text7 = text3.Trim() + " " + text5.Trim();
                    Tj_arrangeBE tj_arrangeBE = new Tj_arrangeBE();
                    Tj_arrangeBF tj_arrangeBF = new Tj_arrangeBF();
                    tj_arrangeBE.State_time = text6.ToDataTime();
                    tj_arrangeBE.End_time = text7.ToDataTime();
                    // Every write uses state 1 and an empty memo, with the current worker as both
                    // creator and modifier.
                    tj_arrangeBE.Use_state_id = 1;
                    tj_arrangeBE.Create_by = this.jb_worker.Worker_id;
                    tj_arrangeBE.Modify_by = this.jb_worker.Worker_id;
                    tj_arrangeBE.Memo = "";
                    string err = "";
                    int num = 0;
                    // When arrangeId is 0, the code inserts a new arrangement and links it. Any
                    // other value updates that arrangement and links it again.
                    if (this.arrangeId == 0)
                    {
                        // Insert reports failure through err, where an empty string means success,
                        // and returns the new arrangement id through num.
                        tj_arrangeBF.Insert(tj_arrangeBE, ref err, this.jb_worker.Worker_id, ref num);
                        if (err == "")
                        {
                            int reg_ID = this.Reg_Id;
                            // arrangeId is stored before the registration link is attempted. If
                            // the link then fails, a second click goes down the update branch,
                            // which links it again, and does not insert a duplicate arrangement.
                            this.arrangeId = num;
                            tj_arrangeBF.UpDateTjRegistByTjArrange(reg_ID, num, this.jb_worker.Worker_id, ref err);
                            if (err == "")
                            {
                                XtraMessageBox.Show("排检保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                base.Close();
                            }
                            else
                            {
                                XtraMessageBox.Show(err, "错误-修改登记表中的排检号", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(err, "错误-插入排检", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    else
                    {
                        tj_arrangeBE.Arrange_id = this.arrangeId;
                        // The link runs only after a successful update. A failure of either step
                        // is shown under the update caption and keeps the form open for another
                        // try.
                        tj_arrangeBF.UpDate(tj_arrangeBE, ref err, this.jb_worker.Worker_id);
                        if (err == "")
                        {
                            tj_arrangeBF.UpDateTjRegistByTjArrange(this.Reg_Id, this.arrangeId, this.jb_worker.Worker_id, ref err);
                        }
                        if (err == "")
                        {
                            XtraMessageBox.Show("排检修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            base.Close();
                        }
                        else
                        {
                            XtraMessageBox.Show(err, "错误-修改排检", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ticking custom unticks system, unlocks the range editors and resets both dates to now.
        /// Clearing cheSystem here runs its handler, which does nothing on uncheck.
        /// </summary>
        private void cheCust_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cheCust.Checked)
            {
                this.cheSystem.Checked = false;
                this.comPJ_Nums.Enabled = false;
                this.datePJ_Start.Properties.ReadOnly = false;
                this.timePJ_Start.Properties.ReadOnly = false;
                this.datePJ_End.Properties.ReadOnly = false;
                this.timePJ_End.Properties.ReadOnly = false;
                this.datePJ_Start.DateTime = DateTime.Now;
                this.datePJ_End.DateTime = DateTime.Now;
            }
        }

        private void cheHaveTime_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowSetPersonCount();
        }

        /// <summary>
        /// Ticking system unticks custom and locks the range editors, so only the period combo
        /// feeds the query.
        /// </summary>
        private void cheSystem_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cheSystem.Checked)
            {
                this.cheCust.Checked = false;
                this.comPJ_Nums.Enabled = true;
                this.datePJ_Start.Properties.ReadOnly = true;
                this.timePJ_Start.Properties.ReadOnly = true;
                this.datePJ_End.Properties.ReadOnly = true;
                this.timePJ_End.Properties.ReadOnly = true;
            }
        }

        private void ClientAccess_ArrangeCheck_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The set window is kept to one date. Changing the end date copies it to the start date,
        /// and changing the start date copies it to the end date.
        /// </summary>
        private void dateSetPJ_End_EditValueChanged(object sender, EventArgs e)
        {
            this.dateSetPJ_Start.DateTime = this.dateSetPJ_End.DateTime;
        }

        private void dateSetPJ_Start_EditValueChanged(object sender, EventArgs e)
        {
            this.dateSetPJ_End.DateTime = this.dateSetPJ_Start.DateTime;
            // Only the start-date handler redraws the detail chart.
            this.ShowSetPersonCount();
        }

        /// <summary>
        /// The query range's dates follow each other only when one would pass the other, so a
        /// range across days is kept.
        /// </summary>
        private void datePJ_End_EditValueChanged(object sender, EventArgs e)
        {
            if (this.datePJ_Start.DateTime.Date > this.datePJ_End.DateTime.Date)
                this.datePJ_Start.DateTime = this.datePJ_End.DateTime;
        }

        /// <summary>
        /// Mirrors the end-date rule: the end date moves only when the start date would pass it.
        /// </summary>
        private void datePJ_Start_EditValueChanged(object sender, EventArgs e)
        {
            if (this.datePJ_End.DateTime.Date < this.datePJ_Start.DateTime.Date)
                this.datePJ_End.DateTime = this.datePJ_Start.DateTime;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fills the header fields and the set fields from the barcode. If no row matches, it shows
        /// a message and leaves every id at 0, which keeps saving blocked.
        /// </summary>
        private void Init_ArrangeData(string strBarCode)
        {
            this.txtBarCode.Text = strBarCode;
            DataTable infoByBarCode = this.regBF.GetInfoByBarCode(strBarCode);
            if (infoByBarCode.Rows.Count == 0)
            {
                XtraMessageBox.Show("未找到此预约单号的信息，不能执行排检操作，请确定！");
            }
            else
            {
                this.CId = infoByBarCode.Rows[0]["CID"].ToInt();
                this.Reg_Id = infoByBarCode.Rows[0]["REG_ID"].ToInt();
                this.group_Id = infoByBarCode.Rows[0]["GROUP_ID"].ToInt();
                string str = infoByBarCode.Rows[0]["BATCH_ID"].ToString().Trim();
                // An empty BATCH_ID becomes 0 rather than being converted.
                this.batch_Id = str == string.Empty ? 0 : str.ToInt();
                int num = infoByBarCode.Rows[0]["SEX_ID"].ToInt();
                this.txtName.Text = infoByBarCode.Rows[0]["NAME"].ToString();
                this.txtSex.Text = infoByBarCode.Rows[0]["SEX_NAME"].ToString();
                this.txtAge.Text = infoByBarCode.Rows[0]["REG_AGE"].ToString();
                this.txtMealName.Text = infoByBarCode.Rows[0]["MEAL_NAME"].ToString();
                DataTable arrangeByRegID = new Tj_arrangeBF().GetArrangeByRegID(this.Reg_Id);
                // With no arrangement row, or a row whose arrangement id is empty, both dates
                // default to now and arrangeId stays 0, so the next save inserts.
                if (arrangeByRegID.Rows.Count <= 0)
                {
                    this.arrangeId = 0;
                    this.dateSetPJ_Start.DateTime = DateTime.Now;
                    this.dateSetPJ_End.DateTime = DateTime.Now;
                }
                else
                {
                    string str2 = arrangeByRegID.Rows[0]["排检ID"].ToString().Trim();
                    if (str2 == string.Empty)
                    {
                        this.dateSetPJ_Start.DateTime = DateTime.Now;
                        this.dateSetPJ_End.DateTime = DateTime.Now;
                    }
                    else
                    {
                        this.arrangeId = arrangeByRegID.Rows[0]["排检ID"].ToInt();
                        // Columns 2 and 3 of the arrangement row are read by position as the
                        // stored start and end times.
                        string str3 = arrangeByRegID.Rows[0][2].ToString().Trim();
                        string str4 = arrangeByRegID.Rows[0][3].ToString().Trim();
                        // Each date assignment runs its change handler, which copies the value to
                        // the other date. After these two lines, both date editors therefore hold
                        // the stored end value, while the two time editors keep separate start and
                        // end times.
                        this.dateSetPJ_Start.DateTime = str3.ToDataTime();
                        this.dateSetPJ_End.DateTime = str4.ToDataTime();
                        this.timeSetPJ_Start.Time = str3.ToDataTime();
                        this.timeSetPJ_End.Time = str4.ToDataTime();
                    }
                }
            }
        }

        /// <summary>
        /// Binds the slot lookup to the GetTj_M_Arrange table, which displays MS and stores
        /// M_ARRANGE_ID, and selects the table's first row. An empty table makes Rows[0] throw.
        /// </summary>
        private void Init_M_Arrange()
        {
            this.lupMandS.Properties.DataSource = new Tj_Query_QT().GetTj_M_Arrange();
            this.lupMandS.Properties.DisplayMember = "MS";
            this.lupMandS.Properties.ValueMember = "M_ARRANGE_ID";
            // Setting EditValue raises lupMandS_EditValueChanged, which copies that slot's start
            // and end times into the set text boxes.
            this.lupMandS.EditValue = ((DataTable)this.lupMandS.Properties.DataSource).Rows[0]["M_ARRANGE_ID"];
            // The query times start at 07:45:00 and 08:15:00 and replace the values set when the
            // controls are built.
            this.timePJ_Start.EditValue = "07:45:00";
            this.timePJ_End.EditValue = "08:15:00";
        }

        /// <summary>
        /// Looks up the chosen slot by id and copies its start_time and end_time into the disabled
        /// text boxes. btnSetPJ_Click and ShowSetPersonCount read their window times from these
        /// boxes. If no row is found, the boxes keep their previous times and the chart is not
        /// redrawn.
        /// </summary>
        private void lupMandS_EditValueChanged(object sender, EventArgs e)
        {
            Tj_Query_QT tj_Query_QT = new Tj_Query_QT();
            DataTable mArrangeByID = tj_Query_QT.GetTj_M_ArrangeByID(this.lupMandS.EditValue.ToInt());
            if (mArrangeByID.Rows.Count > 0)
            {
                this.txtSetPJ_Start.Text = mArrangeByID.Rows[0]["start_time"].ToString().Trim();
                this.txtSetPJ_End.Text = mArrangeByID.Rows[0]["end_time"].ToString().Trim();
                this.ShowSetPersonCount();
            }
        }

        /// <summary>
        /// Redraws the detail chart for the set window. With exact time ticked, it queries from the
        /// start date plus the start text to the end date plus the end text. Unticked, it queries
        /// whole days, from 00:00:00 on the start date to 23:59:59 on the end date. For a
        /// 07:45:00–08:15:00 slot, that means half an hour when ticked and the full day when not.
        /// </summary>
        private void ShowSetPersonCount()
        {
            DataTable tjArrangeByDataTime;
            string text;
            DevExpress.XtraCharts.ChartTitle item;
            if (chartControl_pjDetail.Series.Count > 0)
            {
                chartControl_pjDetail.Series[0].Points.Clear();
                chartControl_pjDetail.Series[1].Points.Clear();
            }
            string text2 = this.dateSetPJ_Start.DateTime.ToString("yyyy-MM-dd");
            string text3 = this.dateSetPJ_End.DateTime.ToString("yyyy-MM-dd");
            string text4 = this.txtSetPJ_Start.Text.Trim();
            string text5 = this.txtSetPJ_End.Text.Trim();
            string strBeginDateTime = text2.Trim() + " " + text4.Trim();
            string strEndDateTime = text3.Trim() + " " + text5.Trim();
            if (this.cheHaveTime.Checked)
            {
                tjArrangeByDataTime = new Tj_regist_tj_arrangeBF().GetTjArrangeByDataTime(strBeginDateTime, strEndDateTime);
            }
            else
            {
                string strDayBegin = text2.Trim() + " 00:00:00";
                string strDayEnd = text3.Trim() + " 23:59:59";
                tjArrangeByDataTime = new Tj_regist_tj_arrangeBF().GetTjArrangeByDataTime(strDayBegin, strDayEnd);
            }
            // The title is the start date followed by the period caption, even when whole days are
            // queried.
            text = text2 + "时段排检情况";
            if (chartControl_pjDetail.Titles.Count > 0)
            {
                chartControl_pjDetail.Titles.Clear();
            }
            item = new DevExpress.XtraCharts.ChartTitle
            {
                Text = text,
                Font = new Font("Viner Hand ITC", 10.0f),
                Alignment = StringAlignment.Center
            };
            this.chartControl_pjDetail.Titles.Add(item);
            for (int i = 0; i < tjArrangeByDataTime.Rows.Count; i++)
            {
                // Unlike the query chart, this chart uses the whole slot text as the bar label.
                string argument = tjArrangeByDataTime.Rows[i]["TjArrangeDateTime"].ToString();
                DevExpress.XtraCharts.SeriesPoint point2 = new DevExpress.XtraCharts.SeriesPoint(argument, new object[] { tjArrangeByDataTime.Rows[i]["TjArrangeCountPerson"] });
                DevExpress.XtraCharts.SeriesPoint point = new DevExpress.XtraCharts.SeriesPoint(argument, new object[] { tjArrangeByDataTime.Rows[i]["SparePerson"] });
                chartControl_pjDetail.Series[0].Points.Add(point2);
                chartControl_pjDetail.Series[1].Points.Add(point);
            }
        }

        /// <summary>
        /// Builds the layout: a header of read-only registration fields above a split panel, with
        /// the query controls and chart on the left and the set controls and detail chart on the
        /// right. System mode and exact time both start ticked, and the query range editors start
        /// read-only. The slot text boxes are disabled, so only the lookup fills them. The set time
        /// editors sit in layout items that are never visible, so they are used only as the
        /// fallback when a text box is empty.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView3 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView4 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView5 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView6 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView7 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView2 = new DevExpress.XtraCharts.Pie3DSeriesView();
            this.splitContainerControl9 = new DevExpress.XtraEditors.SplitContainerControl();
            this.chartControl_PJNums = new DevExpress.XtraCharts.ChartControl();
            this.layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
            this.timePJ_End = new DevExpress.XtraEditors.TimeEdit();
            this.timePJ_Start = new DevExpress.XtraEditors.TimeEdit();
            this.btnQueryPj = new DevExpress.XtraEditors.SimpleButton();
            this.datePJ_End = new DevExpress.XtraEditors.DateEdit();
            this.datePJ_Start = new DevExpress.XtraEditors.DateEdit();
            this.cheCust = new DevExpress.XtraEditors.CheckEdit();
            this.cheSystem = new DevExpress.XtraEditors.CheckEdit();
            this.comPJ_Nums = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem85 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem86 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem87 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem88 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem89 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem79 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem102 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem110 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_PJ = new DevExpress.XtraLayout.LayoutControl();
            this.chartControl_pjDetail = new DevExpress.XtraCharts.ChartControl();
            this.dateSetPJ_End = new DevExpress.XtraEditors.DateEdit();
            this.timeSetPJ_End = new DevExpress.XtraEditors.TimeEdit();
            this.btnSetPJ = new DevExpress.XtraEditors.SimpleButton();
            this.timeSetPJ_Start = new DevExpress.XtraEditors.TimeEdit();
            this.cheHaveTime = new DevExpress.XtraEditors.CheckEdit();
            this.dateSetPJ_Start = new DevExpress.XtraEditors.DateEdit();
            this.lupMandS = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSetPJ_Start = new DevExpress.XtraEditors.TextEdit();
            this.txtSetPJ_End = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem90 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem91 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem94 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem133 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem135 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem165 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem129 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem95 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_PJ_TimeStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_PJ_TimeEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtMealName = new DevExpress.XtraEditors.TextEdit();
            this.txtAge = new DevExpress.XtraEditors.TextEdit();
            this.txtSex = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl9)).BeginInit();
            this.splitContainerControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_PJNums)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).BeginInit();
            this.layoutControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timePJ_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePJ_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePJ_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePJ_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePJ_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePJ_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comPJ_Nums.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
            this.groupControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_PJ)).BeginInit();
            this.layoutControl_PJ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_pjDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSetPJ_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSetPJ_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSetPJ_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSetPJ_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHaveTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSetPJ_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSetPJ_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupMandS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetPJ_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetPJ_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem133)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem135)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem165)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem129)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PJ_TimeStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PJ_TimeEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMealName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl9
            // 
            this.splitContainerControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl9.Location = new System.Drawing.Point(0, 82);
            this.splitContainerControl9.Name = "splitContainerControl9";
            // 
            // splitContainerControl9.Panel1
            // 
            this.splitContainerControl9.Panel1.Controls.Add(this.chartControl_PJNums);
            this.splitContainerControl9.Panel1.Controls.Add(this.layoutControl9);
            this.splitContainerControl9.Panel1.Text = "Panel1";
            // 
            // splitContainerControl9.Panel2
            // 
            this.splitContainerControl9.Panel2.Controls.Add(this.groupControl10);
            this.splitContainerControl9.Panel2.Text = "Panel2";
            this.splitContainerControl9.Size = new System.Drawing.Size(1222, 468);
            this.splitContainerControl9.SplitterPosition = 582;
            this.splitContainerControl9.TabIndex = 8;
            this.splitContainerControl9.Text = "splitContainerControl9";
            // 
            // chartControl_PJNums
            // 
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl_PJNums.Diagram = xyDiagram1;
            this.chartControl_PJNums.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl_PJNums.Legend.Name = "Default Legend";
            this.chartControl_PJNums.Location = new System.Drawing.Point(0, 135);
            this.chartControl_PJNums.Name = "chartControl_PJNums";
            series1.Name = "已排检人数";
            stackedBarSeriesView3.Color = System.Drawing.Color.FromArgb(255, 0, 0);
            series1.View = stackedBarSeriesView3;
            series2.Name = "可排检人数";
            stackedBarSeriesView4.Color = System.Drawing.Color.FromArgb(192, 255, 192);
            series2.View = stackedBarSeriesView4;
            this.chartControl_PJNums.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2};
            this.chartControl_PJNums.SeriesTemplate.View = stackedBarSeriesView5;
            this.chartControl_PJNums.Size = new System.Drawing.Size(582, 333);
            this.chartControl_PJNums.TabIndex = 2;
            // 
            // layoutControl9
            // 
            this.layoutControl9.Controls.Add(this.timePJ_End);
            this.layoutControl9.Controls.Add(this.timePJ_Start);
            this.layoutControl9.Controls.Add(this.btnQueryPj);
            this.layoutControl9.Controls.Add(this.datePJ_End);
            this.layoutControl9.Controls.Add(this.datePJ_Start);
            this.layoutControl9.Controls.Add(this.cheCust);
            this.layoutControl9.Controls.Add(this.cheSystem);
            this.layoutControl9.Controls.Add(this.comPJ_Nums);
            this.layoutControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl9.Location = new System.Drawing.Point(0, 0);
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(377, 238, 650, 400);
            this.layoutControl9.Root = this.layoutControlGroup11;
            this.layoutControl9.Size = new System.Drawing.Size(582, 135);
            this.layoutControl9.TabIndex = 1;
            this.layoutControl9.Text = "layoutControl9";
            // 
            // timePJ_End
            // 
            this.timePJ_End.EditValue = new System.DateTime(2008, 7, 20, 23, 59, 59, 0);
            this.timePJ_End.Location = new System.Drawing.Point(412, 60);
            this.timePJ_End.Name = "timePJ_End";
            this.timePJ_End.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.timePJ_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timePJ_End.Properties.ReadOnly = true;
            this.timePJ_End.Size = new System.Drawing.Size(158, 20);
            this.timePJ_End.StyleController = this.layoutControl9;
            this.timePJ_End.TabIndex = 10;
            // 
            // timePJ_Start
            // 
            this.timePJ_Start.EditValue = new System.DateTime(2008, 7, 20, 0, 0, 0, 0);
            this.timePJ_Start.Location = new System.Drawing.Point(186, 60);
            this.timePJ_Start.Name = "timePJ_Start";
            this.timePJ_Start.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.timePJ_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timePJ_Start.Properties.ReadOnly = true;
            this.timePJ_Start.Size = new System.Drawing.Size(157, 20);
            this.timePJ_Start.StyleController = this.layoutControl9;
            this.timePJ_Start.TabIndex = 9;
            // 
            // btnQueryPj
            // 
            this.btnQueryPj.Location = new System.Drawing.Point(475, 84);
            this.btnQueryPj.Name = "btnQueryPj";
            this.btnQueryPj.Size = new System.Drawing.Size(95, 22);
            this.btnQueryPj.StyleController = this.layoutControl9;
            this.btnQueryPj.TabIndex = 8;
            this.btnQueryPj.Text = "查询";
            this.btnQueryPj.Click += new System.EventHandler(this.btnQueryPj_Click);
            // 
            // datePJ_End
            // 
            this.datePJ_End.EditValue = null;
            this.datePJ_End.Location = new System.Drawing.Point(412, 36);
            this.datePJ_End.Name = "datePJ_End";
            this.datePJ_End.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.datePJ_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datePJ_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datePJ_End.Properties.ReadOnly = true;
            this.datePJ_End.Size = new System.Drawing.Size(158, 20);
            this.datePJ_End.StyleController = this.layoutControl9;
            this.datePJ_End.TabIndex = 7;
            this.datePJ_End.EditValueChanged += new System.EventHandler(this.datePJ_End_EditValueChanged);
            // 
            // datePJ_Start
            // 
            this.datePJ_Start.EditValue = null;
            this.datePJ_Start.Location = new System.Drawing.Point(186, 36);
            this.datePJ_Start.Name = "datePJ_Start";
            this.datePJ_Start.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.datePJ_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datePJ_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datePJ_Start.Properties.ReadOnly = true;
            this.datePJ_Start.Size = new System.Drawing.Size(157, 20);
            this.datePJ_Start.StyleController = this.layoutControl9;
            this.datePJ_Start.TabIndex = 6;
            this.datePJ_Start.EditValueChanged += new System.EventHandler(this.datePJ_Start_EditValueChanged);
            // 
            // cheCust
            // 
            this.cheCust.Location = new System.Drawing.Point(12, 35);
            this.cheCust.Name = "cheCust";
            this.cheCust.Properties.Caption = "自定义";
            this.cheCust.Size = new System.Drawing.Size(105, 19);
            this.cheCust.StyleController = this.layoutControl9;
            this.cheCust.TabIndex = 5;
            this.cheCust.CheckedChanged += new System.EventHandler(this.cheCust_CheckedChanged);
            // 
            // cheSystem
            // 
            this.cheSystem.EditValue = true;
            this.cheSystem.Location = new System.Drawing.Point(12, 12);
            this.cheSystem.Name = "cheSystem";
            this.cheSystem.Properties.AutoWidth = true;
            this.cheSystem.Properties.Caption = "系统";
            this.cheSystem.Size = new System.Drawing.Size(46, 19);
            this.cheSystem.StyleController = this.layoutControl9;
            this.cheSystem.TabIndex = 4;
            this.cheSystem.CheckedChanged += new System.EventHandler(this.cheSystem_CheckedChanged);
            // 
            // comPJ_Nums
            // 
            this.comPJ_Nums.Location = new System.Drawing.Point(186, 12);
            this.comPJ_Nums.Name = "comPJ_Nums";
            this.comPJ_Nums.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comPJ_Nums.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comPJ_Nums.Properties.Items.AddRange(new object[] {
            "一周内",
            "十天",
            "十五天"});
            this.comPJ_Nums.Properties.NullText = "一周内";
            this.comPJ_Nums.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comPJ_Nums.Size = new System.Drawing.Size(384, 20);
            this.comPJ_Nums.StyleController = this.layoutControl9;
            this.comPJ_Nums.TabIndex = 0;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.CustomizationFormText = "layoutControlGroup11";
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem85,
            this.layoutControlItem86,
            this.layoutControlItem87,
            this.layoutControlItem88,
            this.layoutControlItem89,
            this.layoutControlItem79,
            this.emptySpaceItem6,
            this.layoutControlItem102,
            this.layoutControlItem110});
            this.layoutControlGroup11.Name = "Root";
            this.layoutControlGroup11.Size = new System.Drawing.Size(582, 135);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.comPJ_Nums;
            this.layoutControlItem85.CustomizationFormText = "排检时间：";
            this.layoutControlItem85.Location = new System.Drawing.Point(109, 0);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(453, 24);
            this.layoutControlItem85.Text = "排检天数：";
            this.layoutControlItem85.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem85.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem85.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem85.TextToControlDistance = 5;
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.cheSystem;
            this.layoutControlItem86.CustomizationFormText = "layoutControlItem86";
            this.layoutControlItem86.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(109, 23);
            this.layoutControlItem86.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem86.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem86.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem86.TextToControlDistance = 0;
            this.layoutControlItem86.TextVisible = false;
            // 
            // layoutControlItem87
            // 
            this.layoutControlItem87.Control = this.cheCust;
            this.layoutControlItem87.CustomizationFormText = "layoutControlItem87";
            this.layoutControlItem87.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem87.Name = "layoutControlItem87";
            this.layoutControlItem87.Size = new System.Drawing.Size(109, 49);
            this.layoutControlItem87.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem87.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem87.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem87.TextToControlDistance = 0;
            this.layoutControlItem87.TextVisible = false;
            // 
            // layoutControlItem88
            // 
            this.layoutControlItem88.Control = this.datePJ_Start;
            this.layoutControlItem88.CustomizationFormText = "起始日期：";
            this.layoutControlItem88.Location = new System.Drawing.Point(109, 24);
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlItem88.Size = new System.Drawing.Size(226, 24);
            this.layoutControlItem88.Text = "起始日期：";
            this.layoutControlItem88.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem88.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem88.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem88.TextToControlDistance = 5;
            // 
            // layoutControlItem89
            // 
            this.layoutControlItem89.Control = this.datePJ_End;
            this.layoutControlItem89.CustomizationFormText = "结束日期：";
            this.layoutControlItem89.Location = new System.Drawing.Point(335, 24);
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Size = new System.Drawing.Size(227, 24);
            this.layoutControlItem89.Text = "结束日期：";
            this.layoutControlItem89.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem89.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem89.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem89.TextToControlDistance = 5;
            // 
            // layoutControlItem79
            // 
            this.layoutControlItem79.Control = this.btnQueryPj;
            this.layoutControlItem79.CustomizationFormText = "layoutControlItem79";
            this.layoutControlItem79.Location = new System.Drawing.Point(463, 72);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(99, 43);
            this.layoutControlItem79.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem79.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem79.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(463, 43);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem102
            // 
            this.layoutControlItem102.Control = this.timePJ_Start;
            this.layoutControlItem102.CustomizationFormText = "起始时间：";
            this.layoutControlItem102.Location = new System.Drawing.Point(109, 48);
            this.layoutControlItem102.Name = "layoutControlItem102";
            this.layoutControlItem102.Size = new System.Drawing.Size(226, 24);
            this.layoutControlItem102.Text = "起始时间：";
            this.layoutControlItem102.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem102.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem102.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem102.TextToControlDistance = 5;
            // 
            // layoutControlItem110
            // 
            this.layoutControlItem110.Control = this.timePJ_End;
            this.layoutControlItem110.CustomizationFormText = "结束时间：";
            this.layoutControlItem110.Location = new System.Drawing.Point(335, 48);
            this.layoutControlItem110.Name = "layoutControlItem110";
            this.layoutControlItem110.Size = new System.Drawing.Size(227, 24);
            this.layoutControlItem110.Text = "结束时间：";
            this.layoutControlItem110.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem110.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem110.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem110.TextToControlDistance = 5;
            // 
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.layoutControl_PJ);
            this.groupControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl10.Location = new System.Drawing.Point(0, 0);
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.Size = new System.Drawing.Size(635, 468);
            this.groupControl10.TabIndex = 0;
            this.groupControl10.Text = "设定客户排检";
            // 
            // layoutControl_PJ
            // 
            this.layoutControl_PJ.Controls.Add(this.chartControl_pjDetail);
            this.layoutControl_PJ.Controls.Add(this.dateSetPJ_End);
            this.layoutControl_PJ.Controls.Add(this.timeSetPJ_End);
            this.layoutControl_PJ.Controls.Add(this.btnSetPJ);
            this.layoutControl_PJ.Controls.Add(this.timeSetPJ_Start);
            this.layoutControl_PJ.Controls.Add(this.cheHaveTime);
            this.layoutControl_PJ.Controls.Add(this.dateSetPJ_Start);
            this.layoutControl_PJ.Controls.Add(this.lupMandS);
            this.layoutControl_PJ.Controls.Add(this.txtSetPJ_Start);
            this.layoutControl_PJ.Controls.Add(this.txtSetPJ_End);
            this.layoutControl_PJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_PJ.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_PJ.Name = "layoutControl_PJ";
            this.layoutControl_PJ.Root = this.layoutControlGroup12;
            this.layoutControl_PJ.Size = new System.Drawing.Size(631, 445);
            this.layoutControl_PJ.TabIndex = 0;
            this.layoutControl_PJ.Text = "layoutControl10";
            // 
            // chartControl_pjDetail
            // 
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl_pjDetail.Diagram = xyDiagram2;
            this.chartControl_pjDetail.Legend.Name = "Default Legend";
            this.chartControl_pjDetail.Location = new System.Drawing.Point(12, 86);
            this.chartControl_pjDetail.Name = "chartControl_pjDetail";
            series3.Name = "已排检人数";
            series3.View = stackedBarSeriesView6;
            series4.View = stackedBarSeriesView7;
            this.chartControl_pjDetail.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series3,
        series4};
            this.chartControl_pjDetail.SeriesTemplate.View = pie3DSeriesView2;
            this.chartControl_pjDetail.Size = new System.Drawing.Size(607, 347);
            this.chartControl_pjDetail.TabIndex = 13;
            // 
            // dateSetPJ_End
            // 
            this.dateSetPJ_End.EditValue = null;
            this.dateSetPJ_End.Location = new System.Drawing.Point(101, 62);
            this.dateSetPJ_End.Name = "dateSetPJ_End";
            this.dateSetPJ_End.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateSetPJ_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateSetPJ_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateSetPJ_End.Size = new System.Drawing.Size(321, 20);
            this.dateSetPJ_End.StyleController = this.layoutControl_PJ;
            this.dateSetPJ_End.TabIndex = 8;
            this.dateSetPJ_End.EditValueChanged += new System.EventHandler(this.dateSetPJ_End_EditValueChanged);
            // 
            // timeSetPJ_End
            // 
            this.timeSetPJ_End.EditValue = "08:15:00";
            this.timeSetPJ_End.Location = new System.Drawing.Point(524, 62);
            this.timeSetPJ_End.Name = "timeSetPJ_End";
            this.timeSetPJ_End.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.timeSetPJ_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeSetPJ_End.Size = new System.Drawing.Size(95, 20);
            this.timeSetPJ_End.StyleController = this.layoutControl_PJ;
            this.timeSetPJ_End.TabIndex = 7;
            // 
            // btnSetPJ
            // 
            this.btnSetPJ.Location = new System.Drawing.Point(426, 12);
            this.btnSetPJ.Name = "btnSetPJ";
            this.btnSetPJ.Size = new System.Drawing.Size(193, 22);
            this.btnSetPJ.StyleController = this.layoutControl_PJ;
            this.btnSetPJ.TabIndex = 9;
            this.btnSetPJ.Text = "保存排检";
            this.btnSetPJ.Click += new System.EventHandler(this.btnSetPJ_Click);
            // 
            // timeSetPJ_Start
            // 
            this.timeSetPJ_Start.EditValue = "07:45:00";
            this.timeSetPJ_Start.Location = new System.Drawing.Point(524, 38);
            this.timeSetPJ_Start.Name = "timeSetPJ_Start";
            this.timeSetPJ_Start.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.timeSetPJ_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeSetPJ_Start.Size = new System.Drawing.Size(95, 20);
            this.timeSetPJ_Start.StyleController = this.layoutControl_PJ;
            this.timeSetPJ_Start.TabIndex = 6;
            // 
            // cheHaveTime
            // 
            this.cheHaveTime.EditValue = true;
            this.cheHaveTime.Location = new System.Drawing.Point(12, 12);
            this.cheHaveTime.Name = "cheHaveTime";
            this.cheHaveTime.Properties.Caption = "精确到时间";
            this.cheHaveTime.Size = new System.Drawing.Size(153, 19);
            this.cheHaveTime.StyleController = this.layoutControl_PJ;
            this.cheHaveTime.TabIndex = 5;
            this.cheHaveTime.CheckedChanged += new System.EventHandler(this.cheHaveTime_CheckedChanged);
            // 
            // dateSetPJ_Start
            // 
            this.dateSetPJ_Start.EditValue = null;
            this.dateSetPJ_Start.Location = new System.Drawing.Point(101, 38);
            this.dateSetPJ_Start.Name = "dateSetPJ_Start";
            this.dateSetPJ_Start.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateSetPJ_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateSetPJ_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateSetPJ_Start.Size = new System.Drawing.Size(321, 20);
            this.dateSetPJ_Start.StyleController = this.layoutControl_PJ;
            this.dateSetPJ_Start.TabIndex = 4;
            this.dateSetPJ_Start.EditValueChanged += new System.EventHandler(this.dateSetPJ_Start_EditValueChanged);
            // 
            // lupMandS
            //
            this.lupMandS.Properties.Appearance.Options.UseTextOptions = true;
            this.lupMandS.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lupMandS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.lupMandS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("M_ARRANGE_ID", "排序"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MS", "具体时间", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("START_TIME", "开始时间"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("END_TIME", "结束时间")});
            this.lupMandS.Properties.NullText = "";
            this.lupMandS.Location = new System.Drawing.Point(256, 12);
            this.lupMandS.Name = "lupMandS";
            this.lupMandS.Size = new System.Drawing.Size(166, 20);
            this.lupMandS.StyleController = this.layoutControl_PJ;
            this.lupMandS.TabIndex = 5;
            this.lupMandS.EditValueChanged += new System.EventHandler(this.lupMandS_EditValueChanged);
            // 
            // txtSetPJ_Start
            // 
            this.txtSetPJ_Start.EditValue = "07:45:00";
            this.txtSetPJ_Start.Enabled = false;
            this.txtSetPJ_Start.EnterMoveNextControl = true;
            this.txtSetPJ_Start.Location = new System.Drawing.Point(426, 38);
            this.txtSetPJ_Start.Name = "txtSetPJ_Start";
            this.txtSetPJ_Start.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSetPJ_Start.Properties.MaxLength = 100;
            this.txtSetPJ_Start.Size = new System.Drawing.Size(94, 20);
            this.txtSetPJ_Start.StyleController = this.layoutControl_PJ;
            this.txtSetPJ_Start.TabIndex = 12;
            // 
            // txtSetPJ_End
            // 
            this.txtSetPJ_End.EditValue = "08:15:00";
            this.txtSetPJ_End.Enabled = false;
            this.txtSetPJ_End.EnterMoveNextControl = true;
            this.txtSetPJ_End.Location = new System.Drawing.Point(426, 62);
            this.txtSetPJ_End.Name = "txtSetPJ_End";
            this.txtSetPJ_End.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSetPJ_End.Properties.MaxLength = 100;
            this.txtSetPJ_End.Size = new System.Drawing.Size(94, 20);
            this.txtSetPJ_End.StyleController = this.layoutControl_PJ;
            this.txtSetPJ_End.TabIndex = 12;
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.CustomizationFormText = "layoutControlGroup12";
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem90,
            this.layoutControlItem91,
        this.layoutControlItem94,
            this.layoutControlItem133,
        this.layoutControlItem135,
        this.layoutControlItem165,
        this.layoutControlItem129,
        this.layoutControlItem95,
        this.layoutControlItem_PJ_TimeStart,
        this.layoutControlItem_PJ_TimeEnd});
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(631, 445);
            this.layoutControlGroup12.TextVisible = false;
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.Control = this.dateSetPJ_Start;
            this.layoutControlItem90.CustomizationFormText = "起始日期时间：";
            this.layoutControlItem90.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(414, 24);
            this.layoutControlItem90.Text = "起始日期时间：";
            this.layoutControlItem90.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem90.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem90.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem90.TextToControlDistance = 5;
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.cheHaveTime;
            this.layoutControlItem91.CustomizationFormText = "layoutControlItem91";
            this.layoutControlItem91.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(157, 26);
            this.layoutControlItem91.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem91.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem91.TextVisible = false;
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.Control = this.dateSetPJ_End;
            this.layoutControlItem94.CustomizationFormText = "结束日期时间：";
            this.layoutControlItem94.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Size = new System.Drawing.Size(414, 24);
            this.layoutControlItem94.Text = "结束日期时间：";
            this.layoutControlItem94.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem94.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem94.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem94.TextToControlDistance = 5;
            // 
            // layoutControlItem133
            // 
            this.layoutControlItem133.Control = this.txtSetPJ_Start;
            this.layoutControlItem133.CustomizationFormText = "layoutControlItem133";
            this.layoutControlItem133.Location = new System.Drawing.Point(414, 26);
            this.layoutControlItem133.Name = "layoutControlItem133";
            this.layoutControlItem133.Size = new System.Drawing.Size(98, 24);
            this.layoutControlItem133.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem133.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem133.TextVisible = false;
            // 
            // layoutControlItem135
            // 
            this.layoutControlItem135.Control = this.txtSetPJ_End;
            this.layoutControlItem135.CustomizationFormText = "layoutControlItem135";
            this.layoutControlItem135.Location = new System.Drawing.Point(414, 50);
            this.layoutControlItem135.Name = "layoutControlItem135";
            this.layoutControlItem135.Size = new System.Drawing.Size(98, 24);
            this.layoutControlItem135.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem135.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem135.TextVisible = false;
            // 
            // layoutControlItem165
            // 
            this.layoutControlItem165.Control = this.chartControl_pjDetail;
            this.layoutControlItem165.CustomizationFormText = "layoutControlItem165";
            this.layoutControlItem165.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem165.Name = "layoutControlItem165";
            this.layoutControlItem165.Size = new System.Drawing.Size(611, 351);
            this.layoutControlItem165.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem165.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem165.TextVisible = false;
            // 
            // layoutControlItem129
            // 
            this.layoutControlItem129.Control = this.lupMandS;
            this.layoutControlItem129.CustomizationFormText = "快捷选择分钟：";
            this.layoutControlItem129.Location = new System.Drawing.Point(157, 0);
            this.layoutControlItem129.Name = "layoutControlItem129";
            this.layoutControlItem129.Size = new System.Drawing.Size(257, 26);
            this.layoutControlItem129.Text = "快捷选择分钟：";
            this.layoutControlItem129.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem129.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem95
            // 
            this.layoutControlItem95.Control = this.btnSetPJ;
            this.layoutControlItem95.CustomizationFormText = "layoutControlItem95";
            this.layoutControlItem95.Location = new System.Drawing.Point(414, 0);
            this.layoutControlItem95.Name = "layoutControlItem95";
            this.layoutControlItem95.Size = new System.Drawing.Size(197, 26);
            this.layoutControlItem95.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem95.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem95.TextVisible = false;
            // 
            // layoutControlItem_PJ_TimeStart
            // 
            this.layoutControlItem_PJ_TimeStart.Control = this.timeSetPJ_Start;
            this.layoutControlItem_PJ_TimeStart.CustomizationFormText = "layoutControlItem92";
            this.layoutControlItem_PJ_TimeStart.Location = new System.Drawing.Point(512, 26);
            this.layoutControlItem_PJ_TimeStart.Name = "layoutControlItem_PJ_TimeStart";
            this.layoutControlItem_PJ_TimeStart.Size = new System.Drawing.Size(99, 24);
            this.layoutControlItem_PJ_TimeStart.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem_PJ_TimeStart.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_PJ_TimeStart.TextVisible = false;
            this.layoutControlItem_PJ_TimeStart.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem_PJ_TimeEnd
            // 
            this.layoutControlItem_PJ_TimeEnd.Control = this.timeSetPJ_End;
            this.layoutControlItem_PJ_TimeEnd.CustomizationFormText = "layoutControlItem93";
            this.layoutControlItem_PJ_TimeEnd.Location = new System.Drawing.Point(512, 50);
            this.layoutControlItem_PJ_TimeEnd.Name = "layoutControlItem_PJ_TimeEnd";
            this.layoutControlItem_PJ_TimeEnd.Size = new System.Drawing.Size(99, 24);
            this.layoutControlItem_PJ_TimeEnd.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem_PJ_TimeEnd.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_PJ_TimeEnd.TextVisible = false;
            this.layoutControlItem_PJ_TimeEnd.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.layoutControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1222, 82);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "基本信息";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtMealName);
            this.layoutControl1.Controls.Add(this.txtAge);
            this.layoutControl1.Controls.Add(this.txtSex);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtBarCode);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 21);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1218, 59);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtMealName
            // 
            this.txtMealName.Location = new System.Drawing.Point(886, 12);
            this.txtMealName.Name = "txtMealName";
            this.txtMealName.Properties.ReadOnly = true;
            this.txtMealName.Size = new System.Drawing.Size(320, 20);
            this.txtMealName.StyleController = this.layoutControl1;
            this.txtMealName.TabIndex = 12;
            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(635, 12);
            this.txtAge.Name = "txtAge";
            this.txtAge.Properties.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(194, 20);
            this.txtAge.StyleController = this.layoutControl1;
            this.txtAge.TabIndex = 13;
            // 
            // txtSex
            // 
            this.txtSex.Location = new System.Drawing.Point(422, 12);
            this.txtSex.Name = "txtSex";
            this.txtSex.Properties.ReadOnly = true;
            this.txtSex.Size = new System.Drawing.Size(180, 20);
            this.txtSex.StyleController = this.layoutControl1;
            this.txtSex.TabIndex = 11;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(221, 12);
            this.txtName.Name = "txtName";
            this.txtName.Properties.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(168, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 5;
            // 
            // txtBarCode
            // 
            this.txtBarCode.Location = new System.Drawing.Point(65, 12);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Properties.ReadOnly = true;
            this.txtBarCode.Size = new System.Drawing.Size(123, 20);
            this.txtBarCode.StyleController = this.layoutControl1;
            this.txtBarCode.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1218, 59);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtBarCode;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem1.Text = "预约单号";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1198, 15);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtName;
            this.layoutControlItem2.Location = new System.Drawing.Point(180, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(201, 24);
            this.layoutControlItem2.Text = "姓名";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSex;
            this.layoutControlItem3.Location = new System.Drawing.Point(381, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem3.Text = "性别";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtAge;
            this.layoutControlItem4.Location = new System.Drawing.Point(594, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(227, 24);
            this.layoutControlItem4.Text = "年龄";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtMealName;
            this.layoutControlItem5.Location = new System.Drawing.Point(821, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(377, 24);
            this.layoutControlItem5.Text = "所选套餐";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // ClientAccess_ArrangeCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1222, 550);
            this.Controls.Add(this.splitContainerControl9);
            this.Controls.Add(this.groupControl1);
            this.Name = "ClientAccess_ArrangeCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "排检设置";
            this.Load += new System.EventHandler(this.ClientAccess_ArrangeCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl9)).EndInit();
            this.splitContainerControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_PJNums)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).EndInit();
            this.layoutControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timePJ_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePJ_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePJ_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePJ_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePJ_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePJ_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comPJ_Nums.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
            this.groupControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_PJ)).EndInit();
            this.layoutControl_PJ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_pjDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSetPJ_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSetPJ_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSetPJ_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSetPJ_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHaveTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSetPJ_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSetPJ_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupMandS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetPJ_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetPJ_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem133)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem135)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem165)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem129)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PJ_TimeStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PJ_TimeEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMealName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
