/*
 * Holds the state of one accelerometer: a frame number, X, Y and Z acceleration, the device path
 * and a user device name. Other code writes the public fields directly, while the DataMember
 * properties wrap those same fields and make up the exposed state data. The constructor calls
 * initialize() right away, so every new instance has already been through it.
 */
using W3C.Soap;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;

namespace Robotics
{
    /// <summary>
    /// Oak_G State
    /// </summary>
    [DataContract()]
    public partial class Oak_GState
    {
    
        public float frameNumber;
        public float accelerationX;
        public float accelerationY;
        public float accelerationZ;
        /// <summary>
        /// devicePath starts empty and has no DataMember property, so it stays out of the exposed
        /// state data.
        /// </summary>
        public string devicePath = "";
        public string userDeviceName = "";

        /// <summary>
        /// Creates an instance of a class
        /// </summary>
        public Oak_GState()
        {
            initialize();
        }

        [DataMember()]
        public float FrameNumber
        {
            set { frameNumber = value; }
            get { return frameNumber; }
        }
        [DataMember()]
        public float AccelerationX
        {
            set { accelerationX = value; }
            get { return accelerationX; }
        }
        [DataMember()]
        public float AccelerationY
        {
          set { accelerationY = value; }
          get { return accelerationY; }
        }
        [DataMember()]
        public float AccelerationZ
        {
            set { accelerationZ = value; }
            get { return accelerationZ; }
        }
        [DataMember()]
        public string UserDeviceName
        {
            set { userDeviceName = value; }
            get { return userDeviceName; }
        }        
    }

}
