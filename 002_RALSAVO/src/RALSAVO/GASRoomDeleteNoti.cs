/*
 * Protobuf message naming a room by index at tag 1 and giving a RoomDeleteReason at tag 2. Both
 * values live in nullable backing fields, and the getters default to 0 and enmDeletedReason_Normal
 * when a field is absent. The Specified flags expose and toggle presence. protobuf-net calls the
 * private ShouldSerialize/Reset methods by name, so only assigned fields are written.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="GASRoomDeleteNoti")]
	[Serializable]
	public class GASRoomDeleteNoti : global::ProtoBuf.IExtensible, INoti
	{
		private int? _nRoomIndex;
		private RoomDeleteReason? _reason;
		private IExtension extensionObject;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nRoomIndex", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int nRoomIndex
		{
			get
			{
				int? nRoomIndex = _nRoomIndex;
				// Index 0 is returned both for an absent field and for an explicit 0.
				return (nRoomIndex == null) ? 0 : nRoomIndex.Value;
			}
			set
			{
				_nRoomIndex = value;
			}
		}
		
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nRoomIndexSpecified
		{
			get
			{
				return this._nRoomIndex != null;
			}
			set
			{
				if (value == (this._nRoomIndex == null))
				{
					this._nRoomIndex = (value ? new int?(this.nRoomIndex) : null);
				}
			}
		}
		private bool ShouldSerializenRoomIndex()
		{
			return this.nRoomIndexSpecified;
		}
		private void ResetnRoomIndex()
		{
			this.nRoomIndexSpecified = false;
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="reason", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public RoomDeleteReason reason
		{
			get
			{
				RoomDeleteReason? reason = _reason;
				// A message without tag 2 reads as enmDeletedReason_Normal, which cannot be told
				// from an explicit one unless reasonSpecified is checked.
				return (reason == null) ? RoomDeleteReason.enmDeletedReason_Normal : reason.Value;
			}
			set
			{
				_reason = value;
			}
		}
		
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool reasonSpecified
		{
			get
			{
				return this._reason != null;
			}
			set
			{
				if (value == (this._reason == null))
				{
					// Setting true when absent stores enmDeletedReason_Normal from the getter;
					// setting false when present clears the reason; otherwise nothing changes.
					this._reason = (value ? new RoomDeleteReason?(this.reason) : null);
				}
			}
		}
		private bool ShouldSerializereason()
		{
			return this.reasonSpecified;
		}
		private void Resetreason()
		{
			this.reasonSpecified = false;
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
