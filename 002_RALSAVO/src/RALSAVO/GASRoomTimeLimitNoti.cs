/*
 * Protobuf message giving a room index at tag 1 and an unsigned time limit at tag 2. Each sits in
 * a nullable backing field, getters return 0 when absent, and the Specified flags show and toggle
 * presence. The private ShouldSerialize/Reset methods, which protobuf-net finds by name, keep
 * absent fields off the wire.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="GASRoomTimeLimitNoti")]
	[Serializable]
	public class GASRoomTimeLimitNoti : global::ProtoBuf.IExtensible, INoti
	{
		private int? _nRoomIndex;
		/// <summary>
		/// Unsigned here, while GASRoomInfoUpdatedNoti holds its nTimeLimit as a signed int.
		/// </summary>
		private uint? _nTimeLimit;
		private IExtension extensionObject;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nRoomIndex", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int nRoomIndex
		{
			get
			{
				int? nRoomIndex = _nRoomIndex;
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
		/// A uint under TwosComplement is a plain varint: 300 takes two bytes and the largest
		/// value, 4294967295, takes five.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="nTimeLimit", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public uint nTimeLimit
		{
			get
			{
				uint? nTimeLimit = _nTimeLimit;
				return (nTimeLimit == null) ? 0u : nTimeLimit.Value;
			}
			set
			{
				_nTimeLimit = value;
			}
		}
		
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nTimeLimitSpecified
		{
			get
			{
				return this._nTimeLimit != null;
			}
			set
			{
				if (value == (this._nTimeLimit == null))
				{
					// True on an absent limit stores 0u; false on a present limit clears it.
					this._nTimeLimit = (value ? new uint?(this.nTimeLimit) : null);
				}
			}
		}
		private bool ShouldSerializenTimeLimit()
		{
			return this.nTimeLimitSpecified;
		}
		private void ResetnTimeLimit()
		{
			this.nTimeLimitSpecified = false;
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
