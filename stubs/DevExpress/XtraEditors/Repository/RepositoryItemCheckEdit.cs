// Stand-in for DevExpress (commercial UI suite, not served): the settings of a check edit; those that share a RadioGroupIndex (0 or more) act as
// radio buttons.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit
    {
        public int RadioGroupIndex { get; set; } = -1;
        public bool FullFocusRect { get; set; }

        protected override BaseEdit NewEditor()
        {
            return new CheckEdit();
        }

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemCheckEdit c = item as RepositoryItemCheckEdit;
            if (c != null) { RadioGroupIndex = c.RadioGroupIndex; FullFocusRect = c.FullFocusRect; }
            base.Assign(item);
        }
    }
}
