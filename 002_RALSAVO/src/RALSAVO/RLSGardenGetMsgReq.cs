/*
 * Requests the message board of one garden, identified by an optional owner ID in field 1.
 */
namespace RALSAVO
{
	/// <summary>
	/// Asks for the board of garden nRoleID.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGardenGetMsgReq")]
	public class RLSGardenGetMsgReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public RLSGardenGetMsgReq() {}

		private long? _nRoleID;
		/// <summary>
		/// An unset ID and 0 both read as 0 here. Only an explicit value is written, so a request
		/// with nRoleIDSpecified false carries no owner at all.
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
		/// Retains fields not declared here so they survive a round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
