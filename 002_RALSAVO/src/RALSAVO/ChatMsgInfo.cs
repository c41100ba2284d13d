/*
 * Describes one chat line as nine optional fields, and it is what the chat notice carries. Every
 * scalar and string sits in a nullable backing field, so a line may omit any field and a getter
 * then returns 0, false or an empty string. The Specified, ShouldSerialize and Reset members of a
 * field all read or change that one backing field, which is what decides whether the field is
 * written. Fields this contract does not know stay in the extension object, so a line can be read
 * and written again without losing them.
 */
namespace RALSAVO
{
	/// <summary>
	/// One chat line: its channel as sent, who said it (and to whom, for a private line), the text
	/// or a voice record's JSON (chatSytle 1), when, and the speaker card of a horn.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatMsgInfo")]
	public class ChatMsgInfo : global::ProtoBuf.IExtensible
	{
		public ChatMsgInfo() {}

		/// <summary>
		/// The channel as sent. Unset reads as default(ChatType), which cannot be told from a real
		/// value of that member without chatTypeSpecified.
		/// </summary>
		private ChatType? _chatType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chatType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ChatType chatType
		{
			get { return _chatType ?? default(ChatType); }
			set { _chatType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool chatTypeSpecified
		{
			get { return _chatType != null; }
			// Acts only when the request differs from the current state. Setting true on an absent
			// type stores default(ChatType) so it is written, setting false clears it to null, and
			// a matching request does nothing.
			set { if (value == (_chatType == null)) _chatType = value ? this.chatType : (ChatType?)null; }
		}
		private bool ShouldSerializechatType() { return chatTypeSpecified; }
		private void ResetchatType() { chatTypeSpecified = false; }

		/// <summary>
		/// The speaker's role ID, as a 64-bit varint; a negative ID would take ten bytes under
		/// TwosComplement.
		/// </summary>
		private long? _roleID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

		private string _roleName;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string roleName
		{
			// An absent name reads as an empty string; roleNameSpecified shows whether a name was
			// sent at all.
			get { return _roleName ?? ""; }
			set { _roleName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool roleNameSpecified
		{
			get { return _roleName != null; }
			set { if (value == (_roleName == null)) _roleName = value ? this.roleName : null; }
		}
		private bool ShouldSerializeroleName() { return roleNameSpecified; }
		private void ResetroleName() { roleNameSpecified = false; }

		private string _content;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
		/// Used only on private lines. When it is not sent, it reads as 0, so check
		/// destRoleIDSpecified before treating it as a target.
		/// </summary>
		private long? _destRoleID;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"destRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long destRoleID
		{
			get { return _destRoleID ?? default(long); }
			set { _destRoleID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool destRoleIDSpecified
		{
			get { return _destRoleID != null; }
			set { if (value == (_destRoleID == null)) _destRoleID = value ? this.destRoleID : (long?)null; }
		}
		private bool ShouldSerializedestRoleID() { return destRoleIDSpecified; }
		private void ResetdestRoleID() { destRoleIDSpecified = false; }

		private string _destRoleName;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"destRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string destRoleName
		{
			// Like roleName, an absent target name reads as an empty string, and
			// destRoleNameSpecified tells it from an empty one.
			get { return _destRoleName ?? ""; }
			set { _destRoleName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool destRoleNameSpecified
		{
			get { return _destRoleName != null; }
			set { if (value == (_destRoleName == null)) _destRoleName = value ? this.destRoleName : null; }
		}
		private bool ShouldSerializedestRoleName() { return destRoleNameSpecified; }
		private void ResetdestRoleName() { destRoleNameSpecified = false; }

		/// <summary>
		/// The spelling chatSytle is also the wire name, so the Name in the attribute must stay as
		/// it is. The getter returns 0 when no style was sent, and that reads the same as a style
		/// of 0.
		/// </summary>
		private int? _chatSytle;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"chatSytle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int chatSytle
		{
			get { return _chatSytle ?? default(int); }
			set { _chatSytle = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool chatSytleSpecified
		{
			get { return _chatSytle != null; }
			set { if (value == (_chatSytle == null)) _chatSytle = value ? this.chatSytle : (int?)null; }
		}
		private bool ShouldSerializechatSytle() { return chatSytleSpecified; }
		private void ResetchatSytle() { chatSytleSpecified = false; }

		/// <summary>
		/// A 32-bit int with no unit shown here, so its range is that of int. When no timestamp is
		/// sent, it reads as 0.
		/// </summary>
		private int? _timestamp;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timestamp
		{
			get { return _timestamp ?? default(int); }
			set { _timestamp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool timestampSpecified
		{
			get { return _timestamp != null; }
			set { if (value == (_timestamp == null)) _timestamp = value ? this.timestamp : (int?)null; }
		}
		private bool ShouldSerializetimestamp() { return timestampSpecified; }
		private void Resettimestamp() { timestampSpecified = false; }

		/// <summary>
		/// Reads as 0 when the line carries no card, so speakerCardIDSpecified is the way to tell
		/// whether a card came with it.
		/// </summary>
		private int? _speakerCardID;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"speakerCardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
		/// Holds fields this contract does not know, so that a line read and written again keeps
		/// them. The holder is created only when GetExtensionObject is called with createIfMissing
		/// set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
