namespace Service_TEC_1089
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// The Chart tab. The device records its actual current and laser power at its time base
    /// (label_TimeBase, us per sample) following its trigger setting: "LS" count(4) starts a
    /// recording, "?LS" answers "00" while waiting or recording and "01" when it is complete,
    /// "?LD" start(4) n(2) reads n (at most 32) samples, each current(8) and laser power(8) as
    /// float32 bits.
    /// ChartStatus: 0 idle, 1 recording, 2 reading the samples.
    /// </summary>
    public partial class Form1 : Form
    {
        const int CHART_SAMPLES_PER_FRAME = 32;
        const int CHART_FRAMES_PER_TICK = 64;

        sLogEntry[] ChartLog;
        int ChartRead;
        float IirCurrentState;
        float IirLightState;

        private int Chart_Samples()
        {
            return 1024 << Math.Max(this.comboBox_TimeResolution.SelectedIndex, 0);
        }

        private void GraphRun()
        {
            if (this.tabControl1.SelectedTab != this.tabPage_Graph)
            {
                return;
            }
            switch (ChartStatus)
            {
                case 0:
                    if (this.checkBox_AutoUpdate.Checked || this.checkBox_SingleShot.Checked)
                    {
                        byte[] tx = new byte[6] { (byte)'L', (byte)'S', 0, 0, 0, 0 };
                        if (this.Chart_Send(tx, 6) && this.ComRxPayload.Length == 0)
                        {
                            this.ChartLog = new sLogEntry[this.Chart_Samples()];
                            this.ChartRead = 0;
                            this.label_Data_Acq_InProgess.Visible = true;
                            ChartStatus = 1;
                        }
                    }
                    break;
                case 1:
                    if (this.ComQuery("?LS") && this.ComRxPayload == "01")
                    {
                        ChartStatus = 2;
                    }
                    break;
                case 2:
                    for (int frame = 0; frame < CHART_FRAMES_PER_TICK && this.ChartRead < this.ChartLog.Length; frame++)
                    {
                        int n = Math.Min(CHART_SAMPLES_PER_FRAME, this.ChartLog.Length - this.ChartRead);
                        byte[] tx = new byte[9] { (byte)'?', (byte)'L', (byte)'D', 0, 0, 0, 0, 0, 0 };
                        if (!this.Chart_Send(tx, n) || this.ComRxPayload.Length != n * 16)
                        {
                            ChartStatus = 0;
                            return;
                        }
                        for (int i = 0; i < n; i++)
                        {
                            this.ChartLog[this.ChartRead + i].Current = BitConverter.ToSingle(BitConverter.GetBytes(this.ComRxHexToUl(i * 16)), 0);
                            this.ChartLog[this.ChartRead + i].Light = BitConverter.ToSingle(BitConverter.GetBytes(this.ComRxHexToUl(i * 16 + 8)), 0);
                        }
                        this.ChartRead += n;
                    }
                    if (this.ChartRead == this.ChartLog.Length)
                    {
                        this.Chart_Draw();
                        ChartStatus = 0;
                        this.checkBox_SingleShot.Checked = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Sends "LS" with the number of samples, or "?LD" with the next start and n.
        /// </summary>
        private unsafe bool Chart_Send(byte[] tx, int n)
        {
            fixed (byte* p = tx)
            {
                if (tx[0] == 'L')
                {
                    this.AddUiHex(p + 2, (ushort)this.Chart_Samples());
                }
                else
                {
                    this.AddUiHex(p + 3, (ushort)this.ChartRead);
                    this.AddUcHex(p + 7, (byte)n);
                }
                return this.ME_Query(0, (uint)tx.Length, p) && Module1.PortOpen;
            }
        }

        private unsafe void Chart_Draw()
        {
            fixed (sLogEntry* log = this.ChartLog)
            {
                this.Chart_CleanData(log, this.ChartLog.Length);
            }
            double timeBase;
            if (!double.TryParse(this.label_TimeBase.Text, out timeBase))
            {
                timeBase = 1;
            }
            this.Chart.Series[0].Points.Clear();
            this.Chart.Series[1].Points.Clear();
            for (int i = 0; i < this.ChartLog.Length; i++)
            {
                if (this.checkBox_Current.Checked)
                {
                    this.Chart.Series[0].Points.AddXY(i * timeBase / 1000, this.ChartLog[i].Current);
                }
                if (this.checkBox_Light.Checked)
                {
                    this.Chart.Series[1].Points.AddXY(i * timeBase / 1000, this.ChartLog[i].Light);
                }
            }
            this.label_Data_Acq_InProgess.Visible = false;
        }

        /// <summary>
        /// First-order low-pass filters; their delays, 9 and 21 samples, are what Chart_CleanData
        /// compensates.
        /// </summary>
        private float iir_Current(float value)
        {
            this.IirCurrentState += (value - this.IirCurrentState) / 10f;
            return this.IirCurrentState;
        }

        private float iir_Light(float value)
        {
            this.IirLightState += (value - this.IirLightState) / 22f;
            return this.IirLightState;
        }

        private void Chart_Zoom_Set()
        {
            this.Chart_SetRange();
        }

        private void Chart_Offset_Set()
        {
            this.Chart_SetRange();
        }

        private void Chart_TimeBase_Set()
        {
            this.Chart_SetRange();
        }

        /// <summary>
        /// The visible time range: from the offset [ms], the whole recording (samples times time
        /// base) divided by the zoom factor [%]. A value that is not a number is reported and
        /// changes nothing.
        /// </summary>
        private void Chart_SetRange()
        {
            double zoom, offset, timeBase;
            if (!double.TryParse(this.label_TimeBase.Text, out timeBase))
            {
                return;
            }
            if (!double.TryParse(this.textBox_ZoomFactor.Text, out zoom) || zoom <= 0 || !double.TryParse(this.textBox_TimeOffset.Text, out offset))
            {
                MessageBox.Show("Zoom Factor and Time Offset must be numbers, the zoom factor above 0.", "Chart", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            this.Chart.ChartAreas[0].AxisX.Minimum = offset;
            this.Chart.ChartAreas[0].AxisX.Maximum = offset + this.Chart_Samples() * timeBase / 1000 * 100 / zoom;
        }
    }
}
