using Robotics;
using Robotics.Proxy;
using System.ComponentModel;
using W3C.Soap;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Ccr.Core;


namespace Robotics
{
    /// <summary>
    /// Implementation class for Oak_G
    /// </summary>
    [Description("Provides access to the Lanbemex Oak Accelerometer sensor device")]
    [DisplayName("Lanbemex Oak Accelerometer")]
    [DssServiceDescription("http://www.lanbemex.com/En/Products/Oak_USB_Sensors")]
    [Contract(Contract.Identifier)]

    internal class Oak_GService : DsspServiceBase
    {
        /// <summary>
        /// _state
        /// </summary>
        [ServiceState]  
        [InitialStatePartner(Optional = true, ServiceUri = "store/Oak_G.xml")]
        private Oak_GState _state = new Oak_GState();
        
        /// <summary>
        /// _main Port
        /// </summary>
        [ServicePort("/Oak_G", AllowMultipleInstances = true)]
        private Oak_GOperations _mainPort = new Oak_GOperations();

        /// <summary>
        /// Default Service Constructor
        /// </summary>
        public Oak_GService(DsspServiceCreationPort creationPort) : 
                base(creationPort)
        {
        }

        
        /// <summary>
        /// Service Start
        /// </summary>
        protected override void Start()
        {
            // The state always ends up initialized. A new Oak_GState runs initialize() in its
            // constructor, and an existing one is reset here, so no earlier or stored state keeps
            // its readings or devicePath.
            if (_state == null)
            {
                _state = new Oak_GState();
            }
            else
            {
                _state.initialize();
            }
            
            // This must come before base.Start(), which activates the handlers, so that no request
            // is handled before OakGDevices.Open() has run.
            OakGDevices.Open();

            // This is called last because it also announces the service, and callers should get
            // its address only once the state and device are ready.
            base.Start();
        }
        
        
        /// <summary>
        /// Handles Get requests
        /// </summary>
        /// <param name="get">the Get request message</param>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void GetHandler(Get get)
        {
            // Exclusive because update() rewrites the shared state fields. If this handler were
            // concurrent, two reads could interleave and one reply could mix values from different
            // reports.
            if(!_state.update())
            {
                // On a failed read only a Fault is sent, never the state, even though update() may
                // have set some fields before it failed.
                get.ResponsePort.Post(OakGDevices.CreateFault("GetHandler failed"));
            }
            else
            {
                get.ResponsePort.Post(_state);
            }
        }

        /// <summary>
        /// Handles HTTP get requests.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void HttpGetHandler(HttpGet httpGet)
        {
            // This is the same read as GetHandler, so an HTTP GET also takes a new report from the
            // device.
            if(!_state.update())
            {
                httpGet.ResponsePort.Post(OakGDevices.CreateFault("HttpGetHandler failed"));
            }
            else
            {
                httpGet.ResponsePort.Post(new HttpResponseType(_state));
            }
        }
        /// <summary>
        /// Handles SetReportMode requests
        /// </summary>
        /// <param name="reportMode">the SetReportMode request message</param>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void SetReportModeHandler(SetReportMode reportMode)
        {
            // The device handlers are Concurrent: they run beside each other but never beside an
            // exclusive Get, and the only part of the state they read is devicePath. That path is
            // passed on unchanged, and it is empty when initialize() found no device. Each handler
            // hands its whole message, response port included, to OakGDevices and posts no answer
            // itself.
            OakGDevices.SetReportMode(reportMode, _state.devicePath);
        }
        /// <summary>
        /// Handles GetReportMode requests
        /// </summary>
        /// <param name="reportMode">the GetReportMode request message</param>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void GetReportModeHandler(GetReportMode reportMode)
        {
            OakGDevices.GetReportMode(reportMode, _state.devicePath);
        }
        /// <summary>
        /// Handles SetLedMode requests
        /// </summary>
        /// <param name="ledMode">the SetLedMode request message</param>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void SetLedModeHandler(SetLedMode ledMode)
        {
            OakGDevices.SetLedMode(ledMode, _state.devicePath);
        }
        /// <summary>
        /// Handles GetLedMode requests
        /// </summary>
        /// <param name="ledMode">the GetLedMode request message</param>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void GetLedModeHandler(GetLedMode ledMode)
        {
            OakGDevices.GetLedMode(ledMode, _state.devicePath);
        }
        /// <summary>
        /// Handles SetReportRate requests
        /// </summary>
        /// <param name="reportRate">the SetReportRate request message</param>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void SetReportRateHandler(SetReportRate reportRate)
        {
            OakGDevices.SetReportRate(reportRate, _state.devicePath);
        }
        /// <summary>
        /// Handles GetReportRate requests
        /// </summary>
        /// <param name="reportRate">the GetReportRate request message</param>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void GetReportRateHandler(GetReportRate reportRate)
        {
            OakGDevices.GetReportRate(reportRate, _state.devicePath);
        }
        /// <summary>
        /// Handles SetSampleRate requests
        /// </summary>
        /// <param name="sampleRate">the SetSampleRate request message</param>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void SetSampleRateHandler(SetSampleRate sampleRate)
        {
            OakGDevices.SetSampleRate(sampleRate, _state.devicePath);
        }
        /// <summary>
        /// Handles GetSampleRate requests
        /// </summary>
        /// <param name="sampleRate">the GetSampleRate request message</param>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void GetSampleRateHandler(GetSampleRate sampleRate)
        {
            OakGDevices.GetSampleRate(sampleRate, _state.devicePath);
        }
        /// <summary>
        /// Handles SetUserDeviceName requests
        /// </summary>
        /// <param name="userDeviceName">the SetUserDeviceName request message</param>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void SetUserDeviceNameHandler(SetUserDeviceName userDeviceName)
        {
            OakGDevices.SetUserDeviceName(userDeviceName, _state.devicePath);
        }
        /// <summary>
        /// Handles GetUserDeviceName requests
        /// </summary>
        /// <param name="userDeviceName">the GetUserDeviceName request message</param>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void GetUserDeviceNameHandler(GetUserDeviceName userDeviceName)
        {
            OakGDevices.GetUserDeviceName(userDeviceName, _state.devicePath);
        }
        /// <summary>
        /// Handles SetUserChannelName requests
        /// </summary>
        /// <param name="userChannelName">the SetUserChannelName request message</param>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void SetUserChannelNameHandler(SetUserChannelName userChannelName)
        {
            OakGDevices.SetUserChannelName(userChannelName, _state.devicePath);
        }
        /// <summary>
        /// Handles GetUserChannelName requests
        /// </summary>
        /// <param name="userChannelName">the GetUserChannelName request message</param>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void GetUserChannelNameHandler(GetUserChannelName userChannelName)
        {
            OakGDevices.GetUserChannelName(userChannelName, _state.devicePath);
        }
        /// <summary>
        /// Handles SetRegisterValue requests
        /// </summary>
        /// <param name="registerValue">the SetRegisterValue request message</param>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void SetRegisterValueHandler(SetRegisterValue registerValue)
        {
            // Register writes run concurrently with register reads and with each other, and this
            // handler adds no ordering between them.
            OakGDevices.SetRegisterValue(registerValue, _state.devicePath);
        }
        /// <summary>
        /// Handles GetRegisterValue requests
        /// </summary>
        /// <param name="registerValue">the GetRegisterValue request message</param>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void GetRegisterValueHandler(GetRegisterValue registerValue)
        {
            OakGDevices.GetRegisterValue(registerValue, _state.devicePath);
        }
    }
}
