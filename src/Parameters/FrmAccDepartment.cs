/*
 * Edits one department through the shared dictionary form. The form gets the department business
 * object, the key column DEPA_ID and, unlike the flat dictionaries here, FATHER as a parent
 * column; fields appear in the order added.
 */
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 部门的新增、修改 (jb_department_lst, a tree: a new department goes under FatherIndex).
    /// </summary>
    public class FrmAccDepartment : ShowDictionary<FrmAccDepartment>
    {
        public FrmAccDepartment(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "部门", new Jb_department_lstBF(), "DEPA_ID", "FATHER")
        {
            AddName("DEPA_NAME", "部门名称");
            Add("DEPA_CODE", "部门编码", new TextEdit());
            Add("PYM", "拼音码", new TextEdit());
            Add("IS_SPECIAL", "是否特殊部门", new CheckEdit());
            AddUseState();
            Add("MEMO", "备注", new MemoEdit());
        }
    }
}
