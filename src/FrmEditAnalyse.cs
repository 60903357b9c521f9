/*
 * Edits one analysis template. The constructor loads its type and content into the inherited
 * controls. Save checks them, writes them back onto the same object and passes it to Store with
 * the Insert and UpDate methods, plus a callback that raises EvenUpdate.
 */
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>分析模板: an analysis template of group reports, its type and text.</summary>
    public class FrmEditAnalyse : FrmEditTemplate
    {
        /// <summary>Tells the opener the template saved.</summary>
        public delegate void Update(Tt_analyse_mBE analyse);
        public event Update EvenUpdate;

        private readonly Tt_analyse_mBE analyse;

        /// <param name="analyse">The template to change (null: a new one, isAdd true).</param>
        public FrmEditAnalyse(Tt_analyse_mBE analyse, bool isAdd, int workID)
            : base("分析模板", isAdd, workID, new CheckUpBF.GroupReportModleBF().getAnalyseMTypeIDAndName(), null, "模板内容")
        {
            // A null template becomes a new object, so the loads below and Save never touch null.
            this.analyse = analyse ?? new Tt_analyse_mBE();
            // A new template starts with no type, so Save refuses it until one is picked.
            lueType.EditValue = isAdd ? null : (object)this.analyse.Analyse_m_type_id;
            txtContent.Text = this.analyse.Content;
        }

        protected override string Save()
        {
            // Whitespace-only content counts as empty.
            if (lueType.EditValue == null || txtContent.Text.Trim() == "")
            {
                return "模板类型和模板内容不能为空！";
            }
            analyse.Analyse_m_type_id = CommonAccess.StaticTool.ToInt(lueType.EditValue);
            analyse.Content = txtContent.Text.Trim();
            CheckUpBF.Tt_analyse_mBF bf = new CheckUpBF.Tt_analyse_mBF();
            return Store(analyse, bf.Insert, bf.UpDate, saved =>
            {
                // Skips the notice when no opener has subscribed.
                if (EvenUpdate != null)
                {
                    EvenUpdate(saved);
                }
            });
        }
    }
}
