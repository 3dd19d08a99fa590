namespace Service_TEC_1089
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Configuration files. An .ini file holds every device setting's value as read from the
    /// device (its label), in sections named after the tab and group ("[Operation Control.Current
    /// Settings]") and keys named after the field ("Current CW=1.5"), plus a [Device] section with
    /// the serial number and type. A .mepar file holds one line per filled 'New' field:
    /// "id;instance;type;value" (id 0x + 8 hex digits, type I or F, value in invariant culture),
    /// the form that "Send String" accepts.
    /// </summary>
    public partial class Form1 : Form
    {
        const string INI_DEVICE = "Device";
        const string INI_SERIAL = "Serial Number";
        const string INI_TYPE = "Device Type";

        /// <summary>
        /// The setting's section (tab and groups) and key (the field's caption, or the control's
        /// name where the caption is missing or taken).
        /// </summary>
        private KeyValuePair<string, string> INI_Name(ParEntry entry, ICollection<string> used)
        {
            List<string> path = new List<string>();
            for (Control parent = entry.Label.Parent; parent != null && !(parent is Form); parent = parent.Parent)
            {
                if (parent is GroupBox || parent is TabPage)
                {
                    path.Insert(0, parent.Text.Replace("*", "").Trim());
                }
            }
            Label caption = entry.Label.Parent.Controls.OfType<Label>()
                .Where(l => l != entry.Label && !l.Name.StartsWith("label_") && Math.Abs(l.Top - entry.Label.Top) < 8 && l.Left < entry.Label.Left)
                .OrderByDescending(l => l.Left).FirstOrDefault();
            string key = caption == null ? "" : caption.Text.Split('[')[0].Replace("*", "").Trim();
            string section = string.Join(".", path.ToArray());
            string name = entry.Label.Name.Substring("label_".Length);
            if (key.Length == 0)
            {
                key = name;
            }
            else if (used.Contains(section + "." + key))
            {
                key = key + " (" + name + ")";
            }
            used.Add(section + "." + key);
            return new KeyValuePair<string, string>(section, key);
        }

        private bool INI_IsHWAdjustment(ParEntry entry)
        {
            return this.tabPage1.Contains(entry.Input);
        }

        private void ExportIniConfig()
        {
            if (this.saveFileDialog_Ini.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show(this.INI_Export(this.saveFileDialog_Ini.FileName), "Export Config");
            }
        }

        private void ImportIniConfig()
        {
            if (this.openFileDialog_Ini.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show(this.INI_Import(this.openFileDialog_Ini.FileName), "Import Config");
            }
        }

        private void TCPIF_ExportConfig(string[] Fields)
        {
            this.SeSoTCP_AddTxMessage(Fields.Length < 2 ? "Error Field 1 Parameter missing" : this.INI_Export(Fields[1]));
        }

        private void TCPIF_ImportConfig(string[] Fields)
        {
            this.SeSoTCP_AddTxMessage(Fields.Length < 2 ? "Error Field 1 Parameter missing" : this.INI_Import(Fields[1]));
        }

        /// <summary>
        /// Writes the .ini file and returns "OK" or an error text.
        /// </summary>
        private string INI_Export(string path)
        {
            if (this.ParTable == null)
            {
                this.PAR_CreateTable();
            }
            StringBuilder ini = new StringBuilder();
            ini.AppendLine("[" + INI_DEVICE + "]");
            ini.AppendLine(INI_SERIAL + "=" + this.labelM_PAR_VER_HW_SERNR.Text);
            ini.AppendLine(INI_TYPE + "=" + this.labelM_Device_Type.Text);
            string section = INI_DEVICE;
            List<string> used = new List<string>();
            foreach (ParEntry entry in this.ParTable.Where(e => e.Input != null))
            {
                KeyValuePair<string, string> name = this.INI_Name(entry, used);
                if (name.Key != section)
                {
                    section = name.Key;
                    ini.AppendLine();
                    ini.AppendLine("[" + section + "]");
                }
                ini.AppendLine(name.Value + "=" + entry.Label.Text);
            }
            try
            {
                File.WriteAllText(path, ini.ToString());
            }
            catch (Exception exception)
            {
                return "Error " + exception.Message;
            }
            return "OK";
        }

        /// <summary>
        /// Fills each setting's input from the .ini file, ready for Write Config, and returns "OK" or
        /// the reason why nothing, or not all, was imported.
        /// </summary>
        private string INI_Import(string path)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            try
            {
                string section = "";
                foreach (string line in File.ReadAllLines(path))
                {
                    string text = line.Trim();
                    int equal = text.IndexOf('=');
                    if (text.StartsWith("[") && text.EndsWith("]"))
                    {
                        section = text.Substring(1, text.Length - 2);
                    }
                    else if (equal > 0)
                    {
                        values[section + "." + text.Substring(0, equal)] = text.Substring(equal + 1);
                    }
                }
            }
            catch (Exception exception)
            {
                return "Error " + exception.Message;
            }
            string serial;
            if (!values.TryGetValue(INI_DEVICE + "." + INI_SERIAL, out serial))
            {
                return "Error the file is not a configuration file of this software";
            }
            if (this.ParTable == null)
            {
                this.PAR_CreateTable();
            }
            bool skipHWAdjustment = this.checkBox_ImportExpertSettings.Checked && serial != this.labelM_PAR_VER_HW_SERNR.Text;
            List<string> used = new List<string>();
            foreach (ParEntry entry in this.ParTable.Where(e => e.Input != null))
            {
                KeyValuePair<string, string> name = this.INI_Name(entry, used);
                string value;
                if (!values.TryGetValue(name.Key + "." + name.Value, out value) || (skipHWAdjustment && this.INI_IsHWAdjustment(entry)))
                {
                    continue;
                }
                ComboBox combo = entry.Input as ComboBox;
                if (combo != null)
                {
                    combo.SelectedIndex = Math.Max(combo.Items.IndexOf(value), 0);
                }
                else
                {
                    entry.Input.Text = value;
                }
            }
            if (skipHWAdjustment)
            {
                return "OK, but the Expert HW Adjustment values were not imported: the file's Serial Number (" + serial + ") is not the connected device's";
            }
            return "OK";
        }

        /// <summary>
        /// 2: the user tabs' settings, 10: those of the Expert and ME tabs; one .mepar line for each
        /// filled 'New' field.
        /// </summary>
        private void PAR_AddMeparLines(bool expert)
        {
            uint bits;
            foreach (ParEntry entry in this.ParTable.Where(e => e.Input != null))
            {
                bool expertEntry = this.tabPage_Expert.Contains(entry.Input) || this.tabPage_ME.Contains(entry.Input);
                if (expertEntry == expert && this.PAR_Parse(entry, out bits))
                {
                    string value = entry.Type == 'F'
                        ? BitConverter.ToSingle(BitConverter.GetBytes(bits), 0).ToString(CultureInfo.InvariantCulture)
                        : ((int)bits).ToString(CultureInfo.InvariantCulture);
                    this.meparData += "0x" + entry.Id.ToString("X8") + ";1;" + entry.Type + ";" + value + Environment.NewLine;
                }
            }
        }

        /// <summary>
        /// Writes the one setting of the line in textBox_Send_mepar_FileString and re-reads the
        /// configuration; a line that does not parse is reported and nothing is sent.
        /// </summary>
        private void Send_mepar_FileString()
        {
            string[] fields = this.textBox_Send_mepar_FileString.Text.Trim().Split(';');
            uint id = 0;
            byte instance = 0;
            float floatValue = 0;
            int intValue = 0;
            bool ok = fields.Length == 4 && fields[0].StartsWith("0x")
                && uint.TryParse(fields[0].Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out id)
                && byte.TryParse(fields[1], out instance)
                && (fields[2] == "F" ? float.TryParse(fields[3], NumberStyles.Float, CultureInfo.InvariantCulture, out floatValue)
                    : fields[2] == "I" && int.TryParse(fields[3], NumberStyles.Integer, CultureInfo.InvariantCulture, out intValue));
            if (!ok)
            {
                MessageBox.Show("The line is not of the form id;instance;type;value (e.g. 0x01010001;1;F;1.5).", "Send String", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            int value = fields[2] == "F" ? BitConverter.ToInt32(BitConverter.GetBytes(floatValue), 0) : intValue;
            if (!this.PAR_Set(id, instance, value) && Module1.PortOpen)
            {
                MessageBox.Show("The device did not take the value: " + this.ComRxPayload, "Send String", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.PAR_Config(0);
        }

        /// <summary>
        /// From the nominal and actual high and low values, the gain (A1) and offset (A0) that map
        /// the actual values onto the nominal ones: nominal = A1 * actual + A0.
        /// </summary>
        private void CalcCalibration(TextBox NomH, TextBox NomL, TextBox ActH, TextBox ActL, TextBox A1, TextBox A0)
        {
            double nomH, nomL, actH, actL;
            if (!double.TryParse(NomH.Text, out nomH) || !double.TryParse(NomL.Text, out nomL)
                || !double.TryParse(ActH.Text, out actH) || !double.TryParse(ActL.Text, out actL) || actH == actL)
            {
                MessageBox.Show("Enter numbers for the nominal and actual values; the two actual values must differ.", "Calibration", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            double gain = (nomH - nomL) / (actH - actL);
            A1.Text = Convert.ToString((float)gain);
            A0.Text = Convert.ToString((float)(nomH - gain * actH));
        }
    }
}
