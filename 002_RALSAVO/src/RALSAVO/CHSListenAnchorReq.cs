/*
 * Carries the role ID and one flag. Both are nullable-backed, so an unset field is not written and
 * reads as its default. Because of this, an omitted flag and an explicit false read the same
 * through bOpen.
 */
namespace RALSAVO
{
	/// <summary>
	/// Starts (bOpen) or stops listening to the anchor.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CHSListenAnchorReq")]
	public class CHSListenAnchorReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public CHSListenAnchorReq() {}

		private long? _roleID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleID
		{
			get { return _roleID ?? default(long); }
			set { _roleID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool roleIDSpecified
		{
			get { return _roleID != null; }
			// Setting this true on an absent role ID stores 0 and writes it; setting it false
			// removes the ID from the message.
			set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
		}
		private bool ShouldSerializeroleID() { return roleIDSpecified; }
		private void ResetroleID() { roleIDSpecified = false; }

		private bool? _bOpen;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool bOpen
		{
			// Returns false both when stopping was asked and when the flag was never sent;
			// bOpenSpecified tells the two apart.
			get { return _bOpen ?? default(bool); }
			set { _bOpen = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool bOpenSpecified
		{
			get { return _bOpen != null; }
			set { if (value == (_bOpen == null)) _bOpen = value ? this.bOpen : (bool?)null; }
		}
		private bool ShouldSerializebOpen() { return bOpenSpecified; }
		private void ResetbOpen() { bOpenSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
