/*
 * Request holding a single role ID as optional 64-bit field 1; an unset ID is absent on the wire
 * and reads back as 0.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name="RLSGetLoverTaskInfoReq")]
	public class RLSGetLoverTaskInfoReq : IExtensible, IReq
	{
		private long? _nRoleID;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
		public long nRoleID
		{
			get
			{
				return this._nRoleID ?? 0L;
			}
			set
			{
				this._nRoleID = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool nRoleIDSpecified
		{
			get
			{
				return this._nRoleID != null;
			}
			set
			{
				if (value == (this._nRoleID == null))
				{
					this._nRoleID = (value ? this.nRoleID : default(long?));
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

		/// <summary>
		/// Hands protobuf-net the storage for fields this class doesn't declare, created on demand
		/// when createIfMissing is true, so unknown data survives a decode and re-encode.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
