// Stand-in for DevExpress (commercial UI suite, not served): a point of a series: its argument
// (the category along the axis, or a slice's name) and its values.
using System;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values)
        {
            Argument = ArgumentText(argument);
            Values = values ?? new double[0];
        }

        public SeriesPoint(object argument, params object[] values)
            : this(argument, ToDoubles(values))
        {
        }

        public SeriesPoint(object argument, object[] values, int id)
            : this(argument, ToDoubles(values))
        {
        }

        public string Argument { get; set; }
        public double[] Values { get; set; }
        public Color Color { get; set; } = Color.Empty;
        public object Tag { get; set; }

        public DateTime ArgumentSerializableDateTime
        {
            get { DateTime d; return DateTime.TryParse(Argument, out d) ? d : DateTime.MinValue; }
            set { Argument = ArgumentText(value); }
        }

        /// <summary>The point's first value (0 if it has none).</summary>
        internal double Value { get { return Values.Length > 0 ? Values[0] : 0; } }

        static string ArgumentText(object argument)
        {
            return argument is DateTime ? ((DateTime)argument).ToShortDateString() : Convert.ToString(argument);
        }

        static double[] ToDoubles(object[] values)
        {
            if (values == null) return new double[0];
            double[] result = new double[values.Length];
            for (int i = 0; i < values.Length; i++)
                result[i] = values[i] == null || values[i] == DBNull.Value || values[i] as string == "" ? 0 : Convert.ToDouble(values[i]);
            return result;
        }
    }
}
