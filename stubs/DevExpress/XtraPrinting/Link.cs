// Stand-in for DevExpress (commercial UI suite, not served): a printable document. CreateDocument
// cuts the link's content into A4 pages (scaled to the page width, with the page header and
// footer); the pages can be previewed, printed or exported through the printing system.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    public class Link : Component
    {
        /// <summary>A4 at 96 pixels an inch.</summary>
        static readonly Size A4 = new Size(794, 1123);

        public Link() { }

        public Link(PrintingSystem printingSystem)
        {
            PrintingSystem = printingSystem;
        }

        public PrintingSystem PrintingSystem { get; set; }
        public object PageHeaderFooter { get; set; } = new PageHeaderFooter();
        public bool Landscape { get; set; }
        public Margins Margins { get; set; } = new Margins(50, 50, 50, 50);

        /// <summary>The pages made by the last CreateDocument.</summary>
        public List<Image> Pages { get; } = new List<Image>();

        /// <summary>The content to print as one picture; null when there is none.</summary>
        protected virtual Image CreateContent()
        {
            return null;
        }

        public virtual void CreateDocument()
        {
            foreach (Image page in Pages) page.Dispose();
            Pages.Clear();
            Size size = Landscape ? new Size(A4.Height, A4.Width) : A4;
            PageHeaderFooter bands = PageHeaderFooter as PageHeaderFooter ?? new PageHeaderFooter();
            // Margins are in hundredths of an inch.
            Rectangle body = new Rectangle(Margins.Left * 96 / 100, Margins.Top * 96 / 100,
                size.Width - (Margins.Left + Margins.Right) * 96 / 100, size.Height - (Margins.Top + Margins.Bottom) * 96 / 100);
            Rectangle header = new Rectangle(body.Left, body.Top, body.Width, bands.Header.Height);
            Rectangle footer = new Rectangle(body.Left, body.Bottom - bands.Footer.Height, body.Width, bands.Footer.Height);
            Rectangle room = Rectangle.FromLTRB(body.Left, header.Bottom, body.Right, footer.Top);
            using (Image content = CreateContent())
            {
                float scale = content == null ? 1f : Math.Min(1f, (float)room.Width / Math.Max(1, content.Width));
                int slice = Math.Max(1, (int)(room.Height / scale));
                int top = 0;
                do
                {
                    Bitmap page = new Bitmap(size.Width, size.Height);
                    using (Graphics g = Graphics.FromImage(page))
                    {
                        g.Clear(Color.White);
                        bands.Header.Draw(g, header);
                        bands.Footer.Draw(g, footer);
                        if (content != null)
                        {
                            int height = Math.Min(slice, content.Height - top);
                            g.DrawImage(content, new RectangleF(room.Left, room.Top, content.Width * scale, height * scale),
                                new RectangleF(0, top, content.Width, height), GraphicsUnit.Pixel);
                        }
                    }
                    Pages.Add(page);
                    top += slice;
                }
                while (content != null && top < content.Height);
            }
        }

        /// <summary>Shows the document in a print preview window.</summary>
        public void ShowPreview()
        {
            Prepare().PreviewFormEx.Show();
        }

        public void ShowPreviewDialog()
        {
            Prepare().PreviewFormEx.ShowDialog();
        }

        public void Print()
        {
            Prepare().Print();
        }

        PrintingSystem Prepare()
        {
            if (PrintingSystem == null) PrintingSystem = new PrintingSystem();
            if (!PrintingSystem.Links.Contains(this)) PrintingSystem.Links.Add(this);
            if (Pages.Count == 0) CreateDocument();
            return PrintingSystem;
        }
    }
}
