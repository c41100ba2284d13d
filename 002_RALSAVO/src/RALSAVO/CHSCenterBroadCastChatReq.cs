/*
 * Holds the horn chat a client sends to every zone: the channel type, the text, the sender's role
 * ID, a use-card flag and the card's ID. Each field sits in a nullable backing field, so an unset
 * field is left off the wire while its getter still returns the type's default. The Specified
 * property, ShouldSerialize method and Reset method of a field all read or change that same
 * backing field. Setting a value and setting its Specified flag are therefore two views of one
 * state, and the serializer finds the ShouldSerialize and Reset methods by name.
 */
namespace RALSAVO
{
	/// <summary>
	/// Sends a horn chat to every zone (centre horn), paid with a speaker card.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CHSCenterBroadCastChatReq")]
	public class CHSCenterBroadCastChatReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public CHSCenterBroadCastChatReq() {}

		/// <summary>
		/// An enum written as a plain varint under TwosComplement, so a negative member would take
		/// ten bytes; unset reads as default(ChatType).
		/// </summary>
		private ChatType? _broadType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"broadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ChatType broadType
		{
			get { return _broadType ?? default(ChatType); }
			set { _broadType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool broadTypeSpecified
		{
			get { return _broadType != null; }
			// Acts only when the request differs from the current state. Setting true on an absent
			// field stores default(ChatType) so that it will be written. Setting false on a
			// present field clears it to null. A request that matches the current state leaves the
			// stored value as it is.
			set { if (value == (_broadType == null)) _broadType = value ? this.broadType : (ChatType?)null; }
		}
		private bool ShouldSerializebroadType() { return broadTypeSpecified; }
		private void ResetbroadType() { broadTypeSpecified = false; }

		private string _content;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string content
		{
			// An absent text reads as an empty string, so use contentSpecified to tell a missing
			// text from an empty one.
			get { return _content ?? ""; }
			set { _content = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool contentSpecified
		{
			get { return _content != null; }
			set { if (value == (_content == null)) _content = value ? this.content : null; }
		}
		private bool ShouldSerializecontent() { return contentSpecified; }
		private void Resetcontent() { contentSpecified = false; }

		private long? _roleID;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleID
		{
			get { return _roleID ?? default(long); }
			set { _roleID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool roleIDSpecified
		{
			get { return _roleID != null; }
			set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
		}
		private bool ShouldSerializeroleID() { return roleIDSpecified; }
		private void ResetroleID() { roleIDSpecified = false; }

		private int? _isUseCard;
		/// <summary>
		/// Nothing here checks the range. Once set, any value is written, including 0, because
		/// presence follows the backing field and not the value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isUseCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isUseCard
		{
			get { return _isUseCard ?? default(int); }
			set { _isUseCard = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool isUseCardSpecified
		{
			get { return _isUseCard != null; }
			set { if (value == (_isUseCard == null)) _isUseCard = value ? this.isUseCard : (int?)null; }
		}
		private bool ShouldSerializeisUseCard() { return isUseCardSpecified; }
		private void ResetisUseCard() { isUseCardSpecified = false; }

		/// <summary>
		/// Read back as 0 when the request carries no card, so check speakerCardIDSpecified before
		/// treating 0 as a card ID.
		/// </summary>
		private int? _speakerCardID;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"speakerCardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int speakerCardID
		{
			get { return _speakerCardID ?? default(int); }
			set { _speakerCardID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool speakerCardIDSpecified
		{
			get { return _speakerCardID != null; }
			set { if (value == (_speakerCardID == null)) _speakerCardID = value ? this.speakerCardID : (int?)null; }
		}
		private bool ShouldSerializespeakerCardID() { return speakerCardIDSpecified; }
		private void ResetspeakerCardID() { speakerCardIDSpecified = false; }

		/// <summary>
		/// Holds fields this contract does not know, so a message read and written again keeps
		/// them. It is created only when GetExtensionObject is called with createIfMissing set to
		/// true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
