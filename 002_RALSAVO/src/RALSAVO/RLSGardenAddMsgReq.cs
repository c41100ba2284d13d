/*
 * Requests posting one text message to a garden's board. The garden owner, the recipient and the
 * text travel as three optional protobuf-net fields whose presence is tracked separately from
 * their values.
 */
namespace RALSAVO
{
	/// <summary>
	/// Writes a message on the board of garden nRoleID, to toID.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGardenAddMsgReq")]
	public class RLSGardenAddMsgReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public RLSGardenAddMsgReq() {}

		/// <summary>
		/// Kept as a long so role IDs beyond the int range fit; an absent value reads as 0.
		/// </summary>
		private long? _nRoleID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

		/// <summary>
		/// toID is a uint while nRoleID is a long, so one ID cannot be copied into the other
		/// without a range check.
		/// </summary>
		private uint? _toID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"toID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint toID
		{
			get { return _toID ?? default(uint); }
			set { _toID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool toIDSpecified
		{
			get { return _toID != null; }
			set { if (value == (_toID == null)) _toID = value ? this.toID : (uint?)null; }
		}
		private bool ShouldSerializetoID() { return toIDSpecified; }
		private void ResettoID() { toIDSpecified = false; }

		private string _content;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string content
		{
			// Falls back to an empty string when absent, so callers never see null here; use
			// contentSpecified to tell an omitted message from an empty one.
			get { return _content ?? ""; }
			set { _content = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool contentSpecified
		{
			get { return _content != null; }
			// Same presence toggle as the numeric fields: turning it on while null stores the
			// getter's fallback, which makes the field present with no text.
			set { if (value == (_content == null)) _content = value ? this.content : null; }
		}
		private bool ShouldSerializecontent() { return contentSpecified; }
		private void Resetcontent() { contentSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
