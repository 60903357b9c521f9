// Stand-in for DevExpress (commercial UI suite, not served): the suite's library of built-in
// images. The library is not served, so each image is a blank placeholder of the size its name
// gives ("add_32x32.png" is 32 x 32; 16 x 16 otherwise), as the program's own resources are.
using System.Drawing;
using System.Text.RegularExpressions;

namespace DevExpress.Images
{
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        public Image GetImage(string name)
        {
            Match size = Regex.Match(name ?? "", @"(\d+)x(\d+)");
            return size.Success ? new Bitmap(int.Parse(size.Groups[1].Value), int.Parse(size.Groups[2].Value)) : new Bitmap(16, 16);
        }
    }
}
