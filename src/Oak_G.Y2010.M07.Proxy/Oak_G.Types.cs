/*
 * Holds plain data carriers for a DSS proxy: one state record with a device name, three float
 * acceleration values and a float frame counter, plus request and response messages that read or
 * write report mode, LED mode, report rate, sample rate, the device name and per-channel names.
 * Every query type carries a VolatileMem flag. Each type keeps private fields behind pass-through
 * properties. Clone builds an empty instance and lets CopyTo assign every field, while Serialize
 * and Deserialize write and read the same fields in one fixed order through BinaryWriter and
 * BinaryReader. Nothing is shared between types, and the one ordering rule is that each
 * Deserialize mirrors its own Serialize.
 */
using Microsoft.Dss.Core.Attributes;
using Robotics.Proxy;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using System;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
namespace Robotics.Proxy
{
	#region State

    /// <summary>
    /// Snapshot of the device state: a nullable name followed by four 4-byte floats. On the wire it
    /// is a presence byte, the optional length-prefixed name, then Z, Y, X and the frame number, so
    /// a null name gives exactly 17 bytes (1 + 4 × 4).
    /// </summary>
    [XmlRoot("Oak_GState", Namespace="http://schemas.lanbemex.example/2008/11/oak_g.html")]
	[DataContract(Namespace="http://schemas.lanbemex.example/2008/11/oak_g.html")]
    public class Oak_GState: IDssSerializable, ICloneable
    {
		#region Constructors
		/// <summary>
		/// Leaves every field at its default: a null name and 0.0 for all four floats. Serialize
		/// encodes that as a zero flag followed by four zero singles.
		/// </summary>
		public Oak_GState()
		{        
		}
		#endregion 
		#region Member Variables
        /// <summary>
        /// May be null. Serialize covers null with a presence flag instead of writing the string,
        /// so a null name comes back as null when it is deserialized into a fresh instance.
        /// </summary>
        string _UserDeviceName;
        /// <summary>
        /// The three axes are declared Z, Y, X, and CopyTo, Serialize and Deserialize all keep that
        /// same order.
        /// </summary>
        float _AccelerationZ;
        float _AccelerationY;
        float _AccelerationX;
        /// <summary>
        /// Stored as a float, so it travels as a 4-byte single like the accelerations. A float
        /// holds every whole number exactly only up to 16,777,216; 16,777,217 already rounds to a
        /// neighbouring value.
        /// </summary>
        float _FrameNumber;
		#endregion
		#region Properties
		/// <summary>
		/// No validation is done: any string, including null and empty, is stored as given. An
		/// empty string still counts as present and is written as flag 1 plus a single zero length
		/// byte.
		/// </summary>
		[DataMemberAttribute(Order=-1)]
        public string UserDeviceName
        {
            get { return _UserDeviceName; }
            set { _UserDeviceName = value; }
        }
		/// <summary>
		/// Accepts any float, including NaN and the infinities. These pass through Serialize and
		/// Deserialize unchanged as raw 4-byte singles.
		/// </summary>
		[DataMemberAttribute(Order=-1)]
        public float AccelerationZ
        {
            get { return _AccelerationZ; }
            set { _AccelerationZ = value; }
        }
		[DataMemberAttribute(Order=-1)]
        public float AccelerationY
        {
            get { return _AccelerationY; }
            set { _AccelerationY = value; }
        }
		[DataMemberAttribute(Order=-1)]
        public float AccelerationX
        {
            get { return _AccelerationX; }
            set { _AccelerationX = value; }
        }
		[DataMemberAttribute(Order=-1)]
        public float FrameNumber
        {
            get { return _FrameNumber; }
            set { _FrameNumber = value; }
        }
		#endregion
		#region ICloneable Members
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
		public virtual void CopyTo(IDssSerializable target)
        {
            // The cast throws InvalidCastException when the target is another message type. A null
            // target passes the cast, and the next assignment then throws NullReferenceException.
            Oak_GState targetTyped = (Oak_GState)target;
            // Only the string reference is copied. Because strings are immutable, later changes to
            // either object's name cannot affect the other.
            targetTyped._UserDeviceName = _UserDeviceName;
            targetTyped._AccelerationZ = _AccelerationZ;
            targetTyped._AccelerationY = _AccelerationY;
            targetTyped._AccelerationX = _AccelerationX;
            // Every field is assigned here, so a field added to the class must also be added to
            // this method, or Clone will silently drop it.
            targetTyped._FrameNumber = _FrameNumber;
         }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
		public virtual object Clone()
        {
            // Starts from an all-default instance and relies on CopyTo to fill it, so Clone
            // returns an independent copy with equal field values.
            Oak_GState retVal = new Oak_GState();
            CopyTo(retVal);
            return retVal;
        }
		#endregion //ICloneable members
		#region Custom Serialization
        /// <summary>
        /// Serialize - writes the state graph using the given binary writer
        /// </summary>
        /// <param name="writer"></param>
		public virtual void Serialize(BinaryWriter writer)
        {
            // BinaryWriter.Write(string) throws ArgumentNullException on null. Null is therefore
            // encoded as a single zero byte with no string body after it.
            if (_UserDeviceName == null)
                writer.Write((byte)0);
            else
            {
                // Flag 1 tells Deserialize that a length-prefixed string follows.
                writer.Write((byte) 1);
                // Writes a 7-bit encoded length, then the characters in the writer's encoding.
                // With a UTF-8 writer the name "ab" costs 1 + 2 bytes, making the whole record 1 +
                // 1 + 3 + 16 = 21 bytes.
                writer.Write(_UserDeviceName);
            }
            // The floats must keep this Z, Y, X, frame order. Deserialize reads them positionally,
            // so swapping two writes would silently swap the axes on the receiving side.
            writer.Write(_AccelerationZ);
            writer.Write(_AccelerationY);
            writer.Write(_AccelerationX);
            // The frame number is written last, after the three axes.
            writer.Write(_FrameNumber);
          }
        /// <summary>
        /// Deserialize - reads the state graph from the binary reader
        /// </summary>
        /// <param name="reader"></param>
		public virtual object Deserialize(BinaryReader reader)
        {
            // Any nonzero flag counts as a present name, not only 1. On zero the field keeps
            // whatever value it already had, which is null on a freshly constructed instance.
            if(reader.ReadByte() != 0)
            {
                // Reads the length prefix and then that many bytes. The reader's encoding must
                // match the writer's for the text to come back intact.
                _UserDeviceName = reader.ReadString();
            }
            // Mirrors the write order exactly: Z, then Y, then X, then the frame number, four
            // bytes each.
            _AccelerationZ = reader.ReadSingle();
            _AccelerationY = reader.ReadSingle();
            _AccelerationX = reader.ReadSingle();
            // After this read the stream sits just past the record, so a caller can go straight on
            // to the next item.
            _FrameNumber = reader.ReadSingle();
        
            // Returns the same instance it filled, so the caller can use the return value directly
            // as the deserialized object.
            return this;
        }
		#endregion
    } // Oak_GState

		#region Update Report Mode

        /// <summary>
        /// Set Report Mode Query
        /// </summary>
		[System.ComponentModel.DescriptionAttribute("Set Report Mode")]
		[DataContract(Namespace = "http://schemas.lanbemex.example/2008/11/oak_g.html")]
        [XmlRoot("SetReportModeQuery", Namespace="http://schemas.lanbemex.example/2008/11/oak_g.html")]
	public class SetReportModeQuery: IDssSerializable, ICloneable
	{
		#region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
		public SetReportModeQuery()
		{        
		}
		#endregion // SetReportModeQuery constructors

		#region Member Variables
        /// <summary>
        /// Request to change the report mode. A new instance starts with false and 0, and Serialize
        /// writes the pair as a 1-byte bool followed by a 4-byte int, 5 bytes in all.
        /// </summary>
        bool _VolatileMem;
        /// <summary>
        /// Any int is accepted and passed along untouched. No range is checked in this type.
        /// </summary>
        int _ReportMode;
		#endregion
		#region Properties
		[DataMemberAttribute(Order=-1)]
		[System.ComponentModel.DescriptionAttribute("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
		[System.ComponentModel.DescriptionAttribute("The value of the report mode")]
		[DataMemberAttribute(Order=-1)]
        public int ReportMode
        {
            get { return _ReportMode; }
            set { _ReportMode = value; }
        }
		#endregion
		#region ICloneable Members
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
		public virtual void CopyTo(IDssSerializable target)
        {
            // Throws InvalidCastException if the target is not a SetReportModeQuery.
            SetReportModeQuery targetTyped = (SetReportModeQuery)target;
            targetTyped._VolatileMem = _VolatileMem;
            // Both fields are value types, so once copied the target shares nothing with the
            // source.
            targetTyped._ReportMode = _ReportMode;
         }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
		public virtual object Clone()
        {
            // Fresh instance plus CopyTo gives an equal but separate query.
            SetReportModeQuery retVal = new SetReportModeQuery();
            CopyTo(retVal);
            return retVal;
        }
		#endregion //ICloneable members
		#region Custom Serialization
        /// <summary>
        /// Serialize - writes the state graph using the given binary writer
        /// </summary>
        /// <param name="writer"></param>
		public virtual void Serialize(BinaryWriter writer)
        {
            // Bool first, then int. The bool becomes one byte (0 or 1) and the int four
            // little-endian bytes, so true with mode 3 is written as 01 03 00 00 00.
            writer.Write(_VolatileMem);
            writer.Write(_ReportMode);
          }
        /// <summary>
        /// Deserialize - reads the state graph from the binary reader
        /// </summary>
        /// <param name="reader"></param>
		public virtual object Deserialize(BinaryReader reader)
        {
            // Must read bool then int, matching Serialize. Reading the int first would take the
            // bool byte as part of the int and misalign every later read.
            _VolatileMem = reader.ReadBoolean();
            _ReportMode = reader.ReadInt32();
        
            // Hands back the same instance so it can be used directly as the result.
            return this;
        }
		#endregion
    } // SetReportModeQuery
	#endregion
		#region Read Report Mode

        /// <summary>
        /// Get Report Mode Query
        /// </summary>
		[System.ComponentModel.DescriptionAttribute("Get Report Mode")]
		[DataContract(Namespace = "http://schemas.lanbemex.example/2008/11/oak_g.html")]
        [XmlRoot("GetReportModeQuery", Namespace="http://schemas.lanbemex.example/2008/11/oak_g.html")]
	public class GetReportModeQuery: IDssSerializable, ICloneable
	{
		#region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
		public GetReportModeQuery()
		{        
		}
		#endregion // GetReportModeQuery constructors

		#region Member Variables
        /// <summary>
        /// The request's only payload. Serialize turns it into a single byte, so this message is
        /// exactly 1 byte on the wire.
        /// </summary>
        bool _VolatileMem;        
		#endregion
		#region Properties
		[DataMemberAttribute(Order=-1)]
		[System.ComponentModel.DescriptionAttribute("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
		#endregion
		#region ICloneable Members
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
		public virtual void CopyTo(IDssSerializable target)
        {
            // Throws InvalidCastException for a target of any other type.
            GetReportModeQuery targetTyped = (GetReportModeQuery)target;
            targetTyped._VolatileMem = _VolatileMem;
         }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
		public virtual object Clone()
        {
            // Builds a default instance and copies the single flag across.
            GetReportModeQuery retVal = new GetReportModeQuery();
            CopyTo(retVal);
            return retVal;
        }
		#endregion //ICloneable members
		#region Custom Serialization
        /// <summary>
        /// Serialize - writes the state graph using the given binary writer
        /// </summary>
        /// <param name="writer"></param>
		public virtual void Serialize(BinaryWriter writer)
        {
            // Writes one byte: 1 for true, 0 for false.
            writer.Write(_VolatileMem);          
          }
        /// <summary>
        /// Deserialize - reads the state graph from the binary reader
        /// </summary>
        /// <param name="reader"></param>
		public virtual object Deserialize(BinaryReader reader)
        {
            // Consumes exactly one byte. ReadBoolean treats any nonzero byte as true, so a stored
            // 0x02 also reads back as true.
            _VolatileMem = reader.ReadBoolean();
        
            // Returns this for use as the deserialized message.
            return this;
        }
		#endregion
    } // GetReportModeQuery

        /// <summary>
        /// Get Report Mode Response
        /// </summary>
		[System.ComponentModel.DescriptionAttribute("Get Report Mode")]
		[DataContract(Namespace = "http://schemas.lanbemex.example/2008/11/oak_g.html")]
        [XmlRoot("GetReportModeResponse", Namespace="http://schemas.lanbemex.example/2008/11/oak_g.html")]
	public class GetReportModeResponse: IDssSerializable, ICloneable
	{
		#region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
		public GetReportModeResponse()
		{        
		}
		#endregion // GetReportModeResponse constructors

		#region Member Variables
        /// <summary>
        /// Reply that carries the report mode as a raw int. The value is kept exactly as received
        /// with no range check, and takes 4 bytes on the wire.
        /// </summary>
        int _ReportMode;        
		#endregion
		#region Properties
		[DataMemberAttribute(Order=-1)]
        public int ReportMode
        {
            get { return _ReportMode; }
            set { _ReportMode = value; }
        }
		#endregion
		#region ICloneable Members
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
		public virtual void CopyTo(IDssSerializable target)
        {
            // Cast fails with InvalidCastException on any other message type.
            GetReportModeResponse targetTyped = (GetReportModeResponse)target;
            targetTyped._ReportMode = _ReportMode;
         }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
		public virtual object Clone()
        {
            // Copy via CopyTo into a new default response.
            GetReportModeResponse retVal = new GetReportModeResponse();
            CopyTo(retVal);
            return retVal;
        }
		#endregion //ICloneable members
		#region Custom Serialization
        /// <summary>
        /// Serialize - writes the state graph using the given binary writer
        /// </summary>
        /// <param name="writer"></param>
		public virtual void Serialize(BinaryWriter writer)
        {
            // Four little-endian bytes; for example 258 is written as 02 01 00 00.
            writer.Write(_ReportMode);          
          }
        /// <summary>
        /// Deserialize - reads the state graph from the binary reader
        /// </summary>
        /// <param name="reader"></param>
		public virtual object Deserialize(BinaryReader reader)
        {
            // ReadInt32 throws EndOfStreamException when fewer than four bytes remain.
            _ReportMode = reader.ReadInt32();
        
            // Returns the filled instance.
            return this;
        }
		#endregion
    } // GetReportModeResponse

	#endregion

		#region Update LED mode

        /// <summary>
        /// Set LED mode Query
        /// </summary>
		[System.ComponentModel.DescriptionAttribute("Set LED mode")]
		[DataContract(Namespace = "http://schemas.lanbemex.example/2008/11/oak_g.html")]
        [XmlRoot("SetLedModeQuery", Namespace="http://schemas.lanbemex.example/2008/11/oak_g.html")]
	public class SetLedModeQuery: IDssSerializable, ICloneable
	{
		#region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
		public SetLedModeQuery()
		{        
		}
		#endregion // SetLedModeQuery constructors

		#region Member Variables
        /// <summary>
        /// Same shape and layout as SetReportModeQuery: a bool then an int, 5 bytes.
        /// </summary>
        bool _VolatileMem;
        /// <summary>
        /// Any int is passed through unchecked.
        /// </summary>
        int _LedMode;
		#endregion
		#region Properties
		[DataMemberAttribute(Order=-1)]
		[System.ComponentModel.DescriptionAttribute("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
		[System.ComponentModel.DescriptionAttribute("The value of the LED mode")]
		[DataMemberAttribute(Order=-1)]
        public int LedMode
        {
            get { return _LedMode; }
            set { _LedMode = value; }
        }
		#endregion
		#region ICloneable Members
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
		public virtual void CopyTo(IDssSerializable target)
        {
            // Throws InvalidCastException unless the target is a SetLedModeQuery.
            SetLedModeQuery targetTyped = (SetLedModeQuery)target;
            targetTyped._VolatileMem = _VolatileMem;
            // A plain value copy, so source and clone stay independent.
            targetTyped._LedMode = _LedMode;
         }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
		public virtual object Clone()
        {
            // Default instance filled by CopyTo.
            SetLedModeQuery retVal = new SetLedModeQuery();
            CopyTo(retVal);
            return retVal;
        }
		#endregion //ICloneable members
		#region Custom Serialization
        /// <summary>
        /// Serialize - writes the state graph using the given binary writer
        /// </summary>
        /// <param name="writer"></param>
		public virtual void Serialize(BinaryWriter writer)
        {
            // Bool before int; false with mode 1 becomes 00 01 00 00 00.
            writer.Write(_VolatileMem);
            writer.Write(_LedMode);
          }
        /// <summary>
        /// Deserialize - reads the state graph from the binary reader
        /// </summary>
        /// <param name="reader"></param>
		public virtual object Deserialize(BinaryReader reader)
        {
            // Reads in the same bool-then-int order that Serialize wrote.
            _VolatileMem = reader.ReadBoolean();
            _LedMode = reader.ReadInt32();
        
            // Returns this.
            return this;
        }
		#endregion
    } // SetLedModeQuery
	#endregion
		#region Read LED mode

        /// <summary>
        /// Get LED mode Query
        /// </summary>
		[System.ComponentModel.DescriptionAttribute("Request LED mode")]
		[DataContract(Namespace = "http://schemas.lanbemex.example/2008/11/oak_g.html")]
        [XmlRoot("GetLedModeQuery", Namespace="http://schemas.lanbemex.example/2008/11/oak_g.html")]
	public class GetLedModeQuery: IDssSerializable, ICloneable
	{
		#region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
		public GetLedModeQuery()
		{        
		}
		#endregion // GetLedModeQuery constructors

		#region Member Variables
        /// <summary>
        /// The only field, read as a single byte by Deserialize.
        /// </summary>
        bool _VolatileMem;        
		#endregion
		#region Properties
		[DataMemberAttribute(Order=-1)]
		[System.ComponentModel.DescriptionAttribute("Should the setting be retrieved from volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
		#endregion
		#region ICloneable Members
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
		public virtual void CopyTo(IDssSerializable target)
        {
            // Cast throws for any other message type.
            GetLedModeQuery targetTyped = (GetLedModeQuery)target;
            targetTyped._VolatileMem = _VolatileMem;
         }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
		public virtual object Clone()
        {
            // Fresh instance with the flag copied across.
            GetLedModeQuery retVal = new GetLedModeQuery();
            CopyTo(retVal);
            return retVal;
        }
		#endregion //ICloneable members
		#region Custom Serialization
        /// <summary>
        /// Serialize - writes the state graph using the given binary writer
        /// </summary>
        /// <param name="writer"></param>
		public virtual void Serialize(BinaryWriter writer)
        {
            // A one-byte message body.
            writer.Write(_VolatileMem);          
          }
        /// <summary>
        /// Deserialize - reads the state graph from the binary reader
        /// </summary>
        /// <param name="reader"></param>
		public virtual object Deserialize(BinaryReader reader)
        {
            // Any nonzero byte reads back as true.
            _VolatileMem = reader.ReadBoolean();
        
            // Returns the filled instance.
            return this;
        }
		#endregion
    } // GetLedModeQuery

        /// <summary>
        /// Get LED mode Response
        /// </summary>
		[System.ComponentModel.DescriptionAttribute("The LED mode")]
		[DataContract(Namespace = "http://schemas.lanbemex.example/2008/11/oak_g.html")]
        [XmlRoot("GetLedModeResponse", Namespace="http://schemas.lanbemex.example/2008/11/oak_g.html")]
	public class GetLedModeResponse: IDssSerializable, ICloneable
	{
		#region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
		public GetLedModeResponse()
		{        
		}
		#endregion // GetLedModeResponse constructors

		#region Member Variables
        /// <summary>
        /// Raw LED mode value with no range check, 4 bytes on the wire.
        /// </summary>
        int _LedMode;        
		#endregion
		#region Properties
		[DataMemberAttribute(Order=-1)]
        public int LedMode
        {
            get { return _LedMode; }
            set { _LedMode = value; }
        }
		#endregion
		#region ICloneable Members
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
		public virtual void CopyTo(IDssSerializable target)
        {
            // InvalidCastException if the target is not a GetLedModeResponse.
            GetLedModeResponse targetTyped = (GetLedModeResponse)target;
            targetTyped._LedMode = _LedMode;
         }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
		public virtual object Clone()
        {
            // Default instance filled by CopyTo.
            GetLedModeResponse retVal = new GetLedModeResponse();
            CopyTo(retVal);
            return retVal;
        }
		#endregion //ICloneable members
		#region Custom Serialization
        /// <summary>
        /// Serialize - writes the state graph using the given binary writer
        /// </summary>
        /// <param name="writer"></param>
		public virtual void Serialize(BinaryWriter writer)
        {
            // Little-endian int; a mode of 1 is written as 01 00 00 00.
            writer.Write(_LedMode);          
          }
        /// <summary>
        /// Deserialize - reads the state graph from the binary reader
        /// </summary>
        /// <param name="reader"></param>
		public virtual object Deserialize(BinaryReader reader)
        {
            // Needs four bytes left in the stream, or ReadInt32 throws EndOfStreamException.
            _LedMode = reader.ReadInt32();
        
            // Returns this.
            return this;
        }
		#endregion
    } // GetLedModeResponse

	#endregion

		#region Update Report Rate

        /// <summary>
        /// Set Report rate Query
        /// </summary>
		[System.ComponentModel.DescriptionAttribute("Set report rate")]
		[DataContract(Namespace = "http://schemas.lanbemex.example/2008/11/oak_g.html")]
        [XmlRoot("SetReportRateQuery", Namespace="http://schemas.lanbemex.example/2008/11/oak_g.html")]
	public class SetReportRateQuery: IDssSerializable, ICloneable
	{
		#region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
		public SetReportRateQuery()
		{        
		}
		#endregion // SetReportRateQuery constructors

		#region Member Variables
        /// <summary>
        /// The field order differs from the report-mode and LED-mode setters: here the int comes
        /// first and the bool second, both in the declarations and on the wire.
        /// </summary>
        int _ReportRate;
        bool _VolatileMem;
		#endregion
		#region Properties
		/// <summary>
		/// Any int, including zero or a negative value, is stored as given.
		/// </summary>
		[System.ComponentModel.DescriptionAttribute("The new value for the report rate")]
		[DataMemberAttribute(Order=-1)]
        public int ReportRate
        {
            get { return _ReportRate; }
            set { _ReportRate = value; }
        }
		[DataMemberAttribute(Order=-1)]
		[System.ComponentModel.DescriptionAttribute("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
		#endregion
		#region ICloneable Members
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
		public virtual void CopyTo(IDssSerializable target)
        {
            // Throws InvalidCastException unless the target is a SetReportRateQuery.
            SetReportRateQuery targetTyped = (SetReportRateQuery)target;
            targetTyped._ReportRate = _ReportRate;
            // Both fields are value copies.
            targetTyped._VolatileMem = _VolatileMem;
         }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
		public virtual object Clone()
        {
            // Copy built through CopyTo.
            SetReportRateQuery retVal = new SetReportRateQuery();
            CopyTo(retVal);
            return retVal;
        }
		#endregion //ICloneable members
		#region Custom Serialization
        /// <summary>
        /// Serialize - writes the state graph using the given binary writer
        /// </summary>
        /// <param name="writer"></param>
		public virtual void Serialize(BinaryWriter writer)
        {
            // Int before bool, the opposite of SetReportModeQuery. A rate of 100 with VolatileMem
            // true is written as 64 00 00 00 01.
            writer.Write(_ReportRate);
            writer.Write(_VolatileMem);
          }
        /// <summary>
        /// Deserialize - reads the state graph from the binary reader
        /// </summary>
        /// <param name="reader"></param>
		public virtual object Deserialize(BinaryReader reader)
        {
            // Reads int then bool. Swapping these two lines would break the round trip with
            // Serialize.
            _ReportRate = reader.ReadInt32();
            _VolatileMem = reader.ReadBoolean();
        
            // Returns this.
            return this;
        }
		#endregion
    } // SetReportRateQuery
	#endregion
		#region Read Report Rate

        /// <summary>
        /// Get Report rate Query
        /// </summary>
		[System.ComponentModel.DescriptionAttribute("Get Report rate")]
		[DataContract(Namespace = "http://schemas.lanbemex.example/2008/11/oak_g.html")]
        [XmlRoot("GetReportRateQuery", Namespace="http://schemas.lanbemex.example/2008/11/oak_g.html")]
	public class GetReportRateQuery: IDssSerializable, ICloneable
	{
		#region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
		public GetReportRateQuery()
		{        
		}
		#endregion // GetReportRateQuery constructors

		#region Member Variables
        /// <summary>
        /// The only field, sent as one byte.
        /// </summary>
        bool _VolatileMem;        
		#endregion
		#region Properties
		[DataMemberAttribute(Order=-1)]
		[System.ComponentModel.DescriptionAttribute("Should the setting be retrieved from volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
		#endregion
		#region ICloneable Members
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
		public virtual void CopyTo(IDssSerializable target)
        {
            // Cast throws for any other message type.
            GetReportRateQuery targetTyped = (GetReportRateQuery)target;
            targetTyped._VolatileMem = _VolatileMem;
         }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
		public virtual object Clone()
        {
            // Default instance with the flag copied.
            GetReportRateQuery retVal = new GetReportRateQuery();
            CopyTo(retVal);
            return retVal;
        }
		#endregion //ICloneable members
		#region Custom Serialization
        /// <summary>
        /// Serialize - writes the state graph using the given binary writer
        /// </summary>
        /// <param name="writer"></param>
		public virtual void Serialize(BinaryWriter writer)
        {
            // A single byte, 0 or 1.
            writer.Write(_VolatileMem);          
          }
        /// <summary>
        /// Deserialize - reads the state graph from the binary reader
        /// </summary>
        /// <param name="reader"></param>
		public virtual object Deserialize(BinaryReader reader)
        {
            // Any nonzero byte is taken as true.
            _VolatileMem = reader.ReadBoolean();
        
            // Returns the filled instance.
            return this;
        }
		#endregion
    } // GetReportRateQuery

        /// <summary>
        /// Get Report rate Response
        /// </summary>
		[System.ComponentModel.DescriptionAttribute("The report rate of the device")]
		[DataContract(Namespace = "http://schemas.lanbemex.example/2008/11/oak_g.html")]
        [XmlRoot("GetReportRateResponse", Namespace="http://schemas.lanbemex.example/2008/11/oak_g.html")]
	public class GetReportRateResponse: IDssSerializable, ICloneable
	{
		#region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
		public GetReportRateResponse()
		{        
		}
		#endregion // GetReportRateResponse constructors

		#region Member Variables
        /// <summary>
        /// Raw rate value with no range check, 4 bytes on the wire.
        /// </summary>
        int _ReportRate;        
		#endregion
		#region Properties
		[DataMemberAttribute(Order=-1)]
        public int ReportRate
        {
            get { return _ReportRate; }
            set { _ReportRate = value; }
        }
		#endregion
		#region ICloneable Members
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
		public virtual void CopyTo(IDssSerializable target)
        {
            // InvalidCastException for a target of any other type.
            GetReportRateResponse targetTyped = (GetReportRateResponse)target;
            targetTyped._ReportRate = _ReportRate;
         }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
		public virtual object Clone()
        {
            // Copy via CopyTo into a fresh response.
            GetReportRateResponse retVal = new GetReportRateResponse();
            CopyTo(retVal);
            return retVal;
        }
		#endregion //ICloneable members
		#region Custom Serialization
        /// <summary>
        /// Serialize - writes the state graph using the given binary writer
        /// </summary>
        /// <param name="writer"></param>
		public virtual void Serialize(BinaryWriter writer)
        {
            // Written as a 4-byte little-endian int.
            writer.Write(_ReportRate);          
          }
        /// <summary>
        /// Deserialize - reads the state graph from the binary reader
        /// </summary>
        /// <param name="reader"></param>
		public virtual object Deserialize(BinaryReader reader)
        {
            // Throws EndOfStreamException if the stream holds fewer than four bytes.
            _ReportRate = reader.ReadInt32();
        
            // Returns this.
            return this;
        }
		#endregion
    } // GetReportRateResponse

	#endregion

		#region Update Sample Rate

        /// <summary>
        /// Set Sample rate Query
        /// </summary>
		[System.ComponentModel.DescriptionAttribute("Set Sample rate")]
		[DataContract(Namespace = "http://schemas.lanbemex.example/2008/11/oak_g.html")]
        [XmlRoot("SetSampleRateQuery", Namespace="http://schemas.lanbemex.example/2008/11/oak_g.html")]
	public class SetSampleRateQuery: IDssSerializable, ICloneable
	{
		#region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
		public SetSampleRateQuery()
		{        
		}
		#endregion // SetSampleRateQuery constructors

		#region Member Variables
        /// <summary>
        /// Laid out like SetReportRateQuery: the int first and the bool second, 5 bytes in all.
        /// </summary>
        int _SampleRate;
        bool _VolatileMem;
		#endregion
		#region Properties
		/// <summary>
		/// Any int is stored unchanged; the type enforces no limit.
		/// </summary>
		[DataMemberAttribute(Order=-1)]
		[System.ComponentModel.DescriptionAttribute("The sample rate of the device")]
        public int SampleRate
        {
            get { return _SampleRate; }
            set { _SampleRate = value; }
        }
		[DataMemberAttribute(Order=-1)]
		[System.ComponentModel.DescriptionAttribute("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
		#endregion
		#region ICloneable Members
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
		public virtual void CopyTo(IDssSerializable target)
        {
            // Throws InvalidCastException unless the target is a SetSampleRateQuery.
            SetSampleRateQuery targetTyped = (SetSampleRateQuery)target;
            targetTyped._SampleRate = _SampleRate;
            targetTyped._VolatileMem = _VolatileMem;
         }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
		public virtual object Clone()
        {
            // New default instance filled by CopyTo.
            SetSampleRateQuery retVal = new SetSampleRateQuery();
            CopyTo(retVal);
            return retVal;
        }
		#endregion //ICloneable members
		#region Custom Serialization
        /// <summary>
        /// Serialize - writes the state graph using the given binary writer
        /// </summary>
        /// <param name="writer"></param>
		public virtual void Serialize(BinaryWriter writer)
        {
            // Int before bool; a rate of 50 with false is written as 32 00 00 00 00.
            writer.Write(_SampleRate);
            writer.Write(_VolatileMem);
          }
        /// <summary>
        /// Deserialize - reads the state graph from the binary reader
        /// </summary>
        /// <param name="reader"></param>
		public virtual object Deserialize(BinaryReader reader)
        {
            // Same int-then-bool order as Serialize, so the two stay in step.
            _SampleRate = reader.ReadInt32();
            _VolatileMem = reader.ReadBoolean();
        
            // Returns this.
            return this;
        }
		#endregion
    } // SetSampleRateQuery
	#endregion
		#region Read Sample Rate

        /// <summary>
        /// Get Sample rate Query
        /// </summary>
		[System.ComponentModel.DescriptionAttribute("Get Sample rate")]
		[DataContract(Namespace = "http://schemas.lanbemex.example/2008/11/oak_g.html")]
        [XmlRoot("GetSampleRateQuery", Namespace="http://schemas.lanbemex.example/2008/11/oak_g.html")]
	public class GetSampleRateQuery: IDssSerializable, ICloneable
	{
		#region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
		public GetSampleRateQuery()
		{        
		}
		#endregion // GetSampleRateQuery constructors

		#region Member Variables
        /// <summary>
        /// The only field, one byte on the wire.
        /// </summary>
        bool _VolatileMem;        
		#endregion
		#region Properties
		[DataMemberAttribute(Order=-1)]
		[System.ComponentModel.DescriptionAttribute("Should the setting be retrieved from volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
		#endregion
		#region ICloneable Members
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
		public virtual void CopyTo(IDssSerializable target)
        {
            // Cast throws for any other message type.
            GetSampleRateQuery targetTyped = (GetSampleRateQuery)target;
            targetTyped._VolatileMem = _VolatileMem;
         }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
		public virtual object Clone()
        {
            // Fresh instance with the flag copied.
            GetSampleRateQuery retVal = new GetSampleRateQuery();
            CopyTo(retVal);
            return retVal;
        }
		#endregion //ICloneable members
		#region Custom Serialization
        /// <summary>
        /// Serialize - writes the state graph using the given binary writer
        /// </summary>
        /// <param name="writer"></param>
		public virtual void Serialize(BinaryWriter writer)
        {
            // Writes 0 or 1.
            writer.Write(_VolatileMem);          
          }
        /// <summary>
        /// Deserialize - reads the state graph from the binary reader
        /// </summary>
        /// <param name="reader"></param>
		public virtual object Deserialize(BinaryReader reader)
        {
            // A nonzero byte reads as true.
            _VolatileMem = reader.ReadBoolean();
        
            // Returns the filled instance.
            return this;
        }
		#endregion
    } // GetSampleRateQuery

        /// <summary>
        /// Get Sample rate Response
        /// </summary>
		[System.ComponentModel.DescriptionAttribute("The sample rate of the device")]
		[DataContract(Namespace = "http://schemas.lanbemex.example/2008/11/oak_g.html")]
        [XmlRoot("GetSampleRateResponse", Namespace="http://schemas.lanbemex.example/2008/11/oak_g.html")]
	public class GetSampleRateResponse: IDssSerializable, ICloneable
	{
		#region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
		public GetSampleRateResponse()
		{        
		}
		#endregion // GetSampleRateResponse constructors

		#region Member Variables
        /// <summary>
        /// Raw sample rate, passed on as received, 4 bytes on the wire.
        /// </summary>
        int _SampleRate;        
		#endregion
		#region Properties
		[DataMemberAttribute(Order=-1)]
        public int SampleRate
        {
            get { return _SampleRate; }
            set { _SampleRate = value; }
        }
		#endregion
		#region ICloneable Members
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
		public virtual void CopyTo(IDssSerializable target)
        {
            // InvalidCastException if the target is not a GetSampleRateResponse.
            GetSampleRateResponse targetTyped = (GetSampleRateResponse)target;
            targetTyped._SampleRate = _SampleRate;
         }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
		public virtual object Clone()
        {
            // Default response filled by CopyTo.
            GetSampleRateResponse retVal = new GetSampleRateResponse();
            CopyTo(retVal);
            return retVal;
        }
		#endregion //ICloneable members
		#region Custom Serialization
        /// <summary>
        /// Serialize - writes the state graph using the given binary writer
        /// </summary>
        /// <param name="writer"></param>
		public virtual void Serialize(BinaryWriter writer)
        {
            // Four little-endian bytes.
            writer.Write(_SampleRate);          
          }
        /// <summary>
        /// Deserialize - reads the state graph from the binary reader
        /// </summary>
        /// <param name="reader"></param>
		public virtual object Deserialize(BinaryReader reader)
        {
            // Needs four readable bytes, or ReadInt32 throws EndOfStreamException.
            _SampleRate = reader.ReadInt32();
        
            // Returns this.
            return this;
        }
		#endregion
    } // GetSampleRateResponse

	#endregion


		#region Update User Device Name

        /// <summary>
        /// Set User Device Name Query
        /// </summary>
		[System.ComponentModel.DescriptionAttribute("Set User Device Name")]
		[DataContract(Namespace = "http://schemas.lanbemex.example/2008/11/oak_g.html")]
        [XmlRoot("SetUserDeviceNameQuery", Namespace="http://schemas.lanbemex.example/2008/11/oak_g.html")]
	public class SetUserDeviceNameQuery: IDssSerializable, ICloneable
	{
		#region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
		public SetUserDeviceNameQuery()
		{        
		}
		#endregion // SetUserDeviceNameQuery constructors

		#region Member Variables
        /// <summary>
        /// Nullable new name. It is guarded by a presence byte on the wire, and the VolatileMem
        /// byte always follows it.
        /// </summary>
        string _UserDeviceName;
        bool _VolatileMem;
		#endregion
		#region Properties
		/// <summary>
		/// Accepts null or empty; the two are encoded differently, as a single 00 byte versus 01
		/// 00.
		/// </summary>
		[DataMemberAttribute(Order=-1)]
		[System.ComponentModel.DescriptionAttribute("The user device name")]
        public string UserDeviceName
        {
            get { return _UserDeviceName; }
            set { _UserDeviceName = value; }
        }
		[DataMemberAttribute(Order=-1)]
		[System.ComponentModel.DescriptionAttribute("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
		#endregion
		#region ICloneable Members
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
		public virtual void CopyTo(IDssSerializable target)
        {
            // Throws InvalidCastException unless the target is a SetUserDeviceNameQuery.
            SetUserDeviceNameQuery targetTyped = (SetUserDeviceNameQuery)target;
            // The reference is shared, which is harmless because strings are immutable.
            targetTyped._UserDeviceName = _UserDeviceName;
            targetTyped._VolatileMem = _VolatileMem;
         }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
		public virtual object Clone()
        {
            // Copy produced through CopyTo.
            SetUserDeviceNameQuery retVal = new SetUserDeviceNameQuery();
            CopyTo(retVal);
            return retVal;
        }
		#endregion //ICloneable members
		#region Custom Serialization
        /// <summary>
        /// Serialize - writes the state graph using the given binary writer
        /// </summary>
        /// <param name="writer"></param>
		public virtual void Serialize(BinaryWriter writer)
        {
            // A null name would make BinaryWriter.Write(string) throw, so a zero flag stands in
            // for it.
            if (_UserDeviceName == null)
                writer.Write((byte)0);
            else
            {
                // Flag 1 means a length-prefixed string follows.
                writer.Write((byte) 1);
                // Length prefix, then the encoded characters; "ab" with a UTF-8 writer takes 3
                // bytes.
                writer.Write(_UserDeviceName);
            }
            // The bool always comes after the name section, so its position depends on the flag
            // and the name length. With a null name it is the second byte.
            writer.Write(_VolatileMem);
          }
        /// <summary>
        /// Deserialize - reads the state graph from the binary reader
        /// </summary>
        /// <param name="reader"></param>
		public virtual object Deserialize(BinaryReader reader)
        {
            // On a zero flag the name field keeps its previous value; on a fresh instance that is
            // null.
            if(reader.ReadByte() != 0)
            {
                // Reads the prefix and then exactly that many bytes, leaving the stream on the
                // bool.
                _UserDeviceName = reader.ReadString();
            }
            // Must come after the name section, matching the write order.
            _VolatileMem = reader.ReadBoolean();
        
            // Returns this.
            return this;
        }
		#endregion
    } // SetUserDeviceNameQuery
	#endregion
		#region Read User Device Name

        /// <summary>
        /// Get User Device Name Query
        /// </summary>
		[System.ComponentModel.DescriptionAttribute("Get User Device Name")]
		[DataContract(Namespace = "http://schemas.lanbemex.example/2008/11/oak_g.html")]
        [XmlRoot("GetUserDeviceNameQuery", Namespace="http://schemas.lanbemex.example/2008/11/oak_g.html")]
	public class GetUserDeviceNameQuery: IDssSerializable, ICloneable
	{
		#region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
		public GetUserDeviceNameQuery()
		{        
		}
		#endregion // GetUserDeviceNameQuery constructors

		#region Member Variables
        /// <summary>
        /// Single-field request, 1 byte on the wire.
        /// </summary>
        bool _VolatileMem;        
		#endregion
		#region Properties
		[DataMemberAttribute(Order=-1)]
		[System.ComponentModel.DescriptionAttribute("Should the setting be retrieved from volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
		#endregion
		#region ICloneable Members
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
		public virtual void CopyTo(IDssSerializable target)
        {
            // Cast throws for any other message type.
            GetUserDeviceNameQuery targetTyped = (GetUserDeviceNameQuery)target;
            targetTyped._VolatileMem = _VolatileMem;
         }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
		public virtual object Clone()
        {
            // Default instance with the flag copied.
            GetUserDeviceNameQuery retVal = new GetUserDeviceNameQuery();
            CopyTo(retVal);
            return retVal;
        }
		#endregion //ICloneable members
		#region Custom Serialization
        /// <summary>
        /// Serialize - writes the state graph using the given binary writer
        /// </summary>
        /// <param name="writer"></param>
		public virtual void Serialize(BinaryWriter writer)
        {
            // One byte.
            writer.Write(_VolatileMem);          
          }
        /// <summary>
        /// Deserialize - reads the state graph from the binary reader
        /// </summary>
        /// <param name="reader"></param>
		public virtual object Deserialize(BinaryReader reader)
        {
            // A nonzero byte reads as true.
            _VolatileMem = reader.ReadBoolean();
        
            // Returns the filled instance.
            return this;
        }
		#endregion
    } // GetUserDeviceNameQuery

        /// <summary>
        /// Get User Device Name Response
        /// </summary>
		[System.ComponentModel.DescriptionAttribute("The user name of the device")]
		[DataContract(Namespace = "http://schemas.lanbemex.example/2008/11/oak_g.html")]
        [XmlRoot("GetUserDeviceNameResponse", Namespace="http://schemas.lanbemex.example/2008/11/oak_g.html")]
	public class GetUserDeviceNameResponse: IDssSerializable, ICloneable
	{
		#region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
		public GetUserDeviceNameResponse()
		{        
		}
		#endregion // GetUserDeviceNameResponse constructors

		#region Member Variables
        /// <summary>
        /// May be null. Serialize sends null as the single byte 00, an empty name as 01 00.
        /// </summary>
        string _UserDeviceName;        
		#endregion
		#region Properties
		[DataMemberAttribute(Order=-1)]
		[System.ComponentModel.DescriptionAttribute("The user name of the device")]
        public string UserDeviceName
        {
            get { return _UserDeviceName; }
            set { _UserDeviceName = value; }
        }
		#endregion
		#region ICloneable Members
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
		public virtual void CopyTo(IDssSerializable target)
        {
            // InvalidCastException unless the target is a GetUserDeviceNameResponse.
            GetUserDeviceNameResponse targetTyped = (GetUserDeviceNameResponse)target;
            // The string reference is shared; immutability keeps the two objects independent.
            targetTyped._UserDeviceName = _UserDeviceName;
         }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
		public virtual object Clone()
        {
            // Fresh response filled by CopyTo.
            GetUserDeviceNameResponse retVal = new GetUserDeviceNameResponse();
            CopyTo(retVal);
            return retVal;
        }
		#endregion //ICloneable members
		#region Custom Serialization
        /// <summary>
        /// Serialize - writes the state graph using the given binary writer
        /// </summary>
        /// <param name="writer"></param>
		public virtual void Serialize(BinaryWriter writer)
        {
            // Nothing follows the name section, so a null name makes the whole message one zero
            // byte.
            if (_UserDeviceName == null)
                writer.Write((byte)0);
            else
            {
                // Flag 1, then the length-prefixed string.
                writer.Write((byte) 1);
                writer.Write(_UserDeviceName);
            }
          }
        /// <summary>
        /// Deserialize - reads the state graph from the binary reader
        /// </summary>
        /// <param name="reader"></param>
		public virtual object Deserialize(BinaryReader reader)
        {
            // Zero leaves the field as it was, null on a new instance; any other byte means a
            // string follows.
            if(reader.ReadByte() != 0)
            {
                // Uses the reader's encoding, which must match the one the writer used.
                _UserDeviceName = reader.ReadString();
            }
        
            // Returns this.
            return this;
        }
		#endregion
    } // GetUserDeviceNameResponse

	#endregion


		#region Update User Channel Name

        /// <summary>
        /// Set User Channel Name Query
        /// </summary>
		[System.ComponentModel.DescriptionAttribute("Set User Channel Name")]
		[DataContract(Namespace = "http://schemas.lanbemex.example/2008/11/oak_g.html")]
        [XmlRoot("SetUserChannelNameQuery", Namespace="http://schemas.lanbemex.example/2008/11/oak_g.html")]
	public class SetUserChannelNameQuery: IDssSerializable, ICloneable
	{
		#region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
		public SetUserChannelNameQuery()
		{        
		}
		#endregion // SetUserChannelNameQuery constructors

		#region Member Variables
        /// <summary>
        /// Carries a channel index, a nullable name and the VolatileMem flag. On the wire they
        /// appear as int, presence byte, optional string, then bool.
        /// </summary>
        int _Channel;
        string _UserChannelName;
        bool _VolatileMem;
		#endregion
		#region Properties
		/// <summary>
		/// Any int is stored; no bounds check against a channel count happens here.
		/// </summary>
		[DataMemberAttribute(Order=-1)]
		[System.ComponentModel.DescriptionAttribute("The index of the channel")]
        public int Channel
        {
            get { return _Channel; }
            set { _Channel = value; }
        }
		/// <summary>
		/// Null or empty names are both allowed and are encoded differently: 00 for null, 01 00 for
		/// empty.
		/// </summary>
		[DataMemberAttribute(Order=-1)]
		[System.ComponentModel.DescriptionAttribute("The user device name")]
        public string UserChannelName
        {
            get { return _UserChannelName; }
            set { _UserChannelName = value; }
        }
		[DataMemberAttribute(Order=-1)]
		[System.ComponentModel.DescriptionAttribute("Should the setting be stored in volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
		#endregion
		#region ICloneable Members
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
		public virtual void CopyTo(IDssSerializable target)
        {
            // Throws InvalidCastException unless the target is a SetUserChannelNameQuery.
            SetUserChannelNameQuery targetTyped = (SetUserChannelNameQuery)target;
            targetTyped._Channel = _Channel;
            // Shared string reference; safe to share because strings cannot change.
            targetTyped._UserChannelName = _UserChannelName;
            targetTyped._VolatileMem = _VolatileMem;
         }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
		public virtual object Clone()
        {
            // Copy made through CopyTo.
            SetUserChannelNameQuery retVal = new SetUserChannelNameQuery();
            CopyTo(retVal);
            return retVal;
        }
		#endregion //ICloneable members
		#region Custom Serialization
        /// <summary>
        /// Serialize - writes the state graph using the given binary writer
        /// </summary>
        /// <param name="writer"></param>
		public virtual void Serialize(BinaryWriter writer)
        {
            // The index goes first, as four little-endian bytes.
            writer.Write(_Channel);
            // Null cannot go through Write(string), so a zero flag marks it; channel 2 with a null
            // name and false is written as 02 00 00 00 00 00.
            if (_UserChannelName == null)
                writer.Write((byte)0);
            else
            {
                writer.Write((byte) 1);
                writer.Write(_UserChannelName);
            }
            // The bool trails the name section, so its offset depends on the name length.
            writer.Write(_VolatileMem);
          }
        /// <summary>
        /// Deserialize - reads the state graph from the binary reader
        /// </summary>
        /// <param name="reader"></param>
		public virtual object Deserialize(BinaryReader reader)
        {
            // Reads the index first to match Serialize.
            _Channel = reader.ReadInt32();
            // A nonzero flag means a string follows. On zero the name keeps its old value, null on
            // a fresh instance.
            if(reader.ReadByte() != 0)
            {
                _UserChannelName = reader.ReadString();
            }
            // The last byte of the message; any nonzero value reads as true.
            _VolatileMem = reader.ReadBoolean();
        
            // Returns this.
            return this;
        }
		#endregion
    } // SetUserChannelNameQuery
	#endregion
		#region Read User Channel Name

        /// <summary>
        /// Get User Channel Name Query
        /// </summary>
		[System.ComponentModel.DescriptionAttribute("Get User Channel Name")]
		[DataContract(Namespace = "http://schemas.lanbemex.example/2008/11/oak_g.html")]
        [XmlRoot("GetUserChannelNameQuery", Namespace="http://schemas.lanbemex.example/2008/11/oak_g.html")]
	public class GetUserChannelNameQuery: IDssSerializable, ICloneable
	{
		#region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
		public GetUserChannelNameQuery()
		{        
		}
		#endregion // GetUserChannelNameQuery constructors

		#region Member Variables
        /// <summary>
        /// The index of the channel to query plus the flag: 4 bytes for the int, then 1 for the
        /// bool.
        /// </summary>
        int _Channel;
        bool _VolatileMem;
		#endregion
		#region Properties
		/// <summary>
		/// Any int is accepted unchecked.
		/// </summary>
		[DataMemberAttribute(Order=-1)]
		[System.ComponentModel.DescriptionAttribute("The index of the channel")]
        public int Channel
        {
            get { return _Channel; }
            set { _Channel = value; }
        }
		[DataMemberAttribute(Order=-1)]
		[System.ComponentModel.DescriptionAttribute("Should the setting be retrieved from volatile memory")]
        public bool VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
		#endregion
		#region ICloneable Members
        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="target"></param>
		public virtual void CopyTo(IDssSerializable target)
        {
            // Cast throws for any other message type.
            GetUserChannelNameQuery targetTyped = (GetUserChannelNameQuery)target;
            targetTyped._Channel = _Channel;
            targetTyped._VolatileMem = _VolatileMem;
         }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
		public virtual object Clone()
        {
            // Fresh instance filled by CopyTo.
            GetUserChannelNameQuery retVal = new GetUserChannelNameQuery();
            CopyTo(retVal);
            return retVal;
        }
		#endregion //ICloneable members
		#region Custom Serialization
        /// <summary>
        /// Serialize - writes the state graph using the given binary writer
        /// </summary>
        /// <param name="writer"></param>
		public virtual void Serialize(BinaryWriter writer)
        {
            // Int then bool; channel 1 with true is written as 01 00 00 00 01.
            writer.Write(_Channel);
            writer.Write(_VolatileMem);          
          }
        /// <summary>
        /// Deserialize - reads the state graph from the binary reader
        /// </summary>
        /// <param name="reader"></param>
		public virtual object Deserialize(BinaryReader reader)
        {
            // Same int-then-bool order as Serialize.
            _Channel = reader.ReadInt32();
            _VolatileMem = reader.ReadBoolean();
        
            // Returns the filled instance.
            return this;
        }
		#endregion
    } // GetUserChannelNameQuery
	#endregion

	#endregion    
} // Robotics.Proxy
