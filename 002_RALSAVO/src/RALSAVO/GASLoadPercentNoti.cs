/*
 * Holds a notification with a room index, a role id and a percent value, mapped by protobuf-net to
 * field numbers 1 to 3. Each field sits in a nullable backing field paired with Specified,
 * ShouldSerialize and Reset members. The getter returns 0 when a field is absent, the Specified
 * flag reports presence, and only present fields are serialized. Fields with unknown numbers are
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
	[ProtoContract(Name="GASLoadPercentNoti")]
	public class GASLoadPercentNoti : IExtensible, INoti
	{
		private int? _nRoomIndex;

		private long? _nRoleID;

		private uint? _nPercent;

		private IExtension extensionObject;

		public GASLoadPercentNoti()
		{
		}

		[ProtoMember(1, IsRequired=false, Name="nRoomIndex", DataFormat=DataFormat.TwosComplement)]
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

		/// <summary>
		/// Clears the value through the Specified setter, so the field is not serialized until it
		/// is set again.
		/// </summary>
		private void ResetnRoomIndex()
		{
			this.nRoomIndexSpecified = false;
		}

		[ProtoMember(2, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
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

		/// <summary>
		/// There is no range check here, so any uint, including values above 100, is stored and
		/// sent as given.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="nPercent", DataFormat=DataFormat.TwosComplement)]
		public uint nPercent
		{
			get
			{
				uint? num = this._nPercent;
				return (!num.HasValue) ? 0u : num.GetValueOrDefault();
			}
			set
			{
				this._nPercent = new uint?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nPercentSpecified
		{
			get
			{
				return this._nPercent != null;
			}
			set
			{
				// This branch runs only when the requested state differs from the current one: on
				// an absent value it stores 0, and on a present value it clears it.
				if (value == (this._nPercent == null))
				{
					this._nPercent = (value ? new uint?(this.nPercent) : null);
				}
			}
		}

		private bool ShouldSerializenPercent()
		{
			return this.nPercentSpecified;
		}

		private void ResetnPercent()
		{
			this.nPercentSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
