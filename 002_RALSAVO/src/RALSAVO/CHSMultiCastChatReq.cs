/*
 * Holds a chat sent to one channel: the channel type, the text, the sender's role ID and a style
 * number. Each field sits in a nullable backing field, so only the fields that were set are
 * written, and a getter on an unset field returns the type's default. The Specified,
 * ShouldSerialize and Reset members of a field all act on that one backing field. Unknown fields
 * are kept in the extension object.
 */
namespace RALSAVO
{
	/// <summary>
	/// Sends a chat to a channel (current, guild, room ...).
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CHSMultiCastChatReq")]
	public class CHSMultiCastChatReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public CHSMultiCastChatReq() {}

		private ChatType? _multiType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"multiType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ChatType multiType
		{
			get { return _multiType ?? default(ChatType); }
			set { _multiType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool multiTypeSpecified
		{
			get { return _multiType != null; }
			set { if (value == (_multiType == null)) _multiType = value ? this.multiType : (ChatType?)null; }
		}
		private bool ShouldSerializemultiType() { return multiTypeSpecified; }
		private void ResetmultiType() { multiTypeSpecified = false; }

		private string _content;
		/// <summary>
		/// Unset reads as an empty string; contentSpecified is the only way to tell it from an
		/// empty text that was sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string content
		{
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

		/// <summary>
		/// The sender's role ID is carried in the request itself, stored as a 64-bit varint.
		/// </summary>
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

		/// <summary>
		/// The name is spelled chatSytle throughout, and the wire name must match it. Renaming the
		/// property is fine, but the Name in the attribute must stay as it is.
		/// </summary>
		private int? _chatSytle;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"chatSytle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int chatSytle
		{
			get { return _chatSytle ?? default(int); }
			set { _chatSytle = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool chatSytleSpecified
		{
			get { return _chatSytle != null; }
			// Setting true on an absent style stores 0 and writes it; setting false clears it; a
			// matching request leaves the value as it is.
			set { if (value == (_chatSytle == null)) _chatSytle = value ? this.chatSytle : (int?)null; }
		}
		private bool ShouldSerializechatSytle() { return chatSytleSpecified; }
		private void ResetchatSytle() { chatSytleSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
