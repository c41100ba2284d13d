/*
 * Declares the enumerations that protobuf-net uses to turn integer fields of serialized messages
 * into named C# constants; nothing here holds state or runs logic. Each enum has a ProtoContract
 * attribute whose Name is the same as the C# type name. Each member has a ProtoEnum attribute
 * whose Name is the same as the member name and whose Value equals the member's C# constant, so
 * the number on the wire is the number the C# code sees. Two enums give one number two names,
 * several leave gaps in their numbering, and one uses distinct powers of two so its members can be
 * OR-ed together.
 */
namespace RALSAVO
{
	/// <summary>
	/// Values run from 0 through 7 with no gaps. An unset field of this type holds 0, since
	/// default(SpeakerSourceType) is 0, and that is enmSpeakerSourceType_Common.
	/// SpeakerSourceType_None is 5, not 0, so a freshly created value does not compare equal to it.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"SpeakerSourceType")]
	public enum SpeakerSourceType
	{
		/// <summary>
		/// The attribute's Value and the constant after the equals sign must stay equal. Protobuf
		/// binary data carries only the number, so renaming a member leaves stored or sent data
		/// readable. Changing a number makes existing data decode as a different member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmSpeakerSourceType_Common", Value=0)]
		enmSpeakerSourceType_Common = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmSpeakerSourceType_LoverTask", Value=1)]
		enmSpeakerSourceType_LoverTask = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmSpeakerSourceType_GuildTask", Value=2)]
		enmSpeakerSourceType_GuildTask = 2,
		/// <summary>
		/// From 3 upward the names drop the enmSpeakerSourceType_ prefix, but they continue the
		/// same number sequence. A new member needs a number not yet used here; the next free one
		/// is 8.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"NotSpecific", Value=3)]
		NotSpecific = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"Guild", Value=4)]
		Guild = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"SpeakerSourceType_None", Value=5)]
		SpeakerSourceType_None = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"SingleSCommonMUse", Value=6)]
		SingleSCommonMUse = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"GuildHelp", Value=7)]
		GuildHelp = 7,
	}
	
	/// <summary>
	/// Numbers 0 through 11 are contiguous, then the sequence jumps to 20 and to 22 through 28; 12
	/// to 19 and 21 have no member. Casting a gap number such as 21 to SpecialActType is legal in
	/// C#, but the result has no name, so ToString returns the digits "21".
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"SpecialActType")]
	public enum SpecialActType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmSpecialActType_Null", Value=0)]
		enmSpecialActType_Null = 0,
		/// <summary>
		/// The _1 and _10 suffixes are part of the names only. Each such pair is two separate
		/// members with consecutive numbers: 1/2, 3/4 and 10/11.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmSpecialActType_CoinRaffle_1", Value=1)]
		enmSpecialActType_CoinRaffle_1 = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmSpecialActType_CoinRaffle_10", Value=2)]
		enmSpecialActType_CoinRaffle_10 = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmSpecialActType_AdvancedRaffle_1", Value=3)]
		enmSpecialActType_AdvancedRaffle_1 = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"enmSpecialActType_AdvancedRaffle_10", Value=4)]
		enmSpecialActType_AdvancedRaffle_10 = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"enmSpecialActType_LuckRaffle", Value=5)]
		enmSpecialActType_LuckRaffle = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"enmSpecialActType_Zhuanpan", Value=6)]
		enmSpecialActType_Zhuanpan = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"enmSpecialActType_Stamian", Value=7)]
		enmSpecialActType_Stamian = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"enmSpecialActType_TotalLogin", Value=8)]
		enmSpecialActType_TotalLogin = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"enmSpecialActType_CDKey", Value=9)]
		enmSpecialActType_CDKey = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"enmSpecialActType_GoodRaffle_1", Value=10)]
		enmSpecialActType_GoodRaffle_1 = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"enmSpecialActType_GoodRaffle_10", Value=11)]
		enmSpecialActType_GoodRaffle_10 = 11,
		/// <summary>
		/// FREE_RAFFLE comes right after 11 in the source but has the value 20, so source order is
		/// not a guide to which numbers are free.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"FREE_RAFFLE", Value=20)]
		FREE_RAFFLE = 20,
		[global::ProtoBuf.ProtoEnum(Name=@"active", Value=22)]
		active = 22,
		[global::ProtoBuf.ProtoEnum(Name=@"SACT_GOODFORTUNE", Value=23)]
		SACT_GOODFORTUNE = 23,
		[global::ProtoBuf.ProtoEnum(Name=@"POINT_ONLINE_ACT", Value=24)]
		POINT_ONLINE_ACT = 24,
		[global::ProtoBuf.ProtoEnum(Name=@"activity_lvjump", Value=25)]
		activity_lvjump = 25,
		/// <summary>
		/// none is 26, not 0. The member at 0 is enmSpecialActType_Null, so default(SpecialActType)
		/// equals enmSpecialActType_Null and never none.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"none", Value=26)]
		none = 26,
		[global::ProtoBuf.ProtoEnum(Name=@"EnmSAT_Tiger", Value=27)]
		EnmSAT_Tiger = 27,
		[global::ProtoBuf.ProtoEnum(Name=@"SACT_GODDESSOFFORTUNE", Value=28)]
		SACT_GODDESSOFFORTUNE = 28,
	}
	
	/// <summary>
	/// enmMoodWay and enmFeedWay_Count both have the value 3, so they compare equal, and a 3 read
	/// from a message matches either name. Enum.ToString and Enum.GetName return only one name for
	/// 3, so code that compares names as strings can see the other name than the one it expects.
	/// The number 4 has no member.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"SpriteFeedWay")]
	public enum SpriteFeedWay
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmSpriteStrongWayNull", Value=0)]
		enmSpriteStrongWayNull = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmGrowthWay", Value=1)]
		enmGrowthWay = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmPhysicalWay", Value=2)]
		enmPhysicalWay = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmMoodWay", Value=3)]
		enmMoodWay = 3,
		/// <summary>
		/// Count equals the highest of the three numbered ways (1 to 3). A loop from 1 up to and
		/// including enmFeedWay_Count visits enmGrowthWay, enmPhysicalWay and enmMoodWay, three
		/// steps. ByPet, at 5, falls outside that range.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmFeedWay_Count", Value=3)]
		enmFeedWay_Count = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"ByPet", Value=5)]
		ByPet = 5,
	}
	
	/// <summary>
	/// Five contiguous values from 0 to 4. Because enmWorkWay_NULL is 0, an unassigned field of
	/// this type reads as enmWorkWay_NULL.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"SpriteWorkWay")]
	public enum SpriteWorkWay
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmWorkWay_NULL", Value=0)]
		enmWorkWay_NULL = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmWorkWay_Conductor", Value=1)]
		enmWorkWay_Conductor = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmWorkWay_Photographer", Value=2)]
		enmWorkWay_Photographer = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmWorkWay_Macdaddy", Value=3)]
		enmWorkWay_Macdaddy = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"enmWorkWay_KingOfSprite", Value=4)]
		enmWorkWay_KingOfSprite = 4
	}
	
	/// <summary>
	/// Values 1 to 12 come in Have/Miss pairs. Each odd number is a Have condition and the next
	/// even number is the matching Miss. Each group of four covers one subject, Label, ItemID or
	/// ItemType, with Score before Per. For example, enmStageCon_HaveItemIDPer is 7 and
	/// enmStageCon_MissItemIDPer is 8. 0 is enmStageCon_None, which is also the default of an unset
	/// field.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"StageCondition")]
	public enum StageCondition
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmStageCon_None", Value=0)]
		enmStageCon_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmStageCon_HaveLabelScore", Value=1)]
		enmStageCon_HaveLabelScore = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmStageCon_MissLabelScore", Value=2)]
		enmStageCon_MissLabelScore = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmStageCon_HaveLabelPer", Value=3)]
		enmStageCon_HaveLabelPer = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"enmStageCon_MissLabelPer", Value=4)]
		enmStageCon_MissLabelPer = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"enmStageCon_HaveItemIDScore", Value=5)]
		enmStageCon_HaveItemIDScore = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"enmStageCon_MissItemIDScore", Value=6)]
		enmStageCon_MissItemIDScore = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"enmStageCon_HaveItemIDPer", Value=7)]
		enmStageCon_HaveItemIDPer = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"enmStageCon_MissItemIDPer", Value=8)]
		enmStageCon_MissItemIDPer = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"enmStageCon_HaveItemTypeScore", Value=9)]
		enmStageCon_HaveItemTypeScore = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"enmStageCon_MissItemTypeScore", Value=10)]
		enmStageCon_MissItemTypeScore = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"enmStageCon_HaveItemTypePer", Value=11)]
		enmStageCon_HaveItemTypePer = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"enmStageCon_MissItemTypePer", Value=12)]
		enmStageCon_MissItemTypePer = 12
	}
	
	/// <summary>
	/// Three contiguous values; an unset field reads as enmStageObj_None.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"StageObjKind")]
	public enum StageObjKind
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmStageObj_None", Value=0)]
		enmStageObj_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmStageObj_Chair", Value=1)]
		enmStageObj_Chair = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmStageObj_Boat", Value=2)]
		enmStageObj_Boat = 2
	}
	
	/// <summary>
	/// The defined switches use only 0 and 1, and enmSwitch_Max sits at 32; no member has a value
	/// from 2 to 31. Because enmSwitch_UseNoCRMusic is 0, an unassigned SwitchType reads as that
	/// switch rather than as no switch.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"SwitchType")]
	public enum SwitchType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmSwitch_UseNoCRMusic", Value=0)]
		enmSwitch_UseNoCRMusic = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmSwitch_OneYuan", Value=1)]
		enmSwitch_OneYuan = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmSwitch_Max", Value=32)]
		enmSwitch_Max = 32
	}
	
	/// <summary>
	/// Values 0 to 3 use the enmTaskType_ prefix and 4 to 6 the RelationTaskType_ prefix. Both
	/// groups share one number line, so a switch over TaskType sees all seven values.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TaskType")]
	public enum TaskType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmTaskType_None", Value=0)]
		enmTaskType_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmTaskType_Mission", Value=1)]
		enmTaskType_Mission = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmTaskType_Main", Value=2)]
		enmTaskType_Main = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmTaskType_Achieve", Value=3)]
		enmTaskType_Achieve = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"RelationTaskType_Dance", Value=4)]
		RelationTaskType_Dance = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"RelationTaskType_SendBigShield", Value=5)]
		RelationTaskType_SendBigShield = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"RelationTaskType_Long4Lover", Value=6)]
		RelationTaskType_Long4Lover = 6,
	}
	
	/// <summary>
	/// Red and Blue are declared as aliases of enmTeam_Red and enmTeam_Blue, so they are 0 and 1 as
	/// well and compare equal to them. The lowercase red (6) and blue (5) are separate values,
	/// because C# names are case-sensitive, so Team.red == Team.Red is false. No member has 2 or 3.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"Team")]
	public enum Team
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmTeam_Red", Value=0)]
		enmTeam_Red = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmTeam_Blue", Value=1)]
		enmTeam_Blue = 1,
		/// <summary>
		/// The member is defined by reference to enmTeam_Red, not by a literal, so this alias
		/// follows if that member's number changes. The attribute's Value=0 is a literal and would
		/// not follow, so the two would then differ.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Red", Value=0)]
		Red = enmTeam_Red,
		[global::ProtoBuf.ProtoEnum(Name=@"Blue", Value=1)]
		Blue = enmTeam_Blue,
		/// <summary>
		/// TEAM_1, blue, red and TEAM_B fill 4 through 7 in source order. None of them is connected
		/// to the 0/1 team pairs above.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TEAM_1", Value=4)]
		TEAM_1 = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"blue", Value=5)]
		blue = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"red", Value=6)]
		red = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"TEAM_B", Value=7)]
		TEAM_B = 7,
	}
	
	/// <summary>
	/// Three contiguous values. An unset field reads as enmTrackResultType_Stay, the member at 0.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TrackResultType")]
	public enum TrackResultType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmTrackResultType_Stay", Value=0)]
		enmTrackResultType_Stay = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmTrackResultType_ToChannel", Value=1)]
		enmTrackResultType_ToChannel = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmTrackResultType_ToRoom", Value=2)]
		enmTrackResultType_ToRoom = 2
	}
	
	/// <summary>
	/// Three contiguous values. An unset field reads as enmTrainRoomType_System, the member at 0.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TrainRoomType")]
	public enum TrainRoomType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmTrainRoomType_System", Value=0)]
		enmTrainRoomType_System = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmTrainRoomType_Person", Value=1)]
		enmTrainRoomType_Person = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmTrainRoomType_Boss", Value=2)]
		enmTrainRoomType_Boss = 2
	}
	
	/// <summary>
	/// The outcomes appear twice with different numbers and in a different order: the enmTransRet_
	/// group is Success 0, Failed 1, Cancel 2, and the TRANSFER_ group is SUCCESS 3, CANCEL 4,
	/// FAILED 5. A check against enmTransRet_Success is false for TRANSFER_SUCCESS. The groups
	/// cannot be mapped onto each other by adding a fixed offset: Failed is 1 but TRANSFER_FAILED
	/// is 5.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TransResult")]
	public enum TransResult
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmTransRet_Success", Value=0)]
		enmTransRet_Success = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmTransRet_Failed", Value=1)]
		enmTransRet_Failed = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmTransRet_Cancel", Value=2)]
		enmTransRet_Cancel = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TRANSFER_SUCCESS", Value=3)]
		TRANSFER_SUCCESS = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"TRANSFER_CANCEL", Value=4)]
		TRANSFER_CANCEL = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TRANSFER_FAILED", Value=5)]
		TRANSFER_FAILED = 5,
	}
	
	/// <summary>
	/// No member has 0. default(TreeBottleOperaType), and any field never assigned, holds 0, which
	/// is neither discard nor reply. A check for a valid operation has to reject 0 as well as
	/// numbers above 2.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TreeBottleOperaType")]
	public enum TreeBottleOperaType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmTreeBottleOperaType_discard", Value=1)]
		enmTreeBottleOperaType_discard = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmTreeBottleOperaType_reply", Value=2)]
		enmTreeBottleOperaType_reply = 2
	}
	
	/// <summary>
	/// The only member is 1. As with TreeBottleOperaType, the default value 0 has no name.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TreeBottleType")]
	public enum TreeBottleType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmTreeBottleType_mood", Value=1)]
		enmTreeBottleType_mood = 1
	}
	
	/// <summary>
	/// There are two "none"-like members: enmUIType_None at 0, which is also the default, and
	/// UiTypeNull at 4. They do not compare equal.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"UIType")]
	public enum UIType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmUIType_None", Value=0)]
		enmUIType_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUIType_CreateRole", Value=1)]
		enmUIType_CreateRole = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUIType_NewOldSel", Value=2)]
		enmUIType_NewOldSel = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUIType_StoreExp", Value=3)]
		enmUIType_StoreExp = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"UiTypeNull", Value=4)]
		UiTypeNull = 4,
	}
	
	/// <summary>
	/// Three contiguous values. The unset default 0 is UpdateAttentionType_None.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"UpdateAttentionType")]
	public enum UpdateAttentionType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateAttentionType_None", Value=0)]
		UpdateAttentionType_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateAttentionType_Add", Value=1)]
		UpdateAttentionType_Add = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateAttentionType_Del", Value=2)]
		UpdateAttentionType_Del = 2
	}
	
	/// <summary>
	/// Every member after None is a distinct power of two, so each one occupies one bit and any set
	/// of them can be OR-ed without overlap. For example, enmUpdateFriendType_AccountID |
	/// enmUpdateFriendType_Gender is 1 | 4 = 5. The enum has no [Flags] attribute, so ToString on
	/// such a combination returns the digits "5", not a list of names.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"UpdateFriendType")]
	public enum UpdateFriendType
	{
		/// <summary>
		/// Zero sets no bit. Enum.HasFlag(enmUpdateFriendType_None) is therefore true for every
		/// value, and x &amp; enmUpdateFriendType_None is always 0. To test that nothing is set,
		/// compare with x == enmUpdateFriendType_None.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_None", Value=0)]
		enmUpdateFriendType_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_AccountID", Value=1)]
		enmUpdateFriendType_AccountID = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_FriendName", Value=2)]
		enmUpdateFriendType_FriendName = 2,
		/// <summary>
		/// The numbers skip 3, so that each member stays a single bit. The value 3 would be
		/// AccountID | FriendName together.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_Gender", Value=4)]
		enmUpdateFriendType_Gender = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_Level", Value=8)]
		enmUpdateFriendType_Level = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_RoleFlag", Value=16)]
		enmUpdateFriendType_RoleFlag = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_Birthday", Value=32)]
		enmUpdateFriendType_Birthday = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_Address", Value=64)]
		enmUpdateFriendType_Address = 64,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_Label", Value=128)]
		enmUpdateFriendType_Label = 128,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_FriendType", Value=256)]
		enmUpdateFriendType_FriendType = 256,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_FriendshipLevel", Value=512)]
		enmUpdateFriendType_FriendshipLevel = 512,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_FriendNickName", Value=1024)]
		enmUpdateFriendType_FriendNickName = 1024,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_GroupID", Value=2048)]
		enmUpdateFriendType_GroupID = 2048,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_Establish", Value=4096)]
		enmUpdateFriendType_Establish = 4096,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_RelativesID", Value=8192)]
		enmUpdateFriendType_RelativesID = 8192,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_RelativesName", Value=16384)]
		enmUpdateFriendType_RelativesName = 16384,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_Rank", Value=32768)]
		enmUpdateFriendType_Rank = 32768,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_Liking", Value=65536)]
		enmUpdateFriendType_Liking = 65536,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_PicType", Value=131072)]
		enmUpdateFriendType_PicType = 131072,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_PicID", Value=262144)]
		enmUpdateFriendType_PicID = 262144,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_Proficiency", Value=524288)]
		enmUpdateFriendType_Proficiency = 524288,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_Social", Value=1048576)]
		enmUpdateFriendType_Social = 1048576,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_Pop", Value=2097152)]
		enmUpdateFriendType_Pop = 2097152,
		/// <summary>
		/// This is the highest bit, 2^22. All 23 bits together total 8388607, which fits in the
		/// enum's default int underlying type. Further single-bit members can go up to 2^30 before
		/// reaching the sign bit.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateFriendType_LastLogoutTime", Value=4194304)]
		enmUpdateFriendType_LastLogoutTime = 4194304
	}
	
	/// <summary>
	/// Values run from 0 through 30 with no gaps. An unset field reads as enmUpdateType_None. A new
	/// member would take 31.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"UpdateGuildType")]
	public enum UpdateGuildType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_None", Value=0)]
		enmUpdateType_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_Contribute", Value=1)]
		enmUpdateType_Contribute = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_GuildName", Value=2)]
		enmUpdateType_GuildName = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_Incident", Value=3)]
		enmUpdateType_Incident = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_SetNotice", Value=4)]
		enmUpdateType_SetNotice = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_SetMedal", Value=5)]
		enmUpdateType_SetMedal = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_GuildLevelUp", Value=6)]
		enmUpdateType_GuildLevelUp = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_DropGuild", Value=7)]
		enmUpdateType_DropGuild = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_SetPost", Value=8)]
		enmUpdateType_SetPost = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_Soul", Value=9)]
		enmUpdateType_Soul = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_Square", Value=10)]
		enmUpdateType_Square = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_God", Value=11)]
		enmUpdateType_God = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_Challenge", Value=12)]
		enmUpdateType_Challenge = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_Reward", Value=13)]
		enmUpdateType_Reward = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_Train", Value=14)]
		enmUpdateType_Train = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_Skill", Value=15)]
		enmUpdateType_Skill = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_Wealth", Value=16)]
		enmUpdateType_Wealth = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_BuildPro", Value=17)]
		enmUpdateType_BuildPro = 17,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_OpenID", Value=18)]
		enmUpdateType_OpenID = 18,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_Election", Value=19)]
		enmUpdateType_Election = 19,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_Opinion", Value=20)]
		enmUpdateType_Opinion = 20,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_Vote", Value=21)]
		enmUpdateType_Vote = 21,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_ElectionEnd", Value=22)]
		enmUpdateType_ElectionEnd = 22,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_Impeach", Value=23)]
		enmUpdateType_Impeach = 23,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_Red", Value=24)]
		enmUpdateType_Red = 24,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_NewRed", Value=25)]
		enmUpdateType_NewRed = 25,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_NewSummoned", Value=26)]
		enmUpdateType_NewSummoned = 26,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_SummonedEnd", Value=27)]
		enmUpdateType_SummonedEnd = 27,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_CompayLevel", Value=28)]
		enmUpdateType_CompayLevel = 28,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_ComMemberTitle", Value=29)]
		enmUpdateType_ComMemberTitle = 29,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateType_CompayName", Value=30)]
		enmUpdateType_CompayName = 30
	}
	
	/// <summary>
	/// Four contiguous values from 0 to 3. The unset default is enmUpdateMarriageType_None.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"UpdateMarriageType")]
	public enum UpdateMarriageType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateMarriageType_None", Value=0)]
		enmUpdateMarriageType_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateMarriageType_Nick", Value=1)]
		enmUpdateMarriageType_Nick = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateMarriageType_Declaration", Value=2)]
		enmUpdateMarriageType_Declaration = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateMarriageType_Item", Value=3)]
		enmUpdateMarriageType_Item = 3
	}
	
	/// <summary>
	/// Five contiguous values from 0 to 4. The unset default is enmUpdateMeans_None.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"UpdateMeans")]
	public enum UpdateMeans
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateMeans_None", Value=0)]
		enmUpdateMeans_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateMeans_Add", Value=1)]
		enmUpdateMeans_Add = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateMeans_Replace", Value=2)]
		enmUpdateMeans_Replace = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateMeans_Record", Value=3)]
		enmUpdateMeans_Record = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUpdateMeans_Spend", Value=4)]
		enmUpdateMeans_Spend = 4
	}
	
	/// <summary>
	/// Numbering starts at 1, so the default value 0 has no name here. Valid members run from 1 to
	/// 3.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"UseItemLimit")]
	public enum UseItemLimit
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmUseItemLimit_RoleLevel", Value=1)]
		enmUseItemLimit_RoleLevel = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUseItemLimit_VIPLevel", Value=2)]
		enmUseItemLimit_VIPLevel = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUseItemLimit_LoverLevel", Value=3)]
		enmUseItemLimit_LoverLevel = 3
	}
	
	/// <summary>
	/// Seven contiguous values from 0 to 6. The Day, Week and Month members take 4, 5 and 6 in that
	/// order.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"UseMeans")]
	public enum UseMeans
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmUseMeans_None", Value=0)]
		enmUseMeans_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUseMeans_Time", Value=1)]
		enmUseMeans_Time = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUseMeans_Count", Value=2)]
		enmUseMeans_Count = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUseMeans_Trigger", Value=3)]
		enmUseMeans_Trigger = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUseMeans_DayTimeProps", Value=4)]
		enmUseMeans_DayTimeProps = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUseMeans_WeekTimeProps", Value=5)]
		enmUseMeans_WeekTimeProps = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUseMeans_MonthTimeProps", Value=6)]
		enmUseMeans_MonthTimeProps = 6
	}
	
	/// <summary>
	/// Three contiguous values. An unset field reads as enmUsePKItemType_None.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"UsePKItemType")]
	public enum UsePKItemType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmUsePKItemType_None", Value=0)]
		enmUsePKItemType_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUsePKItemType_Skill", Value=1)]
		enmUsePKItemType_Skill = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUsePKItemType_Horm", Value=2)]
		enmUsePKItemType_Horm = 2
	}
	
	/// <summary>
	/// Values 0 to 4 use the enmUsualActOpt_ prefix and 5 to 7 the OPERATION_TYPE_ prefix. They
	/// share one contiguous range from 0 to 7, so a switch over UsualActOpt sees both groups.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"UsualActOpt")]
	public enum UsualActOpt
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmUsualActOpt_Null", Value=0)]
		enmUsualActOpt_Null = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUsualActOpt_GetFrameInfo", Value=1)]
		enmUsualActOpt_GetFrameInfo = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUsualActOpt_GetDetailInfo", Value=2)]
		enmUsualActOpt_GetDetailInfo = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUsualActOpt_UpdateActInfo", Value=3)]
		enmUsualActOpt_UpdateActInfo = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUsualActOpt_GetPrize", Value=4)]
		enmUsualActOpt_GetPrize = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"OPERATION_TYPE_QUERY", Value=5)]
		OPERATION_TYPE_QUERY = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"OPERATION_TYPE_GET", Value=6)]
		OPERATION_TYPE_GET = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"OPERATION_TYPE_RECV", Value=7)]
		OPERATION_TYPE_RECV = 7,
	}
	
	/// <summary>
	/// Values 0 to 4 use the enmUsualActType_ prefix and 5 to 7 the USUALACT_DAILY_ prefix, on one
	/// contiguous range. enmUsualActType_CommonDacne is spelled as it stands, both in the C# member
	/// and in the attribute's Name.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"UsualActType")]
	public enum UsualActType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmUsualActType_Null", Value=0)]
		enmUsualActType_Null = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUsualActType_GuildDance", Value=1)]
		enmUsualActType_GuildDance = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUsualActType_GuildDonate", Value=2)]
		enmUsualActType_GuildDonate = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUsualActType_GuildWorship", Value=3)]
		enmUsualActType_GuildWorship = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"enmUsualActType_CommonDacne", Value=4)]
		enmUsualActType_CommonDacne = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"USUALACT_DAILY_DAILY", Value=5)]
		USUALACT_DAILY_DAILY = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"USUALACT_DAILY_ADVENTURE", Value=6)]
		USUALACT_DAILY_ADVENTURE = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"USUALACT_DAILY_BATTLE", Value=7)]
		USUALACT_DAILY_BATTLE = 7,
	}
	
	/// <summary>
	/// Numbers 0 to 12 are contiguous. There are gaps at 13–16 and 31, enmVIPConfig_Max sits at 32,
	/// and four more members follow at 33–36. The unset default, 0, is enmVIPConfig_Money.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"VIPConfigType")]
	public enum VIPConfigType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_Money", Value=0)]
		enmVIPConfig_Money = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_StaMax", Value=1)]
		enmVIPConfig_StaMax = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_WelfareMale", Value=2)]
		enmVIPConfig_WelfareMale = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_RefreshMale", Value=3)]
		enmVIPConfig_RefreshMale = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_GCoinMax", Value=4)]
		enmVIPConfig_GCoinMax = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_StoneMax", Value=5)]
		enmVIPConfig_StoneMax = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_Laba", Value=6)]
		enmVIPConfig_Laba = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_ResetStage", Value=7)]
		enmVIPConfig_ResetStage = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_FriendCnt", Value=8)]
		enmVIPConfig_FriendCnt = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_DailyGift", Value=9)]
		enmVIPConfig_DailyGift = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_Sign", Value=10)]
		enmVIPConfig_Sign = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_SpeakerSkin", Value=11)]
		enmVIPConfig_SpeakerSkin = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_PicCount", Value=12)]
		enmVIPConfig_PicCount = 12,
		/// <summary>
		/// Numbering resumes at 17 after enmVIPConfig_PicCount at 12. No member uses 13 to 16.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_RoomEff1", Value=17)]
		enmVIPConfig_RoomEff1 = 17,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_LoverToken", Value=18)]
		enmVIPConfig_LoverToken = 18,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_IdelAct", Value=19)]
		enmVIPConfig_IdelAct = 19,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_QuickTask", Value=20)]
		enmVIPConfig_QuickTask = 20,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_ZoneNoti", Value=21)]
		enmVIPConfig_ZoneNoti = 21,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_StaminaPrize", Value=22)]
		enmVIPConfig_StaminaPrize = 22,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_GuideDonate", Value=23)]
		enmVIPConfig_GuideDonate = 23,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_PlatNoti", Value=24)]
		enmVIPConfig_PlatNoti = 24,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_SoulMall", Value=25)]
		enmVIPConfig_SoulMall = 25,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_DailyTask", Value=26)]
		enmVIPConfig_DailyTask = 26,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_AutoStamina", Value=27)]
		enmVIPConfig_AutoStamina = 27,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_HeadPic", Value=28)]
		enmVIPConfig_HeadPic = 28,
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_GodRaffle", Value=29)]
		enmVIPConfig_GodRaffle = 29,
		[global::ProtoBuf.ProtoEnum(Name=@"VIPAutoGenVIP", Value=30)]
		VIPAutoGenVIP = 30,
		/// <summary>
		/// The four members declared after this one (33 to 36) are all numerically greater than
		/// enmVIPConfig_Max. For example, PatternOfLove (35) &gt; enmVIPConfig_Max (32) is true, so
		/// comparing against Max does not separate them from the members declared above it.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmVIPConfig_Max", Value=32)]
		enmVIPConfig_Max = 32,
		/// <summary>
		/// These later members use several naming styles (VIP_CONFIG_TYPE_, EVCT_, none,
		/// VIP_RIDE_). They continue the same sequence from 33, and the next free number is 37.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"VIP_CONFIG_TYPE_GCOIN_BUY_COUNT", Value=33)]
		VIP_CONFIG_TYPE_GCOIN_BUY_COUNT = 33,
		[global::ProtoBuf.ProtoEnum(Name=@"EVCT_FRESHTASK_OR_COMPLETEQUIZ", Value=34)]
		EVCT_FRESHTASK_OR_COMPLETEQUIZ = 34,
		[global::ProtoBuf.ProtoEnum(Name=@"PatternOfLove", Value=35)]
		PatternOfLove = 35,
		[global::ProtoBuf.ProtoEnum(Name=@"VIP_RIDE_TRAVELSKILLREFRESH", Value=36)]
		VIP_RIDE_TRAVELSKILLREFRESH = 36,
	}
	
}
