/*
 * Defines the protobuf reply to a system message request. It adds an error code in front of the
 * same chat type, role ID list, priority and style fields. Optional scalars use nullable backing
 * fields, so protobuf-net writes only fields that were set. Repeated fields live in readonly
 * lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	[SerializableAttribute, ProtoContract(Name="CHSSystemCommonMsgResp")]
	public class CHSSystemCommonMsgResp : IExtensible, IResp
	{
		/// <summary>
		/// Null means the reply carried no error code; the getter then returns 0.
		/// </summary>
		private int? _nErrorCode;
		private ChatType? _chatType;
		/// <summary>
		/// Readonly so the reference never changes; decoding adds each received ID to it.
		/// </summary>
		private readonly List<long> _roleIDList = new List<long>();
		private int? _prio;
		private int? _style1;
		private readonly List<int> _style2 = new List<int>();
		private int? _style3;
		private IExtension extensionObject;

		public CHSSystemCommonMsgResp()
		{
		}

		/// <summary>
		/// Taking tag 1 shifts every other field up by one compared with CHSSystemCommonMsgReq, for
		/// example prio is 3 there but 4 here.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=DataFormat.TwosComplement)]
		public int nErrorCode
		{
			get
			{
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
				// Assigns only when presence changes. Setting true on an unset error code stores 0
				// explicitly, so a 0 is sent; setting false removes it.
				if (value == (this._nErrorCode == null))
				{
					this._nErrorCode = value ? new int?(this.nErrorCode) : null;
				}
			}
		}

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
				// An unset chatType falls back to enmChatGroupType_Multi_Custom.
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

		/// <summary>
		/// Repeated field with no presence flag; an empty list writes nothing.
		/// </summary>
		[ProtoMember(3, Name="roleIDList", DataFormat=DataFormat.TwosComplement)]
		public List<long> roleIDList
		{
			get
			{
				return this._roleIDList;
			}
		}

		[ProtoMember(4, IsRequired=false, Name="prio", DataFormat=DataFormat.TwosComplement)]
		public int prio
		{
			get
			{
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
				// Turning presence on stores the current value, 0 if unset, so it is written.
				if (value == (this._prio == null))
				{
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

		[ProtoMember(5, IsRequired=false, Name="style1", DataFormat=DataFormat.TwosComplement)]
		public int style1
		{
			get
			{
				// An absent style1 reads as 0, the same as an explicit 0; style1Specified
				// separates the two cases.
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

		/// <summary>
		/// Repeated ints in tag 6 here but tag 5 in the request, because of the shift from
		/// nErrorCode.
		/// </summary>
		[ProtoMember(6, Name="style2", DataFormat=DataFormat.TwosComplement)]
		public List<int> style2
		{
			get
			{
				return this._style2;
			}
		}

		[ProtoMember(7, IsRequired=false, Name="style3", DataFormat=DataFormat.TwosComplement)]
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
			// protobuf-net checks this by name; a false result leaves style3 out of the encoded
			// reply.
			return this.style3Specified;
		}

		private void Resetstyle3()
		{
			this.style3Specified = false;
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
