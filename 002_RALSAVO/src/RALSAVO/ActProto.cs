/*
 * Defines two protobuf-net message contracts, a prize record and an activity record, in which
 * every scalar field is optional and tracks whether it is present separately from its value. Each
 * scalar keeps a nullable backing field. The public property reads that field with a fallback
 * default. The matching Specified property and the private ShouldSerialize and Reset methods
 * expose presence to protobuf-net, XmlSerializer and designers. The two nested role-info
 * references in the prize record have no presence flag and count as absent when null. Both classes
 * hold an extension object, so fields this contract does not declare survive a decode and
 * re-encode.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
		/// <summary>
		/// 奖品结构详细
		/// </summary>
		[Serializable, ProtoContract(Name = @"WorldPrize")]
		public class WorldPrize : IExtensible
		{

			/// <summary>
			/// Null means the field was never set or was absent from the decoded bytes. A set
			/// value, even 0, counts as present.
			/// </summary>
			private int? _nActType;

			/// <summary>
			/// 活动类型
			/// </summary>
			[ProtoMember(1, IsRequired = false, Name = @"nActType", DataFormat = DataFormat.TwosComplement)]
			public int nActType
			{
				// An unset field reads as 0, so this property cannot tell an absent activity type
				// from an explicit 0. Check nActTypeSpecified for that.
				get { return _nActType ?? default(int); }
				// Any assignment, including 0, marks the field present, so it will be serialized
				// from then on.
				set { _nActType = value; }
			}

			/// <summary>
			/// XmlSerializer treats a public bool named after a member plus Specified as that
			/// member's presence switch. XmlIgnore keeps the flag from being written as an element
			/// of its own, and Browsable(false) hides it from property grids.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public bool nActTypeSpecified
			{
				get { return _nActType != null; }
				set
				{
					// The comparison is true only when the requested state differs from the
					// current one: asking for true while null, or false while set. With _nActType
					// null, setting true stores the getter's fallback 0, which becomes an
					// explicitly present 0. With _nActType 7, setting true does nothing and 7 is
					// kept, and setting false drops it back to null.
					if (value == (_nActType == null))
						_nActType = value ? nActType : (int?)null;
				}
			}
			/// <summary>
			/// protobuf-net finds ShouldSerialize members by name through reflection, private ones
			/// included, and leaves the field out of the output when this returns false.
			/// </summary>
			private bool ShouldSerializenActType() { return nActTypeSpecified; }
			/// <summary>
			/// Named by the System.ComponentModel Reset convention used by designers. It clears
			/// presence through the Specified setter rather than writing the field directly.
			/// </summary>
			private void ResetnActType() { nActTypeSpecified = false; }

			private int? _nRank;

			/// <summary>
			/// 名次
			/// </summary>
			[ProtoMember(2, IsRequired = false, Name = @"nRank", DataFormat = DataFormat.TwosComplement)]
			public int nRank
			{
				// Rank follows the same rules as the activity type: it reads 0 when absent, and
				// nRankSpecified tells an absent rank from a real 0.
				get { return _nRank ?? default(int); }
				set { _nRank = value; }
			}

			[XmlIgnoreAttribute]
			[Browsable(false)]
			public bool nRankSpecified
			{
				get { return _nRank != null; }
				set
				{
					if (value == (_nRank == null))
						_nRank = value ? nRank : (int?)null;
				}
			}
			private bool ShouldSerializenRank() { return nRankSpecified; }
			private void ResetnRank() { nRankSpecified = false; }

			/// <summary>
			/// Strings use null for absent. An assigned empty string counts as present and is
			/// written as a zero-length field.
			/// </summary>
			private string _szPath;

			/// <summary>
			/// 前往页面
			/// </summary>
			[ProtoMember(3, IsRequired = false, Name = @"szPath", DataFormat = DataFormat.Default)]
			public string szPath
			{
				// Unset text reads as empty, so an absent path and an explicitly empty one look
				// the same here. szPathSpecified tells them apart.
				get { return _szPath ?? string.Empty; }
				// Assigning null through this setter clears presence, which the int properties
				// cannot do because they do not accept null.
				set { _szPath = value; }
			}

			[XmlIgnoreAttribute]
			[Browsable(false)]
			public bool szPathSpecified
			{
				get { return _szPath != null; }
				set
				{
					// Setting true on an unset path stores string.Empty as a present value, and
					// setting false stores null.
					if (value == (_szPath == null))
						_szPath = value ? szPath : (string)null;
				}
			}
			private bool ShouldSerializeszPath() { return szPathSpecified; }
			private void ResetszPath() { szPathSpecified = false; }

			/// <summary>
			/// A nested message reference with no Specified flag. A null reference is not written,
			/// and DefaultValue(null) records null as the default for this property.
			/// </summary>
			private RoleGeneralInfo _stRoleInfo1;

			/// <summary>
			/// 赢家1信息
			/// </summary>
			[ProtoMember(4, IsRequired = false, Name = @"stRoleInfo1", DataFormat = DataFormat.Default)]
			[DefaultValue(null)]
			public RoleGeneralInfo stRoleInfo1
			{
				// Returns the stored reference with no fallback object, so callers must handle
				// null before reading its members.
				get { return _stRoleInfo1; }
				set { _stRoleInfo1 = value; }
			}

			/// <summary>
			/// The second winner slot follows the same rules as the first. The two slots are
			/// independent, and either may be null.
			/// </summary>
			private RoleGeneralInfo _stRoleInfo2;

			/// <summary>
			/// 赢家2信息
			/// </summary>
			[ProtoMember(5, IsRequired = false, Name = @"stRoleInfo2", DataFormat = DataFormat.Default)]
			[DefaultValue(null)]
			public RoleGeneralInfo stRoleInfo2
			{
				get { return _stRoleInfo2; }
				set { _stRoleInfo2 = value; }
			}

			private int? _nGuildID;

			/// <summary>
			/// 公会id
			/// </summary>
			[ProtoMember(6, IsRequired = false, Name = @"nGuildID", DataFormat = DataFormat.TwosComplement)]
			public int nGuildID
			{
				// A guild id of 0 read from this property may mean unset. nGuildIDSpecified
				// distinguishes the two cases.
				get { return _nGuildID ?? default(int); }
				set { _nGuildID = value; }
			}

			[XmlIgnoreAttribute]
			[Browsable(false)]
			public bool nGuildIDSpecified
			{
				get { return _nGuildID != null; }
				set
				{
					if (value == (_nGuildID == null))
						_nGuildID = value ? nGuildID : (int?)null;
				}
			}
			private bool ShouldSerializenGuildID() { return nGuildIDSpecified; }
			private void ResetnGuildID() { nGuildIDSpecified = false; }

			private int? _nRoundTime;

			/// <summary>
			/// TwosComplement writes the int as a plain varint, so small non-negative values take
			/// few bytes, while any negative value takes ten.
			/// </summary>
			[ProtoMember(7, IsRequired = false, Name = @"nRoundTime", DataFormat = DataFormat.TwosComplement)]
			public int nRoundTime
			{
				// The value is returned as stored, with no unit conversion or range check in this
				// class.
				get { return _nRoundTime ?? default(int); }
				set { _nRoundTime = value; }
			}

			[XmlIgnoreAttribute]
			[Browsable(false)]
			public bool nRoundTimeSpecified
			{
				get { return _nRoundTime != null; }
				set
				{
					if (value == (_nRoundTime == null))
						_nRoundTime = value ? nRoundTime : (int?)null;
				}
			}
			private bool ShouldSerializenRoundTime() { return nRoundTimeSpecified; }
			private void ResetnRoundTime() { nRoundTimeSpecified = false; }
			/// <summary>
			/// Holds data for field numbers this contract does not declare. protobuf-net fills it
			/// during decode, so those fields can be written again on encode.
			/// </summary>
			private IExtension extensionObject;
			/// <summary>
			/// The shared helper creates the extension store lazily, only when createIfMissing is
			/// true. When it is false and nothing was stored, the result is null.
			/// </summary>
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		/// <summary>
		/// 活动信息
		/// </summary>
		[Serializable, ProtoContract(Name = @"ActFrameInfo")]
		public class ActFrameInfo : IExtensible
		{

			/// <summary>
			/// Enum presence is tracked the same way. Unset reads as the None member, which is also
			/// what an explicit None reads as, so only actTypeSpecified separates the two.
			/// </summary>
			private ActivityType? _actType;

			/// <summary>
			/// 活动类型
			/// </summary>
			[ProtoMember(1, IsRequired = false, Name = @"actType", DataFormat = DataFormat.TwosComplement)]
			public ActivityType actType
			{
				get { return _actType ?? ActivityType.enmActivityType_None; }
				set { _actType = value; }
			}

			[XmlIgnoreAttribute]
			[Browsable(false)]
			public bool actTypeSpecified
			{
				get { return _actType != null; }
				set
				{
					// Setting true while unset stores enmActivityType_None as an explicit, present
					// value.
					if (value == (_actType == null))
						_actType = value ? actType : (ActivityType?)null;
				}
			}
			private bool ShouldSerializeactType() { return actTypeSpecified; }
			private void ResetactType() { actTypeSpecified = false; }

			private ActModule? _actModule;

			/// <summary>
			/// 活动模块
			/// </summary>
			[ProtoMember(2, IsRequired = false, Name = @"actModule", DataFormat = DataFormat.TwosComplement)]
			public ActModule actModule
			{
				// An unset module reads as enmActModule_None. As with actType, actModuleSpecified
				// is the only way to tell an absent module from an explicit None.
				get { return _actModule ?? ActModule.enmActModule_None; }
				set { _actModule = value; }
			}

			[XmlIgnoreAttribute]
			[Browsable(false)]
			public bool actModuleSpecified
			{
				get { return _actModule != null; }
				set
				{
					if (value == (_actModule == null))
						_actModule = value ? actModule : (ActModule?)null;
				}
			}
			private bool ShouldSerializeactModule() { return actModuleSpecified; }
			private void ResetactModule() { actModuleSpecified = false; }

			private int? _actNum;

			/// <summary>
			/// 活动号码
			/// </summary>
			[ProtoMember(3, IsRequired = false, Name = @"actNum", DataFormat = DataFormat.TwosComplement)]
			public int actNum
			{
				// The activity number reads 0 when absent, so 0 should not be treated as a real
				// number without checking actNumSpecified.
				get { return _actNum ?? default(int); }
				set { _actNum = value; }
			}

			[XmlIgnoreAttribute]
			[Browsable(false)]
			public bool actNumSpecified
			{
				get { return _actNum != null; }
				set
				{
					if (value == (_actNum == null))
						_actNum = value ? actNum : (int?)null;
				}
			}
			private bool ShouldSerializeactNum() { return actNumSpecified; }
			private void ResetactNum() { actNumSpecified = false; }

			private int? _startTime;

			/// <summary>
			/// Times are stored as raw ints. No ordering between startTime and endTime is checked
			/// here, so any pair of values is accepted.
			/// </summary>
			[ProtoMember(4, IsRequired = false, Name = @"startTime", DataFormat = DataFormat.TwosComplement)]
			public int startTime
			{
				get { return _startTime ?? default(int); }
				set { _startTime = value; }
			}

			[XmlIgnoreAttribute]
			[Browsable(false)]
			public bool startTimeSpecified
			{
				get { return _startTime != null; }
				set
				{
					if (value == (_startTime == null))
						_startTime = value ? startTime : (int?)null;
				}
			}
			private bool ShouldSerializestartTime() { return startTimeSpecified; }
			private void ResetstartTime() { startTimeSpecified = false; }

			private int? _endTime;

			/// <summary>
			/// Tag numbers are the fields' wire identity. Changing one makes data encoded under the
			/// old number go to the extension store instead of this property.
			/// </summary>
			[ProtoMember(5, IsRequired = false, Name = @"endTime", DataFormat = DataFormat.TwosComplement)]
			public int endTime
			{
				get { return _endTime ?? default(int); }
				set { _endTime = value; }
			}

			[XmlIgnoreAttribute]
			[Browsable(false)]
			public bool endTimeSpecified
			{
				get { return _endTime != null; }
				set
				{
					if (value == (_endTime == null))
						_endTime = value ? endTime : (int?)null;
				}
			}
			private bool ShouldSerializeendTime() { return endTimeSpecified; }
			private void ResetendTime() { endTimeSpecified = false; }

			/// <summary>
			/// enable is an int rather than a bool. Any value can be stored, and this class does
			/// not interpret it.
			/// </summary>
			private int? _enable;

			/// <summary>
			/// 是否显示活动内容
			/// </summary>
			[ProtoMember(6, IsRequired = false, Name = @"enable", DataFormat = DataFormat.TwosComplement)]
			public int enable
			{
				get { return _enable ?? default(int); }
				set { _enable = value; }
			}

			[XmlIgnoreAttribute]
			[Browsable(false)]
			public bool enableSpecified
			{
				get { return _enable != null; }
				set
				{
					if (value == (_enable == null))
						_enable = value ? enable : (int?)null;
				}
			}
			private bool ShouldSerializeenable() { return enableSpecified; }
			private void Resetenable() { enableSpecified = false; }

			private int? _order;

			/// <summary>
			/// 前端展示的顺序
			/// </summary>
			[ProtoMember(7, IsRequired = false, Name = @"order", DataFormat = DataFormat.TwosComplement)]
			public int order
			{
				// Unset order reads as 0, the same as an explicit 0, so sorting on this property
				// places unset entries among the zero entries.
				get { return _order ?? default(int); }
				set { _order = value; }
			}

			[XmlIgnoreAttribute]
			[Browsable(false)]
			public bool orderSpecified
			{
				get { return _order != null; }
				set
				{
					if (value == (_order == null))
						_order = value ? order : (int?)null;
				}
			}
			private bool ShouldSerializeorder() { return orderSpecified; }
			private void Resetorder() { orderSpecified = false; }

			private string _actName;

			/// <summary>
			/// 活动名称
			/// </summary>
			[ProtoMember(8, IsRequired = false, Name = @"actName", DataFormat = DataFormat.Default)]
			public string actName
			{
				// A missing name reads as empty, so code that displays it gets no null, but it
				// also cannot detect absence without actNameSpecified.
				get { return _actName ?? string.Empty; }
				set { _actName = value; }
			}

			[XmlIgnoreAttribute]
			[Browsable(false)]
			public bool actNameSpecified
			{
				get { return _actName != null; }
				set
				{
					if (value == (_actName == null))
						_actName = value ? actName : (string)null;
				}
			}
			private bool ShouldSerializeactName() { return actNameSpecified; }
			private void ResetactName() { actNameSpecified = false; }

			private string _actDesc;

			/// <summary>
			/// 活动描述
			/// </summary>
			[ProtoMember(9, IsRequired = false, Name = @"actDesc", DataFormat = DataFormat.Default)]
			public string actDesc
			{
				get { return _actDesc ?? string.Empty; }
				set { _actDesc = value; }
			}

			[XmlIgnoreAttribute]
			[Browsable(false)]
			public bool actDescSpecified
			{
				get { return _actDesc != null; }
				set
				{
					if (value == (_actDesc == null))
						_actDesc = value ? actDesc : (string)null;
				}
			}
			private bool ShouldSerializeactDesc() { return actDescSpecified; }
			private void ResetactDesc() { actDescSpecified = false; }

			private string _actRule;

			/// <summary>
			/// 活动规则
			/// </summary>
			[ProtoMember(10, IsRequired = false, Name = @"actRule", DataFormat = DataFormat.Default)]
			public string actRule
			{
				// Rule text follows the string rules above: null means absent, and empty means
				// present but blank.
				get { return _actRule ?? string.Empty; }
				set { _actRule = value; }
			}

			[XmlIgnoreAttribute]
			[Browsable(false)]
			public bool actRuleSpecified
			{
				get { return _actRule != null; }
				set
				{
					if (value == (_actRule == null))
						_actRule = value ? actRule : (string)null;
				}
			}
			private bool ShouldSerializeactRule() { return actRuleSpecified; }
			private void ResetactRule() { actRuleSpecified = false; }

			private string _actIcon;

			/// <summary>
			/// 活动图标
			/// </summary>
			[ProtoMember(11, IsRequired = false, Name = @"actIcon", DataFormat = DataFormat.Default)]
			public string actIcon
			{
				get { return _actIcon ?? string.Empty; }
				set { _actIcon = value; }
			}

			[XmlIgnoreAttribute]
			[Browsable(false)]
			public bool actIconSpecified
			{
				get { return _actIcon != null; }
				set
				{
					if (value == (_actIcon == null))
						_actIcon = value ? actIcon : (string)null;
				}
			}
			private bool ShouldSerializeactIcon() { return actIconSpecified; }
			private void ResetactIcon() { actIconSpecified = false; }

			private int? _option1;

			/// <summary>
			/// option1 through option3 carry no meaning in this class. They are opaque ints passed
			/// through under tags 12 to 14, each with its own presence flag.
			/// </summary>
			[ProtoMember(12, IsRequired = false, Name = @"option1", DataFormat = DataFormat.TwosComplement)]
			public int option1
			{
				get { return _option1 ?? default(int); }
				set { _option1 = value; }
			}

			[XmlIgnoreAttribute]
			[Browsable(false)]
			public bool option1Specified
			{
				get { return _option1 != null; }
				set
				{
					if (value == (_option1 == null))
						_option1 = value ? option1 : (int?)null;
				}
			}
			private bool ShouldSerializeoption1() { return option1Specified; }
			private void Resetoption1() { option1Specified = false; }

			private int? _option2;

			[ProtoMember(13, IsRequired = false, Name = @"option2", DataFormat = DataFormat.TwosComplement)]
			public int option2
			{
				get { return _option2 ?? default(int); }
				set { _option2 = value; }
			}

			[XmlIgnoreAttribute]
			[Browsable(false)]
			public bool option2Specified
			{
				get { return _option2 != null; }
				set
				{
					if (value == (_option2 == null))
						_option2 = value ? option2 : (int?)null;
				}
			}
			private bool ShouldSerializeoption2() { return option2Specified; }
			private void Resetoption2() { option2Specified = false; }

			private int? _option3;

			[ProtoMember(14, IsRequired = false, Name = @"option3", DataFormat = DataFormat.TwosComplement)]
			public int option3
			{
				get { return _option3 ?? default(int); }
				set { _option3 = value; }
			}

			[XmlIgnoreAttribute]
			[Browsable(false)]
			public bool option3Specified
			{
				get { return _option3 != null; }
				set
				{
					if (value == (_option3 == null))
						_option3 = value ? option3 : (int?)null;
				}
			}
			private bool ShouldSerializeoption3() { return option3Specified; }
			private void Resetoption3() { option3Specified = false; }

			/// <summary>
			/// Tag 15 is the last tag whose protobuf key fits in one byte. A field added with tag
			/// 16 or higher needs a two-byte key.
			/// </summary>
			private int? _prizeTime;
			/// <summary>
			/// 兑换时间
			/// </summary>
			[ProtoMember(15, IsRequired = false, Name = @"prizeTime", DataFormat = DataFormat.TwosComplement)]
			public int prizeTime
			{
				get { return _prizeTime ?? default(int); }
				set { _prizeTime = value; }
			}

			[XmlIgnoreAttribute]
			[Browsable(false)]
			public bool prizeTimeSpecified
			{
				get { return _prizeTime != null; }
				set
				{
					// Setting true while unset stores 0 as a present exchange time, and setting
					// false clears it back to absent.
					if (value == (_prizeTime == null))
						_prizeTime = value ? prizeTime : (int?)null;
				}
			}
			private bool ShouldSerializeprizeTime() { return prizeTimeSpecified; }
			private void ResetprizeTime() { prizeTimeSpecified = false; }
			/// <summary>
			/// Each instance has its own extension store, so unknown fields kept by one
			/// ActFrameInfo are not shared with another instance or with WorldPrize.
			/// </summary>
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}
