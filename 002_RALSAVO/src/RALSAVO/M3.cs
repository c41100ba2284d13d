/*
 * Defines the integer codes that protobuf-net reads and writes for activity parameters, activity
 * and prize statuses, activity kinds, in-world and love actions, friend-request replies and answer
 * results. Every enum carries ProtoContract, and every member carries a ProtoEnum whose Name
 * repeats the member name and whose Value repeats its number, so only that integer travels on the
 * wire. The enums hold no state and run no code. What they must keep stable is their numbers: a
 * peer decoding the same contract turns each integer back into whichever member has it, so a
 * renumbered member would be read as another one.
 */
namespace RALSAVO
{
	/// <summary>
	/// Keys naming which quantity an activity condition or counter refers to. The values fall in
	/// three bands with gaps between them. 0 to 22 covers money, score, coin, level, VIP, heart
	/// value and experience. 100 to 143 covers login, time, item, task, rank, cloth, guild and
	/// social counts. 200 to 219 covers play and feature-use events. Code that tests a band by
	/// range, such as value &gt;= 200, depends on each member staying in the band of its kind.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ActParam")]
	public enum ActParam
	{
		
		/// <summary>
		/// Zero is what any ActParam field holds when it is never set, so it reads as no parameter
		/// rather than as a real quantity.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_NULL", Value=0)]
		enmActParam_NULL = 0,
		/// <summary>
		/// The money, score and coin members come in triples of a plain, a Today and a Total form.
		/// PayMoney is 1, PayTodayMoney 2 and PayTotalMoney 3, then SpendMoney 4 to 6, AddScore 7
		/// to 9, SpendScore 10 to 12, AddCoin 13 to 15 and SpendCoin 16 to 18. In all six groups
		/// the Total form is the plain form plus 2.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_PayMoney", Value=1)]
		enmActParam_PayMoney = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_PayTodayMoney", Value=2)]
		enmActParam_PayTodayMoney = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_PayTotalMoney", Value=3)]
		enmActParam_PayTotalMoney = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_SpendMoney", Value=4)]
		enmActParam_SpendMoney = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_SpendTodayMoney", Value=5)]
		enmActParam_SpendTodayMoney = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_SpendTotalMoney", Value=6)]
		enmActParam_SpendTotalMoney = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_AddScore", Value=7)]
		enmActParam_AddScore = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_AddTodayScore", Value=8)]
		enmActParam_AddTodayScore = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_AddTotalScore", Value=9)]
		enmActParam_AddTotalScore = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_SpendScore", Value=10)]
		enmActParam_SpendScore = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_SpendTodayScore", Value=11)]
		enmActParam_SpendTodayScore = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_SpendTotalScore", Value=12)]
		enmActParam_SpendTotalScore = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_AddCoin", Value=13)]
		enmActParam_AddCoin = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_AddTodayCoin", Value=14)]
		enmActParam_AddTodayCoin = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_AddTotalCoin", Value=15)]
		enmActParam_AddTotalCoin = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_SpendCoin", Value=16)]
		enmActParam_SpendCoin = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_SpendTodayCoin", Value=17)]
		enmActParam_SpendTodayCoin = 17,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_SpendTotalCoin", Value=18)]
		enmActParam_SpendTotalCoin = 18,
		/// <summary>
		/// Level, VIP, HeartValue and Exp take 19 to 22 and close the first band; 23 to 99 have no
		/// member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_Level", Value=19)]
		enmActParam_Level = 19,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_VIP", Value=20)]
		enmActParam_VIP = 20,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_HeartValue", Value=21)]
		enmActParam_HeartValue = 21,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_Exp", Value=22)]
		enmActParam_Exp = 22,
		/// <summary>
		/// The second band starts at 100. The value 102 is skipped: TodayLoginCnt is 101 and
		/// TotalLoginCnt is 103, so casting 102 to ActParam gives a value with no name, and
		/// Enum.IsDefined returns false for it.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_OnlineTime", Value=100)]
		enmActParam_OnlineTime = 100,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_TodayLoginCnt", Value=101)]
		enmActParam_TodayLoginCnt = 101,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_TotalLoginCnt", Value=103)]
		enmActParam_TotalLoginCnt = 103,
		/// <summary>
		/// StartTime and EndTime (104, 105) and StartDate and EndDate (106, 107) form start-end
		/// pairs where the end is the start plus 1.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_StartTime", Value=104)]
		enmActParam_StartTime = 104,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_EndTime", Value=105)]
		enmActParam_EndTime = 105,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_StartDate", Value=106)]
		enmActParam_StartDate = 106,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_EndDate", Value=107)]
		enmActParam_EndDate = 107,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_ItemID", Value=108)]
		enmActParam_ItemID = 108,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_TaskCnt", Value=109)]
		enmActParam_TaskCnt = 109,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_ProbValue", Value=110)]
		enmActParam_ProbValue = 110,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_Gender", Value=111)]
		enmActParam_Gender = 111,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_Active", Value=112)]
		enmActParam_Active = 112,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_SignDay", Value=113)]
		enmActParam_SignDay = 113,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_Times", Value=114)]
		enmActParam_Times = 114,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_Days", Value=115)]
		enmActParam_Days = 115,
		/// <summary>
		/// Days, Hours, Minutes and Seconds run 115 to 118 in order of shrinking unit, right after
		/// Times at 114.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_Hours", Value=116)]
		enmActParam_Hours = 116,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_Minutes", Value=117)]
		enmActParam_Minutes = 117,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_Seconds", Value=118)]
		enmActParam_Seconds = 118,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_ActiveValue", Value=119)]
		enmActParam_ActiveValue = 119,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_TaskID", Value=120)]
		enmActParam_TaskID = 120,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_FriendCnt", Value=121)]
		enmActParam_FriendCnt = 121,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_MarryCnt", Value=122)]
		enmActParam_MarryCnt = 122,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_StoryID", Value=123)]
		enmActParam_StoryID = 123,
		/// <summary>
		/// ArenaRank, DanceRank, LevelRank and ClothRank take 124 to 127, and ComRank, RankType and
		/// RankValue take 129 to 131, with LoverCnt at 128 between the two runs.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_ArenaRank", Value=124)]
		enmActParam_ArenaRank = 124,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_DanceRank", Value=125)]
		enmActParam_DanceRank = 125,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_LevelRank", Value=126)]
		enmActParam_LevelRank = 126,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_ClothRank", Value=127)]
		enmActParam_ClothRank = 127,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_LoverCnt", Value=128)]
		enmActParam_LoverCnt = 128,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_ComRank", Value=129)]
		enmActParam_ComRank = 129,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_RankType", Value=130)]
		enmActParam_RankType = 130,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_RankValue", Value=131)]
		enmActParam_RankValue = 131,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_ClothCnt", Value=132)]
		enmActParam_ClothCnt = 132,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_ClothForeverCnt", Value=133)]
		enmActParam_ClothForeverCnt = 133,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_LoverLevel", Value=134)]
		enmActParam_LoverLevel = 134,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_UseBigSpeader", Value=135)]
		enmActParam_UseBigSpeader = 135,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_UseProbsCard", Value=136)]
		enmActParam_UseProbsCard = 136,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_OwnGuild", Value=137)]
		enmActParam_OwnGuild = 137,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_GuildLevel", Value=138)]
		enmActParam_GuildLevel = 138,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_AdvancedForever", Value=139)]
		enmActParam_AdvancedForever = 139,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_UseUltraSpeader", Value=140)]
		enmActParam_UseUltraSpeader = 140,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_BuyClothAtMall", Value=141)]
		enmActParam_BuyClothAtMall = 141,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_UseSmallSpeaker", Value=142)]
		enmActParam_UseSmallSpeaker = 142,
		/// <summary>
		/// AdvancedCloth, 143, ends the second band; 144 to 199 have no member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_AdvancedCloth", Value=143)]
		enmActParam_AdvancedCloth = 143,
		/// <summary>
		/// The third band starts at 200. GamePlay to GameScore (200 to 203) and PlayTraditional to
		/// PlayRhythm (204 to 206) are consecutive runs, followed by single feature-use codes up to
		/// 219.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_GamePlay", Value=200)]
		enmActParam_GamePlay = 200,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_GameMode", Value=201)]
		enmActParam_GameMode = 201,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_GameRank", Value=202)]
		enmActParam_GameRank = 202,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_GameScore", Value=203)]
		enmActParam_GameScore = 203,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_PlayTraditional", Value=204)]
		enmActParam_PlayTraditional = 204,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_PlayTouch", Value=205)]
		enmActParam_PlayTouch = 205,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_PlayRhythm", Value=206)]
		enmActParam_PlayRhythm = 206,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_WearAnyChoth", Value=207)]
		enmActParam_WearAnyChoth = 207,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_ExperRelaxRoom", Value=208)]
		enmActParam_ExperRelaxRoom = 208,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_ExperChallenage", Value=209)]
		enmActParam_ExperChallenage = 209,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_GetActiveBox", Value=210)]
		enmActParam_GetActiveBox = 210,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_ExperWelfareMall", Value=211)]
		enmActParam_ExperWelfareMall = 211,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_ClearChapter_1", Value=212)]
		enmActParam_ClearChapter_1 = 212,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_GetStaminaGift", Value=213)]
		enmActParam_GetStaminaGift = 213,
		/// <summary>
		/// Raffle_10 (214) and Raffle (215) are separate codes, so a check for one never matches
		/// the other.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_Raffle_10", Value=214)]
		enmActParam_Raffle_10 = 214,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_Raffle", Value=215)]
		enmActParam_Raffle = 215,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_BuyGCoin", Value=216)]
		enmActParam_BuyGCoin = 216,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_Competition", Value=217)]
		enmActParam_Competition = 217,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_ZuanPan", Value=218)]
		enmActParam_ZuanPan = 218,
		/// <summary>
		/// Laba, 219, is the highest ActParam value and has no trailing comma, so a member added
		/// after it first needs a comma on this line.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmActParam_Laba", Value=219)]
		enmActParam_Laba = 219
	}

	[global::ProtoBuf.ProtoContract(Name=@"ActStatus")]
	public enum ActStatus
	{
		
		/// <summary>
		/// NULL at 0 is also the value of an ActStatus field that was never assigned.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmActPrizeStatus_NULL", Value=0)]
		enmActPrizeStatus_NULL = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActPrizeStatus_UnReceive", Value=1)]
		enmActPrizeStatus_UnReceive = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActPrizeStatus_Sent", Value=2)]
		enmActPrizeStatus_Sent = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActPrizeStatus_Received", Value=4)]
		enmActPrizeStatus_Received = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActPrizeStatus_TimeOut", Value=8)]
		enmActPrizeStatus_TimeOut = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActPrizeStatus_Raffle", Value=16)]
		enmActPrizeStatus_Raffle = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActPrizeStatus_UnOpen", Value=32)]
		enmActPrizeStatus_UnOpen = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActPrizeStatus_Todo", Value=64)]
		enmActPrizeStatus_Todo = 64,
		/// <summary>
		/// STATUS_COMPLETED at 65 starts the consecutive run. Its members mix several naming styles
		/// (STATUS_, ACT_STATUS_, _ActStatus_, EActID_, ActStatus_), but they all share this one
		/// type and one number space; the next value after the run is 78.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"STATUS_COMPLETED", Value=65)]
		STATUS_COMPLETED = 65,
		[global::ProtoBuf.ProtoEnum(Name=@"STATUS_ACCOMPLISHED", Value=66)]
		STATUS_ACCOMPLISHED = 66,
		[global::ProtoBuf.ProtoEnum(Name=@"ACT_STATUS_READY", Value=67)]
		ACT_STATUS_READY = 67,
		[global::ProtoBuf.ProtoEnum(Name=@"ACT_STATUS_RECEIVED", Value=68)]
		ACT_STATUS_RECEIVED = 68,
		[global::ProtoBuf.ProtoEnum(Name=@"ACT_STATUS_CLOSED", Value=69)]
		ACT_STATUS_CLOSED = 69,
		/// <summary>
		/// _ActStatus_Enough (70) and _ActStatus_NotEnough (74) are two independent values rather
		/// than one value and its negation, so a test for one says nothing about the other.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"_ActStatus_Enough", Value=70)]
		_ActStatus_Enough = 70,
		[global::ProtoBuf.ProtoEnum(Name=@"EActID_Award", Value=71)]
		EActID_Award = 71,
		[global::ProtoBuf.ProtoEnum(Name=@"ActStatus_CanAward", Value=72)]
		ActStatus_CanAward = 72,
		[global::ProtoBuf.ProtoEnum(Name=@"_ActStatus_Releive", Value=73)]
		_ActStatus_Releive = 73,
		[global::ProtoBuf.ProtoEnum(Name=@"_ActStatus_NotEnough", Value=74)]
		_ActStatus_NotEnough = 74,
		[global::ProtoBuf.ProtoEnum(Name=@"ACTSTATUS_NOTICE", Value=75)]
		ACTSTATUS_NOTICE = 75,
		[global::ProtoBuf.ProtoEnum(Name=@"EActID_Finish", Value=76)]
		EActID_Finish = 76,
		[global::ProtoBuf.ProtoEnum(Name=@"EActID_Going", Value=77)]
		EActID_Going = 77,
	}
	
	/// <summary>
	/// Sub-types grouped by the high byte of the value. The invite and return members are 257 to
	/// 263, that is 0x101 to 0x107, or 1 × 256 plus 1 to 7. The raffle members are 513 to 517, that
	/// is 0x201 to 0x205, or 2 × 256 plus 1 to 5. So value &gt;&gt; 8 gives 1 or 2 for the group,
	/// and value &amp; 0xFF gives the position inside it. Example: RaffleCard_12 = 516, 516
	/// &gt;&gt; 8 = 2, 516 &amp; 0xFF = 4, the fourth raffle member.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ActSubType")]
	public enum ActSubType
	{
		
		/// <summary>
		/// None is 0 and belongs to neither group, since 0 &gt;&gt; 8 is 0.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmActSubType_None", Value=0)]
		enmActSubType_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActSubType_InviteBind", Value=257)]
		enmActSubType_InviteBind = 257,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActSubType_InviteInstall", Value=258)]
		enmActSubType_InviteInstall = 258,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActSubType_InviteReturn", Value=259)]
		enmActSubType_InviteReturn = 259,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActSubType_InvitePay", Value=260)]
		enmActSubType_InvitePay = 260,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActSubType_ReturnLogin", Value=261)]
		enmActSubType_ReturnLogin = 261,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActSubType_ReturnPay", Value=262)]
		enmActSubType_ReturnPay = 262,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActSubType_ReturnDance", Value=263)]
		enmActSubType_ReturnDance = 263,
		/// <summary>
		/// The raffle members RaffleExchange to RaffleCard_16 are consecutive, 513 to 517, so the
		/// number inside a RaffleCard name is neither its value nor its offset.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmActSubType_RaffleExchange", Value=513)]
		enmActSubType_RaffleExchange = 513,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActSubType_RaffleMouse", Value=514)]
		enmActSubType_RaffleMouse = 514,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActSubType_RaffleCard_9", Value=515)]
		enmActSubType_RaffleCard_9 = 515,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActSubType_RaffleCard_12", Value=516)]
		enmActSubType_RaffleCard_12 = 516,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActSubType_RaffleCard_16", Value=517)]
		enmActSubType_RaffleCard_16 = 517,
	}
	
	/// <summary>
	/// Codes for in-world actions. Action is 1 and HostPress is 16. From StageItem on, every value
	/// up to KickInvite is a whole multiple of 256: StageItem 256 = 1 × 256, Move 512 = 2 × 256,
	/// and on to ChangeZone 2048 = 8 × 256. After KickInvite at 5376 = 21 × 256 the values step by
	/// one, 5377 to 5383. Those later members share KickInvite's high part: 5383 &gt;&gt; 8 = 21,
	/// the same as 5376 &gt;&gt; 8.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ActionID")]
	public enum ActionID
	{
		
		/// <summary>
		/// None at 0 is also the value of an unset ActionID field.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionID_None", Value=0)]
		enmActionID_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionID_Action", Value=1)]
		enmActionID_Action = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionID_HostPress", Value=16)]
		enmActionID_HostPress = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionID_StageItem", Value=256)]
		enmActionID_StageItem = 256,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionID_Move", Value=512)]
		enmActionID_Move = 512,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionID_SitPlane", Value=768)]
		enmActionID_SitPlane = 768,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionID_SitStage", Value=1024)]
		enmActionID_SitStage = 1024,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionID_Invite", Value=1280)]
		enmActionID_Invite = 1280,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionID_Trans", Value=1536)]
		enmActionID_Trans = 1536,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionID_InvitePlane", Value=1792)]
		enmActionID_InvitePlane = 1792,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionID_ChangeZone", Value=2048)]
		enmActionID_ChangeZone = 2048,
		/// <summary>
		/// OnVehicle, InviteVehicle, DriveVehicle, OffVehicle and GetVehicle are 16 to 20 times 256
		/// (4096 to 5120). The multiples 9 to 15 times 256, 2304 to 3840, have no member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionID_OnVehicle", Value=4096)]
		enmActionID_OnVehicle = 4096,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionID_InviteVehicle", Value=4352)]
		enmActionID_InviteVehicle = 4352,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionID_DriveVehicle", Value=4608)]
		enmActionID_DriveVehicle = 4608,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionID_OffVehicle", Value=4864)]
		enmActionID_OffVehicle = 4864,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionID_GetVehicle", Value=5120)]
		enmActionID_GetVehicle = 5120,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionID_KickInvite", Value=5376)]
		enmActionID_KickInvite = 5376,
		/// <summary>
		/// ActionPosition, 5377, opens the run of single steps after KickInvite. ActionString sits
		/// at 5380 inside this run, between ACTION_BOAT_ROOM_KICK and ACTION_BOAT_ROOM_INVITE, so
		/// the boat-room codes are not one unbroken sequence.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ActionPosition", Value=5377)]
		ActionPosition = 5377,
		[global::ProtoBuf.ProtoEnum(Name=@"ACTION_BOAT_ROOM_OFF", Value=5378)]
		ACTION_BOAT_ROOM_OFF = 5378,
		[global::ProtoBuf.ProtoEnum(Name=@"ACTION_BOAT_ROOM_KICK", Value=5379)]
		ACTION_BOAT_ROOM_KICK = 5379,
		[global::ProtoBuf.ProtoEnum(Name=@"ActionString", Value=5380)]
		ActionString = 5380,
		[global::ProtoBuf.ProtoEnum(Name=@"ACTION_BOAT_ROOM_INVITE", Value=5381)]
		ACTION_BOAT_ROOM_INVITE = 5381,
		[global::ProtoBuf.ProtoEnum(Name=@"ACTION_BOAT_ROOM_ON", Value=5382)]
		ACTION_BOAT_ROOM_ON = 5382,
		[global::ProtoBuf.ProtoEnum(Name=@"ACTION_BOAT_ROOM_BEGIN", Value=5383)]
		ACTION_BOAT_ROOM_BEGIN = 5383,
	}
	
	/// <summary>
	/// Love-related actions, spaced in tens by group: admire and love note at 1 to 3, WriteLover
	/// 10, Sing 20, Make 30, the giving actions 40 to 42 and the date actions 50 to 55. Integer
	/// division by 10 gives the group. For example, ShopGive 42 / 10 = 4, the same as Give 40 / 10.
	/// The first group gives 0, which None also gives.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ActionLoveType")]
	public enum ActionLoveType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionLoveType_None", Value=0)]
		enmActionLoveType_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionLoveType_AddAdmire", Value=1)]
		enmActionLoveType_AddAdmire = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionLoveType_DelAdmire", Value=2)]
		enmActionLoveType_DelAdmire = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionLoveType_SetLoveNote", Value=3)]
		enmActionLoveType_SetLoveNote = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionLoveType_WriteLover", Value=10)]
		enmActionLoveType_WriteLover = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionLoveType_Sing", Value=20)]
		enmActionLoveType_Sing = 20,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionLoveType_Make", Value=30)]
		enmActionLoveType_Make = 30,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionLoveType_Give", Value=40)]
		enmActionLoveType_Give = 40,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionLoveType_ComGive", Value=41)]
		enmActionLoveType_ComGive = 41,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionLoveType_ShopGive", Value=42)]
		enmActionLoveType_ShopGive = 42,
		/// <summary>
		/// Date at 50 and its follow-ups DateWay to DateRedo at 51 to 55 are consecutive, leaving
		/// 56 to 59 unused inside the date group.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionLoveType_Date", Value=50)]
		enmActionLoveType_Date = 50,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionLoveType_DateWay", Value=51)]
		enmActionLoveType_DateWay = 51,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionLoveType_DateCloth", Value=52)]
		enmActionLoveType_DateCloth = 52,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionLoveType_DateBack", Value=53)]
		enmActionLoveType_DateBack = 53,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionLoveType_DateNext", Value=54)]
		enmActionLoveType_DateNext = 54,
		/// <summary>
		/// DateRedo, 55, has no trailing comma, so a member added after it needs one on this line.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionLoveType_DateRedo", Value=55)]
		enmActionLoveType_DateRedo = 55
	}
	
	/// <summary>
	/// State of a character's current action, 0 to 5 with no gaps; Normal at 0 is what an unset
	/// field holds. These are plain consecutive integers, unlike the multiples of 256 in ActionID,
	/// so an ActionID value cast to ActionState lands on no member or on an unrelated one.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ActionState")]
	public enum ActionState
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionState_Normal", Value=0)]
		enmActionState_Normal = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionState_Acting", Value=1)]
		enmActionState_Acting = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionState_ACing", Value=2)]
		enmActionState_ACing = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionState_Planing", Value=3)]
		enmActionState_Planing = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionState_Vehicle", Value=4)]
		enmActionState_Vehicle = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActionState_Drive", Value=5)]
		enmActionState_Drive = 5
	}
	
	/// <summary>
	/// Top-level activity groups, 0 to 8 without gaps; Null at 0 is also the value of an unset
	/// field.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ActivityBigType")]
	public enum ActivityBigType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityBigType_Null", Value=0)]
		enmActivityBigType_Null = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityBigType_7Days", Value=1)]
		enmActivityBigType_7Days = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityBigType_DayActive", Value=2)]
		enmActivityBigType_DayActive = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityBigType_WonderfulAct", Value=3)]
		enmActivityBigType_WonderfulAct = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityBigType_PayActivity", Value=4)]
		enmActivityBigType_PayActivity = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityBigType_Pay", Value=5)]
		enmActivityBigType_Pay = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityBigType_OpenZone", Value=6)]
		enmActivityBigType_OpenZone = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityBigType_InviteCode", Value=7)]
		enmActivityBigType_InviteCode = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityBigType_TotalSign", Value=8)]
		enmActivityBigType_TotalSign = 8
	}
	
	/// <summary>
	/// State of an activity or of one of its rewards, values 1 to 36 without gaps. No member has
	/// the value 0, yet 0 is what default(ActivityState) and any never-assigned field of this type
	/// hold. Such a value matches no name, Enum.IsDefined returns false for it, and ToString gives
	/// "0".
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ActivityState")]
	public enum ActivityState
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityState_UnReceive", Value=1)]
		enmActivityState_UnReceive = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityState_Sent", Value=2)]
		enmActivityState_Sent = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityState_Received", Value=3)]
		enmActivityState_Received = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityState_ToDo", Value=4)]
		enmActivityState_ToDo = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityState_NeedMoney", Value=5)]
		enmActivityState_NeedMoney = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_CAN_FETCH", Value=6)]
		STATE_CAN_FETCH = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"ACTS_CHECKED", Value=7)]
		ACTS_CHECKED = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"ACTS_NORMAL", Value=8)]
		ACTS_NORMAL = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"ActivityState_Weikai", Value=9)]
		ActivityState_Weikai = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_IN_PROGRESS", Value=10)]
		STATE_IN_PROGRESS = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"RECHANGE", Value=11)]
		RECHANGE = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"ACTS_RECEIVED", Value=12)]
		ACTS_RECEIVED = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"ACTS_WAITING", Value=13)]
		ACTS_WAITING = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"ActStateCanReward", Value=14)]
		ActStateCanReward = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"ActStateReceived", Value=15)]
		ActStateReceived = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"ActOpCancel", Value=16)]
		ActOpCancel = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"State_2", Value=17)]
		State_2 = 17,
		[global::ProtoBuf.ProtoEnum(Name=@"ActivityState_Susspend", Value=18)]
		ActivityState_Susspend = 18,
		[global::ProtoBuf.ProtoEnum(Name=@"ActivityState_Daling", Value=19)]
		ActivityState_Daling = 19,
		[global::ProtoBuf.ProtoEnum(Name=@"AS_ON", Value=20)]
		AS_ON = 20,
		[global::ProtoBuf.ProtoEnum(Name=@"AS_PAUSE", Value=21)]
		AS_PAUSE = 21,
		[global::ProtoBuf.ProtoEnum(Name=@"AS_OFF", Value=22)]
		AS_OFF = 22,
		[global::ProtoBuf.ProtoEnum(Name=@"ACTS_DUEING", Value=23)]
		ACTS_DUEING = 23,
		[global::ProtoBuf.ProtoEnum(Name=@"ActOpOk", Value=24)]
		ActOpOk = 24,
		[global::ProtoBuf.ProtoEnum(Name=@"Acomplete", Value=25)]
		Acomplete = 25,
		[global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_DATA_UPDATED", Value=26)]
		ACTIVITY_DATA_UPDATED = 26,
		[global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_COMPLETED", Value=27)]
		ACTIVITY_COMPLETED = 27,
		[global::ProtoBuf.ProtoEnum(Name=@"Open", Value=28)]
		Open = 28,
		[global::ProtoBuf.ProtoEnum(Name=@"Prepare", Value=29)]
		Prepare = 29,
		/// <summary>
		/// State_3 is 30 and State_1 is 31, while State_2 is 17, so the digit in these names does
		/// not give their order by value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"State_3", Value=30)]
		State_3 = 30,
		[global::ProtoBuf.ProtoEnum(Name=@"State_1", Value=31)]
		State_1 = 31,
		[global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_STATE_END", Value=32)]
		ACTIVITY_STATE_END = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"ActivityState_Begin", Value=33)]
		ActivityState_Begin = 33,
		[global::ProtoBuf.ProtoEnum(Name=@"ActivityState_Line", Value=34)]
		ActivityState_Line = 34,
		/// <summary>
		/// Several members name a received state in different styles: Received at 35, ACTS_RECEIVED
		/// at 12, ActStateReceived at 15 and enmActivityState_Received at 3. Each is its own value,
		/// so a check written against one does not match the others.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Received", Value=35)]
		Received = 35,
		[global::ProtoBuf.ProtoEnum(Name=@"Achieved", Value=36)]
		Achieved = 36,
	}
	
	/// <summary>
	/// Kinds of activity: 0 to 32 in one run, then second names for 28 and 29, and a last member at
	/// 35, leaving 33 and 34 without a name. C# lets two members share a value, so ACTIVITY_DAILY
	/// equals ACTIVITY_TYPE_ROLE_ACT_EXCHANGE, and ACTIVITY_SCORE_REWARD equals
	/// ACTIVITY_TYPE_ROLE_ACT_VOTE. A value read from the wire as 28 is == to both names, and a
	/// switch cannot hold case labels for both.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ActivityType")]
	public enum ActivityType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_None", Value=0)]
		enmActivityType_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_MonthCard", Value=1)]
		enmActivityType_MonthCard = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_SuperCard", Value=2)]
		enmActivityType_SuperCard = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_FristPay", Value=3)]
		enmActivityType_FristPay = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_TotalPay", Value=4)]
		enmActivityType_TotalPay = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_Sign", Value=5)]
		enmActivityType_Sign = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_LevelGift", Value=6)]
		enmActivityType_LevelGift = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_StrengthGift", Value=7)]
		enmActivityType_StrengthGift = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_GrowthFund", Value=8)]
		enmActivityType_GrowthFund = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_GrowthFundCnt", Value=9)]
		enmActivityType_GrowthFundCnt = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_VIPWeekBuy", Value=10)]
		enmActivityType_VIPWeekBuy = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_VIPBuy", Value=11)]
		enmActivityType_VIPBuy = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_TotalLogin", Value=12)]
		enmActivityType_TotalLogin = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_MoneyRaffle", Value=13)]
		enmActivityType_MoneyRaffle = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_LuckRaffle", Value=14)]
		enmActivityType_LuckRaffle = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_ShareGift", Value=15)]
		enmActivityType_ShareGift = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_Active", Value=16)]
		enmActivityType_Active = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_ActiveValue", Value=17)]
		enmActivityType_ActiveValue = 17,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_Open_7Days", Value=18)]
		enmActivityType_Open_7Days = 18,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_LimitTimeBuy", Value=19)]
		enmActivityType_LimitTimeBuy = 19,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_Raffle", Value=20)]
		enmActivityType_Raffle = 20,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_GameDance", Value=21)]
		enmActivityType_GameDance = 21,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_ClimbTower", Value=22)]
		enmActivityType_ClimbTower = 22,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_Aren", Value=23)]
		enmActivityType_Aren = 23,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_PayBuy", Value=24)]
		enmActivityType_PayBuy = 24,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_SendGiftForTest", Value=25)]
		enmActivityType_SendGiftForTest = 25,
		[global::ProtoBuf.ProtoEnum(Name=@"enmActivityType_CDKey", Value=26)]
		enmActivityType_CDKey = 26,
		[global::ProtoBuf.ProtoEnum(Name=@"ActivityType_LimitedTimeSale", Value=27)]
		ActivityType_LimitedTimeSale = 27,
		/// <summary>
		/// Value 28 gets a second name, ACTIVITY_DAILY, further down. With two names on one value,
		/// Enum.ToString and Enum.GetName for 28 return only one of them, so a name produced from
		/// the value cannot show which of the two the sender meant.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_TYPE_ROLE_ACT_EXCHANGE", Value=28)]
		ACTIVITY_TYPE_ROLE_ACT_EXCHANGE = 28,
		[global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_TYPE_ROLE_ACT_VOTE", Value=29)]
		ACTIVITY_TYPE_ROLE_ACT_VOTE = 29,
		[global::ProtoBuf.ProtoEnum(Name=@"ActivityType_VIPPackageBuy", Value=30)]
		ActivityType_VIPPackageBuy = 30,
		/// <summary>
		/// ActivityType_VIPBuy at 31 is a separate value from enmActivityType_VIPBuy at 11; the two
		/// names differ only in prefix, so each check must use the member whose number is actually
		/// sent.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ActivityType_VIPBuy", Value=31)]
		ActivityType_VIPBuy = 31,
		[global::ProtoBuf.ProtoEnum(Name=@"CARD", Value=32)]
		CARD = 32,
		/// <summary>
		/// The daily-active panel's names for the daily tasks and the activity-point chests:
		/// DailyActiveProxy hands it the EXCHANGE and VOTE activities under these names.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_DAILY", Value=28)]
		ACTIVITY_DAILY = 28,
		/// <summary>
		/// ACTIVITY_SCORE_REWARD shares 29 with ACTIVITY_TYPE_ROLE_ACT_VOTE, just as ACTIVITY_DAILY
		/// shares 28, and Enum.GetValues lists 29 twice, once per name.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_SCORE_REWARD", Value=29)]
		ACTIVITY_SCORE_REWARD = 29,
		/// <summary>
		/// EActivityKind_ReChangeGift, 35, is the highest ActivityType value. Since 33 and 34 have
		/// no member, casting either of them to ActivityType yields a value Enum.IsDefined rejects.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"EActivityKind_ReChangeGift", Value=35)]
		EActivityKind_ReChangeGift = 35,
	}
	
	/// <summary>
	/// Ways of naming the target of an add request, 0 to 4 without gaps. ADD_DEST_TYPE_ADD_ROLE at
	/// 3 and SingleAdd at 4 continue the same run after ByID 1 and ByName 2.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"AddDestType")]
	public enum AddDestType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"enmAddDestType_None", Value=0)]
		enmAddDestType_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmAddDestType_ByID", Value=1)]
		enmAddDestType_ByID = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmAddDestType_ByName", Value=2)]
		enmAddDestType_ByName = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"ADD_DEST_TYPE_ADD_ROLE", Value=3)]
		ADD_DEST_TYPE_ADD_ROLE = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"SingleAdd", Value=4)]
		SingleAdd = 4,
	}
	
	/// <summary>
	/// Anchor event kinds, 0 to 3; Other at 3 is the last member and has no trailing comma, so a
	/// new member after it needs one.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"AnchorEventType")]
	public enum AnchorEventType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"enmAnchorEventType_None", Value=0)]
		enmAnchorEventType_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmAnchorEventType_Online", Value=1)]
		enmAnchorEventType_Online = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmAnchorEventType_Puzzle", Value=2)]
		enmAnchorEventType_Puzzle = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enmAnchorEventType_Other", Value=3)]
		enmAnchorEventType_Other = 3
	}
	
	/// <summary>
	/// Reply codes, 0 to 7. Agree sits at 0, so default(Answer) and any unset Answer field already
	/// read as enmAnswer_Agree rather than as an unknown reply. The later members restate agree and
	/// refuse with their own numbers: ANSWER_AGREE is 5 and Agree is 6, both different from
	/// enmAnswer_Agree at 0, and Refuse at 7 differs from enmAnswer_Refuse at 1.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"Answer")]
	public enum Answer
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"enmAnswer_Agree", Value=0)]
		enmAnswer_Agree = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmAnswer_Refuse", Value=1)]
		enmAnswer_Refuse = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmAnswer_Unknow", Value=2)]
		enmAnswer_Unknow = 2,
		/// <summary>
		/// YES at 3 and NO at 4 are codes of their own, and match neither the agree nor the refuse
		/// members by value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"YES", Value=3)]
		YES = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"NO", Value=4)]
		NO = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"ANSWER_AGREE", Value=5)]
		ANSWER_AGREE = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"Agree", Value=6)]
		Agree = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"Refuse", Value=7)]
		Refuse = 7,
	}
	
	/// <summary>
	/// Reply to a friend request, 0 to 2. Unlike Answer, the zero value here is None, so an unset
	/// field reads as no reply. Accept is 1 and Refuse is 2, which differ from the numbers of the
	/// similar Answer members (enmAnswer_Refuse is 1).
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"AnswerAddFriend")]
	public enum AnswerAddFriend
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"enmAnswerAddFriend_None", Value=0)]
		enmAnswerAddFriend_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmAnswerAddFriend_Accept", Value=1)]
		enmAnswerAddFriend_Accept = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmAnswerAddFriend_Refuse", Value=2)]
		enmAnswerAddFriend_Refuse = 2
	}
	
	/// <summary>
	/// Outcome of checking an answer, 0 to 3. There are two right codes with different numbers,
	/// enmAnswerResult_Right at 1 and AnswerResult_Right at 3, so a test for one does not match a
	/// value of the other; Wrong at 2 lies between them.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"AnswerResult")]
	public enum AnswerResult
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"enmAnswerResult_None", Value=0)]
		enmAnswerResult_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enmAnswerResult_Right", Value=1)]
		enmAnswerResult_Right = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enmAnswerResult_Wrong", Value=2)]
		enmAnswerResult_Wrong = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"AnswerResult_Right", Value=3)]
		AnswerResult_Right = 3,
	}
}
