// Stand-in for the charting library System.Windows.Forms.DataVisualization, because mono's
// own one throws NotImplementedException from Chart.BeginInit, so the window cannot open.
// It has only the members the program calls, and the Chart draws each series as a plain line.
// This file: the Chart control and its drawing.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        const int GridDivisions = 5;

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            ChartAreas = new ChartAreaCollection(this);
            Legends = new LegendCollection();
            Series = new SeriesCollection(this);
        }

        public ChartAreaCollection ChartAreas { get; }
        public LegendCollection Legends { get; }
        public SeriesCollection Series { get; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            // Only the first chart area is drawn, and every series goes into it whatever its
            // ChartArea name says; the library's Chart lays out each of its areas with its own
            // series.
            if (ChartAreas.Count == 0)
                return;
            ChartArea area = ChartAreas[0];

            bool y2Used = false;
            foreach (Series series in Series)
                y2Used |= series.YAxisType == AxisType.Secondary;

            // Axis limits are the exact data extremes or the set Minimum/Maximum, with no rounding
            // out to interval steps as the library's Chart does for automatic limits.
            var x = Range(area.AxisX, series => true, point => point.XValue);
            var y = Range(area.AxisY, series => series.YAxisType == AxisType.Primary, point => point.YValues[0]);
            var y2 = Range(area.AxisY2, series => series.YAxisType == AxisType.Secondary, point => point.YValues[0]);

            // Layout: the Y numbers and title on the left, the Y2 ones on the right (when used),
            // the X numbers and title below the plot rectangle.
            int lineHeight = Font.Height;
            int pad = lineHeight / 2;
            int yNumbersWidth = NumbersWidth(g, y);
            int y2NumbersWidth = NumbersWidth(g, y2);
            Rectangle plot = Rectangle.FromLTRB(
                pad + lineHeight + pad + yNumbersWidth + pad,
                pad,
                ClientSize.Width - (y2Used ? pad + y2NumbersWidth + pad + lineHeight + pad : pad),
                ClientSize.Height - (2 * lineHeight + 2 * pad));
            if (plot.Width <= 0 || plot.Height <= 0)
                return;

            float ToX(double value) => Pixel(plot.Left + (value - x.Min) / (x.Max - x.Min) * plot.Width);
            float ToY(double value, (double Min, double Max) range) =>
                Pixel(plot.Bottom - (value - range.Min) / (range.Max - range.Min) * plot.Height);

            // Major grid lines.
            using (var gridPen = new Pen(Color.LightGray))
            {
                for (int i = 1; i < GridDivisions; i++)
                {
                    float gx = plot.Left + plot.Width * i / (float)GridDivisions;
                    float gy = plot.Top + plot.Height * i / (float)GridDivisions;
                    if (area.AxisX.MajorGrid.Enabled)
                        g.DrawLine(gridPen, gx, plot.Top, gx, plot.Bottom);
                    if (area.AxisY.MajorGrid.Enabled || (y2Used && area.AxisY2.MajorGrid.Enabled))
                        g.DrawLine(gridPen, plot.Left, gy, plot.Right, gy);
                }
            }

            // The series, clipped to the plot rectangle.
            g.SetClip(plot);
            foreach (Series series in Series)
            {
                var range = series.YAxisType == AxisType.Secondary ? y2 : y;
                var points = new List<PointF>(series.Points.Count);
                foreach (DataPoint point in series.Points)
                    if (IsFinite(point.XValue) && IsFinite(point.YValues[0]))
                        points.Add(new PointF(ToX(point.XValue), ToY(point.YValues[0], range)));
                if (points.Count < 2)
                    continue;
                // An unset series color draws in ForeColor here, whereas the library's Chart gives
                // such a series a color from its palette.
                using (var pen = new Pen(series.Color.IsEmpty ? ForeColor : series.Color))
                    g.DrawLines(pen, points.ToArray());
            }
            g.ResetClip();

            // Border, numbers at the axis ends and axis titles.
            using (var pen = new Pen(ForeColor))
                g.DrawRectangle(pen, plot);
            using (var brush = new SolidBrush(ForeColor))
            using (var format = new StringFormat())
            {
                float xNumbersTop = plot.Bottom + pad / 2;
                format.Alignment = StringAlignment.Near;
                // Only the two ends of each axis get a number here; the library's Chart labels the
                // axis at each interval along it.
                g.DrawString(Number(x.Min), Font, brush, plot.Left, xNumbersTop, format);
                format.Alignment = StringAlignment.Far;
                g.DrawString(Number(x.Max), Font, brush, plot.Right, xNumbersTop, format);

                float yNumbersRight = plot.Left - pad / 2;
                g.DrawString(Number(y.Max), Font, brush, yNumbersRight, plot.Top, format);
                g.DrawString(Number(y.Min), Font, brush, yNumbersRight, plot.Bottom - lineHeight, format);
                if (y2Used)
                {
                    float y2NumbersLeft = plot.Right + pad / 2;
                    format.Alignment = StringAlignment.Near;
                    g.DrawString(Number(y2.Max), Font, brush, y2NumbersLeft, plot.Top, format);
                    g.DrawString(Number(y2.Min), Font, brush, y2NumbersLeft, plot.Bottom - lineHeight, format);
                }

                float middleY = plot.Top + plot.Height / 2f;
                DrawTitle(g, area.AxisX.Title, brush, plot.Left + plot.Width / 2f, plot.Bottom + pad + 1.5f * lineHeight, false);
                DrawTitle(g, area.AxisY.Title, brush, pad + lineHeight / 2f, middleY, true);
                if (y2Used)
                    DrawTitle(g, area.AxisY2.Title, brush, ClientSize.Width - pad - lineHeight / 2f, middleY, true);
            }
        }

        /// <summary>The axis' Minimum/Maximum where set, else the range of the data of the series on it.</summary>
        (double Min, double Max) Range(Axis axis, Func<Series, bool> onAxis, Func<DataPoint, double> value)
        {
            double min = double.PositiveInfinity, max = double.NegativeInfinity;
            foreach (Series series in Series)
            {
                if (!onAxis(series))
                    continue;
                foreach (DataPoint point in series.Points)
                {
                    double v = value(point);
                    if (IsFinite(v))
                    {
                        min = Math.Min(min, v);
                        max = Math.Max(max, v);
                    }
                }
            }
            if (min > max)
            {
                min = 0;
                max = 1;
            }
            if (!double.IsNaN(axis.Minimum))
                min = axis.Minimum;
            if (!double.IsNaN(axis.Maximum))
                max = axis.Maximum;
            if (min == max)
            {
                min -= 0.5;
                max += 0.5;
            }
            return (min, max);
        }

        int NumbersWidth(Graphics g, (double Min, double Max) range) =>
            (int)Math.Ceiling(Math.Max(g.MeasureString(Number(range.Min), Font).Width, g.MeasureString(Number(range.Max), Font).Width));

        void DrawTitle(Graphics g, string title, Brush brush, float centerX, float centerY, bool vertical)
        {
            if (string.IsNullOrEmpty(title))
                return;
            var state = g.Save();
            g.TranslateTransform(centerX, centerY);
            if (vertical)
                g.RotateTransform(-90);
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString(title, Font, brush, 0, 0, format);
            g.Restore(state);
        }

        static string Number(double value) => value.ToString("G5");

        static bool IsFinite(double value) => !double.IsNaN(value) && !double.IsInfinity(value);

        /// <summary>Keeps far-off points (zoomed-in axes) to coordinates GDI+ copes with.</summary>
        static float Pixel(double value) => (float)Math.Max(-1e6, Math.Min(1e6, value));
    }
}
