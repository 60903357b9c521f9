// Stand-in for DevExpress (commercial UI suite, not served): the image of a panel button; setting
// it shows it on the button.
using System;
using System.Drawing;

namespace DevExpress.XtraBars.Docking2010
{
    public class BaseButtonImageOptions
    {
        Image image;

        public event EventHandler Changed;

        public Image Image
        {
            get { return image; }
            set { image = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool EnableTransparency { get; set; }
    }
}
