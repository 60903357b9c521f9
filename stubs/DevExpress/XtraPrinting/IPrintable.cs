// Stand-in for DevExpress (commercial UI suite, not served): a control that draws its whole content
// for printing (a grid draws all its rows, not only those in view). Controls without it are
// printed as they are shown.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public interface IPrintable
    {
        /// <summary>The whole content as one picture, to be cut into pages.</summary>
        Image CreatePrintImage();
    }
}
