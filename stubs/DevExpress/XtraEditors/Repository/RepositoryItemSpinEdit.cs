// Stand-in for DevExpress (commercial UI suite, not served): the settings of a number editor with spin buttons: its range and step.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;

        /// <summary>The value kept within MinValue..MaxValue (no bound when both are 0), and whole
        /// unless IsFloatValue.</summary>
        public decimal Clamp(decimal value)
        {
            if (!IsFloatValue) value = decimal.Round(value);
            if (MinValue == 0 && MaxValue == 0) return value;
            if (value < MinValue) return MinValue;
            if (value > MaxValue) return MaxValue;
            return value;
        }

        protected override BaseEdit NewEditor()
        {
            return new SpinEdit();
        }

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemSpinEdit s = item as RepositoryItemSpinEdit;
            if (s != null) { MinValue = s.MinValue; MaxValue = s.MaxValue; Increment = s.Increment; IsFloatValue = s.IsFloatValue; }
            base.Assign(item);
        }
    }
}
