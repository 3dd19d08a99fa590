// Stand-in for the laser diode driver device, for running and testing the service program
// without the hardware: one device parameter and the loader of the parameter data file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Device
{
    /// <summary>One parameter of the device: a 32-bit value, int32 ('I') or float32 ('F').</summary>
    public class Parameter
    {
        public uint Id { get; set; }
        public byte Instance { get; set; }
        public char Type { get; set; }
        public uint Bits { get; set; }
        public uint MinBits { get; set; }
        public uint MaxBits { get; set; }
        public string Name { get; set; }

        /// <summary>The bits read/written as an int32.</summary>
        public int Int
        {
            get => unchecked((int)Bits);
            set => Bits = unchecked((uint)value);
        }

        /// <summary>The bits read/written as a float32.</summary>
        public float Float
        {
            get => BitConverter.ToSingle(BitConverter.GetBytes(Bits), 0);
            set => Bits = BitConverter.ToUInt32(BitConverter.GetBytes(value), 0);
        }

        /// <summary>The value as a number, according to Type.</summary>
        public double Value
        {
            get => Type == 'F' ? Float : Int;
            set { if (Type == 'F') Float = (float)value; else Int = (int)Math.Round(value); }
        }

        /// <summary>Whether bits lie in [MinBits, MaxBits], compared as float or signed int.</summary>
        public bool InRange(uint bits)
        {
            if (Type == 'F')
            {
                float v = ToFloat(bits);
                return v >= ToFloat(MinBits) && v <= ToFloat(MaxBits);
            }
            int i = unchecked((int)bits);
            return i >= unchecked((int)MinBits) && i <= unchecked((int)MaxBits);
        }

        public override string ToString() => $"{Name} 0x{Id:X8}/{Instance} = {Value.ToString(CultureInfo.InvariantCulture)}";

        static float ToFloat(uint bits) => BitConverter.ToSingle(BitConverter.GetBytes(bits), 0);

        /// <summary>Reads the data file: id;instance;type;default;min;max;name, '#' lines are comments.</summary>
        public static List<Parameter> Load(string path)
        {
            var list = new List<Parameter>();
            int lineNo = 0;
            foreach (string raw in File.ReadAllLines(path))
            {
                lineNo++;
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                string[] f = line.Split(';');
                if (f.Length < 7) throw new FormatException($"{path}:{lineNo}: expected 7 fields");
                var p = new Parameter
                {
                    Id = uint.Parse(f[0].Trim().Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture),
                    Instance = byte.Parse(f[1].Trim(), CultureInfo.InvariantCulture),
                    Type = f[2].Trim() == "F" ? 'F' : 'I',
                    Name = f[6].Trim(),
                };
                p.Bits = p.ParseBits(f[3]);
                p.MinBits = p.ParseBits(f[4]);
                p.MaxBits = p.ParseBits(f[5]);
                list.Add(p);
            }
            return list;
        }

        uint ParseBits(string text)
        {
            double d = double.Parse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
            if (Type == 'F') return BitConverter.ToUInt32(BitConverter.GetBytes((float)d), 0);
            return unchecked((uint)(int)d);
        }
    }
}
