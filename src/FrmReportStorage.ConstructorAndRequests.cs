using System;
using System.Data;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 报告出入库管理: the worker's store of finished reports; the requests for it are listed,
    /// scanned in, and the stored reports handed out.
    /// </summary>
    public partial class FrmReportStorage
    {
        private Jb_worker_lstBE jb_worker;

        public FrmReportStorage(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
            this.date_start_in_out.DateTime = DateTime.Now;
            this.date_end_in_out.DateTime = DateTime.Now;
            this.date_start_out_out.DateTime = DateTime.Now;
            this.date_end_out_out.DateTime = DateTime.Now;
        }

        /// <summary>Lists the requests for the store, numbered, each ticked.</summary>
        private void Show_Grv_Tmp_In_Data(DataTable dt_query)
        {
            AddTableCode(dt_query, "序号");
            dt_query.Columns.Add("FLAG", typeof(bool));
            grv_tmp_in.Columns.Clear();
            grd_tmp_in.DataSource = dt_query;
            for (int i = 0; i < grv_tmp_in.DataRowCount; i++)
            {
                Show_Grv_Tmp_In_Data_Row(dt_query, i);
            }
        }

        /// <summary>Numbers the rows 1, 2, ... in the column.</summary>
        public void AddTableCode(DataTable tb, string colName)
        {
            for (int i = 1; i < tb.Rows.Count + 1; i++)
            {
                tb.Rows[i - 1][colName] = i.ToString();
            }
        }
    }
}
