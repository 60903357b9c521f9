// Stand-in for DevExpress (commercial UI suite, not served): the settings of an editor with a drop-down.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public bool PopupSizeable { get; set; } = true;
        public bool ShowPopupShadow { get; set; } = true;
        public bool ShowDropDown { get; set; } = true;
        public bool ImmediatePopup { get; set; }
        public int PopupWidth { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public bool CloseUpKey { get; set; }

        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event ClosedEventHandler Closed;

        public void RaiseQueryPopUp(object sender, CancelEventArgs e) { QueryPopUp?.Invoke(sender, e); }
        public void RaisePopup(object sender, EventArgs e) { Popup?.Invoke(sender, e); }
        public void RaiseClosed(object sender, ClosedEventArgs e) { Closed?.Invoke(sender, e); }

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemPopupBase p = item as RepositoryItemPopupBase;
            if (p != null)
            {
                PopupSizeable = p.PopupSizeable; ShowPopupShadow = p.ShowPopupShadow; ShowDropDown = p.ShowDropDown;
                ImmediatePopup = p.ImmediatePopup; PopupWidth = p.PopupWidth; PopupBorderStyle = p.PopupBorderStyle;
                QueryPopUp = p.QueryPopUp; Popup = p.Popup; Closed = p.Closed;
            }
            base.Assign(item);
        }
    }
}
