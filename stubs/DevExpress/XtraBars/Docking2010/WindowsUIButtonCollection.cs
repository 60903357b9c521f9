// Stand-in for DevExpress (commercial UI suite, not served): the buttons of a button panel, found by
// index or by caption.
using System;

namespace DevExpress.XtraBars.Docking2010
{
    public class WindowsUIButtonCollection : OwnedCollection<BaseButton>
    {
        public WindowsUIButtonCollection(Action<BaseButton> added, Action<BaseButton> removed) : base(added, removed) { }

        /// <summary>The first button with this caption, or null.</summary>
        public BaseButton this[string caption]
        {
            get
            {
                foreach (BaseButton button in this)
                    if (button.Properties.Caption == caption) return button;
                return null;
            }
        }

        public void AddRange(XtraEditors.ButtonPanel.IBaseButton[] buttons)
        {
            foreach (XtraEditors.ButtonPanel.IBaseButton button in buttons) Add((BaseButton)button);
        }
    }
}
