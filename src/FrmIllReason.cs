using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>致病原因模板: the cause of an illness that group reports give.</summary>
    public class FrmIllReason : FrmEditTemplate
    {
        /// <summary>Tells the opener the template saved.</summary>
        public delegate void Update(Tt_ill_reason_mBE illReason);
        public event Update EvenUpdate;

        private readonly Tt_ill_reason_mBE illReason;

        /// <param name="illReason">The template to change (null: a new one, isAdd true).</param>
        public FrmIllReason(Tt_ill_reason_mBE illReason, bool isAdd, int workID)
            : base("致病原因模板", isAdd, workID, null, "疾病名称", "致病原因")
        {
            this.illReason = illReason ?? new Tt_ill_reason_mBE();
            txtName.Text = this.illReason.Ill_name;
            txtContent.Text = this.illReason.Content;
        }

        protected override string Save()
        {
            if (txtName.Text.Trim() == "" || txtContent.Text.Trim() == "")
            {
                return "疾病名称和致病原因不能为空！";
            }
            illReason.Ill_name = txtName.Text.Trim();
            illReason.Content = txtContent.Text.Trim();
            CheckUpBF.Tt_ill_reason_mBF bf = new CheckUpBF.Tt_ill_reason_mBF();
            return Store(illReason, bf.Insert, bf.UpDate, saved =>
            {
                if (EvenUpdate != null)
                {
                    EvenUpdate(saved);
                }
            });
        }
    }
}
