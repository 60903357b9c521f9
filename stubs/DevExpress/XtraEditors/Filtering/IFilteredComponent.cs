// Stand-in for DevExpress (commercial UI suite, not served): a control whose rows a filter control filters (a grid): it takes a filter text such
// as "[SEX] = '男' And [AGE] > 40".
namespace DevExpress.XtraEditors.Filtering
{
    public interface IFilteredComponent
    {
        string FilterString { get; set; }
    }
}
