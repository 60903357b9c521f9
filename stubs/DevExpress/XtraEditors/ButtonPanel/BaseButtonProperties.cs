// Stand-in for DevExpress (commercial UI suite, not served): the settings of a panel button: caption, image, state.
using System;
using System.Drawing;
using DevExpress.XtraBars.Docking2010;

namespace DevExpress.XtraEditors.ButtonPanel
{
    public class BaseButtonProperties
    {
        string caption = "", toolTip = "";
        bool enabled = true, visible = true, isChecked;

        /// <summary>Raised when a setting the panel shows changes.</summary>
        public event EventHandler Changed;

        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value ?? ""; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public bool Checked { get { return isChecked; } set { isChecked = value; OnChanged(); } }
        public bool UseCaption { get; set; } = true;
        public ButtonStyle Style { get; set; }
        public int GroupIndex { get; set; } = -1;
        public object Tag { get; set; }
        public Utils.ImageOptions ImageOptions { get; set; } = new Utils.ImageOptions();
        public Image Image { get { return ImageOptions.GetImage(); } set { ImageOptions.Image = value; OnChanged(); } }

        void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
