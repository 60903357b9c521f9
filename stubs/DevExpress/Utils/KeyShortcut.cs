// Stand-in for DevExpress (commercial UI suite, not served): a keyboard shortcut of a button.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);

        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
        public bool IsExist { get { return Key != Keys.None; } }
    }
}
