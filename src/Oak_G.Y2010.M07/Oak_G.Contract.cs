/*
 * Defines the message contract for an accelerometer device service: a contract identifier plus
 * request bodies, reply bodies and operation types. Each setting comes as a pair. The set
 * operation derives from Update, its body carries the new value, and it replies with
 * DefaultUpdateResponseType or a Fault. The get operation derives from Query, its body says where
 * to read, and it replies with a typed response or a Fault. Most bodies carry a VolatileMem flag
 * that chooses volatile memory over persistent storage. Each reply class has a parameterless
 * constructor that yields an empty or zero value and a second constructor that fills the value.
 */
using Microsoft.Dss.Core.Attributes;
using Robotics;
using System.ComponentModel;
using Microsoft.Ccr.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;


namespace Robotics
{
    #region Contract

    /// <summary>
    /// Oak_G Contract Class
    /// </summary>
    public sealed class Contract
    {

        /// <summary>
        /// Unique Id for this service contract
        /// </summary>
        [DataMember]
        public const string Identifier = "http://schemas.lanbemex.com/2008/11/oak_g.html";
    }
    #endregion

    #region Operations



/// <summary>
/// Body of SetUserDeviceName: the name to write, plus VolatileMem, where true targets volatile
/// memory and false targets persistent storage.
/// </summary>
[DataContract, Description("Set User Device Name")]
public class SetUserDeviceNameQuery
{[DataMember, Description("The user device name")]public string UserDeviceName;[DataMember, Description("Should the setting be stored in volatile memory")]public bool VolatileMem;}
/// <summary>
/// Update whose reply port receives either DefaultUpdateResponseType on success or a Fault, the
/// same pattern every set operation here follows.
/// </summary>
[Description("Set the user device name"), DisplayName("SetUserDeviceName")]
public class SetUserDeviceName : Update<SetUserDeviceNameQuery, PortSet<DefaultUpdateResponseType, Fault>>{}
/// <summary>
/// A get body has nothing to send but the memory selector, since a device has a single user name.
/// </summary>
[DataContract, Description("Get User Device Name")]
public class GetUserDeviceNameQuery
{[DataMember, Description("Should the setting be retrieved from volatile memory")]public bool VolatileMem;}
/// <summary>
/// UserDeviceName starts as an empty string, so a reply built with the parameterless constructor
/// carries an empty name rather than null.
/// </summary>
[DataContract, Description("The user name of the device")]
public class GetUserDeviceNameResponse{[DataMember, Description("The user name of the device")]public string UserDeviceName = "";public GetUserDeviceNameResponse(){}public GetUserDeviceNameResponse(string userDeviceName) {UserDeviceName = userDeviceName;}}
/// <summary>
/// Query answered with GetUserDeviceNameResponse or a Fault.
/// </summary>
[Description("Get the user device name"), DisplayName("GetUserDeviceName")]
public class GetUserDeviceName : Query<GetUserDeviceNameQuery, PortSet<GetUserDeviceNameResponse, Fault>>{}
/// <summary>
/// Channel is a plain int with no bounds in the contract, and together with VolatileMem it picks
/// one channel's name in one memory.
/// </summary>
[DataContract, Description("Set User Channel Name")]
public class SetUserChannelNameQuery
{[DataMember, Description("The index of the channel")]public int Channel;[DataMember, Description("The user device name")]public string UserChannelName;[DataMember, Description("Should the setting be stored in volatile memory")]public bool VolatileMem;}
[Description("Set the user-set name of a channel"), DisplayName("SetUserChannelName")]
public class SetUserChannelName : Update<SetUserChannelNameQuery, PortSet<DefaultUpdateResponseType, Fault>>{}
/// <summary>
/// Same addressing as the set body, Channel plus VolatileMem, without the name.
/// </summary>
[DataContract, Description("Get User Channel Name")]
public class GetUserChannelNameQuery
{[DataMember, Description("The index of the channel")]public int Channel;[DataMember, Description("Should the setting be retrieved from volatile memory")]public bool VolatileMem;}
/// <summary>
/// UserChannelName also defaults to an empty string, never null, when the reply is built without an
/// argument.
/// </summary>
[DataContract, Description("The user name of the channel")]
public class GetUserChannelNameResponse{[DataMember, Description("The user name of the channel")]public string UserChannelName = "";public GetUserChannelNameResponse(){}public GetUserChannelNameResponse(string userChannelName) {UserChannelName = userChannelName;}}
[Description("Get the user name channel"), DisplayName("GetUserChannelName")]
public class GetUserChannelName : Query<GetUserChannelNameQuery, PortSet<GetUserChannelNameResponse, Fault>>{}
/// <summary>
/// Register writes use a byte address and a byte value, so both range from 0 to 255, and unlike
/// most bodies they carry no VolatileMem flag.
/// </summary>
[DataContract, Description("Set a register address value")]
public class SetRegisterValueQuery
{[DataMember, Description("The address to write to")]public byte Address;[DataMember, Description("The value to write")]public byte Value;}
[Description("Set a register value"), DisplayName("SetRegisterValue")]
public class SetRegisterValue : Update<SetRegisterValueQuery, PortSet<DefaultUpdateResponseType, Fault>>{}
/// <summary>
/// A register read needs only the byte address, from 0 to 255.
/// </summary>
[DataContract, Description("Get the value of a register")]
public class GetRegisterValueQuery
{[DataMember, Description("The address to read from")]public byte Address;}
/// <summary>
/// The parameterless constructor sets Value to 0, the same as the field's default.
/// </summary>
[DataContract, Description("The read register value")]
public class GetRegisterValueResponse{[DataMember, Description("The read register value")]public byte Value;public GetRegisterValueResponse(){Value = 0;}public GetRegisterValueResponse(byte value) {Value = value;}}
[Description("Get a register value"), DisplayName("GetRegisterValue")]
public class GetRegisterValue : Query<GetRegisterValueQuery, PortSet<GetRegisterValueResponse, Fault>>{}
/// <summary>
/// Body of SetSensorStatus. The status is an int with no range limits in the contract.
/// </summary>
[Description("Set the sensor status")]
[DataContract]
public class SetSensorStatusQuery
{
        /// <summary>
        /// The new status value.
        /// </summary>
        [DataMember]
        [Description("The new status")]
        public int SensorStatus;
        /// <summary>
        /// True stores the status in volatile memory, false in persistent storage.
        /// </summary>
        [Description("Should the setting be stored in volatile memory")]
        [DataMember]
        public bool VolatileMem;
}
    
/// <summary>
/// SetSensorStatus Operation
///
/// Use this operation to SetSensorStatus on the device
/// </summary>
[Description("Set the sensor status")]
 [DisplayName("SetSensorStatus")]
public class SetSensorStatus : Update<SetSensorStatusQuery, PortSet<DefaultUpdateResponseType, Fault>>
{
}

/// <summary>
/// Only the memory selector is sent, because the status itself is what comes back.
/// </summary>
[Description("Get the sensor status")]
[DataContract]
public class GetSensorStatusQuery
{
        [Description("Should the setting be stored in volatile memory")]
        [DataMember]
        public bool VolatileMem;
}
    
/// <summary>
/// GetSensorStatusResponse
/// </summary>
[Description("The read sensor status")]
[DataContract]
public class GetSensorStatusResponse
{
        /// <summary>
        /// Status carried back to the caller.
        /// </summary>
        [DataMember]
        [Description("The read sensor status")]
        public int SensorStatus;

    /// <summary>
    /// A reply built without an argument reports status 0.
    /// </summary>
    public GetSensorStatusResponse()
    {
    	SensorStatus = 0;
    }

    /// <summary>
    /// Fills the reply with a status that was already read.
    /// </summary>
    public GetSensorStatusResponse(int sensorStatus)
    {
    	SensorStatus = sensorStatus;
    }

}


/// <summary>
/// GetSensorStatus Operation
///
/// Use this operation to retrieve a device result
/// </summary>
[Description("Get the sensor status")]
 [DisplayName("GetSensorStatus")]
public class GetSensorStatus : Query<GetSensorStatusQuery, PortSet<GetSensorStatusResponse, Fault>>
{
}

/// <summary>
/// Body of SetSensitivity, an int with no bounds enforced here.
/// </summary>
[Description("Set the sensitivity parameter value")]
[DataContract]
public class SetSensitivityQuery
{
        /// <summary>
        /// The new sensitivity value.
        /// </summary>
        [Description("The new value")]
        [DataMember]
        public int Sensitivity;
        /// <summary>
        /// Selects volatile or persistent storage for the new sensitivity.
        /// </summary>
        [Description("Should the setting be stored in volatile memory")]
        [DataMember]
        public bool VolatileMem;
}
    
/// <summary>
/// SetSensitivity Operation
///
/// Use this operation to SetSensitivity on the device
/// </summary>
[Description("Set the sensor sensitivity parameter")]
 [DisplayName("SetSensitivity")]
public class SetSensitivity : Update<SetSensitivityQuery, PortSet<DefaultUpdateResponseType, Fault>>
{
}

/// <summary>
/// Get body for sensitivity. It carries only the memory selector.
/// </summary>
[Description("Get the sensor sensitivity")]
[DataContract]
public class GetSensitivityQuery
{
        [Description("Should the setting be stored in volatile memory")]
        [DataMember]
        public bool VolatileMem;
}
    
/// <summary>
/// GetSensitivityResponse
/// </summary>
[Description("The read sensitivity")]
[DataContract]
public class GetSensitivityResponse
{
        /// <summary>
        /// Sensitivity read back from the selected memory.
        /// </summary>
        [DataMember]
        [Description("The read sensitivity")]
        public int Sensitivity;

    /// <summary>
    /// A reply built without an argument reports a sensitivity of 0.
    /// </summary>
    public GetSensitivityResponse()
    {
    	Sensitivity = 0;
    }

    /// <summary>
    /// Fills the reply with the sensitivity that was read.
    /// </summary>
    public GetSensitivityResponse(int sensitivity)
    {
    	Sensitivity = sensitivity;
    }

}


/// <summary>
/// GetSensitivity Operation
///
/// Use this operation to retrieve a device result
/// </summary>
[Description("Get the sensitivity")]
 [DisplayName("GetSensitivity")]
public class GetSensitivity : Query<GetSensitivityQuery, PortSet<GetSensitivityResponse, Fault>>
{
}

/// <summary>
/// Empty body: sending the operation type alone asks for the reset, so there is no VolatileMem
/// choice and the reply is only DefaultUpdateResponseType or a Fault.
/// </summary>
[Description("Reset the device to factory defaults")]
[DataContract]
public class ResetToFactoryDefaultsQuery
{
}
    
/// <summary>
/// ResetToFactoryDefaults Operation
///
/// Use this operation to ResetToFactoryDefaults on the device
/// </summary>
[Description("Reset the device to factory defaults")]
 [DisplayName("ResetToFactoryDefaults")]
public class ResetToFactoryDefaults : Update<ResetToFactoryDefaultsQuery, PortSet<DefaultUpdateResponseType, Fault>>
{
}

/// <summary>
/// Body of SetReadMode. The mode is a raw int, and the contract does not list its allowed values.
/// </summary>
[Description("Set the sensor read mode")]
[DataContract]
public class SetReadModeQuery
{
        /// <summary>
        /// The new read mode.
        /// </summary>
        [Description("The new value")]
        [DataMember]
        public int ReadMode;
        /// <summary>
        /// Selects volatile or persistent storage for the mode.
        /// </summary>
        [Description("Should the setting be stored in volatile memory")]
        [DataMember]
        public bool VolatileMem;
}
    
/// <summary>
/// SetReadMode Operation
///
/// Use this operation to SetReadMode on the device
/// </summary>
[Description("Set the sensor read mode")]
 [DisplayName("SetReadMode")]
public class SetReadMode : Update<SetReadModeQuery, PortSet<DefaultUpdateResponseType, Fault>>
{
}

/// <summary>
/// Get body for the read mode. It carries only the memory selector.
/// </summary>
[Description("Get the sensor read mode")]
[DataContract]
public class GetReadModeQuery
{
        [Description("Should the setting be stored in volatile memory")]
        [DataMember]
        public bool VolatileMem;
}
    
/// <summary>
/// GetReadModeResponse
/// </summary>
[Description("The read mode")]
[DataContract]
public class GetReadModeResponse
{
        /// <summary>
        /// Read mode as an int, in the same form SetReadModeQuery takes.
        /// </summary>
        [DataMember]
        [Description("The read mode")]
        public int ReadMode;

    /// <summary>
    /// A reply built without an argument reports mode 0.
    /// </summary>
    public GetReadModeResponse()
    {
    	ReadMode = 0;
    }

    /// <summary>
    /// Fills the reply with the mode that was read.
    /// </summary>
    public GetReadModeResponse(int readMode)
    {
    	ReadMode = readMode;
    }

}


/// <summary>
/// GetReadMode Operation
///
/// Use this operation to retrieve a device result
/// </summary>
[Description("Get the read mode")]
 [DisplayName("GetReadMode")]
public class GetReadMode : Query<GetReadModeQuery, PortSet<GetReadModeResponse, Fault>>
{
}

/// <summary>
/// Body of SetOTPUserRegister. The register value travels as an int, not a byte like
/// SetRegisterValueQuery.
/// </summary>
[Description("Set the sensor OTP user register")]
[DataContract]
public class SetOTPUserRegisterQuery
{
        /// <summary>
        /// The new value for the user OTP register.
        /// </summary>
        [Description("The new value")]
        [DataMember]
        public int OTPUserRegister;
        /// <summary>
        /// Selects volatile or persistent storage for the register value.
        /// </summary>
        [Description("Should the setting be stored in volatile memory")]
        [DataMember]
        public bool VolatileMem;
}
    
/// <summary>
/// SetOTPUserRegister Operation
///
/// Use this operation to SetOTPUserRegister on the device
/// </summary>
[Description("Set the sensor OTP user register")]
 [DisplayName("SetOTPUserRegister")]
public class SetOTPUserRegister : Update<SetOTPUserRegisterQuery, PortSet<DefaultUpdateResponseType, Fault>>
{
}

/// <summary>
/// Get body for the user OTP register. It carries only the memory selector.
/// </summary>
[Description("Get the sensor OTP user register value")]
[DataContract]
public class GetOTPUserRegisterQuery
{
        [Description("Should the setting be stored in volatile memory")]
        [DataMember]
        public bool VolatileMem;
}
    
/// <summary>
/// GetOTPUserRegisterResponse
/// </summary>
[Description("The OTP User Register")]
[DataContract]
public class GetOTPUserRegisterResponse
{
        /// <summary>
        /// User OTP register value as an int.
        /// </summary>
        [DataMember]
        [Description("The read OTP Register value")]
        public int OTPUserRegister;

    /// <summary>
    /// A reply built without an argument reports 0.
    /// </summary>
    public GetOTPUserRegisterResponse()
    {
    	OTPUserRegister = 0;
    }

    /// <summary>
    /// Fills the reply with the register value that was read.
    /// </summary>
    public GetOTPUserRegisterResponse(int otpRegister)
    {
    	OTPUserRegister = otpRegister;
    }

}


/// <summary>
/// GetOTPUserRegister Operation
///
/// Use this operation to retrieve a device result
/// </summary>
[Description("Get the OTP user register")]
 [DisplayName("GetOTPUserRegister")]
public class GetOTPUserRegister : Query<GetOTPUserRegisterQuery, PortSet<GetOTPUserRegisterResponse, Fault>>
{
}

/// <summary>
/// Body of SetOTPFactoryRegister. It has the same shape as the user register body but is kept as a
/// separate operation and contract type.
/// </summary>
[Description("Set the sensor OTP factory register")]
[DataContract]
public class SetOTPFactoryRegisterQuery
{
        /// <summary>
        /// The new value for the factory OTP register.
        /// </summary>
        [Description("The new value")]
        [DataMember]
        public int OTPFactoryRegister;
        /// <summary>
        /// Selects volatile or persistent storage for the register value.
        /// </summary>
        [Description("Should the setting be stored in volatile memory")]
        [DataMember]
        public bool VolatileMem;
}
    
/// <summary>
/// SetOTPFactoryRegister Operation
///
/// Use this operation to SetOTPFactoryRegister on the device
/// </summary>
[Description("Set the sensor OTP factory register")]
 [DisplayName("SetOTPFactoryRegister")]
public class SetOTPFactoryRegister : Update<SetOTPFactoryRegisterQuery, PortSet<DefaultUpdateResponseType, Fault>>
{
}

/// <summary>
/// Get body for the factory OTP register. It carries only the memory selector.
/// </summary>
[Description("Get the sensor OTP factory register value")]
[DataContract]
public class GetOTPFactoryRegisterQuery
{
        [Description("Should the setting be stored in volatile memory")]
        [DataMember]
        public bool VolatileMem;
}
    
/// <summary>
/// GetOTPFactoryRegisterResponse
/// </summary>
[Description("The OTP Factory Register")]
[DataContract]
public class GetOTPFactoryRegisterResponse
{
        /// <summary>
        /// Factory OTP register value as an int.
        /// </summary>
        [DataMember]
        [Description("The read OTP Register value")]
        public int OTPFactoryRegister;

    /// <summary>
    /// A reply built without an argument reports 0.
    /// </summary>
    public GetOTPFactoryRegisterResponse()
    {
    	OTPFactoryRegister = 0;
    }

    /// <summary>
    /// Fills the reply with the register value that was read.
    /// </summary>
    public GetOTPFactoryRegisterResponse(int otpRegister)
    {
    	OTPFactoryRegister = otpRegister;
    }

}


/// <summary>
/// GetOTPFactoryRegister Operation
///
/// Use this operation to retrieve a device result
/// </summary>
[Description("Get the OTP factory register")]
 [DisplayName("GetOTPFactoryRegister")]
public class GetOTPFactoryRegister : Query<GetOTPFactoryRegisterQuery, PortSet<GetOTPFactoryRegisterResponse, Fault>>
{
}
    #endregion //Operations
}
