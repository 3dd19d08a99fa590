// Stand-in for the charting library System.Windows.Forms.DataVisualization, because mono's
// own one throws NotImplementedException from Chart.BeginInit, so the window cannot open.
// It has only the members the program calls, and the Chart draws each series as a plain line.
// This file: the chart areas, axes, legends, series, data points, their collections and enums.

using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// These enums hold only a few of the members that the library's enums of the same names have.
    /// </summary>
    public enum DateTimeIntervalType { Auto, Number, Milliseconds }

    public enum IntervalAutoMode { FixedCount, VariableCount }

    public enum TextOrientation { Auto, Rotated270 }

    public enum Docking { Top, Right, Bottom, Left }

    public enum SeriesChartType { Line, FastLine }

    public enum ChartValueType { Auto, Double }

    public enum AxisType { Primary, Secondary }

    public class ChartArea
    {
        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
            AxisY2 = new Axis(this);
        }

        public string Name { get; set; } = "";
        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Axis AxisY2 { get; }

        internal Chart Chart { get; set; }

        internal void Invalidate() => Chart?.Invalidate();
    }

    public class Axis
    {
        readonly ChartArea area;
        double minimum = double.NaN;
        double maximum = double.NaN;

        internal Axis(ChartArea area)
        {
            this.area = area;
            MajorGrid = new Grid(this);
            ScaleView = new AxisScaleView();
        }

        public string Title { get; set; } = "";
        public Grid MajorGrid { get; }
        public AxisScaleView ScaleView { get; }
        /// <summary>
        /// This setting and the other interval, orientation and value-type settings in this file
        /// are kept but never read by Chart's drawing, while in the library they shape the labels
        /// and grid intervals.
        /// </summary>
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public TextOrientation TextOrientation { get; set; }

        /// <summary>Lower end of the axis; NaN means: from the data.</summary>
        public double Minimum
        {
            get => minimum;
            set { minimum = value; Invalidate(); }
        }

        /// <summary>Upper end of the axis; NaN means: from the data.</summary>
        public double Maximum
        {
            get => maximum;
            set { maximum = value; Invalidate(); }
        }

        internal void Invalidate() => area.Invalidate();
    }

    public class Grid
    {
        readonly Axis axis;
        bool enabled = true;

        internal Grid(Axis axis) => this.axis = axis;

        public bool Enabled
        {
            get => enabled;
            set { enabled = value; axis.Invalidate(); }
        }

        public DateTimeIntervalType IntervalType { get; set; }
    }

    public class AxisScaleView
    {
        public DateTimeIntervalType SizeType { get; set; }
    }

    /// <summary>Kept for the designer code; legends are not drawn.</summary>
    public class Legend
    {
        public string Name { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public Docking Docking { get; set; } = Docking.Right;
    }

    public class Series
    {

        public Series() => Points = new DataPointCollection(this);

        public string Name { get; set; } = "";
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public AxisType YAxisType { get; set; }
        public DataPointCollection Points { get; }

        internal Chart Chart { get; set; }

        internal void Invalidate() => Chart?.Invalidate();
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        readonly Series series;

        internal DataPointCollection(Series series) => this.series = series;

        /// <summary>Adds a point and returns its index.</summary>
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); series.Invalidate(); }
        protected override void SetItem(int index, DataPoint item) { base.SetItem(index, item); series.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); series.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); series.Invalidate(); }
    }

    /// <summary>
    /// Items here can be reached only by position; the library's collections also take an element's
    /// name as index.
    /// </summary>
    public class ChartAreaCollection : Collection<ChartArea>
    {
        readonly Chart chart;

        internal ChartAreaCollection(Chart chart) => this.chart = chart;

        protected override void InsertItem(int index, ChartArea item) { item.Chart = chart; base.InsertItem(index, item); chart.Invalidate(); }
        protected override void SetItem(int index, ChartArea item) { item.Chart = chart; base.SetItem(index, item); chart.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); chart.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); chart.Invalidate(); }
    }

    public class LegendCollection : Collection<Legend>
    {
    }

    public class SeriesCollection : Collection<Series>
    {
        readonly Chart chart;

        internal SeriesCollection(Chart chart) => this.chart = chart;

        protected override void InsertItem(int index, Series item) { item.Chart = chart; base.InsertItem(index, item); chart.Invalidate(); }
        protected override void SetItem(int index, Series item) { item.Chart = chart; base.SetItem(index, item); chart.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); chart.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); chart.Invalidate(); }
    }
}
