// Stand-in for DevExpress (commercial UI suite, not served): what shows an editor's context
// menus (a bar manager). Editors hold it.
namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager
    {
    }
}
