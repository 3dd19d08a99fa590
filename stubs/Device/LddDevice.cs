// Stand-in for the laser diode driver device, for running and testing the service program
// without the hardware: the device state, its commands and its TCP server on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Device
{
    /// <summary>The laser diode driver stand-in: parameters, flash, lookup table, sample log, TCP server.</summary>
    public class LddDevice
    {
        public const uint FlashAddress = 0x08000000;
        public const int FlashSize = 0x20000;
        public const int LutSize = 0x10000;

        const string UnknownId = "+19", OutOfRange = "+1C", BadCommand = "+14";
        static readonly string[] BootloaderCommands = { "?IF", "BC", "BW", "BR", "?BS", "BG" };

        readonly object sync = new object();
        readonly List<Parameter> parameters;
        readonly Dictionary<ulong, Parameter> byId = new Dictionary<ulong, Parameter>();
        readonly Dictionary<string, Parameter> byName = new Dictionary<string, Parameter>();
        readonly byte[] lutBuffer = new byte[LutSize];
        readonly Random random = new Random();
        readonly string uniqueId;
        readonly List<TcpClient> clients = new List<TcpClient>();
        TcpListener listener;
        Thread acceptThread;
        DateTime flashBusyUntil = DateTime.MinValue;
        byte bootStatus;

        // Sample log: logCount 0 = none; waiting for the trigger, or recorded and complete at logDoneAt.
        int logCount;
        bool logWaiting;
        float[] logCurrent, logPower;
        DateTime logDoneAt;

        public LddDevice(string dataFile)
        {
            parameters = Parameter.Load(dataFile);
            foreach (Parameter p in parameters)
            {
                byId[Key(p.Id, p.Instance)] = p;
                byName[p.Name] = p;
            }
            Flash = Enumerable.Repeat((byte)0xFF, FlashSize).ToArray();
            uint sn = (uint)Value("VER_HW_SERNR");
            uniqueId = (sn * 0x9E3779B1u).ToString("X8") + (sn ^ 0x4C44445Au).ToString("X8") + (~sn).ToString("X8");
        }

        public int Port { get; private set; }
        /// <summary>The firmware flash, FlashSize bytes at FlashAddress.</summary>
        public byte[] Flash { get; }
        /// <summary>The stored lookup table; null until a valid one was downloaded.</summary>
        public byte[] Lut { get; private set; }
        /// <summary>In the device's own bootloader (after BE, until BG or RS).</summary>
        public bool InBootloader { get; private set; }
        /// <summary>Jumped to the MCU's internal bootloader (after BI): silent until Stop()/Start().</summary>
        public bool InInternalBootloader { get; private set; }
        public byte Address => byName.TryGetValue("RS485_1_ADDR", out Parameter p) ? (byte)p.Value : (byte)1;

        public Parameter Find(uint id, byte instance)
        {
            lock (sync)
            {
                Refresh();
                return byId.TryGetValue(Key(id, instance), out Parameter p) ? p : null;
            }
        }

        public Parameter Find(string name)
        {
            lock (sync)
            {
                Refresh();
                return byName.TryGetValue(name, out Parameter p) ? p : null;
            }
        }

        // ---------------------------------------------------------------- server

        /// <summary>Listens on 127.0.0.1:port (0 = a free port, see Port).</summary>
        public void Start(int port)
        {
            lock (sync)
            {
                if (listener != null) throw new InvalidOperationException("already started");
                InBootloader = false;
                InInternalBootloader = false;
                var l = new TcpListener(IPAddress.Loopback, port);
                l.Start();
                listener = l;
                Port = ((IPEndPoint)l.LocalEndpoint).Port;
                acceptThread = new Thread(() => AcceptLoop(l)) { IsBackground = true, Name = "LddDevice accept" };
                acceptThread.Start();
            }
        }

        public void Stop()
        {
            Thread t;
            lock (sync)
            {
                if (listener == null) return;
                listener.Stop();
                listener = null;
                foreach (TcpClient c in clients) Close(c);
                clients.Clear();
                t = acceptThread;
            }
            t.Join();
        }

        void AcceptLoop(TcpListener l)
        {
            try
            {
                while (true)
                {
                    TcpClient c = l.AcceptTcpClient();
                    c.NoDelay = true;
                    lock (sync)
                    {
                        if (listener != l) { Close(c); return; }
                        clients.Add(c);
                    }
                    new Thread(() => Serve(c)) { IsBackground = true, Name = "LddDevice connection" }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        /// <summary>Reads frames from one connection and answers them.</summary>
        void Serve(TcpClient client)
        {
            var frame = new StringBuilder();
            bool inFrame = false;
            var buffer = new byte[4096];
            try
            {
                NetworkStream stream = client.GetStream();
                int n;
                while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    for (int i = 0; i < n; i++)
                    {
                        char c = (char)buffer[i];
                        if (!inFrame)
                        {
                            if (c == '#' || c == '%') { inFrame = true; frame.Clear().Append(c); }
                            continue;   // bytes before a start character are skipped
                        }
                        if (c != '\r')
                        {
                            frame.Append(c);
                            if (frame.Length > 1000) inFrame = false;   // garbage, drop it
                            continue;
                        }
                        inFrame = false;
                        string reply = HandleFrame(frame.ToString(), out bool close);
                        if (reply != null)
                        {
                            byte[] bytes = Protocol.ToBytes(reply);
                            stream.Write(bytes, 0, bytes.Length);
                        }
                        // The device restarts a moment after its acknowledge, which drops the link.
                        if (close) System.Threading.Tasks.Task.Delay(200).ContinueWith(t => Close(client));
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
            finally
            {
                Close(client);
                lock (sync) clients.Remove(client);
            }
        }

        static void Close(TcpClient c)
        {
            try { c.Client.Shutdown(SocketShutdown.Both); } catch (Exception) { }
            c.Close();
        }

        // ---------------------------------------------------------------- frames and commands

        /// <summary>
        /// Handles one request frame (without its '\r'). Returns the reply frame (with '\r'),
        /// or null when there is none; close tells that the device restarts and drops the connection.
        /// </summary>
        public string HandleFrame(string frame, out bool close)
        {
            close = false;
            Request req = Protocol.Parse(frame);
            if (req == null) return null;
            lock (sync)
            {
                if (InInternalBootloader) return null;
                if (req.Address == 255)
                {
                    if (req.Payload.StartsWith("SA")) Execute(req.Payload, out _);
                    return null;   // broadcast: never answered
                }
                if (req.Address != 0 && req.Address != Address) return null;
                Refresh();
                string payload = Execute(req.Payload, out close);
                Refresh();
                return Protocol.Reply(req.Address, req.Sequence, payload);
            }
        }

        /// <summary>Does what a request payload says; returns the reply payload.</summary>
        string Execute(string payload, out bool restart)
        {
            restart = false;
            string code = payload.Substring(0, Math.Min(payload.Length, payload.StartsWith("?") ? 3 : 2));
            bool bootloaderCommand = BootloaderCommands.Contains(code);
            // The bootloader serves only these, takes BE again (a retried update) and RS (a restart into the firmware).
            if (InBootloader && !bootloaderCommand && code != "BE" && code != "RS") return BadCommand;
            if (!InBootloader && bootloaderCommand && code != "?IF") return BadCommand;  // the firmware does not know them
            var a = new HexArgs(payload, code.Length);
            try
            {
                switch (code)
                {
                    case "?IF":
                        a.End();
                        return InBootloader ? "BOOTLOADER"
                            : $"LDD stand-in Type {Int("DEVICE_TYPE")} SN {Int("VER_HW_SERNR")} Address {Int("RS485_1_ADDR")}";
                    case "?VI":
                        a.End();
                        return $"Firmware {Int("UC_VERSION")} Build {Int("UC_BUILD")} FPGA {Int("FPGA_VER")}";
                    case "?UI":
                        a.End();
                        return uniqueId;
                    case "?VR":
                    {
                        Parameter p = FindArg(a);
                        a.End();
                        return p == null ? UnknownId : p.Bits.ToString("X8");
                    }
                    case "?VL":
                    {
                        Parameter p = FindArg(a);
                        a.End();
                        return p == null ? UnknownId : p.MinBits.ToString("X8") + p.MaxBits.ToString("X8");
                    }
                    case "VS":
                    {
                        Parameter p = FindArg(a);
                        uint value = a.Next(8);
                        a.End();
                        if (p == null) return UnknownId;
                        if (!p.InRange(value)) return OutOfRange;
                        p.Bits = value;
                        SaveToFlash(300);
                        return "";
                    }
                    case "RS":
                        a.End();
                        Restart();
                        restart = true;
                        return "";
                    case "LS":
                    {
                        int count = (int)a.Next(4);
                        a.End();
                        if (count < 1 || count > 0x4000) return OutOfRange;
                        logCount = count;
                        logWaiting = true;   // the trigger check in Refresh() starts the recording
                        return "";
                    }
                    case "?LS":
                        a.End();
                        if (logCount == 0) return OutOfRange;
                        return LogComplete() ? "01" : "00";
                    case "?LD":
                    {
                        int start = (int)a.Next(4), n = (int)a.Next(2);
                        a.End();
                        return LogData(start, n);
                    }
                    case "BE":
                        a.End();
                        InBootloader = true;
                        return "";
                    case "BC":
                        a.End();
                        for (int i = 0; i < Flash.Length; i++) Flash[i] = 0xFF;
                        bootStatus = 0;
                        return "";
                    case "BW":
                    {
                        uint address = a.Next(8);
                        int n = (int)a.Next(2);
                        byte[] data = a.Bytes(n);
                        a.End();
                        if (n < 1 || n > 0x40) return OutOfRange;
                        if (!InFlash(address, n)) bootStatus |= 0x08;
                        else Array.Copy(data, 0, Flash, address - FlashAddress, n);
                        return "";
                    }
                    case "BR":
                    {
                        uint address = a.Next(8);
                        int n = (int)a.Next(2);
                        a.End();
                        if (n < 1 || n > 0x40 || !InFlash(address, n)) return OutOfRange;
                        return Protocol.Hex(Flash, (int)(address - FlashAddress), n);
                    }
                    case "?BS":
                        a.End();
                        return bootStatus.ToString("X2");
                    case "BG":
                        a.End();
                        Restart();
                        restart = true;
                        return "";
                    case "BI":
                        a.End();
                        InInternalBootloader = true;
                        return "";
                    case "LW":
                    {
                        int offset = (int)a.Next(4), n = (int)a.Next(2);
                        byte[] data = a.Bytes(n);
                        a.End();
                        if (n < 1 || n > 0x40 || offset + n > LutSize) return OutOfRange;
                        Array.Copy(data, 0, lutBuffer, offset, n);
                        return "";
                    }
                    case "LH":
                    {
                        uint length = a.Next(8), crc = a.Next(8);
                        a.End();
                        return CheckLut(length, crc);
                    }
                    case "SA":
                    {
                        uint serial = a.Next(8), type = a.Next(8), address = a.Next(2);
                        a.Next(2);   // option: carried, not used
                        a.End();
                        return SetAddressBySerial(serial, type, address);
                    }
                    default:
                        return BadCommand;
                }
            }
            catch (FormatException)
            {
                return BadCommand;
            }
        }

        Parameter FindArg(HexArgs a)
        {
            uint id = a.Next(8);
            byte instance = (byte)a.Next(2);
            return byId.TryGetValue(Key(id, instance), out Parameter p) ? p : null;
        }

        /// <summary>The device restarts: outputs off, parameters reloaded from flash (busy 1 s), RAM state lost.</summary>
        void Restart()
        {
            SetIfPresent("ENABLE", 0);
            SetIfPresent("PULSE", 0);
            SaveToFlash(1000);
            InBootloader = false;
            logCount = 0;
            logWaiting = false;
        }

        /// <summary>FLASH_READY reads 0 for the given time.</summary>
        void SaveToFlash(int milliseconds)
        {
            DateTime until = DateTime.UtcNow.AddMilliseconds(milliseconds);
            if (until > flashBusyUntil) flashBusyUntil = until;
        }

        static bool InFlash(uint address, int n) =>
            address >= FlashAddress && (long)address + n <= (long)FlashAddress + FlashSize;

        string CheckLut(uint length, uint crc)
        {
            if (length == 0 || length > LutSize)
            {
                SetIfPresent("ERROR", 150);
                return "+96";
            }
            if (Protocol.Crc32(lutBuffer, (int)length) != crc)
            {
                SetIfPresent("ERROR", 151);
                return "+97";
            }
            if (Value("ERROR") == 150 || Value("ERROR") == 151) SetIfPresent("ERROR", 0);
            Lut = lutBuffer.Take((int)length).ToArray();
            return "";
        }

        string SetAddressBySerial(uint serial, uint type, uint address)
        {
            if (!byName.TryGetValue("RS485_1_ADDR", out Parameter addr)) return "";
            if (serial != (uint)Int("VER_HW_SERNR") || type != (uint)Int("DEVICE_TYPE")) return "";
            if (!addr.InRange(address)) return OutOfRange;
            addr.Int = (int)address;
            SaveToFlash(300);
            return "";
        }

        // ---------------------------------------------------------------- derived values and sample log

        /// <summary>Derived values, then the sample log trigger (which may use them), then derived values again.</summary>
        void Refresh()
        {
            UpdateDerived();
            if (logCount > 0 && logWaiting && Triggered()) Record();
            UpdateDerived();
        }

        /// <summary>The values the device computes itself; a rule is skipped when one of its rows is missing.</summary>
        void UpdateDerived()
        {
            byName.TryGetValue("ENABLE", out Parameter enable);
            byName.TryGetValue("CURRENT_CW", out Parameter current);
            byName.TryGetValue("CUR_ACT", out Parameter curAct);
            byName.TryGetValue("LASER_POWER", out Parameter power);
            byName.TryGetValue("ERROR", out Parameter error);
            byName.TryGetValue("DEVICE_STATUS", out Parameter status);
            byName.TryGetValue("FLASH_READY", out Parameter flashReady);

            // These rules work out current, power, voltage and photodiode readings from the set
            // values by fixed formulas, where the hardware would report measured ones.
            if (enable != null && current != null && curAct != null)
                curAct.Value = enable.Value != 0 ? current.Value : 0;
            if (curAct != null && power != null)
                power.Value = 0.8 * curAct.Value;
            if (error != null && enable != null && status != null)
                status.Value = error.Value != 0 ? 2 : enable.Value != 0 ? 1 : 0;
            if (flashReady != null)
                flashReady.Value = DateTime.UtcNow < flashBusyUntil ? 0 : 1;
            if (curAct == null || power == null)
                return;
            bool pulse = Value("PULSE") != 0;
            double voltage = curAct.Value != 0 ? 1.8 + 0.05 * curAct.Value : 0;
            Derive(curAct.Value, "CUR_SMART", "CUR_CW", "CUR_INT");
            Derive(curAct.Value / 3, "SYM1", "SYM2", "SYM3");
            Derive(voltage, "VLD_SMART", "VLD_ACT", "PAR_LD_ACT_U_INT");
            Derive(pulse ? curAct.Value : 0, "CUR_PULSE");
            Derive(pulse ? voltage : 0, "VLD_PULSE");
            Derive(0.001 * power.Value, "PHOTODIODE_CURRENT");
        }

        void Derive(double value, params string[] names)
        {
            foreach (string name in names)
                if (byName.TryGetValue(name, out Parameter p))
                    p.Value = value;
        }

        /// <summary>TRIGGER 0 None: at once; 1 Enable / 2 Pulse: once ENABLE / PULSE is non-zero.</summary>
        bool Triggered()
        {
            switch ((int)Value("TRIGGER"))
            {
                case 1: return Value("ENABLE") != 0;
                case 2: return Value("PULSE") != 0;
                default: return true;
            }
        }

        /// <summary>Records logCount samples now; they take logCount * TIME_BASE µs (at most 500 ms) to complete.</summary>
        void Record()
        {
            logWaiting = false;
            double current = Value("CUR_ACT"), power = Value("LASER_POWER");
            logCurrent = new float[logCount];
            logPower = new float[logCount];
            // All samples come from the one reading taken at the trigger, each with up to ±2%
            // random noise, rather than from readings taken one after another over time.
            for (int i = 0; i < logCount; i++)
            {
                logCurrent[i] = (float)(current * (1 + 0.02 * Noise()));
                logPower[i] = (float)(power * (1 + 0.02 * Noise()));
            }
            double timeBase = byName.ContainsKey("TIME_BASE") ? Value("TIME_BASE") : 10;
            logDoneAt = DateTime.UtcNow.AddMilliseconds(Math.Min(logCount * timeBase / 1000.0, 500));
        }

        double Noise() => random.NextDouble() * 2 - 1;

        bool LogComplete() => logCount > 0 && !logWaiting && DateTime.UtcNow >= logDoneAt;

        string LogData(int start, int n)
        {
            if (n < 1 || n > 0x20 || !LogComplete() || start + n > logCount) return OutOfRange;
            var sb = new StringBuilder();
            for (int i = start; i < start + n; i++)
                sb.Append(FloatBits(logCurrent[i]).ToString("X8")).Append(FloatBits(logPower[i]).ToString("X8"));
            return sb.ToString();
        }

        // ---------------------------------------------------------------- helpers

        static ulong Key(uint id, byte instance) => ((ulong)id << 8) | instance;

        static uint FloatBits(float f) => BitConverter.ToUInt32(BitConverter.GetBytes(f), 0);

        /// <summary>The value of a named row, 0 when the row is missing.</summary>
        double Value(string name) => byName.TryGetValue(name, out Parameter p) ? p.Value : 0;

        long Int(string name) => (long)Value(name);

        void SetIfPresent(string name, double value)
        {
            if (byName.TryGetValue(name, out Parameter p)) p.Value = value;
        }
    }
}
