// Stand-in for DevExpress (commercial UI suite, not served): the settings of a calculator editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public int Precision { get; set; } = 6;

        protected override BaseEdit NewEditor()
        {
            return new CalcEdit();
        }

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemCalcEdit c = item as RepositoryItemCalcEdit;
            if (c != null) Precision = c.Precision;
            base.Assign(item);
        }
    }
}
