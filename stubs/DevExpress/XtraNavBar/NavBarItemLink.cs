// Stand-in for DevExpress (commercial UI suite, not served): an item shown in a group of a
// navigation bar, as a flat button with the item's image and caption.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarItemLink
    {
        readonly List<Button> shown = new List<Button>();

        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
            item.Links.Add(this);
        }

        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }
        public string Caption { get { return Item.Caption; } }

        internal Button CreateButton()
        {
            Button button = new Button { FlatStyle = FlatStyle.Flat, TextImageRelation = TextImageRelation.ImageAboveText, AutoSize = true, Margin = new Padding(2) };
            button.FlatAppearance.BorderSize = 0;
            button.Click += (s, e) => Item.OnClick(this);
            button.Disposed += (s, e) => shown.Remove(button);
            shown.Add(button);
            Update(button);
            return button;
        }

        internal void Update()
        {
            foreach (Button button in shown.ToArray()) Update(button);
        }

        void Update(Button button)
        {
            button.Text = Item.Caption;
            button.Image = Item.ImageOptions.LargeImage ?? Item.ImageOptions.SmallImage;
            button.Enabled = Item.Enabled;
            button.Visible = Item.Visible;
        }
    }
}
