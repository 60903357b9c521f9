// Stand-in for DevExpress (commercial UI suite, not served): a control that edits its cells with
// repository items (a grid): it holds the items its columns use.
using System.ComponentModel;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Container
{
    public class EditorContainer : BaseControl
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public OwnedCollection<RepositoryItem> RepositoryItems { get; } = new OwnedCollection<RepositoryItem>();

        /// <summary>What shows the context menus of the container's editors.</summary>
        public IDXMenuManager MenuManager { get; set; }
    }
}
