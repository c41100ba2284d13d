/*
 * Declares the integer enums that the protobuf-net contracts of this namespace use as field types;
 * there are no methods, shared state or call order. Every enum carries a ProtoContract whose Name
 * repeats the C# type name. Every member carries a ProtoEnum whose Name repeats its identifier and
 * whose Value matches the member's C# number, whether that number is written out or comes from
 * counting up from the previous member. Many enums number their members in declaration order from
 * 0 or 1. PotState, PunishLevel, RolePersonType and the lower part of RoleInfoType instead use
 * single-bit values that can be OR-ed together.
 */
namespace RALSAVO
{
	/// <summary>
	/// Every member here takes its C# number from declaration order, 0 through 29, and the
	/// attribute Value repeats it. Inserting a member anywhere but the end would shift the C#
	/// number of every later member while their attribute Values stay fixed, so the two would
	/// disagree. Add new members at the end, or write their numbers out explicitly.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "PlayerActionDef")]
  public enum PlayerActionDef
  {
    /// <summary>
    /// Zero is the C# default, so a field of this type that is never assigned, or
    /// default(PlayerActionDef), reads as this member.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerAction_Nonu", Value = 0)]
    enmPlayerAction_Nonu,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerAction_OSUPlayTrain", Value = 1)]
    enmPlayerAction_OSUPlayTrain,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerAction_TaiKoPlayTrain", Value = 2)]
    enmPlayerAction_TaiKoPlayTrain,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerAction_AUPlayTrain", Value = 3)]
    enmPlayerAction_AUPlayTrain,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerAction_ChatOneWord", Value = 4)]
    enmPlayerAction_ChatOneWord,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerAction_CompleteDialogue", Value = 5)]
    enmPlayerAction_CompleteDialogue,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerAction_AddPlayerInfo", Value = 6)]
    enmPlayerAction_AddPlayerInfo,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerAction_CreateRoom", Value = 7)]
    enmPlayerAction_CreateRoom,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerAction_Fixup", Value = 8)]
    enmPlayerAction_Fixup,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerAction_Competition", Value = 9)]
    enmPlayerAction_Competition,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerAction_ArenaPK", Value = 10)]
    enmPlayerAction_ArenaPK,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerAction_WorldTour", Value = 11)]
    enmPlayerAction_WorldTour,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerAction_DownLoadSong", Value = 12)]
    enmPlayerAction_DownLoadSong,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerAction_Coin10Lottery", Value = 13)]
    enmPlayerAction_Coin10Lottery,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerAction_FateTree", Value = 14)]
    enmPlayerAction_FateTree,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerAction_DoneSetting", Value = 15)]
    enmPlayerAction_DoneSetting,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerAction_DownLoadAvatar", Value = 16)]
    enmPlayerAction_DownLoadAvatar,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerAction_DownLoadUI", Value = 17)]
    enmPlayerAction_DownLoadUI,
    /// <summary>
    /// The naming style changes from here, but numbering simply continues: ACTION_UIOPENED is 18
    /// because it follows 17.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "ACTION_UIOPENED", Value = 18)]
    ACTION_UIOPENED,
    [global::ProtoBuf.ProtoEnum(Name = "ACTION_SONGOPENED", Value = 19)]
    ACTION_SONGOPENED,
    [global::ProtoBuf.ProtoEnum(Name = "ACTION_AVATAROPENED", Value = 20)]
    ACTION_AVATAROPENED,
    [global::ProtoBuf.ProtoEnum(Name = "CHAT", Value = 21)]
    CHAT,
    [global::ProtoBuf.ProtoEnum(Name = "CREATE_MULTIPLAYER", Value = 22)]
    CREATE_MULTIPLAYER,
    /// <summary>
    /// PlayerActionDef_CREATE_ROOM (23), CREATE_MULTIPLAYER (22) and enmPlayerAction_CreateRoom (7)
    /// are three distinct numbers, so matching one never matches the others.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "PlayerActionDef_CREATE_ROOM", Value = 23)]
    PlayerActionDef_CREATE_ROOM,
    [global::ProtoBuf.ProtoEnum(Name = "GetItem", Value = 24)]
    GetItem,
    [global::ProtoBuf.ProtoEnum(Name = "PA_OptSetting", Value = 25)]
    PA_OptSetting,
    [global::ProtoBuf.ProtoEnum(Name = "TAIKO", Value = 26)]
    TAIKO,
    [global::ProtoBuf.ProtoEnum(Name = "GROOVE", Value = 27)]
    GROOVE,
    [global::ProtoBuf.ProtoEnum(Name = "UPHIA_AND_MAGICAL_IROHA", Value = 28)]
    UPHIA_AND_MAGICAL_IROHA,
    [global::ProtoBuf.ProtoEnum(Name = "PlayerActionDef_ImproveProfile", Value = 29)]
    PlayerActionDef_ImproveProfile,
  }

  /// <summary>
  /// Three consecutive values, 0 to 2; enmPlayerChannelState_None is the default value.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "PlayerChannelState")]
  public enum PlayerChannelState {
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerChannelState_None", Value = 0)]
    enmPlayerChannelState_None,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerChannelState_InChannel", Value = 1)]
    enmPlayerChannelState_InChannel,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerChannelState_InRoom", Value = 2)]
    enmPlayerChannelState_InRoom
  }

  /// <summary>
  /// Only two values are named. C# still accepts any other integer cast to this type, and
  /// Enum.IsDefined reports false for it.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "PlayerGameState")]
  public enum PlayerGameState {

    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerGameState_None", Value = 0)]
    enmPlayerGameState_None,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerGameState_Playing", Value = 1)]
    enmPlayerGameState_Playing
  }

  /// <summary>
  /// Values 0 to 5 come from declaration order. enmPlayerRoomState_Ready (3) and ROOM_STATE_READY
  /// (5) are separate numbers, so a comparison against one does not match the other.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "PlayerRoomState")]
  public enum PlayerRoomState {

    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerRoomState_None", Value = 0)]
    enmPlayerRoomState_None,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerRoomState_InRoom", Value = 1)]
    enmPlayerRoomState_InRoom,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerRoomState_Observe", Value = 2)]
    enmPlayerRoomState_Observe,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerRoomState_Ready", Value = 3)]
    enmPlayerRoomState_Ready,
    [global::ProtoBuf.ProtoEnum(Name = "enmPlayerRoomState_Playing", Value = 4)]
    enmPlayerRoomState_Playing,
    [global::ProtoBuf.ProtoEnum(Name = "ROOM_STATE_READY", Value = 5)]
    ROOM_STATE_READY,
  }

  /// <summary>
  /// The members from FREE upward are single bits: 1, 2, 4 and 8. The type has no [Flags]
  /// attribute, so a combined value such as PLANT | WATER_SHORTAGE = 2 | 8 = 10 prints as "10" from
  /// ToString. Testing one bit of such a value needs a mask, for example (state &amp;
  /// enmPotState_PLANT) != 0, because == against 2 is false for 10.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "PotState")]
  public enum PotState {
    [global::ProtoBuf.ProtoEnum(Name = "enmPotState_None", Value = 0)]
    enmPotState_None,
    [global::ProtoBuf.ProtoEnum(Name = "enmPotState_FREE", Value = 1)]
    enmPotState_FREE,
    [global::ProtoBuf.ProtoEnum(Name = "enmPotState_PLANT", Value = 2)]
    enmPotState_PLANT,
    /// <summary>
    /// The explicit = 4 skips 3 and keeps every member a distinct bit; without it this member would
    /// be 3, the same number as FREE | PLANT.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "enmPotState_TREASURE", Value = 4)]
    enmPotState_TREASURE = 4,
    [global::ProtoBuf.ProtoEnum(Name = "enmPotState_WATER_SHORTAGE", Value = 8)]
    enmPotState_WATER_SHORTAGE = 8
  }

	/// <summary>
	/// Values 0 to 2 in declaration order; PrizeSourceType_Base is also the C# default.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "PrizeSourceType")]
  public enum PrizeSourceType
  {
    [global::ProtoBuf.ProtoEnum(Name = "PrizeSourceType_Base", Value = 0)]
    PrizeSourceType_Base,
    [global::ProtoBuf.ProtoEnum(Name = "PrizeSourceType_Build", Value = 1)]
    PrizeSourceType_Build,
    [global::ProtoBuf.ProtoEnum(Name = "PrizeSourceType_Prayer", Value = 2)]
    PrizeSourceType_Prayer
  }

  /// <summary>
  /// From enmPunishLevel_Close on, each member is one bit, 1 through 128, so all eight fit in one
  /// byte and can be OR-ed. For example, Forbidden_Hall | Forbidden_Room | Forbidden_Private gives
  /// 2 + 4 + 8 = 14. Check one level with a mask such as (level &amp;
  /// enmPunishLevel_Forbidden_Room) != 0, since == fails on 14. None is 0, so a mask test never
  /// finds it; compare it with ==.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "PunishLevel")]
  public enum PunishLevel {

    [global::ProtoBuf.ProtoEnum(Name = "enmPunishLevel_None", Value = 0)]
    enmPunishLevel_None,
    [global::ProtoBuf.ProtoEnum(Name = "enmPunishLevel_Close", Value = 1)]
    enmPunishLevel_Close,
    [global::ProtoBuf.ProtoEnum(Name = "enmPunishLevel_Forbidden_Hall", Value = 2)]
    enmPunishLevel_Forbidden_Hall,
    /// <summary>
    /// Explicit numbers start here because implicit counting would give 3, which equals Close |
    /// Forbidden_Hall rather than a new bit.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "enmPunishLevel_Forbidden_Room", Value = 4)]
    enmPunishLevel_Forbidden_Room = 4,
    [global::ProtoBuf.ProtoEnum(Name = "enmPunishLevel_Forbidden_Private", Value = 8)]
    enmPunishLevel_Forbidden_Private = 8,
    [global::ProtoBuf.ProtoEnum(Name = "enmPunishLevel_Forbidden_Mai", Value = 16)]
    enmPunishLevel_Forbidden_Mai = 16,
    [global::ProtoBuf.ProtoEnum(Name = "enmPunishLevel_Forbidden_SSpeaker", Value = 32)]
    enmPunishLevel_Forbidden_SSpeaker = 32,
    [global::ProtoBuf.ProtoEnum(Name = "enmPunishLevel_Forbidden_BSpeaker", Value = 64)]
    enmPunishLevel_Forbidden_BSpeaker = 64,
    [global::ProtoBuf.ProtoEnum(Name = "enmPunishLevel_Forbidden_USpeaker", Value = 128)]
    enmPunishLevel_Forbidden_USpeaker = 128
  }

	/// <summary>
	/// All fourteen values come from declaration order, 0 to 13. Members in different naming styles
	/// hold distinct numbers: enmPuzzleState_Answer is 2, StateAnswer is 5 and PuzzleState_Question
	/// is 11. A switch on this type therefore has to name each member it handles.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "PuzzleState")]
  public enum PuzzleState
  {
    [global::ProtoBuf.ProtoEnum(Name = "enmPuzzleState_None", Value = 0)]
    enmPuzzleState_None,
    [global::ProtoBuf.ProtoEnum(Name = "enmPuzzleState_Prepare", Value = 1)]
    enmPuzzleState_Prepare,
    [global::ProtoBuf.ProtoEnum(Name = "enmPuzzleState_Answer", Value = 2)]
    enmPuzzleState_Answer,
    [global::ProtoBuf.ProtoEnum(Name = "enmPuzzleState_Result", Value = 3)]
    enmPuzzleState_Result,
    [global::ProtoBuf.ProtoEnum(Name = "enmPuzzleState_Show", Value = 4)]
    enmPuzzleState_Show,
    [global::ProtoBuf.ProtoEnum(Name = "StateAnswer", Value = 5)]
    StateAnswer,
    [global::ProtoBuf.ProtoEnum(Name = "StateEnd", Value = 6)]
    StateEnd,
    [global::ProtoBuf.ProtoEnum(Name = "StatePrepare", Value = 7)]
    StatePrepare,
    [global::ProtoBuf.ProtoEnum(Name = "StateResult", Value = 8)]
    StateResult,
    [global::ProtoBuf.ProtoEnum(Name = "StateShow", Value = 9)]
    StateShow,
    [global::ProtoBuf.ProtoEnum(Name = "PuzzleState_Wait", Value = 10)]
    PuzzleState_Wait,
    [global::ProtoBuf.ProtoEnum(Name = "PuzzleState_Question", Value = 11)]
    PuzzleState_Question,
    [global::ProtoBuf.ProtoEnum(Name = "PuzzleState_Result", Value = 12)]
    PuzzleState_Result,
    [global::ProtoBuf.ProtoEnum(Name = "PuzzleState_End", Value = 13)]
    PuzzleState_End,
  }

	/// <summary>
	/// Numbering starts at 1, so no member has the value 0. default(QualityColor), like any field
	/// of this type that is never assigned, holds 0, which has no name: Enum.IsDefined returns
	/// false and ToString gives "0".
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "QualityColor")]
  public enum QualityColor
  {
    /// <summary>
    /// The = 1 sets the starting point; Blue, Purple and Orange then count up to 2, 3 and 4.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "enmQualityColor_Green", Value = 1)]
    enmQualityColor_Green = 1,
    [global::ProtoBuf.ProtoEnum(Name = "enmQualityColor_Blue", Value = 2)]
    enmQualityColor_Blue,
    [global::ProtoBuf.ProtoEnum(Name = "enmQualityColor_Purple", Value = 3)]
    enmQualityColor_Purple,
    [global::ProtoBuf.ProtoEnum(Name = "enmQualityColor_Orange", Value = 4)]
    enmQualityColor_Orange
  }

	/// <summary>
	/// Twelve values, 0 to 11, all from declaration order. enmQuestionResult_Right (1), EQR_RIGHT
	/// (5) and QuestionResult_CorrectSelected (9) are distinct numbers, as are the other similarly
	/// named members in the three styles, so each has to be handled on its own.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "QuestionResult")]
  public enum QuestionResult
  {
    [global::ProtoBuf.ProtoEnum(Name = "enmQuestionResult_None", Value = 0)]
    enmQuestionResult_None,
    [global::ProtoBuf.ProtoEnum(Name = "enmQuestionResult_Right", Value = 1)]
    enmQuestionResult_Right,
    [global::ProtoBuf.ProtoEnum(Name = "enmQuestionResult_Wrong", Value = 2)]
    enmQuestionResult_Wrong,
    [global::ProtoBuf.ProtoEnum(Name = "enmQuestionResult_RightButLate", Value = 3)]
    enmQuestionResult_RightButLate,
    [global::ProtoBuf.ProtoEnum(Name = "enmQuestionResult_Expired", Value = 4)]
    enmQuestionResult_Expired,
    [global::ProtoBuf.ProtoEnum(Name = "EQR_RIGHT", Value = 5)]
    EQR_RIGHT,
    [global::ProtoBuf.ProtoEnum(Name = "EQR_ANSWERED", Value = 6)]
    EQR_ANSWERED,
    [global::ProtoBuf.ProtoEnum(Name = "EQR_ERROR", Value = 7)]
    EQR_ERROR,
    [global::ProtoBuf.ProtoEnum(Name = "EQR_EXPEXTED", Value = 8)]
    EQR_EXPEXTED,
    [global::ProtoBuf.ProtoEnum(Name = "QuestionResult_CorrectSelected", Value = 9)]
    QuestionResult_CorrectSelected,
    [global::ProtoBuf.ProtoEnum(Name = "QuestionResult_TargetCorrectSelected", Value = 10)]
    QuestionResult_TargetCorrectSelected,
    [global::ProtoBuf.ProtoEnum(Name = "QuestionResult_FalseSelected", Value = 11)]
    QuestionResult_FalseSelected,
  }

	/// <summary>
	/// Four values, 0 to 3, in declaration order; enmQuestionType_None is the C# default.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "QuestionType")]
  public enum QuestionType
  {
    [global::ProtoBuf.ProtoEnum(Name = "enmQuestionType_None", Value = 0)]
    enmQuestionType_None,
    [global::ProtoBuf.ProtoEnum(Name = "enmQuestionType_Common", Value = 1)]
    enmQuestionType_Common,
    [global::ProtoBuf.ProtoEnum(Name = "enmQuestionType_Cloth", Value = 2)]
    enmQuestionType_Cloth,
    [global::ProtoBuf.ProtoEnum(Name = "EQT_CONTENT_PIC", Value = 3)]
    EQT_CONTENT_PIC,
  }

  /// <summary>
  /// Values 0 to 3 in declaration order; enmRaffleOperate_Null is the C# default.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "RaffleOperate")]
  public enum RaffleOperate
  {
    [global::ProtoBuf.ProtoEnum(Name = "enmRaffleOperate_Null", Value = 0)]
    enmRaffleOperate_Null,
    [global::ProtoBuf.ProtoEnum(Name = "enmRaffleOperate_GoRaffle", Value = 1)]
    enmRaffleOperate_GoRaffle,
    [global::ProtoBuf.ProtoEnum(Name = "enmRaffleOperate_RefreshPrize", Value = 2)]
    enmRaffleOperate_RefreshPrize,
    [global::ProtoBuf.ProtoEnum(Name = "enmRaffleOperate_Ban", Value = 3)]
    enmRaffleOperate_Ban,
  }

  /// <summary>
  /// Starts at 1 like QualityColor, so the default value 0 has no member name and fails
  /// Enum.IsDefined; enmRafflePrizeState_Ban counts up to 2.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "RafflePrizeState")]
  public enum RafflePrizeState {
    [global::ProtoBuf.ProtoEnum(Name = "enmRafflePrizeState_Normal", Value = 1)]
    enmRafflePrizeState_Normal = 1,
    [global::ProtoBuf.ProtoEnum(Name = "enmRafflePrizeState_Ban", Value = 2)]
    enmRafflePrizeState_Ban
  }

  /// <summary>
  /// Every member is numbered explicitly, from -1 to 5, so removing or reordering members leaves
  /// the remaining numbers unchanged.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "RaffleType")]
  public enum RaffleType {

    /// <summary>
    /// A negative value is valid in a C# enum. Protobuf encodes a negative enum as a 32-bit value
    /// sign-extended to 64 bits, so -1 takes ten bytes on the wire, while 0 to 127 take one.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "enmRaffleType_Null", Value = -1)]
    enmRaffleType_Null = -1,
    [global::ProtoBuf.ProtoEnum(Name = "enmRaffleType_ALL", Value = 0)]
    enmRaffleType_ALL = 0,
    [global::ProtoBuf.ProtoEnum(Name = "enmRaffleType_Circle", Value = 1)]
    enmRaffleType_Circle = 1,
    [global::ProtoBuf.ProtoEnum(Name = "enmRaffleType_Loop", Value = 2)]
    enmRaffleType_Loop = 2,
    [global::ProtoBuf.ProtoEnum(Name = "enmRaffleType_Multi", Value = 3)]
    enmRaffleType_Multi = 3,
    [global::ProtoBuf.ProtoEnum(Name = "enmRaffleType_Ban", Value = 4)]
    enmRaffleType_Ban = 4,
    /// <summary>
    /// This name shares the value 4 with enmRaffleType_Ban. The two therefore compare equal, a
    /// switch can list only one of them as a case label, and ToString or Enum.GetName on 4 may
    /// return either name.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "enmRaffleType_TotalCount", Value = 4)]
    enmRaffleType_TotalCount = 4,
    /// <summary>
    /// RAFFLE_DAILY is 5, one above the shared value 4, and is the largest value in this enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "RAFFLE_DAILY", Value = 5)]
    RAFFLE_DAILY = 5,
  }

  /// <summary>
  /// Two ranges are used: 0 to 20 from declaration order, then 101 to 120. The numbers 21 to 100
  /// have no member. Within the upper range, enmRankType_All_R01 fixes 101 and the next nine
  /// members count up, so enmRankType_All_Rn equals 100 + n; for example, All_R07 is 107.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "RankType")]
  public enum RankType
  {
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_None", Value = 0)]
    enmRankType_None,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_R01_TotalMoney", Value = 1)]
    enmRankType_R01_TotalMoney,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_R02_WeekMoney", Value = 2)]
    enmRankType_R02_WeekMoney,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_R03_Level", Value = 3)]
    enmRankType_R03_Level,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_R04_Guild", Value = 4)]
    enmRankType_R04_Guild,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_R05_Speaker", Value = 5)]
    enmRankType_R05_Speaker,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_R06_Lover", Value = 6)]
    enmRankType_R06_Lover,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_R07_Story", Value = 7)]
    enmRankType_R07_Story,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_R08_Cloth", Value = 8)]
    enmRankType_R08_Cloth,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_R09_FeteWin", Value = 9)]
    enmRankType_R09_FeteWin,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_R10_HistoryWeekCostFirst", Value = 10)]
    enmRankType_R10_HistoryWeekCostFirst,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_R11", Value = 11)]
    enmRankType_R11,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_R12", Value = 12)]
    enmRankType_R12,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_R13", Value = 13)]
    enmRankType_R13,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_R14", Value = 14)]
    enmRankType_R14,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_R15", Value = 15)]
    enmRankType_R15,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_R16", Value = 16)]
    enmRankType_R16,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_R17", Value = 17)]
    enmRankType_R17,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_R18", Value = 18)]
    enmRankType_R18,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_R19", Value = 19)]
    enmRankType_R19,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_R20", Value = 20)]
    enmRankType_R20,
    /// <summary>
    /// The explicit 101 restarts the numbering; without it this member would be 21 and would follow
    /// enmRankType_R20 directly.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_All_R01", Value = 101)]
    enmRankType_All_R01 = 101,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_All_R02", Value = 102)]
    enmRankType_All_R02,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_All_R03", Value = 103)]
    enmRankType_All_R03,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_All_R04", Value = 104)]
    enmRankType_All_R04,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_All_R05", Value = 105)]
    enmRankType_All_R05,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_All_R06", Value = 106)]
    enmRankType_All_R06,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_All_R07", Value = 107)]
    enmRankType_All_R07,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_All_R08", Value = 108)]
    enmRankType_All_R08,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_All_R09", Value = 109)]
    enmRankType_All_R09,
    [global::ProtoBuf.ProtoEnum(Name = "enmRankType_All_R10", Value = 110)]
    enmRankType_All_R10,
    /// <summary>
    /// From here every member writes its number out again. 111 is also what counting on from
    /// All_R10 (110) would give, but the explicit value keeps it fixed if a member above is
    /// removed.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "RANK_TYPE_LOVE", Value = 111)]
    RANK_TYPE_LOVE = 111,
    [global::ProtoBuf.ProtoEnum(Name = "RANK_TYPE_GUILD", Value = 112)]
    RANK_TYPE_GUILD = 112,
    [global::ProtoBuf.ProtoEnum(Name = "RANK_TYPE_TOP_COMSUMES", Value = 113)]
    RANK_TYPE_TOP_COMSUMES = 113,
    [global::ProtoBuf.ProtoEnum(Name = "RANK_ROLE_LEVEL", Value = 114)]
    RANK_ROLE_LEVEL = 114,
    [global::ProtoBuf.ProtoEnum(Name = "RANK_TOP_COMSUMES", Value = 115)]
    RANK_TOP_COMSUMES = 115,
    [global::ProtoBuf.ProtoEnum(Name = "RANK_TOP_LOGIN", Value = 116)]
    RANK_TOP_LOGIN = 116,
    [global::ProtoBuf.ProtoEnum(Name = "RANK_TYPE_HORNSCORE", Value = 117)]
    RANK_TYPE_HORNSCORE = 117,
    [global::ProtoBuf.ProtoEnum(Name = "RANK_TYPE_SUIT", Value = 118)]
    RANK_TYPE_SUIT = 118,
    [global::ProtoBuf.ProtoEnum(Name = "RANK_TYPE_CHARM", Value = 119)]
    RANK_TYPE_CHARM = 119,
    [global::ProtoBuf.ProtoEnum(Name = "RANK_TYPE_CHALLENGE", Value = 120)]
    RANK_TYPE_CHALLENGE = 120,
  }

  /// <summary>
  /// Values 0 to 6 come from declaration order, then come the explicit 20, 21 and 22; the numbers 7
  /// to 19 have no member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "RealmType")]
  public enum RealmType {

    [global::ProtoBuf.ProtoEnum(Name = "enmRealmType_Invalid", Value = 0)]
    enmRealmType_Invalid,
    [global::ProtoBuf.ProtoEnum(Name = "enmRealmType_Fresh", Value = 1)]
    enmRealmType_Fresh,
    [global::ProtoBuf.ProtoEnum(Name = "enmRealmType_Free", Value = 2)]
    enmRealmType_Free,
    [global::ProtoBuf.ProtoEnum(Name = "enmRealmType_Cross", Value = 3)]
    enmRealmType_Cross,
    [global::ProtoBuf.ProtoEnum(Name = "enmRealmType_House", Value = 4)]
    enmRealmType_House,
    [global::ProtoBuf.ProtoEnum(Name = "enmRealmType_Church", Value = 5)]
    enmRealmType_Church,
    [global::ProtoBuf.ProtoEnum(Name = "enmRealmType_SNS", Value = 6)]
    enmRealmType_SNS,
    /// <summary>
    /// enmRealmType_Max is 20, yet RT_Pack (21) and RT_Free (22) are larger. A range check such as
    /// value &lt; enmRealmType_Max therefore excludes those two.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "enmRealmType_Max", Value = 20)]
    enmRealmType_Max = 20,
    [global::ProtoBuf.ProtoEnum(Name = "RT_Pack", Value = 21)]
    RT_Pack = 21,
    /// <summary>
    /// RT_Free (22) and enmRealmType_Free (2) are different numbers despite the similar names.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "RT_Free", Value = 22)]
    RT_Free = 22,
  }

  /// <summary>
  /// Values 0 to 7 in declaration order. enmRedBagType_Room is 2 while REDBAGTYPE_ROOM is 6, Guild
  /// is 3 against 5, and System is 4 against 7, so each pair needs separate handling.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "RedBagType")]
  public enum RedBagType {
    [global::ProtoBuf.ProtoEnum(Name = "enmRedBagType_None", Value = 0)]
    enmRedBagType_None,
    [global::ProtoBuf.ProtoEnum(Name = "enmRedBagType_Zone", Value = 1)]
    enmRedBagType_Zone,
    [global::ProtoBuf.ProtoEnum(Name = "enmRedBagType_Room", Value = 2)]
    enmRedBagType_Room,
    [global::ProtoBuf.ProtoEnum(Name = "enmRedBagType_Guild", Value = 3)]
    enmRedBagType_Guild,
    [global::ProtoBuf.ProtoEnum(Name = "enmRedBagType_System", Value = 4)]
    enmRedBagType_System,
    [global::ProtoBuf.ProtoEnum(Name = "REDBAGTYPE_GUILD", Value = 5)]
    REDBAGTYPE_GUILD,
    [global::ProtoBuf.ProtoEnum(Name = "REDBAGTYPE_ROOM", Value = 6)]
    REDBAGTYPE_ROOM,
    [global::ProtoBuf.ProtoEnum(Name = "REDBAGTYPE_SYSTEM", Value = 7)]
    REDBAGTYPE_SYSTEM,
  }

	/// <summary>
	/// Values 0 to 2 in declaration order; enmRefreshReason_Normal is the C# default.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "RefreshReason")]
  public enum RefreshReason
  {
    [global::ProtoBuf.ProtoEnum(Name = "enmRefreshReason_Normal", Value = 0)]
    enmRefreshReason_Normal,
    [global::ProtoBuf.ProtoEnum(Name = "enmRefreshReason_Bomb", Value = 1)]
    enmRefreshReason_Bomb,
    [global::ProtoBuf.ProtoEnum(Name = "enmRefreshReason_Empty", Value = 2)]
    enmRefreshReason_Empty
  }

  /// <summary>
  /// Only three sparse values are named: 0, 10 and 99990. Any other integer, such as 11, can still
  /// be cast to this type, and Enum.IsDefined tells the named values apart from the others.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "RelativesID")]
  public enum RelativesID {
    [global::ProtoBuf.ProtoEnum(Name = "enmRelativesID_None", Value = 0)]
    enmRelativesID_None,
    [global::ProtoBuf.ProtoEnum(Name = "enmRelativesID_Default", Value = 10)]
    enmRelativesID_Default = 10,
    /// <summary>
    /// 99990 fits easily in the enum's int base type. As a protobuf varint it needs three bytes,
    /// because it lies between 2^14 and 2^21.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "enmRelativesID_Customer", Value = 99990)]
    enmRelativesID_Customer = 99990
  }

  /// <summary>
  /// Numbering starts at 1, so 0 has no member and default(RoleDataType) is unnamed. Members 1 to 7
  /// count up, the explicit 10 skips 8 and 9, and counting then runs to 26 before the explicit 27
  /// and 64.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "RoleDataType")]
  public enum RoleDataType {
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_TotalOnlineTime", Value = 1)]
    enmRoleDataType_TotalOnlineTime = 1,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_LastLoginTime", Value = 2)]
    enmRoleDataType_LastLoginTime,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_LastLogoutTime", Value = 3)]
    enmRoleDataType_LastLogoutTime,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_TotalLoginCount", Value = 4)]
    enmRoleDataType_TotalLoginCount,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_DataFlag", Value = 5)]
    enmRoleDataType_DataFlag,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_GuideStage", Value = 6)]
    enmRoleDataType_GuideStage,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_SlotCnt", Value = 7)]
    enmRoleDataType_SlotCnt,
    /// <summary>
    /// The = 10 leaves 8 and 9 unnamed. The following members count on from here, so
    /// enmRoleDataType_TodayFruitBuyCount is 17 and enmRoleDataType_LastLatitude is 26.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_TodayOnlineTime", Value = 10)]
    enmRoleDataType_TodayOnlineTime = 10,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_TodayLoginCount", Value = 11)]
    enmRoleDataType_TodayLoginCount,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_TodayStaBuyCount", Value = 12)]
    enmRoleDataType_TodayStaBuyCount,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_TodayStaminaSpend", Value = 13)]
    enmRoleDataType_TodayStaminaSpend,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_TodayGCoinBuyCount", Value = 14)]
    enmRoleDataType_TodayGCoinBuyCount,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_TodayStoneBuyCount", Value = 15)]
    enmRoleDataType_TodayStoneBuyCount,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_TodayStone2BuyCount", Value = 16)]
    enmRoleDataType_TodayStone2BuyCount,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_TodayFruitBuyCount", Value = 17)]
    enmRoleDataType_TodayFruitBuyCount,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_PrestMallRefeCount", Value = 18)]
    enmRoleDataType_PrestMallRefeCount,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_GuildMallRefeCount", Value = 19)]
    enmRoleDataType_GuildMallRefeCount,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_SoulMallRefeCount", Value = 20)]
    enmRoleDataType_SoulMallRefeCount,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_SoulMallBuyCount", Value = 21)]
    enmRoleDataType_SoulMallBuyCount,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_CJMallRefeCount", Value = 22)]
    enmRoleDataType_CJMallRefeCount,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_BLMallRefeCount", Value = 23)]
    enmRoleDataType_BLMallRefeCount,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_KKMallRefeCount", Value = 24)]
    enmRoleDataType_KKMallRefeCount,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_LastLongitude", Value = 25)]
    enmRoleDataType_LastLongitude,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_LastLatitude", Value = 26)]
    enmRoleDataType_LastLatitude,
    /// <summary>
    /// The explicit 27 equals what counting from 26 would give, but it pins this number if a member
    /// above is added or removed.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_ReturnTime", Value = 27)]
    enmRoleDataType_ReturnTime = 27,
    /// <summary>
    /// 64 is the largest value; the numbers 28 to 63 have no member.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleDataType_Max", Value = 64)]
    enmRoleDataType_Max = 64
  }

  /// <summary>
  /// Every value is explicit: 1 to 9, then 16 and 17. Only 1, 2, 4, 8 and 16 are single bits. For
  /// instance, 3 (Rotate_Area) equals 1 | 2 and 9 (OpenForFriend) equals 8 | 1, so a mask test for
  /// enmRoleFlag_Mask_Base (1) is also true on 3, 5, 7, 9 and 17.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "RoleFlag")]
  public enum RoleFlag {

    [global::ProtoBuf.ProtoEnum(Name = "enmRoleFlag_Mask_Base", Value = 1)]
    enmRoleFlag_Mask_Base = 1,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleFlag_Rotate_Age", Value = 2)]
    enmRoleFlag_Rotate_Age = 2,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleFlag_Rotate_Area", Value = 3)]
    enmRoleFlag_Rotate_Area = 3,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleFlag_Rotate_HomePage", Value = 4)]
    enmRoleFlag_Rotate_HomePage = 4,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleFlag_Rotate_BirthDay", Value = 5)]
    enmRoleFlag_Rotate_BirthDay = 5,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleFlag_Rotate_CurPlace", Value = 6)]
    enmRoleFlag_Rotate_CurPlace = 6,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleFlag_Rotate_Constellation", Value = 7)]
    enmRoleFlag_Rotate_Constellation = 7,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleFlag_OpenForAll", Value = 8)]
    enmRoleFlag_OpenForAll = 8,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleFlag_OpenForFriend", Value = 9)]
    enmRoleFlag_OpenForFriend = 9,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleFlag_OpenForAll2", Value = 16)]
    enmRoleFlag_OpenForAll2 = 16,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleFlag_Close", Value = 17)]
    enmRoleFlag_Close = 17
  }

  /// <summary>
  /// Up to enmRoleInfoType_Online the values are 0 and then the single bits 1, 2, 4, 8, 16 and 32.
  /// The members from RoleInfoType_Public on run from 33 to 37 and are not single bits: 33 is 32 |
  /// 1 and 34 is 32 | 2. A mask test for enmRoleInfoType_Online is therefore true on each of them.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "RoleInfoType")]
  public enum RoleInfoType {
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleInfoType_None", Value = 0)]
    enmRoleInfoType_None,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleInfoType_Public", Value = 1)]
    enmRoleInfoType_Public,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleInfoType_Private", Value = 2)]
    enmRoleInfoType_Private,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleInfoType_Att", Value = 4)]
    enmRoleInfoType_Att = 4,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleInfoType_Avatar", Value = 8)]
    enmRoleInfoType_Avatar = 8,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleInfoType_Skill", Value = 16)]
    enmRoleInfoType_Skill = 16,
    [global::ProtoBuf.ProtoEnum(Name = "enmRoleInfoType_Online", Value = 32)]
    enmRoleInfoType_Online = 32,
    /// <summary>
    /// RoleInfoType_Public (33) and enmRoleInfoType_Public (1) are different numbers despite the
    /// shared suffix.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "RoleInfoType_Public", Value = 33)]
    RoleInfoType_Public = 33,
    [global::ProtoBuf.ProtoEnum(Name = "RoleInfoType_RoleAttr", Value = 34)]
    RoleInfoType_RoleAttr = 34,
    [global::ProtoBuf.ProtoEnum(Name = "RoleInfoType_Equip", Value = 35)]
    RoleInfoType_Equip = 35,
    [global::ProtoBuf.ProtoEnum(Name = "RoleInfoType_RoleSkill", Value = 36)]
    RoleInfoType_RoleSkill = 36,
    [global::ProtoBuf.ProtoEnum(Name = "RoleInfoType_RoleOnline", Value = 37)]
    RoleInfoType_RoleOnline = 37,
  }

  /// <summary>
  /// Members are declared out of numeric order, 3 then 1 then 2, which C# allows because each is
  /// explicit. Enum.GetValues returns them sorted by value (1, 2, 3), not in declaration order.
  /// There is no 0 member, so the default value is unnamed.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "RolePKSBType")]
  public enum RolePKSBType {

    [global::ProtoBuf.ProtoEnum(Name = "enmRolePKSBType_Skill_Super", Value = 3)]
    enmRolePKSBType_Skill_Super = 3,
    [global::ProtoBuf.ProtoEnum(Name = "enmRolePKSBType_Horm_Normal", Value = 1)]
    enmRolePKSBType_Horm_Normal = 1,
    [global::ProtoBuf.ProtoEnum(Name = "enmRolePKSBType_Horm_High", Value = 2)]
    enmRolePKSBType_Horm_High = 2
  }

	/// <summary>
	/// From enmRolePerson_Gender on, each member is one bit, 1 through 512, with None as 0. A
	/// combined value such as Gender | RoleName | City = 1 + 2 + 8 = 11 prints as "11" because the
	/// type has no [Flags] attribute, so test each part with a mask.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "RolePersonType")]
  public enum RolePersonType
  {
    [global::ProtoBuf.ProtoEnum(Name = "enmRolePerson_None", Value = 0)]
    enmRolePerson_None,
    [global::ProtoBuf.ProtoEnum(Name = "enmRolePerson_Gender", Value = 1)]
    enmRolePerson_Gender,
    [global::ProtoBuf.ProtoEnum(Name = "enmRolePerson_RoleName", Value = 2)]
    enmRolePerson_RoleName,
    /// <summary>
    /// The explicit = 4 is needed because implicit counting would give 3, which equals Gender |
    /// RoleName.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = "enmRolePerson_Birthday", Value = 4)]
    enmRolePerson_Birthday = 4,
    [global::ProtoBuf.ProtoEnum(Name = "enmRolePerson_City", Value = 8)]
    enmRolePerson_City = 8,
    [global::ProtoBuf.ProtoEnum(Name = "enmRolePerson_Word", Value = 16)]
    enmRolePerson_Word = 16,
    [global::ProtoBuf.ProtoEnum(Name = "enmRolePerson_Head", Value = 32)]
    enmRolePerson_Head = 32,
    [global::ProtoBuf.ProtoEnum(Name = "enmRolePerson_Setting", Value = 64)]
    enmRolePerson_Setting = 64,
    [global::ProtoBuf.ProtoEnum(Name = "enmRolePerson_QQ", Value = 128)]
    enmRolePerson_QQ = 128,
    [global::ProtoBuf.ProtoEnum(Name = "enmRolePerson_NameRGB", Value = 256)]
    enmRolePerson_NameRGB = 256,
    [global::ProtoBuf.ProtoEnum(Name = "enmRolePerson_Tel", Value = 512)]
    enmRolePerson_Tel = 512
  }

  /// <summary>
  /// Four values, 0 to 3, in declaration order; enmRolePicType_HeadGame is the C# default.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = "RolePicType")]
  public enum RolePicType {

    [global::ProtoBuf.ProtoEnum(Name = "enmRolePicType_HeadGame", Value = 0)]
    enmRolePicType_HeadGame,
    [global::ProtoBuf.ProtoEnum(Name = "enmRolePicType_HeadCustom", Value = 1)]
    enmRolePicType_HeadCustom,
    [global::ProtoBuf.ProtoEnum(Name = "enmRolePicType_QQ", Value = 2)]
    enmRolePicType_QQ,
    [global::ProtoBuf.ProtoEnum(Name = "enmRolePicType_Photo", Value = 3)]
    enmRolePicType_Photo
  }
}
