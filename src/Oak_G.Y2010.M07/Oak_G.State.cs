using System;
using System.Buffers.Binary;
using System.IO;
using UsbHid;

namespace Robotics
{
    public partial class Oak_GState
    {
        /// <summary>
        /// Resets the readings and finds the attached Oak G
        /// </summary>
        public void initialize()
        {
            frameNumber = 0;
            accelerationX = 0;
            accelerationY = 0;
            accelerationZ = 0;
            userDeviceName = "";
            string[] paths = HidDevice.Find(OakGDevices.Product);
            devicePath = paths.Length > 0 ? paths[0] : "";
        }

        /// <summary>
        /// Reads the newest input report and the device's user name; false when no device answers or it gives no name
        /// </summary>
        public bool update()
        {
            // If ReadName fails after the readings are stored, update() returns false with the new
            // readings already set.
            try
            {
                byte[] report = OakGDevices.ReadInput(devicePath);
                // Byte 0 is the report id. The frame number is at 1, and X, Y, Z are int16
                // thousandths at 3, 5, 7, so 9810 becomes 9.81f.
                frameNumber = BinaryPrimitives.ReadUInt16LittleEndian(report.AsSpan(1));
                accelerationX = BinaryPrimitives.ReadInt16LittleEndian(report.AsSpan(3)) / 1000f;
                accelerationY = BinaryPrimitives.ReadInt16LittleEndian(report.AsSpan(5)) / 1000f;
                accelerationZ = BinaryPrimitives.ReadInt16LittleEndian(report.AsSpan(7)) / 1000f;
                userDeviceName = OakGDevices.ReadName(devicePath, true, OakGDevices.UserDeviceName, 0);
                return true;
            }
            catch (Exception e) when (e is IOException || e is ArgumentException)
            {
                // A report shorter than 9 bytes also ends here, since the span reads throw
                // ArgumentOutOfRangeException, which is an ArgumentException. Other exceptions
                // propagate.
                return false;
            }
        }
    }
}
