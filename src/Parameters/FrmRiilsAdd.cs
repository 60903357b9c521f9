/*
 * Adds or changes one disease name through the shared dictionary form. The mode follows SelectRow
 * when the form loads, and closing clears SelectRow, so the next opening adds unless the caller
 * sets a row again.
 */
using System;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 疾病名称的新增、修改 (report_m_iils): the caller sets SelectRow to change a disease and
    /// leaves it empty to add one; the dialog forgets it when it closes.
    /// </summary>
    public class FrmRiilsAdd : ShowDictionary<FrmRiilsAdd>
    {
        public FrmRiilsAdd(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "疾病名称", new Report_m_iilsBF(), "REPORT_M_IILS_ID")
        {
            AddName("ILLS_NAME", "疾病名称");
            Add("ILLS_NUMBER", "疾病编码", new TextEdit());
            AddLookUp("ILLS_TYPE_ID", "疾病统计类型", new Zj_disease_typeBF().GetAll(), "DISEASE_TYPE_ID", "DISEASE_TYPE_NAME", false);
            Add("SICKEN_RATE", "同类人群患病率【%】", new SpinEdit());
            // The three usage boxes are checked as soon as they are built, before any row is
            // shown.
            Add("GROUP_USE", "团检报告用", new CheckEdit()).Checked = true;
            Add("QUERY_USE", "查询统计用", new CheckEdit()).Checked = true;
            Add("EXCEL_USE", "导出excel用", new CheckEdit()).Checked = true;
            Add("ROW_INDEX_WOMAN", "女行号", new SpinEdit());
            Add("ROW_INDEX_MAN", "男行号", new SpinEdit());
            Add("PYM", "拼音码", new TextEdit());
            Add("MEMO", "备注", new MemoEdit());
        }

        protected override void OnLoad(EventArgs e)
        {
            // Acs is decided before base.OnLoad is called: Add when there is no row, Modify when
            // there is one.
            Acs = SelectRow == null ? Access.Add : Access.Modify;
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            SelectRow = null;
            base.OnFormClosed(e);
        }
    }
}
