/*
 * Request message naming one target role by a 64-bit ID as optional field 1. The nullable backing
 * field decides whether protobuf-net writes it, and an unset ID reads as 0L.
 */
using ProtoBuf;
using System;
using System.Xml.Serialization;
namespace RALSAVO
{
	[Serializable, ProtoContract(Name="RLSTransferMasterReq")]
	public class RLSTransferMasterReq : IExtensible, IReq
	{
		private long? _nAimRoleID;

		private IExtension extensionObject;

		/// <summary>
		/// TwosComplement sends the long as a plain varint, so a negative ID would take ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="nAimRoleID", DataFormat=DataFormat.TwosComplement)]
		public long nAimRoleID
		{
			get
			{
				return (!this._nAimRoleID.HasValue) ? 0L : this._nAimRoleID.Value;
			}
			set
			{
				this._nAimRoleID = value;
			}
		}

		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nAimRoleIDSpecified
		{
			get
			{
				return this._nAimRoleID != null;
			}
			set
			{
				bool flag = value;
				bool flag2 = this._nAimRoleID == null;
				// Turning presence on stores 0L explicitly.
				if (flag == flag2)
				{
					this._nAimRoleID = (value ? new long?(this.nAimRoleID) : default(long?));
				}
			}
		}

		private bool ShouldSerializenAimRoleID()
		{
			return this.nAimRoleIDSpecified;
		}

		private void ResetnAimRoleID()
		{
			this.nAimRoleIDSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
