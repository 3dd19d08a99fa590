/*
 * Checks the chart page of Form1 against the LddDevice that FormHost serves. OpenChart enables the
 * device, sets TIME_BASE to 400 and shows the graph tab. Wait blocks until a series has points and
 * returns their Y values, and Spread measures how far those values scatter. The tests cover
 * automatic redraws of the current and light series, a single-shot draw with and without the
 * bandwidth filter, and the buttons that set the X axis range.
 */
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Service_TEC_1089;
using Xunit;

namespace Tests
{
    public class ChartTests
    {
        private static FormHost OpenChart()
        {
            FormHost host = new FormHost("USB", "FAST");
            host.WaitConnected();
            host.Device.Find("ENABLE").Int = 1;
            host.Device.Find("TIME_BASE").Int = 400;
            host.Call("PAR_Config", 0);
            host.Get<TabControl>("tabControl1").SelectedTab = host.Get<TabPage>("tabPage_Graph");
            return host;
        }

        /// <summary>
        /// Pumps messages for up to 10 s until the series has at least one point, then returns each
        /// point's first Y value in drawing order; points already present end the wait at once.
        /// </summary>
        private static double[] Wait(FormHost host, int series)
        {
            Chart chart = host.Get<Chart>("Chart");
            host.WaitFor(() => chart.Series[series].Points.Count > 0, 10000, "samples");
            return chart.Series[series].Points.Select(p => p.YValues[0]).ToArray();
        }

        /// <summary>
        /// Population standard deviation of the values after the first 100; with 100 or fewer
        /// values, Average gets an empty sequence and throws InvalidOperationException.
        /// </summary>
        private static double Spread(double[] values)
        {
            double mean = values.Skip(100).Average();
            return System.Math.Sqrt(values.Skip(100).Average(v => (v - mean) * (v - mean)));
        }

        [Fact]
        public void AutoUpdateDrawsCurrentAndLaserPowerAtTheirLevels()
        {
            using (FormHost host = OpenChart())
            {
                Label inProgress = host.Get<Label>("label_Data_Acq_InProgess");
                // ChartStatus is a private static of Form1 that FormHost resets to 0; while it is
                // 1 a recording runs and the progress label must be visible.
                host.WaitFor(() => (int)typeof(Form1).GetField("ChartStatus", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null) == 1, 5000, "recording");
                Assert.True(inProgress.Visible);
                double[] current = Wait(host, 0);
                Assert.False(inProgress.Visible);
                // 1024 samples spaced 0.4 apart at TIME_BASE 400 put the last X at 1023 × 0.4 =
                // 409.2, compared to one decimal place.
                Assert.Equal(1024, current.Length);
                Assert.InRange(current.Average(), 0.97, 1.03);
                Assert.Equal(409.2, host.Get<Chart>("Chart").Series[0].Points.Last().XValue, 1);
                // The light series stays empty until checkBox_Light is checked, and it is then
                // drawn on the secondary Y axis.
                Assert.Empty(host.Get<Chart>("Chart").Series[1].Points);
                host.Get<CheckBox>("checkBox_Light").Checked = true;
                double[] power = Wait(host, 1);
                Assert.InRange(power.Average(), 0.77, 0.83);
                Assert.Equal(AxisType.Secondary, host.Get<Chart>("Chart").Series[1].YAxisType);
                host.Get<CheckBox>("checkBox_Current").Checked = false;
                Wait(host, 1);
                Assert.Empty(host.Get<Chart>("Chart").Series[0].Points);
            }
        }

        [Fact]
        public void SingleUpdateDrawsOnceAndBandwidthLimitSmoothes()
        {
            using (FormHost host = OpenChart())
            {
                // With auto update off, only checking the single-shot box starts an acquisition;
                // the filter is off so this first draw is the raw reference.
                host.Get<CheckBox>("checkBox_AutoUpdate").Checked = false;
                host.Get<CheckBox>("checkBox_EN_Filter").Checked = false;
                host.Get<CheckBox>("checkBox_SingleShot").Checked = true;
                double raw = Spread(Wait(host, 0));
                // The single-shot box clears itself after one draw; clearing the points and
                // pumping for 1.5 s then shows that no further draw follows.
                Assert.False(host.Get<CheckBox>("checkBox_SingleShot").Checked);
                host.Get<Chart>("Chart").Series[0].Points.Clear();
                host.Pump(1500);
                Assert.Empty(host.Get<Chart>("Chart").Series[0].Points);
                host.Get<CheckBox>("checkBox_EN_Filter").Checked = true;
                host.Get<CheckBox>("checkBox_SingleShot").Checked = true;
                double filtered = Spread(Wait(host, 0));
                // With the bandwidth limit on, the scatter must fall below half of the raw value;
                // on failure the message shows both numbers.
                Assert.True(filtered < raw / 2, filtered + " vs " + raw);
            }
        }

        [Fact]
        public void ZoomAndOffsetSetTheVisibleRange()
        {
            using (FormHost host = OpenChart())
            {
                Axis x = host.Get<Chart>("Chart").ChartAreas[0].AxisX;
                host.Get<TextBox>("textBox_ZoomFactor").Text = "50";
                host.Get<TextBox>("textBox_TimeOffset").Text = "100";
                host.Call("button_Chart_Offset_Set_Click", null, null);
                // Offset 100 sets the axis minimum, and the expected maximum is 100 + 1024 × 0.4 ×
                // 2 = 919.2, twice the 409.6 span of one record.
                Assert.Equal(100, x.Minimum);
                Assert.Equal(100 + 1024 * 0.4 * 2, x.Maximum, 6);
                host.Get<TextBox>("textBox_ZoomFactor").Text = "x";
                host.Call("button_Chart_Zoom_Set_Click", null, null);
                // A zoom of "x" is refused with one dialog and leaves the axis minimum at 100.
                Assert.Single(host.Dialogs);
                Assert.Equal(100, x.Minimum);
            }
        }
    }
}
