using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>总结模板: a summary template of group reports, its type and text.</summary>
    public class FrmEditIllSum : FrmEditTemplate
    {
        /// <summary>Tells the opener the template saved.</summary>
        public delegate void Update(Tt_ill_sum_mBE illSum);
        public event Update EvenUpdate;

        private readonly Tt_ill_sum_mBE illSum;

        /// <param name="illSum">The template to change (null: a new one, isAdd true).</param>
        public FrmEditIllSum(Tt_ill_sum_mBE illSum, bool isAdd, int workID)
            : base("总结模板", isAdd, workID, new CheckUpBF.Tt_ill_sum_m_typeBF().GetAll(), null, "总结内容")
        {
            this.illSum = illSum ?? new Tt_ill_sum_mBE();
            lueType.EditValue = isAdd ? null : (object)this.illSum.Ill_sum_m_type_id;
            txtContent.Text = this.illSum.Content;
        }

        protected override string Save()
        {
            if (lueType.EditValue == null || txtContent.Text.Trim() == "")
            {
                return "总结类型和总结内容不能为空！";
            }
            illSum.Ill_sum_m_type_id = CommonAccess.StaticTool.ToInt(lueType.EditValue);
            illSum.Content = txtContent.Text.Trim();
            CheckUpBF.Tt_ill_sum_mBF bf = new CheckUpBF.Tt_ill_sum_mBF();
            return Store(illSum, bf.Insert, bf.UpDate, saved =>
            {
                if (EvenUpdate != null)
                {
                    EvenUpdate(saved);
                }
            });
        }
    }
}
