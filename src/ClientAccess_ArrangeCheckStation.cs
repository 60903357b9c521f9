/*
 * Drives a dialog for choosing a check-up arrangement window. The left half charts booked against
 * spare headcount over a range, either a preset span from the combo box or custom dates and times.
 * The right half charts a single chosen day and passes the chosen window back to the owning form.
 * Date editors on each side are linked by change handlers so that start never passes end. The slot
 * lookup, the start date and the exact-time checkbox all lead to ShowSetPersonCount, which
 * rebuilds the detail chart. Both charts expect the two series built in InitializeComponent, the
 * first for booked counts and the second for spare counts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using CommonAccess;

namespace CheckUpManager5
{
    /// <summary>
    /// 站点排检设置
    /// </summary>
    public partial class ClientAccess_ArrangeCheckStation : DevExpress.XtraEditors.XtraForm
    {
        #region 初始化、默认函数
        private Jb_worker_lstBE jb_worker;
        private RegBF regBF = new RegBF();
        private int Reg_Id = 0;
        private int arrangeId = 0;

        public ClientAccess_ArrangeCheckStation()
        {
            // Only the designer layout runs here, so the lookup has no data source and the time
            // editors keep their designer defaults.
            InitializeComponent();
        }

        public ClientAccess_ArrangeCheckStation(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            // This runs after InitializeComponent because it writes into the controls that call
            // creates.
            this.Init_M_Arrange();
            this.jb_worker = jb_worker;
        }

        /// <summary>
        /// 初始化时段设置
        /// </summary>
        private void Init_M_Arrange()
        {
            Tj_Query_QT bfqt = new Tj_Query_QT();
            // The table must hold at least one row, because the next lines read Rows[0].
            lupMandS.Properties.DataSource = bfqt.GetTj_M_Arrange();
            lupMandS.Properties.DisplayMember = "MS";
            lupMandS.Properties.ValueMember = "M_ARRANGE_ID";
            // Setting the lookup's value raises its EditValueChanged handler. That handler copies
            // the slot's start and end times into the text boxes and redraws the detail chart.
            lupMandS.EditValue = (lupMandS.Properties.DataSource as DataTable).Rows[0]["M_ARRANGE_ID"];

            // These values replace the designer defaults of midnight and 23:59:59 on the left-side
            // time editors. They only take effect once the custom mode makes the editors editable.
            timePJ_Start.EditValue = "07:45:00";
            timePJ_End.EditValue = "08:15:00";
        }
        #endregion
        private void button1_Click(object sender, EventArgs e)
        {
            
        }

        #region 事件
        private void ClientAccess_ArrangeCheck_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// 排检日期改变
        /// </summary>
        private void dateSetPJ_Start_EditValueChanged(object sender, EventArgs e)
        {
            // A chosen start date also becomes the end date, so the detail view always covers one
            // day. The end handler then copies the same value back, which leaves the start
            // unchanged.
            dateSetPJ_End.DateTime = dateSetPJ_Start.DateTime;

            this.ShowSetPersonCount();
        }

        /// <summary>
        /// 显示选中时间段的统计
        /// </summary>
        private void ShowSetPersonCount()
        {
            // The points are cleared rather than the series removed. The series keep their
            // designer views and names, and the loop below refills series 0 and 1 by index.
            DataTable dtArrangeByArrange = null;
            String strSetPJTitle = "";
            //先清空已有的图表
            if (chartControl_pjDetail.Series.Count > 0)
            {
                chartControl_pjDetail.Series[0].Points.Clear();
                chartControl_pjDetail.Series[1].Points.Clear();
            }
            //获取日期
            String strStartDate = this.dateSetPJ_Start.DateTime.ToString("yyyy-MM-dd");
            String strEndDate = this.dateSetPJ_End.DateTime.ToString("yyyy-MM-dd");
            // These read-only text boxes are filled by lupMandS_EditValueChanged. Their designer
            // defaults are 07:45:00 and 08:15:00.
            String strStartTime = this.txtSetPJ_Start.Text.Trim().ToString();
            String strEndTime = this.txtSetPJ_End.Text.Trim().ToString();
            //组合开始和结束时间用做查询条件
            String strStartDateTime = strStartDate.Trim() + " " + strStartTime.Trim();
            String strEndDateTime = strEndDate.Trim() + " " + strEndTime.Trim();

            // When checked, the query uses the exact slot bounds, for example "<date> 07:45:00" to
            // "<date> 08:15:00". When unchecked, the time boxes are ignored and the whole day is
            // queried from 00:00:00 to 23:59:59.
            if (cheHaveTime.Checked)
            {
                dtArrangeByArrange = new CheckUpBF.Tj_regist_tj_arrangeBF().GetTjArrangeByDataTime(strStartDateTime, strEndDateTime);
            }
            else
            {
                String strStartDateTimeNotHaveTime = strStartDate.Trim() + " 00:00:00";
                String strEndDateTimeNotHaveTime = strEndDate.Trim() + " 23:59:59";
                dtArrangeByArrange = new CheckUpBF.Tj_regist_tj_arrangeBF().GetTjArrangeByDataTime(strStartDateTimeNotHaveTime, strEndDateTimeNotHaveTime);
            }
            // The title shows only the start date, because the start and end handlers keep both
            // dates on the same day.
            strSetPJTitle = strStartDate + "时段排检情况";
            if (chartControl_pjDetail.Titles.Count > 0)
            {
                chartControl_pjDetail.Titles.Clear();
            }
            //设置标题
            ChartTitle chartTitle = new ChartTitle();
            chartTitle.Text = strSetPJTitle;
            chartTitle.Font = new System.Drawing.Font("Viner Hand ITC", 10F); ;
            chartTitle.Alignment = StringAlignment.Center;
            chartControl_pjDetail.Titles.Add(chartTitle);
            // Each row adds two points with the same label, so the stacked bar shows the booked
            // count with the spare count on top.
            for (int i = 0; i < dtArrangeByArrange.Rows.Count; i++)
            {
                String strDateTime = dtArrangeByArrange.Rows[i]["TjArrangeDateTime"].ToString();
                SeriesPoint peopleCount = new SeriesPoint(strDateTime, new object[] { dtArrangeByArrange.Rows[i]["TjArrangeCountPerson"] });
                SeriesPoint spare = new SeriesPoint(strDateTime, new object[] { dtArrangeByArrange.Rows[i]["SparePerson"] });
                chartControl_pjDetail.Series[0].Points.Add(peopleCount);
                chartControl_pjDetail.Series[1].Points.Add(spare);
            }
        }

        /// <summary>
        /// 结束时间改变
        /// </summary>
        private void dateSetPJ_End_EditValueChanged(object sender, EventArgs e)
        {
            // Copying the end date into the start date fires the start handler. When the date
            // actually changes, that handler redraws the chart, so this method needs no refresh
            // call of its own.
            dateSetPJ_Start.DateTime = dateSetPJ_End.DateTime;
        }

        /// <summary>
        /// 快捷选择
        /// </summary>
        private void lupMandS_EditValueChanged(object sender, EventArgs e)
        {
            Tj_Query_QT bfqt = new Tj_Query_QT();
            DataTable dtArrange = bfqt.GetTj_M_ArrangeByID(StaticTool.ToInt(lupMandS.EditValue));
            // An unknown id leaves the time boxes and the chart as they were.
            if (dtArrange.Rows.Count > 0)
            {
                this.txtSetPJ_Start.Text = dtArrange.Rows[0]["start_time"].ToString().Trim();
                this.txtSetPJ_End.Text = dtArrange.Rows[0]["end_time"].ToString().Trim();
                this.ShowSetPersonCount();
            }
        }
        #endregion
        #region 已排检界面相关函数
        /// <summary>
        /// 起始日期改变
        /// </summary>
        private void datePJ_Start_EditValueChanged(object sender, EventArgs e)
        {
            // Only the calendar day is compared. Moving the start past the end drags the end
            // forward to the same day, and the end handler then sees no conflict.
            if (datePJ_End.DateTime.Date < datePJ_Start.DateTime.Date)
                datePJ_End.DateTime = datePJ_Start.DateTime;
        }

        /// <summary>
        /// 结束日期改变
        /// </summary>
        private void datePJ_End_EditValueChanged(object sender, EventArgs e)
        {
            if (datePJ_Start.DateTime.Date > datePJ_End.DateTime.Date)
                datePJ_Start.DateTime = datePJ_End.DateTime;
        }
        #endregion

        /// <summary>
        /// 查询
        /// </summary>
        private void btnQueryPj_Click(object sender, EventArgs e)
        {
            // Unchecking the active box leaves both modes off, because the checked-changed
            // handlers only act when a box becomes checked.
            if (!cheSystem.Checked && !cheCust.Checked)
            {
                XtraMessageBox.Show("请选择条件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataTable dtArrangeByArrange = null;
            String strStartDateTime = "";
            String strEndDateTime = "";
            String strSetPJTitle = "";
            #region 清空原有数据
            //先清空已有的图表
            if (chartControl_PJNums.Series.Count > 0)
            {
                chartControl_PJNums.Series[0].Points.Clear();
                chartControl_PJNums.Series[1].Points.Clear();
            }
            #endregion
            #region 查询数据，填充图表控件
            if (cheSystem.Checked)
            {
                String strArrange = comPJ_Nums.Text.Trim();
                // The combo box text is passed through as the span selector, so it must be one of
                // the three preset items.
                dtArrangeByArrange = new CheckUpBF.Tj_regist_tj_arrangeBF().GetTjArrangeByArrange(strArrange);
                strSetPJTitle = "每天排检情况";
            }
            else
            {
                if (this.datePJ_Start.DateTime.Date > this.datePJ_End.DateTime.Date)
                {
                    XtraMessageBox.Show("起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (this.datePJ_Start.DateTime.Date == this.datePJ_End.DateTime.Date)
                {
                    // Times are compared only when both dates fall on the same day. Across
                    // different days, a later start time is allowed.
                    if (timePJ_Start.Time.TimeOfDay > timePJ_End.Time.TimeOfDay)
                    {
                        XtraMessageBox.Show("起始的日期时间不能大于结束的日期时间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                String strStartDate = datePJ_Start.DateTime.ToString("yyyy-MM-dd");
                String strEndDate = datePJ_End.DateTime.ToString("yyyy-MM-dd");
                // A TimeSpan converts to "hh:mm:ss", for example 07:45:00, so the bounds have the
                // same shape as the ones built in ShowSetPersonCount.
                String strStartime = this.timePJ_Start.Time.TimeOfDay.ToString();
                String strEndTime = this.timePJ_End.Time.TimeOfDay.ToString();
                strStartDateTime = strStartDate.Trim() + " " + strStartime.Trim();
                strEndDateTime = strEndDate.Trim() + " " + strEndTime.Trim();
                dtArrangeByArrange = new CheckUpBF.Tj_regist_tj_arrangeBF().GetTjArrangeByDataTime(strStartDateTime, strEndDateTime);
                strSetPJTitle = "时段排检情况";
            }

            #endregion
            #region 设置标题及统计图开始时间和结束时间
            if (chartControl_PJNums.Titles.Count > 0)
            {
                chartControl_PJNums.Titles.Clear();
            }
            //设置标题
            ChartTitle chartTitle = new ChartTitle();
            chartTitle.Text = strSetPJTitle;
            chartTitle.Font = new System.Drawing.Font("Viner Hand ITC", 10F); ;
            chartTitle.Alignment = StringAlignment.Center;
            chartControl_PJNums.Titles.Add(chartTitle);
            #endregion
            #region 设置图表显示数据
            for (int i = 0; i < dtArrangeByArrange.Rows.Count; i++)
            {
                //获取日期时间 去掉4位年
                String strDateTime = dtArrangeByArrange.Rows[i]["TjArrangeDateTime"].ToString().Substring(5);
                SeriesPoint peopleCount = new SeriesPoint(strDateTime, new object[] { dtArrangeByArrange.Rows[i]["TjArrangeCountPerson"] });
                SeriesPoint spare = new SeriesPoint(strDateTime, new object[] { dtArrangeByArrange.Rows[i]["SparePerson"] });
                chartControl_PJNums.Series[0].Points.Add(peopleCount);
                chartControl_PJNums.Series[1].Points.Add(spare);
            }
            #endregion
        }

        /// <summary>
        /// 保存排检
        /// </summary>
        private void btnSetPJ_Click(object sender, EventArgs e)
        {
            if (dateSetPJ_Start.EditValue == null)
            {
                XtraMessageBox.Show("排检日期不能未空，请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only the date part is checked, so any time today is accepted.
            if (dateSetPJ_Start.DateTime.Date < DateTime.Now.Date)
            {
                XtraMessageBox.Show("排检日期不能小于当前日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (dateSetPJ_Start.DateTime.Date > dateSetPJ_End.DateTime.Date)
            {
                XtraMessageBox.Show("起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (cheHaveTime.Checked)
            {
                if (dateSetPJ_Start.DateTime.Date == dateSetPJ_Start.DateTime.Date)
                {
                    if (timeSetPJ_Start.Time.TimeOfDay > timeSetPJ_End.Time.TimeOfDay)
                    {
                        XtraMessageBox.Show("起始的日期时间不能大于结束的日期时间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
            }
            string strStartDate = dateSetPJ_Start.DateTime.ToString("yyyy-MM-dd");
            String strEndDate = dateSetPJ_End.DateTime.ToString("yyyy-MM-dd");
            String strStartTime = "";
            String strEndTime = "";
            // The text boxes filled by the slot lookup take priority. The hidden time editors are
            // used only when a box is empty, and their layout items are never shown.
            if (this.txtSetPJ_Start.Text.Equals(""))
            {
                strStartTime = this.timeSetPJ_Start.Time.TimeOfDay.ToString();
            }
            else
            {
                strStartTime = this.txtSetPJ_Start.Text.Trim();
            }

            if (this.txtSetPJ_End.Text.Equals(""))
            {
                strEndTime = this.timeSetPJ_End.Time.TimeOfDay.ToString();
            }
            else
            {
                strEndTime = this.txtSetPJ_End.Text.Trim();
            }
            String strStartDateTime = strStartDate.Trim() + " " + strStartTime.Trim();
            String strEndDateTime = strEndDate.Trim() + " " + strEndTime.Trim();
            ((ClientAccess)this.Owner).SetPjData(strStartDateTime, strEndDateTime);
            this.Close();
            return;
        }

        /// <summary>
        /// 选择自定义
        /// </summary>
        private void cheCust_CheckedChanged(object sender, EventArgs e)
        {
            if (cheCust.Checked)
            {
                // Unchecking the system box here fires its handler, which does nothing because it
                // acts only when the box becomes checked.
                cheSystem.Checked = false;
                comPJ_Nums.Enabled = false;
                datePJ_Start.Properties.ReadOnly = false;
                timePJ_Start.Properties.ReadOnly = false;
                datePJ_End.Properties.ReadOnly = false;
                timePJ_End.Properties.ReadOnly = false;
                // Both dates are reset to now, so a custom query starts from today with the time
                // editors now editable.
                datePJ_Start.DateTime = DateTime.Now;
                datePJ_End.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// 选择系统
        /// </summary>
        private void cheSystem_CheckedChanged(object sender, EventArgs e)
        {
            if (cheSystem.Checked)
            {
                cheCust.Checked = false;
                comPJ_Nums.Enabled = true;
                // The custom date and time editors are locked again but keep their values. In
                // system mode the query reads only the combo box.
                datePJ_Start.Properties.ReadOnly = true;
                timePJ_Start.Properties.ReadOnly = true;
                datePJ_End.Properties.ReadOnly = true;
                timePJ_End.Properties.ReadOnly = true;
            }
        }

        /// <summary>
        /// 是否精确到时间
        /// </summary>
        private void cheHaveTime_CheckedChanged(object sender, EventArgs e)
        {
            // Redraws the detail chart for the same day, switching between the slot bounds and the
            // whole day.
            ShowSetPersonCount();
        }
    }
}
