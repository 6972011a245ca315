// Stand-in for National Instruments Measurement Studio (NationalInstruments.UI, not available):
// plots, axes, cursors and formats of the small ScatterGraph in ScatterGraph.cs, written from the
// callers in src/TechForm/Preview/FormVSCVPreview*.cs.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace NationalInstruments.UI
{
    public enum ColorPrecedence
    {
        UserDefinedColor
    }

    public enum PointStyle
    {
        None,
        EmptyCircle
    }

    public enum CursorCrosshairMode
    {
        Never
    }

    public enum FormatStringMode
    {
        AutomaticIndividual,
        DateTime
    }

    /// <summary>
    /// How axis labels are written.
    /// </summary>
    public class FormatString
    {
        public FormatString(FormatStringMode mode, string format)
        {
            Mode = mode;
            Format = format;
        }

        public FormatStringMode Mode { get; private set; }

        public string Format { get; private set; }

        /// <summary>
        /// DateTime mode: the value is elapsed seconds, written with the TimeSpan format that
        /// follows the format's "E:". Automatic mode picks a short general number and does not read
        /// the format.
        /// </summary>
        public string FormatDouble(double value)
        {
            if (Mode == FormatStringMode.DateTime)
            {
                return TimeSpan.FromSeconds(value).ToString(Format.Substring(2), CultureInfo.CurrentCulture);
            }
            return value.ToString("G5", CultureInfo.CurrentCulture);
        }
    }

    public class Range
    {
        public Range(double minimum, double maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public double Minimum { get; private set; }

        public double Maximum { get; private set; }
    }

    public class AxisMajorDivisions
    {
        public Color GridColor { get; set; } = Color.LightGray;

        public bool GridVisible { get; set; }

        /// <summary>
        /// Distance between ticks; 0 lets the graph choose.
        /// </summary>
        public double Interval { get; set; }

        public FormatString LabelFormat { get; set; } = new FormatString(FormatStringMode.AutomaticIndividual, "");

        public float TickLength { get; set; } = 5F;
    }

    /// <summary>
    /// Kept only; the stand-in draws no minor ticks.
    /// </summary>
    public class AxisMinorDivisions
    {
        public Color GridColor { get; set; }

        public double Interval { get; set; }
    }

    public abstract class Axis
    {
        private readonly AxisMajorDivisions _major = new AxisMajorDivisions();
        private readonly AxisMinorDivisions _minor = new AxisMinorDivisions();

        public string Caption { get; set; } = "";

        public AxisMajorDivisions MajorDivisions
        {
            get { return _major; }
        }

        public AxisMinorDivisions MinorDivisions
        {
            get { return _minor; }
        }

        /// <summary>
        /// The range shown while no plot holds data; the graph scales the axis to the data.
        /// </summary>
        public Range Range { get; set; }
    }

    public class XAxis : Axis
    {
    }

    public class YAxis : Axis
    {
    }

    public class ScatterPlot
    {
        private double[] _x = new double[0];
        private double[] _y = new double[0];

        internal Control Graph;

        public Color LineColor { get; set; } = Color.Black;

        public ColorPrecedence LineColorPrecedence { get; set; }

        public float LineWidth { get; set; } = 1F;

        public Color PointColor { get; set; }

        public Size PointSize { get; set; }

        /// <summary>
        /// Kept only; points are not marked.
        /// </summary>
        public PointStyle PointStyle { get; set; }

        public bool SmoothUpdates { get; set; }

        public bool Visible { get; set; } = true;

        public XAxis XAxis { get; set; }

        public YAxis YAxis { get; set; }

        public void ClearData()
        {
            SetData(new double[0], new double[0]);
        }

        /// <summary>
        /// The plotted x values, a copy.
        /// </summary>
        public double[] GetXData()
        {
            return (double[])_x.Clone();
        }

        /// <summary>
        /// The plotted y values, a copy.
        /// </summary>
        public double[] GetYData()
        {
            return (double[])_y.Clone();
        }

        internal void SetData(double[] x, double[] y)
        {
            if (x.Length != y.Length)
            {
                throw new ArgumentException("x and y must have the same length.");
            }
            _x = (double[])x.Clone();
            _y = (double[])y.Clone();
            if (Graph != null)
            {
                Graph.Invalidate();
            }
        }
    }

    /// <summary>
    /// Kept only; the stand-in draws no cursors.
    /// </summary>
    public class XYCursor : ISupportInitialize
    {
        public Color Color { get; set; }

        public CursorCrosshairMode HorizontalCrosshairMode { get; set; }

        public CursorCrosshairMode VerticalCrosshairMode { get; set; }

        public bool LabelVisible { get; set; }

        public ScatterPlot Plot { get; set; }

        public bool Visible { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// The graph's lists of plots, axes and cursors; a change repaints the graph.
    /// </summary>
    public class GraphItemCollection<T> : Collection<T>
    {
        private readonly Control _graph;

        internal GraphItemCollection(Control graph)
        {
            _graph = graph;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            ScatterPlot plot = item as ScatterPlot;
            if (plot != null)
            {
                plot.Graph = _graph;
            }
            _graph.Invalidate();
        }
    }
}
