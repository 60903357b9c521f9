// Stand-in for DevExpress (commercial UI suite, not served): the kinds of input mask of a text editor.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
}
