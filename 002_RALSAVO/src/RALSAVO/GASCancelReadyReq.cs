/*
 * Protobuf message whose single optional field, tag 1, holds a role id as a varint. The nullable
 * backing field records presence: nRoleID reads 0 when absent and nRoleIDSpecified reports or
 * toggles presence. protobuf-net calls the private ShouldSerialize/Reset pair by name, so an
 * unassigned id is left off the wire.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="GASCancelReadyReq")]
	[Serializable]
	public class GASCancelReadyReq : global::ProtoBuf.IExtensible, IReq
	{
		private long? _nRoleID;
		private IExtension extensionObject;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public long nRoleID
		{
			get
			{
				long? nRoleID = _nRoleID;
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
					// Turning the flag on for an absent id stores 0; turning it off clears the id.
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
