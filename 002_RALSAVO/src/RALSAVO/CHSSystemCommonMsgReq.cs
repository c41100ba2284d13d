/*
 * Defines the protobuf request for sending a system message. Its fields and tag numbers 1 to 6
 * match CHSSystemCommonMsgNoti. Optional scalars are nullable fields where null means absent;
 * getters return defaults, and setters mark presence. Repeated role IDs and style2 values live in
 * readonly lists that protobuf-net appends to when decoding. Unknown fields are kept in the
 * extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	[SerializableAttribute, ProtoContract(Name="CHSSystemCommonMsgReq")]
	public class CHSSystemCommonMsgReq : IExtensible, IReq
	{
		/// <summary>
		/// Null means chatType was never set; the getter then yields enmChatGroupType_Multi_Custom.
		/// </summary>
		private ChatType? _chatType;
		/// <summary>
		/// Created with the object and never replaced, so callers add IDs to it instead of
		/// assigning a new list.
		/// </summary>
		private readonly List<long> _roleIDList = new List<long>();
		private int? _prio;
		private int? _style1;
		private readonly List<int> _style2 = new List<int>();
		private int? _style3;
		private IExtension extensionObject;

		public CHSSystemCommonMsgReq()
		{
		}

		[ProtoMember(1, IsRequired=false, Name="chatType", DataFormat=DataFormat.TwosComplement)]
		public ChatType chatType
		{
			get
			{
				ChatType? nullable = this._chatType;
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
				// Acts only when presence changes: setting true on an unset field stores
				// enmChatGroupType_Multi_Custom explicitly, and setting false clears it.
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

		/// <summary>
		/// No IsRequired flag and no presence tracking, so an empty list is simply left out of the
		/// encoding.
		/// </summary>
		[ProtoMember(2, Name="roleIDList", DataFormat=DataFormat.TwosComplement)]
		public List<long> roleIDList
		{
			get
			{
				return this._roleIDList;
			}
		}

		[ProtoMember(3, IsRequired=false, Name="prio", DataFormat=DataFormat.TwosComplement)]
		public int prio
		{
			get
			{
				// An unset prio reads as 0, the same as an explicit 0; prioSpecified separates the
				// two cases.
				return (this._prio ?? 0);
			}
			set
			{
				this._prio = new int?(value);
			}
		}

		[XmlIgnore, Browsable(false)]
		public bool prioSpecified
		{
			get
			{
				return this._prio.HasValue;
			}
			set
			{
				if (value == (this._prio == null))
				{
					// Turning presence on stores the current value, 0 when unset, so it will be
					// serialized.
					this._prio = value ? new int?(this.prio) : null;
				}
			}
		}

		private bool ShouldSerializeprio()
		{
			return this.prioSpecified;
		}

		private void Resetprio()
		{
			this.prioSpecified = false;
		}

		[ProtoMember(4, IsRequired=false, Name="style1", DataFormat=DataFormat.TwosComplement)]
		public int style1
		{
			get
			{
				return (this._style1 ?? 0);
			}
			set
			{
				this._style1 = new int?(value);
			}
		}

		[XmlIgnore, Browsable(false)]
		public bool style1Specified
		{
			get
			{
				return this._style1.HasValue;
			}
			set
			{
				if (value == (this._style1 == null))
				{
					this._style1 = value ? new int?(this.style1) : null;
				}
			}
		}

		private bool ShouldSerializestyle1()
		{
			return this.style1Specified;
		}

		private void Resetstyle1()
		{
			this.style1Specified = false;
		}

		[ProtoMember(5, Name="style2", DataFormat=DataFormat.TwosComplement)]
		public List<int> style2
		{
			get
			{
				return this._style2;
			}
		}

		/// <summary>
		/// style3 is field 6, the same number it has in CHSSystemCommonMsgNoti.
		/// </summary>
		[ProtoMember(6, IsRequired=false, Name="style3", DataFormat=DataFormat.TwosComplement)]
		public int style3
		{
			get
			{
				return (this._style3 ?? 0);
			}
			set
			{
				this._style3 = new int?(value);
			}
		}

		[XmlIgnore, Browsable(false)]
		public bool style3Specified
		{
			get
			{
				return this._style3.HasValue;
			}
			set
			{
				if (value == (this._style3 == null))
				{
					this._style3 = value ? new int?(this.style3) : null;
				}
			}
		}

		private bool ShouldSerializestyle3()
		{
			return this.style3Specified;
		}

		private void Resetstyle3()
		{
			this.style3Specified = false;
		}

		/// <summary>
		/// protobuf-net uses this to preserve fields not declared here across a decode and
		/// re-encode.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
