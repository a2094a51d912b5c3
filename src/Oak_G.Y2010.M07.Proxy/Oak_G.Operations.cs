using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using System.ComponentModel;
using System.Xml.Serialization;
using W3C.Soap;

namespace Robotics.Proxy
{
    /// <summary>
    /// CCR Get operation for Oak_G service
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class Get : Microsoft.Dss.ServiceModel.Dssp.Get<GetRequestType, PortSet<Oak_GState, Fault>>
    {
        /// <summary>
        /// Oak_G Get Operation
        /// </summary>
        public Get()
        {
        }

        /// <summary>
        /// Oak_G Get Operation
        /// </summary>
        /// <param name="body">Get request</param>
        public Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body) : 
                base(body)
        {
        }

        /// <summary>
        /// Oak_G Get operation
        /// </summary>
        /// <param name="body">Request message body</param>
        /// <param name="responsePort">Response port for the message</param>
        public Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body, PortSet<Oak_GState, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// SetReportMode Operation
    /// </summary>
    [DisplayNameAttribute("SetReportMode")]
    [DescriptionAttribute("Set the report mode of the device")]
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class SetReportMode : Update<SetReportModeQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Set Report Mode
        /// </summary>
        public SetReportMode()
        {
        }

        /// <summary>
        /// Set Report Mode
        /// </summary>
        /// <param name="body">Set report mode</param>
        public SetReportMode(SetReportModeQuery body) : 
                base(body)
        {
        }

        /// <summary>
        /// Set Report Mode
        /// </summary>
        /// <param name="body">Request message body</param>
        /// <param name="responsePort">Response port for the message</param>
        public SetReportMode(SetReportModeQuery body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// GetReportMode Operation
    /// </summary>
    [DisplayNameAttribute("GetReportMode")]
    [DescriptionAttribute("Get the report mode of the device")]
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class GetReportMode : Query<GetReportModeQuery, PortSet<GetReportModeResponse, Fault>>
    {
        /// <summary>
        /// Get Report Mode
        /// </summary>
        public GetReportMode()
        {
        }

        /// <summary>
        /// Get Report Mode
        /// </summary>
        /// <param name="body">Get report mode</param>
        public GetReportMode(GetReportModeQuery body) : 
                base(body)
        {
        }

        /// <summary>
        /// Get Report Mode
        /// </summary>
        /// <param name="body">Request message body</param>
        /// <param name="responsePort">Response port for the message</param>
        public GetReportMode(GetReportModeQuery body, PortSet<GetReportModeResponse, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// SetLedMode Operation
    /// </summary>
    [DisplayNameAttribute("SetLedMode")]
    [DescriptionAttribute("Set the LED mode of the device")]
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class SetLedMode : Update<SetLedModeQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Set Led Mode
        /// </summary>
        public SetLedMode()
        {
        }

        /// <summary>
        /// Set Led Mode
        /// </summary>
        /// <param name="body">Set led mode</param>
        public SetLedMode(SetLedModeQuery body) : 
                base(body)
        {
        }

        /// <summary>
        /// Set Led Mode
        /// </summary>
        /// <param name="body">Request message body</param>
        /// <param name="responsePort">Response port for the message</param>
        public SetLedMode(SetLedModeQuery body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// GetLedMode Operation
    /// </summary>
    [DisplayNameAttribute("GetLedMode")]
    [DescriptionAttribute("Get the LED mode of the device")]
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class GetLedMode : Query<GetLedModeQuery, PortSet<GetLedModeResponse, Fault>>
    {
        /// <summary>
        /// Get Led Mode
        /// </summary>
        public GetLedMode()
        {
        }

        /// <summary>
        /// Get Led Mode
        /// </summary>
        /// <param name="body">Get led mode</param>
        public GetLedMode(GetLedModeQuery body) : 
                base(body)
        {
        }

        /// <summary>
        /// Get Led Mode
        /// </summary>
        /// <param name="body">Request message body</param>
        /// <param name="responsePort">Response port for the message</param>
        public GetLedMode(GetLedModeQuery body, PortSet<GetLedModeResponse, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// Set the report interval
    /// </summary>
    [DisplayNameAttribute("SetReportRate")]
    [DescriptionAttribute("Set the report rate of the device")]
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class SetReportRate : Update<SetReportRateQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Set Report Rate
        /// </summary>
        public SetReportRate()
        {
        }

        /// <summary>
        /// Set Report Interval
        /// </summary>
        /// <param name="body">Set report interval</param>
        public SetReportRate(SetReportRateQuery body) : 
                base(body)
        {
        }

        /// <summary>
        /// Set Report Interval
        /// </summary>
        /// <param name="body">Request message body</param>
        /// <param name="responsePort">Response port for the message</param>
        public SetReportRate(SetReportRateQuery body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// Get the report interval
    /// </summary>
    [DisplayNameAttribute("GetReportRate")]
    [DescriptionAttribute("Get the report rate of the device")]
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class GetReportRate : Query<GetReportRateQuery, PortSet<GetReportRateResponse, Fault>>
    {
        /// <summary>
        /// Get Report Rate
        /// </summary>
        public GetReportRate()
        {
        }

        /// <summary>
        /// Get Report Interval
        /// </summary>
        /// <param name="body">Get report interval</param>
        public GetReportRate(GetReportRateQuery body) : 
                base(body)
        {
        }

        /// <summary>
        /// Get Report Interval
        /// </summary>
        /// <param name="body">Request message body</param>
        /// <param name="responsePort">Response port for the message</param>
        public GetReportRate(GetReportRateQuery body, PortSet<GetReportRateResponse, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// SetSampleRate Operation
    /// </summary>
    [DisplayNameAttribute("SetSampleRate")]
    [DescriptionAttribute("Set the sample rate of the device")]
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class SetSampleRate : Update<SetSampleRateQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Set Sample Rate
        /// </summary>
        public SetSampleRate()
        {
        }

        /// <summary>
        /// Set Sample Rate
        /// </summary>
        /// <param name="body">Set sample rate</param>
        public SetSampleRate(SetSampleRateQuery body) : 
                base(body)
        {
        }

        /// <summary>
        /// Set Sample Rate
        /// </summary>
        /// <param name="body">Request message body</param>
        /// <param name="responsePort">Response port for the message</param>
        public SetSampleRate(SetSampleRateQuery body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// GetSampleRate Operation
    /// </summary>
    [DisplayNameAttribute("GetSampleRate")]
    [DescriptionAttribute("Get the sampling rate of the device")]
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class GetSampleRate : Query<GetSampleRateQuery, PortSet<GetSampleRateResponse, Fault>>
    {
        /// <summary>
        /// Get Sample Rate
        /// </summary>
        public GetSampleRate()
        {
        }

        /// <summary>
        /// Get Sample Rate
        /// </summary>
        /// <param name="body">Get sample rate</param>
        public GetSampleRate(GetSampleRateQuery body) : 
                base(body)
        {
        }

        /// <summary>
        /// Get Sample Rate
        /// </summary>
        /// <param name="body">Request message body</param>
        /// <param name="responsePort">Response port for the message</param>
        public GetSampleRate(GetSampleRateQuery body, PortSet<GetSampleRateResponse, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// SetUserDeviceName Operation
    /// </summary>
    [DisplayNameAttribute("SetUserDeviceName")]
    [DescriptionAttribute("Set the user device name")]
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class SetUserDeviceName : Update<SetUserDeviceNameQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Set User Device Name
        /// </summary>
        public SetUserDeviceName()
        {
        }

        /// <summary>
        /// Set User Device Name
        /// </summary>
        /// <param name="body">Set user device name</param>
        public SetUserDeviceName(SetUserDeviceNameQuery body) : 
                base(body)
        {
        }

        /// <summary>
        /// Set User Device Name
        /// </summary>
        /// <param name="body">Request message body</param>
        /// <param name="responsePort">Response port for the message</param>
        public SetUserDeviceName(SetUserDeviceNameQuery body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// GetUserDeviceName Operation
    /// </summary>
    [DisplayNameAttribute("GetUserDeviceName")]
    [DescriptionAttribute("Get the user device name")]
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class GetUserDeviceName : Query<GetUserDeviceNameQuery, PortSet<GetUserDeviceNameResponse, Fault>>
    {
        /// <summary>
        /// Get User Device Name
        /// </summary>
        public GetUserDeviceName()
        {
        }

        /// <summary>
        /// Get User Device Name
        /// </summary>
        /// <param name="body">Get user device name</param>
        public GetUserDeviceName(GetUserDeviceNameQuery body) : 
                base(body)
        {
        }

        /// <summary>
        /// Get User Device Name
        /// </summary>
        /// <param name="body">Request message body</param>
        /// <param name="responsePort">Response port for the message</param>
        public GetUserDeviceName(GetUserDeviceNameQuery body, PortSet<GetUserDeviceNameResponse, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// SetUserChannelName Operation
    /// </summary>
    [DisplayNameAttribute("SetUserChannelName")]
    [DescriptionAttribute("Set the user-set name of a channel")]
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class SetUserChannelName : Update<SetUserChannelNameQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Set User Channel Name
        /// </summary>
        public SetUserChannelName()
        {
        }

        /// <summary>
        /// Set User Channel Name
        /// </summary>
        /// <param name="body">Set user channel name</param>
        public SetUserChannelName(SetUserChannelNameQuery body) : 
                base(body)
        {
        }

        /// <summary>
        /// Set User Channel Name
        /// </summary>
        /// <param name="body">Request message body</param>
        /// <param name="responsePort">Response port for the message</param>
        public SetUserChannelName(SetUserChannelNameQuery body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// GetUserChannelName Operation
    /// </summary>
    [DisplayNameAttribute("GetUserChannelName")]
    [DescriptionAttribute("Get the user name channel")]
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class GetUserChannelName : Query<GetUserChannelNameQuery, PortSet<GetUserChannelNameResponse, Fault>>
    {
        /// <summary>
        /// Get User Channel Name
        /// </summary>
        public GetUserChannelName()
        {
        }

        /// <summary>
        /// Get User Channel Name
        /// </summary>
        /// <param name="body">Get user channel name</param>
        public GetUserChannelName(GetUserChannelNameQuery body) : 
                base(body)
        {
        }

        /// <summary>
        /// Get User Channel Name
        /// </summary>
        /// <param name="body">Request message body</param>
        /// <param name="responsePort">Response port for the message</param>
        public GetUserChannelName(GetUserChannelNameQuery body, PortSet<GetUserChannelNameResponse, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// SetRegisterValue Operation
    /// </summary>
    [DisplayNameAttribute("SetRegisterValue")]
    [DescriptionAttribute("Set a register value")]
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class SetRegisterValue : Update<SetRegisterValueQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Set Register Value
        /// </summary>
        public SetRegisterValue()
        {
        }

        /// <summary>
        /// Set Register Value
        /// </summary>
        /// <param name="body">Set register value</param>
        public SetRegisterValue(SetRegisterValueQuery body) : 
                base(body)
        {
        }

        /// <summary>
        /// Set Register Value
        /// </summary>
        /// <param name="body">Request message body</param>
        /// <param name="responsePort">Response port for the message</param>
        public SetRegisterValue(SetRegisterValueQuery body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// GetRegisterValue Operation
    /// </summary>
    [DisplayNameAttribute("GetRegisterValue")]
    [DescriptionAttribute("Get a register value")]
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class GetRegisterValue : Query<GetRegisterValueQuery, PortSet<GetRegisterValueResponse, Fault>>
    {
        /// <summary>
        /// Get Register Value
        /// </summary>
        public GetRegisterValue()
        {
        }

        /// <summary>
        /// Get Register Value
        /// </summary>
        /// <param name="body">Get register value</param>
        public GetRegisterValue(GetRegisterValueQuery body) : 
                base(body)
        {
        }

        /// <summary>
        /// Get Register Value
        /// </summary>
        /// <param name="body">Request message body</param>
        /// <param name="responsePort">Response port for the message</param>
        public GetRegisterValue(GetRegisterValueQuery body, PortSet<GetRegisterValueResponse, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
}
