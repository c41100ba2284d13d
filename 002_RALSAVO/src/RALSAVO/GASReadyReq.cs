/*
 * Protobuf message with one optional varint field, a role id at tag 1, matching GASCancelReadyReq
 * in layout. The nullable field tracks presence, and nRoleID returns 0 when it is unset.
 * protobuf-net finds the private ShouldSerializenRoleID and ResetnRoleID by name; through
 * nRoleIDSpecified they drop or clear the field.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="GASReadyReq")]
	[Serializable]
	public class GASReadyReq : global::ProtoBuf.IExtensible, IReq
	{
		private long? _nRoleID;
		private IExtension extensionObject;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public long nRoleID
		{
			get
			{
				long? nRoleID = _nRoleID;
				// An id of 0 and a missing id read the same; only nRoleIDSpecified distinguishes
				// them.
				return (nRoleID == null) ? 0L : nRoleID.Value;
			}
			set
			{
				_nRoleID = value;
			}
		}
		
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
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
					this._nRoleID = (value ? new long?(this.nRoleID) : null);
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
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
