// Stand-in for DevExpress (commercial UI suite, not served): the document of one or more links: it
// previews, prints and exports their pages in order.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : Component
    {
        PrintPreviewFormEx previewForm;

        public PrintingSystem()
        {
            Links = new OwnedCollection<Link>(link => link.PrintingSystem = this);
        }

        public PrintingSystem(IContainer container) : this()
        {
            container.Add(this);
        }

        public OwnedCollection<Link> Links { get; }

        /// <summary>The pages of all links, in order.</summary>
        public List<Image> Pages
        {
            get { return Links.SelectMany(link => link.Pages).ToList(); }
        }

        /// <summary>The window previewing the document's current pages.</summary>
        public PrintPreviewFormEx PreviewFormEx
        {
            get
            {
                if (previewForm == null || previewForm.IsDisposed || !previewForm.Visible)
                {
                    previewForm?.Dispose();
                    previewForm = new PrintPreviewFormEx(this);
                }
                return previewForm;
            }
        }

        /// <summary>A print document printing the pages, one to a sheet.</summary>
        public PrintDocument CreatePrintDocument()
        {
            List<Image> pages = Pages;
            int next = 0;
            PrintDocument document = new PrintDocument();
            document.BeginPrint += (s, e) => next = 0;
            document.QueryPageSettings += (s, e) =>
            {
                if (next < pages.Count) e.PageSettings.Landscape = pages[next].Width > pages[next].Height;
            };
            document.PrintPage += (s, e) =>
            {
                if (next < pages.Count) e.Graphics.DrawImage(pages[next], e.PageBounds);
                next++;
                e.HasMorePages = next < pages.Count;
            };
            return document;
        }

        /// <summary>Prints the pages after the user chooses a printer.</summary>
        public void Print()
        {
            using (PrintDocument document = CreatePrintDocument())
            using (PrintDialog dialog = new PrintDialog { Document = document, UseEXDialog = true })
                if (dialog.ShowDialog() == DialogResult.OK) document.Print();
        }

        public void ExportToPdf(string filePath)
        {
            PdfImageWriter.Write(filePath, Pages);
        }
    }
}
