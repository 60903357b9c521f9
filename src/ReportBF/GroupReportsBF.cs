/*
 * Shows group statistics through a FastReport template. GetDataSet adds a temp table once, holding
 * each table's name and its rows as text. ShowReport then loads the template, registers every
 * table of that set under its own name and shows it.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using FastReport;

namespace ReportBF
{
    /// <summary>
    /// 团检报告：把团体统计的数据集交给报表模板显示。数据集中另加一张 temp 表，
    /// 每张统计表一行，写出表名和它各行的文字，供界面直接查看报告内容。
    /// </summary>
    public class GroupReportsBF
    {
        private readonly DataSet ds;
        private readonly string reportPath;

        public GroupReportsBF(DataSet ds, string reportPath)
        {
            this.ds = ds;
            this.reportPath = reportPath;
        }

        /// <summary>统计数据集，含 temp 表</summary>
        public DataSet GetDataSet()
        {
            // The check stops repeated calls from adding temp twice. It also means a set that
            // already has a table named temp is returned untouched. The caller's DataSet is
            // changed in place.
            if (!ds.Tables.Contains("temp"))
            {
                DataTable temp = new DataTable("temp");
                temp.Columns.Add("名称", typeof(string));
                temp.Columns.Add("内容", typeof(string));
                // temp is filled before it is added to the set, so it never lists itself.
                foreach (DataTable table in ds.Tables)
                {
                    temp.Rows.Add(table.TableName, TableText(table));
                }
                ds.Tables.Add(temp);
            }
            return ds;
        }

        /// <summary>按模板显示报告，数据集的各表以表名交给模板</summary>
        public void ShowReport()
        {
            using (Report report = new Report())
            {
                report.Load(reportPath);
                foreach (DataTable table in GetDataSet().Tables)
                {
                    report.RegisterData(table, table.TableName);
                }
                report.Show();
            }
        }

        /// <summary>表的各行，每行一段“列名：值”</summary>
        private static string TableText(DataTable table)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow row in table.Rows)
            {
                List<string> cells = new List<string>();
                foreach (DataColumn c in table.Columns)
                {
                    // For example, a row with 单位 = A and 人数 = 3 becomes the line 单位：A，人数：3, and a
                    // DBNull cell prints as empty.
                    cells.Add(c.ColumnName + "：" + row[c]);
                }
                sb.AppendLine(string.Join("，", cells.ToArray()));
            }
            return sb.ToString();
        }
    }
}
