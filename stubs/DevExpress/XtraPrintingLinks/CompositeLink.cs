// Stand-in for DevExpress (commercial UI suite, not served): a link made of other links, printed one
// after the other.
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrintingLinks
{
    public class CompositeLink : Link
    {
        public CompositeLink() { }

        public CompositeLink(PrintingSystem printingSystem) : base(printingSystem) { }

        public OwnedCollection<Link> Links { get; } = new OwnedCollection<Link>();

        /// <summary>Makes each link's pages, then takes them all as this link's pages.</summary>
        public override void CreateDocument()
        {
            Pages.Clear();
            foreach (Link link in Links)
            {
                link.CreateDocument();
                Pages.AddRange(link.Pages);
            }
        }
    }
}
