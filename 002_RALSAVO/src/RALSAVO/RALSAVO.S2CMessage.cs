/*
 * Declares the integer enumerations that protobuf-net reads and writes for these message fields.
 * Each enum and member carries an explicit contract name and an explicit numeric value. There are
 * no methods or shared state: callers set or compare fields of these types, and the serializer
 * writes the underlying integer. Some enums hold independent single-bit flags rather than a plain
 * list. RoleSetting, RoomOption and RoundType also declare mask members whose bits cover a
 * multi-bit sub-field, and ANDing a value with such a mask isolates that sub-field.
 */
using ProtoBuf;

namespace RALSAVO {
  /// <summary>
  /// The ProtoContract name fixes the schema name apart from the C# identifier. Each ProtoEnum
  /// Value equals its C# constant, and keeping the two equal keeps the integer on the wire the same
  /// one code compares against. Values 1 through 256 are single bits that can be combined with
  /// bitwise OR.
  /// </summary>
  [ProtoContract(Name = "RoleSetting")]
  public enum RoleSetting {
    [ProtoEnum(Name = "enmRoleSetting_None", Value = 0)]
    enmRoleSetting_None = 0,
    [ProtoEnum(Name = "enmRoleSetting_NotFly", Value = 1)]
    enmRoleSetting_NotFly = 1,
    [ProtoEnum(Name = "enmRoleSetting_EnterRoomAutoReady", Value = 2)]
    enmRoleSetting_EnterRoomAutoReady = 2,
    [ProtoEnum(Name = "enmRoleSetting_AutoStartGame", Value = 4)]
    enmRoleSetting_AutoStartGame = 4,
    [ProtoEnum(Name = "enmRoleSetting_RefuseRoomInvite", Value = 8)]
    enmRoleSetting_RefuseRoomInvite = 8,
    [ProtoEnum(Name = "enmRoleSetting_RefuseMail", Value = 16)]
    enmRoleSetting_RefuseMail = 16,
    [ProtoEnum(Name = "enmRoleSetting_RefuseAddFriend", Value = 32)]
    enmRoleSetting_RefuseAddFriend = 32,
    [ProtoEnum(Name = "enmRoleSetting_RefuseGuildInvite", Value = 64)]
    enmRoleSetting_RefuseGuildInvite = 64,
    [ProtoEnum(Name = "enmRoleSetting_NoSong", Value = 128)]
    enmRoleSetting_NoSong = 128,
    [ProtoEnum(Name = "enmRoleSetting_NoSE", Value = 256)]
    enmRoleSetting_NoSE = 256,
    /// <summary>
    /// 61440 is 0xF000, bits 12 to 15, a four-bit sub-field rather than a flag. Both name-colour
    /// members below lie inside it (4096 is 0x1000, 8192 is 0x2000), so the flag bits 1 to 256 and
    /// the colour field never overlap. Example: 4096 | 1 | 128 = 4225; 4225 &amp; 61440 = 4096,
    /// which is enmRoleSetting_NameColor_Rank, while 4225 &amp; 1 still shows NotFly set.
    /// </summary>
    [ProtoEnum(Name = "enmRoleSetting_NameColor_Mask", Value = 61440)]
    enmRoleSetting_NameColor_Mask = 61440,
    [ProtoEnum(Name = "enmRoleSetting_NameColor_Rank", Value = 4096)]
    enmRoleSetting_NameColor_Rank = 4096,
    [ProtoEnum(Name = "enmRoleSetting_NameColor_Lover", Value = 8192)]
    enmRoleSetting_NameColor_Lover = 8192
  }

  /// <summary>
  /// Values run 0 through 11 as sequential codes with no bit structure, so they are compared by
  /// equality; a bitwise test would confuse codes such as 3 and 1.
  /// </summary>
  [ProtoContract(Name = "RoleType")]
  public enum RoleType {
    [ProtoEnum(Name = "enmRoleType_Normal", Value = 0)]
    enmRoleType_Normal = 0,
    [ProtoEnum(Name = "enmRoleType_XNPlayer", Value = 1)]
    enmRoleType_XNPlayer = 1,
    [ProtoEnum(Name = "enmRoleType_GM", Value = 2)]
    enmRoleType_GM = 2,
    [ProtoEnum(Name = "enmRoleType_TV", Value = 3)]
    enmRoleType_TV = 3,
    [ProtoEnum(Name = "enmRoleType_TipOff", Value = 4)]
    enmRoleType_TipOff = 4,
    [ProtoEnum(Name = "enmRoleType_UnRegister", Value = 5)]
    enmRoleType_UnRegister = 5,
    [ProtoEnum(Name = "RoleType_GM", Value = 6)]
    RoleType_GM = 6,
    [ProtoEnum(Name = "RoleType_TV", Value = 7)]
    RoleType_TV = 7,
    [ProtoEnum(Name = "TYPE_NO_SPEEK", Value = 8)]
    TYPE_NO_SPEEK = 8,
    [ProtoEnum(Name = "eDBRoleTYPE_VIP", Value = 9)]
    eDBRoleTYPE_VIP = 9,
    [ProtoEnum(Name = "Confed", Value = 10)]
    Confed = 10,
    [ProtoEnum(Name = "RoleType_RoleType_PlayerRoleType", Value = 11)]
    RoleType_RoleType_PlayerRoleType = 11
  }

  /// <summary>
  /// Sequential codes 0 through 11; the C# default of this enum is 0, enmDeletedReason_Normal, so a
  /// field never assigned reads as that reason.
  /// </summary>
  [ProtoContract(Name = "RoomDeleteReason")]
  public enum RoomDeleteReason {
    [ProtoEnum(Name = "enmDeletedReason_Normal", Value = 0)]
    enmDeletedReason_Normal = 0,
    [ProtoEnum(Name = "enmDeletedReason_Unknown", Value = 1)]
    enmDeletedReason_Unknown = 1,
    [ProtoEnum(Name = "enmDeletedReason_TimeOut", Value = 2)]
    enmDeletedReason_TimeOut = 2,
    [ProtoEnum(Name = "enmDeletedReason_NotEnoughItem", Value = 3)]
    enmDeletedReason_NotEnoughItem = 3,
    [ProtoEnum(Name = "enmDeletedReason_NoPlayer", Value = 4)]
    enmDeletedReason_NoPlayer = 4,
    [ProtoEnum(Name = "enmDeletedReason_GSDown", Value = 5)]
    enmDeletedReason_GSDown = 5,
    [ProtoEnum(Name = "enmDeletedReason_CSDown", Value = 6)]
    enmDeletedReason_CSDown = 6,
    [ProtoEnum(Name = "enmDeletedReason_GSDataNotUpdate", Value = 7)]
    enmDeletedReason_GSDataNotUpdate = 7,
    [ProtoEnum(Name = "enmDeletedReason_GSDataError", Value = 8)]
    enmDeletedReason_GSDataError = 8,
    [ProtoEnum(Name = "enmDeletedReason_StroyEnd", Value = 9)]
    enmDeletedReason_StroyEnd = 9,
    [ProtoEnum(Name = "enmDeletedReason_UpdateStateFailed", Value = 10)]
    enmDeletedReason_UpdateStateFailed = 10,
    [ProtoEnum(Name = "enmDeletedReason_BossPKEnd", Value = 11)]
    enmDeletedReason_BossPKEnd = 11
  }

  /// <summary>
  /// Three sequential position codes 0 to 2; 0, enmRoomMsgPos_Top, is also the C# default value of
  /// the type.
  /// </summary>
  [ProtoContract(Name = "RoomMsgPos")]
  public enum RoomMsgPos {
    [ProtoEnum(Name = "enmRoomMsgPos_Top", Value = 0)]
    enmRoomMsgPos_Top = 0,
    [ProtoEnum(Name = "enmRoomMsgPos_Mid", Value = 1)]
    enmRoomMsgPos_Mid = 1,
    [ProtoEnum(Name = "enmRoomMsgPos_Bottom", Value = 2)]
    enmRoomMsgPos_Bottom = 2
  }

  /// <summary>
  /// Two codes, 0 and 1; since 0 is the default of any C# enum, a value never assigned reads as
  /// enmRoomNotiType_New.
  /// </summary>
  [ProtoContract(Name = "RoomNotiType")]
  public enum RoomNotiType {
    [ProtoEnum(Name = "enmRoomNotiType_New", Value = 0)]
    enmRoomNotiType_New = 0,
    [ProtoEnum(Name = "enmRoomNotiType_Exist", Value = 1)]
    enmRoomNotiType_Exist = 1
  }

  /// <summary>
  /// One integer carries a four-bit code in bits 0 to 3, selected by enmRoomOption_ReverseKeyMask.
  /// It also holds single-bit options 16, 32, 64 and 128 in bits 4 to 7, and two more single bits,
  /// 256 and 512, above them.
  /// </summary>
  [ProtoContract(Name = "RoomOption")]
  public enum RoomOption {
    [ProtoEnum(Name = "enmRoomOption_Normal", Value = 0)]
    enmRoomOption_Normal = 0,
    [ProtoEnum(Name = "enmRoomOption_Reverse", Value = 16)]
    enmRoomOption_Reverse = 16,
    [ProtoEnum(Name = "enmRoomOption_8_Key", Value = 32)]
    enmRoomOption_8_Key = 32,
    [ProtoEnum(Name = "enmRoomOption_12_Key", Value = 64)]
    enmRoomOption_12_Key = 64,
    [ProtoEnum(Name = "enmRoomOption_Auto", Value = 128)]
    enmRoomOption_Auto = 128,
    /// <summary>
    /// 15 covers bits 0 to 3. The members from enmRoomOption_Reverse_1 to
    /// enmRoomOption_Reverse_Free below are numbers stored inside this field, not bits, so they are
    /// compared after masking. Example: 16 | 3 = 19; 19 &amp; 15 = 3, which is
    /// enmRoomOption_Reverse_3, and 19 &amp; 16 = 16 shows enmRoomOption_Reverse set.
    /// </summary>
    [ProtoEnum(Name = "enmRoomOption_ReverseKeyMask", Value = 15)]
    enmRoomOption_ReverseKeyMask = 15,
    [ProtoEnum(Name = "enmRoomOption_Reverse_1", Value = 1)]
    enmRoomOption_Reverse_1 = 1,
    [ProtoEnum(Name = "enmRoomOption_Reverse_2", Value = 2)]
    enmRoomOption_Reverse_2 = 2,
    [ProtoEnum(Name = "enmRoomOption_Reverse_3", Value = 3)]
    enmRoomOption_Reverse_3 = 3,
    [ProtoEnum(Name = "enmRoomOption_Reverse_4", Value = 4)]
    enmRoomOption_Reverse_4 = 4,
    [ProtoEnum(Name = "enmRoomOption_Reverse_5", Value = 5)]
    enmRoomOption_Reverse_5 = 5,
    [ProtoEnum(Name = "enmRoomOption_Reverse_6", Value = 6)]
    enmRoomOption_Reverse_6 = 6,
    /// <summary>
    /// 10 and 11 are codes, not flags. With 10 as 1010 in binary, (x &amp; 10) != 0 is also true
    /// for the codes 2, 3, 6 and 11, so only equality after masking with 15 tells them apart.
    /// </summary>
    [ProtoEnum(Name = "enmRoomOption_Reverse_Random", Value = 10)]
    enmRoomOption_Reverse_Random = 10,
    [ProtoEnum(Name = "enmRoomOption_Reverse_Free", Value = 11)]
    enmRoomOption_Reverse_Free = 11,
    /// <summary>
    /// 256 and 512 are bits 8 and 9, outside both the four-bit code and the 16 to 128 bits, so they
    /// can be set alongside any of them without changing what the mask returns.
    /// </summary>
    [ProtoEnum(Name = "enmRoomOption_PlayerSilent", Value = 256)]
    enmRoomOption_PlayerSilent = 256,
    [ProtoEnum(Name = "enmRoomOption_ObserverSilent", Value = 512)]
    enmRoomOption_ObserverSilent = 512
  }

  /// <summary>
  /// Sequential state codes 0 to 5, where enmRoomState_None, 0, is the type's default. The last two
  /// members use bare names in both C# and the schema.
  /// </summary>
  [ProtoContract(Name = "RoomState")]
  public enum RoomState {
    [ProtoEnum(Name = "enmRoomState_None", Value = 0)]
    enmRoomState_None = 0,
    [ProtoEnum(Name = "enmRoomState_Waiting", Value = 1)]
    enmRoomState_Waiting = 1,
    [ProtoEnum(Name = "enmRoomState_Game", Value = 2)]
    enmRoomState_Game = 2,
    [ProtoEnum(Name = "enmRoomState_AfterMovie", Value = 3)]
    enmRoomState_AfterMovie = 3,
    [ProtoEnum(Name = "Dancing", Value = 4)]
    Dancing = 4,
    [ProtoEnum(Name = "Idle", Value = 5)]
    Idle = 5,
  }

  /// <summary>
  /// Codes 0 to 5 are followed by enmRoomType_Max at 32 and further codes 33 to 42 above it. A
  /// comparison such as value &lt; enmRoomType_Max holds only for 0 to 5 among the declared
  /// members.
  /// </summary>
  [ProtoContract(Name = "RoomType")]
  public enum RoomType {
    [ProtoEnum(Name = "enmRoomType_None", Value = 0)]
    enmRoomType_None = 0,
    [ProtoEnum(Name = "enmRoomType_Common", Value = 1)]
    enmRoomType_Common = 1,
    [ProtoEnum(Name = "enmRoomType_Wedding", Value = 2)]
    enmRoomType_Wedding = 2,
    [ProtoEnum(Name = "enmRoomType_Match", Value = 3)]
    enmRoomType_Match = 3,
    [ProtoEnum(Name = "enmRoomType_Leisure", Value = 4)]
    enmRoomType_Leisure = 4,
    [ProtoEnum(Name = "enmRoomType_Teach", Value = 5)]
    enmRoomType_Teach = 5,
    [ProtoEnum(Name = "enmRoomType_Max", Value = 32)]
    enmRoomType_Max = 32,
    [ProtoEnum(Name = "AuMode", Value = 33)]
    AuMode = 33,
    [ProtoEnum(Name = "MultiRoom", Value = 34)]
    MultiRoom = 34,
    [ProtoEnum(Name = "Match", Value = 35)]
    Match = 35,
    [ProtoEnum(Name = "Game", Value = 36)]
    Game = 36,
    [ProtoEnum(Name = "Training", Value = 37)]
    Training = 37,
    [ProtoEnum(Name = "OpenConvert", Value = 38)]
    OpenConvert = 38,
    [ProtoEnum(Name = "AssRoom_Prepare", Value = 39)]
    AssRoom_Prepare = 39,
    [ProtoEnum(Name = "LeisureMode", Value = 40)]
    LeisureMode = 40,
    [ProtoEnum(Name = "Marry", Value = 41)]
    Marry = 41,
    [ProtoEnum(Name = "Roomtype_Cabal", Value = 42)]
    Roomtype_Cabal = 42,
  }

  /// <summary>
  /// Codes 0 to 7 all fit inside enmRoundRuleUnit_Mask, 15, so one unit occupies four bits and no
  /// member sets a bit above bit 3. ANDing a value with 15 returns one of these codes.
  /// </summary>
  [ProtoContract(Name = "RoundRule")]
  public enum RoundRule {
    [ProtoEnum(Name = "enmRoundRuleUnit_Space", Value = 0)]
    enmRoundRuleUnit_Space = 0,
    [ProtoEnum(Name = "enmRoundRuleUnit_A", Value = 1)]
    enmRoundRuleUnit_A = 1,
    [ProtoEnum(Name = "enmRoundRuleUnit_AA", Value = 2)]
    enmRoundRuleUnit_AA = 2,
    [ProtoEnum(Name = "enmRoundRuleUnit_AB", Value = 3)]
    enmRoundRuleUnit_AB = 3,
    [ProtoEnum(Name = "enmRoundRuleUnit_AAA", Value = 4)]
    enmRoundRuleUnit_AAA = 4,
    [ProtoEnum(Name = "enmRoundRuleUnit_AAB", Value = 5)]
    enmRoundRuleUnit_AAB = 5,
    [ProtoEnum(Name = "enmRoundRuleUnit_ABA", Value = 6)]
    enmRoundRuleUnit_ABA = 6,
    [ProtoEnum(Name = "enmRoundRuleUnit_ABC", Value = 7)]
    enmRoundRuleUnit_ABC = 7,
    [ProtoEnum(Name = "enmRoundRuleUnit_Mask", Value = 15)]
    enmRoundRuleUnit_Mask = 15
  }

  /// <summary>
  /// One integer holds two sub-fields: a type code in the low byte, selected by
  /// enmRoundType_TypeMask, and a rule code in bits 8 to 11, selected by enmRoundType_RuleMask.
  /// Example: 512 | 2 = 514; 514 &amp; 255 = 2, which is enmRoundType_FeverTime, and 514 &amp; 3840
  /// = 512, which is enmRoundType_8_Rule.
  /// </summary>
  [ProtoContract(Name = "RoundType")]
  public enum RoundType {
    [ProtoEnum(Name = "enmRoundType_None", Value = 0)]
    enmRoundType_None = 0,
    [ProtoEnum(Name = "enmRoundType_Normal", Value = 1)]
    enmRoundType_Normal = 1,
    [ProtoEnum(Name = "enmRoundType_FeverTime", Value = 2)]
    enmRoundType_FeverTime = 2,
    [ProtoEnum(Name = "enmRoundType_ShowTime", Value = 3)]
    enmRoundType_ShowTime = 3,
    /// <summary>
    /// 255 selects the low eight bits, though the declared type codes use only the values 0 to 3
    /// within them.
    /// </summary>
    [ProtoEnum(Name = "enmRoundType_TypeMask", Value = 255)]
    enmRoundType_TypeMask = 255,
    /// <summary>
    /// This shares value 0 with enmRoundType_None, so the integer alone cannot tell the two names
    /// apart. A zero type field and a zero rule field are the same written value.
    /// </summary>
    [ProtoEnum(Name = "enmRoundType_0_Rule", Value = 0)]
    enmRoundType_0_Rule = 0,
    /// <summary>
    /// 256, 512 and 768 are 1, 2 and 3 shifted left by 8. Since 768 equals 256 | 512, these are
    /// codes within the rule field, compared after masking with 3840, not separate bits. Shifting
    /// the masked value right by 8 gives 1, 2 or 3.
    /// </summary>
    [ProtoEnum(Name = "enmRoundType_4_Rule", Value = 256)]
    enmRoundType_4_Rule = 256,
    [ProtoEnum(Name = "enmRoundType_8_Rule", Value = 512)]
    enmRoundType_8_Rule = 512,
    [ProtoEnum(Name = "enmRoundType_12_Rule", Value = 768)]
    enmRoundType_12_Rule = 768,
    /// <summary>
    /// 3840 is 0xF00, bits 8 to 11. It does not overlap enmRoundType_TypeMask, 255, so combining a
    /// type code and a rule code with OR loses neither.
    /// </summary>
    [ProtoEnum(Name = "enmRoundType_RuleMask", Value = 3840)]
    enmRoundType_RuleMask = 3840
  }

  /// <summary>
  /// Three sequential codes, 0 to 2; 0, enmSceneType_Normal, is the type's default.
  /// </summary>
  [ProtoContract(Name = "SceneType")]
  public enum SceneType {
    [ProtoEnum(Name = "enmSceneType_Normal", Value = 0)]
    enmSceneType_Normal = 0,
    [ProtoEnum(Name = "enmSceneType_BG", Value = 1)]
    enmSceneType_BG = 1,
    [ProtoEnum(Name = "enmSceneType_Leisure", Value = 2)]
    enmSceneType_Leisure = 2
  }

  /// <summary>
  /// Sequential codes 0 to 6 with no bit structure; every schema name given in ProtoEnum is
  /// identical to its C# name.
  /// </summary>
  [ProtoContract(Name = "ScriptType")]
  public enum ScriptType {
    [ProtoEnum(Name = "enmScriptType_Common", Value = 0)]
    enmScriptType_Common = 0,
    [ProtoEnum(Name = "enmScriptType_ItemTriger", Value = 1)]
    enmScriptType_ItemTriger = 1,
    [ProtoEnum(Name = "enmScriptType_Buffer", Value = 2)]
    enmScriptType_Buffer = 2,
    [ProtoEnum(Name = "enmScriptType_Attribute", Value = 3)]
    enmScriptType_Attribute = 3,
    [ProtoEnum(Name = "enmScriptType_DayUse", Value = 4)]
    enmScriptType_DayUse = 4,
    [ProtoEnum(Name = "enmScriptType_Backup1", Value = 5)]
    enmScriptType_Backup1 = 5,
    [ProtoEnum(Name = "enmScriptType_Backup2", Value = 6)]
    enmScriptType_Backup2 = 6
  }

  /// <summary>
  /// Values 1 and 2 are separate bits and enmSendGiftRecordType_All, 3, equals 1 | 2. A test such
  /// as (x &amp; 1) != 0 is therefore true for both Send and All.
  /// </summary>
  [ProtoContract(Name = "SendGiftRecordType")]
  public enum SendGiftRecordType {
    [ProtoEnum(Name = "enmSendGiftRecordType_Null", Value = 0)]
    enmSendGiftRecordType_Null = 0,
    [ProtoEnum(Name = "enmSendGiftRecordType_Send", Value = 1)]
    enmSendGiftRecordType_Send = 1,
    [ProtoEnum(Name = "enmSendGiftRecordType_Recv", Value = 2)]
    enmSendGiftRecordType_Recv = 2,
    [ProtoEnum(Name = "enmSendGiftRecordType_All", Value = 3)]
    enmSendGiftRecordType_All = 3
  }

  /// <summary>
  /// Each channel other than the invalid 0 is a distinct power of two from 1 to 4096, so one
  /// integer can hold several channels joined with bitwise OR. For example, 1 | 8 = 9 marks private
  /// chat and role name together.
  /// </summary>
  [ProtoContract(Name = "SensitiveChannelType")]
  public enum SensitiveChannelType {
    [ProtoEnum(Name = "enmSensitiveChannelInvalid", Value = 0)]
    enmSensitiveChannelInvalid = 0,
    [ProtoEnum(Name = "enmSensitiveChannelPrivateChat", Value = 1)]
    enmSensitiveChannelPrivateChat = 1,
    [ProtoEnum(Name = "enmSensitiveChannelPublicChat", Value = 2)]
    enmSensitiveChannelPublicChat = 2,
    [ProtoEnum(Name = "enmSensitiveChannelSpeakerChat", Value = 4)]
    enmSensitiveChannelSpeakerChat = 4,
    [ProtoEnum(Name = "enmSensitiveChannelRoleName", Value = 8)]
    enmSensitiveChannelRoleName = 8,
    [ProtoEnum(Name = "enmSensitiveChannelSignature", Value = 16)]
    enmSensitiveChannelSignature = 16,
    [ProtoEnum(Name = "enmSensitiveChannelRoomName", Value = 32)]
    enmSensitiveChannelRoomName = 32,
    [ProtoEnum(Name = "enmSensitiveChannelGuildName", Value = 64)]
    enmSensitiveChannelGuildName = 64,
    [ProtoEnum(Name = "enmSensitiveChannelNickGroupName", Value = 512)]
    enmSensitiveChannelNickGroupName = 512,
    [ProtoEnum(Name = "enmSensitiveChannelEmail", Value = 1024)]
    enmSensitiveChannelEmail = 1024,
    [ProtoEnum(Name = "enmSensitiveChannelLeaveMessage", Value = 2048)]
    enmSensitiveChannelLeaveMessage = 2048,
    [ProtoEnum(Name = "enmSensitiveChannelTitle", Value = 4096)]
    enmSensitiveChannelTitle = 4096
  }

  /// <summary>
  /// Four sequential codes 0 to 3, used as values rather than bits. Because 3 equals 1 | 2, a
  /// bitwise test for enmSetGuideFlagType_Set would also match enmSetGuideFlagType_Clear, and only
  /// equality keeps them apart.
  /// </summary>
  [ProtoContract(Name = "SetGuideFlagType")]
  public enum SetGuideFlagType {
    [ProtoEnum(Name = "enmSetGuideFlagType_None", Value = 0)]
    enmSetGuideFlagType_None = 0,
    [ProtoEnum(Name = "enmSetGuideFlagType_Set", Value = 1)]
    enmSetGuideFlagType_Set = 1,
    [ProtoEnum(Name = "enmSetGuideFlagType_ReSet", Value = 2)]
    enmSetGuideFlagType_ReSet = 2,
    [ProtoEnum(Name = "enmSetGuideFlagType_Clear", Value = 3)]
    enmSetGuideFlagType_Clear = 3
  }

  /// <summary>
  /// Levels 1 to 4 come first, followed by further codes 5 to 7 after the two members that share
  /// value 4.
  /// </summary>
  [ProtoContract(Name = "SkillRarity")]
  public enum SkillRarity {
    [ProtoEnum(Name = "enmSkillRarity_None", Value = 0)]
    enmSkillRarity_None = 0,
    [ProtoEnum(Name = "enmSkillRarity_Lv1", Value = 1)]
    enmSkillRarity_Lv1 = 1,
    [ProtoEnum(Name = "enmSkillRarity_Lv2", Value = 2)]
    enmSkillRarity_Lv2 = 2,
    [ProtoEnum(Name = "enmSkillRarity_Lv3", Value = 3)]
    enmSkillRarity_Lv3 = 3,
    [ProtoEnum(Name = "enmSkillRarity_Lv4", Value = 4)]
    enmSkillRarity_Lv4 = 4,
    /// <summary>
    /// This has value 4, the same as enmSkillRarity_Lv4, which is also the number of members from
    /// Lv1 to Lv4. On the wire both names are the same integer, so a value read back as 4 cannot be
    /// told apart.
    /// </summary>
    [ProtoEnum(Name = "enmSkillRarity_Num", Value = 4)]
    enmSkillRarity_Num = 4,
    [ProtoEnum(Name = "Normal", Value = 5)]
    Normal = 5,
    [ProtoEnum(Name = "SKILL_RARITY_COMMON", Value = 6)]
    SKILL_RARITY_COMMON = 6,
    [ProtoEnum(Name = "SKILL_RARITY_NOT_OWNED", Value = 7)]
    SKILL_RARITY_NOT_OWNED = 7,
  }

  /// <summary>
  /// Three codes 0 to 2, not bits: no declared value is 3, so no member combines Positive and
  /// Negative.
  /// </summary>
  [ProtoContract(Name = "SkillShow")]
  public enum SkillShow {
    [ProtoEnum(Name = "enmSkillShow_None", Value = 0)]
    enmSkillShow_None = 0,
    [ProtoEnum(Name = "enmSkillShow_Positive", Value = 1)]
    enmSkillShow_Positive = 1,
    [ProtoEnum(Name = "enmSkillShow_Negative", Value = 2)]
    enmSkillShow_Negative = 2
  }

  /// <summary>
  /// Sequential codes 0 to 6; 0, enmSocialDataType_None, is the default of the type.
  /// </summary>
  [ProtoContract(Name = "SocialDataType")]
  public enum SocialDataType {
    [ProtoEnum(Name = "enmSocialDataType_None", Value = 0)]
    enmSocialDataType_None = 0,
    [ProtoEnum(Name = "enmSocialDataType_TokenGift", Value = 1)]
    enmSocialDataType_TokenGift = 1,
    [ProtoEnum(Name = "enmSocialDataType_LoverCommon", Value = 2)]
    enmSocialDataType_LoverCommon = 2,
    [ProtoEnum(Name = "enmSocialDataType_LoverBirth", Value = 3)]
    enmSocialDataType_LoverBirth = 3,
    [ProtoEnum(Name = "enmSocialDataType_Friend", Value = 4)]
    enmSocialDataType_Friend = 4,
    [ProtoEnum(Name = "enmSocialDataType_LoverDayGift", Value = 5)]
    enmSocialDataType_LoverDayGift = 5,
    [ProtoEnum(Name = "enmSocialDataType_DayGift", Value = 6)]
    enmSocialDataType_DayGift = 6
  }

  /// <summary>
  /// Codes 1 to 4 come first, then a run from 17 to 23 (0x11 to 0x17) and 33 (0x21). The upper four
  /// bits are 1 for that run and 2 for 33, and no mask member is declared to isolate them.
  /// </summary>
  [ProtoContract(Name = "SocialPrizeType")]
  public enum SocialPrizeType {
    [ProtoEnum(Name = "enmSocialPrizeType_None", Value = 0)]
    enmSocialPrizeType_None = 0,
    [ProtoEnum(Name = "enmSocialPrizeType_Birthday", Value = 1)]
    enmSocialPrizeType_Birthday = 1,
    [ProtoEnum(Name = "enmSocialPrizeType_Flower", Value = 2)]
    enmSocialPrizeType_Flower = 2,
    [ProtoEnum(Name = "enmSocialPrizeType_Gifts", Value = 3)]
    enmSocialPrizeType_Gifts = 3,
    [ProtoEnum(Name = "enmSocialPrizeType_Day", Value = 4)]
    enmSocialPrizeType_Day = 4,
    [ProtoEnum(Name = "enmSocialPrizeType_Lover_TokenGift", Value = 17)]
    enmSocialPrizeType_Lover_TokenGift = 17,
    [ProtoEnum(Name = "enmSocialPrizeType_Lover_MarryDay", Value = 18)]
    enmSocialPrizeType_Lover_MarryDay = 18,
    [ProtoEnum(Name = "enmSocialPrizeType_Lover_Flower", Value = 19)]
    enmSocialPrizeType_Lover_Flower = 19,
    [ProtoEnum(Name = "enmSocialPrizeType_Lover_Gift", Value = 20)]
    enmSocialPrizeType_Lover_Gift = 20,
    [ProtoEnum(Name = "enmSocialPrizeType_Lover_Dress", Value = 21)]
    enmSocialPrizeType_Lover_Dress = 21,
    [ProtoEnum(Name = "enmSocialPrizeType_Lover_Day", Value = 22)]
    enmSocialPrizeType_Lover_Day = 22,
    [ProtoEnum(Name = "enmSocialPrizeType_Lover_Date", Value = 23)]
    enmSocialPrizeType_Lover_Date = 23,
    [ProtoEnum(Name = "enmSocialPrizeType_LoverDay_Gift", Value = 33)]
    enmSocialPrizeType_LoverDay_Gift = 33
  }

  /// <summary>
  /// Codes 0 to 4 leave bit 4 clear, while 16 and 17 (0x10 and 0x11) set it; 17 equals 16 | 1.
  /// </summary>
  [ProtoContract(Name = "SocialRecordType")]
  public enum SocialRecordType {
    [ProtoEnum(Name = "SocialRecordType_None", Value = 0)]
    SocialRecordType_None = 0,
    [ProtoEnum(Name = "SocialRecordType_Today", Value = 1)]
    SocialRecordType_Today = 1,
    [ProtoEnum(Name = "SocialRecordType_Major", Value = 2)]
    SocialRecordType_Major = 2,
    [ProtoEnum(Name = "SocialRecordType_Mutual", Value = 3)]
    SocialRecordType_Mutual = 3,
    [ProtoEnum(Name = "SocialRecordType_Event", Value = 4)]
    SocialRecordType_Event = 4,
    [ProtoEnum(Name = "SocialRecordType_Lover_Event", Value = 16)]
    SocialRecordType_Lover_Event = 16,
    [ProtoEnum(Name = "SocialRecordType_Lover_Trifles", Value = 17)]
    SocialRecordType_Lover_Trifles = 17
  }

  /// <summary>
  /// Three codes 0 to 2; 0, enmSoulAnswerType_None, is the type's default, so a value never
  /// assigned reads as neither Agree nor Refuse.
  /// </summary>
  [ProtoContract(Name = "SoulAnswerType")]
  public enum SoulAnswerType {
    [ProtoEnum(Name = "enmSoulAnswerType_None", Value = 0)]
    enmSoulAnswerType_None = 0,
    [ProtoEnum(Name = "enmSoulAnswerType_Agree", Value = 1)]
    enmSoulAnswerType_Agree = 1,
    [ProtoEnum(Name = "enmSoulAnswerType_Refuse", Value = 2)]
    enmSoulAnswerType_Refuse = 2
  }
}
