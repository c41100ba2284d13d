/*
 * Describes one garden event for the ProtoBuf serializer as eight optional fields, tags 1 to 8.
 * Every field pairs a nullable backing store with a getter that falls back to the type's default,
 * so code reading the property cannot tell "unset" from zero and must check the matching Specified
 * flag. ShouldSerializeX reads that flag to decide what goes on the wire, and ResetX clears the
 * field by setting the flag to false. Fields the class does not know are kept in extensionObject
 * and written back out.
 */
namespace RALSAVO
{
	/// <summary>
	/// One event of a garden: serial number, time, the role and the kind of event, and for a reap the seed, fruit, count and whether it was a treasure.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GardenEventInfo")]
	public class GardenEventInfo : global::ProtoBuf.IExtensible
	{
		public GardenEventInfo() {}

		private int? _serialNum;
		/// <summary>
		/// The tag number, not the property name, identifies the field on the wire. Renaming the
		/// property is harmless, but renumbering the tag breaks existing data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serialNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int serialNum
		{
			get { return _serialNum ?? default(int); }
			set { _serialNum = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool serialNumSpecified
		{
			get { return _serialNum != null; }
			// The setter acts only when the requested state differs from the current one. Setting
			// true on an unset field stores the default 0, setting false on a stored 7 stores
			// null, and setting true on a stored 7 keeps 7.
			set { if (value == (_serialNum == null)) _serialNum = value ? this.serialNum : (int?)null; }
		}
		private bool ShouldSerializeserialNum() { return serialNumSpecified; }
		private void ResetserialNum() { serialNumSpecified = false; }

		private uint? _eventTime;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"eventTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint eventTime
		{
			get { return _eventTime ?? default(uint); }
			set { _eventTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool eventTimeSpecified
		{
			get { return _eventTime != null; }
			set { if (value == (_eventTime == null)) _eventTime = value ? this.eventTime : (uint?)null; }
		}
		private bool ShouldSerializeeventTime() { return eventTimeSpecified; }
		private void ReseteventTime() { eventTimeSpecified = false; }

		private long? _nRoleID;
		/// <summary>
		/// TwosComplement writes a negative long as a ten-byte varint, while non-negative ids stay
		/// short.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long nRoleID
		{
			get { return _nRoleID ?? default(long); }
			set { _nRoleID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nRoleIDSpecified
		{
			get { return _nRoleID != null; }
			set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
		}
		private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
		private void ResetnRoleID() { nRoleIDSpecified = false; }

		private GardenEventType? _type;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GardenEventType type
		{
			// When unset, this returns the enum's zero value, which is also what a sent zero
			// decodes to, so check typeSpecified to tell the two apart.
			get { return _type ?? default(GardenEventType); }
			set { _type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool typeSpecified
		{
			get { return _type != null; }
			set { if (value == (_type == null)) _type = value ? this.type : (GardenEventType?)null; }
		}
		private bool ShouldSerializetype() { return typeSpecified; }
		private void Resettype() { typeSpecified = false; }

		private uint? _seedId;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"seedId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint seedId
		{
			get { return _seedId ?? default(uint); }
			set { _seedId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool seedIdSpecified
		{
			get { return _seedId != null; }
			set { if (value == (_seedId == null)) _seedId = value ? this.seedId : (uint?)null; }
		}
		private bool ShouldSerializeseedId() { return seedIdSpecified; }
		private void ResetseedId() { seedIdSpecified = false; }

		private uint? _fruitId;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fruitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint fruitId
		{
			get { return _fruitId ?? default(uint); }
			set { _fruitId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool fruitIdSpecified
		{
			get { return _fruitId != null; }
			set { if (value == (_fruitId == null)) _fruitId = value ? this.fruitId : (uint?)null; }
		}
		private bool ShouldSerializefruitId() { return fruitIdSpecified; }
		private void ResetfruitId() { fruitIdSpecified = false; }

		private uint? _fruitNum;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fruitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint fruitNum
		{
			get { return _fruitNum ?? default(uint); }
			set { _fruitNum = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool fruitNumSpecified
		{
			get { return _fruitNum != null; }
			set { if (value == (_fruitNum == null)) _fruitNum = value ? this.fruitNum : (uint?)null; }
		}
		private bool ShouldSerializefruitNum() { return fruitNumSpecified; }
		private void ResetfruitNum() { fruitNumSpecified = false; }

		private bool? _isTreasure;
		/// <summary>
		/// In the default format a bool is written as a one-byte varint, 0 or 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isTreasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isTreasure
		{
			get { return _isTreasure ?? default(bool); }
			set { _isTreasure = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool isTreasureSpecified
		{
			get { return _isTreasure != null; }
			// Follows the same toggle rule as the other flags: turning this on while unset stores
			// false, which is then written explicitly.
			set { if (value == (_isTreasure == null)) _isTreasure = value ? this.isTreasure : (bool?)null; }
		}
		private bool ShouldSerializeisTreasure() { return isTreasureSpecified; }
		private void ResetisTreasure() { isTreasureSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Returns the store of unknown fields, creating it only when createIfMissing is true. It
		/// stays null when nothing unknown was read.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
