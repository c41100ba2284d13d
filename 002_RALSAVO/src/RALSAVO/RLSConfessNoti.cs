/*
 * Describes a confession as delivered: both role IDs and names, the card ID and the message, as a
 * protobuf-net contract. Each field sits in a backing field whose null means absent, and the
 * public property hides this by returning 0 or an empty string. The matching Specified flag,
 * together with the ShouldSerialize and Reset methods that protobuf-net finds by name, exposes and
 * controls presence, so only fields that were set are written. Unrecognised wire fields are kept
 * in the extension object.
 */
namespace RALSAVO
{
	using global::System;
	using global::ProtoBuf;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSConfessNoti")]
	public class RLSConfessNoti : global::ProtoBuf.IExtensible, ProtoBuf.INoti
	{


		private long? _confesserID;
		/// <summary>
		/// Strings use null for absent, and the getter turns that into an empty string. A sent
		/// empty name and a missing one therefore read the same unless confesserNameSpecified is
		/// checked.
		/// </summary>
		private string _confesserName;
		private long? _confesseeID;
		private string _confesseeName;
		/// <summary>
		/// This field is unsigned, so with the TwosComplement format it goes out as a plain varint;
		/// a value of 300, for example, takes two bytes.
		/// </summary>
		private uint? _confessIDCard;
		private string _msg;


		// 告白者角色ID
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"confesserID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long confesserID
		{
			get { return _confesserID ?? default(long); }
			set { _confesserID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool confesserIDSpecified
		{
			get { return _confesserID != null; }
			set { if (value == (_confesserID == null)) _confesserID = value ? this.confesserID : (long?)null; }
		}
		private bool ShouldSerializeconfesserID() { return confesserIDSpecified; }
		private void ResetconfesserID() { confesserIDSpecified = false; }

		// 告白者角色名称
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"confesserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string confesserName
		{
			get { return _confesserName ?? ""; }
			// Assigning null clears presence here, unlike the value-type setters, which always
			// mark their field present.
			set { _confesserName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool confesserNameSpecified
		{
			get { return _confesserName != null; }
			// For a string, setting the flag true on an absent value stores an empty string, so an
			// empty length-delimited field is then written.
			set { if (value == (_confesserName == null)) _confesserName = value ? this.confesserName : (string)null; }
		}
		private bool ShouldSerializeconfesserName() { return confesserNameSpecified; }
		private void ResetconfesserName() { confesserNameSpecified = false; }

		// 被告白者角色ID
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"confesseeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long confesseeID
		{
			get { return _confesseeID ?? default(long); }
			set { _confesseeID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool confesseeIDSpecified
		{
			get { return _confesseeID != null; }
			set { if (value == (_confesseeID == null)) _confesseeID = value ? this.confesseeID : (long?)null; }
		}
		private bool ShouldSerializeconfesseeID() { return confesseeIDSpecified; }
		private void ResetconfesseeID() { confesseeIDSpecified = false; }

		// 被告白者角色名称
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"confesseeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string confesseeName
		{
			get { return _confesseeName ?? ""; }
			set { _confesseeName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool confesseeNameSpecified
		{
			get { return _confesseeName != null; }
			set { if (value == (_confesseeName == null)) _confesseeName = value ? this.confesseeName : (string)null; }
		}
		private bool ShouldSerializeconfesseeName() { return confesseeNameSpecified; }
		private void ResetconfesseeName() { confesseeNameSpecified = false; }

		// 告白用的随机卡ID
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"confessIDCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint confessIDCard
		{
			get { return _confessIDCard ?? default(uint); }
			set { _confessIDCard = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool confessIDCardSpecified
		{
			get { return _confessIDCard != null; }
			// This follows the same rule as the other flags: true on an absent card ID stores 0
			// and marks it present, while false drops it so it is not written.
			set { if (value == (_confessIDCard == null)) _confessIDCard = value ? this.confessIDCard : (uint?)null; }
		}
		private bool ShouldSerializeconfessIDCard() { return confessIDCardSpecified; }
		private void ResetconfessIDCard() { confessIDCardSpecified = false; }

		// 告白传的消息
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string msg
		{
			get { return _msg ?? ""; }
			set { _msg = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool msgSpecified
		{
			get { return _msg != null; }
			set { if (value == (_msg == null)) _msg = value ? this.msg : (string)null; }
		}
		private bool ShouldSerializemsg() { return msgSpecified; }
		private void Resetmsg() { msgSpecified = false; }



        /// <summary>
        /// Holds, after deserialization, any fields not declared in this contract.
        /// GetExtensionObject creates it on demand.
        /// </summary>
        global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
