/*
 * Requests removal of one board message. Field 1 names the garden owner and field 2 the message's
 * serial number; both are optional and have tracked presence.
 */
namespace RALSAVO
{
	/// <summary>
	/// Deletes a message from the board of garden nRoleID.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGardenDelMsgReq")]
	public class RLSGardenDelMsgReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public RLSGardenDelMsgReq() {}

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
		/// Picks the message to delete. An unset value and an explicit 0 both read as 0, and only
		/// serialNumSpecified separates them, because an unset field is not written at all.
		/// </summary>
		private int? _serialNum;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int serialNum
		{
			get { return _serialNum ?? default(int); }
			set { _serialNum = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool serialNumSpecified
		{
			get { return _serialNum != null; }
			// Turning presence on while null stores 0; turning it off discards the stored number,
			// so it is not sent.
			set { if (value == (_serialNum == null)) _serialNum = value ? this.serialNum : (int?)null; }
		}
		private bool ShouldSerializeserialNum() { return serialNumSpecified; }
		private void ResetserialNum() { serialNumSpecified = false; }

		/// <summary>
		/// Holds fields not declared here so they survive a decode and re-encode.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
