namespace Service_TEC_1089
{

    partial class Form1
    {

        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.groupBox23.Text = "Laser Power Control Soft-Start Configuration";
            this.groupBox23.Enter += new System.EventHandler(this.groupBox23_Enter);
            //
            // label105
            //
            this.label105.Location = new System.Drawing.Point(6, 58);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(139, 20);
            this.label105.TabIndex = 85;
            this.label105.Text = "Current Limiter Ramp [A/us]";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label106
            //
            this.label106.Location = new System.Drawing.Point(6, 32);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(139, 20);
            this.label106.TabIndex = 85;
            this.label106.Text = "Current Limiter Start Val. [A]";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label106.Click += new System.EventHandler(this.label106_Click);
            //
            // textBox_LimitCurrentRamp
            //
            this.textBox_LimitCurrentRamp.Location = new System.Drawing.Point(221, 58);
            this.textBox_LimitCurrentRamp.Name = "textBox_LimitCurrentRamp";
            this.textBox_LimitCurrentRamp.Size = new System.Drawing.Size(69, 20);
            this.textBox_LimitCurrentRamp.TabIndex = 2;
            //
            // textBox_LimitStartCurrent
            //
            this.textBox_LimitStartCurrent.Location = new System.Drawing.Point(221, 32);
            this.textBox_LimitStartCurrent.Name = "textBox_LimitStartCurrent";
            this.textBox_LimitStartCurrent.Size = new System.Drawing.Size(69, 20);
            this.textBox_LimitStartCurrent.TabIndex = 1;
            //
            // label_LimitCurrentRamp
            //
            this.label_LimitCurrentRamp.Location = new System.Drawing.Point(136, 58);
            this.label_LimitCurrentRamp.Name = "label_LimitCurrentRamp";
            this.label_LimitCurrentRamp.Size = new System.Drawing.Size(79, 20);
            this.label_LimitCurrentRamp.TabIndex = 86;
            this.label_LimitCurrentRamp.Text = "?";
            this.label_LimitCurrentRamp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label_LimitStartCurrent
            //
            this.label_LimitStartCurrent.Location = new System.Drawing.Point(136, 32);
            this.label_LimitStartCurrent.Name = "label_LimitStartCurrent";
            this.label_LimitStartCurrent.Size = new System.Drawing.Size(79, 20);
            this.label_LimitStartCurrent.TabIndex = 86;
            this.label_LimitStartCurrent.Text = "?";
            this.label_LimitStartCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label130
            //
            this.label130.Location = new System.Drawing.Point(136, 16);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(79, 13);
            this.label130.TabIndex = 86;
            this.label130.Text = "Actual";
            this.label130.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label131
            //
            this.label131.Location = new System.Drawing.Point(221, 16);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(69, 13);
            this.label131.TabIndex = 86;
            this.label131.Text = "New";
            this.label131.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            this.groupBox22.Controls.Add(this.label114);
            this.groupBox22.Controls.Add(this.textBox_SlopeLimit_L);
            this.groupBox22.Controls.Add(this.label_SlopeLimit_L);
            this.groupBox22.Controls.Add(this.label111);
            this.groupBox22.Controls.Add(this.label112);
            this.groupBox22.Controls.Add(this.label113);
            this.groupBox22.Controls.Add(this.textBox_PID_Td_L);
            this.groupBox22.Controls.Add(this.textBox_PID_Ti_L);
            this.groupBox22.Controls.Add(this.textBox_PID_Kp_L);
            this.groupBox22.Controls.Add(this.label_PID_Td_L);
            this.groupBox22.Controls.Add(this.label_PID_Ti_L);
            this.groupBox22.Controls.Add(this.label_PID_Kp_L);
            this.groupBox22.Controls.Add(this.label118);
            this.groupBox22.Controls.Add(this.label119);
            this.groupBox22.Location = new System.Drawing.Point(6, 302);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(294, 136);
            this.groupBox22.TabIndex = 1;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "PID Laser Power Control Parameters";
            //
            // label114
            //
            this.label114.Location = new System.Drawing.Point(6, 110);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(139, 20);
            this.label114.TabIndex = 88;
            this.label114.Text = "Slope Limit [W/us]";
            this.label114.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // textBox_SlopeLimit_L
            //
            this.textBox_SlopeLimit_L.Location = new System.Drawing.Point(220, 110);
            this.textBox_SlopeLimit_L.Name = "textBox_SlopeLimit_L";
            this.textBox_SlopeLimit_L.Size = new System.Drawing.Size(69, 20);
            this.textBox_SlopeLimit_L.TabIndex = 87;
            //
            // label_SlopeLimit_L
            //
            this.label_SlopeLimit_L.Location = new System.Drawing.Point(135, 110);
            this.label_SlopeLimit_L.Name = "label_SlopeLimit_L";
            this.label_SlopeLimit_L.Size = new System.Drawing.Size(79, 20);
            this.label_SlopeLimit_L.TabIndex = 89;
            this.label_SlopeLimit_L.Text = "?";
            this.label_SlopeLimit_L.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label111
            //
            this.label111.Location = new System.Drawing.Point(6, 84);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(139, 20);
            this.label111.TabIndex = 85;
            this.label111.Text = "Td [s]";
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label112
            //
            this.label112.Location = new System.Drawing.Point(6, 58);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(139, 20);
            this.label112.TabIndex = 85;
            this.label112.Text = "Ti [s]";
            this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label113
            //
            this.label113.Location = new System.Drawing.Point(6, 32);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(139, 20);
            this.label113.TabIndex = 85;
            this.label113.Text = "Kp [A/W]";
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // textBox_PID_Td_L
            //
            this.textBox_PID_Td_L.Location = new System.Drawing.Point(220, 84);
            this.textBox_PID_Td_L.Name = "textBox_PID_Td_L";
            this.textBox_PID_Td_L.Size = new System.Drawing.Size(69, 20);
            this.textBox_PID_Td_L.TabIndex = 3;
            //
            // textBox_PID_Ti_L
            //
            this.textBox_PID_Ti_L.Location = new System.Drawing.Point(220, 58);
            this.textBox_PID_Ti_L.Name = "textBox_PID_Ti_L";
            this.textBox_PID_Ti_L.Size = new System.Drawing.Size(69, 20);
            this.textBox_PID_Ti_L.TabIndex = 2;
            //
            // textBox_PID_Kp_L
            //
            this.textBox_PID_Kp_L.Location = new System.Drawing.Point(220, 32);
            this.textBox_PID_Kp_L.Name = "textBox_PID_Kp_L";
            this.textBox_PID_Kp_L.Size = new System.Drawing.Size(69, 20);
            this.textBox_PID_Kp_L.TabIndex = 1;
            //
            // label_PID_Td_L
            //
            this.label_PID_Td_L.Location = new System.Drawing.Point(135, 87);
            this.label_PID_Td_L.Name = "label_PID_Td_L";
            this.label_PID_Td_L.Size = new System.Drawing.Size(79, 20);
            this.label_PID_Td_L.TabIndex = 86;
            this.label_PID_Td_L.Text = "?";
            this.label_PID_Td_L.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label_PID_Ti_L
            //
            this.label_PID_Ti_L.Location = new System.Drawing.Point(135, 58);
            this.label_PID_Ti_L.Name = "label_PID_Ti_L";
            this.label_PID_Ti_L.Size = new System.Drawing.Size(79, 20);
            this.label_PID_Ti_L.TabIndex = 86;
            this.label_PID_Ti_L.Text = "?";
            this.label_PID_Ti_L.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label_PID_Kp_L
            //
            this.label_PID_Kp_L.Location = new System.Drawing.Point(135, 32);
            this.label_PID_Kp_L.Name = "label_PID_Kp_L";
            this.label_PID_Kp_L.Size = new System.Drawing.Size(79, 20);
            this.label_PID_Kp_L.TabIndex = 86;
            this.label_PID_Kp_L.Text = "?";
            this.label_PID_Kp_L.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label118
            //
            this.label118.Location = new System.Drawing.Point(135, 16);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(79, 13);
            this.label118.TabIndex = 86;
            this.label118.Text = "Actual";
            this.label118.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label119
            //
            this.label119.Location = new System.Drawing.Point(220, 16);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(69, 13);
            this.label119.TabIndex = 86;
            this.label119.Text = "New";
            this.label119.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // groupBox_LightGraph
            //
            this.groupBox_LightGraph.Controls.Add(this.label_LModFall_Graph);
            this.groupBox_LightGraph.Controls.Add(this.label_LModRise_Graph);
            this.groupBox_LightGraph.Controls.Add(this.label_LModLow_Graph);
            this.groupBox_LightGraph.Controls.Add(this.label_LightHigh_Graph);
            this.groupBox_LightGraph.Controls.Add(this.label_LightLow_Graph);
            this.groupBox_LightGraph.Controls.Add(this.label_LModHigh_Graph);
            this.groupBox_LightGraph.Controls.Add(this.pictureBox_Light);
            this.groupBox_LightGraph.Enabled = false;
            this.groupBox_LightGraph.Location = new System.Drawing.Point(6, 3);
            this.groupBox_LightGraph.Name = "groupBox_LightGraph";
            this.groupBox_LightGraph.Size = new System.Drawing.Size(596, 293);
            this.groupBox_LightGraph.TabIndex = 119;
            this.groupBox_LightGraph.TabStop = false;
            this.groupBox_LightGraph.Text = "Nominal Laser Power Graph";
            //
            // label_LModFall_Graph
            //
            this.label_LModFall_Graph.Location = new System.Drawing.Point(291, 264);
            this.label_LModFall_Graph.Name = "label_LModFall_Graph";
            this.label_LModFall_Graph.Size = new System.Drawing.Size(50, 13);
            this.label_LModFall_Graph.TabIndex = 126;
            this.label_LModFall_Graph.Text = "NA";
            this.label_LModFall_Graph.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // label_LModRise_Graph
            //
            this.label_LModRise_Graph.Location = new System.Drawing.Point(93, 264);
            this.label_LModRise_Graph.Name = "label_LModRise_Graph";
            this.label_LModRise_Graph.Size = new System.Drawing.Size(50, 13);
            this.label_LModRise_Graph.TabIndex = 125;
            this.label_LModRise_Graph.Text = "NA";
            this.label_LModRise_Graph.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // label_LModLow_Graph
            //
            this.label_LModLow_Graph.Location = new System.Drawing.Point(377, 264);
            this.label_LModLow_Graph.Name = "label_LModLow_Graph";
            this.label_LModLow_Graph.Size = new System.Drawing.Size(50, 13);
            this.label_LModLow_Graph.TabIndex = 124;
            this.label_LModLow_Graph.Text = "NA";
            this.label_LModLow_Graph.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // label_LightHigh_Graph
            //
            this.label_LightHigh_Graph.Location = new System.Drawing.Point(16, 90);
            this.label_LightHigh_Graph.Name = "label_LightHigh_Graph";
            this.label_LightHigh_Graph.Size = new System.Drawing.Size(35, 13);
            this.label_LightHigh_Graph.TabIndex = 123;
            this.label_LightHigh_Graph.Text = "NA";
            this.label_LightHigh_Graph.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label_LightLow_Graph
            //
            this.label_LightLow_Graph.Location = new System.Drawing.Point(16, 201);
            this.label_LightLow_Graph.Name = "label_LightLow_Graph";
            this.label_LightLow_Graph.Size = new System.Drawing.Size(35, 13);
            this.label_LightLow_Graph.TabIndex = 122;
            this.label_LightLow_Graph.Text = "NA";
            this.label_LightLow_Graph.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label_LModHigh_Graph
            //
            this.label_LModHigh_Graph.Location = new System.Drawing.Point(190, 264);
            this.label_LModHigh_Graph.Name = "label_LModHigh_Graph";
            this.label_LModHigh_Graph.Size = new System.Drawing.Size(50, 13);
            this.label_LModHigh_Graph.TabIndex = 119;
            this.label_LModHigh_Graph.Text = "NA";
            this.label_LModHigh_Graph.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // pictureBox_Light
            //
            this.pictureBox_Light.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Light.Image")));
            this.pictureBox_Light.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_Light.InitialImage")));
            this.pictureBox_Light.Location = new System.Drawing.Point(25, 16);
            this.pictureBox_Light.Name = "pictureBox_Light";
            this.pictureBox_Light.Size = new System.Drawing.Size(533, 262);
            this.pictureBox_Light.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Light.TabIndex = 113;
            this.pictureBox_Light.TabStop = false;
            this.pictureBox_Light.EnabledChanged += new System.EventHandler(this.pictureBox_Light_EnabledChanged);
            //
            // groupBox24
            //
            this.groupBox24.Controls.Add(this.label115);
            this.groupBox24.Controls.Add(this.label116);
            this.groupBox24.Controls.Add(this.label120);
            this.groupBox24.Controls.Add(this.label121);
            this.groupBox24.Controls.Add(this.label122);
            this.groupBox24.Controls.Add(this.label123);
            this.groupBox24.Controls.Add(this.label124);
            this.groupBox24.Controls.Add(this.label125);
            this.groupBox24.Controls.Add(this.textBox_LightCW);
            this.groupBox24.Controls.Add(this.label_LightCW);
            this.groupBox24.Controls.Add(this.label_LightSource);
            this.groupBox24.Controls.Add(this.comboBox_LightSource);
            this.groupBox24.Controls.Add(this.textBox_LModFall);
            this.groupBox24.Controls.Add(this.label128);
            this.groupBox24.Controls.Add(this.label129);
            this.groupBox24.Controls.Add(this.textBox_LModRise);
            this.groupBox24.Controls.Add(this.textBox_LightLow);
            this.groupBox24.Controls.Add(this.label_LModFall);
            this.groupBox24.Controls.Add(this.label_LModRise);
            this.groupBox24.Controls.Add(this.textBox_LightHigh);
            this.groupBox24.Controls.Add(this.textBox_LModHigh);
            this.groupBox24.Controls.Add(this.label_LightLow);
            this.groupBox24.Controls.Add(this.label_LModHigh);
            this.groupBox24.Controls.Add(this.label_LightHigh);
            this.groupBox24.Controls.Add(this.textBox_LModLow);
            this.groupBox24.Controls.Add(this.label_LModLow);
            this.groupBox24.Location = new System.Drawing.Point(608, 3);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(296, 240);
            this.groupBox24.TabIndex = 3;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Laser Power (LP) Settings";
            //
            // label115
            //
            this.label115.Location = new System.Drawing.Point(8, 58);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(90, 20);
            this.label115.TabIndex = 94;
            this.label115.Text = "LP CW [W]";
            this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label116
            //
            this.label116.Location = new System.Drawing.Point(8, 136);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(90, 20);
            this.label116.TabIndex = 88;
            this.label116.Text = "High Time [us]";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label120
            //
            this.label120.Location = new System.Drawing.Point(8, 32);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(90, 20);
            this.label120.TabIndex = 91;
            this.label120.Text = "Input Source";
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label121
            //
            this.label121.Location = new System.Drawing.Point(8, 162);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(90, 20);
            this.label121.TabIndex = 88;
            this.label121.Text = "Low Time [us]";
            this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label122
            //
            this.label122.Location = new System.Drawing.Point(8, 84);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(90, 20);
            this.label122.TabIndex = 88;
            this.label122.Text = "LP High [W]";
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label123
            //
            this.label123.Location = new System.Drawing.Point(8, 214);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(90, 20);
            this.label123.TabIndex = 88;
            this.label123.Text = "Fall Time [us]";
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label124
            //
            this.label124.Location = new System.Drawing.Point(8, 110);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(90, 20);
            this.label124.TabIndex = 88;
            this.label124.Text = "LP Low [W]";
            this.label124.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label125
            //
            this.label125.Location = new System.Drawing.Point(8, 188);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(90, 20);
            this.label125.TabIndex = 88;
            this.label125.Text = "Rise Time [us]";
            this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // textBox_LightCW
            //
            this.textBox_LightCW.Location = new System.Drawing.Point(200, 58);
            this.textBox_LightCW.Name = "textBox_LightCW";
            this.textBox_LightCW.Size = new System.Drawing.Size(90, 20);
            this.textBox_LightCW.TabIndex = 2;
            //
            // label_LightCW
            //
            this.label_LightCW.Location = new System.Drawing.Point(104, 58);
            this.label_LightCW.Name = "label_LightCW";
            this.label_LightCW.Size = new System.Drawing.Size(90, 20);
            this.label_LightCW.TabIndex = 95;
            this.label_LightCW.Text = "?";
            this.label_LightCW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label_LightSource
            //
            this.label_LightSource.Location = new System.Drawing.Point(104, 32);
            this.label_LightSource.Name = "label_LightSource";
            this.label_LightSource.Size = new System.Drawing.Size(90, 20);
            this.label_LightSource.TabIndex = 92;
            this.label_LightSource.Text = "?";
            this.label_LightSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // comboBox_LightSource
            //
            this.comboBox_LightSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LightSource.FormattingEnabled = true;
            this.comboBox_LightSource.Items.AddRange(new object[] {
            "",
            "Int. Generator",
            "CW",
            "Data Interfaces",
            "Lookup Table"});
            this.comboBox_LightSource.Location = new System.Drawing.Point(200, 32);
            this.comboBox_LightSource.Name = "comboBox_LightSource";
            this.comboBox_LightSource.Size = new System.Drawing.Size(90, 21);
            this.comboBox_LightSource.TabIndex = 1;
            //
            // textBox_LModFall
            //
            this.textBox_LModFall.Location = new System.Drawing.Point(200, 214);
            this.textBox_LModFall.Name = "textBox_LModFall";
            this.textBox_LModFall.Size = new System.Drawing.Size(90, 20);
            this.textBox_LModFall.TabIndex = 8;
            //
            // label128
            //
            this.label128.Location = new System.Drawing.Point(104, 16);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(90, 13);
            this.label128.TabIndex = 86;
            this.label128.Text = "Actual";
            this.label128.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label129
            //
            this.label129.Location = new System.Drawing.Point(200, 16);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(90, 13);
            this.label129.TabIndex = 86;
            this.label129.Text = "New";
            this.label129.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // textBox_LModRise
            //
            this.textBox_LModRise.Location = new System.Drawing.Point(200, 188);
            this.textBox_LModRise.Name = "textBox_LModRise";
            this.textBox_LModRise.Size = new System.Drawing.Size(90, 20);
            this.textBox_LModRise.TabIndex = 7;
            //
            // textBox_LightLow
            //
            this.textBox_LightLow.Location = new System.Drawing.Point(200, 110);
            this.textBox_LightLow.Name = "textBox_LightLow";
            this.textBox_LightLow.Size = new System.Drawing.Size(90, 20);
            this.textBox_LightLow.TabIndex = 4;
            //
            // label_LModFall
            //
            this.label_LModFall.Location = new System.Drawing.Point(104, 214);
            this.label_LModFall.Name = "label_LModFall";
            this.label_LModFall.Size = new System.Drawing.Size(90, 20);
            this.label_LModFall.TabIndex = 89;
            this.label_LModFall.Text = "?";
            this.label_LModFall.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label_LModRise
            //
            this.label_LModRise.Location = new System.Drawing.Point(104, 188);
            this.label_LModRise.Name = "label_LModRise";
            this.label_LModRise.Size = new System.Drawing.Size(90, 20);
            this.label_LModRise.TabIndex = 89;
            this.label_LModRise.Text = "?";
            this.label_LModRise.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // textBox_LightHigh
            //
            this.textBox_LightHigh.Location = new System.Drawing.Point(200, 84);
            this.textBox_LightHigh.Name = "textBox_LightHigh";
            this.textBox_LightHigh.Size = new System.Drawing.Size(90, 20);
            this.textBox_LightHigh.TabIndex = 3;
            //
            // textBox_LModHigh
            //
            this.textBox_LModHigh.Location = new System.Drawing.Point(200, 136);
            this.textBox_LModHigh.Name = "textBox_LModHigh";
            this.textBox_LModHigh.Size = new System.Drawing.Size(90, 20);
            this.textBox_LModHigh.TabIndex = 5;
            //
            // label_LightLow
            //
            this.label_LightLow.Location = new System.Drawing.Point(104, 110);
            this.label_LightLow.Name = "label_LightLow";
            this.label_LightLow.Size = new System.Drawing.Size(90, 20);
            this.label_LightLow.TabIndex = 89;
            this.label_LightLow.Text = "?";
            this.label_LightLow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label_LModHigh
            //
            this.label_LModHigh.Location = new System.Drawing.Point(104, 136);
            this.label_LModHigh.Name = "label_LModHigh";
            this.label_LModHigh.Size = new System.Drawing.Size(90, 20);
            this.label_LModHigh.TabIndex = 89;
            this.label_LModHigh.Text = "?";
            this.label_LModHigh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label_LightHigh
            //
            this.label_LightHigh.Location = new System.Drawing.Point(104, 84);
            this.label_LightHigh.Name = "label_LightHigh";
            this.label_LightHigh.Size = new System.Drawing.Size(90, 20);
            this.label_LightHigh.TabIndex = 89;
            this.label_LightHigh.Text = "?";
            this.label_LightHigh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // textBox_LModLow
            //
            this.textBox_LModLow.Location = new System.Drawing.Point(200, 162);
            this.textBox_LModLow.Name = "textBox_LModLow";
            this.textBox_LModLow.Size = new System.Drawing.Size(90, 20);
            this.textBox_LModLow.TabIndex = 6;
            //
            // label_LModLow
            //
            this.label_LModLow.Location = new System.Drawing.Point(104, 162);
            this.label_LModLow.Name = "label_LModLow";
            this.label_LModLow.Size = new System.Drawing.Size(90, 20);
            this.label_LModLow.TabIndex = 89;
            this.label_LModLow.Text = "?";
            this.label_LModLow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // tabPage_Graph
            //
            this.tabPage_Graph.Controls.Add(this.label_Data_Acq_InProgess);
            this.tabPage_Graph.Controls.Add(this.Chart);
            this.tabPage_Graph.Controls.Add(this.groupBox29);
            this.tabPage_Graph.Controls.Add(this.groupBox28);
            this.tabPage_Graph.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Graph.Name = "tabPage_Graph";
            this.tabPage_Graph.Size = new System.Drawing.Size(909, 600);
            this.tabPage_Graph.TabIndex = 9;
            this.tabPage_Graph.Text = "Chart";
            this.tabPage_Graph.UseVisualStyleBackColor = true;
            //
            // label_Data_Acq_InProgess
            //
            this.label_Data_Acq_InProgess.AutoSize = true;
            this.label_Data_Acq_InProgess.BackColor = System.Drawing.Color.White;
            this.label_Data_Acq_InProgess.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Data_Acq_InProgess.Location = new System.Drawing.Point(364, 300);
            this.label_Data_Acq_InProgess.Name = "label_Data_Acq_InProgess";
            this.label_Data_Acq_InProgess.Size = new System.Drawing.Size(184, 50);
            this.label_Data_Acq_InProgess.TabIndex = 4;
            this.label_Data_Acq_InProgess.Text = "Data Acquisition\nin Progress";
            this.label_Data_Acq_InProgess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Data_Acq_InProgess.Visible = false;
            //
            // Chart
            //
            this.Chart.BackColor = System.Drawing.SystemColors.Control;
            chartArea1.AxisX.MajorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Milliseconds;
            chartArea1.AxisX.ScaleView.SizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisX.Title = "Time [ms]";
            chartArea1.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisY.Title = "Laser Diode Current [A]";
            chartArea1.AxisY2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisY2.MajorGrid.Enabled = false;
            chartArea1.AxisY2.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
            chartArea1.AxisY2.Title = "Laser Power [W]";
            chartArea1.Name = "ChartArea";
            this.Chart.ChartAreas.Add(chartArea1);
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.Chart.Legends.Add(legend1);
            this.Chart.Location = new System.Drawing.Point(6, 93);
            this.Chart.Name = "Chart";
            series1.ChartArea = "ChartArea";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series1.Color = System.Drawing.Color.Red;
            series1.Legend = "Legend1";
            series1.Name = "Current";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series2.ChartArea = "ChartArea";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series2.Color = System.Drawing.Color.Blue;
            series2.Legend = "Legend1";
            series2.Name = "Laser Power";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series2.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.Chart.Series.Add(series1);
            this.Chart.Series.Add(series2);
            this.Chart.Size = new System.Drawing.Size(900, 504);
            this.Chart.TabIndex = 0;
            this.Chart.Text = "Chart";
            //
            // groupBox29
            //
            this.groupBox29.Controls.Add(this.label169);
            this.groupBox29.Controls.Add(this.label168);
            this.groupBox29.Controls.Add(this.label167);
            this.groupBox29.Controls.Add(this.label164);
            this.groupBox29.Controls.Add(this.checkBox_EN_Filter);
            this.groupBox29.Controls.Add(this.button_Chart_Offset_Set);
            this.groupBox29.Controls.Add(this.checkBox_Current);
            this.groupBox29.Controls.Add(this.label163);
            this.groupBox29.Controls.Add(this.label159);
            this.groupBox29.Controls.Add(this.comboBox_TimeResolution);
            this.groupBox29.Controls.Add(this.textBox_ZoomFactor);
            this.groupBox29.Controls.Add(this.textBox_TimeOffset);
            this.groupBox29.Controls.Add(this.label162);
            this.groupBox29.Controls.Add(this.button_Chart_Zoom_Set);
            this.groupBox29.Controls.Add(this.label239);
            this.groupBox29.Controls.Add(this.label238);
            this.groupBox29.Controls.Add(this.checkBox_SingleShot);
            this.groupBox29.Controls.Add(this.checkBox_AutoUpdate);
            this.groupBox29.Controls.Add(this.checkBox_Light);
            this.groupBox29.Location = new System.Drawing.Point(308, 3);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(598, 84);
            this.groupBox29.TabIndex = 2;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "Chart Settings";
            //
            // label169
            //
            this.label169.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label169.Location = new System.Drawing.Point(372, 9);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(1, 72);
            this.label169.TabIndex = 116;
            //
            // label168
            //
            this.label168.BackColor = System.Drawing.SystemColors.Window;
            this.label168.Location = new System.Drawing.Point(373, 8);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(1, 72);
            this.label168.TabIndex = 115;
            //
            // label167
            //
            this.label167.BackColor = System.Drawing.SystemColors.Window;
            this.label167.Location = new System.Drawing.Point(249, 8);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(1, 72);
            this.label167.TabIndex = 113;
            //
            // label164
            //
            this.label164.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label164.Location = new System.Drawing.Point(248, 8);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(1, 72);
            this.label164.TabIndex = 114;
            //
            // checkBox_EN_Filter
            //
            this.checkBox_EN_Filter.AutoSize = true;
            this.checkBox_EN_Filter.Checked = true;
            this.checkBox_EN_Filter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_EN_Filter.Location = new System.Drawing.Point(492, 38);
            this.checkBox_EN_Filter.Name = "checkBox_EN_Filter";
            this.checkBox_EN_Filter.Size = new System.Drawing.Size(100, 17);
            this.checkBox_EN_Filter.TabIndex = 10;
            this.checkBox_EN_Filter.Text = "Bandwidth Limit";
            this.checkBox_EN_Filter.UseVisualStyleBackColor = true;
            this.checkBox_EN_Filter.CheckedChanged += new System.EventHandler(this.checkBox_EN_Filter_CheckedChanged);
            //
            // button_Chart_Offset_Set
            //
            this.button_Chart_Offset_Set.Location = new System.Drawing.Point(195, 32);
            this.button_Chart_Offset_Set.Name = "button_Chart_Offset_Set";
            this.button_Chart_Offset_Set.Size = new System.Drawing.Size(39, 20);
            this.button_Chart_Offset_Set.TabIndex = 2;
            this.button_Chart_Offset_Set.Text = "Set";
            this.button_Chart_Offset_Set.UseVisualStyleBackColor = true;
            this.button_Chart_Offset_Set.Click += new System.EventHandler(this.button_Chart_Offset_Set_Click);
            //
            // checkBox_Current
            //
            this.checkBox_Current.AutoSize = true;
            this.checkBox_Current.Checked = true;
            this.checkBox_Current.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Current.Location = new System.Drawing.Point(278, 25);
            this.checkBox_Current.Name = "checkBox_Current";
            this.checkBox_Current.Size = new System.Drawing.Size(60, 17);
            this.checkBox_Current.TabIndex = 4;
            this.checkBox_Current.Text = "Current";
            this.checkBox_Current.UseVisualStyleBackColor = true;
            this.checkBox_Current.CheckedChanged += new System.EventHandler(this.checkBox_Current_CheckedChanged);
            //
            // label163
            //
            this.label163.Location = new System.Drawing.Point(388, 12);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(93, 20);
            this.label163.TabIndex = 96;
            this.label163.Text = "Zoom [%]";
            this.label163.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label159
            //
            this.label159.Location = new System.Drawing.Point(6, 32);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(129, 20);
            this.label159.TabIndex = 85;
            this.label159.Text = "Time Offset [ms]";
            this.label159.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // comboBox_TimeResolution
            //
            this.comboBox_TimeResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TimeResolution.FormattingEnabled = true;
            this.comboBox_TimeResolution.Items.AddRange(new object[] {
            "1k Fast",
            "2k",
            "4k",
            "8k",
            "16k Slow"});
            this.comboBox_TimeResolution.Location = new System.Drawing.Point(141, 58);
            this.comboBox_TimeResolution.Name = "comboBox_TimeResolution";
            this.comboBox_TimeResolution.Size = new System.Drawing.Size(93, 21);
            this.comboBox_TimeResolution.TabIndex = 3;
            this.comboBox_TimeResolution.SelectedIndexChanged += new System.EventHandler(this.comboBox_TimeResolution_SelectedIndexChanged);
            //
            // textBox_ZoomFactor
            //
            this.textBox_ZoomFactor.Location = new System.Drawing.Point(492, 12);
            this.textBox_ZoomFactor.Name = "textBox_ZoomFactor";
            this.textBox_ZoomFactor.Size = new System.Drawing.Size(48, 20);
            this.textBox_ZoomFactor.TabIndex = 6;
            this.textBox_ZoomFactor.Text = "100";
            //
            // textBox_TimeOffset
            //
            this.textBox_TimeOffset.Location = new System.Drawing.Point(141, 32);
            this.textBox_TimeOffset.Name = "textBox_TimeOffset";
            this.textBox_TimeOffset.Size = new System.Drawing.Size(48, 20);
            this.textBox_TimeOffset.TabIndex = 1;
            this.textBox_TimeOffset.Text = "0";
            this.textBox_TimeOffset.TextChanged += new System.EventHandler(this.textBox_TimeOffset_TextChanged);
            //
            // label162
            //
            this.label162.Location = new System.Drawing.Point(6, 58);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(129, 20);
            this.label162.TabIndex = 85;
            this.label162.Text = "Display Data Points";
            this.label162.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // button_Chart_Zoom_Set
            //
            this.button_Chart_Zoom_Set.Location = new System.Drawing.Point(546, 12);
            this.button_Chart_Zoom_Set.Name = "button_Chart_Zoom_Set";
            this.button_Chart_Zoom_Set.Size = new System.Drawing.Size(39, 20);
            this.button_Chart_Zoom_Set.TabIndex = 7;
            this.button_Chart_Zoom_Set.Text = "Set";
            this.button_Chart_Zoom_Set.UseVisualStyleBackColor = true;
            this.button_Chart_Zoom_Set.Click += new System.EventHandler(this.button_Chart_Zoom_Set_Click);
            //
            // label239
            //
            this.label239.BackColor = System.Drawing.Color.Blue;
            this.label239.Location = new System.Drawing.Point(267, 51);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(5, 12);
            this.label239.TabIndex = 91;
            //
            // label238
            //
            this.label238.BackColor = System.Drawing.Color.Red;
            this.label238.Location = new System.Drawing.Point(267, 26);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(5, 12);
            this.label238.TabIndex = 90;
            //
            // checkBox_SingleShot
            //
            this.checkBox_SingleShot.AutoSize = true;
            this.checkBox_SingleShot.Enabled = false;
            this.checkBox_SingleShot.Location = new System.Drawing.Point(388, 58);
            this.checkBox_SingleShot.Name = "checkBox_SingleShot";
            this.checkBox_SingleShot.Size = new System.Drawing.Size(93, 17);
            this.checkBox_SingleShot.TabIndex = 9;
            this.checkBox_SingleShot.Text = "Single Update";
            this.checkBox_SingleShot.UseVisualStyleBackColor = true;
            //
            // checkBox_AutoUpdate
            //
            this.checkBox_AutoUpdate.AutoSize = true;
            this.checkBox_AutoUpdate.Checked = true;
            this.checkBox_AutoUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AutoUpdate.Location = new System.Drawing.Point(388, 38);
            this.checkBox_AutoUpdate.Name = "checkBox_AutoUpdate";
            this.checkBox_AutoUpdate.Size = new System.Drawing.Size(86, 17);
            this.checkBox_AutoUpdate.TabIndex = 8;
            this.checkBox_AutoUpdate.Text = "Auto Update";
            this.checkBox_AutoUpdate.UseVisualStyleBackColor = true;
            this.checkBox_AutoUpdate.CheckedChanged += new System.EventHandler(this.checkBox_AutoUpdate_CheckedChanged);
            //
            // checkBox_Light
            //
            this.checkBox_Light.AutoSize = true;
            this.checkBox_Light.Location = new System.Drawing.Point(278, 50);
            this.checkBox_Light.Name = "checkBox_Light";
            this.checkBox_Light.Size = new System.Drawing.Size(85, 17);
            this.checkBox_Light.TabIndex = 5;
            this.checkBox_Light.Text = "Laser Power";
            this.checkBox_Light.UseVisualStyleBackColor = true;
            this.checkBox_Light.CheckedChanged += new System.EventHandler(this.checkBox_Light_CheckedChanged);
            //
            // groupBox28
            //
            this.groupBox28.Controls.Add(this.comboBox_Trigger);
            this.groupBox28.Controls.Add(this.label160);
            this.groupBox28.Controls.Add(this.label161);
            this.groupBox28.Controls.Add(this.textBox_TimeBase);
            this.groupBox28.Controls.Add(this.label_Trigger);
            this.groupBox28.Controls.Add(this.label_TimeBase);
            this.groupBox28.Controls.Add(this.label165);
            this.groupBox28.Controls.Add(this.label166);
            this.groupBox28.Location = new System.Drawing.Point(6, 3);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(296, 84);
            this.groupBox28.TabIndex = 1;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Data Acquisition Settings (Device Parameter)";
            //
            // comboBox_Trigger
            //
            this.comboBox_Trigger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Trigger.FormattingEnabled = true;
            this.comboBox_Trigger.Items.AddRange(new object[] {
            "",
            "None",
            "Enable",
            "Pulse"});
            this.comboBox_Trigger.Location = new System.Drawing.Point(221, 32);
            this.comboBox_Trigger.Name = "comboBox_Trigger";
            this.comboBox_Trigger.Size = new System.Drawing.Size(69, 21);
            this.comboBox_Trigger.TabIndex = 1;
            //
            // label160
            //
            this.label160.Location = new System.Drawing.Point(6, 32);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(139, 20);
            this.label160.TabIndex = 85;
            this.label160.Text = "Trigger Source";
            this.label160.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label161
            //
            this.label161.Location = new System.Drawing.Point(6, 58);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(139, 20);
            this.label161.TabIndex = 85;
            this.label161.Text = "Sampling Interval [us]";
            this.label161.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // textBox_TimeBase
            //
            this.textBox_TimeBase.Location = new System.Drawing.Point(221, 58);
            this.textBox_TimeBase.Name = "textBox_TimeBase";
            this.textBox_TimeBase.Size = new System.Drawing.Size(69, 20);
            this.textBox_TimeBase.TabIndex = 2;
            //
            // label_Trigger
            //
            this.label_Trigger.Location = new System.Drawing.Point(136, 32);
            this.label_Trigger.Name = "label_Trigger";
            this.label_Trigger.Size = new System.Drawing.Size(79, 20);
            this.label_Trigger.TabIndex = 86;
            this.label_Trigger.Text = "?";
            this.label_Trigger.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label_TimeBase
            //
            this.label_TimeBase.Location = new System.Drawing.Point(136, 58);
            this.label_TimeBase.Name = "label_TimeBase";
            this.label_TimeBase.Size = new System.Drawing.Size(79, 20);
            this.label_TimeBase.TabIndex = 86;
            this.label_TimeBase.Text = "?";
            this.label_TimeBase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TimeBase.TextChanged += new System.EventHandler(this.label_TimeBase_TextChanged);
            //
            // label165
            //
            this.label165.Location = new System.Drawing.Point(136, 16);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(79, 13);
            this.label165.TabIndex = 86;
            this.label165.Text = "Actual";
            this.label165.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label166
            //
            this.label166.Location = new System.Drawing.Point(221, 16);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(69, 13);
            this.label166.TabIndex = 86;
            this.label166.Text = "New";
            this.label166.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // tabPage_Settings
            //
            this.tabPage_Settings.Controls.Add(this.groupBox96);
            this.tabPage_Settings.Controls.Add(this.groupBox18);
            this.tabPage_Settings.Controls.Add(this.label75);
            this.tabPage_Settings.Controls.Add(this.groupBox66);
            this.tabPage_Settings.Controls.Add(this.groupBox9);
            this.tabPage_Settings.Controls.Add(this.groupBox6);
            this.tabPage_Settings.Controls.Add(this.groupBox12);
            this.tabPage_Settings.Controls.Add(this.groupBox8);
            this.tabPage_Settings.Controls.Add(this.groupBox7);
            this.tabPage_Settings.Controls.Add(this.groupBox13);
            this.tabPage_Settings.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Settings.Name = "tabPage_Settings";
            this.tabPage_Settings.Size = new System.Drawing.Size(909, 600);
            this.tabPage_Settings.TabIndex = 2;
            this.tabPage_Settings.Text = "Settings";
            this.tabPage_Settings.UseVisualStyleBackColor = true;
            //
            // groupBox96
            //
            this.groupBox96.Controls.Add(this.label417);
            this.groupBox96.Controls.Add(this.label_PAR_PBC_RES_FUNC8);
            this.groupBox96.Controls.Add(this.comboBox_PAR_PBC_RES_FUNC8);
            this.groupBox96.Controls.Add(this.label415);
            this.groupBox96.Controls.Add(this.label_PAR_PBC_RES_FUNC7);
            this.groupBox96.Controls.Add(this.comboBox_PAR_PBC_RES_FUNC7);
            this.groupBox96.Controls.Add(this.label413);
            this.groupBox96.Controls.Add(this.label_PAR_PBC_RES_FUNC6);
            this.groupBox96.Controls.Add(this.comboBox_PAR_PBC_RES_FUNC6);
            this.groupBox96.Controls.Add(this.label410);
            this.groupBox96.Controls.Add(this.label_PAR_PBC_RES_FUNC5);
            this.groupBox96.Controls.Add(this.comboBox_PAR_PBC_RES_FUNC5);
            this.groupBox96.Controls.Add(this.label400);
            this.groupBox96.Controls.Add(this.label_PAR_PBC_RES_FUNC4);
            this.groupBox96.Controls.Add(this.comboBox_PAR_PBC_RES_FUNC4);
            this.groupBox96.Controls.Add(this.label398);
            this.groupBox96.Controls.Add(this.label_PAR_PBC_RES_FUNC3);
            this.groupBox96.Controls.Add(this.comboBox_PAR_PBC_RES_FUNC3);
            this.groupBox96.Controls.Add(this.label390);
            this.groupBox96.Controls.Add(this.label_PAR_PBC_RES_FUNC2);
            this.groupBox96.Controls.Add(this.comboBox_PAR_PBC_RES_FUNC2);
            this.groupBox96.Controls.Add(this.label397);
            this.groupBox96.Controls.Add(this.label_PAR_PBC_RES_FUNC1);
            this.groupBox96.Controls.Add(this.comboBox_PAR_PBC_RES_FUNC1);
            this.groupBox96.Controls.Add(this.label419);
            this.groupBox96.Controls.Add(this.label420);
            this.groupBox96.Location = new System.Drawing.Point(610, 3);
            this.groupBox96.Name = "groupBox96";
            this.groupBox96.Size = new System.Drawing.Size(296, 240);
            this.groupBox96.TabIndex = 110;
            this.groupBox96.TabStop = false;
            this.groupBox96.Text = "PBC Configuration (RES1 ... RES8)";
            //
            // label417
            //
            this.label417.Location = new System.Drawing.Point(6, 214);
            this.label417.Name = "label417";
            this.label417.Size = new System.Drawing.Size(94, 20);
            this.label417.TabIndex = 152;
            this.label417.Text = "PBC RES8";
            this.label417.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label_PAR_PBC_RES_FUNC8
            //
            this.label_PAR_PBC_RES_FUNC8.Location = new System.Drawing.Point(96, 214);
            this.label_PAR_PBC_RES_FUNC8.Name = "label_PAR_PBC_RES_FUNC8";
            this.label_PAR_PBC_RES_FUNC8.Size = new System.Drawing.Size(99, 20);
            this.label_PAR_PBC_RES_FUNC8.TabIndex = 153;
            this.label_PAR_PBC_RES_FUNC8.Text = "?";
            this.label_PAR_PBC_RES_FUNC8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // comboBox_PAR_PBC_RES_FUNC8
            //
            this.comboBox_PAR_PBC_RES_FUNC8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PAR_PBC_RES_FUNC8.FormattingEnabled = true;
            this.comboBox_PAR_PBC_RES_FUNC8.Items.AddRange(new object[] {
            "",
            "No Function",
            "Enable",
            "Pulse",
            "Pulse Trigger",
            "Generator Trigger",
            "----",
            "----",
            "----",
            "----",
            "Current Update",
            "Single Sequence"});
            this.comboBox_PAR_PBC_RES_FUNC8.Location = new System.Drawing.Point(201, 214);
            this.comboBox_PAR_PBC_RES_FUNC8.MaxDropDownItems = 30;
            this.comboBox_PAR_PBC_RES_FUNC8.Name = "comboBox_PAR_PBC_RES_FUNC8";
            this.comboBox_PAR_PBC_RES_FUNC8.Size = new System.Drawing.Size(89, 21);
            this.comboBox_PAR_PBC_RES_FUNC8.TabIndex = 8;
            //
            // label415
            //
            this.label415.Location = new System.Drawing.Point(6, 188);
            this.label415.Name = "label415";
            this.label415.Size = new System.Drawing.Size(94, 20);
            this.label415.TabIndex = 149;
            this.label415.Text = "PBC RES7";
            this.label415.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label_PAR_PBC_RES_FUNC7
            //
            this.label_PAR_PBC_RES_FUNC7.Location = new System.Drawing.Point(96, 188);
            this.label_PAR_PBC_RES_FUNC7.Name = "label_PAR_PBC_RES_FUNC7";
            this.label_PAR_PBC_RES_FUNC7.Size = new System.Drawing.Size(99, 20);
            this.label_PAR_PBC_RES_FUNC7.TabIndex = 150;
            this.label_PAR_PBC_RES_FUNC7.Text = "?";
            this.label_PAR_PBC_RES_FUNC7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // comboBox_PAR_PBC_RES_FUNC7
            //
            this.comboBox_PAR_PBC_RES_FUNC7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PAR_PBC_RES_FUNC7.FormattingEnabled = true;
            this.comboBox_PAR_PBC_RES_FUNC7.Items.AddRange(new object[] {
            "",
            "No Function",
            "Enable",
            "Pulse",
            "Pulse Trigger",
            "Generator Trigger",
            "LDD Run",
            "LDD OK",
            "LDD Error",
            "----",
            "Current Update",
            "Single Sequence"});
            this.comboBox_PAR_PBC_RES_FUNC7.Location = new System.Drawing.Point(201, 188);
            this.comboBox_PAR_PBC_RES_FUNC7.MaxDropDownItems = 30;
            this.comboBox_PAR_PBC_RES_FUNC7.Name = "comboBox_PAR_PBC_RES_FUNC7";
            this.comboBox_PAR_PBC_RES_FUNC7.Size = new System.Drawing.Size(89, 21);
            this.comboBox_PAR_PBC_RES_FUNC7.TabIndex = 7;
            //
            // label413
            //
            this.label413.Location = new System.Drawing.Point(6, 162);
            this.label413.Name = "label413";
            this.label413.Size = new System.Drawing.Size(94, 20);
            this.label413.TabIndex = 146;
            this.label413.Text = "PBC RES6";
            this.label413.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label_PAR_PBC_RES_FUNC6
            //
            this.label_PAR_PBC_RES_FUNC6.Location = new System.Drawing.Point(96, 162);
            this.label_PAR_PBC_RES_FUNC6.Name = "label_PAR_PBC_RES_FUNC6";
            this.label_PAR_PBC_RES_FUNC6.Size = new System.Drawing.Size(99, 20);
            this.label_PAR_PBC_RES_FUNC6.TabIndex = 147;
            this.label_PAR_PBC_RES_FUNC6.Text = "?";
            this.label_PAR_PBC_RES_FUNC6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // comboBox_PAR_PBC_RES_FUNC6
            //
            this.comboBox_PAR_PBC_RES_FUNC6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PAR_PBC_RES_FUNC6.FormattingEnabled = true;
            this.comboBox_PAR_PBC_RES_FUNC6.Items.AddRange(new object[] {
            "",
            "No Function",
            "Enable",
            "Pulse",
            "Pulse Trigger",
            "Generator Trigger",
            "LDD Run",
            "LDD OK",
            "LDD Error",
            "----",
            "Current Update",
            "Single Sequence"});
            this.comboBox_PAR_PBC_RES_FUNC6.Location = new System.Drawing.Point(201, 162);
            this.comboBox_PAR_PBC_RES_FUNC6.MaxDropDownItems = 30;
            this.comboBox_PAR_PBC_RES_FUNC6.Name = "comboBox_PAR_PBC_RES_FUNC6";
            this.comboBox_PAR_PBC_RES_FUNC6.Size = new System.Drawing.Size(89, 21);
            this.comboBox_PAR_PBC_RES_FUNC6.TabIndex = 6;
            //
            // label410
            //
            this.label410.Location = new System.Drawing.Point(6, 136);
            this.label410.Name = "label410";
            this.label410.Size = new System.Drawing.Size(94, 20);
            this.label410.TabIndex = 143;
            this.label410.Text = "PBC RES5";
            this.label410.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label_PAR_PBC_RES_FUNC5
            //
            this.label_PAR_PBC_RES_FUNC5.Location = new System.Drawing.Point(96, 136);
            this.label_PAR_PBC_RES_FUNC5.Name = "label_PAR_PBC_RES_FUNC5";
            this.label_PAR_PBC_RES_FUNC5.Size = new System.Drawing.Size(99, 20);
            this.label_PAR_PBC_RES_FUNC5.TabIndex = 144;
            this.label_PAR_PBC_RES_FUNC5.Text = "?";
            this.label_PAR_PBC_RES_FUNC5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // comboBox_PAR_PBC_RES_FUNC5
            //
            this.comboBox_PAR_PBC_RES_FUNC5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PAR_PBC_RES_FUNC5.FormattingEnabled = true;
            this.comboBox_PAR_PBC_RES_FUNC5.Items.AddRange(new object[] {
            "",
            "No Function",
            "Enable",
            "Pulse",
            "Pulse Trigger",
            "Generator Trigger",
            "LDD Run",
            "LDD OK",
            "LDD Error",
            "----",
            "Current Update",
            "Single Sequence"});
            this.comboBox_PAR_PBC_RES_FUNC5.Location = new System.Drawing.Point(201, 136);
            this.comboBox_PAR_PBC_RES_FUNC5.MaxDropDownItems = 30;
            this.comboBox_PAR_PBC_RES_FUNC5.Name = "comboBox_PAR_PBC_RES_FUNC5";
            this.comboBox_PAR_PBC_RES_FUNC5.Size = new System.Drawing.Size(89, 21);
            this.comboBox_PAR_PBC_RES_FUNC5.TabIndex = 5;
            //
            // label400
            //
            this.label400.Location = new System.Drawing.Point(6, 110);
            this.label400.Name = "label400";
            this.label400.Size = new System.Drawing.Size(94, 20);
            this.label400.TabIndex = 140;
            this.label400.Text = "PBC RES4";
            this.label400.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label_PAR_PBC_RES_FUNC4
            //
            this.label_PAR_PBC_RES_FUNC4.Location = new System.Drawing.Point(96, 110);
            this.label_PAR_PBC_RES_FUNC4.Name = "label_PAR_PBC_RES_FUNC4";
            this.label_PAR_PBC_RES_FUNC4.Size = new System.Drawing.Size(99, 20);
            this.label_PAR_PBC_RES_FUNC4.TabIndex = 141;
            this.label_PAR_PBC_RES_FUNC4.Text = "?";
            this.label_PAR_PBC_RES_FUNC4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // comboBox_PAR_PBC_RES_FUNC4
            //
            this.comboBox_PAR_PBC_RES_FUNC4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PAR_PBC_RES_FUNC4.FormattingEnabled = true;
            this.comboBox_PAR_PBC_RES_FUNC4.Items.AddRange(new object[] {
            "",
            "No Function",
            "----",
            "----",
            "----",
            "Generator Trigger",
            "LDD Run",
            "LDD OK",
            "LDD Error",
            "Current Analog",
            "Current Update",
            "Single Sequence"});
            this.comboBox_PAR_PBC_RES_FUNC4.Location = new System.Drawing.Point(201, 110);
            this.comboBox_PAR_PBC_RES_FUNC4.MaxDropDownItems = 30;
            this.comboBox_PAR_PBC_RES_FUNC4.Name = "comboBox_PAR_PBC_RES_FUNC4";
            this.comboBox_PAR_PBC_RES_FUNC4.Size = new System.Drawing.Size(89, 21);
            this.comboBox_PAR_PBC_RES_FUNC4.TabIndex = 4;
            //
            // label398
            //
            this.label398.Location = new System.Drawing.Point(6, 84);
            this.label398.Name = "label398";
            this.label398.Size = new System.Drawing.Size(94, 20);
            this.label398.TabIndex = 137;
            this.label398.Text = "PBC RES3";
            this.label398.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label_PAR_PBC_RES_FUNC3
            //
            this.label_PAR_PBC_RES_FUNC3.Location = new System.Drawing.Point(96, 84);
            this.label_PAR_PBC_RES_FUNC3.Name = "label_PAR_PBC_RES_FUNC3";
        }
    }
}
