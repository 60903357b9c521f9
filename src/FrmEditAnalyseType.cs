using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>分析模板类型: a type of the analysis templates of group reports.</summary>
    public class FrmEditAnalyseType : FrmEditTemplate
    {
        /// <summary>Tells the opener the type saved.</summary>
        public delegate void Update(Tt_analyse_m_typeBE analyseType);
        public event Update EvenUpdate;

        private readonly Tt_analyse_m_typeBE analyseType;

        /// <param name="analyseType">The type to change (null: a new one, isAdd true).</param>
        public FrmEditAnalyseType(Tt_analyse_m_typeBE analyseType, bool isAdd, int workID)
            : base("分析模板类型", isAdd, workID, null, "类型名称", null)
        {
            this.analyseType = analyseType ?? new Tt_analyse_m_typeBE();
            txtName.Text = this.analyseType.Analyse_m_type_name;
        }

        protected override string Save()
        {
            if (txtName.Text.Trim() == "")
            {
                return "类型名称不能为空！";
            }
            analyseType.Analyse_m_type_name = txtName.Text.Trim();
            CheckUpBF.Tt_analyse_m_typeBF bf = new CheckUpBF.Tt_analyse_m_typeBF();
            return Store(analyseType, bf.Insert, bf.UpDate, saved =>
            {
                if (EvenUpdate != null)
                {
                    EvenUpdate(saved);
                }
            });
        }
    }
}
