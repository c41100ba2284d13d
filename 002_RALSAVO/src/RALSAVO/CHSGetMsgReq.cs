/*
 * Defines the protobuf request for fetching chat messages: five optional scalar fields, each
 * stored in a nullable backing field where null means "not sent". Each public property returns a
 * default when its field is unset, and any assignment marks the field present. The paired
 * Specified property and the ShouldSerialize/Reset methods let protobuf-net and component tooling
 * check or clear that presence. Unknown wire fields are kept through the IExtensible extension
 * object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	[SerializableAttribute, ProtoContract(Name="CHSGetMsgReq")]
	public class CHSGetMsgReq : IExtensible, IReq
	{
		/// <summary>
		/// A null value means the field was never set or received, which is different from holding
		/// the default value.
		/// </summary>
		private ChatType? _chatType;
		private long? _roleID;
		private long? _chatID;
		private int? _ways;
		private int? _timestamp;
		/// <summary>
		/// Created lazily by Extensible.GetExtensionObject to hold fields this contract does not
		/// declare.
		/// </summary>
		private IExtension extensionObject;

		public CHSGetMsgReq()
		{
		}

		[ProtoMember(1, IsRequired=false, Name="chatType", DataFormat=DataFormat.TwosComplement)]
		public ChatType chatType
		{
			get
			{
				ChatType? nullable = this._chatType;
				// An unset field reads as enmChatGroupType_Multi_Custom, so a caller cannot tell
				// an unset field from an explicit one without checking chatTypeSpecified.
				return (nullable.HasValue ? nullable.Value : ChatType.enmChatGroupType_Multi_Custom);
			}
			set
			{
				this._chatType = new ChatType?(value);
			}
		}

		[XmlIgnore, Browsable(false)]
		public bool chatTypeSpecified
		{
			get
			{
				return this._chatType.HasValue;
			}
			set
			{
				// The branch runs only when the requested presence differs from the current
				// presence. For example, setting true on a fresh instance stores
				// enmChatGroupType_Multi_Custom explicitly so that it gets written. Setting false
				// clears the field back to null.
				if (value == (this._chatType == null))
				{
					this._chatType = value ? new ChatType?(this.chatType) : null;
				}
			}
		}

		/// <summary>
		/// protobuf-net calls this by naming convention, so an unset field is left off the wire.
		/// </summary>
		private bool ShouldSerializechatType()
		{
			return this.chatTypeSpecified;
		}

		/// <summary>
		/// Component tooling calls this by naming convention; it reuses the Specified setter to
		/// clear the field.
		/// </summary>
		private void ResetchatType()
		{
			this.chatTypeSpecified = false;
		}

		[ProtoMember(2, IsRequired=false, Name="roleID", DataFormat=DataFormat.TwosComplement)]
		public long roleID
		{
			get
			{
				// A missing roleID reads as 0, the same as a sent 0; roleIDSpecified tells the two
				// apart.
				return (this._roleID ?? 0L);
			}
			set
			{
				// Assigning 0 still marks the field present, so 0 is written instead of being
				// skipped.
				this._roleID = new long?(value);
			}
		}

		[XmlIgnore, Browsable(false)]
		public bool roleIDSpecified
		{
			get
			{
				return this._roleID.HasValue;
			}
			set
			{
				if (value == (this._roleID == null))
				{
					this._roleID = value ? new long?(this.roleID) : null;
				}
			}
		}

		private bool ShouldSerializeroleID()
		{
			return this.roleIDSpecified;
		}

		private void ResetroleID()
		{
			this.roleIDSpecified = false;
		}

		[ProtoMember(3, IsRequired=false, Name="chatID", DataFormat=DataFormat.TwosComplement)]
		public long chatID
		{
			get
			{
				return (this._chatID ?? 0L);
			}
			set
			{
				this._chatID = new long?(value);
			}
		}

		[XmlIgnore, Browsable(false)]
		public bool chatIDSpecified
		{
			get
			{
				return this._chatID.HasValue;
			}
			set
			{
				if (value == (this._chatID == null))
				{
					this._chatID = value ? new long?(this.chatID) : null;
				}
			}
		}

		private bool ShouldSerializechatID()
		{
			return this.chatIDSpecified;
		}

		private void ResetchatID()
		{
			this.chatIDSpecified = false;
		}

		/// <summary>
		/// TwosComplement writes a plain varint, so a negative ways value takes ten bytes on the
		/// wire.
		/// </summary>
		[ProtoMember(4, IsRequired=false, Name="ways", DataFormat=DataFormat.TwosComplement)]
		public int ways
		{
			get
			{
				return (this._ways ?? 0);
			}
			set
			{
				this._ways = new int?(value);
			}
		}

		[XmlIgnore, Browsable(false)]
		public bool waysSpecified
		{
			get
			{
				return this._ways.HasValue;
			}
			set
			{
				if (value == (this._ways == null))
				{
					this._ways = value ? new int?(this.ways) : null;
				}
			}
		}

		private bool ShouldSerializeways()
		{
			return this.waysSpecified;
		}

		private void Resetways()
		{
			this.waysSpecified = false;
		}

		[ProtoMember(5, IsRequired=false, Name="timestamp", DataFormat=DataFormat.TwosComplement)]
		public int timestamp
		{
			get
			{
				return (this._timestamp ?? 0);
			}
			set
			{
				this._timestamp = new int?(value);
			}
		}

		[XmlIgnore, Browsable(false)]
		public bool timestampSpecified
		{
			get
			{
				return this._timestamp.HasValue;
			}
			set
			{
				if (value == (this._timestamp == null))
				{
					this._timestamp = value ? new int?(this.timestamp) : null;
				}
			}
		}

		private bool ShouldSerializetimestamp()
		{
			return this.timestampSpecified;
		}

		private void Resettimestamp()
		{
			this.timestampSpecified = false;
		}

		/// <summary>
		/// protobuf-net calls this to store or read unknown fields, so they survive a decode and
		/// re-encode.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
