using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>总结类型: a type of the summary templates of group reports.</summary>
    public class FrmEditIllSumType : FrmEditTemplate
    {
        /// <summary>Tells the opener the type saved.</summary>
        public delegate void Update(Tt_ill_sum_m_typeBE illSumType);
        public event Update EvenUpdate;

        private readonly Tt_ill_sum_m_typeBE illSumType;

        /// <param name="illSumType">The type to change (null: a new one, isAdd true).</param>
        public FrmEditIllSumType(Tt_ill_sum_m_typeBE illSumType, bool isAdd, int workID)
            : base("总结类型", isAdd, workID, null, "类型名称", null)
        {
            this.illSumType = illSumType ?? new Tt_ill_sum_m_typeBE();
            txtName.Text = this.illSumType.Ill_sum_m_type_name;
        }

        protected override string Save()
        {
            if (txtName.Text.Trim() == "")
            {
                return "类型名称不能为空！";
            }
            illSumType.Ill_sum_m_type_name = txtName.Text.Trim();
            CheckUpBF.Tt_ill_sum_m_typeBF bf = new CheckUpBF.Tt_ill_sum_m_typeBF();
            return Store(illSumType, bf.Insert, bf.UpDate, saved =>
            {
                if (EvenUpdate != null)
                {
                    EvenUpdate(saved);
                }
            });
        }
    }
}
