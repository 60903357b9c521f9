// Stand-in for FastReport's RTFExport (report renderer, not served): writes the text of each
// prepared page to an RTF file, top to bottom and left to right, a page break between pages.
using System.IO;
using System.Linq;
using System.Text;

namespace FastReport.Export.RichText
{
    public class RTFExport : ExportBase
    {
        public override void Export(Report report, string fileName)
        {
            // This stub writes every page in one fixed SimSun font at a fixed size and drops
            // positions. FastReport's RTFExport carries each object's own fonts, layout and
            // pictures.
            StringBuilder rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 SimSun;}}\fs21 ");
            for (int i = 0; i < report.PreparedPages.Count; i++)
            {
                if (i > 0)
                {
                    rtf.Append(@"\page ");
                }
                foreach (PreparedText t in report.PreparedPages[i].Texts.OrderBy(t => t.Bounds.Y).ThenBy(t => t.Bounds.X))
                {
                    rtf.Append(@"\pard ");
                    foreach (char c in t.Text)
                    {
                        if (c == '\\' || c == '{' || c == '}')
                        {
                            rtf.Append('\\').Append(c);
                        }
                        else if (c == '\n')
                        {
                            rtf.Append(@"\line ");
                        }
                        else if (c > 127)
                        {
                            rtf.Append(@"\u").Append((short)c).Append('?');
                        }
                        else if (c != '\r')
                        {
                            rtf.Append(c);
                        }
                    }
                    rtf.Append(@"\par" + "\n");
                }
            }
            rtf.Append('}');
            File.WriteAllText(fileName, rtf.ToString(), Encoding.ASCII);
        }
    }
}
