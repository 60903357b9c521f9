// Stand-in for DevExpress (commercial UI suite, not served): a link printing a control: its whole
// content where it can draw it (IPrintable), else the control as shown.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public class PrintableComponentLink : Link
    {
        public PrintableComponentLink() { }

        public PrintableComponentLink(PrintingSystem printingSystem) : base(printingSystem) { }

        public IComponent Component { get; set; }

        protected override Image CreateContent()
        {
            IPrintable printable = Component as IPrintable;
            if (printable != null) return printable.CreatePrintImage();
            Control control = Component as Control;
            if (control == null) return null;
            Size size = control.Width > 0 && control.Height > 0 ? control.Size : control.PreferredSize;
            Bitmap bitmap = new Bitmap(System.Math.Max(1, size.Width), System.Math.Max(1, size.Height));
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
            return bitmap;
        }
    }
}
