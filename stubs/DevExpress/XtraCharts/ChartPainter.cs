// Stand-in for DevExpress (commercial UI suite, not served): draws a chart with GDI: the titles at
// the top, the legend at the right, then pies in a simple diagram or the axes, grid, bars, areas
// and lines of an XY diagram, with point labels where the series shows them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    internal class ChartPainter
    {
        static readonly Color[] Palette =
        {
            Color.FromArgb(91, 155, 213), Color.FromArgb(237, 125, 49), Color.FromArgb(165, 165, 165), Color.FromArgb(255, 192, 0),
            Color.FromArgb(68, 114, 196), Color.FromArgb(112, 173, 71), Color.FromArgb(38, 68, 120), Color.FromArgb(158, 72, 14),
            Color.FromArgb(99, 99, 99), Color.FromArgb(153, 115, 0)
        };

        readonly ChartControl chart;
        readonly Graphics g;
        readonly List<Series> series;
        Rectangle area;

        public ChartPainter(ChartControl chart, Graphics g, Rectangle bounds)
        {
            this.chart = chart;
            this.g = g;
            series = chart.Series.Where(s => s.Visible).ToList();
            area = new Rectangle(bounds.Left + chart.Padding.Left, bounds.Top + chart.Padding.Top,
                bounds.Width - chart.Padding.Left - chart.Padding.Right, bounds.Height - chart.Padding.Top - chart.Padding.Bottom);
        }

        public void Draw()
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            DrawTitles();
            DrawLegend();
            area.Inflate(-4, -4);
            if (area.Width <= 10 || area.Height <= 10) return;
            if (chart.Diagram is SimpleDiagram) DrawPies();
            else DrawXY((chart.Diagram as XYDiagram) ?? new XYDiagram());
            if (chart.BorderOptions.Visibility != DefaultBoolean.False)
                g.DrawRectangle(Pens.Silver, 0, 0, chart.Width - 1, chart.Height - 1);
        }

        static Color SeriesColor(SeriesBase s, int index)
        {
            return s.View.Color != Color.Empty ? s.View.Color : Palette[index % Palette.Length];
        }

        Color PointColor(Series s, int seriesIndex, SeriesPoint p, int pointIndex)
        {
            if (p.Color != Color.Empty) return p.Color;
            BarSeriesView bar = s.View as BarSeriesView;
            if (s.View is PieSeriesView || (bar != null && bar.ColorEach)) return Palette[pointIndex % Palette.Length];
            return SeriesColor(s, seriesIndex);
        }

        void DrawTitles()
        {
            // Every visible title is stacked at the top and aligned only by its Alignment.
            // DevExpress chart titles can also dock to the bottom, left or right.
            foreach (ChartTitle title in chart.Titles)
            {
                if (!title.Visible || string.IsNullOrEmpty(title.Text)) continue;
                SizeF size = g.MeasureString(title.Text, title.Font, area.Width);
                RectangleF box = new RectangleF(area.Left, area.Top, area.Width, size.Height);
                using (Brush brush = new SolidBrush(title.TextColor == Color.Empty ? Color.Black : title.TextColor))
                using (StringFormat format = new StringFormat { Alignment = title.Alignment })
                    g.DrawString(title.Text, title.Font, brush, box, format);
                area = new Rectangle(area.Left, area.Top + (int)size.Height + 4, area.Width, area.Height - (int)size.Height - 4);
            }
        }

        /// <summary>The legend's entries: a pie's slices or the series, then the custom items.</summary>
        void DrawLegend()
        {
            List<Tuple<string, Color, Font, Color>> entries = new List<Tuple<string, Color, Font, Color>>();
            Font font = chart.Font;
            if (chart.Legend.Visibility != DefaultBoolean.False)
            {
                if (chart.Diagram is SimpleDiagram && series.Count > 0)
                {
                    for (int i = 0; i < series[0].Points.Count; i++)
                        entries.Add(Tuple.Create(series[0].Points[i].Argument, PointColor(series[0], 0, series[0].Points[i], i), font, Color.Black));
                }
                else if (chart.Legend.CustomItems.Count == 0)
                {
                    for (int i = 0; i < series.Count; i++)
                        if (series[i].ShowInLegend && !string.IsNullOrEmpty(series[i].Name)) entries.Add(Tuple.Create(series[i].Name, SeriesColor(series[i], i), font, Color.Black));
                }
            }
            foreach (Legend legend in new[] { chart.Legend }.Concat(chart.Legends))
            {
                if (legend.Visibility == DefaultBoolean.False) continue;
                foreach (CustomLegendItem item in legend.CustomItems)
                    entries.Add(Tuple.Create(item.Text, item.MarkerColor, item.Font ?? font, item.TextColor == Color.Empty ? Color.Black : item.TextColor));
            }
            if (entries.Count == 0) return;
            int line = font.Height + 4, width = 0;
            foreach (var entry in entries) width = Math.Max(width, (int)g.MeasureString(entry.Item1, entry.Item3).Width + 20);
            width = Math.Min(width, area.Width / 2);
            int height = line * entries.Count;
            int top = chart.Legend.AlignmentVertical == LegendAlignmentVertical.Top || chart.Legend.AlignmentVertical == LegendAlignmentVertical.TopOutside
                ? area.Top : area.Top + Math.Max(0, (area.Height - height) / 2);
            // The legend always sits against the right edge, whatever its horizontal alignment. Of
            // the vertical alignments, only Top and TopOutside differ from centering here, whereas
            // DevExpress places the legend by both alignments.
            int left = area.Right - width;
            foreach (var entry in entries)
            {
                using (Brush marker = new SolidBrush(entry.Item2 == Color.Empty ? Color.Gray : entry.Item2))
                    g.FillRectangle(marker, left, top + (line - 10) / 2, 10, 10);
                using (Brush text = new SolidBrush(entry.Item4))
                    g.DrawString(entry.Item1, entry.Item3, text, new RectangleF(left + 14, top, width - 14, line));
                top += line;
            }
            if (chart.Legend.Border.Visibility == DefaultBoolean.True)
                g.DrawRectangle(Pens.Gray, left - 2, top - height - 2, width + 2, height + 2);
            area.Width -= width + 6;
        }

        void DrawPies()
        {
            SimpleDiagram diagram = (SimpleDiagram)chart.Diagram;
            Rectangle inner = new Rectangle(area.Left + diagram.Margins.Left, area.Top + diagram.Margins.Top,
                area.Width - diagram.Margins.Left - diagram.Margins.Right, area.Height - diagram.Margins.Top - diagram.Margins.Bottom);
            List<Series> pies = series.Where(s => s.View is PieSeriesView).ToList();
            for (int n = 0; n < pies.Count; n++)
            {
                Series s = pies[n];
                chart.RaiseCustomDrawSeries(s);
                PieSeriesView view = (PieSeriesView)s.View;
                int cellWidth = inner.Width / pies.Count;
                int size = Math.Min(cellWidth, inner.Height) - 10;
                if (size <= 0) continue;
                Rectangle box = new Rectangle(inner.Left + n * cellWidth + (cellWidth - size) / 2, inner.Top + (inner.Height - size) / 2, size, size);
                double total = s.Points.Sum(p => Math.Max(0, p.Value));
                float start = -90f;
                for (int i = 0; i < s.Points.Count && total > 0; i++)
                {
                    float sweep = (float)(Math.Max(0, s.Points[i].Value) / total * 360.0);
                    using (Brush brush = new SolidBrush(PointColor(s, n, s.Points[i], i)))
                        g.FillPie(brush, box, start, sweep);
                    g.DrawPie(Pens.White, box, start, sweep);
                    if (s.ShowsLabels && sweep > 0)
                    {
                        double middle = (start + sweep / 2) * Math.PI / 180;
                        float radius = size / 2f * (1 + view.HoleRadius) / 2;
                        PointF at = new PointF(box.Left + size / 2f + (float)Math.Cos(middle) * radius, box.Top + size / 2f + (float)Math.Sin(middle) * radius);
                        DrawLabel(s.Label.GetText(s, s.Points[i], total), s.Label, at, true);
                    }
                    start += sweep;
                }
                if (view.HoleRadius > 0)
                {
                    float hole = size * view.HoleRadius;
                    RectangleF holeBox = new RectangleF(box.Left + (size - hole) / 2, box.Top + (size - hole) / 2, hole, hole);
                    using (Brush back = new SolidBrush(chart.BackColor)) g.FillEllipse(back, holeBox);
                    if (view.TotalLabel.Visible)
                    {
                        string text = ChartText.Fill(view.TotalLabel.TextPattern, "", 0, s.Name, total);
                        using (Brush brush = new SolidBrush(view.TotalLabel.TextColor == Color.Empty ? Color.Black : view.TotalLabel.TextColor))
                        using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                            g.DrawString(text, view.TotalLabel.Font, brush, holeBox, format);
                    }
                }
            }
        }

        void DrawXY(XYDiagram diagram)
        {
            List<string> arguments = new List<string>();
            foreach (Series s in series)
                foreach (SeriesPoint p in s.Points)
                    if (!arguments.Contains(p.Argument)) arguments.Add(p.Argument);

            // The value range: stacked bars add up per argument.
            double min = 0, max = 0;
            Dictionary<string, double> stackUp = new Dictionary<string, double>(), stackDown = new Dictionary<string, double>();
            foreach (Series s in series)
                foreach (SeriesPoint p in s.Points)
                {
                    BarSeriesView bar = s.View as BarSeriesView;
                    if (bar != null && bar.Stacked)
                    {
                        Dictionary<string, double> stack = p.Value >= 0 ? stackUp : stackDown;
                        double sum;
                        stack.TryGetValue(p.Argument, out sum);
                        stack[p.Argument] = sum + p.Value;
                        max = Math.Max(max, stack[p.Argument]);
                        min = Math.Min(min, stack[p.Argument]);
                    }
                    else
                    {
                        max = Math.Max(max, p.Value);
                        min = Math.Min(min, p.Value);
                    }
                }
            double step = NiceStep((max - min) / 5);
            max = Math.Ceiling(max / step) * step;
            min = Math.Floor(min / step) * step;
            if (max <= min) max = min + step;

            Font font = diagram.AxisY.Label.Font;
            int labelWidth = 0;
            if (diagram.AxisY.Shown)
                for (double v = min; v <= max + step / 2; v += step) labelWidth = Math.Max(labelWidth, (int)g.MeasureString(AxisValueText(diagram.AxisY, v), font).Width);
            int labelHeight = diagram.AxisX.Shown ? diagram.AxisX.Label.Font.Height + 6 : 0;
            Rectangle plot = new Rectangle(area.Left + labelWidth + 6, area.Top + 6, area.Width - labelWidth - 12, area.Height - labelHeight - 12);
            if (plot.Width <= 0 || plot.Height <= 0) return;
            Func<double, float> y = v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);

            if (diagram.DefaultPane.BackColor != Color.Empty)
                using (Brush back = new SolidBrush(diagram.DefaultPane.BackColor)) g.FillRectangle(back, plot);
            using (Pen grid = new Pen(diagram.AxisY.GridLines.Color == Color.Empty ? Color.Gainsboro : diagram.AxisY.GridLines.Color))
            using (Brush text = new SolidBrush(diagram.AxisY.Label.TextColor == Color.Empty ? Color.DimGray : diagram.AxisY.Label.TextColor))
            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
                for (double v = min; v <= max + step / 2; v += step)
                {
                    if (diagram.AxisY.GridLines.Visible) g.DrawLine(grid, plot.Left, y(v), plot.Right, y(v));
                    if (diagram.AxisY.Tickmarks.Visible && diagram.AxisY.Shown) g.DrawLine(Pens.Gray, plot.Left - 4, y(v), plot.Left, y(v));
                    if (diagram.AxisY.Shown && diagram.AxisY.Label.Visible)
                        g.DrawString(AxisValueText(diagram.AxisY, v), font, text, new RectangleF(area.Left, y(v) - font.Height, labelWidth + 2, font.Height * 2), right);
                }
            if (diagram.DefaultPane.BorderVisible) g.DrawRectangle(Pens.Silver, plot);
            if (diagram.AxisY.Shown) g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            if (diagram.AxisX.Shown) g.DrawLine(Pens.Gray, plot.Left, y(Math.Max(min, 0)), plot.Right, y(Math.Max(min, 0)));
            if (arguments.Count == 0) return;

            float slot = (float)plot.Width / arguments.Count;
            if (diagram.AxisX.Shown && diagram.AxisX.Label.Visible)
                using (Brush text = new SolidBrush(diagram.AxisX.Label.TextColor == Color.Empty ? Color.DimGray : diagram.AxisX.Label.TextColor))
                using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                    for (int i = 0; i < arguments.Count; i++)
                    {
                        string label = string.IsNullOrEmpty(diagram.AxisX.Label.TextPattern) ? arguments[i] : ChartText.Fill(diagram.AxisX.Label.TextPattern, arguments[i], 0, "", 0);
                        label = chart.RaiseCustomDrawAxisLabel(diagram.AxisX, label);
                        g.DrawString(label, diagram.AxisX.Label.Font, text, new RectangleF(plot.Left + i * slot, plot.Bottom + 3, slot, labelHeight), center);
                        if (diagram.AxisX.Tickmarks.Visible) g.DrawLine(Pens.Gray, plot.Left + (i + 0.5f) * slot, plot.Bottom, plot.Left + (i + 0.5f) * slot, plot.Bottom + 3);
                    }

            // Bars share an argument's slot: each side-by-side series gets a place, stacked series one together.
            List<Series> bars = series.Where(s => s.View is BarSeriesView).ToList();
            int places = bars.Count(s => !((BarSeriesView)s.View).Stacked) + (bars.Any(s => ((BarSeriesView)s.View).Stacked) ? 1 : 0);
            // Every bar series takes the BarWidth of the first bar series here, whereas in
            // DevExpress each bar view keeps its own width.
            double barWidth = bars.Count > 0 ? ((BarSeriesView)bars[0].View).BarWidth : 0.6;
            float groupWidth = (float)(slot * Math.Min(1.0, Math.Max(0.05, barWidth)));
            float placeWidth = places > 0 ? groupWidth / places : groupWidth;
            stackUp.Clear();
            stackDown.Clear();
            int place = 0;
            List<Action> labels = new List<Action>();
            for (int n = 0; n < series.Count; n++)
            {
                Series s = series[n];
                chart.RaiseCustomDrawSeries(s);
                BarSeriesView barView = s.View as BarSeriesView;
                if (barView != null)
                {
                    int myPlace = barView.Stacked ? places - 1 : place++;
                    for (int i = 0; i < s.Points.Count; i++)
                    {
                        SeriesPoint p = s.Points[i];
                        int a = arguments.IndexOf(p.Argument);
                        double bottom = 0;
                        if (barView.Stacked)
                        {
                            Dictionary<string, double> stack = p.Value >= 0 ? stackUp : stackDown;
                            stack.TryGetValue(p.Argument, out bottom);
                            stack[p.Argument] = bottom + p.Value;
                        }
                        float left = plot.Left + a * slot + (slot - groupWidth) / 2 + myPlace * placeWidth;
                        float top = y(Math.Max(bottom, bottom + p.Value)), foot = y(Math.Min(bottom, bottom + p.Value));
                        RectangleF rect = new RectangleF(left, top, Math.Max(1, placeWidth - 1), Math.Max(0, foot - top));
                        using (Brush brush = new SolidBrush(PointColor(s, n, p, i))) g.FillRectangle(brush, rect);
                        if (s.ShowsLabels)
                        {
                            BarSeriesLabel label = s.Label as BarSeriesLabel;
                            bool center = label != null && label.Position == BarSeriesLabelPosition.Center;
                            PointF at = center ? new PointF(rect.Left + rect.Width / 2, rect.Top + rect.Height / 2) : new PointF(rect.Left + rect.Width / 2, rect.Top - 8);
                            string text = s.Label.GetText(s, p, 0);
                            labels.Add(() => DrawLabel(text, s.Label, at, center));
                        }
                    }
                }
                else
                {
                    PointF[] line = s.Points.Select(p => new PointF(plot.Left + (arguments.IndexOf(p.Argument) + 0.5f) * slot, y(p.Value))).ToArray();
                    if (line.Length == 0) continue;
                    Color color = SeriesColor(s, n);
                    AreaSeriesView areaView = s.View as AreaSeriesView;
                    if (areaView != null && line.Length > 1)
                    {
                        List<PointF> shape = new List<PointF>(line) { new PointF(line[line.Length - 1].X, y(Math.Max(min, 0))), new PointF(line[0].X, y(Math.Max(min, 0))) };
                        using (Brush fill = new SolidBrush(Color.FromArgb(120, color))) g.FillPolygon(fill, shape.ToArray());
                    }
                    Color lineColor = areaView != null && areaView.Border.Color != Color.Empty ? areaView.Border.Color : color;
                    // Points are joined by straight segments in the series' own order. This holds
                    // even for series made as Spline or Point, which DevExpress draws as a curve
                    // and as markers without lines.
                    if (line.Length > 1) using (Pen pen = new Pen(lineColor, 2)) g.DrawLines(pen, line);
                    SimpleMarker marker = areaView != null ? areaView.MarkerOptions : (s.View as LineSeriesView)?.MarkerOptions;
                    bool markers = areaView == null || areaView.MarkerVisibility == DefaultBoolean.True;
                    if (marker != null && markers)
                        using (Brush dot = new SolidBrush(marker.Color == Color.Empty ? lineColor : marker.Color))
                            foreach (PointF pt in line) g.FillEllipse(dot, pt.X - marker.Size / 2f, pt.Y - marker.Size / 2f, marker.Size, marker.Size);
                    if (s.ShowsLabels)
                        for (int i = 0; i < s.Points.Count; i++)
                        {
                            string text = s.Label.GetText(s, s.Points[i], 0);
                            PointF at = new PointF(line[i].X, line[i].Y - 10);
                            labels.Add(() => DrawLabel(text, s.Label, at, true));
                        }
                }
            }
            foreach (Action label in labels) label();
        }

        string AxisValueText(Axis axis, double value)
        {
            string text = string.IsNullOrEmpty(axis.Label.TextPattern) ? value.ToString("0.##") : ChartText.Fill(axis.Label.TextPattern, "", value, "", 0);
            return chart.RaiseCustomDrawAxisLabel(axis, text);
        }

        /// <summary>A step of 1, 2 or 5 times a power of ten, at least the raw step.</summary>
        static double NiceStep(double raw)
        {
            if (raw <= 0) return 1;
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double fraction = raw / power;
            double nice = fraction <= 1 ? 1 : fraction <= 2 ? 2 : fraction <= 5 ? 5 : 10;
            return Math.Max(1e-9, nice * power);
        }

        void DrawLabel(string text, SeriesLabelBase label, PointF at, bool centered)
        {
            if (string.IsNullOrEmpty(text)) return;
            SizeF size = g.MeasureString(text, label.Font);
            RectangleF box = new RectangleF(at.X - size.Width / 2, centered ? at.Y - size.Height / 2 : at.Y - size.Height / 2, size.Width, size.Height);
            if (label.Border.Visibility == DefaultBoolean.True || (label.Border.Visibility == DefaultBoolean.Default && label.Border.Color != Color.Empty))
                using (Pen pen = new Pen(label.Border.Color == Color.Empty ? Color.Gray : label.Border.Color)) g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
            using (Brush brush = new SolidBrush(label.TextColor == Color.Empty ? Color.Black : label.TextColor))
                g.DrawString(text, label.Font, brush, box.Location);
        }
    }
}
