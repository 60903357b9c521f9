// Stand-in for DevExpress (commercial UI suite, not served): the key that runs a bar item.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
        public bool IsExist { get { return Key != Keys.None; } }
    }
}
