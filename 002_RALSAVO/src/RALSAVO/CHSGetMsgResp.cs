/*
 * Defines the protobuf reply for a message fetch. It carries an error code, echoes the request's
 * chat type, role, chat, ways and timestamp fields, and holds a repeated list of ChatMsgInfo
 * entries. Each optional scalar sits in a nullable field where null means absent; getters fall
 * back to a default, and setters mark the field present. The Specified properties and the
 * ShouldSerialize methods let protobuf-net skip unset fields. The extension object keeps unknown
 * fields through a round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	[SerializableAttribute, ProtoContract(Name="CHSGetMsgResp")]
	public class CHSGetMsgResp : IExtensible, IResp
	{
		/// <summary>
		/// nErrorCode takes field number 1, so every echoed field is numbered one higher than in
		/// CHSGetMsgReq. Copying tag numbers between the two types would mismatch on the wire.
		/// </summary>
		private int? _nErrorCode;
		private ChatType? _chatType;
		private long? _roleID;
		private long? _chatID;
		private int? _ways;
		private int? _timestamp;
		/// <summary>
		/// Readonly and created up front, so chatMsgInfoList is never null; an empty list encodes
		/// as no entries.
		/// </summary>
		private readonly List<ChatMsgInfo> _chatMsgInfoList = new List<ChatMsgInfo>();
		private IExtension extensionObject;

		public CHSGetMsgResp()
		{
		}

		[ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=DataFormat.TwosComplement)]
		public int nErrorCode
		{
			get
			{
				// A reply without an error code reads as 0, the same as an explicit 0; check
				// nErrorCodeSpecified to tell them apart.
				return (this._nErrorCode ?? 0);
			}
			set
			{
				this._nErrorCode = new int?(value);
			}
		}

		[XmlIgnore, Browsable(false)]
		public bool nErrorCodeSpecified
		{
			get
			{
				return this._nErrorCode.HasValue;
			}
			set
			{
				// The assignment runs only when presence changes. Turning it on for an unset field
				// stores 0 so that 0 is serialized; turning it off resets to null.
				if (value == (this._nErrorCode == null))
				{
					this._nErrorCode = value ? new int?(this.nErrorCode) : null;
				}
			}
		}

		/// <summary>
		/// Found by protobuf-net through naming convention; a false result keeps the field off the
		/// wire.
		/// </summary>
		private bool ShouldSerializenErrorCode()
		{
			return this.nErrorCodeSpecified;
		}

		private void ResetnErrorCode()
		{
			this.nErrorCodeSpecified = false;
		}

		[ProtoMember(2, IsRequired=false, Name="chatType", DataFormat=DataFormat.TwosComplement)]
		public ChatType chatType
		{
			get
			{
				ChatType? nullable = this._chatType;
				// An unset chatType reads as enmChatGroupType_Multi_Custom, not as the enum's zero
				// value.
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
				if (value == (this._chatType == null))
				{
					this._chatType = value ? new ChatType?(this.chatType) : null;
				}
			}
		}

		private bool ShouldSerializechatType()
		{
			return this.chatTypeSpecified;
		}

		private void ResetchatType()
		{
			this.chatTypeSpecified = false;
		}

		[ProtoMember(3, IsRequired=false, Name="roleID", DataFormat=DataFormat.TwosComplement)]
		public long roleID
		{
			get
			{
				return (this._roleID ?? 0L);
			}
			set
			{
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

		[ProtoMember(4, IsRequired=false, Name="chatID", DataFormat=DataFormat.TwosComplement)]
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

		[ProtoMember(5, IsRequired=false, Name="ways", DataFormat=DataFormat.TwosComplement)]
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

		/// <summary>
		/// The timestamp is a 32-bit int, and TwosComplement encoding makes negative values ten
		/// bytes long.
		/// </summary>
		[ProtoMember(6, IsRequired=false, Name="timestamp", DataFormat=DataFormat.TwosComplement)]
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
		/// A repeated field has no presence flag. protobuf-net adds decoded entries to this
		/// existing list, so merging into a reused instance appends to whatever it already holds.
		/// </summary>
		[ProtoMember(7, Name="chatMsgInfoList", DataFormat=DataFormat.Default)]
		public List<ChatMsgInfo> chatMsgInfoList
		{
			get
			{
				return this._chatMsgInfoList;
			}
		}

		/// <summary>
		/// Lets protobuf-net attach storage for undeclared fields on demand when createIfMissing is
		/// true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
