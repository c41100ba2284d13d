/*
 * Defines integer-backed enums that protobuf-net maps to named protobuf enums, so each member
 * travels as its number in serialized messages. Every member carries a ProtoEnum attribute whose
 * Name matches the member name and whose Value repeats the member's number. Keep the two equal
 * whenever a member is added or edited. The types share no state and need no call order. They only
 * fix which number stands for which member on both ends of a message, so changing a number already
 * in use makes peers that still use the old number read a different member.
 */
namespace RALSAVO
{
	/// <summary>
	/// Because the contract Name is given explicitly, renaming the C# type leaves the serialized
	/// enum name unchanged, while editing the Name string changes it. The same holds for every
	/// ProtoContract in this file.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="VIPLevel")]
	public enum VIPLevel
	{
		
		/// <summary>
		/// C# enums default to 0, so a VIPLevel field that is never assigned holds this member.
		/// Code reading such a field cannot tell "never set" from an explicit choice of it.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="enmVIPLevel_Null", Value=0)]
		enmVIPLevel_Null = 0,
		[global::ProtoBuf.ProtoEnum(Name="enmVIPLevel_LVl", Value=1)]
		enmVIPLevel_LVl = 1,
		[global::ProtoBuf.ProtoEnum(Name="enmVIPLevel_LV2", Value=2)]
		enmVIPLevel_LV2 = 2,
		[global::ProtoBuf.ProtoEnum(Name="enmVIPLevel_LV3", Value=3)]
		enmVIPLevel_LV3 = 3,
		[global::ProtoBuf.ProtoEnum(Name="enmVIPLevel_LV4", Value=4)]
		enmVIPLevel_LV4 = 4,
		[global::ProtoBuf.ProtoEnum(Name="enmVIPLevel_LV5", Value=5)]
		enmVIPLevel_LV5 = 5,
		[global::ProtoBuf.ProtoEnum(Name="enmVIPLevel_LV6", Value=6)]
		enmVIPLevel_LV6 = 6,
		[global::ProtoBuf.ProtoEnum(Name="enmVIPLevel_LV7", Value=7)]
		enmVIPLevel_LV7 = 7,
		[global::ProtoBuf.ProtoEnum(Name="enmVIPLevel_LV8", Value=8)]
		enmVIPLevel_LV8 = 8,
		[global::ProtoBuf.ProtoEnum(Name="enmVIPLevel_LV9", Value=9)]
		enmVIPLevel_LV9 = 9,
		[global::ProtoBuf.ProtoEnum(Name="enmVIPLevel_LV10", Value=10)]
		enmVIPLevel_LV10 = 10,
		[global::ProtoBuf.ProtoEnum(Name="enmVIPLevel_LV11", Value=11)]
		enmVIPLevel_LV11 = 11,
		[global::ProtoBuf.ProtoEnum(Name="enmVIPLevel_LV12", Value=12)]
		enmVIPLevel_LV12 = 12,
		[global::ProtoBuf.ProtoEnum(Name="enmVIPLevel_LV13", Value=13)]
		enmVIPLevel_LV13 = 13,
		[global::ProtoBuf.ProtoEnum(Name="enmVIPLevel_LV14", Value=14)]
		enmVIPLevel_LV14 = 14,
		[global::ProtoBuf.ProtoEnum(Name="enmVIPLevel_LV15", Value=15)]
		enmVIPLevel_LV15 = 15,
		[global::ProtoBuf.ProtoEnum(Name="enmVIPLevel_LV16", Value=16)]
		enmVIPLevel_LV16 = 16,
		/// <summary>
		/// Numbers 17 through 31 have no member. An integer in that range still casts to VIPLevel
		/// without error but matches no named case, so a switch over this enum needs a default
		/// branch for it.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="enmVIPLevel_Max", Value=32)]
		enmVIPLevel_Max = 32,
		/// <summary>
		/// NO_VIP sits above Max at 33. A check such as level &lt;= enmVIPLevel_Max is therefore
		/// false for it (33 &gt; 32), and ordering levels by number places it after every numbered
		/// level and after Max.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="NO_VIP", Value=33)]
		NO_VIP = 33,
	}

	/// <summary>
	/// Two members only, with Normal at 0. An unassigned field reads as Normal, and any other
	/// number cast to this type is unnamed.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="VehicleState")]
	public enum VehicleState
	{
		
		[global::ProtoBuf.ProtoEnum(Name="enmVehicleState_Normal", Value=0)]
		enmVehicleState_Normal = 0,
		[global::ProtoBuf.ProtoEnum(Name="enmVehicleState_Reserve", Value=1)]
		enmVehicleState_Reserve = 1
	}

	/// <summary>
	/// Here zero is a regular member rather than a _Null or _None placeholder. An unassigned
	/// VoiceType therefore reads as BackMusic and is indistinguishable from an explicit choice of
	/// it.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="VoiceType")]
	public enum VoiceType
	{
		
		[global::ProtoBuf.ProtoEnum(Name="BackMusic", Value=0)]
		BackMusic = 0,
		[global::ProtoBuf.ProtoEnum(Name="Room", Value=1)]
		Room = 1,
		[global::ProtoBuf.ProtoEnum(Name="Guild", Value=2)]
		Guild = 2,
		[global::ProtoBuf.ProtoEnum(Name="Anchor", Value=3)]
		Anchor = 3
	}

	/// <summary>
	/// Numbers 0 to 13 run without gaps, so a member appended at the end would take 14. Reusing a
	/// number that is already sent would make peers read it as the old member.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="VoteActOpt")]
	public enum VoteActOpt
	{
		
		/// <summary>
		/// Zero is the default of an unassigned field, so a message that never sets the operation
		/// arrives carrying this member rather than any real operation.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="enmVoteActOpt_Null", Value=0)]
		enmVoteActOpt_Null = 0,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteActOpt_GetOpenAct", Value=1)]
		enmVoteActOpt_GetOpenAct = 1,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteActOpt_Sign", Value=2)]
		enmVoteActOpt_Sign = 2,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteActOpt_GetMyProfile", Value=3)]
		enmVoteActOpt_GetMyProfile = 3,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteActOpt_ModifyPicture", Value=4)]
		enmVoteActOpt_ModifyPicture = 4,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteActOpt_ModifyState", Value=5)]
		enmVoteActOpt_ModifyState = 5,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteActOpt_PlayerVote", Value=6)]
		enmVoteActOpt_PlayerVote = 6,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteActOpt_GmVote", Value=7)]
		enmVoteActOpt_GmVote = 7,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteActOpt_GetInfoByIndex", Value=8)]
		enmVoteActOpt_GetInfoByIndex = 8,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteActOpt_GetInfoByRoleID", Value=9)]
		enmVoteActOpt_GetInfoByRoleID = 9,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteActOpt_GetMyFollowers", Value=10)]
		enmVoteActOpt_GetMyFollowers = 10,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteActOpt_GetMyIdols", Value=11)]
		enmVoteActOpt_GetMyIdols = 11,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteActOpt_GetPrizeList", Value=12)]
		enmVoteActOpt_GetPrizeList = 12,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteActOpt_GetVoteUseItem", Value=13)]
		enmVoteActOpt_GetVoteUseItem = 13
	}

	/// <summary>
	/// Four states numbered 0 to 3. Inserting a new state between existing ones needs a fresh
	/// number rather than shifting the later ones, because only the number is serialized.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="VoteActPicState")]
	public enum VoteActPicState
	{
		
		[global::ProtoBuf.ProtoEnum(Name="enmVoteActPicState_Null", Value=0)]
		enmVoteActPicState_Null = 0,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteActPicState_Checking", Value=1)]
		enmVoteActPicState_Checking = 1,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteActPicState_Accepted", Value=2)]
		enmVoteActPicState_Accepted = 2,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteActPicState_Refused", Value=3)]
		enmVoteActPicState_Refused = 3
	}

	/// <summary>
	/// Three members numbered 0 to 2, with zero as the unset default.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="VoteActType")]
	public enum VoteActType
	{
		
		[global::ProtoBuf.ProtoEnum(Name="enmVoteActType_Null", Value=0)]
		enmVoteActType_Null = 0,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteActType_InnerVote", Value=1)]
		enmVoteActType_InnerVote = 1,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteActType_WXVote", Value=2)]
		enmVoteActType_WXVote = 2
	}

	/// <summary>
	/// Members 1 to 3 and 4 to 6 form two groups with the same suffix order, three apart; for
	/// example WX_Couple is 2 and Game_Couple is 5. Any mapping between the groups by an offset of
	/// 3 holds only while both groups stay aligned this way.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="VoteType")]
	public enum VoteType
	{
		
		[global::ProtoBuf.ProtoEnum(Name="enmVoteType_None", Value=0)]
		enmVoteType_None = 0,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteType_WX_Single", Value=1)]
		enmVoteType_WX_Single = 1,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteType_WX_Couple", Value=2)]
		enmVoteType_WX_Couple = 2,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteType_WX_Guild", Value=3)]
		enmVoteType_WX_Guild = 3,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteType_Game_Single", Value=4)]
		enmVoteType_Game_Single = 4,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteType_Game_Couple", Value=5)]
		enmVoteType_Game_Couple = 5,
		[global::ProtoBuf.ProtoEnum(Name="enmVoteType_Game_Guild", Value=6)]
		enmVoteType_Game_Guild = 6
	}

	/// <summary>
	/// Three members numbered 0 to 2. The zero member is what an unassigned field holds.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="WXVoteSource")]
	public enum WXVoteSource
	{
		
		[global::ProtoBuf.ProtoEnum(Name="enmWXVoteSource_Null", Value=0)]
		enmWXVoteSource_Null = 0,
		[global::ProtoBuf.ProtoEnum(Name="enmWXVoteSource_Share", Value=1)]
		enmWXVoteSource_Share = 1,
		[global::ProtoBuf.ProtoEnum(Name="enmWXVoteSource_Download", Value=2)]
		enmWXVoteSource_Download = 2
	}

	/// <summary>
	/// Two naming families share this type: enmWeddingActOperate_ members take 0 to 7 and
	/// WeddingActOpt_ members take 8 to 12. Members with similar suffixes are distinct numbers, for
	/// example enmWeddingActOperate_Exchange is 7 and WeddingActOpt_Exchange is 11, so code
	/// handling one does not handle the other.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="WeddingActOpt")]
	public enum WeddingActOpt
	{
		
		[global::ProtoBuf.ProtoEnum(Name="enmWeddingActOperate_Null", Value=0)]
		enmWeddingActOperate_Null = 0,
		[global::ProtoBuf.ProtoEnum(Name="enmWeddingActOperate_RefreshChest", Value=1)]
		enmWeddingActOperate_RefreshChest = 1,
		[global::ProtoBuf.ProtoEnum(Name="enmWeddingActOperate_BuyChest", Value=2)]
		enmWeddingActOperate_BuyChest = 2,
		[global::ProtoBuf.ProtoEnum(Name="enmWeddingActOperate_GetRefreshPrize", Value=3)]
		enmWeddingActOperate_GetRefreshPrize = 3,
		[global::ProtoBuf.ProtoEnum(Name="enmWeddingActOperate_Wish", Value=4)]
		enmWeddingActOperate_Wish = 4,
		[global::ProtoBuf.ProtoEnum(Name="enmWeddingActOperate_GetWishPrize", Value=5)]
		enmWeddingActOperate_GetWishPrize = 5,
		[global::ProtoBuf.ProtoEnum(Name="enmWeddingActOperate_BuySpecials", Value=6)]
		enmWeddingActOperate_BuySpecials = 6,
		[global::ProtoBuf.ProtoEnum(Name="enmWeddingActOperate_Exchange", Value=7)]
		enmWeddingActOperate_Exchange = 7,
		/// <summary>
		/// The second family starts right after 7, so a member added to the first family cannot
		/// take 8 without colliding with this member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="WeddingActOpt_GetChest", Value=8)]
		WeddingActOpt_GetChest = 8,
		[global::ProtoBuf.ProtoEnum(Name="WeddingActOpt_Refresh", Value=9)]
		WeddingActOpt_Refresh = 9,
		[global::ProtoBuf.ProtoEnum(Name="WeddingActOpt_Specials", Value=10)]
		WeddingActOpt_Specials = 10,
		[global::ProtoBuf.ProtoEnum(Name="WeddingActOpt_Exchange", Value=11)]
		WeddingActOpt_Exchange = 11,
		[global::ProtoBuf.ProtoEnum(Name="WeddingActOpt_Wishing", Value=12)]
		WeddingActOpt_Wishing = 12,
	}

	/// <summary>
	/// Normal at 0 is both a regular member and the default of an unassigned field.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="WeddingState")]
	public enum WeddingState
	{
		
		[global::ProtoBuf.ProtoEnum(Name="enmWeddingState_Normal", Value=0)]
		enmWeddingState_Normal = 0,
		[global::ProtoBuf.ProtoEnum(Name="enmWeddingState_CG", Value=1)]
		enmWeddingState_CG = 1,
		/// <summary>
		/// The numbers are 0, 1 and 3, with no member at 2. A cast from 2 gives an unnamed value
		/// for which Enum.IsDefined returns false.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="enmWeddingState_Breakup", Value=3)]
		enmWeddingState_Breakup = 3
	}

	/// <summary>
	/// Three members numbered 0 to 2, with the None member as the unset default.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="WishFriendReason")]
	public enum WishFriendReason
	{
		
		[global::ProtoBuf.ProtoEnum(Name="enmWishFriendReason_None", Value=0)]
		enmWishFriendReason_None = 0,
		[global::ProtoBuf.ProtoEnum(Name="enmWishFriendReason_Level", Value=1)]
		enmWishFriendReason_Level = 1,
		[global::ProtoBuf.ProtoEnum(Name="enmWishFriendReason_GetModel", Value=2)]
		enmWishFriendReason_GetModel = 2
	}

	/// <summary>
	/// Operations run 1 to 3 with zero as the unset default, matching the layout of the other
	/// operation enums here.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="WishStarActOpt")]
	public enum WishStarActOpt
	{
		
		[global::ProtoBuf.ProtoEnum(Name="enmWishStarActOpt_Null", Value=0)]
		enmWishStarActOpt_Null = 0,
		[global::ProtoBuf.ProtoEnum(Name="enmWishStarActOpt_GetInfo", Value=1)]
		enmWishStarActOpt_GetInfo = 1,
		[global::ProtoBuf.ProtoEnum(Name="enmWishStarActOpt_LightStar", Value=2)]
		enmWishStarActOpt_LightStar = 2,
		[global::ProtoBuf.ProtoEnum(Name="enmWishStarActOpt_GetPrize", Value=3)]
		enmWishStarActOpt_GetPrize = 3
	}

	/// <summary>
	/// Four members numbered 0 to 3. The member at 0 is spelled with an upper-case NULL, unlike the
	/// _Null members elsewhere, so a text search for one spelling misses the other.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="WorkStatusWay")]
	public enum WorkStatusWay
	{
		
		[global::ProtoBuf.ProtoEnum(Name="enmWorkStatusWay_NULL", Value=0)]
		enmWorkStatusWay_NULL = 0,
		[global::ProtoBuf.ProtoEnum(Name="enmWorkStatusWay_Free", Value=1)]
		enmWorkStatusWay_Free = 1,
		[global::ProtoBuf.ProtoEnum(Name="enmWorkStatusWay_Working", Value=2)]
		enmWorkStatusWay_Working = 2,
		[global::ProtoBuf.ProtoEnum(Name="enmWorkStatusWay_Prize", Value=3)]
		enmWorkStatusWay_Prize = 3
	}

	/// <summary>
	/// Eleven members numbered 0 to 10 without gaps. A value appended at the end would take 11.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="WorldBuild")]
	public enum WorldBuild
	{
		
		[global::ProtoBuf.ProtoEnum(Name="enmWorldBuild_None", Value=0)]
		enmWorldBuild_None = 0,
		[global::ProtoBuf.ProtoEnum(Name="enmWorldBuild_Hall", Value=1)]
		enmWorldBuild_Hall = 1,
		[global::ProtoBuf.ProtoEnum(Name="enmWorldBuild_Mall", Value=2)]
		enmWorldBuild_Mall = 2,
		[global::ProtoBuf.ProtoEnum(Name="enmWorldBuild_Story", Value=3)]
		enmWorldBuild_Story = 3,
		[global::ProtoBuf.ProtoEnum(Name="enmWorldBuild_Raffle", Value=4)]
		enmWorldBuild_Raffle = 4,
		[global::ProtoBuf.ProtoEnum(Name="enmWorldBuild_Guild", Value=5)]
		enmWorldBuild_Guild = 5,
		[global::ProtoBuf.ProtoEnum(Name="enmWorldBuild_Church", Value=6)]
		enmWorldBuild_Church = 6,
		[global::ProtoBuf.ProtoEnum(Name="enmWorldBuild_Tree", Value=7)]
		enmWorldBuild_Tree = 7,
		[global::ProtoBuf.ProtoEnum(Name="enmWorldBuild_Amuse", Value=8)]
		enmWorldBuild_Amuse = 8,
		[global::ProtoBuf.ProtoEnum(Name="enmWorldBuild_House", Value=9)]
		enmWorldBuild_House = 9,
		[global::ProtoBuf.ProtoEnum(Name="enmWorldBuild_SNS", Value=10)]
		enmWorldBuild_SNS = 10
	}

	/// <summary>
	/// Normal at 0 is the value an unassigned ZoneState field holds, so an unset field reads as
	/// Normal rather than as an absent state.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="ZoneState")]
	public enum ZoneState
	{
		
		[global::ProtoBuf.ProtoEnum(Name="enmZoneState_Normal", Value=0)]
		enmZoneState_Normal = 0,
		[global::ProtoBuf.ProtoEnum(Name="enmZoneState_Test", Value=1)]
		enmZoneState_Test = 1,
		[global::ProtoBuf.ProtoEnum(Name="enmZoneState_Stop", Value=2)]
		enmZoneState_Stop = 2
	}

}
