// Stand-in for Cobainsoft's barcode control (a barcode renderer, not served): the symbologies.
namespace Cobainsoft.Windows.Forms
{
    public enum BarcodeType
    {
        Code128A,
        Code128B,
        Code128C,
        Code39
    }
}
