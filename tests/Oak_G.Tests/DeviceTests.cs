/*
 * Drives the Oak G service through its proxy port against a device that plays back the three
 * samples OakGTest writes, checking readings, settings read back per memory, faults, and what a
 * second service start keeps. Each test has its own sample file, so it gets a fresh device that
 * has given no report and stores nothing. Starting another service within the same test reuses
 * that device.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Robotics.Proxy;
using W3C.Soap;
using Xunit;

namespace Oak_G.Tests
{
    public class DeviceTests : OakGTest
    {
        private readonly Oak_GOperations _oak;

        /// <summary>
        /// The base constructor has already pointed OAKG_SAMPLES at a new sample file, so the
        /// service started here opens a fresh device.
        /// </summary>
        public DeviceTests()
        {
            _oak = StartService();
        }

        /// <summary>
        /// Requires the one answer on the port to be a Fault and returns its reason text.
        /// </summary>
        private string Fault(Microsoft.Ccr.Core.PortSet responsePort)
        {
            return Assert.IsType<Fault>(responsePort.Take()).Reason;
        }

        [Fact]
        public void GetReadsTheNewestReadingsAndTheUserName()
        {
            _oak.SetUserDeviceName(new SetUserDeviceNameQuery { UserDeviceName = "Arm", VolatileMem = true }).Take();
            Oak_GState first = Assert.IsType<Oak_GState>(_oak.Get().Take());
            Oak_GState second = Assert.IsType<Oak_GState>(_oak.Get().Take());
            // Readings travel in thousandths of m/s²: 9.81 is put in the report as 9810 and must
            // come back as 9.81, and 0.001 is the smallest step, 1.
            Assert.Equal(new[] { 1.5f, -2.25f, 9.81f }, new[] { first.AccelerationX, first.AccelerationY, first.AccelerationZ });
            Assert.Equal(new[] { 0.001f, 0, -9.81f }, new[] { second.AccelerationX, second.AccelerationY, second.AccelerationZ });
            Assert.Equal(first.FrameNumber + 1, second.FrameNumber);
            // The name was written with VolatileMem set, and the state that Get returns must still
            // show it.
            Assert.Equal("Arm", second.UserDeviceName);
        }

        [Fact]
        public void ReadersAtOnceEachGetAWholeReading()
        {
            float[][] samples = { new[] { 1.5f, -2.25f, 9.81f }, new[] { 0.001f, 0, -9.81f }, new[] { 3f, 4, 5 } };
            Parallel.For(0, 20000, new ParallelOptions { MaxDegreeOfParallelism = 4 }, i =>
            {
                Oak_GState state = Assert.IsType<Oak_GState>(_oak.Get().Take());
                // The device gives the three samples in turn and adds one to the frame number for
                // each report, so frame n holds sample (n - 1) % 3; frame 4, for example, gives
                // index 0. A torn read, with axes taken from two reports, fails this check. 20000
                // reports stay below the point where the 16-bit frame number wraps.
                Assert.Equal(samples[((int)state.FrameNumber - 1) % 3], new[] { state.AccelerationX, state.AccelerationY, state.AccelerationZ });
            });
        }

        [Fact]
        public void HttpGetHoldsTheState()
        {
            HttpResponseType response = Assert.IsType<HttpResponseType>(_oak.HttpGet().Take());
            Robotics.Oak_GState state = Assert.IsType<Robotics.Oak_GState>(response.Body);
            Assert.Equal((1f, 1.5f, 9.81f), (state.FrameNumber, state.AccelerationX, state.AccelerationZ));
            // The body holds frame 1 and the first sample, and after a later Get reads frame 2 the
            // body already returned must still show them.
            _oak.Get().Take();
            Assert.Equal((1f, 1.5f, 9.81f), (state.FrameNumber, state.AccelerationX, state.AccelerationZ));
        }

        [Fact]
        public void ModesAndRatesReadBack()
        {
            Assert.IsType<DefaultUpdateResponseType>(_oak.SetReportMode(new SetReportModeQuery { ReportMode = 2 }).Take());
            Assert.Equal(2, Assert.IsType<GetReportModeResponse>(_oak.GetReportMode(new GetReportModeQuery()).Take()).ReportMode);
            Assert.IsType<DefaultUpdateResponseType>(_oak.SetLedMode(new SetLedModeQuery { LedMode = 1 }).Take());
            Assert.Equal(1, Assert.IsType<GetLedModeResponse>(_oak.GetLedMode(new GetLedModeQuery()).Take()).LedMode);
            Assert.IsType<DefaultUpdateResponseType>(_oak.SetReportRate(new SetReportRateQuery { ReportRate = 500 }).Take());
            Assert.Equal(500, Assert.IsType<GetReportRateResponse>(_oak.GetReportRate(new GetReportRateQuery()).Take()).ReportRate);
            // -70000 needs a sign and more than 16 bits, so it checks that the whole signed rate
            // survives being set and read.
            Assert.IsType<DefaultUpdateResponseType>(_oak.SetSampleRate(new SetSampleRateQuery { SampleRate = -70000 }).Take());
            Assert.Equal(-70000, Assert.IsType<GetSampleRateResponse>(_oak.GetSampleRate(new GetSampleRateQuery()).Take()).SampleRate);
        }

        [Fact]
        public void UserDeviceNameReadsBack()
        {
            Assert.IsType<DefaultUpdateResponseType>(_oak.SetUserDeviceName(new SetUserDeviceNameQuery { UserDeviceName = "Arm" }).Take());
            Assert.Equal("Arm", Assert.IsType<GetUserDeviceNameResponse>(_oak.GetUserDeviceName(new GetUserDeviceNameQuery()).Take()).UserDeviceName);
        }

        [Fact]
        public void UserChannelNameReadsBackPerChannel()
        {
            _oak.SetUserChannelName(new SetUserChannelNameQuery { Channel = 3, UserChannelName = "Z axis" }).Take();
            _oak.SetUserChannelName(new SetUserChannelNameQuery { Channel = 0, UserChannelName = "Frame" }).Take();
            Assert.Equal("Z axis", Assert.IsType<GetUserChannelNameResponse>(_oak.GetUserChannelName(new GetUserChannelNameQuery { Channel = 3 }).Take()).UserChannelName);
            // Channel 2 was never named, so the device answers it with an empty value, and the
            // read must give an empty string rather than a fault.
            Assert.Equal("", Assert.IsType<GetUserChannelNameResponse>(_oak.GetUserChannelName(new GetUserChannelNameQuery { Channel = 2 }).Take()).UserChannelName);
        }

        [Fact]
        public void RegisterValueReadsBack()
        {
            Assert.IsType<DefaultUpdateResponseType>(_oak.SetRegisterValue(new SetRegisterValueQuery { Address = 255, Value = 7 }).Take());
            Assert.Equal(7, Assert.IsType<GetRegisterValueResponse>(_oak.GetRegisterValue(new GetRegisterValueQuery { Address = 255 }).Take()).Value);
            // Registers that were never written read 0; 255 is the last of the 256.
            Assert.Equal(0, Assert.IsType<GetRegisterValueResponse>(_oak.GetRegisterValue(new GetRegisterValueQuery { Address = 254 }).Take()).Value);
        }

        [Fact]
        public void WithNoDeviceAttachedEachRequestGetsAFault()
        {
            // With the variable cleared, no Oak G is found. Gets then fail with the handler's own
            // reason, while settings operations name the missing device.
            Environment.SetEnvironmentVariable("OAKG_SAMPLES", null);
            Oak_GOperations oak = StartService();
            Assert.Equal("GetHandler failed", Fault(oak.Get()));
            Assert.Equal("HttpGetHandler failed", Fault(oak.HttpGet()));
            Assert.Contains("No Oak G", Fault(oak.SetLedMode(new SetLedModeQuery { LedMode = 1 })));
            Assert.Contains("No Oak G", Fault(oak.GetRegisterValue(new GetRegisterValueQuery())));
        }

        [Fact]
        public void ChannelsTheDeviceLacksGiveAFault()
        {
            Assert.Contains("no channel 4", Fault(_oak.SetUserChannelName(new SetUserChannelNameQuery { Channel = 4, UserChannelName = "W" })));
            Assert.Contains("no channel 4", Fault(_oak.GetUserChannelName(new GetUserChannelNameQuery { Channel = 4 })));
            // 257 cut down to a byte would be channel 1, so the fault must name 257 instead of
            // reading channel 1.
            Assert.Contains("no channel 257", Fault(_oak.GetUserChannelName(new GetUserChannelNameQuery { Channel = 257 })));
        }

        [Fact]
        public void NameLongerThanTheReportIsRefusedNotCut()
        {
            // A feature report's value area, bytes 5 to 31, holds 27 bytes; one of them goes to
            // the length, which leaves 26 UTF-8 bytes, so 26 'n' is the longest name allowed.
            string longest = new string('n', 26);
            Assert.IsType<DefaultUpdateResponseType>(_oak.SetUserDeviceName(new SetUserDeviceNameQuery { UserDeviceName = longest }).Take());
            Assert.Contains("longer than", Fault(_oak.SetUserDeviceName(new SetUserDeviceNameQuery { UserDeviceName = longest + "n" })));
            // Fourteen 'ä' are 28 UTF-8 bytes, so the limit counts bytes, not characters.
            Assert.Contains("longer than", Fault(_oak.SetUserChannelName(new SetUserChannelNameQuery { Channel = 1, UserChannelName = new string('ä', 14) })));
            Assert.Equal(longest, Assert.IsType<GetUserDeviceNameResponse>(_oak.GetUserDeviceName(new GetUserDeviceNameQuery()).Take()).UserDeviceName);
        }

        [Fact]
        public void RamSettingReadsBackFromRamWhileFlashKeepsTheOldValue()
        {
            _oak.SetLedMode(new SetLedModeQuery { LedMode = 1 }).Take();
            // Flash is given LED mode 1 and RAM is given 3; the device keeps a separate store for
            // each memory, so each read returns the value from its own memory.
            _oak.SetLedMode(new SetLedModeQuery { LedMode = 3, VolatileMem = true }).Take();
            Assert.Equal(3, Assert.IsType<GetLedModeResponse>(_oak.GetLedMode(new GetLedModeQuery { VolatileMem = true }).Take()).LedMode);
            Assert.Equal(1, Assert.IsType<GetLedModeResponse>(_oak.GetLedMode(new GetLedModeQuery()).Take()).LedMode);
        }

        [Fact]
        public void StartingAnotherServiceKeepsTheDevicesSettingsAndReadings()
        {
            _oak.SetLedMode(new SetLedModeQuery { LedMode = 1 }).Take();
            _oak.SetRegisterValue(new SetRegisterValueQuery { Address = 9, Value = 7 }).Take();
            Oak_GState first = Assert.IsType<Oak_GState>(_oak.Get().Take());
            // The new service finds the device again under the same sample file, so nothing is
            // reset: through _oak, LED mode 1, register 9 holding 7 and the next frame number all
            // carry on. The new service's port is not kept.
            StartService();
            Assert.Equal(1, Assert.IsType<GetLedModeResponse>(_oak.GetLedMode(new GetLedModeQuery()).Take()).LedMode);
            Assert.Equal(7, Assert.IsType<GetRegisterValueResponse>(_oak.GetRegisterValue(new GetRegisterValueQuery { Address = 9 }).Take()).Value);
            Assert.Equal(first.FrameNumber + 1, Assert.IsType<Oak_GState>(_oak.Get().Take()).FrameNumber);
        }
    }
}
