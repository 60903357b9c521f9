/*
 * Holds the settings for a pick-list dialog and its last result. ShowConSultForm clears the result
 * and opens FrmConSult modally on the given control's settings. After the dialog closes, it stores
 * the first chosen row and the key value of every chosen row, which GetRowValues and
 * GetSelectValues return.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SurePostion
{
    /// <summary>
    /// 查询选择控件：ShowConSultForm 弹出一个列出 GridViewDataSource 各行的窗口，
    /// 双击（或选中后按确定）选定行后关闭，GetRowValues 返回选定的行，GetSelectValues 返回所选各行的编码。
    /// </summary>
    public class LW_ConSulutControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>查找框的匹配方式</summary>
        public enum EnumLikePlace
        {
            /// <summary>包含输入的文字</summary>
            All,
            /// <summary>以输入的文字开头</summary>
            Under
        }

        /// <summary>选择方式</summary>
        public enum EnumSelectMode
        {
            /// <summary>选一行</summary>
            Single,
            /// <summary>
            /// One is another name for Single; any mode other than Multi gives single selection.
            /// </summary>
            One = Single,
            /// <summary>可选多行</summary>
            Multi
        }

        /// <summary>
        /// Both results belong to the control passed to ShowConSultForm, so a.ShowConSultForm(b)
        /// fills b's results, not a's.
        /// </summary>
        private DataRow rowValues;
        private List<object> selectValues;

        /// <summary>列出的行</summary>
        public DataTable GridViewDataSource { get; set; }

        /// <summary>不显示的列名</summary>
        public ArrayList GridViewVisibleColNameList { get; set; } = new ArrayList();

        /// <summary>编码列，GetSelectValues 取这一列；未设时取第一列</summary>
        public string GridKeyFiledCode { get; set; }

        /// <summary>名称列</summary>
        public string GridKeyFiledName { get; set; }

        /// <summary>窗口标题</summary>
        public string ITitle { get; set; }

        public int IWidth { get; set; } = 600;

        public int IHeight { get; set; } = 400;

        /// <summary>
        /// These window settings are copied onto a new dialog on each ShowConSultForm, so changes
        /// take effect at the next call.
        /// </summary>
        public FormBorderStyle IBorderStyle { get; set; } = FormBorderStyle.Sizable;

        public FormWindowState IState { get; set; } = FormWindowState.Normal;

        public bool IControlBox { get; set; } = true;

        public bool IMaximizeBox { get; set; }

        public bool IMinimizeBox { get; set; }

        /// <summary>查找框的匹配方式</summary>
        public EnumLikePlace LikePlace { get; set; }

        /// <summary>选择方式</summary>
        public EnumSelectMode SelectMode { get; set; }

        /// <summary>是否显示查找框</summary>
        public bool ShowGridFindPanel { get; set; }

        /// <summary>是否显示记录数</summary>
        public bool ShowRecordCount { get; set; }

        public bool RecordCountsPostion { get; set; }

        public bool ShowGridAdviceFilterPanel { get; set; }

        public bool ShowExprotButton { get; set; }

        public bool ShowRefreshButton { get; set; }

        public bool ShowTree { get; set; }

        public object TreeDataSource { get; set; }

        public string TreeKeyFiledName { get; set; }

        public string TreeParentFieldName { get; set; }

        public string ClassCode { get; set; }

        public string GKeyField { get; set; }

        public object GroupColumns { get; set; }

        public bool IsExpandAllGroupColumns { get; set; }

        public object SelectRows { get; set; }

        public object SetGridValues { get; set; }

        /// <summary>
        /// 弹出选择窗口（按 control 的设置），关闭后可用 GetRowValues、GetSelectValues 取选择结果。
        /// </summary>
        public void ShowConSultForm(LW_ConSulutControl control)
        {
            // Cleared before the dialog opens, so a cancelled or empty pick leaves both results
            // null rather than those of the previous call.
            control.rowValues = null;
            control.selectValues = null;
            using (FrmConSult frm = new FrmConSult(control))
            {
                frm.ShowDialog();
                if (frm.Chosen.Count > 0)
                {
                    control.rowValues = frm.Chosen[0];
                    // For example, with GridKeyFiledCode unset and a first column named ID,
                    // choosing three rows gives a list of their three ID values in Chosen's order;
                    // a DBNull cell is kept as DBNull.
                    string key = string.IsNullOrEmpty(control.GridKeyFiledCode) ? control.GridViewDataSource.Columns[0].ColumnName : control.GridKeyFiledCode;
                    control.selectValues = frm.Chosen.ConvertAll(r => r[key]);
                }
            }
        }

        /// <summary>选定的行，未选时为 null</summary>
        public DataRow GetRowValues()
        {
            return rowValues;
        }

        /// <summary>所选各行的编码，未选时为 null</summary>
        public List<object> GetSelectValues()
        {
            return selectValues;
        }
    }
}
