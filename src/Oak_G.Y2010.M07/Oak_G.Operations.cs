using Robotics;
using Robotics.Proxy;
using W3C.Soap;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Ccr.Core;


namespace Robotics
{
    /// <summary>
    /// Operations Port for Oak_G
    /// </summary>
    [ServicePort]
    public class Oak_GOperations : PortSet<DsspDefaultLookup, 
                                         DsspDefaultDrop,
                                         Get,
                                         HttpGet,
                                         SetReportMode, 
                                         GetReportMode,
                                         SetLedMode, 
                                         GetLedMode,
                                         SetReportRate, 
                                         GetReportRate,
                                         SetSampleRate, 
                                         GetSampleRate,
                                         SetUserDeviceName, 
                                         GetUserDeviceName,
                                         SetUserChannelName, 
                                         GetUserChannelName,
                                         SetRegisterValue,
                                         GetRegisterValue>
    {
    }
    
    /// <summary>
    /// Oak_G Get Operation
    /// </summary>
    public class Get : Get<GetRequestType, PortSet<Oak_GState, Fault>>
    {
        /// <summary>
        /// Creates a new instance of Get
        /// </summary>
        public Get()
        {
        }

        /// <summary>
        /// Creates a new instance of Get
        /// </summary>
        /// <param name="body">A Msg containing the body for the Get Operation</param>
        public Get(GetRequestType body) : base(body)
        {
        }

        /// <summary>
        /// Creates a new instance of Get
        /// </summary>
        /// <param name="body">A Msg containing the body for the Get Operation</param>
        /// <param name="responsePort">Response port</param>
        public Get(GetRequestType body, PortSet<Oak_GState, Fault> responsePort) : base(body, responsePort)
        {
        }

    }

}
