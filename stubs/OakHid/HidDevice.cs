// Stand-in for the USB HID layer and for the Lanbemex Oak G behind it (a device, not to be had here).
// One simulated Oak G is attached while the environment variable OAKG_SAMPLES names a file of
// samples, one reading a line as "x y z" in m/s²; each input report takes the next line, and after
// the last line it starts again. With no such file no Oak G is attached. Like a device that stays
// plugged in, it keeps its settings, registers and frame number when it is closed and opened again.
//
// The report layout is this stand-in's own; numbers are little-endian.
// Feature report, 32 bytes, written with SetFeature; GetFeature reads the answer back in the same layout:
//   [0]      report id, 0
//   [1]      request: 0 set, 1 get; in the answer the status: 0 done, 1 error
//   [2]      memory: 0 RAM, 1 flash
//   [3]      setting: 1 report mode, 2 LED mode, 3 report rate, 4 sample rate,
//            5 user device name, 6 user channel name, 7 register (one bank, [2] not read)
//   [4]      index: the channel for 6 (0 frame number, 1..3 X, Y, Z), the address for 7, else 0
//   [5..31]  value: an int32 for 1 to 4, a byte for 7, for 5 and 6 a length byte and that many UTF-8 bytes
//   An unknown setting or a channel past 3 answers the error status.
// Input report, 9 bytes, read with ReadInput:
//   [0] report id, 0   [1..2] frame number, uint16, one more each report   [3..8] X, Y, Z, int16 in 1/1000 m/s²
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UsbHid
{
    /// <summary>
    /// An opened HID device
    /// </summary>
    public sealed class HidDevice
    {
        private const string OakGPath = "hid/oak-g/0";
        private const int Channels = 4;
        private static readonly Dictionary<string, HidDevice> Attached = new Dictionary<string, HidDevice>();
        private readonly List<short[]> _samples = new List<short[]>();
        private readonly Dictionary<int, byte[]>[] _memory = { new Dictionary<int, byte[]>(), new Dictionary<int, byte[]>() };
        private readonly byte[] _registers = new byte[256];
        private readonly byte[] _answer = new byte[32];
        private int _next;
        private ushort _frameNumber;
        private bool _open = true;

        private HidDevice(string samplesFile)
        {
            foreach (string line in File.ReadAllLines(samplesFile))
            {
                string[] values = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (values.Length == 3)
                {
                    _samples.Add(Array.ConvertAll(values, value => (short)Math.Clamp(
                        Math.Round(double.Parse(value, CultureInfo.InvariantCulture) * 1000), short.MinValue, short.MaxValue)));
                }
            }
        }

        /// <summary>
        /// The paths of the attached devices of that product
        /// </summary>
        public static string[] Find(string product)
        {
            return product == "Oak G" && File.Exists(Environment.GetEnvironmentVariable("OAKG_SAMPLES") ?? "")
                ? new[] { OakGPath } : new string[0];
        }

        /// <summary>
        /// Opens the device at the path, or gives null when none is attached there
        /// </summary>
        public static HidDevice Open(string path)
        {
            if (Array.IndexOf(Find("Oak G"), path) < 0)
            {
                return null;
            }
            string samplesFile = Environment.GetEnvironmentVariable("OAKG_SAMPLES");
            lock (Attached)
            {
                if (!Attached.TryGetValue(samplesFile, out HidDevice device))
                {
                    device = Attached[samplesFile] = new HidDevice(samplesFile);
                }
                device._open = true;
                return device;
            }
        }

        public void Close()
        {
            _open = false;
        }

        public bool SetFeature(byte[] report)
        {
            if (!_open)
            {
                return false;
            }
            report.CopyTo(_answer, 0);
            byte setting = report[3], index = report[4];
            bool known = (setting >= 1 && setting <= 5) || (setting == 6 && index < Channels) || setting == 7;
            _answer[1] = (byte)(known ? 0 : 1);
            if (known && setting == 7)
            {
                if (report[1] == 0)
                {
                    _registers[index] = report[5];
                }
                _answer[5] = _registers[index];
            }
            else if (known)
            {
                Dictionary<int, byte[]> memory = _memory[report[2] == 0 ? 0 : 1];
                int key = setting * 256 + index;
                if (report[1] == 0)
                {
                    memory[key] = report[5..];
                }
                Array.Clear(_answer, 5, _answer.Length - 5);
                memory.GetValueOrDefault(key, new byte[0]).CopyTo(_answer, 5);
            }
            return true;
        }

        public bool GetFeature(byte[] report)
        {
            _answer.CopyTo(report, 0);
            return _open;
        }

        /// <summary>
        /// Reads the newest input report
        /// </summary>
        public bool ReadInput(byte[] report)
        {
            if (!_open || _samples.Count == 0)
            {
                return false;
            }
            short[] sample = _samples[_next];
            _next = (_next + 1) % _samples.Count;
            _frameNumber++;
            report[0] = 0;
            BinaryPrimitives.WriteUInt16LittleEndian(report.AsSpan(1), _frameNumber);
            for (int axis = 0; axis < 3; axis++)
            {
                BinaryPrimitives.WriteInt16LittleEndian(report.AsSpan(3 + 2 * axis), sample[axis]);
            }
            return true;
        }
    }
}
