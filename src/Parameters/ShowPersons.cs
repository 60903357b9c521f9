using System.Collections.Generic;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 人群类型的新增、修改 (xm_person): the people a reference range is for, by sex and age.
    /// </summary>
    public class ShowPersons : ShowDictionary<ShowPersons>
    {
        public ShowPersons(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "人群类型", new Xm_personBF(), "PERSON_ID")
        {
            AddName("PERSON_NAME", "人群名称");
            Add("PERSON_CODE", "人群编码", new TextEdit());
            AddLookUp("SEX_ID", "性别", new Jb_sex_lstBF().GetAll(), "SEX_ID", "SEX_NAME");
            Add("AGE_DOWN", "年龄下限", new SpinEdit(), true);
            Add("AGE_UP", "年龄上限", new SpinEdit(), true);
            Add("PYM", "拼音码", new TextEdit());
            Add("\"KEY\"", "快捷键", new TextEdit());
            AddUseState();
            Add("MEMO", "备注", new MemoEdit());
        }

        /// <summary>The list shows the sex under SEX.</summary>
        protected override void Saving(Dictionary<string, object> values)
        {
            values["SEX"] = values["SEX_ID"];
        }
    }
}
