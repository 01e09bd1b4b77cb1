// Stand-in for the sensor device, a ratio pyrometer on a USB serial port. It answers the byte
// protocol that the program's Device, DeviceInfo, DeviceConfiguration and parameter dialogs write
// and read, on its standard input/output;
// ../start-sensor.sh puts it behind a pseudo-terminal linked as /dev/ttyUSB<n>.
//
// Usage: mono SensorSimulator.exe <serial number> [model word, hex; default 1001]
//
// Protocol (big-endian; temperatures and percentages as raw = value * 10 + 1000):
//   0F -> 2 firmware   0E -> 4 serial   45 00 -> 30 model info   45 01 -> 24 (three 8-byte strings)
//   51 + 20 burst codes -> the 20 codes   53 -> 2-byte counter + 2 bytes per defined burst slot
//   52 01 00 00 / 52 00 00 00: start / stop streaming frames (no header, no answer); while
//   streaming, commands are carried out but not answered.
//   Registers (a write stores and echoes the value, the all-FF value reads it back):
//   1 byte  `op v`: 09 unit (0 = °F, 1 = °C), 10, 25 laser, 2D checksum flag, 6C, 73
//   2 bytes `op sub v v`: 04 05 06 07 12 13 18 19 6F 8F; outputs `11 idx sub v v`;
//   IO pins `15 pin sub 00 v v`; visual-alarm entries `6E src idx min min max max led` -> 7
//   (src idx + stored); extended `3C grp field 00 00 v v v v` -> 4 (7F FF FF FF reads).
//   A9 + 11 bytes (not looked at): factory default, registers reset, answers 1.
//   With the checksum flag (2D) set, every answer to a command carries one more byte: the low
//   byte of the sum of its bytes (commands and streamed frames carry none).
//   Unknown opcodes are ignored (no answer).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace SensorSimulator
{
    public static class Program
    {
        private static Stream input;
        private static Stream output;
        private static readonly object outputLock = new object();
        private static readonly Stopwatch clock = Stopwatch.StartNew();
        private static readonly Random noise = new Random();
        private static readonly Dictionary<string, byte[]> registers = new Dictionary<string, byte[]>();
        private static uint serialNumber;
        private static int modelWord = 0x1001;
        private static byte[] burstCodes = new byte[20];
        private static volatile bool streaming;
        private static bool checkSum;
        private static int processSource;
        private static int counter;

        public static void Main(string[] args)
        {
            serialNumber = args.Length > 0 ? uint.Parse(args[0]) : 1;
            if (args.Length > 1)
                modelWord = Convert.ToInt32(args[1], 16);
            input = Console.OpenStandardInput();
            output = Console.OpenStandardOutput();
            Reset();
            new Thread(Stream) { IsBackground = true }.Start();

            int op;
            while ((op = input.ReadByte()) >= 0)
            {
                int length = CommandLength(op);
                if (length == 0)
                    continue;
                byte[] command = new byte[length];
                command[0] = (byte)op;
                if (!ReadExactly(command, 1))
                    return;
                byte[] answer = Execute(command);
                if (answer != null && !streaming)
                    Send(checkSum ? Concat(answer, (byte)Sum(answer)) : answer);
                checkSum = Register("2D", 1)[0] == 1;
                processSource = Register("6C", 1)[0];
            }
        }

        private static int CommandLength(int op)
        {
            switch (op)
            {
                case 0x0F: case 0x0E: case 0x53: return 1;
                case 0x45: case 0x09: case 0x10: case 0x25: case 0x2D: case 0x6C: case 0x73: return 2;
                case 0x04: case 0x05: case 0x06: case 0x07: case 0x12: case 0x13:
                case 0x18: case 0x19: case 0x6F: case 0x8F: case 0x52: return 4;
                case 0x11: return 5;
                case 0x15: return 6;
                case 0x6E: return 8;
                case 0x3C: return 9;
                case 0xA9: return 12;
                case 0x51: return 21;
                default: return 0;
            }
        }

        private static byte[] Execute(byte[] c)
        {
            switch (c[0])
            {
                case 0x0F: return new byte[] { 0x01, 0x23 };
                case 0x0E: return new byte[] { (byte)(serialNumber >> 24), (byte)(serialNumber >> 16), (byte)(serialNumber >> 8), (byte)serialNumber };
                case 0x45: return c[1] == 0 ? ModelInfo() : ModelStrings();
                case 0x53:
                    byte[] values = Measure(2);
                    counter = (counter + 1) & 0xFFFF;
                    values[0] = (byte)(counter >> 8);
                    values[1] = (byte)counter;
                    return values;
                case 0x51:
                    Array.Copy(c, 1, burstCodes, 0, 20);
                    return (byte[])burstCodes.Clone();
                case 0x52:
                    streaming = c[1] == 1;
                    return null;
                case 0xA9:
                    Reset();
                    return new byte[] { 1 };
                case 0x6E:
                    byte[] entry = Access(c, 3, 5);
                    return new byte[] { c[1], c[2], entry[0], entry[1], entry[2], entry[3], entry[4] };
                case 0x3C: return Access(c, 5, 4);
                case 0x15: return Access(c, 4, 2);
                case 0x11: return Access(c, 3, 2);
                default: return Access(c, c.Length == 2 ? 1 : 2, c.Length == 2 ? 1 : 2);
            }
        }

        /// <summary>
        /// The bytes before keyAt name the register, the valueLength bytes from keyAt are the
        /// value; all FF (7F FF FF FF for 0x3C) reads, anything else is stored. Answers the stored
        /// value.
        /// </summary>
        private static byte[] Access(byte[] command, int keyAt, int valueLength)
        {
            string key = BitConverter.ToString(command, 0, keyAt);
            byte[] value = new byte[valueLength];
            Array.Copy(command, keyAt, value, 0, valueLength);
            bool read = true;
            for (int i = 0; i < valueLength; i++)
                read &= value[i] == (i == 0 && command[0] == 0x3C ? 0x7F : 0xFF);
            if (!read)
                registers[key] = value;
            return (byte[])Register(key, valueLength).Clone();
        }

        private static byte[] Register(string key, int length)
        {
            byte[] value;
            if (!registers.TryGetValue(key, out value))
                registers[key] = value = new byte[length];
            return value;
        }

        /// <summary>
        /// Factory settings: 1.000 for emissivity, slope and transmissions, unity gains, zero
        /// offsets, °C, laser off, no checksum; registers not named here read 0.
        /// </summary>
        private static void Reset()
        {
            registers.Clear();
            foreach (string key in new[] { "04-00", "04-01", "05-00", "05-01" })
                registers[key] = Raw16(1000);
            foreach (string channel in new[] { "00", "01", "02" })
            {
                registers["18-" + channel] = Temperature(0);
                registers["19-" + channel] = Raw16(0x8000);
                registers["3C-04-" + channel + "-00-00"] = new byte[] { 0, 0, 0x03, 0xE8 };
                registers["3C-04-1" + channel.Substring(1) + "-00-00"] = new byte[] { 0, 0, 0x80, 0x00 };
            }
            registers["13-01"] = Temperature(25);
            registers["13-02"] = Temperature(0);
            registers["13-03"] = Temperature(100);
            registers["12-00"] = Temperature(95);
            registers["12-02"] = Temperature(1000);
            registers["07-01"] = Raw16(1000);
            registers["07-02"] = Temperature(700);
            registers["07-03"] = Raw16(20);
            registers["06-00"] = Raw16(100);
            registers["06-02"] = Raw16(20);
            registers["6F-02"] = Temperature(800);
            registers["6F-03"] = Temperature(1200);
            registers["6F-04"] = Raw16(20);
            registers["09"] = new byte[] { 1 };
            registers["10"] = new byte[] { 1 };
            foreach (string output in new[] { "00", "01" })
            {
                registers["11-" + output + "-11"] = Raw16(4000);
                registers["11-" + output + "-12"] = Raw16(20000);
                registers["11-" + output + "-13"] = Temperature(700);
                registers["11-" + output + "-14"] = Temperature(1800);
                registers["11-" + output + "-21"] = Temperature(1000);
                registers["11-" + output + "-22"] = Raw16(20);
                registers["11-" + output + "-1A"] = Temperature(700);
                registers["11-" + output + "-1B"] = Temperature(1800);
            }
        }

        private static byte[] ModelInfo()
        {
            byte[] info = new byte[30];
            Put(info, 0, modelWord);
            double[] limits = { 700, 1800, -10, 70, 600, 900 }; // min/max, head min/max, bottom min, top min
            for (int i = 0; i < limits.Length; i++)
                Put(info, 10 + 2 * i, RawTemperature(limits[i]));
            return info;
        }

        private static byte[] ModelStrings()
        {
            byte[] strings = new byte[24];
            System.Text.Encoding.ASCII.GetBytes("SIM-2C  RT18    " + serialNumber.ToString().PadRight(8).Substring(0, 8), 0, 24, strings, 0);
            return strings;
        }

        /// <summary>
        /// Two bytes per defined burst slot (code not 0), after headerLength bytes. Values drift
        /// slowly around 1000 °C with noise; TProc follows the process source register (6C).
        /// </summary>
        private static byte[] Measure(int headerLength)
        {
            List<byte> codes = new List<byte>();
            foreach (byte code in burstCodes)
                if (code != 0)
                    codes.Add(code);
            byte[] frame = new byte[headerLength + 2 * codes.Count];
            double t = clock.Elapsed.TotalSeconds;
            double ratio = 1000 + 50 * Math.Sin(2 * Math.PI * t / 20);
            for (int i = 0; i < codes.Count; i++)
                Put(frame, headerLength + 2 * i, RawTemperature(Value(codes[i], ratio, t)));
            return frame;
        }

        private static double Value(byte code, double ratio, double t)
        {
            double jitter = noise.NextDouble() - 0.5;
            switch (code)
            {
                case 0x02: return Value((byte)(0x07 + processSource), ratio, t);
                case 0x03: return 35 + 2 * Math.Sin(t / 60);
                case 0x04: return 30 + Math.Sin(t / 90);
                case 0x07: return ratio;
                case 0x08: return ratio - 40;
                case 0x09: return ratio - 20;
                case 0x0A: return 20 + 10 * Math.Sin(t / 7);
                case 0x0B: return ratio + jitter;
                case 0x0C: return ratio - 40 + jitter;
                case 0x0D: return ratio - 20 + jitter;
                default: return 0;
            }
        }

        /// <summary>
        /// Sends the streamed frames, about one a millisecond, while streaming is on.
        /// </summary>
        private static void Stream()
        {
            while (true)
            {
                byte[] frame = streaming ? Measure(0) : new byte[0];
                if (frame.Length > 0)
                    Send(frame);
                Thread.Sleep(streaming ? 1 : 5);
            }
        }

        private static void Send(byte[] answer)
        {
            lock (outputLock)
            {
                output.Write(answer, 0, answer.Length);
                output.Flush();
            }
        }

        private static bool ReadExactly(byte[] buffer, int offset)
        {
            while (offset < buffer.Length)
            {
                int n = input.Read(buffer, offset, buffer.Length - offset);
                if (n <= 0)
                    return false;
                offset += n;
            }
            return true;
        }

        private static int Sum(byte[] bytes)
        {
            int sum = 0;
            foreach (byte b in bytes)
                sum += b;
            return sum & 0xFF;
        }

        private static byte[] Concat(byte[] bytes, byte last)
        {
            byte[] all = new byte[bytes.Length + 1];
            bytes.CopyTo(all, 0);
            all[bytes.Length] = last;
            return all;
        }

        private static int RawTemperature(double value)
        {
            return Math.Max(0, Math.Min(0xFFFF, (int)Math.Round(value * 10) + 1000));
        }

        private static byte[] Temperature(double value)
        {
            return Raw16(RawTemperature(value));
        }

        private static byte[] Raw16(int value)
        {
            return new byte[] { (byte)(value >> 8), (byte)value };
        }

        private static void Put(byte[] buffer, int at, int value)
        {
            buffer[at] = (byte)(value >> 8);
            buffer[at + 1] = (byte)value;
        }
    }
}
