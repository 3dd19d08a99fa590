/*
 * Continues the form layout, placing each setting's "Actual" label, shown as "?" at first, beside
 * its editable "New" field.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace Service_TEC_1089
{
    public partial class Form1 : Form
    {
        #region Designer

        /// <summary>
        /// Every control used here must already be constructed, since this only sets properties;
        /// the Maintenance action buttons start disabled.
        /// </summary>
        private void InitializeComponentPart4()
        {
            label_PAR_PBC_RES_FUNC3.Size = new System.Drawing.Size(99, 20);
            label_PAR_PBC_RES_FUNC3.TabIndex = 138;
            label_PAR_PBC_RES_FUNC3.Text = "?";
            label_PAR_PBC_RES_FUNC3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            comboBox_PAR_PBC_RES_FUNC3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_PAR_PBC_RES_FUNC3.FormattingEnabled = true;
            comboBox_PAR_PBC_RES_FUNC3.Items.AddRange(new object[] {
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
            comboBox_PAR_PBC_RES_FUNC3.Location = new System.Drawing.Point(201, 84);
            comboBox_PAR_PBC_RES_FUNC3.MaxDropDownItems = 30;
            comboBox_PAR_PBC_RES_FUNC3.Name = "comboBox_PAR_PBC_RES_FUNC3";
            comboBox_PAR_PBC_RES_FUNC3.Size = new System.Drawing.Size(89, 21);
            comboBox_PAR_PBC_RES_FUNC3.TabIndex = 3;
            label390.Location = new System.Drawing.Point(6, 58);
            label390.Name = "label390";
            label390.Size = new System.Drawing.Size(94, 20);
            label390.TabIndex = 134;
            label390.Text = "PBC RES2";
            label390.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label_PAR_PBC_RES_FUNC2.Location = new System.Drawing.Point(96, 58);
            label_PAR_PBC_RES_FUNC2.Name = "label_PAR_PBC_RES_FUNC2";
            label_PAR_PBC_RES_FUNC2.Size = new System.Drawing.Size(99, 20);
            label_PAR_PBC_RES_FUNC2.TabIndex = 135;
            label_PAR_PBC_RES_FUNC2.Text = "?";
            label_PAR_PBC_RES_FUNC2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            comboBox_PAR_PBC_RES_FUNC2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_PAR_PBC_RES_FUNC2.FormattingEnabled = true;
            comboBox_PAR_PBC_RES_FUNC2.Items.AddRange(new object[] {
            "",
            "No Function",
            "----",
            "----",
            "----",
            "Generator Trigger",
            "LDD Run",
            "LDD OK",
            "LDD Error",
            "----",
            "Current Update",
            "Single Sequence"});
            comboBox_PAR_PBC_RES_FUNC2.Location = new System.Drawing.Point(201, 58);
            comboBox_PAR_PBC_RES_FUNC2.MaxDropDownItems = 30;
            comboBox_PAR_PBC_RES_FUNC2.Name = "comboBox_PAR_PBC_RES_FUNC2";
            comboBox_PAR_PBC_RES_FUNC2.Size = new System.Drawing.Size(89, 21);
            comboBox_PAR_PBC_RES_FUNC2.TabIndex = 2;
            label397.Location = new System.Drawing.Point(6, 32);
            label397.Name = "label397";
            label397.Size = new System.Drawing.Size(94, 20);
            label397.TabIndex = 131;
            label397.Text = "PBC RES1";
            label397.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label_PAR_PBC_RES_FUNC1.Location = new System.Drawing.Point(96, 32);
            label_PAR_PBC_RES_FUNC1.Name = "label_PAR_PBC_RES_FUNC1";
            label_PAR_PBC_RES_FUNC1.Size = new System.Drawing.Size(99, 20);
            label_PAR_PBC_RES_FUNC1.TabIndex = 132;
            label_PAR_PBC_RES_FUNC1.Text = "?";
            label_PAR_PBC_RES_FUNC1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            comboBox_PAR_PBC_RES_FUNC1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_PAR_PBC_RES_FUNC1.FormattingEnabled = true;
            comboBox_PAR_PBC_RES_FUNC1.Items.AddRange(new object[] {
            "",
            "No Function",
            "----",
            "----",
            "----",
            "Generator Trigger",
            "LDD Run",
            "LDD OK",
            "LDD Error",
            "----",
            "Current Update",
            "Single Sequence"});
            comboBox_PAR_PBC_RES_FUNC1.Location = new System.Drawing.Point(201, 32);
            comboBox_PAR_PBC_RES_FUNC1.MaxDropDownItems = 30;
            comboBox_PAR_PBC_RES_FUNC1.Name = "comboBox_PAR_PBC_RES_FUNC1";
            comboBox_PAR_PBC_RES_FUNC1.Size = new System.Drawing.Size(89, 21);
            comboBox_PAR_PBC_RES_FUNC1.TabIndex = 1;
            label419.Location = new System.Drawing.Point(116, 16);
            label419.Name = "label419";
            label419.Size = new System.Drawing.Size(79, 13);
            label419.TabIndex = 86;
            label419.Text = "Actual";
            label419.TextAlign = System.Drawing.ContentAlignment.TopRight;
            label420.Location = new System.Drawing.Point(221, 16);
            label420.Name = "label420";
            label420.Size = new System.Drawing.Size(69, 13);
            label420.TabIndex = 86;
            label420.Text = "New";
            label420.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            groupBox18.Controls.Add(this.label78);
            groupBox18.Controls.Add(this.label96);
            groupBox18.Controls.Add(this.label43);
            groupBox18.Controls.Add(this.textBox_PAR_RS485_1_ADDR);
            groupBox18.Controls.Add(this.label_PAR_RS485_1_ADDR);
            groupBox18.Location = new System.Drawing.Point(308, 119);
            groupBox18.Name = "groupBox18";
            groupBox18.Size = new System.Drawing.Size(295, 58);
            groupBox18.TabIndex = 6;
            groupBox18.TabStop = false;
            groupBox18.Text = "Device Address";
            label78.Location = new System.Drawing.Point(135, 16);
            label78.Name = "label78";
            label78.Size = new System.Drawing.Size(79, 13);
            label78.TabIndex = 94;
            label78.Text = "Actual";
            label78.TextAlign = System.Drawing.ContentAlignment.TopRight;
            label96.Location = new System.Drawing.Point(220, 15);
            label96.Name = "label96";
            label96.Size = new System.Drawing.Size(69, 13);
            label96.TabIndex = 93;
            label96.Text = "New";
            label96.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            label43.Location = new System.Drawing.Point(6, 32);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(139, 20);
            label43.TabIndex = 91;
            label43.Text = "Device Address [..]";
            label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            textBox_PAR_RS485_1_ADDR.Location = new System.Drawing.Point(220, 31);
            textBox_PAR_RS485_1_ADDR.Name = "textBox_PAR_RS485_1_ADDR";
            textBox_PAR_RS485_1_ADDR.Size = new System.Drawing.Size(69, 20);
            textBox_PAR_RS485_1_ADDR.TabIndex = 90;
            label_PAR_RS485_1_ADDR.Location = new System.Drawing.Point(135, 31);
            label_PAR_RS485_1_ADDR.Name = "label_PAR_RS485_1_ADDR";
            label_PAR_RS485_1_ADDR.Size = new System.Drawing.Size(79, 20);
            label_PAR_RS485_1_ADDR.TabIndex = 92;
            label_PAR_RS485_1_ADDR.Text = "?";
            label_PAR_RS485_1_ADDR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label75.Location = new System.Drawing.Point(1, 579);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(91, 21);
            label75.TabIndex = 109;
            label75.Text = "*Reset required";
            label75.Click += new System.EventHandler(label75_Click);
            groupBox66.Controls.Add(this.label73);
            groupBox66.Controls.Add(this.label74);
            groupBox66.Controls.Add(this.label71);
            groupBox66.Controls.Add(this.label72);
            groupBox66.Controls.Add(this.label138);
            groupBox66.Controls.Add(this.label68);
            groupBox66.Controls.Add(this.label77);
            groupBox66.Controls.Add(this.label87);
            groupBox66.Controls.Add(this.label93);
            groupBox66.Controls.Add(this.label94);
            groupBox66.Controls.Add(this.label95);
            groupBox66.Controls.Add(this.label299);
            groupBox66.Controls.Add(this.label300);
            groupBox66.Controls.Add(this.label301);
            groupBox66.Controls.Add(this.label302);
            groupBox66.Controls.Add(this.textBox_PAR_TLD_NTC_R3);
            groupBox66.Controls.Add(this.label_PAR_TLD_NTC_R3);
            groupBox66.Controls.Add(this.textBox_PAR_TLD_NTC_T3);
            groupBox66.Controls.Add(this.label_PAR_TLD_NTC_T3);
            groupBox66.Controls.Add(this.textBox_PAR_TLD_NTC_R2);
            groupBox66.Controls.Add(this.label_PAR_TLD_NTC_R2);
            groupBox66.Controls.Add(this.textBox_PAR_TLD_NTC_T2);
            groupBox66.Controls.Add(this.label_PAR_TLD_NTC_T2);
            groupBox66.Controls.Add(this.textBox_PAR_TLD_NTC_R1);
            groupBox66.Controls.Add(this.label_PAR_TLD_NTC_R1);
            groupBox66.Controls.Add(this.textBox_PAR_TLD_NTC_T1);
            groupBox66.Controls.Add(this.label_PAR_TLD_NTC_T1);
            groupBox66.Location = new System.Drawing.Point(308, 325);
            groupBox66.Name = "groupBox66";
            groupBox66.Size = new System.Drawing.Size(296, 200);
            groupBox66.TabIndex = 9;
            groupBox66.TabStop = false;
            groupBox66.Text = "NTC Sensor Characteristics";
            label73.BackColor = System.Drawing.SystemColors.ControlDark;
            label73.Location = new System.Drawing.Point(6, 141);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(284, 1);
            label73.TabIndex = 112;
            label74.BackColor = System.Drawing.SystemColors.Window;
            label74.Location = new System.Drawing.Point(6, 142);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(284, 1);
            label74.TabIndex = 111;
            label71.BackColor = System.Drawing.SystemColors.ControlDark;
            label71.Location = new System.Drawing.Point(6, 83);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(284, 1);
            label71.TabIndex = 110;
            label72.BackColor = System.Drawing.SystemColors.Window;
            label72.Location = new System.Drawing.Point(6, 84);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(284, 1);
            label72.TabIndex = 109;
            label138.Location = new System.Drawing.Point(6, 156);
            label138.Name = "label138";
            label138.Size = new System.Drawing.Size(45, 28);
            label138.TabIndex = 108;
            label138.Text = "Upper Point";
            label68.Location = new System.Drawing.Point(6, 101);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(45, 28);
            label68.TabIndex = 108;
            label68.Text = "Middle Point";
            label77.Location = new System.Drawing.Point(6, 41);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(45, 28);
            label77.TabIndex = 108;
            label77.Text = "Lower Point";
            label87.Location = new System.Drawing.Point(6, 174);
            label87.Name = "label87";
            label87.Size = new System.Drawing.Size(139, 20);
            label87.TabIndex = 88;
            label87.Text = "Resistance [Ω]";
            label87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label93.Location = new System.Drawing.Point(6, 148);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(139, 20);
            label93.TabIndex = 88;
            label93.Text = "Temperature [°C]";
            label93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label94.Location = new System.Drawing.Point(6, 116);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(139, 20);
            label94.TabIndex = 88;
            label94.Text = "Resistance [Ω]";
            label94.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label95.Location = new System.Drawing.Point(6, 90);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(139, 20);
            label95.TabIndex = 88;
            label95.Text = "Temperature [°C]";
            label95.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label299.Location = new System.Drawing.Point(6, 58);
            label299.Name = "label299";
            label299.Size = new System.Drawing.Size(139, 20);
            label299.TabIndex = 88;
            label299.Text = "Resistance [Ω]";
            label299.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label300.Location = new System.Drawing.Point(6, 32);
            label300.Name = "label300";
            label300.Size = new System.Drawing.Size(139, 20);
            label300.TabIndex = 88;
            label300.Text = "Temperature [°C]";
            label300.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label301.Location = new System.Drawing.Point(136, 16);
            label301.Name = "label301";
            label301.Size = new System.Drawing.Size(79, 13);
            label301.TabIndex = 86;
            label301.Text = "Actual";
            label301.TextAlign = System.Drawing.ContentAlignment.TopRight;
            label302.Location = new System.Drawing.Point(221, 16);
            label302.Name = "label302";
            label302.Size = new System.Drawing.Size(69, 13);
            label302.TabIndex = 86;
            label302.Text = "New";
            label302.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            textBox_PAR_TLD_NTC_R3.Location = new System.Drawing.Point(221, 174);
            textBox_PAR_TLD_NTC_R3.Name = "textBox_PAR_TLD_NTC_R3";
            textBox_PAR_TLD_NTC_R3.Size = new System.Drawing.Size(69, 20);
            textBox_PAR_TLD_NTC_R3.TabIndex = 6;
            label_PAR_TLD_NTC_R3.Location = new System.Drawing.Point(136, 174);
            label_PAR_TLD_NTC_R3.Name = "label_PAR_TLD_NTC_R3";
            label_PAR_TLD_NTC_R3.Size = new System.Drawing.Size(79, 20);
            label_PAR_TLD_NTC_R3.TabIndex = 89;
            label_PAR_TLD_NTC_R3.Text = "?";
            label_PAR_TLD_NTC_R3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            textBox_PAR_TLD_NTC_T3.Location = new System.Drawing.Point(221, 148);
            textBox_PAR_TLD_NTC_T3.Name = "textBox_PAR_TLD_NTC_T3";
            textBox_PAR_TLD_NTC_T3.Size = new System.Drawing.Size(69, 20);
            textBox_PAR_TLD_NTC_T3.TabIndex = 5;
            label_PAR_TLD_NTC_T3.Location = new System.Drawing.Point(136, 148);
            label_PAR_TLD_NTC_T3.Name = "label_PAR_TLD_NTC_T3";
            label_PAR_TLD_NTC_T3.Size = new System.Drawing.Size(79, 20);
            label_PAR_TLD_NTC_T3.TabIndex = 89;
            label_PAR_TLD_NTC_T3.Text = "?";
            label_PAR_TLD_NTC_T3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            textBox_PAR_TLD_NTC_R2.Location = new System.Drawing.Point(221, 116);
            textBox_PAR_TLD_NTC_R2.Name = "textBox_PAR_TLD_NTC_R2";
            textBox_PAR_TLD_NTC_R2.Size = new System.Drawing.Size(69, 20);
            textBox_PAR_TLD_NTC_R2.TabIndex = 4;
            label_PAR_TLD_NTC_R2.Location = new System.Drawing.Point(136, 116);
            label_PAR_TLD_NTC_R2.Name = "label_PAR_TLD_NTC_R2";
            label_PAR_TLD_NTC_R2.Size = new System.Drawing.Size(79, 20);
            label_PAR_TLD_NTC_R2.TabIndex = 89;
            label_PAR_TLD_NTC_R2.Text = "?";
            label_PAR_TLD_NTC_R2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            textBox_PAR_TLD_NTC_T2.Location = new System.Drawing.Point(221, 90);
            textBox_PAR_TLD_NTC_T2.Name = "textBox_PAR_TLD_NTC_T2";
            textBox_PAR_TLD_NTC_T2.Size = new System.Drawing.Size(69, 20);
            textBox_PAR_TLD_NTC_T2.TabIndex = 3;
            label_PAR_TLD_NTC_T2.Location = new System.Drawing.Point(136, 90);
            label_PAR_TLD_NTC_T2.Name = "label_PAR_TLD_NTC_T2";
            label_PAR_TLD_NTC_T2.Size = new System.Drawing.Size(79, 20);
            label_PAR_TLD_NTC_T2.TabIndex = 89;
            label_PAR_TLD_NTC_T2.Text = "?";
            label_PAR_TLD_NTC_T2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            textBox_PAR_TLD_NTC_R1.Location = new System.Drawing.Point(221, 58);
            textBox_PAR_TLD_NTC_R1.Name = "textBox_PAR_TLD_NTC_R1";
            textBox_PAR_TLD_NTC_R1.Size = new System.Drawing.Size(69, 20);
            textBox_PAR_TLD_NTC_R1.TabIndex = 2;
            label_PAR_TLD_NTC_R1.Location = new System.Drawing.Point(136, 58);
            label_PAR_TLD_NTC_R1.Name = "label_PAR_TLD_NTC_R1";
            label_PAR_TLD_NTC_R1.Size = new System.Drawing.Size(79, 20);
            label_PAR_TLD_NTC_R1.TabIndex = 89;
            label_PAR_TLD_NTC_R1.Text = "?";
            label_PAR_TLD_NTC_R1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            textBox_PAR_TLD_NTC_T1.Location = new System.Drawing.Point(221, 32);
            textBox_PAR_TLD_NTC_T1.Name = "textBox_PAR_TLD_NTC_T1";
            textBox_PAR_TLD_NTC_T1.Size = new System.Drawing.Size(69, 20);
            textBox_PAR_TLD_NTC_T1.TabIndex = 1;
            label_PAR_TLD_NTC_T1.Location = new System.Drawing.Point(136, 32);
            label_PAR_TLD_NTC_T1.Name = "label_PAR_TLD_NTC_T1";
            label_PAR_TLD_NTC_T1.Size = new System.Drawing.Size(79, 20);
            label_PAR_TLD_NTC_T1.TabIndex = 89;
            label_PAR_TLD_NTC_T1.Text = "?";
            label_PAR_TLD_NTC_T1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            groupBox9.Controls.Add(this.label154);
            groupBox9.Controls.Add(this.label153);
            groupBox9.Controls.Add(this.textBox_PAR_TLD_TEMP_OVER);
            groupBox9.Controls.Add(this.textBox_PAR_TLD_TEMP_UNDER);
            groupBox9.Controls.Add(this.label91);
            groupBox9.Controls.Add(this.label92);
            groupBox9.Controls.Add(this.label_PAR_TLD_TEMP_UNDER);
            groupBox9.Controls.Add(this.label_PAR_TLD_TEMP_OVER);
            groupBox9.Location = new System.Drawing.Point(6, 325);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new System.Drawing.Size(296, 84);
            groupBox9.TabIndex = 8;
            groupBox9.TabStop = false;
            groupBox9.Text = "Laser Diode Temperature Settings";
            label154.Location = new System.Drawing.Point(6, 58);
            label154.Name = "label154";
            label154.Size = new System.Drawing.Size(139, 20);
            label154.TabIndex = 88;
            label154.Text = "Upper Error Threshold [°C]";
            label154.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label153.Location = new System.Drawing.Point(6, 32);
            label153.Name = "label153";
            label153.Size = new System.Drawing.Size(139, 20);
            label153.TabIndex = 88;
            label153.Text = "Lower Error Threshold [°C]";
            label153.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            textBox_PAR_TLD_TEMP_OVER.Location = new System.Drawing.Point(221, 58);
            textBox_PAR_TLD_TEMP_OVER.Name = "textBox_PAR_TLD_TEMP_OVER";
            textBox_PAR_TLD_TEMP_OVER.Size = new System.Drawing.Size(69, 20);
            textBox_PAR_TLD_TEMP_OVER.TabIndex = 2;
            textBox_PAR_TLD_TEMP_UNDER.Location = new System.Drawing.Point(221, 32);
            textBox_PAR_TLD_TEMP_UNDER.Name = "textBox_PAR_TLD_TEMP_UNDER";
            textBox_PAR_TLD_TEMP_UNDER.Size = new System.Drawing.Size(69, 20);
            textBox_PAR_TLD_TEMP_UNDER.TabIndex = 1;
            label91.Location = new System.Drawing.Point(136, 16);
            label91.Name = "label91";
            label91.Size = new System.Drawing.Size(79, 13);
            label91.TabIndex = 86;
            label91.Text = "Actual";
            label91.TextAlign = System.Drawing.ContentAlignment.TopRight;
            label92.Location = new System.Drawing.Point(221, 16);
            label92.Name = "label92";
            label92.Size = new System.Drawing.Size(69, 13);
            label92.TabIndex = 86;
            label92.Text = "New";
            label92.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            label_PAR_TLD_TEMP_UNDER.Location = new System.Drawing.Point(136, 32);
            label_PAR_TLD_TEMP_UNDER.Name = "label_PAR_TLD_TEMP_UNDER";
            label_PAR_TLD_TEMP_UNDER.Size = new System.Drawing.Size(79, 20);
            label_PAR_TLD_TEMP_UNDER.TabIndex = 89;
            label_PAR_TLD_TEMP_UNDER.Text = "?";
            label_PAR_TLD_TEMP_UNDER.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label_PAR_TLD_TEMP_OVER.Location = new System.Drawing.Point(136, 58);
            label_PAR_TLD_TEMP_OVER.Name = "label_PAR_TLD_TEMP_OVER";
            label_PAR_TLD_TEMP_OVER.Size = new System.Drawing.Size(79, 20);
            label_PAR_TLD_TEMP_OVER.TabIndex = 89;
            label_PAR_TLD_TEMP_OVER.Text = "?";
            label_PAR_TLD_TEMP_OVER.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            groupBox6.Controls.Add(this.label54);
            groupBox6.Controls.Add(this.textBox_Com_WatchDog);
            groupBox6.Controls.Add(this.label_Com_WatchDog);
            groupBox6.Controls.Add(this.label44);
            groupBox6.Controls.Add(this.label50);
            groupBox6.Location = new System.Drawing.Point(308, 3);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new System.Drawing.Size(296, 58);
            groupBox6.TabIndex = 5;
            groupBox6.TabStop = false;
            groupBox6.Text = "Communication";
            label54.Location = new System.Drawing.Point(6, 32);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(139, 20);
            label54.TabIndex = 85;
            label54.Text = "Comm. Watchdog [s]";
            label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            textBox_Com_WatchDog.Location = new System.Drawing.Point(221, 32);
            textBox_Com_WatchDog.Name = "textBox_Com_WatchDog";
            textBox_Com_WatchDog.Size = new System.Drawing.Size(69, 20);
            textBox_Com_WatchDog.TabIndex = 1;
            label_Com_WatchDog.Location = new System.Drawing.Point(136, 32);
            label_Com_WatchDog.Name = "label_Com_WatchDog";
            label_Com_WatchDog.Size = new System.Drawing.Size(79, 20);
            label_Com_WatchDog.TabIndex = 86;
            label_Com_WatchDog.Text = "?";
            label_Com_WatchDog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label44.Location = new System.Drawing.Point(136, 16);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(79, 13);
            label44.TabIndex = 86;
            label44.Text = "Actual";
            label44.TextAlign = System.Drawing.ContentAlignment.TopRight;
            label50.Location = new System.Drawing.Point(221, 16);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(69, 13);
            label50.TabIndex = 86;
            label50.Text = "New";
            label50.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            groupBox12.Controls.Add(this.label37);
            groupBox12.Controls.Add(this.label36);
            groupBox12.Controls.Add(this.label33);
            groupBox12.Controls.Add(this.textBox_PID_Td);
            groupBox12.Controls.Add(this.textBox_PID_Ti);
            groupBox12.Controls.Add(this.textBox_PID_Kp);
            groupBox12.Controls.Add(this.label_PID_Td);
            groupBox12.Controls.Add(this.label_PID_Ti);
            groupBox12.Controls.Add(this.label_PID_Kp);
            groupBox12.Controls.Add(this.label31);
            groupBox12.Controls.Add(this.label32);
            groupBox12.Location = new System.Drawing.Point(6, 3);
            groupBox12.Name = "groupBox12";
            groupBox12.Size = new System.Drawing.Size(296, 110);
            groupBox12.TabIndex = 1;
            groupBox12.TabStop = false;
            groupBox12.Text = "PID Current Control Parameters";
            label37.Location = new System.Drawing.Point(6, 84);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(139, 20);
            label37.TabIndex = 85;
            label37.Text = "Td [s]";
            label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label36.Location = new System.Drawing.Point(6, 58);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(139, 20);
            label36.TabIndex = 85;
            label36.Text = "Ti [s]";
            label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label33.Location = new System.Drawing.Point(6, 32);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(139, 20);
            label33.TabIndex = 85;
            label33.Text = "Kp [%/A]";
            label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            textBox_PID_Td.Location = new System.Drawing.Point(221, 84);
            textBox_PID_Td.Name = "textBox_PID_Td";
            textBox_PID_Td.Size = new System.Drawing.Size(69, 20);
            textBox_PID_Td.TabIndex = 3;
            textBox_PID_Ti.Location = new System.Drawing.Point(221, 58);
            textBox_PID_Ti.Name = "textBox_PID_Ti";
            textBox_PID_Ti.Size = new System.Drawing.Size(69, 20);
            textBox_PID_Ti.TabIndex = 2;
            textBox_PID_Kp.Location = new System.Drawing.Point(221, 32);
            textBox_PID_Kp.Name = "textBox_PID_Kp";
            textBox_PID_Kp.Size = new System.Drawing.Size(69, 20);
            textBox_PID_Kp.TabIndex = 1;
            label_PID_Td.Location = new System.Drawing.Point(136, 84);
            label_PID_Td.Name = "label_PID_Td";
            label_PID_Td.Size = new System.Drawing.Size(79, 20);
            label_PID_Td.TabIndex = 86;
            label_PID_Td.Text = "?";
            label_PID_Td.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label_PID_Ti.Location = new System.Drawing.Point(136, 58);
            label_PID_Ti.Name = "label_PID_Ti";
            label_PID_Ti.Size = new System.Drawing.Size(79, 20);
            label_PID_Ti.TabIndex = 86;
            label_PID_Ti.Text = "?";
            label_PID_Ti.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label_PID_Kp.Location = new System.Drawing.Point(136, 32);
            label_PID_Kp.Name = "label_PID_Kp";
            label_PID_Kp.Size = new System.Drawing.Size(79, 20);
            label_PID_Kp.TabIndex = 86;
            label_PID_Kp.Text = "?";
            label_PID_Kp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label31.Location = new System.Drawing.Point(136, 16);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(79, 13);
            label31.TabIndex = 86;
            label31.Text = "Actual";
            label31.TextAlign = System.Drawing.ContentAlignment.TopRight;
            label32.Location = new System.Drawing.Point(221, 16);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(69, 13);
            label32.TabIndex = 86;
            label32.Text = "New";
            label32.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            groupBox8.Controls.Add(this.label67);
            groupBox8.Controls.Add(this.label45);
            groupBox8.Controls.Add(this.label42);
            groupBox8.Controls.Add(this.label29);
            groupBox8.Controls.Add(this.textBox_CURRENT_MIN);
            groupBox8.Controls.Add(this.label_CURRENT_MIN);
            groupBox8.Controls.Add(this.textBox_SlopeLimit);
            groupBox8.Controls.Add(this.textBox_PAR_MAX_CURRENT_ERROR);
            groupBox8.Controls.Add(this.textBox_CURRENT_LIMIT);
            groupBox8.Controls.Add(this.label_PAR_MAX_CURRENT_ERROR);
            groupBox8.Controls.Add(this.label_SlopeLimit);
            groupBox8.Controls.Add(this.label_CURRENT_LIMIT);
            groupBox8.Controls.Add(this.label26);
            groupBox8.Controls.Add(this.label27);
            groupBox8.Location = new System.Drawing.Point(6, 183);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new System.Drawing.Size(296, 136);
            groupBox8.TabIndex = 3;
            groupBox8.TabStop = false;
            groupBox8.Text = "Maximum Values";
            label67.Location = new System.Drawing.Point(6, 58);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(139, 20);
            label67.TabIndex = 115;
            label67.Text = "Current Limit Min [A]";
            label67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label45.Location = new System.Drawing.Point(6, 84);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(139, 20);
            label45.TabIndex = 85;
            label45.Text = "Max Current Error* [A]";
            label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label42.Location = new System.Drawing.Point(6, 110);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(139, 20);
            label42.TabIndex = 85;
            label42.Text = "Slope Limit [A/us]";
            label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label29.Location = new System.Drawing.Point(6, 32);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(139, 20);
            label29.TabIndex = 85;
            label29.Text = "Current Limit Max [A]";
            label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            textBox_CURRENT_MIN.Location = new System.Drawing.Point(221, 58);
            textBox_CURRENT_MIN.Name = "textBox_CURRENT_MIN";
            textBox_CURRENT_MIN.Size = new System.Drawing.Size(69, 20);
            textBox_CURRENT_MIN.TabIndex = 2;
            label_CURRENT_MIN.Location = new System.Drawing.Point(136, 58);
            label_CURRENT_MIN.Name = "label_CURRENT_MIN";
            label_CURRENT_MIN.Size = new System.Drawing.Size(79, 20);
            label_CURRENT_MIN.TabIndex = 116;
            label_CURRENT_MIN.Text = "?";
            label_CURRENT_MIN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            textBox_SlopeLimit.Location = new System.Drawing.Point(221, 110);
            textBox_SlopeLimit.Name = "textBox_SlopeLimit";
            textBox_SlopeLimit.Size = new System.Drawing.Size(69, 20);
            textBox_SlopeLimit.TabIndex = 4;
            textBox_PAR_MAX_CURRENT_ERROR.Location = new System.Drawing.Point(221, 84);
            textBox_PAR_MAX_CURRENT_ERROR.Name = "textBox_PAR_MAX_CURRENT_ERROR";
            textBox_PAR_MAX_CURRENT_ERROR.Size = new System.Drawing.Size(69, 20);
            textBox_PAR_MAX_CURRENT_ERROR.TabIndex = 3;
            textBox_CURRENT_LIMIT.Location = new System.Drawing.Point(221, 32);
            textBox_CURRENT_LIMIT.Name = "textBox_CURRENT_LIMIT";
            textBox_CURRENT_LIMIT.Size = new System.Drawing.Size(69, 20);
            textBox_CURRENT_LIMIT.TabIndex = 1;
            label_PAR_MAX_CURRENT_ERROR.Location = new System.Drawing.Point(136, 84);
            label_PAR_MAX_CURRENT_ERROR.Name = "label_PAR_MAX_CURRENT_ERROR";
            label_PAR_MAX_CURRENT_ERROR.Size = new System.Drawing.Size(79, 20);
            label_PAR_MAX_CURRENT_ERROR.TabIndex = 86;
            label_PAR_MAX_CURRENT_ERROR.Text = "?";
            label_PAR_MAX_CURRENT_ERROR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label_SlopeLimit.Location = new System.Drawing.Point(136, 110);
            label_SlopeLimit.Name = "label_SlopeLimit";
            label_SlopeLimit.Size = new System.Drawing.Size(79, 20);
            label_SlopeLimit.TabIndex = 86;
            label_SlopeLimit.Text = "?";
            label_SlopeLimit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label_CURRENT_LIMIT.Location = new System.Drawing.Point(136, 32);
            label_CURRENT_LIMIT.Name = "label_CURRENT_LIMIT";
            label_CURRENT_LIMIT.Size = new System.Drawing.Size(79, 20);
            label_CURRENT_LIMIT.TabIndex = 86;
            label_CURRENT_LIMIT.Text = "?";
            label_CURRENT_LIMIT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label26.Location = new System.Drawing.Point(136, 16);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(79, 13);
            label26.TabIndex = 86;
            label26.Text = "Actual";
            label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            label27.Location = new System.Drawing.Point(221, 16);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(69, 13);
            label27.TabIndex = 86;
            label27.Text = "New";
            label27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            groupBox7.Controls.Add(this.label25);
            groupBox7.Controls.Add(this.textBox_ANALOG_INT_FACTOR);
            groupBox7.Controls.Add(this.label_ANALOG_INT_FACTOR);
            groupBox7.Controls.Add(this.label23);
            groupBox7.Controls.Add(this.label24);
            groupBox7.Location = new System.Drawing.Point(6, 119);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new System.Drawing.Size(296, 58);
            groupBox7.TabIndex = 2;
            groupBox7.TabStop = false;
            groupBox7.Text = "Analog Control";
            label25.Location = new System.Drawing.Point(6, 32);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(139, 20);
            label25.TabIndex = 85;
            label25.Text = "Current Factor [A/V]";
            label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            textBox_ANALOG_INT_FACTOR.Location = new System.Drawing.Point(221, 32);
            textBox_ANALOG_INT_FACTOR.Name = "textBox_ANALOG_INT_FACTOR";
            textBox_ANALOG_INT_FACTOR.Size = new System.Drawing.Size(69, 20);
            textBox_ANALOG_INT_FACTOR.TabIndex = 1;
            label_ANALOG_INT_FACTOR.Location = new System.Drawing.Point(136, 32);
            label_ANALOG_INT_FACTOR.Name = "label_ANALOG_INT_FACTOR";
            label_ANALOG_INT_FACTOR.Size = new System.Drawing.Size(79, 20);
            label_ANALOG_INT_FACTOR.TabIndex = 86;
            label_ANALOG_INT_FACTOR.Text = "?";
            label_ANALOG_INT_FACTOR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label23.Location = new System.Drawing.Point(136, 16);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(79, 13);
            label23.TabIndex = 86;
            label23.Text = "Actual";
            label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            label24.Location = new System.Drawing.Point(221, 16);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(69, 13);
            label24.TabIndex = 86;
            label24.Text = "New";
            label24.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            groupBox13.Controls.Add(this.label48);
            groupBox13.Controls.Add(this.label38);
            groupBox13.Controls.Add(this.textBox_PAR_RS485_1_RPL_DELAY);
            groupBox13.Controls.Add(this.label_PAR_RS485_1_RPL_DELAY);
            groupBox13.Controls.Add(this.textBox_RS485_CH1_BaudRate);
            groupBox13.Controls.Add(this.label_RS485_CH1_BaudRate);
            groupBox13.Controls.Add(this.label34);
            groupBox13.Controls.Add(this.label35);
            groupBox13.Location = new System.Drawing.Point(308, 183);
            groupBox13.Name = "groupBox13";
            groupBox13.Size = new System.Drawing.Size(296, 84);
            groupBox13.TabIndex = 7;
            groupBox13.TabStop = false;
            groupBox13.Text = "RS485 Channel 1 Settings";
            groupBox13.Enter += new System.EventHandler(groupBox13_Enter);
            label48.Location = new System.Drawing.Point(6, 58);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(139, 20);
            label48.TabIndex = 85;
            label48.Text = "Response Delay [us]";
            label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label38.Location = new System.Drawing.Point(6, 32);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(139, 20);
            label38.TabIndex = 85;
            label38.Text = "Baud Rate* [..]";
            label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label38.Click += new System.EventHandler(label38_Click);
            textBox_PAR_RS485_1_RPL_DELAY.Location = new System.Drawing.Point(221, 58);
            textBox_PAR_RS485_1_RPL_DELAY.Name = "textBox_PAR_RS485_1_RPL_DELAY";
            textBox_PAR_RS485_1_RPL_DELAY.Size = new System.Drawing.Size(69, 20);
            textBox_PAR_RS485_1_RPL_DELAY.TabIndex = 3;
            label_PAR_RS485_1_RPL_DELAY.Location = new System.Drawing.Point(136, 58);
            label_PAR_RS485_1_RPL_DELAY.Name = "label_PAR_RS485_1_RPL_DELAY";
            label_PAR_RS485_1_RPL_DELAY.Size = new System.Drawing.Size(79, 20);
            label_PAR_RS485_1_RPL_DELAY.TabIndex = 86;
            label_PAR_RS485_1_RPL_DELAY.Text = "?";
            label_PAR_RS485_1_RPL_DELAY.TextAlign = System.Drawing.ContentAlignment.TopRight;
            textBox_RS485_CH1_BaudRate.Location = new System.Drawing.Point(221, 32);
            textBox_RS485_CH1_BaudRate.Name = "textBox_RS485_CH1_BaudRate";
            textBox_RS485_CH1_BaudRate.Size = new System.Drawing.Size(69, 20);
            textBox_RS485_CH1_BaudRate.TabIndex = 1;
            label_RS485_CH1_BaudRate.Location = new System.Drawing.Point(136, 32);
            label_RS485_CH1_BaudRate.Name = "label_RS485_CH1_BaudRate";
            label_RS485_CH1_BaudRate.Size = new System.Drawing.Size(79, 20);
            label_RS485_CH1_BaudRate.TabIndex = 86;
            label_RS485_CH1_BaudRate.Text = "?";
            label_RS485_CH1_BaudRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label34.Location = new System.Drawing.Point(136, 16);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(79, 13);
            label34.TabIndex = 86;
            label34.Text = "Actual";
            label34.TextAlign = System.Drawing.ContentAlignment.TopRight;
            label35.Location = new System.Drawing.Point(221, 16);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(69, 13);
            label35.TabIndex = 86;
            label35.Text = "New";
            label35.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tabPage_Maintenance
            // 
            
            this.tabPage_Maintenance.Controls.Add(this.groupBox93);
            this.tabPage_Maintenance.Controls.Add(this.groupBox92);
            this.tabPage_Maintenance.Controls.Add(this.groupBox91);
            this.tabPage_Maintenance.Controls.Add(this.groupBox81);
            this.tabPage_Maintenance.Controls.Add(this.groupBox52);
            this.tabPage_Maintenance.Controls.Add(this.groupBox_InternalBootloader);
            this.tabPage_Maintenance.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Maintenance.Name = "tabPage_Maintenance";
            this.tabPage_Maintenance.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Maintenance.Size = new System.Drawing.Size(909, 600);
            this.tabPage_Maintenance.TabIndex = 1;
            this.tabPage_Maintenance.Text = "Maintenance";
            this.tabPage_Maintenance.UseVisualStyleBackColor = true;

            // 
            // groupBox93
            // 
            this.groupBox93.Controls.Add(this.label384);
            this.groupBox93.Controls.Add(this.textBox_Send_mepar_FileString);
            this.groupBox93.Controls.Add(this.button_Send_mepar_String);
            this.groupBox93.Location = new System.Drawing.Point(608, 304);
            this.groupBox93.Name = "groupBox93";
            this.groupBox93.Size = new System.Drawing.Size(296, 102);
            this.groupBox93.TabIndex = 5;
            this.groupBox93.TabStop = false;
            this.groupBox93.Text = "Send *.mepar String (Single Setting Download)";
            // 
            // label384
            // 
            this.label384.AutoSize = true;
            this.label384.Location = new System.Drawing.Point(6, 27);
            this.label384.Name = "label384";
            this.label384.Size = new System.Drawing.Size(95, 13);
            this.label384.TabIndex = 7;
            this.label384.Text = "Add only one Line:";
            // 
            // textBox_Send_mepar_FileString
            // 
            this.textBox_Send_mepar_FileString.Location = new System.Drawing.Point(6, 46);
            this.textBox_Send_mepar_FileString.Name = "textBox_Send_mepar_FileString";
            this.textBox_Send_mepar_FileString.Size = new System.Drawing.Size(284, 20);
            this.textBox_Send_mepar_FileString.TabIndex = 1;
            // 
            // button_Send_mepar_String
            // 
            this.button_Send_mepar_String.Enabled = false;
            this.button_Send_mepar_String.Location = new System.Drawing.Point(6, 72);
            this.button_Send_mepar_String.Name = "button_Send_mepar_String";
            this.button_Send_mepar_String.Size = new System.Drawing.Size(284, 23);
            this.button_Send_mepar_String.TabIndex = 2;
            this.button_Send_mepar_String.Text = "Send String";
            this.button_Send_mepar_String.UseVisualStyleBackColor = true;
            this.button_Send_mepar_String.Click += new System.EventHandler(this.button_Send_mepar_String_Click);
            // 
            // groupBox92
            // 
            this.groupBox92.Controls.Add(this.label383);
            this.groupBox92.Controls.Add(this.label382);            
            this.groupBox92.Controls.Add(this.button_create_meparFile);
            this.groupBox92.Location = new System.Drawing.Point(608, 161);
            this.groupBox92.Name = "groupBox92";
            this.groupBox92.Size = new System.Drawing.Size(296, 137);
            this.groupBox92.TabIndex = 4;
            this.groupBox92.TabStop = false;
            this.groupBox92.Text = "Create *.mepar File (for Settings Dump)";

            //
            // label383
            //
            this.label383.Location = new System.Drawing.Point(3, 46);
            this.label383.Name = "label383";
            this.label383.Size = new System.Drawing.Size(287, 56);
            this.label383.TabIndex = 6;
            this.label383.Text = "Only the 'New' Fields are exported to this file. Use 'Export Config' and 'Import Config' to move the values from 'Actual' to 'New'. " +
                "Consider the Temperature Measurement Calibration Values!";

            // 
            // label382
            // 
            this.label382.Location = new System.Drawing.Point(3, 16);
            this.label382.Name = "label382";
            this.label382.Size = new System.Drawing.Size(287, 32);
            this.label382.TabIndex = 6;
            this.label382.Text = "This Function is only available when a Device was connected to this software.";
            // 
            // button_create_meparFile
            // 
            this.button_create_meparFile.Enabled = false;
            this.button_create_meparFile.Location = new System.Drawing.Point(6, 105);
            this.button_create_meparFile.Name = "button_create_meparFile";
            this.button_create_meparFile.Size = new System.Drawing.Size(284, 23);
            this.button_create_meparFile.TabIndex = 1;
            this.button_create_meparFile.Text = "Create File";
            this.button_create_meparFile.UseVisualStyleBackColor = true;
            this.button_create_meparFile.Click += new System.EventHandler(this.button_create_meparFile_Click);
            // 
            // groupBox91
            // 
            this.groupBox91.Controls.Add(this.checkBox_Enable_SetAddress);
            this.groupBox91.Controls.Add(this.button_SetAddress_Set);
            this.groupBox91.Controls.Add(this.label379);
            this.groupBox91.Controls.Add(this.label381);
            this.groupBox91.Controls.Add(this.label380);
            this.groupBox91.Controls.Add(this.label377);
            this.groupBox91.Controls.Add(this.textBox_SetAddress_DevType);
            this.groupBox91.Controls.Add(this.textBox_SetAddress_NewAddress);
            this.groupBox91.Controls.Add(this.textBox_SetAddress_Option);
            this.groupBox91.Controls.Add(this.textBox_SetAddress_SN);
            this.groupBox91.Location = new System.Drawing.Point(6, 228);
            this.groupBox91.Name = "groupBox91";
            this.groupBox91.Size = new System.Drawing.Size(296, 178);
            this.groupBox91.TabIndex = 2;
            this.groupBox91.TabStop = false;
            this.groupBox91.Text = "Set Device Address based on Serial Number and Type";
            // 
            // checkBox_Enable_SetAddress
            // 
            this.checkBox_Enable_SetAddress.AutoSize = true;
            this.checkBox_Enable_SetAddress.Location = new System.Drawing.Point(6, 22);
            this.checkBox_Enable_SetAddress.Name = "checkBox_Enable_SetAddress";
            this.checkBox_Enable_SetAddress.Size = new System.Drawing.Size(230, 17);
            this.checkBox_Enable_SetAddress.TabIndex = 1;
            this.checkBox_Enable_SetAddress.Text = "Enable (Disables all Service SW Functions)";
            this.checkBox_Enable_SetAddress.UseVisualStyleBackColor = true;
            // 
            // button_SetAddress_Set
            // 
            this.button_SetAddress_Set.Enabled = false;
            this.button_SetAddress_Set.Location = new System.Drawing.Point(9, 149);
            this.button_SetAddress_Set.Name = "button_SetAddress_Set";
            this.button_SetAddress_Set.Size = new System.Drawing.Size(284, 23);
            this.button_SetAddress_Set.TabIndex = 6;
            this.button_SetAddress_Set.Text = "Send Broadcast (255) Package";
            this.button_SetAddress_Set.UseVisualStyleBackColor = true;
            this.button_SetAddress_Set.Click += new System.EventHandler(this.button_SetAddress_Set_Click);
            // 
            // label379
            // 
            this.label379.Location = new System.Drawing.Point(6, 45);
            this.label379.Name = "label379";
            this.label379.Size = new System.Drawing.Size(206, 20);
            this.label379.TabIndex = 118;
            this.label379.Text = "Device Type to be Addressed [..]";
            this.label379.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label381
            // 
            this.label381.Location = new System.Drawing.Point(6, 123);
            this.label381.Name = "label381";
            this.label381.Size = new System.Drawing.Size(206, 20);
            this.label381.TabIndex = 118;
            this.label381.Text = "New Device Address [..]";
            this.label381.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label380
            // 
            this.label380.Location = new System.Drawing.Point(6, 97);
            this.label380.Name = "label380";
            this.label380.Size = new System.Drawing.Size(206, 20);
            this.label380.TabIndex = 118;
            this.label380.Text = "Option (0 is default) [..]";
            this.label380.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label377
            // 
            this.label377.Location = new System.Drawing.Point(6, 71);
            this.label377.Name = "label377";
            this.label377.Size = new System.Drawing.Size(206, 20);
            this.label377.TabIndex = 118;
            this.label377.Text = "Device S/N to be Addressed [..]";
            this.label377.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_SetAddress_DevType
            // 
            this.textBox_SetAddress_DevType.Enabled = false;
            this.textBox_SetAddress_DevType.Location = new System.Drawing.Point(221, 45);
            this.textBox_SetAddress_DevType.Name = "textBox_SetAddress_DevType";
            this.textBox_SetAddress_DevType.Size = new System.Drawing.Size(69, 20);
            this.textBox_SetAddress_DevType.TabIndex = 2;
            // 
            // textBox_SetAddress_NewAddress
            // 
            this.textBox_SetAddress_NewAddress.Enabled = false;
            this.textBox_SetAddress_NewAddress.Location = new System.Drawing.Point(221, 123);
            this.textBox_SetAddress_NewAddress.Name = "textBox_SetAddress_NewAddress";
            this.textBox_SetAddress_NewAddress.Size = new System.Drawing.Size(69, 20);
            this.textBox_SetAddress_NewAddress.TabIndex = 5;
            // 
            // textBox_SetAddress_Option
            // 
            this.textBox_SetAddress_Option.Enabled = false;
            this.textBox_SetAddress_Option.Location = new System.Drawing.Point(221, 97);
            this.textBox_SetAddress_Option.Name = "textBox_SetAddress_Option";
            this.textBox_SetAddress_Option.Size = new System.Drawing.Size(69, 20);
            this.textBox_SetAddress_Option.TabIndex = 4;
            this.textBox_SetAddress_Option.Text = "0";
            // 
            // textBox_SetAddress_SN
            // 
            this.textBox_SetAddress_SN.Enabled = false;
            this.textBox_SetAddress_SN.Location = new System.Drawing.Point(221, 71);
            this.textBox_SetAddress_SN.Name = "textBox_SetAddress_SN";
            this.textBox_SetAddress_SN.Size = new System.Drawing.Size(69, 20);
            this.textBox_SetAddress_SN.TabIndex = 3;
            // 
            // groupBox81
            // 
            this.groupBox81.Controls.Add(this.textBox_ApplicationArguments);
            this.groupBox81.Controls.Add(this.label176);
            this.groupBox81.Controls.Add(this.label174);
            this.groupBox81.Controls.Add(this.comboBox_ServiceSoftware_Connection);
            this.groupBox81.Controls.Add(this.label175);
            this.groupBox81.Controls.Add(this.label_ServiceSoftware_Connection);
            this.groupBox81.Controls.Add(this.label173);
            this.groupBox81.Controls.Add(this.textBox_Ethernet_IP);
            this.groupBox81.Controls.Add(this.label_Ethernet_IP);
            this.groupBox81.Controls.Add(this.button_SetDeviceAddressForServiceCom);
            this.groupBox81.Controls.Add(this.label64);
            this.groupBox81.Controls.Add(this.textBox_DeviceAddressForServiceCom);
            this.groupBox81.Controls.Add(this.label_DeviceAddressForServiceCom);
            this.groupBox81.Controls.Add(this.label355);
            this.groupBox81.Controls.Add(this.label357);
            this.groupBox81.Location = new System.Drawing.Point(6, 3);
            this.groupBox81.Name = "groupBox81";
            this.groupBox81.Size = new System.Drawing.Size(296, 219);
            this.groupBox81.TabIndex = 1;
            this.groupBox81.TabStop = false;
            this.groupBox81.Text = "Service Communication Settings";
            // 
            // textBox_ApplicationArguments
            // 
            this.textBox_ApplicationArguments.Location = new System.Drawing.Point(6, 193);
            this.textBox_ApplicationArguments.Name = "textBox_ApplicationArguments";
            this.textBox_ApplicationArguments.ReadOnly = true;
            this.textBox_ApplicationArguments.Size = new System.Drawing.Size(284, 20);
            this.textBox_ApplicationArguments.TabIndex = 130;
            this.textBox_ApplicationArguments.Text = "NA";
            // 
            // label176
            // 
            this.label176.Location = new System.Drawing.Point(6, 158);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(284, 32);
            this.label176.TabIndex = 129;
            this.label176.Text = "Application Arguments for starting the Service Software with the currently active Communication Settings.";
            this.label176.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label174
            // 
            this.label174.Location = new System.Drawing.Point(10, 108);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(139, 20);
            this.label174.TabIndex = 128;
            this.label174.Text = "(IP Address or Hostname)";
            this.label174.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_ServiceSoftware_Connection
            // 
            this.comboBox_ServiceSoftware_Connection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }

        #endregion
    }
}
