/*
 * Asks for one role's fate information, naming the role by a 64-bit id in field 1.
 */
namespace RALSAVO
{
	/// <summary>
	/// Asks for the fate information of role nRoleID.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSTLPlayerBaseInfoReq")]
	public class RLSTLPlayerBaseInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public RLSTLPlayerBaseInfoReq() {}

		private long? _nRoleID;
		/// <summary>
		/// Sent as a plain varint. If nRoleID is never set it reads 0 and ShouldSerializenRoleID
		/// keeps field 1 off the wire, so an unset id and an explicit 0 produce different messages.
		/// </summary>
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
		/// Stays null until an undeclared field arrives or is requested.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
