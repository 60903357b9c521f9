// Stand-in for DevExpress (commercial UI suite, not served): a chart. It draws its series with GDI
// (bars, stacked bars, areas, lines, pies and doughnuts by each series' view) under its titles,
// with a legend, and exports the picture to an image, PDF or Excel file.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control, ISupportInitialize
    {
        Diagram diagram;

        public ChartControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.White;
            Series = new SeriesCollection(this);
            Titles = new OwnedCollection<ChartTitle>(t => Invalidate(), t => Invalidate());
            Legends = new OwnedCollection<Legend>(l => Invalidate(), l => Invalidate());
            Size = new Size(300, 200);
        }

        public SeriesCollection Series { get; }
        public SeriesTemplate SeriesTemplate { get; } = new SeriesTemplate();
        public OwnedCollection<ChartTitle> Titles { get; }
        public Legend Legend { get; } = new Legend();
        public OwnedCollection<Legend> Legends { get; }
        public ChartBorder BorderOptions { get; } = new ChartBorder();
        public new ChartIndents Padding { get; } = new ChartIndents();

        public event CustomDrawSeriesEventHandler CustomDrawSeries;
        public event CustomDrawAxisLabelEventHandler CustomDrawAxisLabel;

        /// <summary>The series the designer lists.</summary>
        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set { Series.Clear(); Series.AddRange(value); }
        }

        /// <summary>The diagram; made to suit the first series when not set (pies get a simple diagram).</summary>
        public Diagram Diagram
        {
            get
            {
                if (diagram == null)
                {
                    SeriesBase first = Series.Count > 0 ? Series[0] : SeriesTemplate;
                    diagram = first.View is PieSeriesView ? (Diagram)new SimpleDiagram() : new XYDiagram();
                }
                return diagram;
            }
            set { diagram = value; Invalidate(); }
        }

        /// <summary>Draws again with the points' current values.</summary>
        public void RefreshData()
        {
            Invalidate();
        }

        internal void RaiseCustomDrawSeries(Series series)
        {
            CustomDrawSeries?.Invoke(this, new CustomDrawSeriesEventArgs(series));
        }

        internal string RaiseCustomDrawAxisLabel(Axis axis, string text)
        {
            if (CustomDrawAxisLabel == null) return text;
            CustomDrawAxisLabelEventArgs e = new CustomDrawAxisLabelEventArgs(axis, text);
            CustomDrawAxisLabel(this, e);
            return e.Text;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            new ChartPainter(this, e.Graphics, ClientRectangle).Draw();
        }

        /// <summary>The chart drawn on a new bitmap of its size.</summary>
        public Bitmap CreateBitmap()
        {
            Bitmap bitmap = new Bitmap(System.Math.Max(1, Width), System.Math.Max(1, Height));
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(BackColor);
                new ChartPainter(this, g, new Rectangle(Point.Empty, bitmap.Size)).Draw();
            }
            return bitmap;
        }

        public void ExportToImage(string filePath, ImageFormat format)
        {
            using (Bitmap bitmap = CreateBitmap()) bitmap.Save(filePath, format);
        }

        public void ExportToPdf(string filePath)
        {
            using (Bitmap bitmap = CreateBitmap()) XtraPrinting.PdfImageWriter.Write(filePath, new Image[] { bitmap });
        }

        public void ExportToXls(string filePath)
        {
            using (Bitmap bitmap = CreateBitmap()) XtraPrinting.XlsImageWriter.Write(filePath, bitmap);
        }

        public void BeginInit() { }

        public void EndInit()
        {
            Invalidate();
        }
    }
}
