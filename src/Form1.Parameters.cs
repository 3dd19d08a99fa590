/*
 * Keeps one table of device parameters and moves values between it, the device link and the form.
 * PAR_Config walks the table in one of several modes: it reads limits, reads settings or monitor
 * values into labels, writes the filled inputs and reads them back, or colours the inputs by their
 * limits. PAR_Read and PAR_Set do the single queries, and PAR_Text and PAR_Parse convert between
 * the raw 32-bit pattern and the text of a label or input. Limits read by mode 9 are stored in the
 * table and used by mode 8, and the device status read by mode 4 is kept in ParDeviceStatus for
 * SetStateInfo. Every device step needs the port to be open; only the limit check works offline.
 */
namespace Service_TEC_1089
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Device settings and monitor values. A setting is a pair: label_X shows the value read from
    /// the device, textBox_X or comboBox_X takes a new one; an empty text box or the blank first
    /// combo item leaves it unchanged. Combo item i (i >= 1) is device value i-1. A monitor value
    /// has a label only. Values are 32 bits: 'I' int32, 'F' float32.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// One row of the table. Rows are created once by PAR_CreateTable; after that only mode 9
        /// of PAR_Config changes them, by filling in the limits.
        /// </summary>
        class ParEntry
        {
            /// <summary>
            /// Receives the value read from the device. For a combo setting it gets the item text,
            /// so the label TextChanged handlers compare against item strings.
            /// </summary>
            public Label Label;
            /// <summary>
            /// Null marks a monitor value. PAR_Config mode 4 visits only such rows, and every other
            /// mode visits only rows that have an input.
            /// </summary>
            public Control Input;
            /// <summary>
            /// Sent as the parameter id of the ?VR, ?VL and VS queries, always with instance 1 in
            /// this file.
            /// </summary>
            public uint Id;
            /// <summary>
            /// With 'F', PAR_Text, PAR_Parse and PAR_InLimits reinterpret the 32 bits as a float.
            /// PAR_Text and PAR_InLimits treat any other char as int32, but PAR_Parse accepts only
            /// 'F' or 'I'.
            /// </summary>
            public char Type;
            /// <summary>
            /// Min and Max hold raw 32-bit patterns from the ?VL reply. They are read as float or
            /// as signed int, according to Type, only when compared.
            /// </summary>
            public uint Min;
            public uint Max;
            /// <summary>
            /// False until a mode 9 read succeeds for this row; until then PAR_InLimits passes
            /// every value.
            /// </summary>
            public bool HasLimits;
        }

        /// <summary>
        /// Built on the first PAR_Config call, so the form's controls must exist by then.
        /// </summary>
        List<ParEntry> ParTable;
        /// <summary>
        /// Last device status from a mode 4 pass. -1 means unknown, and SetStateInfo also forces it
        /// when communication is down.
        /// </summary>
        int ParDeviceStatus = -1;

        /// <summary>
        /// These ids are not in the table; PAR_ShowDerived, mode 4 and GetFlashStatus read them on
        /// their own.
        /// </summary>
        const uint PAR_ID_ENABLE = 16842790;
        const uint PAR_ID_PULSE = 16842791;
        const uint PAR_ID_DEVICE_STATUS = 0x02010002;
        const uint PAR_ID_FLASH_READY = 0x02010003;

        /// <summary>
        /// Adds a row with HasLimits false and both limits zero.
        /// </summary>
        private void PAR_Add(Label label, Control input, uint id, char type)
        {
            this.ParTable.Add(new ParEntry { Label = label, Input = input, Id = id, Type = type });
        }

        /// <summary>
        /// Every setting and monitor value once, with its id (instance 1) and type.
        /// </summary>
        private void PAR_CreateTable()
        {
            // Rows are visited in this order on every pass, so this is also the order of the
            // device queries.
            this.ParTable = new List<ParEntry>();
            this.PAR_Add(this.label_CurrentCW, this.textBox_CurrentCW, 0x01010001, 'F');
            this.PAR_Add(this.label_CurrentHigh, this.textBox_CurrentHigh, 0x01010002, 'F');
            this.PAR_Add(this.label_CurrentLow, this.textBox_CurrentLow, 0x01010003, 'F');
            this.PAR_Add(this.label_ModHigh, this.textBox_ModHigh, 0x01010004, 'I');
            this.PAR_Add(this.label_ModLow, this.textBox_ModLow, 0x01010005, 'I');
            this.PAR_Add(this.label_ModRise, this.textBox_ModRise, 0x01010006, 'I');
            this.PAR_Add(this.label_ModFall, this.textBox_ModFall, 0x01010007, 'I');
            this.PAR_Add(this.label_Current_Source, this.comboBox_Current_Source, 0x01010008, 'I');
            this.PAR_Add(this.label_GenSync, this.comboBox_GenSync, 0x01010009, 'I');
            this.PAR_Add(this.label_PulseHigh, this.textBox_PulseHigh, 0x0101000A, 'I');
            this.PAR_Add(this.label_PulseLow, this.textBox_PulseLow, 0x0101000B, 'I');
            this.PAR_Add(this.label_Pulse_Source, this.comboBox_Pulse_Source, 0x0101000C, 'I');
            this.PAR_Add(this.label_Enable_Source, this.comboBox_Enable_Source, 0x0101000D, 'I');
            this.PAR_Add(this.label_PAR_SIGGEN_SINGLESEQ, this.comboBox_PAR_SIGGEN_SINGLESEQ, 0x0101000E, 'I');
            this.PAR_Add(this.label_LightCW, this.textBox_LightCW, 0x01030001, 'F');
            this.PAR_Add(this.label_LightHigh, this.textBox_LightHigh, 0x01030002, 'F');
            this.PAR_Add(this.label_LightLow, this.textBox_LightLow, 0x01030003, 'F');
            this.PAR_Add(this.label_LModHigh, this.textBox_LModHigh, 0x01030004, 'I');
            this.PAR_Add(this.label_LModLow, this.textBox_LModLow, 0x01030005, 'I');
            this.PAR_Add(this.label_LModRise, this.textBox_LModRise, 0x01030006, 'I');
            this.PAR_Add(this.label_LModFall, this.textBox_LModFall, 0x01030007, 'I');
            this.PAR_Add(this.label_LightSource, this.comboBox_LightSource, 0x01030008, 'I');
            this.PAR_Add(this.label_LimitCurrentRamp, this.textBox_LimitCurrentRamp, 0x01030009, 'F');
            this.PAR_Add(this.label_LimitStartCurrent, this.textBox_LimitStartCurrent, 0x0103000A, 'F');
            this.PAR_Add(this.label_SlopeLimit_L, this.textBox_SlopeLimit_L, 0x0103000B, 'F');
            this.PAR_Add(this.label_PID_Kp_L, this.textBox_PID_Kp_L, 0x0103000C, 'F');
            this.PAR_Add(this.label_PID_Ti_L, this.textBox_PID_Ti_L, 0x0103000D, 'F');
            this.PAR_Add(this.label_PID_Td_L, this.textBox_PID_Td_L, 0x0103000E, 'F');
            this.PAR_Add(this.label_Light_ApV, this.textBox_Light_ApV, 0x0103000F, 'F');
            this.PAR_Add(this.label_TimeBase, this.textBox_TimeBase, 0x01050001, 'I');
            this.PAR_Add(this.label_Trigger, this.comboBox_Trigger, 0x01050002, 'I');
            this.PAR_Add(this.label_PAR_RS485_1_ADDR, this.textBox_PAR_RS485_1_ADDR, 0x01020001, 'I');
            this.PAR_Add(this.label_ANALOG_INT_FACTOR, this.textBox_ANALOG_INT_FACTOR, 0x01020002, 'F');
            this.PAR_Add(this.label_CURRENT_LIMIT, this.textBox_CURRENT_LIMIT, 0x01020003, 'F');
            this.PAR_Add(this.label_CURRENT_MIN, this.textBox_CURRENT_MIN, 0x01020004, 'F');
            this.PAR_Add(this.label_SlopeLimit, this.textBox_SlopeLimit, 0x01020005, 'F');
            this.PAR_Add(this.label_PAR_MAX_CURRENT_ERROR, this.textBox_PAR_MAX_CURRENT_ERROR, 0x01020006, 'F');
            this.PAR_Add(this.label_PID_Kp, this.textBox_PID_Kp, 0x01020007, 'F');
            this.PAR_Add(this.label_PID_Ti, this.textBox_PID_Ti, 0x01020008, 'F');
            this.PAR_Add(this.label_PID_Td, this.textBox_PID_Td, 0x01020009, 'F');
            this.PAR_Add(this.label_RS485_CH1_BaudRate, this.textBox_RS485_CH1_BaudRate, 0x0102000A, 'I');
            this.PAR_Add(this.label_PAR_RS485_1_RPL_DELAY, this.textBox_PAR_RS485_1_RPL_DELAY, 0x0102000B, 'I');
            this.PAR_Add(this.label_Com_WatchDog, this.textBox_Com_WatchDog, 0x0102000C, 'F');
            this.PAR_Add(this.label_PAR_TLD_TEMP_OVER, this.textBox_PAR_TLD_TEMP_OVER, 0x0102000D, 'F');
            this.PAR_Add(this.label_PAR_TLD_TEMP_UNDER, this.textBox_PAR_TLD_TEMP_UNDER, 0x0102000E, 'F');
            this.PAR_Add(this.label_PAR_TLD_NTC_T1, this.textBox_PAR_TLD_NTC_T1, 0x0102000F, 'F');
            this.PAR_Add(this.label_PAR_TLD_NTC_R1, this.textBox_PAR_TLD_NTC_R1, 0x01020010, 'F');
            this.PAR_Add(this.label_PAR_TLD_NTC_T2, this.textBox_PAR_TLD_NTC_T2, 0x01020011, 'F');
            this.PAR_Add(this.label_PAR_TLD_NTC_R2, this.textBox_PAR_TLD_NTC_R2, 0x01020012, 'F');
            this.PAR_Add(this.label_PAR_TLD_NTC_T3, this.textBox_PAR_TLD_NTC_T3, 0x01020013, 'F');
            this.PAR_Add(this.label_PAR_TLD_NTC_R3, this.textBox_PAR_TLD_NTC_R3, 0x01020014, 'F');
            this.PAR_Add(this.label_PAR_PBC_RES_FUNC1, this.comboBox_PAR_PBC_RES_FUNC1, 0x01020015, 'I');
            this.PAR_Add(this.label_PAR_PBC_RES_FUNC2, this.comboBox_PAR_PBC_RES_FUNC2, 0x01020016, 'I');
            this.PAR_Add(this.label_PAR_PBC_RES_FUNC3, this.comboBox_PAR_PBC_RES_FUNC3, 0x01020017, 'I');
            this.PAR_Add(this.label_PAR_PBC_RES_FUNC4, this.comboBox_PAR_PBC_RES_FUNC4, 0x01020018, 'I');
            this.PAR_Add(this.label_PAR_PBC_RES_FUNC5, this.comboBox_PAR_PBC_RES_FUNC5, 0x01020019, 'I');
            this.PAR_Add(this.label_PAR_PBC_RES_FUNC6, this.comboBox_PAR_PBC_RES_FUNC6, 0x0102001A, 'I');
            this.PAR_Add(this.label_PAR_PBC_RES_FUNC7, this.comboBox_PAR_PBC_RES_FUNC7, 0x0102001B, 'I');
            this.PAR_Add(this.label_PAR_PBC_RES_FUNC8, this.comboBox_PAR_PBC_RES_FUNC8, 0x0102001C, 'I');
            this.PAR_Add(this.label_TLD_TEMP_Gain, this.textBox_TLD_TEMP_Gain, 0x01060001, 'F');
            this.PAR_Add(this.label_TLD_TEMP_Offset, this.textBox_TLD_TEMP_Offset, 0x01060002, 'F');
            this.PAR_Add(this.label_PAR_TLD_TOTEMP_RV, this.textBox_PAR_TLD_TOTEMP_RV, 0x01060003, 'F');
            this.PAR_Add(this.label_PAR_TLD_ADCADJ_A0, this.textBox_PAR_TLD_ADCADJ_A0, 0x01060004, 'F');
            this.PAR_Add(this.label_PAR_TLD_ADCADJ_A1, this.textBox_PAR_TLD_ADCADJ_A1, 0x01060005, 'F');
            this.PAR_Add(this.label_Current_ADJ_A0, this.textBox_Current_ADJ_A0, 0x01060006, 'F');
            this.PAR_Add(this.label_Current_ADJ_A1, this.textBox_Current_ADJ_A1, 0x01060007, 'F');
            this.PAR_Add(this.label_Light_ADJ_A0, this.textBox_Light_ADJ_A0, 0x01060008, 'F');
            this.PAR_Add(this.label_Light_ADJ_A1, this.textBox_Light_ADJ_A1, 0x01060009, 'F');
            this.PAR_Add(this.label_Light_Rs, this.textBox_Light_Rs, 0x0106000A, 'F');
            this.PAR_Add(this.label_PAR_FLASH_SAVE_OFF, this.comboBox_PAR_FLASH_SAVE_OFF, 0x0106000B, 'I');
            this.PAR_Add(this.label_PAR_FSS_LDD_TYPE, this.comboBox_PAR_FSS_LDD_TYPE, 0x0106000C, 'I');
            this.PAR_Add(this.label_PAR_FSS_RS485CH, this.comboBox_PAR_FSS_RS485CH, 0x0106000D, 'I');
            this.PAR_Add(this.label_PAR_FSS_NROF_SLAVES, this.textBox_PAR_FSS_NROF_SLAVES, 0x0106000E, 'I');
            this.PAR_Add(this.label_PAR_FSS_SLAVE_ID, this.textBox_PAR_FSS_SLAVE_ID, 0x0106000F, 'I');
            this.PAR_Add(this.label_PAR_LUT_WAVE_INT1, this.textBox_PAR_LUT_WAVE_INT1, 0x01060010, 'I');
            this.PAR_Add(this.label_PAR_LUT_WAVE_INT2, this.textBox_PAR_LUT_WAVE_INT2, 0x01060011, 'I');
            this.PAR_Add(this.label_PAR_LUT_WAVE_INT3, this.textBox_PAR_LUT_WAVE_INT3, 0x01060012, 'I');
            this.PAR_Add(this.label_PAR_LUT_WAVE_INT4, this.textBox_PAR_LUT_WAVE_INT4, 0x01060013, 'I');
            this.PAR_Add(this.label_PAR_LUT_WAVE_SELECT, this.comboBox_PAR_LUT_WAVE_SELECT, 0x01060014, 'I');
            this.PAR_Add(this.label_PAR_DEBUG_WRITE1, this.textBox_PAR_DEBUG_WRITE1, 0x01070001, 'I');
            this.PAR_Add(this.label_PAR_VER_HW_SERNR, this.textBox_PAR_VER_HW_SERNR, 0x01040001, 'I');
            this.PAR_Add(this.label_DeviceType, this.textBox_DeviceType, 0x01040002, 'I');
            this.PAR_Add(this.label_PAR_VER_HW_VERSION, this.textBox_PAR_VER_HW_VERSION, 0x01040003, 'I');
            this.PAR_Add(this.label_HVType, this.comboBox_HVType, 0x01040004, 'I');
            this.PAR_Add(this.label_MeasSystem, this.comboBox_MeasSystem, 0x01040005, 'I');
            this.PAR_Add(this.label_PAR_HW_TEST_MODE, this.comboBox_PAR_HW_TEST_MODE, 0x01040006, 'I');
            this.PAR_Add(this.label_PAR_RACK_OUTPUT, this.textBox_PAR_RACK_OUTPUT, 0x01040007, 'I');
            this.PAR_Add(this.label_OutputDerating, this.textBox_OutputDerating, 0x01040008, 'F');
            // From here on every row has a null input, so it is a monitor value that only mode 4
            // reads.
            this.PAR_Add(this.label_Error, null, 0x02010001, 'I');
            this.PAR_Add(this.label_PAR_ERROR_INSTANCE, null, 0x02010009, 'I');
            this.PAR_Add(this.label_PAR_ERROR_PARAMETER, null, 0x0201000A, 'I');
            this.PAR_Add(this.label_CUR_Act, null, 0x02010004, 'F');
            this.PAR_Add(this.label_Laser_Current, null, 0x02010005, 'F');
            this.PAR_Add(this.label_uc_Version, null, 0x02010006, 'I');
            this.PAR_Add(this.label_uc_BuildNumber, null, 0x02010007, 'I');
            this.PAR_Add(this.label_FPGA_VER, null, 0x02010008, 'I');
            this.PAR_Add(this.label_CUR_Smart, null, 0x0201000B, 'F');
            this.PAR_Add(this.label_VLD_Smart, null, 0x0201000C, 'F');
            this.PAR_Add(this.label_TLD, null, 0x0201000D, 'F');
            this.PAR_Add(this.label_CUR_CW, null, 0x0201000E, 'F');
            this.PAR_Add(this.label_VLD_Act, null, 0x0201000F, 'F');
            this.PAR_Add(this.label_CUR_Pulse, null, 0x02010010, 'F');
            this.PAR_Add(this.label_VLD_Pulse, null, 0x02010011, 'F');
            this.PAR_Add(this.label_PhotoDiode_Current, null, 0x02010012, 'F');
            this.PAR_Add(this.label_MPWR, null, 0x02010013, 'F');
            this.PAR_Add(this.label_MEDV, null, 0x02010014, 'F');
            this.PAR_Add(this.label_M33V, null, 0x02010015, 'F');
            this.PAR_Add(this.label_M1V, null, 0x02010016, 'F');
            this.PAR_Add(this.label_SYM1, null, 0x02010017, 'F');
            this.PAR_Add(this.label_SYM2, null, 0x02010018, 'F');
            this.PAR_Add(this.label_SYM3, null, 0x02010019, 'F');
            this.PAR_Add(this.label_Temp, null, 0x0201001A, 'F');
            this.PAR_Add(this.label_CUR_Int, null, 0x0201001B, 'F');
            this.PAR_Add(this.label_RES3_AD, null, 0x0201001C, 'F');
            this.PAR_Add(this.label_PAR_LD_ACT_U_INT, null, 0x0201001D, 'F');
            this.PAR_Add(this.label_PAR_VOLTAGE_VDM, null, 0x0201001E, 'F');
            this.PAR_Add(this.label_PAR_SYSTICK_AVG_CYCLE, null, 0x0201001F, 'I');
            this.PAR_Add(this.label_PAR_SYSTICK_MAX_CYCLE, null, 0x02010020, 'I');
            // These ids repeat setting rows above. Mode 0 reads the setting rows and mode 4 reads
            // these monitor labels, so the same device value is queried in both passes.
            this.PAR_Add(this.labelM_PAR_VER_HW_SERNR, null, 0x01040001, 'I');
            this.PAR_Add(this.labelM_PAR_VER_HW_VERSION, null, 0x01040003, 'I');
            this.PAR_Add(this.labelM_Device_Type, null, 0x01040002, 'I');
        }

        /// <summary>
        /// 9: read the limits of every setting, 0: read every setting into its label, 1: write every
        /// filled and valid input and read back, 4: read the monitor values, 8: check every input
        /// against its limits, 2 and 10: .mepar lines of the user and of the expert settings.
        /// </summary>
        private void PAR_Config(int mode)
        {
            // Building the table lazily lets any caller run a mode first, including the TCP
            // handlers.
            if (this.ParTable == null)
            {
                this.PAR_CreateTable();
            }
            // The .mepar modes return before the port check and the table loop, so they also run
            // with the port closed.
            if (mode == 2 || mode == 10)
            {
                this.PAR_AddMeparLines(mode == 10);
                return;
            }
            uint bits;
            foreach (ParEntry entry in this.ParTable)
            {
                // Mode 4 takes only monitor rows and every other mode only setting rows. For
                // example, mode 0 skips label_Error and mode 4 skips label_CurrentCW.
                if ((mode == 4) != (entry.Input == null))
                {
                    continue;
                }
                // Checked on each row, so a port that closes during a pass ends it at once and the
                // steps after the loop are skipped too. Mode 8 never touches the device and runs
                // offline.
                if (mode != 8 && !Module1.PortOpen)
                {
                    return;
                }
                switch (mode)
                {
                    case 9:
                        // A negative ComRxError result counts as no error, as in PAR_Read. The
                        // payload must hold at least 16 characters, with the two limits taken at
                        // offsets 0 and 8. A failed query keeps the limits from an earlier pass.
                        if (this.ComParQuery("?VL", entry.Id, 1, null) && this.ComRxError() < 0 && this.ComRxPayload.Length >= 16)
                        {
                            entry.Min = this.ComRxHexToUl(0);
                            entry.Max = this.ComRxHexToUl(8);
                            entry.HasLimits = true;
                        }
                        break;
                    case 0:
                    case 4:
                        // A failed read leaves the label's old text, so after a partial pass a
                        // label can show a stale value.
                        if (this.PAR_Read(entry.Id, out bits))
                        {
                            entry.Label.Text = this.PAR_Text(entry, bits);
                        }
                        break;
                    case 1:
                        // Only filled inputs are written, and a text box left orange by the last
                        // mode 8 check is skipped. A float such as 1.5 goes out as its bit pattern
                        // 0x3FC00000, cast to int.
                        if (this.PAR_Parse(entry, out bits) && entry.Input.BackColor == SystemColors.Window)
                        {
                            if (this.PAR_Set(entry.Id, 1, (int)bits))
                            {
                                // Clearing returns the input to its leave-unchanged state, so the
                                // next write does not send it again.
                                this.PAR_ClearInput(entry);
                            }
                            else if (Module1.PortOpen)
                            {
                                // A refused write while the port is still open marks the input. If
                                // the port closed in the meantime, the check on the next row ends
                                // the pass instead.
                                entry.Input.BackColor = Color.Orange;
                            }
                        }
                        break;
                    case 8:
                        // Combo boxes keep their colour; only text boxes are checked.
                        if (entry.Input is TextBox)
                        {
                            // Window means the box is empty or holds a number inside the stored
                            // limits. Anything else turns it orange, including text that doesn't
                            // parse for the row's type, and mode 1 then skips it.
                            entry.Input.BackColor = entry.Input.Text.Length == 0 || (this.PAR_Parse(entry, out bits) && this.PAR_InLimits(entry, bits)) ? SystemColors.Window : Color.Orange;
                        }
                        break;
                }
            }
            if (mode == 1)
            {
                // Reads every setting back after writing, which also refreshes the derived texts,
                // so the labels show what the device now holds.
                this.PAR_Config(0);
            }
            else if (mode == 0 && Module1.PortOpen)
            {
                // The derived texts are built from labels that were just filled in this pass.
                this.PAR_ShowDerived();
            }
            else if (mode == 4 && Module1.PortOpen)
            {
                int error;
                // label_Error was just filled by this pass with a signed decimal from PAR_Text. If
                // its text is not a number, the old description stays.
                if (int.TryParse(this.label_Error.Text, out error))
                {
                    this.label_ErrorDescription.Text = this.GetErrorText(error);
                }
                // Kept for SetStateInfo; a failed read keeps the previous status.
                if (this.PAR_Read(PAR_ID_DEVICE_STATUS, out bits))
                {
                    this.ParDeviceStatus = (int)bits;
                }
            }
        }

        /// <summary>
        /// What the labels feed: the Enable/Pulse button texts from the device's state and the
        /// nominal graph labels.
        /// </summary>
        private void PAR_ShowDerived()
        {
            uint bits;
            if (this.PAR_Read(PAR_ID_ENABLE, out bits))
            {
                // Only exactly 1 counts as on. A failed read leaves the button text as it was.
                this.button_Enable.Text = bits == 1 ? "Enable OFF" : "Enable ON";
            }
            if (this.PAR_Read(PAR_ID_PULSE, out bits))
            {
                this.button_Pulse.Text = bits == 1 ? "Pulse OFF" : "Pulse ON";
            }
            // Copies whatever the label shows, including a stale value left by a failed read, with
            // the unit appended.
            this.label_CurrentHigh_Graph.Text = this.label_CurrentHigh.Text + " A";
            this.label_CurrentLow_Graph.Text = this.label_CurrentLow.Text + " A";
            this.label_LightHigh_Graph.Text = this.label_LightHigh.Text + " W";
            this.label_LightLow_Graph.Text = this.label_LightLow.Text + " W";
            this.CopyGraphTime(this.label_ModHigh, this.label_ModHigh_Graph);
            this.CopyGraphTime(this.label_ModLow, this.label_ModLow_Graph);
            this.CopyGraphTime(this.label_ModRise, this.label_ModRise_Graph);
            this.CopyGraphTime(this.label_ModFall, this.label_ModFall_Graph);
            this.CopyGraphTime(this.label_PulseHigh, this.label_PulseHigh_Graph);
            this.CopyGraphTime(this.label_PulseLow, this.label_PulseLow_Graph);
            this.CopyGraphTime(this.label_LModHigh, this.label_LModHigh_Graph);
            this.CopyGraphTime(this.label_LModLow, this.label_LModLow_Graph);
            this.CopyGraphTime(this.label_LModRise, this.label_LModRise_Graph);
            this.CopyGraphTime(this.label_LModFall, this.label_LModFall_Graph);
        }

        /// <summary>
        /// Reads one value of instance 1.
        /// </summary>
        private bool PAR_Read(uint id, out uint bits)
        {
            // Zero on failure, so callers must check the return value and not rely on bits.
            bits = 0;
            // The reply must be free of a device error and hold at least eight characters; the
            // value is taken from offset 0.
            if (!this.ComParQuery("?VR", id, 1, null) || this.ComRxError() >= 0 || this.ComRxPayload.Length < 8)
            {
                return false;
            }
            bits = this.ComRxHexToUl(0);
            return true;
        }

        /// <summary>
        /// Writes one int32 and returns true when the device acknowledged it.
        /// </summary>
        private bool PAR_Set(uint id, uint instance, int value)
        {
            // The int is passed as its unsigned bit pattern, so -1 goes out as 0xFFFFFFFF. Success
            // needs both a successful query and an empty payload.
            return this.ComParQuery("VS", id, (byte)instance, (uint)value) && this.ComRxPayload.Length == 0;
        }

        /// <summary>
        /// Turns raw bits into label text. A combo row shows item bits+1 when that item exists;
        /// otherwise the value is shown as float or signed decimal text in the current culture.
        /// </summary>
        private string PAR_Text(ParEntry entry, uint bits)
        {
            ComboBox combo = entry.Input as ComboBox;
            // Unsigned arithmetic. With four items, value 2 gives 3 < 4 and shows item 3, while
            // value 3 fails the test and is shown as a number. Value 0xFFFFFFFF wraps to 0 and
            // shows the blank first item.
            if (combo != null && bits + 1 < combo.Items.Count)
            {
                return Convert.ToString(combo.Items[(int)bits + 1]);
            }
            if (entry.Type == 'F')
            {
                // Reinterprets the bits rather than converting the value; for example, 0x3FC00000
                // becomes 1.5.
                return Convert.ToString(BitConverter.ToSingle(BitConverter.GetBytes(bits), 0));
            }
            // Signed cast, so 0xFFFFFFFF shows as -1.
            return Convert.ToString((int)bits);
        }

        /// <summary>
        /// The value of a filled input; false when it is empty or not a number.
        /// </summary>
        private bool PAR_Parse(ParEntry entry, out uint bits)
        {
            bits = 0;
            ComboBox combo = entry.Input as ComboBox;
            if (combo != null)
            {
                // SelectedIndex 0 (the blank item) and -1 (no selection) both return false. Index
                // 3 gives device value 2, the inverse of the mapping in PAR_Text.
                bits = (uint)(combo.SelectedIndex - 1);
                return combo.SelectedIndex >= 1;
            }
            float floatValue;
            int intValue;
            // Parsing uses the current culture, the same culture PAR_Text uses when it shows
            // values. An 'F' row whose text doesn't parse as a float is not retried as an int.
            if (entry.Type == 'F' && float.TryParse(entry.Input.Text, out floatValue))
            {
                bits = BitConverter.ToUInt32(BitConverter.GetBytes(floatValue), 0);
                return true;
            }
            // An 'I' row rejects text with a decimal point or outside the int32 range.
            if (entry.Type == 'I' && int.TryParse(entry.Input.Text, out intValue))
            {
                // Negative numbers keep their two's-complement bits, so -2 becomes 0xFFFFFFFE.
                bits = (uint)intValue;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Limits are inclusive and are compared in the row's own type.
        /// </summary>
        private bool PAR_InLimits(ParEntry entry, uint bits)
        {
            if (!entry.HasLimits)
            {
                return true;
            }
            if (entry.Type == 'F')
            {
                // A NaN value fails both comparisons, so it counts as out of limits.
                float value = BitConverter.ToSingle(BitConverter.GetBytes(bits), 0);
                return value >= BitConverter.ToSingle(BitConverter.GetBytes(entry.Min), 0) && value <= BitConverter.ToSingle(BitConverter.GetBytes(entry.Max), 0);
            }
            // Signed comparison, so a limit pattern of 0xFFFFFFFF reads as -1, not as the largest
            // value.
            return (int)bits >= (int)entry.Min && (int)bits <= (int)entry.Max;
        }

        /// <summary>
        /// Puts the input back to its leave-unchanged state: the blank first item, or empty text.
        /// </summary>
        private void PAR_ClearInput(ParEntry entry)
        {
            ComboBox combo = entry.Input as ComboBox;
            if (combo != null)
            {
                combo.SelectedIndex = 0;
            }
            else
            {
                entry.Input.Text = "";
            }
        }

        /// <summary>
        /// Shows the device status read with the monitor values.
        /// </summary>
        private void SetStateInfo()
        {
            // A lost link overrides the stored status, so the label stays blank and grey until
            // communication is back and a later mode 4 read stores a status.
            if (!Module1.TCPIF_CommunicationOK)
            {
                this.ParDeviceStatus = -1;
            }
            // Only 0, 1 and 2 have a text; -1 and every other value fall to the blank grey
            // default.
            switch (this.ParDeviceStatus)
            {
                case 0:
                    this.label_DriverStatus.Text = "Output OFF";
                    this.label_DriverStatus.BackColor = Color.Silver;
                    break;
                case 1:
                    this.label_DriverStatus.Text = "Output ON";
                    this.label_DriverStatus.BackColor = Color.Lime;
                    break;
                case 2:
                    this.label_DriverStatus.Text = "Error";
                    this.label_DriverStatus.BackColor = Color.Red;
                    break;
                default:
                    this.label_DriverStatus.Text = "";
                    this.label_DriverStatus.BackColor = Color.Gray;
                    break;
            }
        }

        /// <summary>
        /// The device's parameter flash must be ready before a reset.
        /// </summary>
        private void GetFlashStatus()
        {
            uint bits;
            // A failed read leaves the button as it was, and any value other than 1 disables it.
            // TCPIF_IsFlashReady answers from this button's state.
            if (this.PAR_Read(PAR_ID_FLASH_READY, out bits))
            {
                this.button_Reset.Enabled = bits == 1;
            }
        }

        /// <summary>
        /// "?UI": the device's unique id.
        /// </summary>
        private void UpdateUniqueId()
        {
            // The raw reply payload is shown as it is. A failed query keeps the old text, which is
            // what Get Parameter with Monitor.UniqueId returns.
            if (this.ComQuery("?UI"))
            {
                this.label_UniqueId.Text = this.ComRxPayload;
            }
        }

        /// <summary>
        /// "RS": the device acknowledges, restarts and drops the link; the next query finds the
        /// link down and the ticks after it reconnect.
        /// </summary>
        private void ResetTheDevice()
        {
            this.ComQuery("RS");
        }
    }
}
