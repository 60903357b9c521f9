// Stand-in for FastReport's Report (report renderer, not served). Load reads the .frx file (XML)
// plainly: its pages, their bands and the text objects in them. Prepare fills each text's
// [Source.Column] from the tables handed to RegisterData (the current row inside a data band, else
// the first row) and the variables [Date], [Page#], [TotalPages#] and [Row#], and lays the bands out
// on pages: the title first, the page header and footer on every page, a data band once for each row
// of its data source (a band inside another only with the rows that the dictionary's Relation ties to
// the outer band's row), the summary last. A band with StartNewPage starts each row but the first on a
// new page; one with ResetPageNumber numbers the pages from 1 again, [TotalPages#] counting them
// alone. Show opens a preview window of the pages, Print sends them to PrintSettings.Printer, Export
// writes them to a file. The designer is not part of the stand-in:
// Design shows the loaded layout, unfilled, in the preview.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace FastReport
{
    public class Report : IDisposable
    {
        static readonly Regex Expression = new Regex(@"\[([^\[\]]+)\]");

        readonly Dictionary<string, DataTable> data = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, DataRow> currentRows = new Dictionary<string, DataRow>(StringComparer.OrdinalIgnoreCase);
        readonly List<PreparedPage> pages = new List<PreparedPage>();
        XDocument layout;
        bool fill;
        int rowNumber;
        int numberFrom;
        PreparedPage page;
        float y;
        float top;
        float bottom;
        float left;
        XElement pageHeader;
        XElement pageFooter;

        public Report()
        {
            PrintSettings = new PrintSettings();
        }

        public PrintSettings PrintSettings { get; private set; }

        /// <summary>Reads the report file; a missing file throws, as the renderer does.</summary>
        public void Load(string fileName)
        {
            layout = XDocument.Load(fileName);
            pages.Clear();
        }

        /// <summary>Hands a table to the report under the name its data bands and texts use.</summary>
        public void RegisterData(DataTable table, string name)
        {
            data[name] = table;
        }

        /// <summary>Lays the report out on pages with its data filled in.</summary>
        public void Prepare()
        {
            Prepare(true);
        }

        /// <summary>Opens a preview window of the prepared pages.</summary>
        public void Show()
        {
            if (pages.Count == 0)
            {
                Prepare();
            }
            using (PreviewForm preview = new PreviewForm(this))
            {
                preview.ShowDialog();
            }
        }

        /// <summary>Shows the loaded layout, its expressions unfilled, in the preview.</summary>
        public void Design()
        {
            Prepare(false);
            Show();
        }

        /// <summary>Prints the prepared pages on PrintSettings.Printer.</summary>
        public void Print()
        {
            if (pages.Count == 0)
            {
                Prepare();
            }
            using (PrintDocument document = CreateDocument())
            {
                if (!string.IsNullOrEmpty(PrintSettings.Printer))
                {
                    document.PrinterSettings.PrinterName = PrintSettings.Printer;
                }
                if (PrintSettings.ShowDialog)
                {
                    using (PrintDialog dialog = new PrintDialog { Document = document })
                    {
                        if (dialog.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                    }
                }
                document.Print();
            }
        }

        /// <summary>Writes the prepared pages to a file through the export.</summary>
        public void Export(Export.ExportBase export, string fileName)
        {
            if (pages.Count == 0)
            {
                Prepare();
            }
            export.Export(this, fileName);
        }

        public void Dispose()
        {
            pages.Clear();
        }

        internal IList<PreparedPage> PreparedPages
        {
            get { return pages; }
        }

        void Prepare(bool fillData)
        {
            if (layout == null)
            {
                throw new InvalidOperationException("No report has been loaded.");
            }
            fill = fillData;
            pages.Clear();
            currentRows.Clear();
            numberFrom = 0;
            foreach (XElement reportPage in layout.Root.Elements("ReportPage"))
            {
                PreparePage(reportPage);
            }
            foreach (PreparedPage p in pages)
            {
                string total = pages.Count(other => other.NumberFrom == p.NumberFrom).ToString();
                foreach (PreparedText t in p.Texts)
                {
                    t.Text = t.Text.Replace("[TotalPages#]", fill ? total : "[TotalPages#]");
                }
            }
        }

        void PreparePage(XElement reportPage)
        {
            SizeF paper = new SizeF(Number(reportPage, "PaperWidth", 210), Number(reportPage, "PaperHeight", 297));
            left = Number(reportPage, "LeftMargin", 10) * PreparedPage.PixelsPerMm;
            top = Number(reportPage, "TopMargin", 10) * PreparedPage.PixelsPerMm;
            bottom = (paper.Height - Number(reportPage, "BottomMargin", 10)) * PreparedPage.PixelsPerMm;
            List<XElement> bands = reportPage.Elements().Where(IsBand).ToList();
            pageHeader = bands.FirstOrDefault(b => b.Name.LocalName == "PageHeaderBand");
            pageFooter = bands.FirstOrDefault(b => b.Name.LocalName == "PageFooterBand");
            XElement title = bands.FirstOrDefault(b => b.Name.LocalName == "ReportTitleBand");
            XElement summary = bands.FirstOrDefault(b => b.Name.LocalName == "ReportSummaryBand");

            page = null;
            NewPage(paper);
            if (title != null)
            {
                PlaceBand(title, paper);
            }
            foreach (XElement band in bands.Where(b => b != pageHeader && b != pageFooter && b != title && b != summary))
            {
                PlaceBand(band, paper);
            }
            if (summary != null)
            {
                PlaceBand(summary, paper);
            }
            FinishPage();
        }

        /// <summary>Places a band and the bands inside it; a data band once for each row of its source.</summary>
        void PlaceBand(XElement band, SizeF paper)
        {
            if ((string)band.Attribute("Visible") == "false")
            {
                return;
            }
            List<XElement> inner = band.Elements().Where(IsBand).ToList();
            if (band.Name.LocalName != "DataBand")
            {
                Place(band, paper);
                inner.ForEach(b => PlaceBand(b, paper));
                return;
            }
            inner.Where(b => b.Name.LocalName == "DataHeaderBand").ToList().ForEach(b => PlaceBand(b, paper));
            string source = (string)band.Attribute("DataSource");
            DataTable table = source == null ? null : Table(source);
            IEnumerable<DataRow> rows = !fill ? new DataRow[1] : table == null ? Enumerable.Empty<DataRow>() : table.Rows.Cast<DataRow>().Where(r => Related(source, r));
            int number = 0;
            foreach (DataRow row in rows)
            {
                if (row != null)
                {
                    currentRows[source] = row;
                }
                rowNumber = ++number;
                bool reset = (string)band.Attribute("ResetPageNumber") == "true";
                if ((string)band.Attribute("StartNewPage") == "true" && number > 1)
                {
                    NewPage(paper, reset);
                }
                else if (reset)
                {
                    numberFrom = page.NumberFrom = pages.Count - 1;
                }
                Place(band, paper);
                inner.Where(b => b.Name.LocalName != "DataHeaderBand" && b.Name.LocalName != "DataFooterBand").ToList().ForEach(b => PlaceBand(b, paper));
            }
            if (source != null)
            {
                currentRows.Remove(source);
            }
            inner.Where(b => b.Name.LocalName == "DataFooterBand").ToList().ForEach(b => PlaceBand(b, paper));
        }

        /// <summary>Puts the band's text objects on the page at the current height, starting a new page where it won't fit.</summary>
        void Place(XElement band, SizeF paper, bool mayBreak = true)
        {
            float height = Number(band, "Height", 0);
            if (mayBreak && y + height > bottom - FooterHeight && page.Texts.Count > 0)
            {
                NewPage(paper);
            }
            foreach (XElement o in band.Elements().Where(e => e.Name.LocalName == "TextObject" || e.Name.LocalName == "BarcodeObject"))
            {
                if ((string)o.Attribute("Visible") == "false")
                {
                    continue;
                }
                string text = (string)o.Attribute("Text") ?? "";
                if (fill && (string)o.Attribute("AllowExpressions") != "false")
                {
                    text = Fill(text);
                }
                page.Texts.Add(new PreparedText
                {
                    Bounds = new RectangleF(left + Number(o, "Left", 0), y + Number(o, "Top", 0), Number(o, "Width", 0), Number(o, "Height", 0)),
                    Text = text,
                    Font = ParseFont((string)o.Attribute("Font")),
                    HorzAlign = Alignment((string)o.Attribute("HorzAlign")),
                    VertAlign = Alignment((string)o.Attribute("VertAlign")),
                    Border = (string)o.Attribute("Border.Lines") == "All"
                });
            }
            y += height;
        }

        /// <summary>False when a Relation of the dictionary ties the source to one whose row is being laid out and the row is not that row's.</summary>
        bool Related(string source, DataRow row)
        {
            foreach (XElement relation in layout.Descendants().Where(e => e.Name.LocalName == "Relation" && (string)e.Attribute("ChildDataSource") == source))
            {
                DataRow parent;
                if (!currentRows.TryGetValue((string)relation.Attribute("ParentDataSource") ?? "", out parent))
                {
                    continue;
                }
                string[] parentColumns = Columns(relation, "ParentColumns"), childColumns = Columns(relation, "ChildColumns");
                for (int i = 0; i < parentColumns.Length && i < childColumns.Length; i++)
                {
                    if (Convert.ToString(parent[parentColumns[i]]) != Convert.ToString(row[childColumns[i]]))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        static string[] Columns(XElement relation, string attribute)
        {
            return ((string)relation.Attribute(attribute) ?? "").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        float FooterHeight
        {
            get { return pageFooter == null ? 0 : Number(pageFooter, "Height", 0); }
        }

        void NewPage(SizeF paper, bool resetNumber = false)
        {
            FinishPage();
            if (resetNumber)
            {
                numberFrom = pages.Count;
            }
            page = new PreparedPage { PaperMm = paper, NumberFrom = numberFrom };
            pages.Add(page);
            y = top;
            if (pageHeader != null)
            {
                Place(pageHeader, paper);
            }
        }

        void FinishPage()
        {
            if (page != null && pageFooter != null)
            {
                y = bottom - FooterHeight;
                Place(pageFooter, page.PaperMm, false);
            }
        }

        /// <summary>Fills [Source.Column] and the page and row variables of a text.</summary>
        string Fill(string text)
        {
            return Expression.Replace(text, m =>
            {
                string name = m.Groups[1].Value.Trim();
                switch (name)
                {
                    case "Date":
                        return DateTime.Now.ToString(CultureInfo.CurrentCulture);
                    case "Page#":
                        return (pages.Count - numberFrom).ToString();
                    case "TotalPages#":
                        return m.Value;
                    case "Row#":
                        return rowNumber.ToString();
                }
                int dot = name.IndexOf('.');
                if (dot <= 0)
                {
                    return "";
                }
                string source = name.Substring(0, dot);
                string column = name.Substring(dot + 1);
                DataRow row;
                if (!currentRows.TryGetValue(source, out row))
                {
                    DataTable table = Table(source);
                    row = table != null && table.Rows.Count > 0 ? table.Rows[0] : null;
                }
                return row != null && row.Table.Columns.Contains(column) ? Convert.ToString(row[column]) : "";
            });
        }

        /// <summary>The registered table of a data source, by its name in the report or the name it was registered under.</summary>
        DataTable Table(string source)
        {
            DataTable table;
            if (data.TryGetValue(source, out table))
            {
                return table;
            }
            XElement declared = layout.Descendants().FirstOrDefault(e => e.Name.LocalName.EndsWith("DataSource") && (string)e.Attribute("Name") == source);
            string reference = declared == null ? null : (string)declared.Attribute("ReferenceName");
            return reference != null && data.TryGetValue(reference.Split('.').Last(), out table) ? table : null;
        }

        PrintDocument CreateDocument()
        {
            PrintDocument document = new PrintDocument { PrintController = new StandardPrintController() };
            int index = 0;
            document.QueryPageSettings += (s, e) =>
            {
                SizeF mm = pages[index].PaperMm;
                e.PageSettings.PaperSize = new PaperSize("Report", (int)(mm.Width / 0.254f), (int)(mm.Height / 0.254f));
                e.PageSettings.Margins = new Margins(0, 0, 0, 0);
            };
            document.PrintPage += (s, e) =>
            {
                SizeF mm = pages[index].PaperMm;
                using (Bitmap bmp = pages[index].Render(2))
                {
                    e.Graphics.DrawImage(bmp, new RectangleF(0, 0, mm.Width / 0.254f, mm.Height / 0.254f));
                }
                index++;
                e.HasMorePages = index < pages.Count;
            };
            document.BeginPrint += (s, e) =>
            {
                index = 0;
                e.Cancel = pages.Count == 0;
            };
            return document;
        }

        static bool IsBand(XElement e)
        {
            return e.Name.LocalName.EndsWith("Band");
        }

        static float Number(XElement e, string attribute, float defaultValue)
        {
            float value;
            string text = (string)e.Attribute(attribute);
            return text != null && float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        static StringAlignment Alignment(string value)
        {
            return value == "Center" ? StringAlignment.Center : value == "Right" || value == "Bottom" ? StringAlignment.Far : StringAlignment.Near;
        }

        /// <summary>Reads a font written as "name, 10pt, style=Bold, Italic".</summary>
        static Font ParseFont(string value)
        {
            string[] parts = (value ?? "Arial, 10pt").Split(',').Select(p => p.Trim()).ToArray();
            float size;
            if (parts.Length < 2 || !float.TryParse(parts[1].Replace("pt", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out size))
            {
                size = 10;
            }
            FontStyle style = FontStyle.Regular;
            foreach (string p in parts.Skip(2))
            {
                FontStyle one;
                if (Enum.TryParse(p.Replace("style=", ""), out one))
                {
                    style |= one;
                }
            }
            return new Font(parts[0], size, style, GraphicsUnit.Point);
        }
    }
}
