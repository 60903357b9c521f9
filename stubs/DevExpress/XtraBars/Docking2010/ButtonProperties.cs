// Stand-in for DevExpress (commercial UI suite, not served): the settings of a panel button. A
// change shows on the button's control.
using System;

namespace DevExpress.XtraBars.Docking2010
{
    public class ButtonProperties
    {
        string caption = "", toolTip = "";
        bool enabled = true, visible = true, isChecked;
        BaseButtonImageOptions imageOptions;

        public ButtonProperties(BaseButtonImageOptions imageOptions)
        {
            ImageOptions = imageOptions;
        }

        public event EventHandler Changed;

        /// <summary>
        /// Unlike the properties below, Style, UseCaption, UseImage, Width, GroupIndex and Tag
        /// raise no Changed, so a control already made keeps its old look; DevExpress updates the
        /// button.
        /// </summary>
        public ButtonStyle Style { get; set; }
        public bool UseCaption { get; set; } = true;
        public bool UseImage { get; set; } = true;
        public int Width { get; set; } = -1;
        public int GroupIndex { get; set; } = -1;
        public object Tag { get; set; }

        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value ?? ""; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public bool Checked { get { return isChecked; } set { isChecked = value; OnChanged(); } }

        public System.Drawing.Image Image
        {
            get { return ImageOptions.Image; }
            set { ImageOptions.Image = value; }
        }

        public BaseButtonImageOptions ImageOptions
        {
            get { return imageOptions; }
            set
            {
                imageOptions = value ?? new BaseButtonImageOptions();
                imageOptions.Changed += (s, e) => OnChanged();
                OnChanged();
            }
        }

        void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
