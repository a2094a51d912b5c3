/*
 * Talks to Oak G devices over USB HID. Open keeps one HidDevice for each path found, in a shared
 * dictionary. Each Set or Get handler builds a 32-byte feature report through Request, sends it
 * and reads the answer back into the same buffer; Reply then posts either the typed response or a
 * Fault on the operation's port. Integers travel as 4 little-endian bytes and names as a length
 * byte plus UTF-8 bytes, both starting at byte 5. Open must run before any request, because a path
 * missing from the dictionary makes every request fail.
 */
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Robotics.Proxy;
using W3C.Soap;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Ccr.Core;
using UsbHid;


namespace Robotics
{
    /// <summary>
    /// Device access for Oak_G: each request is written to the Oak G as a feature report,
    /// and the device's answer is read back and posted on the operation's response port
    /// </summary>
    internal static class OakGDevices
    {
        internal const string Product = "Oak G";
        /// <summary>
        /// Internal, unlike the other setting codes, because the state's update reads the device
        /// name with it.
        /// </summary>
        internal const byte UserDeviceName = 5;
        /// <summary>
        /// Setting codes, sent in byte 3 of a request report.
        /// </summary>
        private const byte ReportMode = 1, LedMode = 2, ReportRate = 3, SampleRate = 4, UserChannelName = 6, Register = 7;
        /// <summary>
        /// Set and Get go in byte 1 of a request, Ram and Flash in byte 2. Done is the value byte 1
        /// of the answer must carry for success.
        /// </summary>
        private const byte Set = 0, Get = 1, Ram = 0, Flash = 1, Done = 0;
        private const int ReportLength = 32, InputReportLength = 9, ValueOffset = 5;
        /// <summary>
        /// 26 bytes: a 32-byte report minus the 5 header bytes, minus the name's length byte.
        /// </summary>
        private const int NameLength = ReportLength - ValueOffset - 1;

        /// <summary>
        /// Open HidDevices keyed by path; every access locks the dictionary itself.
        /// </summary>
        private static readonly Dictionary<string, HidDevice> devices = new Dictionary<string, HidDevice>();

        /// <summary>
        /// Opens the attached Oak G devices
        /// </summary>
        public static void Open()
        {
            // Devices opened earlier are closed before the rescan, so a device that is gone drops
            // out and requests for its path then fail.
            lock (devices)
            {
                foreach (HidDevice device in devices.Values)
                {
                    device.Close();
                }
                devices.Clear();
                foreach (string path in HidDevice.Find(Product))
                {
                    devices[path] = HidDevice.Open(path);
                }
            }
        }

        /// <summary>
        /// A Fault with the reason
        /// </summary>
        public static Fault CreateFault(string reason)
        {
            return new Fault(reason);
        }

        public static void SetReportMode(SetReportMode reportMode, string devicePath)
        {
            // The volatile flag picks RAM or flash storage; the mode goes as 4 little-endian
            // bytes, with index 0.
            Reply(reportMode.ResponsePort, () => Write(devicePath, reportMode.Body.VolatileMem, ReportMode, 0, Int(reportMode.Body.ReportMode)));
        }

        public static void GetReportMode(GetReportMode reportMode, string devicePath)
        {
            Reply(reportMode.ResponsePort, () => new GetReportModeResponse { ReportMode = ReadInt(devicePath, reportMode.Body.VolatileMem, ReportMode) });
        }

        public static void SetLedMode(SetLedMode ledMode, string devicePath)
        {
            Reply(ledMode.ResponsePort, () => Write(devicePath, ledMode.Body.VolatileMem, LedMode, 0, Int(ledMode.Body.LedMode)));
        }

        public static void GetLedMode(GetLedMode ledMode, string devicePath)
        {
            Reply(ledMode.ResponsePort, () => new GetLedModeResponse { LedMode = ReadInt(devicePath, ledMode.Body.VolatileMem, LedMode) });
        }

        public static void SetReportRate(SetReportRate reportRate, string devicePath)
        {
            Reply(reportRate.ResponsePort, () => Write(devicePath, reportRate.Body.VolatileMem, ReportRate, 0, Int(reportRate.Body.ReportRate)));
        }

        public static void GetReportRate(GetReportRate reportRate, string devicePath)
        {
            Reply(reportRate.ResponsePort, () => new GetReportRateResponse { ReportRate = ReadInt(devicePath, reportRate.Body.VolatileMem, ReportRate) });
        }

        public static void SetSampleRate(SetSampleRate sampleRate, string devicePath)
        {
            Reply(sampleRate.ResponsePort, () => Write(devicePath, sampleRate.Body.VolatileMem, SampleRate, 0, Int(sampleRate.Body.SampleRate)));
        }

        public static void GetSampleRate(GetSampleRate sampleRate, string devicePath)
        {
            Reply(sampleRate.ResponsePort, () => new GetSampleRateResponse { SampleRate = ReadInt(devicePath, sampleRate.Body.VolatileMem, SampleRate) });
        }

        public static void SetUserDeviceName(SetUserDeviceName userDeviceName, string devicePath)
        {
            Reply(userDeviceName.ResponsePort, () => Write(devicePath, userDeviceName.Body.VolatileMem, UserDeviceName, 0, Name(userDeviceName.Body.UserDeviceName)));
        }

        public static void GetUserDeviceName(GetUserDeviceName userDeviceName, string devicePath)
        {
            Reply(userDeviceName.ResponsePort, () => new GetUserDeviceNameResponse(ReadName(devicePath, userDeviceName.Body.VolatileMem, UserDeviceName, 0)));
        }

        public static void SetUserChannelName(SetUserChannelName userChannelName, string devicePath)
        {
            // The channel goes in the index byte, so it must lie in 0..255. A channel the device
            // refuses becomes a "no channel" Fault.
            Reply(userChannelName.ResponsePort, () => Write(devicePath, userChannelName.Body.VolatileMem, UserChannelName, userChannelName.Body.Channel, Name(userChannelName.Body.UserChannelName)));
        }

        public static void GetUserChannelName(GetUserChannelName userChannelName, string devicePath)
        {
            Reply(userChannelName.ResponsePort, () => new GetUserChannelNameResponse { UserChannelName = ReadName(devicePath, userChannelName.Body.VolatileMem, UserChannelName, userChannelName.Body.Channel) });
        }

        public static void SetRegisterValue(SetRegisterValue registerValue, string devicePath)
        {
            // Register writes are always sent with the RAM flag, with the address in the index
            // byte and the value as one byte.
            Reply(registerValue.ResponsePort, () => Write(devicePath, true, Register, registerValue.Body.Address, new[] { registerValue.Body.Value }));
        }

        public static void GetRegisterValue(GetRegisterValue registerValue, string devicePath)
        {
            // The register's value is the single byte at offset 5 of the answer.
            Reply(registerValue.ResponsePort, () => new GetRegisterValueResponse(Request(devicePath, Get, true, Register, registerValue.Body.Address, null)[ValueOffset]));
        }

        /// <summary>
        /// Reads the newest input report
        /// </summary>
        internal static byte[] ReadInput(string devicePath)
        {
            // The state reads a frame number at byte 1 of these 9 bytes, and three 16-bit
            // little-endian readings at bytes 3, 5 and 7.
            byte[] report = new byte[InputReportLength];
            if (!Device(devicePath).ReadInput(report))
            {
                throw new IOException("The Oak G at '" + devicePath + "' sends no input report");
            }
            return report;
        }

        internal static string ReadName(string devicePath, bool volatileMem, byte setting, int index)
        {
            byte[] answer = Request(devicePath, Get, volatileMem, setting, index, null);
            // answer[5] is the name's length. A length that runs past the 32-byte buffer makes
            // GetString throw ArgumentOutOfRangeException, an ArgumentException, which callers
            // turn into a Fault or a false update.
            return Encoding.UTF8.GetString(answer, ValueOffset + 1, answer[ValueOffset]);
        }

        /// <summary>
        /// Posts the answer, or a Fault with the reason the device gave none
        /// </summary>
        private static void Reply<T>(PortSet<T, Fault> responsePort, Func<T> answer)
        {
            T response;
            try
            {
                // Only IOException and ArgumentException become Faults; any other exception
                // propagates and nothing is posted.
                response = answer();
            }
            catch (Exception e) when (e is IOException || e is ArgumentException)
            {
                responsePort.Post(CreateFault(e.Message));
                return;
            }
            // The post sits outside the try, so an exception thrown by the post itself is not
            // reported as a Fault.
            responsePort.Post(response);
        }

        private static DefaultUpdateResponseType Write(string devicePath, bool volatileMem, byte setting, int index, byte[] value)
        {
            Request(devicePath, Set, volatileMem, setting, index, value);
            // A Set answers with an empty update response once the device reports Done.
            return new DefaultUpdateResponseType();
        }

        private static int ReadInt(string devicePath, bool volatileMem, byte setting)
        {
            // Reads bytes 5 to 8 of the answer as a little-endian int.
            return BinaryPrimitives.ReadInt32LittleEndian(Request(devicePath, Get, volatileMem, setting, 0, null).AsSpan(ValueOffset));
        }

        private static byte[] Int(int value)
        {
            byte[] bytes = new byte[4];
            // Example: 300 becomes 2C 01 00 00.
            BinaryPrimitives.WriteInt32LittleEndian(bytes, value);
            return bytes;
        }

        /// <summary>
        /// A name as the report carries it: its length, then its UTF-8 bytes
        /// </summary>
        private static byte[] Name(string name)
        {
            // A null name is sent as the empty name, a single length byte 0.
            byte[] bytes = Encoding.UTF8.GetBytes(name ?? "");
            // The limit is checked on UTF-8 bytes, not characters. "Oak" takes 3 bytes, but 14
            // two-byte characters take 28 and are rejected.
            if (bytes.Length > NameLength)
            {
                throw new ArgumentException("The name '" + name + "' is longer than the " + NameLength + " bytes an Oak G report carries");
            }
            byte[] value = new byte[bytes.Length + 1];
            // Example: "Oak" becomes 03 'O' 'a' 'k'.
            value[0] = (byte)bytes.Length;
            bytes.CopyTo(value, 1);
            return value;
        }

        /// <summary>
        /// Writes the request as a feature report and reads the device's answer back
        /// </summary>
        private static byte[] Request(string devicePath, byte request, bool volatileMem, byte setting, int index, byte[] value)
        {
            // Checked before any I/O, because the index travels in a single byte and would
            // otherwise be truncated, 256 becoming 0.
            if (index < 0 || index > byte.MaxValue)
            {
                throw new ArgumentException("The Oak G has no channel " + index);
            }
            // Byte 0 stays zero; a Get passes no value, so the bytes from 5 on stay zero as well.
            byte[] report = new byte[ReportLength];
            report[1] = request;
            report[2] = volatileMem ? Ram : Flash;
            report[3] = setting;
            report[4] = (byte)index;
            // The value must fit in the 27 bytes from offset 5; callers pass at most 27 (a name),
            // 4 (an int) or 1 (a register value).
            value?.CopyTo(report, ValueOffset);
            HidDevice device = Device(devicePath);
            // Locking the device keeps another thread's SetFeature from coming between this
            // SetFeature and its GetFeature, which would hand one caller the other's answer.
            lock (device)
            {
                // GetFeature overwrites the request in place, so report holds the answer from here
                // on. Short-circuiting skips the read when the write fails.
                if (!device.SetFeature(report) || !device.GetFeature(report))
                {
                    throw new IOException("No Oak G answers at '" + devicePath + "'");
                }
            }
            // Byte 1 of the answer is the status; anything but Done means the device rejected the
            // request.
            if (report[1] != Done)
            {
                // For channel names, a rejection is reported as an unknown channel.
                throw new ArgumentException(setting == UserChannelName ? "The Oak G has no channel " + index : "The Oak G refused the request");
            }
            return report;
        }

        private static HidDevice Device(string devicePath)
        {
            HidDevice device;
            lock (devices)
            {
                // The dictionary lock covers only the lookup; Request then locks the returned
                // device on its own.
                devices.TryGetValue(devicePath, out device);
            }
            if (device == null)
            {
                // Uses the same message as a failed transfer, so an unopened path and a silent
                // device give clients the same Fault reason.
                throw new IOException("No Oak G answers at '" + devicePath + "'");
            }
            return device;
        }
    }
}
