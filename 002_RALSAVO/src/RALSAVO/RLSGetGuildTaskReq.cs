/*
 * Request message holding one optional 64-bit role ID. The nullable backing field lets
 * protobuf-net omit field 1 unless the ID was set, and an unset ID reads as 0L.
 */
using ProtoBuf;
using System;
using System.Xml.Serialization;
namespace RALSAVO
{
	[Serializable, ProtoContract(Name="RLSGetGuildTaskReq")]
	public class RLSGetGuildTaskReq : IExtensible, IReq
	{
		private long? _nRoleID;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
		public long nRoleID
		{
			get
			{
				return (!this._nRoleID.HasValue) ? 0L : this._nRoleID.Value;
			}
			set
			{
				this._nRoleID = value;
			}
		}

		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nRoleIDSpecified
		{
			get
			{
				return this._nRoleID != null;
			}
			set
			{
				bool flag = value;
				bool flag2 = this._nRoleID == null;
				// Turning presence on for an unset ID stores 0L, so an explicit zero is then
				// serialized; turning it off drops any stored ID.
				if (flag == flag2)
				{
					this._nRoleID = (value ? new long?(this.nRoleID) : default(long?));
				}
			}
		}

		private bool ShouldSerializenRoleID()
		{
			return this.nRoleIDSpecified;
		}

		private void ResetnRoleID()
		{
			this.nRoleIDSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
