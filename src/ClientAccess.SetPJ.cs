/*
 * Handles scheduling for the selected client on this form. Changing the start date copies it into
 * the end date and redraws a two-series chart of booked versus spare people per time slot for that
 * day. The save button validates the chosen range and builds start and end date-times. Its caption
 * then decides whether a new arrangement is inserted and linked to the selected registration, or
 * the selected row's arrangement is updated. A separate helper checks the required lookup fields
 * in a fixed order and stops at the first empty one.
 */
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using CommonAccess;
using DevExpress.XtraCharts;
using System.Data;
namespace CheckUpManager5
{
    public partial class ClientAccess : XtraForm
    {
        private void dateSetPJ_Start_EditValueChanged(object sender, EventArgs e)
        {
            // The end date follows the start date, and the end handler copies back the other way,
            // so after either edit both pickers hold the same date and the chart query covers one
            // day.
            this.dateSetPJ_End.DateTime = this.dateSetPJ_Start.DateTime;
            //排检情况
            DataTable dt = null;
            String tjAndPjMan = "";

            // Indexes 0 and 1 assume the chart has two series: series 0 gets the booked count and
            // series 1 the spare count. Clearing is skipped when no series exist.
            if (this.chartControl_pjDetail.Series.Count > 0)
            {
                this.chartControl_pjDetail.Series[0].Points.Clear();
                this.chartControl_pjDetail.Series[1].Points.Clear();
            }
            string date = dateSetPJ_Start.DateTime.ToString("yyyy-MM-dd");
            string date2 = dateSetPJ_End.DateTime.ToString("yyyy-MM-dd");
            // The arrangement settings table is passed to the query, which uses it to build the
            // per-slot rows for the date range.
            DataTable tj_M_Arrange = new Tj_Query_QT().GetTj_M_Arrange();//体检排检
            dt = new Tj_regist_tj_arrangeBF().GetTjDetailArrangeByDataTime(date, date2, tj_M_Arrange);
            tjAndPjMan = date + "时段排检情况";
            //显示标题
            if (this.chartControl_pjDetail.Titles.Count > 0)
            {
                this.chartControl_pjDetail.Titles.Clear();
            }
            ChartTitle t = new ChartTitle();
            t.Text = tjAndPjMan;
            t.Font = new System.Drawing.Font("Viner Hand ITC", 10f);
            t.Alignment = System.Drawing.StringAlignment.Center;
            this.chartControl_pjDetail.Titles.Add(t);
            // Each row adds one category label from TjArrangeDateTime with two values. For
            // example, a row "09:00" with 12 booked and 3 spare adds (09:00, 12) to series 0 and
            // (09:00, 3) to series 1.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                String areaName = dt.Rows[i]["TjArrangeDateTime"].ToString();
                SeriesPoint point = new SeriesPoint(areaName, new object[] { dt.Rows[i]["TjArrangeCountPerson"] });
                SeriesPoint point1 = new SeriesPoint(areaName, new object[] { dt.Rows[i]["SparePerson"] });
                this.chartControl_pjDetail.Series[0].Points.Add(point);
                this.chartControl_pjDetail.Series[1].Points.Add(point1);
            }
        }
        private void dateSetPJ_End_EditValueChanged(object sender, EventArgs e)
        {
            dateSetPJ_Start.DateTime = dateSetPJ_End.DateTime;
        }
        private void btnSetPJ_Click(object sender, EventArgs e)
        {
            // An empty RegId means no registration is selected, so there is nothing to attach an
            // arrangement to.
            if (SelectRow["RegId"].ToString() == "")
            {
                XtraMessageBox.Show("没有相关信息，无法进行排检操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only the date parts are compared, so any time later today is still accepted.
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
            else
            {
                // Times are compared only when the time option is checked and both dates are the
                // same day. On different days, any pair of times passes.
                if (this.cheHaveTime.Checked)
                {
                    if (dateSetPJ_Start.DateTime.Date == dateSetPJ_End.DateTime.Date)
                    {
                        if (timeSetPJ_Start.Time.TimeOfDay > timeSetPJ_End.Time.TimeOfDay)
                        {
                            XtraMessageBox.Show("起始的日期时间不能大于结束的日期时间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }
                //开始日期
                string date = this.dateSetPJ_Start.DateTime.ToString("yyyy-MM-dd");
                string date2 = this.dateSetPJ_End.DateTime.ToString("yyyy-MM-dd");
                //开始时间段
                string time = "";
                //结束时间段
                string time2 = "";
                // Text typed into the box takes precedence over the time picker and is used as
                // entered after trimming. With an empty box and the picker at 8:30,
                // TimeSpan.ToString gives "08:30:00", so sTime becomes "yyyy-MM-dd 08:30:00".
                if (this.txtSetPJ_Start.Text.Equals(""))
                {
                    time = this.timeSetPJ_Start.Time.TimeOfDay.ToString();
                }
                else
                {
                    time = this.txtSetPJ_Start.Text.Trim();
                }
                if (this.txtSetPJ_End.Text.Equals(""))
                {
                    time2 = this.timeSetPJ_End.Time.TimeOfDay.ToString();
                }
                else
                {
                    time2 = this.txtSetPJ_End.Text.Trim();
                }
                //开始日期时间
                String sTime = date.Trim() + " " + time.Trim();
                //结束日期时间
                String eTime = date2.Trim() + " " + time2.Trim();
                // A fresh entity and BF are created on every click. They are stored in form
                // fields, so later code sees the values from the most recent save.
                tj_arrangeBE = new Tj_arrangeBE();
                tj_arrangeBF = new Tj_arrangeBF();
                tj_arrangeBE.State_time = sTime.ToDataTime();
                tj_arrangeBE.End_time = eTime.ToDataTime();
                tj_arrangeBE.Use_state_id = 1;
                tj_arrangeBE.Create_by = this.jb_worker.Worker_id;
                tj_arrangeBE.Modify_by = this.jb_worker.Worker_id;
                tj_arrangeBE.Memo = "";

                string err = "";
                int arrange_id = 0;
                // The button caption selects the path: the save caption inserts a new arrangement,
                // and any other caption updates the existing one.
                if (this.btnSetPJ.Text.Trim() == "保存排检")
                {
                    // Errors come back through err, and the new key comes back through arrange_id.
                    // The key is used only when err stays empty.
                    tj_arrangeBF.Insert(tj_arrangeBE, ref err, this.jb_worker.Worker_id, ref arrange_id);
                    if (err == "")
                    {
                        int regid = SelectRow["RegId"].ToInt();

                        // Writes the new arrangement id onto the registration row identified by
                        // RegId, which ties the client to the slot.
                        this.tj_arrangeBF.UpDateTjRegistByTjArrange(regid, arrange_id, this.jb_worker.Worker_id, ref err);
                        if (err == "")
                        {
                            this.btnSetPJ.Enabled = false;
                            XtraMessageBox.Show("排检保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                    // Runs after the insert path whether it succeeded or failed, leaving only the
                    // first panel of the split container visible.
                    this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                }
                else
                {
                    // The update path takes its key from the selected row's arrage_id column, not
                    // from the insert result.
                    this.tj_arrangeBE.Arrange_id = SelectRow["arrage_id"].ToInt();
                    tj_arrangeBF.UpDate(tj_arrangeBE, ref err, this.jb_worker.Worker_id);
                    if (err == "")
                    {
                        XtraMessageBox.Show("排检修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show(err, "错误-修改排检", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                this.btnSetPJ.Enabled = true;
            }
        }
        /// <summary>
        /// Returns true only when every field is filled. On the first empty field, it shows a
        /// message and returns false without checking the rest. The group name is checked by its
        /// trimmed text rather than by EditValue.
        /// </summary>
        private bool IsNullWithLookUpEdit()
        {
            bool status = true;
            if (this.lookUp_NationType.EditValue == null)
            {
                MessageBox.Show("民族类型不能为空，请确认！", "提示");
                status = false;
            }
            else if (this.lookUp_Sex.EditValue == null)
            {
                MessageBox.Show("性别不能为空，请确认！", "提示");
                status = false;
            }
            else if (this.lookUp_MarrType.EditValue == null)
            {
                MessageBox.Show("婚姻类型不能为空，请确认！", "提示");
                status = false;
            }
            else if (this.lookUp_Grade.EditValue == null)
            {
                MessageBox.Show("客户等级不能为空，请确认！", "提示");
                status = false;
            }
            else if (this.lookUp_UseState_All.EditValue == null)
            {
                MessageBox.Show("使用状态不能为空，请确认！", "提示");
                status = false;
            }
            else if (this.lueGroupName.Text.Trim() == string.Empty)
            {
                MessageBox.Show("团体名称不能为空，请确认！", "提示");
                status = false;
            }
            else if (this.lookUp_CountryType.EditValue == null)
            {
                MessageBox.Show("国家类型不能为空，请确认！", "提示");
                status = false;
            }
            return status;
        }
    }
}
