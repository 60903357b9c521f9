// Stand-in for DevExpress (commercial UI suite, not served): the kind of view a grid lookup's drop-down shows.
namespace DevExpress.XtraEditors.Repository
{
    public enum GridLookUpViewType { Default, GridView, CardView, LayoutView, BandedView, AdvBandedView }
}
