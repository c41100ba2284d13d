/*
 * Protobuf message with a room index at tag 1 and a nested RoomData at tag 2. The index uses a
 * nullable backing field, a Specified flag and name-matched ShouldSerialize/Reset methods, so
 * protobuf-net writes it only when assigned. The RoomData reference is written only when non-null,
 * and DefaultValue(null) marks null as its default.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="GASRoomDataUpdatedNoti")]
	[Serializable]
	public class GASRoomDataUpdatedNoti : global::ProtoBuf.IExtensible, INoti
	{
		private int? _nRoomIndex;
		private RoomData _stRoomData;
		private IExtension extensionObject;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nRoomIndex", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int nRoomIndex
		{
			get
			{
				int? nRoomIndex = _nRoomIndex;
				// An absent index reads as 0, which looks the same as an explicit 0 unless
				// nRoomIndexSpecified is checked.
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
		
		/// <summary>
		/// DataFormat.Default writes RoomData as a length-prefixed embedded message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="stRoomData", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RoomData stRoomData
		{
			get
			{
				return this._stRoomData;
			}
			set
			{
				this._stRoomData = value;
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
