// Stand-in for DevExpress (commercial UI suite, not served): the settings of a time editor. Its text shows the time in its format.
using System;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit()
        {
            DisplayFormat.FormatType = Utils.FormatType.DateTime;
            DisplayFormat.FormatString = "HH:mm:ss";
            EditFormat.FormatType = Utils.FormatType.DateTime;
            EditFormat.FormatString = "HH:mm:ss";
        }

        public string EditMask
        {
            get { return Mask.EditMask; }
            set { Mask.EditMask = value; DisplayFormat.FormatString = value; EditFormat.FormatString = value; }
        }

        protected override BaseEdit NewEditor()
        {
            return new TimeEdit();
        }

        protected override string FormatValue(object value)
        {
            if (value is TimeSpan) value = DateTime.Today + (TimeSpan)value;
            return base.FormatValue(value);
        }
    }
}
