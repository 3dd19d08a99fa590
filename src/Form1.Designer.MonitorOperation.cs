namespace Service_TEC_1089
{
    partial class Form1
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // 
            // label_Laser_Current
            // 
            this.label_Laser_Current.TabIndex = 109;
            this.label_Laser_Current.Text = "NA";
            this.label_Laser_Current.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label117
            // 
            this.label117.Location = new System.Drawing.Point(9, 16);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(215, 13);
            this.label117.TabIndex = 104;
            this.label117.Text = "Photo Diode Current [A]";
            this.label117.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_PhotoDiode_Current
            // 
            this.label_PhotoDiode_Current.Location = new System.Drawing.Point(223, 16);
            this.label_PhotoDiode_Current.Name = "label_PhotoDiode_Current";
            this.label_PhotoDiode_Current.Size = new System.Drawing.Size(67, 13);
            this.label_PhotoDiode_Current.TabIndex = 103;
            this.label_PhotoDiode_Current.Text = "NA";
            this.label_PhotoDiode_Current.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(747, 541);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(160, 56);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 112;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox_SystemDebugValues
            // 
            this.groupBox_SystemDebugValues.Controls.Add(this.label_UniqueId);
            this.groupBox_SystemDebugValues.Controls.Add(this.label192);
            this.groupBox_SystemDebugValues.Controls.Add(this.label47);
            this.groupBox_SystemDebugValues.Controls.Add(this.label187);
            this.groupBox_SystemDebugValues.Controls.Add(this.label_PAR_SYSTICK_AVG_CYCLE);
            this.groupBox_SystemDebugValues.Controls.Add(this.label_PAR_SYSTICK_MAX_CYCLE);
            this.groupBox_SystemDebugValues.Location = new System.Drawing.Point(610, 248);
            this.groupBox_SystemDebugValues.Name = "groupBox_SystemDebugValues";
            this.groupBox_SystemDebugValues.Size = new System.Drawing.Size(296, 74);
            this.groupBox_SystemDebugValues.TabIndex = 111;
            this.groupBox_SystemDebugValues.TabStop = false;
            this.groupBox_SystemDebugValues.Text = "System Debug Values";
            this.groupBox_SystemDebugValues.Visible = false;
            // 
            // label_UniqueId
            // 
            this.label_UniqueId.Location = new System.Drawing.Point(76, 56);
            this.label_UniqueId.Name = "label_UniqueId";
            this.label_UniqueId.Size = new System.Drawing.Size(214, 13);
            this.label_UniqueId.TabIndex = 88;
            this.label_UniqueId.Text = "NA";
            this.label_UniqueId.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label192
            // 
            this.label192.Location = new System.Drawing.Point(9, 56);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(61, 13);
            this.label192.TabIndex = 87;
            this.label192.Text = "UniqueId";
            this.label192.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(9, 16);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(215, 13);
            this.label47.TabIndex = 84;
            this.label47.Text = "Main Process Execution Time AVG [us]";
            this.label47.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label187
            // 
            this.label187.Location = new System.Drawing.Point(9, 36);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(215, 13);
            this.label187.TabIndex = 78;
            this.label187.Text = "Main Process Execution Time Max [us]";
            this.label187.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_PAR_SYSTICK_AVG_CYCLE
            // 
            this.label_PAR_SYSTICK_AVG_CYCLE.Location = new System.Drawing.Point(223, 16);
            this.label_PAR_SYSTICK_AVG_CYCLE.Name = "label_PAR_SYSTICK_AVG_CYCLE";
            this.label_PAR_SYSTICK_AVG_CYCLE.Size = new System.Drawing.Size(67, 13);
            this.label_PAR_SYSTICK_AVG_CYCLE.TabIndex = 83;
            this.label_PAR_SYSTICK_AVG_CYCLE.Text = "NA";
            this.label_PAR_SYSTICK_AVG_CYCLE.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_PAR_SYSTICK_MAX_CYCLE
            // 
            this.label_PAR_SYSTICK_MAX_CYCLE.Location = new System.Drawing.Point(223, 36);
            this.label_PAR_SYSTICK_MAX_CYCLE.Name = "label_PAR_SYSTICK_MAX_CYCLE";
            this.label_PAR_SYSTICK_MAX_CYCLE.Size = new System.Drawing.Size(67, 13);
            this.label_PAR_SYSTICK_MAX_CYCLE.TabIndex = 77;
            this.label_PAR_SYSTICK_MAX_CYCLE.Text = "NA";
            this.label_PAR_SYSTICK_MAX_CYCLE.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox17);
            this.groupBox5.Controls.Add(this.label49);
            this.groupBox5.Controls.Add(this.label46);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label_PAR_ERROR_PARAMETER);
            this.groupBox5.Controls.Add(this.label_PAR_ERROR_INSTANCE);
            this.groupBox5.Controls.Add(this.label_Error);
            this.groupBox5.Location = new System.Drawing.Point(308, 142);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(296, 216);
            this.groupBox5.TabIndex = 110;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Error Status";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label_ErrorDescription);
            this.groupBox17.Location = new System.Drawing.Point(8, 72);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(282, 138);
            this.groupBox17.TabIndex = 91;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Error Description";
            // 
            // label_ErrorDescription
            // 
            this.label_ErrorDescription.Location = new System.Drawing.Point(8, 16);
            this.label_ErrorDescription.Name = "label_ErrorDescription";
            this.label_ErrorDescription.Size = new System.Drawing.Size(268, 119);
            this.label_ErrorDescription.TabIndex = 0;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(9, 56);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(215, 13);
            this.label49.TabIndex = 90;
            this.label49.Text = "Error Parameter";
            this.label49.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(9, 36);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(215, 13);
            this.label46.TabIndex = 90;
            this.label46.Text = "Error Instance";
            this.label46.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_PAR_ERROR_PARAMETER
            // 
            this.label_PAR_ERROR_PARAMETER.Location = new System.Drawing.Point(223, 56);
            this.label_PAR_ERROR_PARAMETER.Name = "label_PAR_ERROR_PARAMETER";
            this.label_PAR_ERROR_PARAMETER.Size = new System.Drawing.Size(67, 13);
            this.label_PAR_ERROR_PARAMETER.TabIndex = 89;
            this.label_PAR_ERROR_PARAMETER.Text = "NA";
            this.label_PAR_ERROR_PARAMETER.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_PAR_ERROR_INSTANCE
            // 
            this.label_PAR_ERROR_INSTANCE.Location = new System.Drawing.Point(223, 36);
            this.label_PAR_ERROR_INSTANCE.Name = "label_PAR_ERROR_INSTANCE";
            this.label_PAR_ERROR_INSTANCE.Size = new System.Drawing.Size(67, 13);
            this.label_PAR_ERROR_INSTANCE.TabIndex = 89;
            this.label_PAR_ERROR_INSTANCE.Text = "NA";
            this.label_PAR_ERROR_INSTANCE.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox_MonitorDebug
            // 
            this.groupBox_MonitorDebug.Controls.Add(this.label181);
            this.groupBox_MonitorDebug.Controls.Add(this.label_PAR_VOLTAGE_VDM);
            this.groupBox_MonitorDebug.Controls.Add(this.label182);
            this.groupBox_MonitorDebug.Controls.Add(this.label_PAR_LD_ACT_U_INT);
            this.groupBox_MonitorDebug.Controls.Add(this.label19);
            this.groupBox_MonitorDebug.Controls.Add(this.label_CUR_Int);
            this.groupBox_MonitorDebug.Controls.Add(this.label28);
            this.groupBox_MonitorDebug.Controls.Add(this.label_RES3_AD);
            this.groupBox_MonitorDebug.Location = new System.Drawing.Point(610, 142);
            this.groupBox_MonitorDebug.Name = "groupBox_MonitorDebug";
            this.groupBox_MonitorDebug.Size = new System.Drawing.Size(296, 100);
            this.groupBox_MonitorDebug.TabIndex = 109;
            this.groupBox_MonitorDebug.TabStop = false;
            this.groupBox_MonitorDebug.Text = "Debug";
            this.groupBox_MonitorDebug.Visible = false;
            this.groupBox_MonitorDebug.Enter += new System.EventHandler(this.groupBox_MonitorDebug_Enter);
            // 
            // label181
            // 
            this.label181.Location = new System.Drawing.Point(9, 76);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(215, 13);
            this.label181.TabIndex = 115;
            this.label181.Text = "VDM Voltage [V]";
            this.label181.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_PAR_VOLTAGE_VDM
            // 
            this.label_PAR_VOLTAGE_VDM.Location = new System.Drawing.Point(223, 76);
            this.label_PAR_VOLTAGE_VDM.Name = "label_PAR_VOLTAGE_VDM";
            this.label_PAR_VOLTAGE_VDM.Size = new System.Drawing.Size(67, 13);
            this.label_PAR_VOLTAGE_VDM.TabIndex = 114;
            this.label_PAR_VOLTAGE_VDM.Text = "NA";
            this.label_PAR_VOLTAGE_VDM.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label182
            // 
            this.label182.Location = new System.Drawing.Point(9, 56);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(215, 13);
            this.label182.TabIndex = 113;
            this.label182.Text = "Laser Diode Voltage Internal [V]";
            this.label182.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_PAR_LD_ACT_U_INT
            // 
            this.label_PAR_LD_ACT_U_INT.Location = new System.Drawing.Point(223, 56);
            this.label_PAR_LD_ACT_U_INT.Name = "label_PAR_LD_ACT_U_INT";
            this.label_PAR_LD_ACT_U_INT.Size = new System.Drawing.Size(67, 13);
            this.label_PAR_LD_ACT_U_INT.TabIndex = 111;
            this.label_PAR_LD_ACT_U_INT.Text = "NA";
            this.label_PAR_LD_ACT_U_INT.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(9, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(215, 13);
            this.label19.TabIndex = 110;
            this.label19.Text = "LDD Current Internal [A]";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_CUR_Int
            // 
            this.label_CUR_Int.Location = new System.Drawing.Point(223, 16);
            this.label_CUR_Int.Name = "label_CUR_Int";
            this.label_CUR_Int.Size = new System.Drawing.Size(67, 13);
            this.label_CUR_Int.TabIndex = 109;
            this.label_CUR_Int.Text = "NA";
            this.label_CUR_Int.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label63);
            this.groupBox3.Controls.Add(this.labelM_Device_Type);
            this.groupBox3.Controls.Add(this.label156);
            this.groupBox3.Controls.Add(this.label155);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.labelM_PAR_VER_HW_SERNR);
            this.groupBox3.Controls.Add(this.labelM_PAR_VER_HW_VERSION);
            this.groupBox3.Controls.Add(this.label_uc_BuildNumber);
            this.groupBox3.Controls.Add(this.label_uc_Version);
            this.groupBox3.Controls.Add(this.label_FPGA_VER);
            this.groupBox3.Location = new System.Drawing.Point(6, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(296, 134);
            this.groupBox3.TabIndex = 108;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Firmware and Hardware Versions";
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(9, 16);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(215, 13);
            this.label63.TabIndex = 102;
            this.label63.Text = "Device Type";
            this.label63.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelM_Device_Type
            // 
            this.labelM_Device_Type.Location = new System.Drawing.Point(223, 16);
            this.labelM_Device_Type.Name = "labelM_Device_Type";
            this.labelM_Device_Type.Size = new System.Drawing.Size(67, 13);
            this.labelM_Device_Type.TabIndex = 101;
            this.labelM_Device_Type.Text = "NA";
            this.labelM_Device_Type.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label156
            // 
            this.label156.Location = new System.Drawing.Point(9, 36);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(215, 13);
            this.label156.TabIndex = 99;
            this.label156.Text = "Serial Number";
            this.label156.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label155
            // 
            this.label155.Location = new System.Drawing.Point(9, 56);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(215, 13);
            this.label155.TabIndex = 100;
            this.label155.Text = "Hardware Version";
            this.label155.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(9, 96);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(215, 13);
            this.label18.TabIndex = 96;
            this.label18.Text = "Firmware Build Number";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(9, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(215, 13);
            this.label2.TabIndex = 96;
            this.label2.Text = "Firmware Version (STM32) ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelM_PAR_VER_HW_SERNR
            // 
            this.labelM_PAR_VER_HW_SERNR.Location = new System.Drawing.Point(223, 36);
            this.labelM_PAR_VER_HW_SERNR.Name = "labelM_PAR_VER_HW_SERNR";
            this.labelM_PAR_VER_HW_SERNR.Size = new System.Drawing.Size(67, 13);
            this.labelM_PAR_VER_HW_SERNR.TabIndex = 97;
            this.labelM_PAR_VER_HW_SERNR.Text = "NA";
            this.labelM_PAR_VER_HW_SERNR.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelM_PAR_VER_HW_VERSION
            // 
            this.labelM_PAR_VER_HW_VERSION.Location = new System.Drawing.Point(223, 56);
            this.labelM_PAR_VER_HW_VERSION.Name = "labelM_PAR_VER_HW_VERSION";
            this.labelM_PAR_VER_HW_VERSION.Size = new System.Drawing.Size(67, 13);
            this.labelM_PAR_VER_HW_VERSION.TabIndex = 98;
            this.labelM_PAR_VER_HW_VERSION.Text = "NA";
            this.labelM_PAR_VER_HW_VERSION.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_uc_BuildNumber
            // 
            this.label_uc_BuildNumber.Location = new System.Drawing.Point(223, 96);
            this.label_uc_BuildNumber.Name = "label_uc_BuildNumber";
            this.label_uc_BuildNumber.Size = new System.Drawing.Size(67, 13);
            this.label_uc_BuildNumber.TabIndex = 95;
            this.label_uc_BuildNumber.Text = "NA";
            this.label_uc_BuildNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_uc_Version
            // 
            this.label_uc_Version.Location = new System.Drawing.Point(223, 76);
            this.label_uc_Version.Name = "label_uc_Version";
            this.label_uc_Version.Size = new System.Drawing.Size(67, 13);
            this.label_uc_Version.TabIndex = 95;
            this.label_uc_Version.Text = "NA";
            this.label_uc_Version.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label196);
            this.groupBox2.Controls.Add(this.label_VLD_Smart);
            this.groupBox2.Controls.Add(this.label194);
            this.groupBox2.Controls.Add(this.label_CUR_Smart);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label_TLD);
            this.groupBox2.Location = new System.Drawing.Point(6, 142);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(296, 74);
            this.groupBox2.TabIndex = 107;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Laser Diode Values";
            // 
            // label196
            // 
            this.label196.Location = new System.Drawing.Point(9, 36);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(215, 13);
            this.label196.TabIndex = 114;
            this.label196.Text = "Laser Diode Voltage [V]";
            this.label196.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_VLD_Smart
            // 
            this.label_VLD_Smart.Location = new System.Drawing.Point(223, 36);
            this.label_VLD_Smart.Name = "label_VLD_Smart";
            this.label_VLD_Smart.Size = new System.Drawing.Size(67, 13);
            this.label_VLD_Smart.TabIndex = 113;
            this.label_VLD_Smart.Text = "NA";
            this.label_VLD_Smart.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label194
            // 
            this.label194.Location = new System.Drawing.Point(9, 16);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(215, 13);
            this.label194.TabIndex = 112;
            this.label194.Text = "Laser Diode Current [A]";
            this.label194.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_CUR_Smart
            // 
            this.label_CUR_Smart.Location = new System.Drawing.Point(223, 16);
            this.label_CUR_Smart.Name = "label_CUR_Smart";
            this.label_CUR_Smart.Size = new System.Drawing.Size(67, 13);
            this.label_CUR_Smart.TabIndex = 111;
            this.label_CUR_Smart.Text = "NA";
            this.label_CUR_Smart.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label_SYM1);
            this.groupBox1.Controls.Add(this.label_SYM3);
            this.groupBox1.Controls.Add(this.label_SYM2);
            this.groupBox1.Controls.Add(this.label_Temp);
            this.groupBox1.Location = new System.Drawing.Point(610, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(296, 95);
            this.groupBox1.TabIndex = 106;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Driver Values";
            // 
            // groupBox_Moni_Power
            // 
            this.groupBox_Moni_Power.Controls.Add(this.label10);
            this.groupBox_Moni_Power.Controls.Add(this.label14);
            this.groupBox_Moni_Power.Controls.Add(this.label16);
            this.groupBox_Moni_Power.Controls.Add(this.label4);
            this.groupBox_Moni_Power.Controls.Add(this.label_M1V);
            this.groupBox_Moni_Power.Controls.Add(this.label_M33V);
            this.groupBox_Moni_Power.Controls.Add(this.label_MPWR);
            this.groupBox_Moni_Power.Controls.Add(this.label_MEDV);
            this.groupBox_Moni_Power.Location = new System.Drawing.Point(308, 3);
            this.groupBox_Moni_Power.Name = "groupBox_Moni_Power";
            this.groupBox_Moni_Power.Size = new System.Drawing.Size(296, 95);
            this.groupBox_Moni_Power.TabIndex = 105;
            this.groupBox_Moni_Power.TabStop = false;
            this.groupBox_Moni_Power.Text = "Power Supplies";
            // 
            // tabPage_Operation
            // 
            this.tabPage_Operation.Controls.Add(this.groupBox36);
            this.tabPage_Operation.Controls.Add(this.groupBox19);
            this.tabPage_Operation.Controls.Add(this.groupBox_PulseGraph);
            this.tabPage_Operation.Controls.Add(this.groupBox_CurrentGraph);
            this.tabPage_Operation.Controls.Add(this.groupBox_ModGen);
            this.tabPage_Operation.Controls.Add(this.groupBox_PulseGen);
            this.tabPage_Operation.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Operation.Name = "tabPage_Operation";
            this.tabPage_Operation.Size = new System.Drawing.Size(909, 600);
            this.tabPage_Operation.TabIndex = 6;
            this.tabPage_Operation.Text = "Operation Control";
            this.tabPage_Operation.UseVisualStyleBackColor = true;
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.label193);
            this.groupBox36.Controls.Add(this.comboBox_PAR_SIGGEN_SINGLESEQ);
            this.groupBox36.Controls.Add(this.label_PAR_SIGGEN_SINGLESEQ);
            this.groupBox36.Location = new System.Drawing.Point(608, 447);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(296, 55);
            this.groupBox36.TabIndex = 119;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "Single Sequence";
            // 
            // label193
            // 
            this.label193.Location = new System.Drawing.Point(8, 19);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(90, 20);
            this.label193.TabIndex = 101;
            this.label193.Text = "Input Source";
            this.label193.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_PAR_SIGGEN_SINGLESEQ
            // 
            this.comboBox_PAR_SIGGEN_SINGLESEQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PAR_SIGGEN_SINGLESEQ.FormattingEnabled = true;
            this.comboBox_PAR_SIGGEN_SINGLESEQ.Items.AddRange(new object[] {
            "",
            "OFF",
            "HW Pin"});
            this.comboBox_PAR_SIGGEN_SINGLESEQ.Location = new System.Drawing.Point(200, 19);
            this.comboBox_PAR_SIGGEN_SINGLESEQ.Name = "comboBox_PAR_SIGGEN_SINGLESEQ";
            this.comboBox_PAR_SIGGEN_SINGLESEQ.Size = new System.Drawing.Size(90, 21);
            this.comboBox_PAR_SIGGEN_SINGLESEQ.TabIndex = 99;
            // 
            // label_PAR_SIGGEN_SINGLESEQ
            // 
            this.label_PAR_SIGGEN_SINGLESEQ.Location = new System.Drawing.Point(104, 19);
            this.label_PAR_SIGGEN_SINGLESEQ.Name = "label_PAR_SIGGEN_SINGLESEQ";
            this.label_PAR_SIGGEN_SINGLESEQ.Size = new System.Drawing.Size(90, 20);
            this.label_PAR_SIGGEN_SINGLESEQ.TabIndex = 100;
            this.label_PAR_SIGGEN_SINGLESEQ.Text = "?";
            this.label_PAR_SIGGEN_SINGLESEQ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label62);
            this.groupBox19.Controls.Add(this.label_Enable_Source);
            this.groupBox19.Controls.Add(this.button_Enable);
            this.groupBox19.Controls.Add(this.comboBox_Enable_Source);
            this.groupBox19.Controls.Add(this.label58);
            this.groupBox19.Controls.Add(this.label59);
            this.groupBox19.Location = new System.Drawing.Point(608, 508);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(296, 87);
            this.groupBox19.TabIndex = 3;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Enable Settings";
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(8, 32);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(90, 20);
            this.label62.TabIndex = 88;
            this.label62.Text = "Input Source";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Enable_Source
            // 
            this.label_Enable_Source.Location = new System.Drawing.Point(104, 32);
            this.label_Enable_Source.Name = "label_Enable_Source";
            this.label_Enable_Source.Size = new System.Drawing.Size(90, 20);
            this.label_Enable_Source.TabIndex = 89;
            this.label_Enable_Source.Text = "?";
            this.label_Enable_Source.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Enable_Source.TextChanged += new System.EventHandler(this.label_Enable_Source_TextChanged);
            // 
            // button_Enable
            // 
            this.button_Enable.Enabled = false;
            this.button_Enable.Location = new System.Drawing.Point(200, 58);
            this.button_Enable.Name = "button_Enable";
            this.button_Enable.Size = new System.Drawing.Size(90, 23);
            this.button_Enable.TabIndex = 2;
            this.button_Enable.Text = "Enable NA";
            this.button_Enable.Click += new System.EventHandler(this.button_Enable_Click);
            // 
            // comboBox_Enable_Source
            // 
            this.comboBox_Enable_Source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Enable_Source.FormattingEnabled = true;
            this.comboBox_Enable_Source.Items.AddRange(new object[] {
            "",
            "OFF",
            "ON",
            "Data Interfaces",
            "HW Pin"});
            this.comboBox_Enable_Source.Location = new System.Drawing.Point(200, 32);
            this.comboBox_Enable_Source.Name = "comboBox_Enable_Source";
            this.comboBox_Enable_Source.Size = new System.Drawing.Size(90, 21);
            this.comboBox_Enable_Source.TabIndex = 1;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(178, 16);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(37, 13);
            this.label58.TabIndex = 86;
            this.label58.Text = "Actual";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(248, 16);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(29, 13);
            this.label59.TabIndex = 86;
            this.label59.Text = "New";
            // 
            // groupBox_PulseGraph
            // 
            this.groupBox_PulseGraph.Controls.Add(this.label_PulseLow_Graph);
            this.groupBox_PulseGraph.Controls.Add(this.label_PulseHigh_Graph);
            this.groupBox_PulseGraph.Controls.Add(this.pictureBox_Pulse);
            this.groupBox_PulseGraph.Location = new System.Drawing.Point(6, 302);
            this.groupBox_PulseGraph.Name = "groupBox_PulseGraph";
            this.groupBox_PulseGraph.Size = new System.Drawing.Size(596, 293);
            this.groupBox_PulseGraph.TabIndex = 118;
            this.groupBox_PulseGraph.TabStop = false;
            this.groupBox_PulseGraph.Text = "Nominal Pulse Graph";
            // 
            // label_PulseLow_Graph
            // 
            this.label_PulseLow_Graph.Location = new System.Drawing.Point(247, 264);
            this.label_PulseLow_Graph.Name = "label_PulseLow_Graph";
            this.label_PulseLow_Graph.Size = new System.Drawing.Size(50, 13);
            this.label_PulseLow_Graph.TabIndex = 127;
            this.label_PulseLow_Graph.Text = "NA";
            this.label_PulseLow_Graph.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_PulseHigh_Graph
            // 
            this.label_PulseHigh_Graph.Location = new System.Drawing.Point(173, 264);
            this.label_PulseHigh_Graph.Name = "label_PulseHigh_Graph";
            this.label_PulseHigh_Graph.Size = new System.Drawing.Size(50, 13);
            this.label_PulseHigh_Graph.TabIndex = 126;
            this.label_PulseHigh_Graph.Text = "NA";
            this.label_PulseHigh_Graph.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBox_Pulse
            // 
            this.pictureBox_Pulse.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Pulse.Image")));
            this.pictureBox_Pulse.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_Pulse.InitialImage")));
            this.pictureBox_Pulse.Location = new System.Drawing.Point(25, 16);
            this.pictureBox_Pulse.Name = "pictureBox_Pulse";
            this.pictureBox_Pulse.Size = new System.Drawing.Size(533, 261);
            this.pictureBox_Pulse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Pulse.TabIndex = 114;
            this.pictureBox_Pulse.TabStop = false;
            this.pictureBox_Pulse.EnabledChanged += new System.EventHandler(this.pictureBox_Pulse_EnabledChanged);
            // 
            // groupBox_CurrentGraph
            // 
            this.groupBox_CurrentGraph.Controls.Add(this.label_ModFall_Graph);
            this.groupBox_CurrentGraph.Controls.Add(this.label_ModRise_Graph);
            this.groupBox_CurrentGraph.Controls.Add(this.label_ModLow_Graph);
            this.groupBox_CurrentGraph.Controls.Add(this.label_CurrentHigh_Graph);
            this.groupBox_CurrentGraph.Controls.Add(this.label_CurrentLow_Graph);
            this.groupBox_CurrentGraph.Controls.Add(this.label_ModHigh_Graph);
            this.groupBox_CurrentGraph.Controls.Add(this.pictureBox_Modulation);
            this.groupBox_CurrentGraph.Location = new System.Drawing.Point(6, 3);
            this.groupBox_CurrentGraph.Name = "groupBox_CurrentGraph";
            this.groupBox_CurrentGraph.Size = new System.Drawing.Size(596, 293);
            this.groupBox_CurrentGraph.TabIndex = 117;
            this.groupBox_CurrentGraph.TabStop = false;
            this.groupBox_CurrentGraph.Text = "Nominal Current Graph";
            // 
            // label_ModFall_Graph
            // 
            this.label_ModFall_Graph.Location = new System.Drawing.Point(291, 264);
            this.label_ModFall_Graph.Name = "label_ModFall_Graph";
            this.label_ModFall_Graph.Size = new System.Drawing.Size(50, 13);
            this.label_ModFall_Graph.TabIndex = 126;
            this.label_ModFall_Graph.Text = "NA";
            this.label_ModFall_Graph.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_ModRise_Graph
            // 
            this.label_ModRise_Graph.Location = new System.Drawing.Point(93, 264);
            this.label_ModRise_Graph.Name = "label_ModRise_Graph";
            this.label_ModRise_Graph.Size = new System.Drawing.Size(50, 13);
            this.label_ModRise_Graph.TabIndex = 125;
            this.label_ModRise_Graph.Text = "NA";
            this.label_ModRise_Graph.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_ModLow_Graph
            // 
            this.label_ModLow_Graph.Location = new System.Drawing.Point(377, 264);
            this.label_ModLow_Graph.Name = "label_ModLow_Graph";
            this.label_ModLow_Graph.Size = new System.Drawing.Size(50, 13);
            this.label_ModLow_Graph.TabIndex = 124;
            this.label_ModLow_Graph.Text = "NA";
            this.label_ModLow_Graph.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_CurrentHigh_Graph
            // 
            this.label_CurrentHigh_Graph.Location = new System.Drawing.Point(16, 90);
            this.label_CurrentHigh_Graph.Name = "label_CurrentHigh_Graph";
            this.label_CurrentHigh_Graph.Size = new System.Drawing.Size(35, 13);
            this.label_CurrentHigh_Graph.TabIndex = 123;
            this.label_CurrentHigh_Graph.Text = "NA";
            this.label_CurrentHigh_Graph.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_CurrentLow_Graph
            // 
            this.label_CurrentLow_Graph.Location = new System.Drawing.Point(16, 201);
            this.label_CurrentLow_Graph.Name = "label_CurrentLow_Graph";
            this.label_CurrentLow_Graph.Size = new System.Drawing.Size(35, 13);
            this.label_CurrentLow_Graph.TabIndex = 122;
            this.label_CurrentLow_Graph.Text = "NA";
            this.label_CurrentLow_Graph.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_ModHigh_Graph
            // 
            this.label_ModHigh_Graph.Location = new System.Drawing.Point(190, 264);
            this.label_ModHigh_Graph.Name = "label_ModHigh_Graph";
            this.label_ModHigh_Graph.Size = new System.Drawing.Size(50, 13);
            this.label_ModHigh_Graph.TabIndex = 119;
            this.label_ModHigh_Graph.Text = "NA";
            this.label_ModHigh_Graph.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBox_Modulation
            // 
            this.pictureBox_Modulation.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Modulation.Image")));
            this.pictureBox_Modulation.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_Modulation.InitialImage")));
            this.pictureBox_Modulation.Location = new System.Drawing.Point(25, 16);
            this.pictureBox_Modulation.Name = "pictureBox_Modulation";
            this.pictureBox_Modulation.Size = new System.Drawing.Size(533, 261);
            this.pictureBox_Modulation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Modulation.TabIndex = 113;
            this.pictureBox_Modulation.TabStop = false;
            this.pictureBox_Modulation.EnabledChanged += new System.EventHandler(this.pictureBox_Modulation_EnabledChanged);
            this.pictureBox_Modulation.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // groupBox_ModGen
            // 
            this.groupBox_ModGen.Controls.Add(this.label57);
            this.groupBox_ModGen.Controls.Add(this.label_GenSync);
            this.groupBox_ModGen.Controls.Add(this.comboBox_GenSync);
            this.groupBox_ModGen.Controls.Add(this.label21);
            this.groupBox_ModGen.Controls.Add(this.label81);
            this.groupBox_ModGen.Controls.Add(this.label76);
            this.groupBox_ModGen.Controls.Add(this.label82);
            this.groupBox_ModGen.Controls.Add(this.label83);
            this.groupBox_ModGen.Controls.Add(this.label85);
            this.groupBox_ModGen.Controls.Add(this.label86);
            this.groupBox_ModGen.Controls.Add(this.label88);
            this.groupBox_ModGen.Controls.Add(this.textBox_CurrentCW);
            this.groupBox_ModGen.Controls.Add(this.label_CurrentCW);
            this.groupBox_ModGen.Controls.Add(this.label_Current_Source);
            this.groupBox_ModGen.Controls.Add(this.comboBox_Current_Source);
            this.groupBox_ModGen.Controls.Add(this.textBox_ModFall);
            this.groupBox_ModGen.Controls.Add(this.label89);
            this.groupBox_ModGen.Controls.Add(this.label90);
            this.groupBox_ModGen.Controls.Add(this.textBox_ModRise);
            this.groupBox_ModGen.Controls.Add(this.textBox_CurrentLow);
            this.groupBox_ModGen.Controls.Add(this.label_ModFall);
            this.groupBox_ModGen.Controls.Add(this.label_ModRise);
            this.groupBox_ModGen.Controls.Add(this.textBox_CurrentHigh);
            this.groupBox_ModGen.Controls.Add(this.textBox_ModHigh);
            this.groupBox_ModGen.Controls.Add(this.label_CurrentLow);
            this.groupBox_ModGen.Controls.Add(this.label_ModHigh);
            this.groupBox_ModGen.Controls.Add(this.label_CurrentHigh);
            this.groupBox_ModGen.Controls.Add(this.textBox_ModLow);
            this.groupBox_ModGen.Controls.Add(this.label_ModLow);
            this.groupBox_ModGen.Location = new System.Drawing.Point(608, 3);
            this.groupBox_ModGen.Name = "groupBox_ModGen";
            this.groupBox_ModGen.Size = new System.Drawing.Size(296, 266);
            this.groupBox_ModGen.TabIndex = 1;
            this.groupBox_ModGen.TabStop = false;
            this.groupBox_ModGen.Text = "Current Settings";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(8, 240);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(90, 20);
            this.label57.TabIndex = 97;
            this.label57.Text = "Generator Trigger";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GenSync
            // 
            this.label_GenSync.Location = new System.Drawing.Point(104, 240);
            this.label_GenSync.Name = "label_GenSync";
            this.label_GenSync.Size = new System.Drawing.Size(90, 20);
            this.label_GenSync.TabIndex = 98;
            this.label_GenSync.Text = "?";
            this.label_GenSync.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_GenSync
            // 
            this.comboBox_GenSync.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_GenSync.FormattingEnabled = true;
            this.comboBox_GenSync.Items.AddRange(new object[] {
            "",
            "OFF",
            "HW Pin"});
            this.comboBox_GenSync.Location = new System.Drawing.Point(200, 240);
            this.comboBox_GenSync.Name = "comboBox_GenSync";
            this.comboBox_GenSync.Size = new System.Drawing.Size(90, 21);
            this.comboBox_GenSync.TabIndex = 96;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 58);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(90, 20);
            this.label21.TabIndex = 94;
            this.label21.Text = "Current CW [A]";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(8, 136);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(90, 20);
            this.label81.TabIndex = 88;
            this.label81.Text = "High Time [us]";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(8, 32);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(90, 20);
            this.label76.TabIndex = 91;
            this.label76.Text = "Input Source";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(8, 162);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(90, 20);
            this.label82.TabIndex = 88;
            this.label82.Text = "Low Time [us]";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(8, 84);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(90, 20);
            this.label83.TabIndex = 88;
            this.label83.Text = "Current High [A]";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(8, 214);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(90, 20);
            this.label85.TabIndex = 88;
            this.label85.Text = "Fall Time [us]";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(8, 110);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(90, 20);
            this.label86.TabIndex = 88;
            this.label86.Text = "Current Low [A]";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(8, 188);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(90, 20);
            this.label88.TabIndex = 88;
            this.label88.Text = "Rise Time [us]";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_CurrentCW
            // 
            this.textBox_CurrentCW.Location = new System.Drawing.Point(200, 58);
            this.textBox_CurrentCW.Name = "textBox_CurrentCW";
            this.textBox_CurrentCW.Size = new System.Drawing.Size(90, 20);
            this.textBox_CurrentCW.TabIndex = 2;
            // 
            // label_CurrentCW
            // 
            this.label_CurrentCW.Location = new System.Drawing.Point(104, 58);
            this.label_CurrentCW.Name = "label_CurrentCW";
            this.label_CurrentCW.Size = new System.Drawing.Size(90, 20);
            this.label_CurrentCW.TabIndex = 95;
            this.label_CurrentCW.Text = "?";
            this.label_CurrentCW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Current_Source
            // 
            this.label_Current_Source.Location = new System.Drawing.Point(104, 32);
            this.label_Current_Source.Name = "label_Current_Source";
            this.label_Current_Source.Size = new System.Drawing.Size(90, 20);
            this.label_Current_Source.TabIndex = 92;
            this.label_Current_Source.Text = "?";
            this.label_Current_Source.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Current_Source.TextChanged += new System.EventHandler(this.label_Current_Source_TextChanged);
            // 
            // comboBox_Current_Source
            // 
            this.comboBox_Current_Source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Current_Source.FormattingEnabled = true;
            this.comboBox_Current_Source.Items.AddRange(new object[] {
            "",
            "Int. Generator",
            "CW",
            "Data Interfaces",
            "HW Pin",
            "LPC",
            "Lookup Table"});
            this.comboBox_Current_Source.Location = new System.Drawing.Point(200, 32);
            this.comboBox_Current_Source.Name = "comboBox_Current_Source";
            this.comboBox_Current_Source.Size = new System.Drawing.Size(90, 21);
            this.comboBox_Current_Source.TabIndex = 1;
            // 
            // textBox_ModFall
            // 
            this.textBox_ModFall.Location = new System.Drawing.Point(200, 214);
            this.textBox_ModFall.Name = "textBox_ModFall";
            this.textBox_ModFall.Size = new System.Drawing.Size(90, 20);
            this.textBox_ModFall.TabIndex = 8;
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(104, 16);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(90, 13);
            this.label89.TabIndex = 86;
            this.label89.Text = "Actual";
            this.label89.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(200, 16);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(90, 13);
            this.label90.TabIndex = 86;
            this.label90.Text = "New";
            this.label90.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textBox_ModRise
            // 
            this.textBox_ModRise.Location = new System.Drawing.Point(200, 188);
            this.textBox_ModRise.Name = "textBox_ModRise";
            this.textBox_ModRise.Size = new System.Drawing.Size(90, 20);
            this.textBox_ModRise.TabIndex = 7;
            // 
            // textBox_CurrentLow
            // 
            this.textBox_CurrentLow.Location = new System.Drawing.Point(200, 110);
            this.textBox_CurrentLow.Name = "textBox_CurrentLow";
            this.textBox_CurrentLow.Size = new System.Drawing.Size(90, 20);
            this.textBox_CurrentLow.TabIndex = 4;
            // 
            // label_ModFall
            // 
            this.label_ModFall.Location = new System.Drawing.Point(104, 214);
            this.label_ModFall.Name = "label_ModFall";
            this.label_ModFall.Size = new System.Drawing.Size(90, 20);
            this.label_ModFall.TabIndex = 89;
            this.label_ModFall.Text = "?";
            this.label_ModFall.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_ModRise
            // 
            this.label_ModRise.Location = new System.Drawing.Point(104, 188);
            this.label_ModRise.Name = "label_ModRise";
            this.label_ModRise.Size = new System.Drawing.Size(90, 20);
            this.label_ModRise.TabIndex = 89;
            this.label_ModRise.Text = "?";
            this.label_ModRise.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_CurrentHigh
            // 
            this.textBox_CurrentHigh.Location = new System.Drawing.Point(200, 84);
            this.textBox_CurrentHigh.Name = "textBox_CurrentHigh";
            this.textBox_CurrentHigh.Size = new System.Drawing.Size(90, 20);
            this.textBox_CurrentHigh.TabIndex = 3;
            // 
            // textBox_ModHigh
            // 
            this.textBox_ModHigh.Location = new System.Drawing.Point(200, 136);
            this.textBox_ModHigh.Name = "textBox_ModHigh";
            this.textBox_ModHigh.Size = new System.Drawing.Size(90, 20);
            this.textBox_ModHigh.TabIndex = 5;
            // 
            // label_CurrentLow
            // 
            this.label_CurrentLow.Location = new System.Drawing.Point(104, 110);
            this.label_CurrentLow.Name = "label_CurrentLow";
            this.label_CurrentLow.Size = new System.Drawing.Size(90, 20);
            this.label_CurrentLow.TabIndex = 89;
            this.label_CurrentLow.Text = "?";
            this.label_CurrentLow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_ModHigh
            // 
            this.label_ModHigh.Location = new System.Drawing.Point(104, 136);
            this.label_ModHigh.Name = "label_ModHigh";
            this.label_ModHigh.Size = new System.Drawing.Size(90, 20);
            this.label_ModHigh.TabIndex = 89;
            this.label_ModHigh.Text = "?";
            this.label_ModHigh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_CurrentHigh
            // 
            this.label_CurrentHigh.Location = new System.Drawing.Point(104, 84);
            this.label_CurrentHigh.Name = "label_CurrentHigh";
            this.label_CurrentHigh.Size = new System.Drawing.Size(90, 20);
            this.label_CurrentHigh.TabIndex = 89;
            this.label_CurrentHigh.Text = "?";
            this.label_CurrentHigh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_ModLow
            // 
            this.textBox_ModLow.Location = new System.Drawing.Point(200, 162);
            this.textBox_ModLow.Name = "textBox_ModLow";
            this.textBox_ModLow.Size = new System.Drawing.Size(90, 20);
            this.textBox_ModLow.TabIndex = 6;
            // 
            // label_ModLow
            // 
            this.label_ModLow.Location = new System.Drawing.Point(104, 162);
            this.label_ModLow.Name = "label_ModLow";
            this.label_ModLow.Size = new System.Drawing.Size(90, 20);
            this.label_ModLow.TabIndex = 89;
            this.label_ModLow.Text = "?";
            this.label_ModLow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox_PulseGen
            // 
            this.groupBox_PulseGen.Controls.Add(this.label55);
            this.groupBox_PulseGen.Controls.Add(this.label56);
            this.groupBox_PulseGen.Controls.Add(this.label60);
            this.groupBox_PulseGen.Controls.Add(this.button_Pulse);
            this.groupBox_PulseGen.Controls.Add(this.label65);
            this.groupBox_PulseGen.Controls.Add(this.label_Pulse_Source);
            this.groupBox_PulseGen.Controls.Add(this.label66);
            this.groupBox_PulseGen.Controls.Add(this.textBox_PulseHigh);
            this.groupBox_PulseGen.Controls.Add(this.label_PulseHigh);
            this.groupBox_PulseGen.Controls.Add(this.textBox_PulseLow);
            this.groupBox_PulseGen.Controls.Add(this.comboBox_Pulse_Source);
            this.groupBox_PulseGen.Controls.Add(this.label_PulseLow);
            this.groupBox_PulseGen.Location = new System.Drawing.Point(608, 302);
            this.groupBox_PulseGen.Name = "groupBox_PulseGen";
            this.groupBox_PulseGen.Size = new System.Drawing.Size(296, 139);
            this.groupBox_PulseGen.TabIndex = 2;
            this.groupBox_PulseGen.TabStop = false;
            this.groupBox_PulseGen.Text = "Pulse Settings";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(8, 58);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(90, 20);
            this.label55.TabIndex = 88;
            this.label55.Text = "High Time [us]";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(8, 84);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(90, 20);
            this.label56.TabIndex = 88;
            this.label56.Text = "Low Time [us]";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(8, 32);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(90, 20);
            this.label60.TabIndex = 85;
            this.label60.Text = "Input Source";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_Pulse
            // 
            this.button_Pulse.Enabled = false;
            this.button_Pulse.Location = new System.Drawing.Point(200, 110);
            this.button_Pulse.Name = "button_Pulse";
            this.button_Pulse.Size = new System.Drawing.Size(90, 23);
            this.button_Pulse.TabIndex = 4;
            this.button_Pulse.Text = "Pulse NA";
            this.button_Pulse.Click += new System.EventHandler(this.button_Pulse_Click);
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(113, 16);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(79, 13);
            this.label65.TabIndex = 86;
            this.label65.Text = "Actual";
            this.label65.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_Pulse_Source
            // 
            this.label_Pulse_Source.Location = new System.Drawing.Point(104, 32);
            this.label_Pulse_Source.Name = "label_Pulse_Source";
            this.label_Pulse_Source.Size = new System.Drawing.Size(90, 20);
            this.label_Pulse_Source.TabIndex = 86;
            this.label_Pulse_Source.Text = "?";
            this.label_Pulse_Source.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Pulse_Source.TextChanged += new System.EventHandler(this.label_Pulse_Source_TextChanged);
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(221, 16);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(69, 13);
            this.label66.TabIndex = 86;
            this.label66.Text = "New";
            this.label66.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textBox_PulseHigh
            // 
            this.textBox_PulseHigh.Location = new System.Drawing.Point(200, 58);
            this.textBox_PulseHigh.Name = "textBox_PulseHigh";
            this.textBox_PulseHigh.Size = new System.Drawing.Size(90, 20);
            this.textBox_PulseHigh.TabIndex = 2;
            // 
            // label_PulseHigh
            // 
            this.label_PulseHigh.Location = new System.Drawing.Point(104, 58);
            this.label_PulseHigh.Name = "label_PulseHigh";
            this.label_PulseHigh.Size = new System.Drawing.Size(90, 20);
            this.label_PulseHigh.TabIndex = 89;
            this.label_PulseHigh.Text = "?";
            this.label_PulseHigh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_PulseLow
            // 
            this.textBox_PulseLow.Location = new System.Drawing.Point(200, 84);
            this.textBox_PulseLow.Name = "textBox_PulseLow";
            this.textBox_PulseLow.Size = new System.Drawing.Size(90, 20);
            this.textBox_PulseLow.TabIndex = 3;
            // 
            // comboBox_Pulse_Source
            // 
            this.comboBox_Pulse_Source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Pulse_Source.FormattingEnabled = true;
            this.comboBox_Pulse_Source.Items.AddRange(new object[] {
            "",
            "OFF",
            "Int. Generator",
            "Data Interfaces",
            "HW Pin"});
            this.comboBox_Pulse_Source.Location = new System.Drawing.Point(200, 32);
            this.comboBox_Pulse_Source.Name = "comboBox_Pulse_Source";
            this.comboBox_Pulse_Source.Size = new System.Drawing.Size(90, 21);
            this.comboBox_Pulse_Source.TabIndex = 1;
            // 
            // label_PulseLow
            // 
            this.label_PulseLow.Location = new System.Drawing.Point(104, 84);
            this.label_PulseLow.Name = "label_PulseLow";
            this.label_PulseLow.Size = new System.Drawing.Size(90, 20);
            this.label_PulseLow.TabIndex = 89;
            this.label_PulseLow.Text = "?";
            this.label_PulseLow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage_Light
            // 
            this.tabPage_Light.Controls.Add(this.groupBox25);
            this.tabPage_Light.Controls.Add(this.groupBox23);
            this.tabPage_Light.Controls.Add(this.groupBox22);
            this.tabPage_Light.Controls.Add(this.groupBox_LightGraph);
            this.tabPage_Light.Controls.Add(this.groupBox24);
            this.tabPage_Light.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Light.Name = "tabPage_Light";
            this.tabPage_Light.Size = new System.Drawing.Size(909, 600);
            this.tabPage_Light.TabIndex = 8;
            this.tabPage_Light.Text = "Laser Power Control";
            this.tabPage_Light.UseVisualStyleBackColor = true;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.label102);
            this.groupBox25.Controls.Add(this.label104);
            this.groupBox25.Controls.Add(this.label103);
            this.groupBox25.Controls.Add(this.label_Light_ApV);
            this.groupBox25.Controls.Add(this.textBox_Light_ApV);
            this.groupBox25.Location = new System.Drawing.Point(608, 302);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(296, 58);
            this.groupBox25.TabIndex = 4;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Laser Power (LP) Measurement Settings";
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(136, 16);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(79, 13);
            this.label102.TabIndex = 86;
            this.label102.Text = "Actual";
            this.label102.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(221, 16);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(69, 13);
            this.label104.TabIndex = 86;
            this.label104.Text = "New";
            this.label104.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(6, 32);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(139, 20);
            this.label103.TabIndex = 120;
            this.label103.Text = "LP System Scale [A/W]";
            this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Light_ApV
            // 
            this.label_Light_ApV.Location = new System.Drawing.Point(136, 32);
            this.label_Light_ApV.Name = "label_Light_ApV";
            this.label_Light_ApV.Size = new System.Drawing.Size(79, 20);
            this.label_Light_ApV.TabIndex = 121;
            this.label_Light_ApV.Text = "?";
            this.label_Light_ApV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Light_ApV
            // 
            this.textBox_Light_ApV.Location = new System.Drawing.Point(221, 32);
            this.textBox_Light_ApV.Name = "textBox_Light_ApV";
            this.textBox_Light_ApV.Size = new System.Drawing.Size(69, 20);
            this.textBox_Light_ApV.TabIndex = 2;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.label105);
            this.groupBox23.Controls.Add(this.label106);
            this.groupBox23.Controls.Add(this.textBox_LimitCurrentRamp);
            this.groupBox23.Controls.Add(this.textBox_LimitStartCurrent);
            this.groupBox23.Controls.Add(this.label_LimitCurrentRamp);
            this.groupBox23.Controls.Add(this.label_LimitStartCurrent);
            this.groupBox23.Controls.Add(this.label130);
            this.groupBox23.Controls.Add(this.label131);
            this.groupBox23.Location = new System.Drawing.Point(306, 302);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(296, 84);
            this.groupBox23.TabIndex = 2;
            this.groupBox23.TabStop = false;
        }
    }
}
