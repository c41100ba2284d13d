/*
 * Pushes one board change for a garden. The owner is in field 1, the affected message in field 2
 * and an add-or-delete flag in field 3, and all three are optional.
 */
namespace RALSAVO
{
	/// <summary>
	/// Pushed when a board message is added or deleted (flag 0 deletes).
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGardenGetMsgNoti")]
	public class RLSGardenGetMsgNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
	{
		public RLSGardenGetMsgNoti() {}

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
		/// Null when absent; a decoded notice may lack the message, so check it before reading.
		/// </summary>
		private GardenMsgInfo _msg = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GardenMsgInfo msg
		{
			get { return _msg; }
			set { _msg = value; }
		}

		private int? _flag;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int flag
		{
			// An absent flag reads as 0, the same value that marks a deletion, so flagSpecified is
			// the only way to tell a missing flag from a delete.
			get { return _flag ?? default(int); }
			set { _flag = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool flagSpecified
		{
			get { return _flag != null; }
			// Turning presence on while null stores 0, which then reads as a deletion.
			set { if (value == (_flag == null)) _flag = value ? this.flag : (int?)null; }
		}
		private bool ShouldSerializeflag() { return flagSpecified; }
		private void Resetflag() { flagSpecified = false; }

		/// <summary>
		/// Keeps wire fields that this notice does not declare, for re-serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
