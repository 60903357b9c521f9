/*
 * A dialog that adds or edits a scheduling record made of a start and end date-time, a group name,
 * a headcount and up to ten excluded dates. When `pjid` is zero the record is added; any other
 * value loads an existing row through `fill()` and saves it through `Modify`. The red labels
 * `labStart` and `labEnd` hold the shared state: the calendar and time-editor events rebuild their
 * text, and `save()` parses that text back into the start and end `DateTime` values. Both save
 * buttons run `validate()` and then `save()`, and only act on the `saved` flag that `save()` sets.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CommonAccess;

namespace CheckUpManager5
{
    public partial class FrmAddPaiJian : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Serves the group list for the combo and performs the `Add` or `Modify` call in `save()`.
        /// </summary>
        private pjBF pjbf;
        /// <summary>
        /// Used only by `fill()` to read the stored row for `pjid`.
        /// </summary>
        private Ex_paijianBF ex_paijianBF;
        /// <summary>
        /// Not read by this form; it is passed unchanged into `Add` and `Modify`.
        /// </summary>
        private int workID;
        /// <summary>
        /// Zero selects add mode everywhere in this class; the value is never changed after
        /// construction.
        /// </summary>
        private int pjid;
        /// <summary>
        /// The parent form, whose `refresh()` is called after every successful save.
        /// </summary>
        private FormPaijian father;
        /// <summary>
        /// Reset to false at the start of each `save()` and set true only after the business call
        /// returns an empty message; the button handlers check it to decide whether to clear or
        /// close.
        /// </summary>
        private bool saved;
        public FrmAddPaiJian(int workID, int pjid, FormPaijian father)
        {
            InitializeComponent();
            pjbf = new pjBF();
            ex_paijianBF = new Ex_paijianBF();
            this.workID = workID;
            this.pjid = pjid;
            this.father = father;
        }

        /// <summary>
        /// Runs the layout in `InitializeComponent` first, then switches on add or edit mode.
        /// </summary>
        private void FrmAddPaiJian_Load(object sender, EventArgs e)
        {
            //是否可以编辑时间
            timePJ_Start.Properties.ReadOnly = false;
            timePJ_End.Properties.ReadOnly = false;

            cmbGroup.DataSource = pjbf.GetAllGroup();
            cmbGroup.DisplayMember = "group_name";
            // Clearing the text after binding leaves no group preselected, so `validate()` stops
            // the save until the user types or picks a group.
            cmbGroup.Text = "";


            if (pjid == 0)
            {
                this.Text = "添加";
                // `TimeOfDay.ToString()` gives "hh:mm:ss"; for example a calendar date shown as
                // 2/3 with a time of 08:30 produces a label like "2/3 08:30:00", depending on the
                // culture's short date format.
                labStart.Text = dateStart.SelectionStart.ToShortDateString() + " " + timePJ_Start.Time.TimeOfDay.ToString();
                labEnd.Text = dateEnd.SelectionStart.ToShortDateString() + " " + timePJ_End.Time.TimeOfDay.ToString();
            }
            else
            {
                this.Text = "修改";
                // In edit mode `pjid` stays non-zero, so a save-and-add cycle would clear the form
                // but a later save would still go to `Modify` on the same record.
                btnSaveAndAdd.Visible = false;
                // `fill()` sets the calendars before the time editors, and the label text it
                // writes comes straight from the stored row.
                fill();
            }
        }
        //保存并添加
        private void btnSaveAndAdd_Click(object sender, EventArgs e)
        {
            if (validate() == false)
            {
                return;
            }
            // `save()` shows its own message on failure, so this handler only needs to test
            // `saved`.
            save();
            if (!saved)
            {
                return;
            }
            // `labStart` and `labEnd` are not cleared, so they keep the last date-times until a
            // calendar or time change rebuilds them; `pjid` is still zero, so the next save adds a
            // new record.
            clear1();
            clearNot();
        }

        //保存并退出
        private void btnSaveAndExit_Click(object sender, EventArgs e)
        {
            if (validate() == false)
            {
                return;
            }
            save();
            if (!saved)
            {
                return;
            }
            // Runs only after a successful save, so the form stays open after a validation or save
            // failure.
            this.Close();
            this.Dispose();

        }

        //退出
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        //保存
        private void save()
        {
            string msg = "";
            saved = false;
            #region 提取值

            // `Convert.ToDateTime` parses with the current culture, which is the same culture the
            // labels were built with.
            DateTime sDate = Convert.ToDateTime(labStart.Text);

            DateTime eDate = Convert.ToDateTime(labEnd.Text);

            // The value cannot be empty here because `validate()` checks for that, and the key
            // filter allows only digits; text too long for an int makes `Convert.ToInt32` throw
            // `OverflowException`.
            int total = Convert.ToInt32(txtNum.Text.Trim());
            string groupName = cmbGroup.Text.Trim();

            // Excluded dates are passed as the editors' display text; an unset editor gives an
            // empty string.
            string not1 = dateNot1.Text;
            string not2 = dateNot2.Text;
            string not3 = dateNot3.Text;
            string not4 = dateNot4.Text;
            string not5 = dateNot5.Text;
            string not6 = dateNot6.Text;
            string not7 = dateNot7.Text;
            string not8 = dateNot8.Text;
            string not9 = dateNot9.Text;
            string not10 = dateNot10.Text;
            #endregion

            if (pjid == 0)
            {
                msg = "";
                // The business layer reports failure through `msg`, and any non-empty text counts
                // as an error.
                pjbf.Add(sDate, eDate, total, groupName, workID, not1, not2, not3, not4, not5, not6, not7, not8, not9, not10, ref msg);
                if (msg != "")
                {
                    MessageBox.Show(msg);
                    // Returning here leaves `saved` false, so neither button handler clears or
                    // closes the form.
                    return;
                }
            }
            else
            {
                msg = "";
                pjbf.Modify(pjid, sDate, eDate, total, groupName, workID, not1, not2, not3, not4, not5, not6, not7, not8, not9, not10, ref msg);
                if (msg != "")
                {
                    MessageBox.Show(msg);
                    return;
                }
            }
            saved = true;
            MessageBox.Show("保存成功");
            // The parent reloads its list only after a successful save.
            father.refresh();

        }
        //清除上面页面
        public void clear1()
        {
            dateStart.Text = "";
            dateEnd.Text = "";
            cmbGroup.Text = "";
            txtNum.Text = "";
        }
        //清除不包含日期
        public void clearNot()
        {
            dateNot1.Text = "";
            dateNot2.Text = "";
            dateNot3.Text = "";
            dateNot4.Text = "";
            dateNot5.Text = "";
            dateNot6.Text = "";
            dateNot7.Text = "";
            dateNot8.Text = "";
            dateNot9.Text = "";
            dateNot10.Text = "";
        }
        //填充修改值
        private void fill()
        {
            // The table must have at least one row; with no rows, `Rows[0]` throws.
            DataTable dt = ex_paijianBF.GetDateByID(pjid);
            dateStart.SelectionStart = StaticTool.ToDataTime(dt.Rows[0]["start_date"]);
            dateEnd.SelectionStart = StaticTool.ToDataTime(dt.Rows[0]["end_date"]);

            // Setting `EditValue` raises `EditValueChanged`, which rebuilds `labStart` from
            // `dateStart`; `dateStart` was set on the line above, so the handler already sees the
            // loaded date.
            timePJ_Start.EditValue = StaticTool.ToDataTime(dt.Rows[0]["start_date"]).TimeOfDay;
            timePJ_End.EditValue = StaticTool.ToDataTime(dt.Rows[0]["end_date"]).TimeOfDay;

            // Overwrites the label with the raw column text, so the label shows the stored value's
            // own string form.
            labStart.Text = dt.Rows[0]["start_date"].ToString();
            labEnd.Text = dt.Rows[0]["end_date"].ToString();
            cmbGroup.Text = dt.Rows[0]["group_name"].ToString();
            txtNum.Text = dt.Rows[0]["total"].ToString();
            // An empty column leaves the editor blank; `ToShortDateString` drops any time part of
            // the stored date.
            if (dt.Rows[0]["not1"].ToString() != "")
            {
                dateNot1.Text = StaticTool.ToDataTime(dt.Rows[0]["not1"]).ToShortDateString();
            }
            if (dt.Rows[0]["not2"].ToString() != "")
            {
                dateNot2.Text = StaticTool.ToDataTime(dt.Rows[0]["not2"]).ToShortDateString();
            }
            if (dt.Rows[0]["not3"].ToString() != "")
            {
                dateNot3.Text = StaticTool.ToDataTime(dt.Rows[0]["not3"]).ToShortDateString();
            }
            if (dt.Rows[0]["not4"].ToString() != "")
            {
                dateNot4.Text = StaticTool.ToDataTime(dt.Rows[0]["not4"]).ToShortDateString();
            }
            if (dt.Rows[0]["not5"].ToString() != "")
            {
                dateNot5.Text = StaticTool.ToDataTime(dt.Rows[0]["not5"]).ToShortDateString();
            }
            if (dt.Rows[0]["not6"].ToString() != "")
            {
                dateNot6.Text = StaticTool.ToDataTime(dt.Rows[0]["not6"]).ToShortDateString();
            }
            if (dt.Rows[0]["not7"].ToString() != "")
            {
                dateNot7.Text = StaticTool.ToDataTime(dt.Rows[0]["not7"]).ToShortDateString();
            }
            if (dt.Rows[0]["not8"].ToString() != "")
            {
                dateNot8.Text = StaticTool.ToDataTime(dt.Rows[0]["not8"]).ToShortDateString();
            }
            if (dt.Rows[0]["not9"].ToString() != "")
            {
                dateNot9.Text = StaticTool.ToDataTime(dt.Rows[0]["not9"]).ToShortDateString();
            }
            if (dt.Rows[0]["not10"].ToString() != "")
            {
                dateNot10.Text = StaticTool.ToDataTime(dt.Rows[0]["not10"]).ToShortDateString();
            }
        }


        //人数只允许输入数字
        private void txtNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Codes 48 to 57 are the characters '0' to '9' and 8 is Backspace; any other key is
            // marked handled and never reaches the box, so typing "a" has no effect.
            if ((e.KeyChar > 47 && e.KeyChar < 58) || e.KeyChar == 8)
                e.Handled = false;
            else
                e.Handled = true;

        }

        //验证
        private bool validate()
        {
            // Only the calendar dates are compared, not the label times, so a start and end on the
            // same day pass whatever their times are.
            DateTime start = dateStart.SelectionStart;
            DateTime end = dateEnd.SelectionStart;
            //开始日期
            if (start > end)
            {
                MessageBox.Show("开始日期不应大于结束日期");
                return false;
            }
            // Bounds are inclusive: an excluded date equal to the start or end date passes. Checks
            // run in a fixed order, and the first failure shows its message and stops.
            if (dateNot1.Text != "" && (dateNot1.DateTime < dateStart.SelectionStart || dateNot1.DateTime > dateEnd.SelectionStart))
            {
                MessageBox.Show("不包含1日期应在开始日期和结束日期中间");
                return false;
            }
            if (dateNot2.Text != "" && (dateNot2.DateTime < dateStart.SelectionStart || dateNot2.DateTime > dateEnd.SelectionStart))
            {
                MessageBox.Show("不包含2日期应在开始日期和结束日期中间");
                return false;
            }
            if (dateNot3.Text != "" && (dateNot3.DateTime < dateStart.SelectionStart || dateNot3.DateTime > dateEnd.SelectionStart))
            {
                MessageBox.Show("不包含3日期应在开始日期和结束日期中间");
                return false;
            }
            if (dateNot4.Text != "" && (dateNot4.DateTime < dateStart.SelectionStart || dateNot4.DateTime > dateEnd.SelectionStart))
            {
                MessageBox.Show("不包含4日期应在开始日期和结束日期中间");
                return false;
            }
            if (dateNot5.Text != "" && (dateNot5.DateTime < dateStart.SelectionStart || dateNot5.DateTime > dateEnd.SelectionStart))
            {
                MessageBox.Show("不包含5日期应在开始日期和结束日期中间");
                return false;
            }
            if (dateNot6.Text != "" && (dateNot6.DateTime < dateStart.SelectionStart || dateNot6.DateTime > dateEnd.SelectionStart))
            {
                MessageBox.Show("不包含6日期应在开始日期和结束日期中间");
                return false;
            }
            if (dateNot7.Text != "" && (dateNot7.DateTime < dateStart.SelectionStart || dateNot7.DateTime > dateEnd.SelectionStart))
            {
                MessageBox.Show("不包含7日期应在开始日期和结束日期中间");
                return false;
            }
            if (dateNot8.Text != "" && (dateNot8.DateTime < dateStart.SelectionStart || dateNot8.DateTime > dateEnd.SelectionStart))
            {
                MessageBox.Show("不包含8日期应在开始日期和结束日期中间");
                return false;
            }
            if (dateNot9.Text != "" && (dateNot9.DateTime < dateStart.SelectionStart || dateNot9.DateTime > dateEnd.SelectionStart))
            {
                MessageBox.Show("不包含9日期应在开始日期和结束日期中间");
                return false;
            }
            if (dateNot10.Text != "" && (dateNot10.DateTime < dateStart.SelectionStart || dateNot10.DateTime > dateEnd.SelectionStart))
            {
                MessageBox.Show("不包含10日期应在开始日期和结束日期中间");
                return false;
            }
            if (txtNum.Text == "")
            {
                MessageBox.Show("人数不应为空");
                return false;
            }
            if (cmbGroup.Text == "")
            {
                MessageBox.Show("团体名称不应为空");
                return false;
            }

            return true;
        }

        //不包含周日
        private void btnSunday_Click(object sender, EventArgs e)
        {
            // Both values come from the calendars' `SelectionStart`.
            DateTime start = dateStart.SelectionStart;
            DateTime end = dateEnd.SelectionStart;
            TimeSpan dayss = end - start;
            // Earlier exclusions are cleared first, so this button replaces them rather than
            // adding to them.
            clearNot();
            // The loop includes the end date. Example: a Monday start and an end 13 days later
            // give `Days` = 13, so i runs from 0 to 13; the Sundays at i = 6 and i = 13 go into
            // `dateNot1` and `dateNot2`. If the end is before the start, `Days` is negative and
            // the loop does not run.
            for (int i = 0; i <= Convert.ToInt32(dayss.Days); i++)
            {
                DateTime d = start.AddDays(i);
                if (d.DayOfWeek.ToString() == "Sunday")
                {
                    // Each Sunday fills the first empty editor; once all ten are filled, any
                    // further Sundays are skipped.
                    if (dateNot1.Text == "")
                    {
                        dateNot1.Text = d.ToShortDateString(); ;
                    }
                    else if (dateNot2.Text == "")
                    {
                        dateNot2.Text = d.ToShortDateString(); ;
                    }
                    else if (dateNot3.Text == "")
                    {
                        dateNot3.Text = d.ToShortDateString(); ;
                    }
                    else if (dateNot4.Text == "")
                    {
                        dateNot4.Text = d.ToShortDateString(); ;
                    }
                    else if (dateNot5.Text == "")
                    {
                        dateNot5.Text = d.ToShortDateString(); ;
                    }
                    else if (dateNot6.Text == "")
                    {
                        dateNot6.Text = d.ToShortDateString(); ;
                    }
                    else if (dateNot7.Text == "")
                    {
                        dateNot7.Text = d.ToShortDateString(); ;
                    }
                    else if (dateNot8.Text == "")
                    {
                        dateNot8.Text = d.ToShortDateString(); ;
                    }
                    else if (dateNot9.Text == "")
                    {
                        dateNot9.Text = d.ToShortDateString(); ;
                    }
                    else if (dateNot10.Text == "")
                    {
                        dateNot10.Text = d.ToShortDateString(); ;
                    }
                }

            }


        }

        /// <summary>
        /// This handler uses `SelectionEnd` of a dragged range, while the time handler and
        /// `validate()` use `SelectionStart`; the two agree when a single day is selected.
        /// </summary>
        private void dateEnd_DateSelected(object sender, DateRangeEventArgs e)
        {
            string time = timePJ_End.Time.TimeOfDay.ToString();
            labEnd.Text = dateEnd.SelectionEnd.ToShortDateString() + " " + time;
        }

        private void dateStart_DateSelected(object sender, DateRangeEventArgs e)
        {
            string time = timePJ_Start.Time.TimeOfDay.ToString();
            labStart.Text = dateStart.SelectionStart.ToShortDateString() + " " + time;
        }

        /// <summary>
        /// Changing the time keeps the calendar's current date and replaces only the time part of
        /// the label.
        /// </summary>
        private void timePJ_Start_EditValueChanged(object sender, EventArgs e)
        {
            string time = timePJ_Start.Time.TimeOfDay.ToString();
            labStart.Text = dateStart.SelectionStart.ToShortDateString() + " " + time;

        }

        /// <summary>
        /// Like the start handler, this joins `dateEnd.SelectionStart` with the new time to rebuild
        /// `labEnd`, the text that `save()` parses.
        /// </summary>
        private void timePJ_End_EditValueChanged(object sender, EventArgs e)
        {
            string time = timePJ_End.Time.TimeOfDay.ToString();
            labEnd.Text = dateEnd.SelectionStart.ToShortDateString() + " " + time;
        }
    }
}
