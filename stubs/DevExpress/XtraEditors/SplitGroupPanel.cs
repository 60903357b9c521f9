// Stand-in for DevExpress (commercial UI suite, not served): one of the two panels of a split container.
namespace DevExpress.XtraEditors
{
    public class SplitGroupPanel : PanelControl
    {
        public SplitGroupPanel()
        {
            BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }

        /// <summary>The least size (width or height, along the split) the panel keeps.</summary>
        public int MinSize { get; set; }
        public bool ShowCaption { get; set; }
    }
}
