// Stand-in for DevExpress (commercial UI suite, not served): a button of a data navigator (a grid's embedded navigator): it moves through the
// rows or edits them when clicked.
using System;

namespace DevExpress.XtraEditors
{
    public class NavigatorButtonBase
    {
        bool visible = true, enabled = true;

        /// <summary>Raised when the button is shown or hidden, enabled or disabled.</summary>
        public event EventHandler Changed;

        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public string Hint { get; set; } = "";
        public int ImageIndex { get; set; } = -1;

        void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
