/*
 * Protobuf message with six optional fields about a room identified by nRoomIndex at tag 1,
 * covering its RoomState, two int values and two long ids. Every field follows one pattern: a
 * nullable backing field tracks presence and the public getter substitutes a default when it is
 * null. The Specified flag reads or toggles that presence. protobuf-net calls the private
 * ShouldSerialize and Reset methods it finds by name, so only assigned fields go on the wire. A
 * message can therefore carry any subset of the six, and a reader must check the Specified flags
 * to tell an absent field from one set to its default.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="GASRoomInfoUpdatedNoti")]
	[Serializable]
	public class GASRoomInfoUpdatedNoti : global::ProtoBuf.IExtensible, INoti
	{
		/// <summary>
		/// Each of these six stays null until its property is assigned or its tag is read from the
		/// wire.
		/// </summary>
		private int? _nRoomIndex;
		private RoomState? _roomState;
		private int? _nTimeLimit;
		private int? _nLuxury;
		private long? _nHostID;
		private long? _nLoverID;
		/// <summary>
		/// Holds fields with unknown tags so they survive a deserialize-then-serialize round trip;
		/// it is created only when GetExtensionObject is asked to create it.
		/// </summary>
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
		
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="roomState", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public RoomState roomState
		{
			get
			{
				RoomState? roomState = _roomState;
				// When tag 2 is absent the state reads as enmRoomState_Waiting rather than as a
				// missing value.
				return (roomState == null) ? RoomState.enmRoomState_Waiting : roomState.Value;
			}
			set
			{
				_roomState = value;
			}
		}
		
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool roomStateSpecified
		{
			get
			{
				return this._roomState != null;
			}
			set
			{
				if (value == (this._roomState == null))
				{
					// True on an absent state stores enmRoomState_Waiting; false on a present
					// state clears it; repeating the current state leaves it alone.
					this._roomState = (value ? new RoomState?(this.roomState) : null);
				}
			}
		}
		private bool ShouldSerializeroomState()
		{
			return this.roomStateSpecified;
		}
		private void ResetroomState()
		{
			this.roomStateSpecified = false;
		}
		
		/// <summary>
		/// Signed int in two's complement varint form: nonnegative values stay short, while a
		/// negative one would take ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="nTimeLimit", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int nTimeLimit
		{
			get
			{
				int? nTimeLimit = _nTimeLimit;
				return (nTimeLimit == null) ? 0 : nTimeLimit.Value;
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
					// Turning presence on for an absent limit stores 0.
					this._nTimeLimit = (value ? new int?(this.nTimeLimit) : null);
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
		
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="nLuxury", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int nLuxury
		{
			get
			{
				int? nLuxury = _nLuxury;
				return (nLuxury == null) ? 0 : nLuxury.Value;
			}
			set
			{
				_nLuxury = value;
			}
		}
		
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nLuxurySpecified
		{
			get
			{
				return this._nLuxury != null;
			}
			set
			{
				if (value == (this._nLuxury == null))
				{
					this._nLuxury = (value ? new int?(this.nLuxury) : null);
				}
			}
		}
		private bool ShouldSerializenLuxury()
		{
			return this.nLuxurySpecified;
		}
		private void ResetnLuxury()
		{
			this.nLuxurySpecified = false;
		}
		
		/// <summary>
		/// Both ids are longs encoded as two's complement varints; 0 is both the unset default and
		/// a value that can be written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="nHostID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public long nHostID
		{
			get
			{
				long? nHostID = _nHostID;
				return (nHostID == null) ? 0L : nHostID.Value;
			}
			set
			{
				_nHostID = value;
			}
		}
		
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nHostIDSpecified
		{
			get
			{
				return this._nHostID != null;
			}
			set
			{
				if (value == (this._nHostID == null))
				{
					// Flag true on an absent host id stores 0; flag false on a present one clears
					// it.
					this._nHostID = (value ? new long?(this.nHostID) : null);
				}
			}
		}
		private bool ShouldSerializenHostID()
		{
			return this.nHostIDSpecified;
		}
		private void ResetnHostID()
		{
			this.nHostIDSpecified = false;
		}
		
		[global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="nLoverID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public long nLoverID
		{
			get
			{
				long? nLoverID = _nLoverID;
				return (nLoverID == null) ? 0L : nLoverID.Value;
			}
			set
			{
				_nLoverID = value;
			}
		}
		
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nLoverIDSpecified
		{
			get
			{
				return this._nLoverID != null;
			}
			set
			{
				if (value == (this._nLoverID == null))
				{
					this._nLoverID = (value ? new long?(this.nLoverID) : null);
				}
			}
		}
		private bool ShouldSerializenLoverID()
		{
			return this.nLoverIDSpecified;
		}
		private void ResetnLoverID()
		{
			this.nLoverIDSpecified = false;
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// Passes the field by ref so the helper can create and store the extension object on
			// first need when createIfMissing is true.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
