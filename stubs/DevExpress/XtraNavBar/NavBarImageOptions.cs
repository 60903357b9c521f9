// Stand-in for DevExpress (commercial UI suite, not served): the images of a navigation item;
// setting one shows it on the item's links.
using System.Drawing;

namespace DevExpress.XtraNavBar
{
    public class NavBarImageOptions
    {
        readonly NavBarItem owner;
        Image largeImage, smallImage;

        public NavBarImageOptions(NavBarItem owner)
        {
            this.owner = owner;
        }

        public Image LargeImage { get { return largeImage; } set { largeImage = value; owner.OnChanged(); } }
        public Image SmallImage { get { return smallImage; } set { smallImage = value; owner.OnChanged(); } }
        public ImageUriOptions ImageUri { get; } = new ImageUriOptions();
    }
}
