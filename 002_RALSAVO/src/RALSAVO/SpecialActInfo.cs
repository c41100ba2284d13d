/*
 * Holds one special activity's settings and progress as a protobuf-net message; it can also be
 * serialized by XmlSerializer. Each optional scalar is kept in a nullable backing field, so "never
 * set" is distinct from "set to the default". Its Specified property, ShouldSerialize method and
 * Reset method all read or clear that same field, so they always agree. Collections are read-only
 * lists that deserialization fills in place. Wire tags you don't recognize are kept in the
 * extension object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace RALSAVO
{
	/// <summary>
	/// The tag numbers 1 to 17 on the members below define the wire layout. Changing or reusing a
	/// tag breaks data exchanged with peers that use the current numbers.
	/// </summary>
	[Serializable, ProtoContract(Name = "SpecialActInfo")]
	public class SpecialActInfo : IExtensible
	{
		/// <summary>
		/// A null value means actType was never set or was reset; it is then left out of the
		/// serialized output.
		/// </summary>
		private SpecialActType? _actType;
		/// <summary>
		/// TwosComplement writes the enum's integer value as a plain varint, so a negative value
		/// would take ten bytes on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "actType", DataFormat = DataFormat.TwosComplement)]
		public SpecialActType actType
		{
			get
			{
                // An unset field reads as enmSpecialActType_Null, so callers cannot tell unset
                // from explicitly Null without checking actTypeSpecified.
                return (this._actType.GetValueOrDefault(SpecialActType.enmSpecialActType_Null));
			}
			set
			{
				this._actType = value;
			}
		}
		/// <summary>
		/// XmlSerializer recognizes the propertySpecified naming pattern to decide whether to emit
		/// actType; XmlIgnore keeps this flag itself out of the XML.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public bool actTypeSpecified
		{
			get
			{
				return this._actType != null;
			}
			set
			{
				// The setter acts only when the request changes presence, that is, true while
				// unset or false while set; setting true on a field that is already set keeps its
				// current value.
				if (value == (this._actType == null))
				{
					// Setting the flag to true on an unset field stores the getter's default, here
					// enmSpecialActType_Null, so that default is written out explicitly from then
					// on.
					this._actType = (value ? new SpecialActType?(this.actType) : null);
				}
			}
		}
		/// <summary>
		/// The ShouldSerialize and Reset methods follow a naming convention found by reflection,
		/// which is why they can be private and still be used.
		/// </summary>
		private bool ShouldSerializeactType()
		{
			return this.actTypeSpecified;
		}
		/// <summary>
		/// Reset goes through the Specified setter, which nulls the backing field.
		/// </summary>
		private void ResetactType()
		{
			this.actTypeSpecified = false;
		}

		/// <summary>
		/// The remaining int? fields follow the same pattern as actType: unset reads as 0 and is
		/// omitted from output.
		/// </summary>
		private int? _ifOpen;
		[ProtoMember(2, IsRequired = false, Name = "ifOpen", DataFormat = DataFormat.TwosComplement)]
		public int ifOpen
		{
			get
			{
				return this._ifOpen.GetValueOrDefault(0);
			}
			set
			{
				this._ifOpen = value;
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool ifOpenSpecified
		{
			get
			{
				return this._ifOpen != null;
			}
			set
			{
				if (value == (this._ifOpen == null))
				{
					// For example, with _ifOpen null, setting ifOpenSpecified = true makes _ifOpen
					// 0, and the field is then serialized as 0; setting it back to false nulls it
					// again.
					this._ifOpen = (value ? new int?(this.ifOpen) : null);
				}
			}
		}
		private bool ShouldSerializeifOpen()
		{
			return this.ifOpenSpecified;
		}
		private void ResetifOpen()
		{
			this.ifOpenSpecified = false;
		}

		/// <summary>
		/// An explicit freeTimes of 0 differs from an unset freeTimes only through
		/// freeTimesSpecified.
		/// </summary>
		private int? _freeTimes;
		[ProtoMember(3, IsRequired = false, Name = "freeTimes", DataFormat = DataFormat.TwosComplement)]
		public int freeTimes
		{
			get
			{
				return this._freeTimes.GetValueOrDefault(0);
			}
			set
			{
				this._freeTimes = value;
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool freeTimesSpecified
		{
			get
			{
				return this._freeTimes != null;
			}
			set
			{
				if (value == (this._freeTimes == null))
				{
					this._freeTimes = (value ? new int?(this.freeTimes) : null);
				}
			}
		}
		private bool ShouldSerializefreeTimes()
		{
			return this.freeTimesSpecified;
		}
		private void ResetfreeTimes()
		{
			this.freeTimesSpecified = false;
		}

		/// <summary>
		/// Like every int field here, nextCDTime carries no range check; any int, including a
		/// negative one, is stored and sent as given.
		/// </summary>
		private int? _nextCDTime;
		[ProtoMember(4, IsRequired = false, Name = "nextCDTime", DataFormat = DataFormat.TwosComplement)]
		public int nextCDTime
		{
			get
			{
				return this._nextCDTime.GetValueOrDefault(0);
			}
			set
			{
				this._nextCDTime = value;
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool nextCDTimeSpecified
		{
			get
			{
				return this._nextCDTime != null;
			}
			set
			{
				if (value == (this._nextCDTime == null))
				{
					this._nextCDTime = (value ? new int?(this.nextCDTime) : null);
				}
			}
		}
		private bool ShouldSerializenextCDTime()
		{
			return this.nextCDTimeSpecified;
		}
		private void ResetnextCDTime()
		{
			this.nextCDTimeSpecified = false;
		}

		/// <summary>
		/// Assigning through the TotalGet setter, even the value 0, sets TotalGetSpecified to true.
		/// </summary>
		private int? _TotalGet;
		[ProtoMember(5, IsRequired = false, Name = "TotalGet", DataFormat = DataFormat.TwosComplement)]
		public int TotalGet
		{
			get
			{
				return this._TotalGet.GetValueOrDefault(0);
			}
			set
			{
				this._TotalGet = value;
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool TotalGetSpecified
		{
			get
			{
				return this._TotalGet != null;
			}
			set
			{
				if (value == (this._TotalGet == null))
				{
					this._TotalGet = (value ? new int?(this.TotalGet) : null);
				}
			}
		}
		private bool ShouldSerializeTotalGet()
		{
			return this.TotalGetSpecified;
		}
		private void ResetTotalGet()
		{
			this.TotalGetSpecified = false;
		}

		/// <summary>
		/// The list is readonly with no property setter, so it is never null; deserialization
		/// appends into it instead of replacing it.
		/// </summary>
		private readonly List<ItemBase> _itemsToGet = new List<ItemBase>();
		/// <summary>
		/// The repeated members have no IsRequired or Specified pair; an empty list is simply
		/// written as no entries.
		/// </summary>
		[ProtoMember(6, Name = "itemsToGet", DataFormat = DataFormat.Default)]
		public List<ItemBase> itemsToGet
		{
			get
			{
				return this._itemsToGet;
			}
		}

		/// <summary>
		/// itemsToUse is a single int, unlike the list-typed itemsToGet; it follows the nullable
		/// pattern.
		/// </summary>
		private int? _itemsToUse;
		[ProtoMember(7, IsRequired = false, Name = "itemsToUse", DataFormat = DataFormat.TwosComplement)]
		public int itemsToUse
		{
			get
			{
				return this._itemsToUse.GetValueOrDefault(0);
			}
			set
			{
				this._itemsToUse = value;
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool itemsToUseSpecified
		{
			get
			{
				return this._itemsToUse != null;
			}
			set
			{
				if (value == (this._itemsToUse == null))
				{
					this._itemsToUse = (value ? new int?(this.itemsToUse) : null);
				}
			}
		}
		private bool ShouldSerializeitemsToUse()
		{
			return this.itemsToUseSpecified;
		}
		private void ResetitemsToUse()
		{
			this.itemsToUseSpecified = false;
		}

		/// <summary>
		/// timeSegment entries keep the order in which they were added or read from the wire.
		/// </summary>
		private readonly List<TimeSegment> _timeSegment = new List<TimeSegment>();
		[ProtoMember(8, Name = "timeSegment", DataFormat = DataFormat.Default)]
		public List<TimeSegment> timeSegment
		{
			get
			{
				return this._timeSegment;
			}
		}

		/// <summary>
		/// The default for State is a non-null enum member, so an unset State reads as
		/// enmActivityState_Sent.
		/// </summary>
		private ActivityState? _State;
		[ProtoMember(9, IsRequired = false, Name = "State", DataFormat = DataFormat.TwosComplement)]
		public ActivityState State
		{
			get
			{
				// To tell an unset State from one explicitly set to enmActivityState_Sent, check
				// StateSpecified.
				return (this._State.GetValueOrDefault(ActivityState.enmActivityState_Sent));
			}
			set
			{
				this._State = value;
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool StateSpecified
		{
			get
			{
				return this._State != null;
			}
			set
			{
				if (value == (this._State == null))
				{
					this._State = (value ? new ActivityState?(this.State) : null);
				}
			}
		}
		private bool ShouldSerializeState()
		{
			return this.StateSpecified;
		}
		private void ResetState()
		{
			this.StateSpecified = false;
		}

		/// <summary>
		/// BigType and Type are two independent optional ints with separate tags 10 and 11.
		/// </summary>
		private int? _BigType;
		[ProtoMember(10, IsRequired = false, Name = "BigType", DataFormat = DataFormat.TwosComplement)]
		public int BigType
		{
			get
			{
				return this._BigType.GetValueOrDefault(0);
			}
			set
			{
				this._BigType = value;
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool BigTypeSpecified
		{
			get
			{
				return this._BigType != null;
			}
			set
			{
				if (value == (this._BigType == null))
				{
					this._BigType = (value ? new int?(this.BigType) : null);
				}
			}
		}
		private bool ShouldSerializeBigType()
		{
			return this.BigTypeSpecified;
		}
		private void ResetBigType()
		{
			this.BigTypeSpecified = false;
		}

		private int? _Type;
		[ProtoMember(11, IsRequired = false, Name = "Type", DataFormat = DataFormat.TwosComplement)]
		public int Type
		{
			get
			{
				return this._Type.GetValueOrDefault(0);
			}
			set
			{
				this._Type = value;
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool TypeSpecified
		{
			get
			{
				return this._Type != null;
			}
			set
			{
				if (value == (this._Type == null))
				{
					this._Type = (value ? new int?(this.Type) : null);
				}
			}
		}
		private bool ShouldSerializeType()
		{
			return this.TypeSpecified;
		}
		private void ResetType()
		{
			this.TypeSpecified = false;
		}

		/// <summary>
		/// timesToBigPrize reads as 0 when it is unset.
		/// </summary>
		private int? _timesToBigPrize;
		[ProtoMember(12, IsRequired = false, Name = "timesToBigPrize", DataFormat = DataFormat.TwosComplement)]
		public int timesToBigPrize
		{
			get
			{
				return this._timesToBigPrize.GetValueOrDefault(0);
			}
			set
			{
				this._timesToBigPrize = value;
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool timesToBigPrizeSpecified
		{
			get
			{
				return this._timesToBigPrize != null;
			}
			set
			{
				if (value == (this._timesToBigPrize == null))
				{
					this._timesToBigPrize = (value ? new int?(this.timesToBigPrize) : null);
				}
			}
		}
		private bool ShouldSerializetimesToBigPrize()
		{
			return this.timesToBigPrizeSpecified;
		}
		private void ResettimesToBigPrize()
		{
			this.timesToBigPrizeSpecified = false;
		}

		/// <summary>
		/// Assigning createRoleDays marks it specified; resetting it nulls the field, and it is
		/// then omitted from output.
		/// </summary>
		private int? _createRoleDays;
		[ProtoMember(13, IsRequired = false, Name = "createRoleDays", DataFormat = DataFormat.TwosComplement)]
		public int createRoleDays
		{
			get
			{
				return this._createRoleDays.GetValueOrDefault(0);
			}
			set
			{
				this._createRoleDays = value;
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool createRoleDaysSpecified
		{
			get
			{
				return this._createRoleDays != null;
			}
			set
			{
				if (value == (this._createRoleDays == null))
				{
					this._createRoleDays = (value ? new int?(this.createRoleDays) : null);
				}
			}
		}
		private bool ShouldSerializecreateRoleDays()
		{
			return this.createRoleDaysSpecified;
		}
		private void ResetcreateRoleDays()
		{
			this.createRoleDaysSpecified = false;
		}

		/// <summary>
		/// arrtotalLogin is a read-only repeated field; add or clear entries on the returned list,
		/// since the property cannot be reassigned.
		/// </summary>
		private readonly List<TotalLoginInfo> _arrtotalLogin = new List<TotalLoginInfo>();
		[ProtoMember(14, Name = "arrtotalLogin", DataFormat = DataFormat.Default)]
		public List<TotalLoginInfo> arrtotalLogin
		{
			get
			{
				return this._arrtotalLogin;
			}
		}

		/// <summary>
		/// nRaffleResult follows the same nullable pattern as the other int fields, with tag 15.
		/// </summary>
		private int? _nRaffleResult;
		[ProtoMember(15, IsRequired = false, Name = "nRaffleResult", DataFormat = DataFormat.TwosComplement)]
		public int nRaffleResult
		{
			get
			{
				return this._nRaffleResult.GetValueOrDefault(0);
			}
			set
			{
				this._nRaffleResult = value;
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool nRaffleResultSpecified
		{
			get
			{
				return this._nRaffleResult != null;
			}
			set
			{
				if (value == (this._nRaffleResult == null))
				{
					this._nRaffleResult = (value ? new int?(this.nRaffleResult) : null);
				}
			}
		}
		private bool ShouldSerializenRaffleResult()
		{
			return this.nRaffleResultSpecified;
		}
		private void ResetnRaffleResult()
		{
			this.nRaffleResultSpecified = false;
		}

		/// <summary>
		/// luckyScore and luckyScoreLimit are separate optional fields; this class does not compare
		/// them or enforce one against the other.
		/// </summary>
		private int? _luckyScore;
		[ProtoMember(16, IsRequired = false, Name = "luckyScore", DataFormat = DataFormat.TwosComplement)]
		public int luckyScore
		{
			get
			{
				return this._luckyScore.GetValueOrDefault(0);
			}
			set
			{
				this._luckyScore = value;
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool luckyScoreSpecified
		{
			get
			{
				return this._luckyScore != null;
			}
			set
			{
				if (value == (this._luckyScore == null))
				{
					this._luckyScore = (value ? new int?(this.luckyScore) : null);
				}
			}
		}
		private bool ShouldSerializeluckyScore()
		{
			return this.luckyScoreSpecified;
		}
		private void ResetluckyScore()
		{
			this.luckyScoreSpecified = false;
		}

		/// <summary>
		/// luckyScoreLimit, with tag 17, is the highest tag here; a new field needs a tag that has
		/// not been used.
		/// </summary>
		private int? _luckyScoreLimit;
		[ProtoMember(17, IsRequired = false, Name = "luckyScoreLimit", DataFormat = DataFormat.TwosComplement)]
		public int luckyScoreLimit
		{
			get
			{
				return this._luckyScoreLimit.GetValueOrDefault(0);
			}
			set
			{
				this._luckyScoreLimit = value;
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool luckyScoreLimitSpecified
		{
			get
			{
				return this._luckyScoreLimit != null;
			}
			set
			{
				if (value == (this._luckyScoreLimit == null))
				{
					this._luckyScoreLimit = (value ? new int?(this.luckyScoreLimit) : null);
				}
			}
		}
		private bool ShouldSerializeluckyScoreLimit()
		{
			return this.luckyScoreLimitSpecified;
		}
		private void ResetluckyScoreLimit()
		{
			this.luckyScoreLimitSpecified = false;
		}

		/// <summary>
		/// Holds wire fields whose tags this class does not declare, so they survive a read and
		/// rewrite; it stays null until protobuf-net asks for it.
		/// </summary>
		private IExtension extensionObject;
        /// <summary>
        /// The explicit interface implementation keeps this member off the public surface;
        /// Extensible.GetExtensionObject creates the store only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
