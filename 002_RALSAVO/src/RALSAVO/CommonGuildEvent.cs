/*
 * A protobuf-net message that carries one guild event. Each optional scalar sits in a nullable
 * backing field, so "never set" stays distinct from "set to the default". The public getter turns
 * null into a default, while the matching Specified property and the ShouldSerialize and Reset
 * methods let the serializer write only the values that were assigned. The repeated fields are
 * readonly lists created with the object, so they are filled in place. Fields this class does not
 * map are kept through the IExtensible extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name = "CommonGuildEvent")]
	public class CommonGuildEvent : IExtensible
	{
		/// <summary>
		/// Null means absent. The getter then returns enmGuildTaskEvent_None, and only
		/// EventTypeSpecified tells that apart from an explicit None.
		/// </summary>
		private GuildTaskEventType? _EventType;

		[ProtoMember(1, IsRequired = false, Name = "EventType", DataFormat = DataFormat.TwosComplement)]
		public GuildTaskEventType EventType
		{
			get
			{
				GuildTaskEventType? Enum = _EventType;
				return (!Enum.HasValue) ? GuildTaskEventType.enmGuildTaskEvent_None : Enum.Value;
			}
			set
			{
				_EventType = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool EventTypeSpecified
		{
			get
			{
				GuildTaskEventType? EventType = _EventType;
				return EventType.HasValue;
			}
			set
			{
				bool specified = value;
				GuildTaskEventType? EventType = _EventType;
				// This acts only when the requested state differs from the current one. Setting
				// true on an absent field stores the getter's default and makes it present,
				// setting false clears it, and repeating the same state changes nothing.
				if (specified == !EventType.HasValue)
				{
					_EventType = (value ? new GuildTaskEventType?(this.EventType) : null);
				}
			}
		}

		/// <summary>
		/// protobuf-net finds ShouldSerializeX and ResetX by name, so renaming these or the
		/// property breaks that link.
		/// </summary>
		private bool ShouldSerializeEventType()
		{
			return EventTypeSpecified;
		}

		private void ResetEventType()
		{
			EventTypeSpecified = false;
		}

		[ProtoMember(2, IsRequired = false, Name = "guildInfo", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public GuildInfo guildInfo { get; set; }

		/// <summary>
		/// For example, a fresh instance reads wealth as 0 with wealthSpecified false and omits it.
		/// After wealth = 0, it still reads 0 but is marked present and is written.
		/// </summary>
		private int? _wealth;

		[ProtoMember(3, IsRequired = false, Name = "wealth", DataFormat = DataFormat.TwosComplement)]
		public int wealth
		{
			get
			{
				int? Enum = _wealth;
				return (!Enum.HasValue) ? 0 : Enum.Value;
			}
			set
			{
				_wealth = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool wealthSpecified
		{
			get
			{
				int? wealth = _wealth;
				return wealth.HasValue;
			}
			set
			{
				bool specified = value;
				int? wealth = _wealth;
				if (specified == !wealth.HasValue)
				{
					_wealth = (value ? new int?(this.wealth) : null);
				}
			}
		}

		private bool ShouldSerializewealth()
		{
			return wealthSpecified;
		}

		private void Resetwealth()
		{
			wealthSpecified = false;
		}

		[ProtoMember(4, IsRequired = false, Name = "roleGuildInfo", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public GuildMemberInfo roleGuildInfo { get; set; }

		/// <summary>
		/// An absent value reads as 0L, the same as a role id that was explicitly set to zero.
		/// </summary>
		private long? _roleID;

		[ProtoMember(5, IsRequired = false, Name = "roleID", DataFormat = DataFormat.TwosComplement)]
		public long roleID
		{
			get
			{
				long? Enum = _roleID;
				return (!Enum.HasValue) ? 0L : Enum.Value;
			}
			set
			{
				_roleID = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool roleIDSpecified
		{
			get
			{
				long? roleID = _roleID;
				return roleID.HasValue;
			}
			set
			{
				bool specified = value;
				long? roleID = _roleID;
				if (specified == !roleID.HasValue)
				{
					_roleID = (value ? new long?(this.roleID) : null);
				}
			}
		}

		private bool ShouldSerializeroleID()
		{
			return roleIDSpecified;
		}

		private void ResetroleID()
		{
			roleIDSpecified = false;
		}

		/// <summary>
		/// There is no setter, so decoding adds items to this existing list. Callers must Clear and
		/// Add rather than assign a new list.
		/// </summary>
		private readonly List<ItemBase> _arrItem = new List<ItemBase>();

		[ProtoMember(6, Name = "arrItem", DataFormat = DataFormat.Default)]
		public List<ItemBase> arrItem
		{
			get
			{
				return _arrItem;
			}
		}

		/// <summary>
		/// When absent, this reads as enmGuildDonateType_commom.
		/// </summary>
		private GuildDoanteType? _nGuildDoanateType;

		[ProtoMember(7, IsRequired = false, Name = "nGuildDoanateType", DataFormat = DataFormat.TwosComplement)]
		public GuildDoanteType nGuildDoanateType
		{
			get
			{
				GuildDoanteType? Enum = _nGuildDoanateType;
				return (!Enum.HasValue) ? GuildDoanteType.enmGuildDonateType_commom : Enum.Value;
			}
			set
			{
				_nGuildDoanateType = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nGuildDoanateTypeSpecified
		{
			get
			{
				GuildDoanteType? nGuildDoanateType = _nGuildDoanateType;
				return nGuildDoanateType.HasValue;
			}
			set
			{
				bool specified = value;
				GuildDoanteType? nGuildDoanateType = _nGuildDoanateType;
				if (specified == !nGuildDoanateType.HasValue)
				{
					_nGuildDoanateType = (value ? new GuildDoanteType?(this.nGuildDoanateType) : null);
				}
			}
		}

		private bool ShouldSerializenGuildDoanateType()
		{
			return nGuildDoanateTypeSpecified;
		}

		private void ResetnGuildDoanateType()
		{
			nGuildDoanateTypeSpecified = false;
		}

		/// <summary>
		/// An empty list writes no entries for field 8, and there is no Specified flag for it.
		/// </summary>
		private readonly List<long> _arrDancePlayer = new List<long>();

		[ProtoMember(8, Name = "arrDancePlayer", DataFormat = DataFormat.TwosComplement)]
		public List<long> arrDancePlayer
		{
			get
			{
				return _arrDancePlayer;
			}
		}

		/// <summary>
		/// This has the same in-place rules as the other lists. Nothing here ties its length to
		/// arrDancePlayer.
		/// </summary>
		private readonly List<long> _arrScore = new List<long>();

		[ProtoMember(9, Name = "arrScore", DataFormat = DataFormat.TwosComplement)]
		public List<long> arrScore
		{
			get
			{
				return _arrScore;
			}
		}

		/// <summary>
		/// This holds unmapped fields read from input so they can be written back out. The helper
		/// creates it only when createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
