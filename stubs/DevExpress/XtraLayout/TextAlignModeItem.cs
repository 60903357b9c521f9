// Stand-in for DevExpress (commercial UI suite, not served): how wide a layout item's caption is: its TextSize, or the text's own width.
namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }
}
