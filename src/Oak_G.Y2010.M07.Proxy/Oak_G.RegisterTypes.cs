/*
 * Defines the message bodies for a sensor service: a raw register read and write, status,
 * sensitivity, read mode, two OTP registers, a user channel name, and a factory reset. Set queries
 * carry a new value, Get queries carry only the VolatileMem flag, and Get responses carry the
 * value that was read. Every class works the same way. Clone makes a new instance and fills it
 * through CopyTo. Serialize writes the fields to a BinaryWriter in a fixed order, and Deserialize
 * reads them back in that same order into the current instance. No state is shared between the
 * classes, so the only ordering rule is that each type's Serialize and Deserialize must stay in
 * step.
 */
namespace Robotics.Proxy
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Microsoft.Dss.Core.Attributes;
    using System.Xml.Serialization;


    /// <summary>
    /// Holds one string that may be null. It is the only class here whose binary form starts with a
    /// presence byte, which lets null survive a round trip. XmlRoot sets the element name and
    /// namespace that XmlSerializer uses when this object is the document root.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/11/oak_g.html", ElementName = "GetUserChannelNameResponse")]
    [Description("The user name of the channel")]
    [DataContract(Namespace="http://schemas.lanbemex.com/2008/11/oak_g.html")]
    public class GetUserChannelNameResponse : Microsoft.Dss.Core.IDssSerializable, System.ICloneable 
    {
        
        /// <summary>
        /// This field is null until it is set or deserialized. A null value goes on the wire as the
        /// single flag byte 0, with no string after it.
        /// </summary>
        private string _UserChannelName;
        
        public GetUserChannelNameResponse()
        {
        }
        
        /// <summary>
        /// DataMember includes the property in data-contract serialization. Every member in these
        /// classes uses Order -1, so the order value gives no ranking among them.
        /// </summary>
        [DataMember(Order = -1)]
        [Description("The user name of the channel")]
        public string UserChannelName
        {
            get
            {
                return _UserChannelName;
            }
            set
            {
                _UserChannelName = value;
            }
        }
        
        /// <summary>
        /// Copies the string reference into the target. Strings are immutable, so a later change to
        /// either object cannot affect the other. The direct cast throws InvalidCastException for
        /// any other IDssSerializable type. A null target gets through the cast and then throws
        /// NullReferenceException on the field assignment.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            GetUserChannelNameResponse castTarget = ((GetUserChannelNameResponse)(target));
            castTarget._UserChannelName = this._UserChannelName;
        }
        
        /// <summary>
        /// Builds a fresh instance and delegates the field copying to CopyTo. A field added later
        /// must also be copied in CopyTo, or Clone will silently leave it at its default.
        /// </summary>
        public virtual object Clone()
        {
            GetUserChannelNameResponse target = new GetUserChannelNameResponse();
            this.CopyTo(target);
            return target;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // The flag byte tells Deserialize whether a string follows. BinaryWriter.Write(string)
            // throws ArgumentNullException on null, so writing the field directly would fail for
            // an unset name.
            if ((_UserChannelName == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                // BinaryWriter writes a 7-bit encoded length prefix and then the characters in the
                // writer's encoding. For example, "ab" under UTF-8 becomes 02 61 62, so the whole
                // message is 01 02 61 62.
                writer.Write(_UserChannelName);
            }
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Any nonzero flag counts as present, which matches the 1 that Serialize writes. On a
            // flag of 0 the field is left as it is rather than set to null. A fresh instance
            // therefore stays null, but a reused instance keeps the name it already held.
            if ((reader.ReadByte() != 0))
            {
                _UserChannelName = reader.ReadString();
            }
            // Returns the instance it just filled, so a caller can write new
            // T().Deserialize(reader) and cast the result.
            return this;
        }
    }
    
    /// <summary>
    /// Raw register write holding a one-byte address and a one-byte value. The byte type limits
    /// each of them to 0 through 255, so no range check is needed here.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/11/oak_g.html", ElementName = "SetRegisterValueQuery")]
    [Description("Set a register address value")]
    [DataContract(Namespace="http://schemas.lanbemex.com/2008/11/oak_g.html")]
    public class SetRegisterValueQuery : Microsoft.Dss.Core.IDssSerializable, System.ICloneable 
    {
        
        private byte _Address;

        private byte _Value;
        
        public SetRegisterValueQuery()
        {
        }
        
        [DataMember(Order = -1)]
        [Description("The address to write to")]
        public byte Address
        {
            get
            {
                return _Address;
            }
            set
            {
                _Address = value;
            }
        }

        [DataMember(Order = -1)]
        [Description("The value to write")]
        public byte Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
            }
        }
        
        /// <summary>
        /// Both fields are value types, so the target gets independent copies. A target of a
        /// different type throws InvalidCastException at the cast.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            SetRegisterValueQuery castTarget = ((SetRegisterValueQuery)(target));
            castTarget._Address = this._Address;
            castTarget._Value = this._Value;
        }
        
        public virtual object Clone()
        {
            // Clone returns a separate object, so changing Address or Value on the clone leaves
            // this query untouched.
            SetRegisterValueQuery target = new SetRegisterValueQuery();
            this.CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// Writes exactly two bytes, address first. Address 0x10 with Value 0x05 produces 10 05.
        /// Deserialize reads in the same order, so reordering only one side would swap the two
        /// fields at the receiving end.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_Address);
            writer.Write(_Value);
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // ReadByte throws EndOfStreamException when the stream runs out. If only one byte
            // remains, _Address has already been overwritten by the time the second read fails.
            _Address = reader.ReadByte();
            _Value = reader.ReadByte();
            return this;
        }
    }
    
    /// <summary>
    /// Read request that names only a register address. The matching GetRegisterValueResponse type
    /// holds the single byte value.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/11/oak_g.html", ElementName = "GetRegisterValueQuery")]
    [Description("Get the value of a register")]
    [DataContract(Namespace="http://schemas.lanbemex.com/2008/11/oak_g.html")]
    public class GetRegisterValueQuery : Microsoft.Dss.Core.IDssSerializable, System.ICloneable 
    {

        private byte _Address;

        public GetRegisterValueQuery()
        {
        }
        
        [DataMember(Order = -1)]
        [Description("The address to read from")]
        public byte Address
        {
            get
            {
                return _Address;
            }
            set
            {
                _Address = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // Only the address needs copying. A wrong target type throws InvalidCastException, as
            // in the other CopyTo methods.
            GetRegisterValueQuery castTarget = ((GetRegisterValueQuery)(target));
            castTarget._Address = this._Address;
        }
        
        public virtual object Clone()
        {
            GetRegisterValueQuery target = new GetRegisterValueQuery();
            this.CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// The binary form is the one address byte; Address 0x2A is written as 2A.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_Address);
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Consumes exactly one byte from the reader, leaving any following bytes for the next
            // reader call.
            _Address = reader.ReadByte();
            return this;
        }
    }

    /// <summary>
    /// Holds one byte read from a register. Its binary form is that byte alone, so a value of 200
    /// is written as C8.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/11/oak_g.html", ElementName = "GetRegisterValueResponse")]
    [Description("The read register value")]
    [DataContract(Namespace="http://schemas.lanbemex.com/2008/11/oak_g.html")]
    public class GetRegisterValueResponse : Microsoft.Dss.Core.IDssSerializable, System.ICloneable 
    {
        
        private byte _Value;
        
        public GetRegisterValueResponse()
        {
        }
        
        [DataMember(Order = -1)]
        [Description("The read register value")]
        public byte Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            GetRegisterValueResponse castTarget = ((GetRegisterValueResponse)(target));
            castTarget._Value = this._Value;
        }
        
        public virtual object Clone()
        {
            GetRegisterValueResponse target = new GetRegisterValueResponse();
            this.CopyTo(target);
            return target;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_Value);
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // On a stream already at its end, ReadByte throws EndOfStreamException and _Value
            // keeps its previous content.
            _Value = reader.ReadByte();
            return this;
        }
    }
    
    /// <summary>
    /// Pairs a 32-bit status with the VolatileMem flag. Any Int32 value is accepted and passed
    /// through here without a check.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/11/oak_g.html", ElementName = "SetSensorStatusQuery")]
    [Description("Set the sensor status")]
    [DataContract(Namespace="http://schemas.lanbemex.com/2008/11/oak_g.html")]
    public class SetSensorStatusQuery : Microsoft.Dss.Core.IDssSerializable, System.ICloneable 
    {
        
        private int _SensorStatus;

        /// <summary>
        /// A new instance holds false, and false is what goes on the wire if the caller never sets
        /// the flag.
        /// </summary>
        private bool _VolatileMem;
        
        public SetSensorStatusQuery()
        {
        }
        
        [DataMember(Order = -1)]
        [Description("The new status")]
        public int SensorStatus
        {
            get
            {
                return _SensorStatus;
            }
            set
            {
                _SensorStatus = value;
            }
        }

        [DataMember(Order = -1)]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get
            {
                return _VolatileMem;
            }
            set
            {
                _VolatileMem = value;
            }
        }
        
        /// <summary>
        /// Copies both value-type fields, so the target becomes fully independent of this query.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            SetSensorStatusQuery castTarget = ((SetSensorStatusQuery)(target));
            castTarget._SensorStatus = this._SensorStatus;
            castTarget._VolatileMem = this._VolatileMem;
        }
        
        public virtual object Clone()
        {
            SetSensorStatusQuery target = new SetSensorStatusQuery();
            this.CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// Writes five bytes: the int in little-endian order, then the bool as one byte.
        /// SensorStatus 258 with VolatileMem true becomes 02 01 00 00 01.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_SensorStatus);
            writer.Write(_VolatileMem);
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // The reads follow the write order of int then bool. Reading the bool first would take
            // the low byte of the status as the flag and misalign everything after it.
            _SensorStatus = reader.ReadInt32();
            // ReadBoolean returns true for any nonzero byte, so only 00 gives false.
            _VolatileMem = reader.ReadBoolean();
            return this;
        }
    }
    
    /// <summary>
    /// Read request that carries only the VolatileMem flag. On the wire it is one byte: 01 for
    /// true, 00 for false.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/11/oak_g.html", ElementName = "GetSensorStatusQuery")]
    [Description("Get the sensor status")]
    [DataContract(Namespace="http://schemas.lanbemex.com/2008/11/oak_g.html")]
    public class GetSensorStatusQuery : Microsoft.Dss.Core.IDssSerializable, System.ICloneable 
    {

        private bool _VolatileMem;

        public GetSensorStatusQuery()
        {
        }

        [DataMember(Order = -1)]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get
            {
                return _VolatileMem;
            }
            set
            {
                _VolatileMem = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // Only the flag is copied. A target of another type throws InvalidCastException.
            GetSensorStatusQuery castTarget = ((GetSensorStatusQuery)(target));
            castTarget._VolatileMem = this._VolatileMem;
        }
        
        public virtual object Clone()
        {
            GetSensorStatusQuery target = new GetSensorStatusQuery();
            this.CopyTo(target);
            return target;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_VolatileMem);
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _VolatileMem = reader.ReadBoolean();
            return this;
        }
    }

    /// <summary>
    /// Holds the status as an int, written as four little-endian bytes. A status of -1 is therefore
    /// FF FF FF FF.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/11/oak_g.html", ElementName = "GetSensorStatusResponse")]
    [Description("The read sensor status")]
    [DataContract(Namespace="http://schemas.lanbemex.com/2008/11/oak_g.html")]
    public class GetSensorStatusResponse : Microsoft.Dss.Core.IDssSerializable, System.ICloneable 
    {
        
        private int _SensorStatus;
        
        public GetSensorStatusResponse()
        {
        }
        
        [DataMember(Order = -1)]
        [Description("The read sensor status")]
        public int SensorStatus
        {
            get
            {
                return _SensorStatus;
            }
            set
            {
                _SensorStatus = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            GetSensorStatusResponse castTarget = ((GetSensorStatusResponse)(target));
            castTarget._SensorStatus = this._SensorStatus;
        }
        
        public virtual object Clone()
        {
            GetSensorStatusResponse target = new GetSensorStatusResponse();
            this.CopyTo(target);
            return target;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Writes four bytes with no length or type marker, so the reader must already know
            // that this type comes next.
            writer.Write(_SensorStatus);
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // ReadInt32 needs four bytes. If fewer remain in the stream, it throws
            // EndOfStreamException.
            _SensorStatus = reader.ReadInt32();
            return this;
        }
    }
    
    /// <summary>
    /// Uses the same layout as SetSensorStatusQuery: a 4-byte int, then a 1-byte flag, five bytes
    /// in all.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/11/oak_g.html", ElementName = "SetSensitivityQuery")]
    [Description("Set the sensitivity parameter value")]
    [DataContract(Namespace="http://schemas.lanbemex.com/2008/11/oak_g.html")]
    public class SetSensitivityQuery : Microsoft.Dss.Core.IDssSerializable, System.ICloneable 
    {
        
        private int _Sensitivity;

        private bool _VolatileMem;
        
        public SetSensitivityQuery()
        {
        }
        
        [DataMember(Order = -1)]
        [Description("The new value")]
        public int Sensitivity
        {
            get
            {
                return _Sensitivity;
            }
            set
            {
                _Sensitivity = value;
            }
        }

        [DataMember(Order = -1)]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get
            {
                return _VolatileMem;
            }
            set
            {
                _VolatileMem = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // Copies the sensitivity and the flag. A wrong target type throws InvalidCastException
            // before either field is written.
            SetSensitivityQuery castTarget = ((SetSensitivityQuery)(target));
            castTarget._Sensitivity = this._Sensitivity;
            castTarget._VolatileMem = this._VolatileMem;
        }
        
        public virtual object Clone()
        {
            SetSensitivityQuery target = new SetSensitivityQuery();
            this.CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// Sensitivity 10 with VolatileMem false is written as 0A 00 00 00 00.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_Sensitivity);
            writer.Write(_VolatileMem);
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads the int before the bool, mirroring Serialize. A stream holding only four bytes
            // throws EndOfStreamException on the bool read, after _Sensitivity has already been
            // updated.
            _Sensitivity = reader.ReadInt32();
            _VolatileMem = reader.ReadBoolean();
            return this;
        }
    }
    
    /// <summary>
    /// Read request for the sensitivity. Only the one-byte flag travels, and the value itself is
    /// held by GetSensitivityResponse.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/11/oak_g.html", ElementName = "GetSensitivityQuery")]
    [Description("Get the sensor sensitivity")]
    [DataContract(Namespace="http://schemas.lanbemex.com/2008/11/oak_g.html")]
    public class GetSensitivityQuery : Microsoft.Dss.Core.IDssSerializable, System.ICloneable 
    {
        
        private bool _VolatileMem;
        
        public GetSensitivityQuery()
        {
        }
        
        [DataMember(Order = -1)]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get
            {
                return _VolatileMem;
            }
            set
            {
                _VolatileMem = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            GetSensitivityQuery castTarget = ((GetSensitivityQuery)(target));
            castTarget._VolatileMem = this._VolatileMem;
        }
        
        public virtual object Clone()
        {
            GetSensitivityQuery target = new GetSensitivityQuery();
            this.CopyTo(target);
            return target;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Writes a single byte, 01 or 00.
            writer.Write(_VolatileMem);
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _VolatileMem = reader.ReadBoolean();
            return this;
        }
    }
    
    /// <summary>
    /// Holds the sensitivity that was read, as one 4-byte little-endian int; 300 is 2C 01 00 00.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/11/oak_g.html", ElementName = "GetSensitivityResponse")]
    [Description("The read sensitivity")]
    [DataContract(Namespace="http://schemas.lanbemex.com/2008/11/oak_g.html")]
    public class GetSensitivityResponse : Microsoft.Dss.Core.IDssSerializable, System.ICloneable 
    {
        
        private int _Sensitivity;
        
        public GetSensitivityResponse()
        {
        }
        
        [DataMember(Order = -1)]
        [Description("The read sensitivity")]
        public int Sensitivity
        {
            get
            {
                return _Sensitivity;
            }
            set
            {
                _Sensitivity = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            GetSensitivityResponse castTarget = ((GetSensitivityResponse)(target));
            castTarget._Sensitivity = this._Sensitivity;
        }
        
        public virtual object Clone()
        {
            GetSensitivityResponse target = new GetSensitivityResponse();
            this.CopyTo(target);
            return target;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_Sensitivity);
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Consumes four bytes and overwrites _Sensitivity. The instance is returned so the
            // caller can use it directly.
            _Sensitivity = reader.ReadInt32();
            return this;
        }
    }
    
    /// <summary>
    /// Command with no fields; the message type alone carries the meaning. Its binary form is
    /// empty.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/11/oak_g.html", ElementName = "ResetToFactoryDefaultsQuery")]
    [Description("Reset the device to factory defaults")]
    [DataContract(Namespace="http://schemas.lanbemex.com/2008/11/oak_g.html")]
    public class ResetToFactoryDefaultsQuery : Microsoft.Dss.Core.IDssSerializable, System.ICloneable 
    {
        
        public ResetToFactoryDefaultsQuery()
        {
        }
        
        /// <summary>
        /// The cast still runs with nothing to copy. Passing a target of another type therefore
        /// still throws InvalidCastException, as it does in every other CopyTo here.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            ResetToFactoryDefaultsQuery castTarget = ((ResetToFactoryDefaultsQuery)(target));
        }
        
        public virtual object Clone()
        {
            ResetToFactoryDefaultsQuery target = new ResetToFactoryDefaultsQuery();
            this.CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// Writes zero bytes, so a stream holding only this message stays empty.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Reads nothing, so the reader's position is unchanged and the next message's bytes stay
        /// where they are.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }
    
    /// <summary>
    /// Pairs a 32-bit read mode with the VolatileMem flag. Like the other Set queries, it is five
    /// bytes on the wire.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/11/oak_g.html", ElementName = "SetReadModeQuery")]
    [Description("Set the sensor read mode")]
    [DataContract(Namespace="http://schemas.lanbemex.com/2008/11/oak_g.html")]
    public class SetReadModeQuery : Microsoft.Dss.Core.IDssSerializable, System.ICloneable 
    {
        
        private int _ReadMode;

        private bool _VolatileMem;
        
        public SetReadModeQuery()
        {
        }
        
        [DataMember(Order = -1)]
        [Description("The new value")]
        public int ReadMode
        {
            get
            {
                return _ReadMode;
            }
            set
            {
                _ReadMode = value;
            }
        }

        [DataMember(Order = -1)]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get
            {
                return _VolatileMem;
            }
            set
            {
                _VolatileMem = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // Both fields are value types, so the copy is independent of this query.
            SetReadModeQuery castTarget = ((SetReadModeQuery)(target));
            castTarget._ReadMode = this._ReadMode;
            castTarget._VolatileMem = this._VolatileMem;
        }
        
        public virtual object Clone()
        {
            SetReadModeQuery target = new SetReadModeQuery();
            this.CopyTo(target);
            return target;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // ReadMode 1 with VolatileMem true is written as 01 00 00 00 01.
            writer.Write(_ReadMode);
            writer.Write(_VolatileMem);
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // The int must be read before the bool to match Serialize; any nonzero fifth byte
            // yields true.
            _ReadMode = reader.ReadInt32();
            _VolatileMem = reader.ReadBoolean();
            return this;
        }
    }
    
    /// <summary>
    /// Read request carrying only the VolatileMem flag, as a single byte.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/11/oak_g.html", ElementName = "GetReadModeQuery")]
    [Description("Get the sensor read mode")]
    [DataContract(Namespace="http://schemas.lanbemex.com/2008/11/oak_g.html")]
    public class GetReadModeQuery : Microsoft.Dss.Core.IDssSerializable, System.ICloneable 
    {
        
        private bool _VolatileMem;
        
        public GetReadModeQuery()
        {
        }
        
        [DataMember(Order = -1)]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get
            {
                return _VolatileMem;
            }
            set
            {
                _VolatileMem = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            GetReadModeQuery castTarget = ((GetReadModeQuery)(target));
            castTarget._VolatileMem = this._VolatileMem;
        }
        
        public virtual object Clone()
        {
            GetReadModeQuery target = new GetReadModeQuery();
            this.CopyTo(target);
            return target;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_VolatileMem);
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads one byte. Any nonzero value sets the flag to true.
            _VolatileMem = reader.ReadBoolean();
            return this;
        }
    }

    /// <summary>
    /// Holds the read mode that was returned, as one 4-byte int.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/11/oak_g.html", ElementName = "GetReadModeResponse")]
    [Description("The read mode")]
    [DataContract(Namespace="http://schemas.lanbemex.com/2008/11/oak_g.html")]
    public class GetReadModeResponse : Microsoft.Dss.Core.IDssSerializable, System.ICloneable 
    {
        
        private int _ReadMode;
        
        public GetReadModeResponse()
        {
        }
        
        [DataMember(Order = -1)]
        [Description("The read mode")]
        public int ReadMode
        {
            get
            {
                return _ReadMode;
            }
            set
            {
                _ReadMode = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            GetReadModeResponse castTarget = ((GetReadModeResponse)(target));
            castTarget._ReadMode = this._ReadMode;
        }
        
        public virtual object Clone()
        {
            GetReadModeResponse target = new GetReadModeResponse();
            this.CopyTo(target);
            return target;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Four little-endian bytes; ReadMode 3 is 03 00 00 00.
            writer.Write(_ReadMode);
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Throws EndOfStreamException if fewer than four bytes remain.
            _ReadMode = reader.ReadInt32();
            return this;
        }
    }
    
    /// <summary>
    /// Sets the OTP user register from a 32-bit int together with the VolatileMem flag. The layout
    /// matches the other Set queries.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/11/oak_g.html", ElementName = "SetOTPUserRegisterQuery")]
    [Description("Set the sensor OTP user register")]
    [DataContract(Namespace="http://schemas.lanbemex.com/2008/11/oak_g.html")]
    public class SetOTPUserRegisterQuery : Microsoft.Dss.Core.IDssSerializable, System.ICloneable 
    {
        
        private int _OTPUserRegister;

        private bool _VolatileMem;
        
        public SetOTPUserRegisterQuery()
        {
        }
        
        [DataMember(Order = -1)]
        [Description("The new value")]
        public int OTPUserRegister
        {
            get
            {
                return _OTPUserRegister;
            }
            set
            {
                _OTPUserRegister = value;
            }
        }

        [DataMember(Order = -1)]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get
            {
                return _VolatileMem;
            }
            set
            {
                _VolatileMem = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // Copies the register value and the flag; a target of another type throws
            // InvalidCastException.
            SetOTPUserRegisterQuery castTarget = ((SetOTPUserRegisterQuery)(target));
            castTarget._OTPUserRegister = this._OTPUserRegister;
            castTarget._VolatileMem = this._VolatileMem;
        }
        
        public virtual object Clone()
        {
            SetOTPUserRegisterQuery target = new SetOTPUserRegisterQuery();
            this.CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// OTPUserRegister 0x1234 with VolatileMem false becomes 34 12 00 00 00: low byte first,
        /// then the flag.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_OTPUserRegister);
            writer.Write(_VolatileMem);
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // The int is read before the bool, mirroring the write order above.
            _OTPUserRegister = reader.ReadInt32();
            _VolatileMem = reader.ReadBoolean();
            return this;
        }
    }
    
    /// <summary>
    /// Read request for the OTP user register; only the flag byte is sent.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/11/oak_g.html", ElementName = "GetOTPUserRegisterQuery")]
    [Description("Get the sensor OTP user register value")]
    [DataContract(Namespace="http://schemas.lanbemex.com/2008/11/oak_g.html")]
    public class GetOTPUserRegisterQuery : Microsoft.Dss.Core.IDssSerializable, System.ICloneable 
    {
        
        private bool _VolatileMem;
        
        public GetOTPUserRegisterQuery()
        {
        }
        
        [DataMember(Order = -1)]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get
            {
                return _VolatileMem;
            }
            set
            {
                _VolatileMem = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            GetOTPUserRegisterQuery castTarget = ((GetOTPUserRegisterQuery)(target));
            castTarget._VolatileMem = this._VolatileMem;
        }
        
        public virtual object Clone()
        {
            GetOTPUserRegisterQuery target = new GetOTPUserRegisterQuery();
            this.CopyTo(target);
            return target;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // One byte: 01 for true, 00 for false.
            writer.Write(_VolatileMem);
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _VolatileMem = reader.ReadBoolean();
            return this;
        }
    }
    
    /// <summary>
    /// Holds the OTP user register value that was read, as a 4-byte int.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/11/oak_g.html", ElementName = "GetOTPUserRegisterResponse")]
    [Description("The OTP User Register")]
    [DataContract(Namespace="http://schemas.lanbemex.com/2008/11/oak_g.html")]
    public class GetOTPUserRegisterResponse : Microsoft.Dss.Core.IDssSerializable, System.ICloneable 
    {
        
        private int _OTPUserRegister;
        
        public GetOTPUserRegisterResponse()
        {
        }
        
        [DataMember(Order = -1)]
        [Description("The read OTP Register value")]
        public int OTPUserRegister
        {
            get
            {
                return _OTPUserRegister;
            }
            set
            {
                _OTPUserRegister = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            GetOTPUserRegisterResponse castTarget = ((GetOTPUserRegisterResponse)(target));
            castTarget._OTPUserRegister = this._OTPUserRegister;
        }
        
        public virtual object Clone()
        {
            GetOTPUserRegisterResponse target = new GetOTPUserRegisterResponse();
            this.CopyTo(target);
            return target;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Writes the int as four little-endian bytes with nothing else around it.
            writer.Write(_OTPUserRegister);
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // ReadInt32 consumes exactly four bytes and throws EndOfStreamException if the stream
            // ends first.
            _OTPUserRegister = reader.ReadInt32();
            return this;
        }
    }

    /// <summary>
    /// Sets the OTP factory register. It has the same int-then-flag layout as
    /// SetOTPUserRegisterQuery, and the two types differ only in their field and element names.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/11/oak_g.html", ElementName = "SetOTPFactoryRegisterQuery")]
    [Description("Set the sensor OTP factory register")]
    [DataContract(Namespace="http://schemas.lanbemex.com/2008/11/oak_g.html")]
    public class SetOTPFactoryRegisterQuery : Microsoft.Dss.Core.IDssSerializable, System.ICloneable 
    {
        
        private int _OTPFactoryRegister;

        private bool _VolatileMem;
        
        public SetOTPFactoryRegisterQuery()
        {
        }
        
        [DataMember(Order = -1)]
        [Description("The new value")]
        public int OTPFactoryRegister
        {
            get
            {
                return _OTPFactoryRegister;
            }
            set
            {
                _OTPFactoryRegister = value;
            }
        }

        [DataMember(Order = -1)]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get
            {
                return _VolatileMem;
            }
            set
            {
                _VolatileMem = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // A wrong target type throws InvalidCastException before either field is copied.
            SetOTPFactoryRegisterQuery castTarget = ((SetOTPFactoryRegisterQuery)(target));
            castTarget._OTPFactoryRegister = this._OTPFactoryRegister;
            castTarget._VolatileMem = this._VolatileMem;
        }
        
        public virtual object Clone()
        {
            SetOTPFactoryRegisterQuery target = new SetOTPFactoryRegisterQuery();
            this.CopyTo(target);
            return target;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // OTPFactoryRegister 255 with VolatileMem true is written as FF 00 00 00 01.
            writer.Write(_OTPFactoryRegister);
            writer.Write(_VolatileMem);
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads four bytes and then one, in the same order as Serialize. A nonzero last byte
            // sets the flag.
            _OTPFactoryRegister = reader.ReadInt32();
            _VolatileMem = reader.ReadBoolean();
            return this;
        }
    }
    
    /// <summary>
    /// Read request for the OTP factory register, carrying only the one-byte flag.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/11/oak_g.html", ElementName = "GetOTPFactoryRegisterQuery")]
    [Description("Get the sensor OTP factory register value")]
    [DataContract(Namespace="http://schemas.lanbemex.com/2008/11/oak_g.html")]
    public class GetOTPFactoryRegisterQuery : Microsoft.Dss.Core.IDssSerializable, System.ICloneable 
    {
        
        private bool _VolatileMem;
        
        public GetOTPFactoryRegisterQuery()
        {
        }
        
        [DataMember(Order = -1)]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get
            {
                return _VolatileMem;
            }
            set
            {
                _VolatileMem = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            GetOTPFactoryRegisterQuery castTarget = ((GetOTPFactoryRegisterQuery)(target));
            castTarget._VolatileMem = this._VolatileMem;
        }
        
        public virtual object Clone()
        {
            GetOTPFactoryRegisterQuery target = new GetOTPFactoryRegisterQuery();
            this.CopyTo(target);
            return target;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_VolatileMem);
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Consumes one byte and returns the same instance.
            _VolatileMem = reader.ReadBoolean();
            return this;
        }
    }

    /// <summary>
    /// Holds the OTP factory register value that was read. Its binary form is four bytes, identical
    /// in shape to GetOTPUserRegisterResponse.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.lanbemex.com/2008/11/oak_g.html", ElementName = "GetOTPFactoryRegisterResponse")]
    [Description("The OTP Factory Register")]
    [DataContract(Namespace="http://schemas.lanbemex.com/2008/11/oak_g.html")]
    public class GetOTPFactoryRegisterResponse : Microsoft.Dss.Core.IDssSerializable, System.ICloneable 
    {
        
        private int _OTPFactoryRegister;
        
        public GetOTPFactoryRegisterResponse()
        {
        }
        
        [DataMember(Order = -1)]
        [Description("The read OTP Register value")]
        public int OTPFactoryRegister
        {
            get
            {
                return _OTPFactoryRegister;
            }
            set
            {
                _OTPFactoryRegister = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // Only the single int is copied, so the target becomes an independent value holder.
            GetOTPFactoryRegisterResponse castTarget = ((GetOTPFactoryRegisterResponse)(target));
            castTarget._OTPFactoryRegister = this._OTPFactoryRegister;
        }
        
        public virtual object Clone()
        {
            GetOTPFactoryRegisterResponse target = new GetOTPFactoryRegisterResponse();
            this.CopyTo(target);
            return target;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Four little-endian bytes; 65536 is written as 00 00 01 00.
            writer.Write(_OTPFactoryRegister);
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Needs four bytes from the reader. If fewer remain, it throws EndOfStreamException
            // and leaves the field unchanged.
            _OTPFactoryRegister = reader.ReadInt32();
            return this;
        }
    }
}
