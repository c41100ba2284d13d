/*
 * Holds a notification with a role id, an end reason, a room index and an optional RoomDetailInfo,
 * mapped by protobuf-net to field numbers 1 to 4. The three scalars use nullable backing fields
 * with Specified and ShouldSerialize members, so only assigned values are written. The room detail
 * is a plain reference, and a null value means it is left out. Fields with unknown numbers are
 * kept in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	[global::System.Serializable]
	[ProtoContract(Name="GASGameEndNoti")]
	public class GASGameEndNoti : IExtensible, INoti
	{
		private long? _nRoleID;

		/// <summary>
		/// Null means no reason was sent. The getter then reports enmGameEndReason_Normal, so an
		/// omitted reason reads the same as that member unless reasonSpecified is checked.
		/// </summary>
		private GameEndReason? _reason;

		private int? _nRoomIndex;

		private RoomDetailInfo _stRoomDetailInfo;

		private IExtension extensionObject;

		public GASGameEndNoti()
		{
		}

		[ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
		public long nRoleID
		{
			get
			{
				long? num = this._nRoleID;
				return (!num.HasValue) ? 0L : num.GetValueOrDefault();
			}
			set
			{
				this._nRoleID = new long?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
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

		[ProtoMember(2, IsRequired=false, Name="reason", DataFormat=DataFormat.TwosComplement)]
		public GameEndReason reason
		{
			get
			{
				GameEndReason? reason = this._reason;
				return (!reason.HasValue) ? GameEndReason.enmGameEndReason_Normal : reason.GetValueOrDefault();
			}
			set
			{
				this._reason = new GameEndReason?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool reasonSpecified
		{
			get
			{
				return this._reason != null;
			}
			set
			{
				// This branch runs only on a state change; switching the flag on while the reason
				// is absent stores enmGameEndReason_Normal explicitly.
				if (value == (this._reason == null))
				{
					this._reason = (value ? new GameEndReason?(this.reason) : null);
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

		/// <summary>
		/// This field uses TwosComplement rather than ZigZag, so a negative room index is written
		/// as a ten-byte varint.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="nRoomIndex", DataFormat=DataFormat.TwosComplement)]
		public int nRoomIndex
		{
			get
			{
				int? num = this._nRoomIndex;
				return (!num.HasValue) ? 0 : num.GetValueOrDefault();
			}
			set
			{
				this._nRoomIndex = new int?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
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
		/// A null reference matches DefaultValue(null) and is not written; a set instance is
		/// written whole as nested message 4.
		/// </summary>
		[ProtoMember(4, IsRequired=false, Name="stRoomDetailInfo", DataFormat=DataFormat.Default)]
		[DefaultValue(null)]
		public RoomDetailInfo stRoomDetailInfo
		{
			get
			{
				return this._stRoomDetailInfo;
			}
			set
			{
				this._stRoomDetailInfo = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
