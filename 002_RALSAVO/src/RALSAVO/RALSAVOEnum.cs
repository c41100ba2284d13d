/*
 * Declares the integer codes serialized through protobuf-net, one enum per kind of code. Each
 * member carries a ProtoEnum attribute whose Value equals its C# value, so the number written to
 * the wire and the number compared in code are the same. Nothing here has logic; other code
 * compares these values, switches on them or serializes them. Several enums give one number more
 * than one name, so equality cannot tell those names apart and Enum.ToString may return either.
 * AssetType's first block and ArenaOpt are single-bit flags, BufferType packs bit fields, and the
 * rest are plain sequences, so how a value may be combined depends on its enum.
 */
namespace RALSAVO {
   using pb = global::ProtoBuf;
   using global::System;
   using global::System.Collections.Generic;
   using global::System.Reflection;

   /// <summary>
   /// Holds four separate groups, and each one restarts at zero: targets 0–5, a cooperate sequence
   /// 0–2, a PK sequence 0–2, and Normal/SP_PK at 0–1. Because the groups share numbers,
   /// enmCastType_All, enmCastType_CooperateReq, enmCastType_PK_Key and enmCastType_Normal are all
   /// 0 and compare equal. A value of this type records nothing about which group it came from, so
   /// its meaning has to come from the context it is read in.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"CastType")]
   public enum CastType
   {
     
         /// <summary>
         /// The targeting group runs 0 through 5 in order. A switch over these cases cannot also
         /// list a cooperate, PK or normal member with the same number, because C# rejects two case
         /// labels with the same constant.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"enmCastType_All", Value=0)]
    enmCastType_All = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmCastType_Random1", Value=1)]
    enmCastType_Random1 = 1,
         [global::ProtoBuf.ProtoEnum(Name=@"enmCastType_Random2", Value=2)]
    enmCastType_Random2 = 2,
         [global::ProtoBuf.ProtoEnum(Name=@"enmCastType_OtherRandom", Value=3)]
    enmCastType_OtherRandom = 3,
         [global::ProtoBuf.ProtoEnum(Name=@"enmCastType_OtherFirst", Value=4)]
    enmCastType_OtherFirst = 4,
         [global::ProtoBuf.ProtoEnum(Name=@"enmCastType_Self", Value=5)]
    enmCastType_Self = 5,
         /// <summary>
         /// The cooperate group restarts at 0, so enmCastType_CooperateResp equals
         /// enmCastType_Random1 (both 1) and enmCastType_CooperateSucc equals enmCastType_Random2
         /// (both 2).
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"enmCastType_CooperateReq", Value=0)]
    enmCastType_CooperateReq = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmCastType_CooperateResp", Value=1)]
    enmCastType_CooperateResp = 1,
         [global::ProtoBuf.ProtoEnum(Name=@"enmCastType_CooperateSucc", Value=2)]
    enmCastType_CooperateSucc = 2,
         /// <summary>
         /// The PK group is a third 0–2 run, so enmCastType_PK_Att, enmCastType_CooperateSucc and
         /// enmCastType_Random2 are all 2.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"enmCastType_PK_Key", Value=0)]
    enmCastType_PK_Key = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmCastType_PK_Round", Value=1)]
    enmCastType_PK_Round = 1,
         [global::ProtoBuf.ProtoEnum(Name=@"enmCastType_PK_Att", Value=2)]
    enmCastType_PK_Att = 2,
         /// <summary>
         /// This two-value group reuses 0 and 1, so enmCastType_SP_PK equals enmCastType_Random1,
         /// enmCastType_CooperateResp and enmCastType_PK_Round.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"enmCastType_Normal", Value=0)]
    enmCastType_Normal = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmCastType_SP_PK", Value=1)]
    enmCastType_SP_PK = 1
   }
  
   /// <summary>
   /// Purchase modes run from 0 to 3. A freshly declared field of this type holds 0,
   /// enmBuyType_None, until something assigns it.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"BuyType")]
   public enum BuyType
   {
     
         [global::ProtoBuf.ProtoEnum(Name=@"enmBuyType_None", Value=0)]
    enmBuyType_None = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBuyType_Normal", Value=1)]
    enmBuyType_Normal = 1,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBuyType_Cart", Value=2)]
    enmBuyType_Cart = 2,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBuyType_Exp", Value=3)]
    enmBuyType_Exp = 3
   }
  
   /// <summary>
   /// The values are consecutive, not flags, so one value names exactly one list kind, and 0 means
   /// none.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"CartType")]
   public enum CartType
   {
     
         [global::ProtoBuf.ProtoEnum(Name=@"enmCartType_None", Value=0)]
    enmCartType_None = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmCartType_Cart", Value=1)]
    enmCartType_Cart = 1,
         [global::ProtoBuf.ProtoEnum(Name=@"enmCartType_Wish", Value=2)]
    enmCartType_Wish = 2
   }
  
   /// <summary>
   /// Packs three category fields and a serial into one 32-bit code. Bits 24–27 (0x0F000000) hold
   /// the owner kind, bits 20–23 (0x00F00000) the effect sign, bits 16–19 (0x000F0000) the trigger
   /// source, and the low 16 bits number the buff within its group. A category is read by masking
   /// and comparing, as in (code &amp; enmBufType_Field_Mask) == enmBufType_Field_Role.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"BufferType")]
   public enum BufferType
   {
     
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_None", Value=0)]
    enmBufType_None = 0,
         /// <summary>
         /// The owner values are 1 to 4 shifted left by 24: Role is 0x01000000, Team 0x02000000,
         /// Boss 0x03000000 and Pet 0x04000000. Boss (3) shares bits with Role and Team, so test
         /// the owner by comparing the masked nibble for equality, not with HasFlag or a nonzero
         /// AND.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Field_Mask", Value=251658240)]
    enmBufType_Field_Mask = 251658240,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Field_Role", Value=16777216)]
    enmBufType_Field_Role = 16777216,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Field_Team", Value=33554432)]
    enmBufType_Field_Team = 33554432,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Field_Boss", Value=50331648)]
    enmBufType_Field_Boss = 50331648,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Field_Pet", Value=67108864)]
    enmBufType_Field_Pet = 67108864,
         /// <summary>
         /// The effect nibble uses Positive 0x00100000 and Negative 0x00200000. Masking a code with
         /// 15728640 and comparing the result to one of these gives its sign.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Eff_Mask", Value=15728640)]
    enmBufType_Eff_Mask = 15728640,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Eff_Positive", Value=1048576)]
    enmBufType_Eff_Positive = 1048576,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Eff_Negative", Value=2097152)]
    enmBufType_Eff_Negative = 2097152,
         /// <summary>
         /// The trigger nibble uses Item 1, Skill 2 and Newplayer 3 in bits 16–19. A zero nibble,
         /// as in every Player* code below, means no trigger source is set.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Tri_Mask", Value=983040)]
    enmBufType_Tri_Mask = 983040,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Tri_Item", Value=65536)]
    enmBufType_Tri_Item = 65536,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Tri_Skill", Value=131072)]
    enmBufType_Tri_Skill = 131072,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Tri_Newplayer", Value=196608)]
    enmBufType_Tri_Newplayer = 196608,
         /// <summary>
         /// Each item buff is Role | Positive | Item plus a serial. For example, 17891329 is
         /// 0x01000000 + 0x00100000 + 0x00010000 + 1, and the serial counts up by one to 10 at
         /// enmBufType_Item_Doll (17891338). Masking enmBufType_Item_Silk (17891337) with Tri_Mask
         /// gives 65536, which is enmBufType_Tri_Item.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Item_MulExp", Value=17891329)]
    enmBufType_Item_MulExp = 17891329,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Item_MulGCoin", Value=17891330)]
    enmBufType_Item_MulGCoin = 17891330,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Item_MulTask", Value=17891331)]
    enmBufType_Item_MulTask = 17891331,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Item_MulHeart", Value=17891332)]
    enmBufType_Item_MulHeart = 17891332,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Item_Prac", Value=17891333)]
    enmBufType_Item_Prac = 17891333,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Item_Traf", Value=17891334)]
    enmBufType_Item_Traf = 17891334,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Item_AntiTraf", Value=17891335)]
    enmBufType_Item_AntiTraf = 17891335,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Item_Bubble", Value=17891336)]
    enmBufType_Item_Bubble = 17891336,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Item_Silk", Value=17891337)]
    enmBufType_Item_Silk = 17891337,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_Item_Doll", Value=17891338)]
    enmBufType_Item_Doll = 17891338,
         /// <summary>
         /// The player stat buffs come in pairs. The Mul/Inc form uses Role | Positive (0x01100000)
         /// and the Sub/Dec form uses Role | Negative (0x01200000), with the same low serial. So
         /// 17825793 and 18874369 differ only in the effect nibble: 18874369 − 17825793 = 1048576.
         /// Every code from here to PlayerShowTimeSP has a zero trigger nibble.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_PlayerManMul", Value=17825793)]
    enmBufType_PlayerManMul = 17825793,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_PlayerManSub", Value=18874369)]
    enmBufType_PlayerManSub = 18874369,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_PlayerIntInc", Value=17825794)]
    enmBufType_PlayerIntInc = 17825794,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_PlayerIntDec", Value=18874370)]
    enmBufType_PlayerIntDec = 18874370,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_PlayerDexInc", Value=17825795)]
    enmBufType_PlayerDexInc = 17825795,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_PlayerDexDec", Value=18874371)]
    enmBufType_PlayerDexDec = 18874371,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_PlayerPerInc", Value=17825796)]
    enmBufType_PlayerPerInc = 17825796,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_PlayerPerDec", Value=18874372)]
    enmBufType_PlayerPerDec = 18874372,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_PlayerChaInc", Value=17825797)]
    enmBufType_PlayerChaInc = 17825797,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_PlayerChaDec", Value=18874373)]
    enmBufType_PlayerChaDec = 18874373,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_PlayerFeeInc", Value=17825798)]
    enmBufType_PlayerFeeInc = 17825798,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_PlayerFeeDec", Value=18874374)]
    enmBufType_PlayerFeeDec = 18874374,
         /// <summary>
         /// Serials 7 to 11, Rebound through ShowTimeSP, exist only with the positive effect
         /// nibble; no negative code with these serials is declared.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_PlayerRebound", Value=17825799)]
    enmBufType_PlayerRebound = 17825799,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_PlayerTopDefense", Value=17825800)]
    enmBufType_PlayerTopDefense = 17825800,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_PlayerChaToDex", Value=17825801)]
    enmBufType_PlayerChaToDex = 17825801,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_PlayerCopy", Value=17825802)]
    enmBufType_PlayerCopy = 17825802,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_PlayerShowTimeSP", Value=17825803)]
    enmBufType_PlayerShowTimeSP = 17825803,
         /// <summary>
         /// These are Role | Positive | Newplayer plus a serial: 18022401 = 0x01000000 + 0x00100000
         /// + 0x00030000 + 1. The Newplayer trigger value 3 has both the Item and Skill bits set,
         /// so (code &amp; enmBufType_Tri_Item) != 0 is also true for these codes. Trigger checks
         /// must therefore compare the whole masked nibble.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_New_Exper", Value=18022401)]
    enmBufType_New_Exper = 18022401,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufType_New_DiamondShoes", Value=18022402)]
    enmBufType_New_DiamondShoes = 18022402,
         /// <summary>
         /// 251658241 is Field_Mask plus 1, so its owner nibble is 0xF, which matches none of Role,
         /// Team, Boss or Pet. Its effect and trigger nibbles are zero, and masking it with
         /// Field_Mask returns the mask itself.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"TransformPig", Value=251658241)]
    TransformPig = 251658241,
   }
  
   /// <summary>
   /// 0 means no event, and 1 and 2 are the two actions. They are consecutive values, not flags.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"BottleEventType")]
   public enum BottleEventType
   {
     
         [global::ProtoBuf.ProtoEnum(Name=@"enmBottleEvent_Null", Value=0)]
    enmBottleEvent_Null = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBottleEvent_Get", Value=1)]
    enmBottleEvent_Get = 1,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBottleEvent_Drop", Value=2)]
    enmBottleEvent_Drop = 2
   }
  
   /// <summary>
   /// enmAvatarType_Max shares 3 with Arena, so it is an inclusive upper bound and not a count. A
   /// range check written as value &lt;= Max accepts Arena, while value &lt; Max rejects it.
   /// Invalid is 0, the value of an unset field.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"AvatarType")]
   public enum AvatarType
   {
     
         [global::ProtoBuf.ProtoEnum(Name=@"enmAvatarType_Invalid", Value=0)]
    enmAvatarType_Invalid = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAvatarType_Normal", Value=1)]
    enmAvatarType_Normal = 1,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAvatarType_Swim", Value=2)]
    enmAvatarType_Swim = 2,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAvatarType_Arena", Value=3)]
    enmAvatarType_Arena = 3,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAvatarType_Max", Value=3)]
    enmAvatarType_Max = 3
   }
  
   /// <summary>
   /// Grades rise from F at 0 to SS at 5, so &lt; and &gt; compare them as grades.
   /// enmAvatarGrade_Num (6) is the number of grades, one past the last valid value, and fits as an
   /// array length indexed by the grade value.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"AvatarGrade")]
   public enum AvatarGrade
   {
     
         [global::ProtoBuf.ProtoEnum(Name=@"enmAvatarGrade_F", Value=0)]
    enmAvatarGrade_F = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAvatarGrade_C", Value=1)]
    enmAvatarGrade_C = 1,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAvatarGrade_B", Value=2)]
    enmAvatarGrade_B = 2,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAvatarGrade_A", Value=3)]
    enmAvatarGrade_A = 3,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAvatarGrade_S", Value=4)]
    enmAvatarGrade_S = 4,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAvatarGrade_SS", Value=5)]
    enmAvatarGrade_SS = 5,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAvatarGrade_Num", Value=6)]
    enmAvatarGrade_Num = 6
   }
  
   /// <summary>
   /// Mixes base values with alias names: NormalRound is defined as EKeyType (4), Zhaoshi as
   /// ETiming (3) and Endshow as EEndSign (9). The declared numbers are 0, 1, 2, 3, 4, 6 and 9. A
   /// cast from 5, 7 or 8 still compiles but yields a value with no name, and ToString prints the
   /// digits.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"BeatType")]
   public enum BeatType
   {
     
         [global::ProtoBuf.ProtoEnum(Name=@"enmBeatType_Normal", Value=0)]
    enmBeatType_Normal = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBeatType_ShowTime", Value=1)]
    enmBeatType_ShowTime = 1,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBeatType_FeverTime", Value=2)]
    enmBeatType_FeverTime = 2,
         [global::ProtoBuf.ProtoEnum(Name=@"ETiming", Value=3)]
    ETiming = 3,
         [global::ProtoBuf.ProtoEnum(Name=@"EKeyType", Value=4)]
    EKeyType = 4,
         /// <summary>
         /// Because NormalRound equals EKeyType, a switch can list only one of the two names as a
         /// case label.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"NormalRound", Value=4)]
    NormalRound = EKeyType,
         [global::ProtoBuf.ProtoEnum(Name=@"emBeatType_TimeKey", Value=6)]
    emBeatType_TimeKey = 6,
         [global::ProtoBuf.ProtoEnum(Name=@"Zhaoshi", Value=3)]
    Zhaoshi = ETiming,
         /// <summary>
         /// Endshow names EEndSign before that member is declared. C# allows this forward reference
         /// inside an enum as long as there is no cycle, and both members evaluate to 9, matching
         /// their ProtoEnum values.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"Endshow", Value=9)]
    Endshow = EEndSign,
         [global::ProtoBuf.ProtoEnum(Name=@"EEndSign", Value=9)]
    EEndSign = 9,
   }
  
   /// <summary>
   /// Four consecutive states from 0 to 3. A value is exactly one state, never a combination.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"BuildState")]
   public enum BuildState
   {
     
         [global::ProtoBuf.ProtoEnum(Name=@"enmBuildState_Normal", Value=0)]
    enmBuildState_Normal = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBuildState_New", Value=1)]
    enmBuildState_New = 1,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBuildState_Hot", Value=2)]
    enmBuildState_Hot = 2,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBuildState_Close", Value=3)]
    enmBuildState_Close = 3
   }
  
   /// <summary>
   /// Time (0) and Round (1) say whether a duration counts time or rounds. TimeBuf is a separate
   /// value, 2, not an alias of enmBufDuring_Time, so a switch that handles only enmBufDuring_Time
   /// does not catch TimeBuf.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"BufDuringType")]
   public enum BufDuringType
   {
     
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufDuring_Time", Value=0)]
    enmBufDuring_Time = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBufDuring_Round", Value=1)]
    enmBufDuring_Round = 1,
         [global::ProtoBuf.ProtoEnum(Name=@"TimeBuf", Value=2)]
    TimeBuf = 2,
   }
  
   /// <summary>
   /// None 0, Accept 1 and Refuse 2 are followed by Agreed 3, AnswerAccept 4 and AnswerRefuse 5.
   /// These are distinct numbers, not aliases, so a test against enmAnswerResultType_Accept is
   /// false for AnswerAccept.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"AnswerResultType")]
   public enum AnswerResultType
   {
     
         [global::ProtoBuf.ProtoEnum(Name=@"enmAnswerResultType_None", Value=0)]
    enmAnswerResultType_None = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAnswerResultType_Accept", Value=1)]
    enmAnswerResultType_Accept = 1,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAnswerResultType_Refuse", Value=2)]
    enmAnswerResultType_Refuse = 2,
         [global::ProtoBuf.ProtoEnum(Name=@"Agreed", Value=3)]
    Agreed = 3,
         [global::ProtoBuf.ProtoEnum(Name=@"AnswerAccept", Value=4)]
    AnswerAccept = 4,
         [global::ProtoBuf.ProtoEnum(Name=@"AnswerRefuse", Value=5)]
    AnswerRefuse = 5,
   }
  
   /// <summary>
   /// 0 means no ban. 1 and 2 choose whether the ban is keyed by role ID or by account.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"BanType")]
   public enum BanType
   {
     
         [global::ProtoBuf.ProtoEnum(Name=@"enmBanType_None", Value=0)]
    enmBanType_None = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBanType_RoleID", Value=1)]
    enmBanType_RoleID = 1,
         [global::ProtoBuf.ProtoEnum(Name=@"enmBanType_Account", Value=2)]
    enmBanType_Account = 2
   }
  
   /// <summary>
   /// There are two key kinds, 0 and 1. An unset field reads as enmCDKeyType_Normal because it is
   /// 0.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"CDKeyType")]
   public enum CDKeyType
   {
     
         [global::ProtoBuf.ProtoEnum(Name=@"enmCDKeyType_Normal", Value=0)]
    enmCDKeyType_Normal = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmCDKeyType_WX", Value=1)]
    enmCDKeyType_WX = 1
   }
  
   /// <summary>
   /// enmArenaNoti_Null (0) and ArenaNoti_None (5) are different numbers, so a test for 0 alone
   /// lets 5 through. Victory, Defeat, Defeated and Victoryed are the separate values 1, 2, 3 and
   /// 4.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"ArenaNoti")]
   public enum ArenaNoti
   {
     
         [global::ProtoBuf.ProtoEnum(Name=@"enmArenaNoti_Null", Value=0)]
    enmArenaNoti_Null = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmArenaNoti_Victory", Value=1)]
    enmArenaNoti_Victory = 1,
         [global::ProtoBuf.ProtoEnum(Name=@"enmArenaNoti_Defeat", Value=2)]
    enmArenaNoti_Defeat = 2,
         [global::ProtoBuf.ProtoEnum(Name=@"enmArenaNoti_Defeated", Value=3)]
    enmArenaNoti_Defeated = 3,
         [global::ProtoBuf.ProtoEnum(Name=@"enmArenaNoti_Victoryed", Value=4)]
    enmArenaNoti_Victoryed = 4,
         [global::ProtoBuf.ProtoEnum(Name=@"ArenaNoti_None", Value=5)]
    ArenaNoti_None = 5,
   }
  
   /// <summary>
   /// Every value after Null is a single bit from 1 to 64, so values can be ORed into one number
   /// and tested with AND. For example, GetMyInfo | Challenge is 6, and 6 &amp; 4 is nonzero. The
   /// enum has no Flags attribute, so ToString on a combined value prints the number rather than
   /// member names.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"ArenaOpt")]
   public enum ArenaOpt
   {
     
         [global::ProtoBuf.ProtoEnum(Name=@"enmArenaOpt_Null", Value=0)]
    enmArenaOpt_Null = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmArenaOpt_GetRankInfo", Value=1)]
    enmArenaOpt_GetRankInfo = 1,
         [global::ProtoBuf.ProtoEnum(Name=@"enmArenaOpt_GetMyInfo", Value=2)]
    enmArenaOpt_GetMyInfo = 2,
         [global::ProtoBuf.ProtoEnum(Name=@"enmArenaOpt_Challenge", Value=4)]
    enmArenaOpt_Challenge = 4,
         [global::ProtoBuf.ProtoEnum(Name=@"enmArenaOpt_GetTodayVictoryPrize", Value=8)]
    enmArenaOpt_GetTodayVictoryPrize = 8,
         [global::ProtoBuf.ProtoEnum(Name=@"enmArenaOpt_BuyChance", Value=16)]
    enmArenaOpt_BuyChance = 16,
         [global::ProtoBuf.ProtoEnum(Name=@"enmArenaOpt_AreanRecord", Value=32)]
    enmArenaOpt_AreanRecord = 32,
         [global::ProtoBuf.ProtoEnum(Name=@"enmArenaOpt_ResetChallenageCD", Value=64)]
    enmArenaOpt_ResetChallenageCD = 64
   }
  
   /// <summary>
   /// Player and NPC each appear twice with different numbers: enmArenaPlayerType_Player is 1 and
   /// APT_PLAYER is 3, while enmArenaPlayerType_NPC is 2 and APT_NPC is 4. A test written against
   /// one name misses values stored under the other.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"ArenaPlayerType")]
   public enum ArenaPlayerType
   {
     
         [global::ProtoBuf.ProtoEnum(Name=@"enmArenaPlayerType_Null", Value=0)]
    enmArenaPlayerType_Null = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmArenaPlayerType_Player", Value=1)]
    enmArenaPlayerType_Player = 1,
         [global::ProtoBuf.ProtoEnum(Name=@"enmArenaPlayerType_NPC", Value=2)]
    enmArenaPlayerType_NPC = 2,
         [global::ProtoBuf.ProtoEnum(Name=@"APT_PLAYER", Value=3)]
    APT_PLAYER = 3,
         [global::ProtoBuf.ProtoEnum(Name=@"APT_NPC", Value=4)]
    APT_NPC = 4,
   }
  
   /// <summary>
   /// Invalid is 0, followed by Talk at 1 and Item at 2. They are consecutive values, not flags.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"ArrangeType")]
   public enum ArrangeType
   {
     
         [global::ProtoBuf.ProtoEnum(Name=@"enmArrType_Invalid", Value=0)]
    enmArrType_Invalid = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmArrType_Talk", Value=1)]
    enmArrType_Talk = 1,
         [global::ProtoBuf.ProtoEnum(Name=@"enmArrType_Item", Value=2)]
    enmArrType_Item = 2
   }
  
   /// <summary>
   /// Holds two numbering schemes. From enmAssetType_Money to enmAssetType_Rich, each value is one
   /// bit, 1 &lt;&lt; n, where n is the matching AssetIndex: Money is 1 &lt;&lt; 0, GWealth is 1
   /// &lt;&lt; 3 = 8 and Rich is 1 &lt;&lt; 13 = 8192. From 8193 on, values count up by one and are
   /// not single bits. They must not be ORed with, or tested by AND against, the first block:
   /// ASSET_TYPE_STAMINA (8193) &amp; enmAssetType_Money (1) gives 1.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"AssetType")]
   public enum AssetType
   {
     
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetType_None", Value=0)]
    enmAssetType_None = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetType_Money", Value=1)]
    enmAssetType_Money = 1,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetType_Score", Value=2)]
    enmAssetType_Score = 2,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetType_GCoin", Value=4)]
    enmAssetType_GCoin = 4,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetType_GWealth", Value=8)]
    enmAssetType_GWealth = 8,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetType_Experience", Value=16)]
    enmAssetType_Experience = 16,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetType_Level", Value=32)]
    enmAssetType_Level = 32,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetType_Achieve", Value=64)]
    enmAssetType_Achieve = 64,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetType_Stamina", Value=128)]
    enmAssetType_Stamina = 128,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetType_Energe", Value=256)]
    enmAssetType_Energe = 256,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetType_Dance", Value=512)]
    enmAssetType_Dance = 512,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetType_Soul", Value=1024)]
    enmAssetType_Soul = 1024,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetType_Prest", Value=2048)]
    enmAssetType_Prest = 2048,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetType_Pop", Value=4096)]
    enmAssetType_Pop = 4096,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetType_Rich", Value=8192)]
    enmAssetType_Rich = 8192,
         /// <summary>
         /// The sequential block starts at 8193, one past the highest bit value. Each name here is
         /// its own asset code unless it is defined as another member's name.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"ASSET_TYPE_STAMINA", Value=8193)]
    ASSET_TYPE_STAMINA = 8193,
         [global::ProtoBuf.ProtoEnum(Name=@"ASSET_TYPE_POWER", Value=8194)]
    ASSET_TYPE_POWER = 8194,
         [global::ProtoBuf.ProtoEnum(Name=@"Gold", Value=8195)]
    Gold = 8195,
         [global::ProtoBuf.ProtoEnum(Name=@"COUPON", Value=8196)]
    COUPON = 8196,
         [global::ProtoBuf.ProtoEnum(Name=@"JIPAI", Value=8197)]
    JIPAI = 8197,
         /// <summary>
         /// ASSET_TYPE_GCOIN is defined as GCoin, a member declared further down. C# resolves the
         /// forward reference, so its value is 8201, and no name is given 8198.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"ASSET_TYPE_GCOIN", Value=8201)]
    ASSET_TYPE_GCOIN = GCoin,
         [global::ProtoBuf.ProtoEnum(Name=@"Money", Value=8199)]
    Money = 8199,
         [global::ProtoBuf.ProtoEnum(Name=@"Score", Value=8200)]
    Score = 8200,
         /// <summary>
         /// GCoin (8201) is the value that ASSET_TYPE_GCOIN and AT_GCOIN alias. GCOIN (8217) and
         /// enmAssetType_GCoin (4) are different codes despite the similar spelling, so match the
         /// exact member.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"GCoin", Value=8201)]
    GCoin = 8201,
         [global::ProtoBuf.ProtoEnum(Name=@"BCLOTH", Value=8202)]
    BCLOTH = 8202,
         [global::ProtoBuf.ProtoEnum(Name=@"AT_PlayerProp1", Value=8203)]
    AT_PlayerProp1 = 8203,
         [global::ProtoBuf.ProtoEnum(Name=@"Psychic", Value=8204)]
    Psychic = 8204,
         [global::ProtoBuf.ProtoEnum(Name=@"KBind_Gold", Value=8205)]
    KBind_Gold = 8205,
         [global::ProtoBuf.ProtoEnum(Name=@"GWealth", Value=8206)]
    GWealth = 8206,
         /// <summary>
         /// AT_GCOIN aliases GCoin (8201), AT_MONEY aliases Money (8199) and AT_SCORE aliases Score
         /// (8200). Each alias sits where the next sequential number would fall, so 8207, 8210 and
         /// 8234 have no name.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"AT_GCOIN", Value=8201)]
    AT_GCOIN = GCoin,
         [global::ProtoBuf.ProtoEnum(Name=@"AT_STAMINA", Value=8208)]
    AT_STAMINA = 8208,
         [global::ProtoBuf.ProtoEnum(Name=@"AT_Exp", Value=8209)]
    AT_Exp = 8209,
         /// <summary>
         /// AT_MONEY and Money are the same constant, so a switch may list only one of them as a
         /// case.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"AT_MONEY", Value=8199)]
    AT_MONEY = Money,
         [global::ProtoBuf.ProtoEnum(Name=@"AT_GWEALTH", Value=8211)]
    AT_GWEALTH = 8211,
         [global::ProtoBuf.ProtoEnum(Name=@"ASSET_ROLE_LEVEL", Value=8212)]
    ASSET_ROLE_LEVEL = 8212,
         [global::ProtoBuf.ProtoEnum(Name=@"BCoin", Value=8213)]
    BCoin = 8213,
         [global::ProtoBuf.ProtoEnum(Name=@"Coin", Value=8214)]
    Coin = 8214,
         [global::ProtoBuf.ProtoEnum(Name=@"ASSETTYPE_COIN", Value=8215)]
    ASSETTYPE_COIN = 8215,
         [global::ProtoBuf.ProtoEnum(Name=@"ASSETTYPE_POINT", Value=8216)]
    ASSETTYPE_POINT = 8216,
         [global::ProtoBuf.ProtoEnum(Name=@"GCOIN", Value=8217)]
    GCOIN = 8217,
         [global::ProtoBuf.ProtoEnum(Name=@"EXP", Value=8218)]
    EXP = 8218,
         [global::ProtoBuf.ProtoEnum(Name=@"AT_GUILD_CONTRIBUTION", Value=8219)]
    AT_GUILD_CONTRIBUTION = 8219,
         [global::ProtoBuf.ProtoEnum(Name=@"KBind_Copper", Value=8220)]
    KBind_Copper = 8220,
         [global::ProtoBuf.ProtoEnum(Name=@"KExchange", Value=8221)]
    KExchange = 8221,
         [global::ProtoBuf.ProtoEnum(Name=@"GlobelCoin", Value=8222)]
    GlobelCoin = 8222,
         [global::ProtoBuf.ProtoEnum(Name=@"Power", Value=8223)]
    Power = 8223,
         [global::ProtoBuf.ProtoEnum(Name=@"yx", Value=8224)]
    yx = 8224,
         [global::ProtoBuf.ProtoEnum(Name=@"Prest", Value=8225)]
    Prest = 8225,
         [global::ProtoBuf.ProtoEnum(Name=@"Ach", Value=8226)]
    Ach = 8226,
         [global::ProtoBuf.ProtoEnum(Name=@"Shares", Value=8227)]
    Shares = 8227,
         [global::ProtoBuf.ProtoEnum(Name=@"ASSET_TYPE_FRUIT_COUNT", Value=8228)]
    ASSET_TYPE_FRUIT_COUNT = 8228,
         [global::ProtoBuf.ProtoEnum(Name=@"ASSET_TYPE_STONE_COUNT", Value=8229)]
    ASSET_TYPE_STONE_COUNT = 8229,
         [global::ProtoBuf.ProtoEnum(Name=@"ASSET_TYPE_STONE2_COUNT", Value=8230)]
    ASSET_TYPE_STONE2_COUNT = 8230,
         [global::ProtoBuf.ProtoEnum(Name=@"AT_Soul", Value=8231)]
    AT_Soul = 8231,
         [global::ProtoBuf.ProtoEnum(Name=@"AT_Nurse", Value=8232)]
    AT_Nurse = 8232,
         [global::ProtoBuf.ProtoEnum(Name=@"AT_Achieve", Value=8233)]
    AT_Achieve = 8233,
         /// <summary>
         /// AT_SCORE equals Score (8200), not ASSET_SCORE, which is the separate code 8246.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"AT_SCORE", Value=8200)]
    AT_SCORE = Score,
         [global::ProtoBuf.ProtoEnum(Name=@"ASSETTYPE_COUPON", Value=8235)]
    ASSETTYPE_COUPON = 8235,
         [global::ProtoBuf.ProtoEnum(Name=@"ASSETTYPE_DIAMOND", Value=8236)]
    ASSETTYPE_DIAMOND = 8236,
         /// <summary>
         /// Invalid is 8237, not 0. An unset AssetType field reads as enmAssetType_None (0), so a
         /// check against Invalid alone does not detect an unset value.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"Invalid", Value=8237)]
    Invalid = 8237,
         [global::ProtoBuf.ProtoEnum(Name=@"Achieve", Value=8238)]
    Achieve = 8238,
         [global::ProtoBuf.ProtoEnum(Name=@"Sp_Valu", Value=8239)]
    Sp_Valu = 8239,
         [global::ProtoBuf.ProtoEnum(Name=@"Health", Value=8240)]
    Health = 8240,
         [global::ProtoBuf.ProtoEnum(Name=@"AchievePoints", Value=8241)]
    AchievePoints = 8241,
         [global::ProtoBuf.ProtoEnum(Name=@"emRedDiamond", Value=8242)]
    emRedDiamond = 8242,
         [global::ProtoBuf.ProtoEnum(Name=@"AT_LOVECURRENCY", Value=8243)]
    AT_LOVECURRENCY = 8243,
         [global::ProtoBuf.ProtoEnum(Name=@"AT_HEART", Value=8244)]
    AT_HEART = 8244,
         [global::ProtoBuf.ProtoEnum(Name=@"ASSET_YDB", Value=8245)]
    ASSET_YDB = 8245,
         [global::ProtoBuf.ProtoEnum(Name=@"ASSET_SCORE", Value=8246)]
    ASSET_SCORE = 8246,
         [global::ProtoBuf.ProtoEnum(Name=@"ASSET_PRESENT_GOLD", Value=8247)]
    ASSET_PRESENT_GOLD = 8247,
         [global::ProtoBuf.ProtoEnum(Name=@"ASSET_PRESENT_WEALTH", Value=8248)]
    ASSET_PRESENT_WEALTH = 8248,
         [global::ProtoBuf.ProtoEnum(Name=@"ASSET_EXP", Value=8249)]
    ASSET_EXP = 8249,
         [global::ProtoBuf.ProtoEnum(Name=@"ASSET_ACHIEVE", Value=8250)]
    ASSET_ACHIEVE = 8250,
         [global::ProtoBuf.ProtoEnum(Name=@"ASSET_SP_STAMINA", Value=8251)]
    ASSET_SP_STAMINA = 8251,
         [global::ProtoBuf.ProtoEnum(Name=@"ASSET_SP_SOUL", Value=8252)]
    ASSET_SP_SOUL = 8252,
         [global::ProtoBuf.ProtoEnum(Name=@"ASSET_SP_PRESTIGIOUS", Value=8253)]
    ASSET_SP_PRESTIGIOUS = 8253,
         [global::ProtoBuf.ProtoEnum(Name=@"ASSET_SP_DANCE_SCORE", Value=8254)]
    ASSET_SP_DANCE_SCORE = 8254,
         [global::ProtoBuf.ProtoEnum(Name=@"ASSET_SP_POPULARITY", Value=8255)]
    ASSET_SP_POPULARITY = 8255,
         [global::ProtoBuf.ProtoEnum(Name=@"ASSET_SP_LAVISH", Value=8256)]
    ASSET_SP_LAVISH = 8256,
         /// <summary>
         /// ResDiamond, 8257, is the highest AssetType value. The sequential block runs from 8193
         /// up to here, apart from the three unnamed gaps.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"ResDiamond", Value=8257)]
    ResDiamond = 8257,
   }
  
   /// <summary>
   /// Zero-based positions 0 to 13, one for each single-bit AssetType member, in the same order.
   /// enmAssetIndex_Max (14) is the count, one past the last index, and fits as an array length.
   /// The bit form is 1 &lt;&lt; index for every member, so enmAssetIndex_Soul (10) gives 1024,
   /// which is enmAssetType_Soul.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"AssetIndex")]
   public enum AssetIndex
   {
     
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetIndex_Money", Value=0)]
    enmAssetIndex_Money = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetIndex_Score", Value=1)]
    enmAssetIndex_Score = 1,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetIndex_GCoin", Value=2)]
    enmAssetIndex_GCoin = 2,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetIndex_GWealth", Value=3)]
    enmAssetIndex_GWealth = 3,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetIndex_Experience", Value=4)]
    enmAssetIndex_Experience = 4,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetIndex_Level", Value=5)]
    enmAssetIndex_Level = 5,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetIndex_Achieve", Value=6)]
    enmAssetIndex_Achieve = 6,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetIndex_Stamina", Value=7)]
    enmAssetIndex_Stamina = 7,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetIndex_Energe", Value=8)]
    enmAssetIndex_Energe = 8,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetIndex_Dance", Value=9)]
    enmAssetIndex_Dance = 9,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetIndex_Soul", Value=10)]
    enmAssetIndex_Soul = 10,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetIndex_Prest", Value=11)]
    enmAssetIndex_Prest = 11,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetIndex_Pop", Value=12)]
    enmAssetIndex_Pop = 12,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetIndex_Rich", Value=13)]
    enmAssetIndex_Rich = 13,
         [global::ProtoBuf.ProtoEnum(Name=@"enmAssetIndex_Max", Value=14)]
    enmAssetIndex_Max = 14
   }
  
   /// <summary>
   /// Codes are grouped by their hundred-thousands digit, which code / 100000 gives: 300002 /
   /// 100000 = 3, the lobby block. 1xxxxx is role creation, 2xxxxx the world map, 3xxxxx the lobby,
   /// 4xxxxx luck draw, 5xxxxx CloseBG, StopCamera and DisapperaOthers, and 6xxxxx downloads. The
   /// values 0 and 1 sit outside all blocks.
   /// </summary>
   [global::ProtoBuf.ProtoContract(Name=@"Buttun")]
   public enum Buttun
   {
     
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_None", Value=0)]
    enmButtun_None = 0,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Goods", Value=1)]
    enmButtun_Goods = 1,
         /// <summary>
         /// The role-creation buttons run from 100001 to 100005: four numbered roles, then Random.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_CreateRole_Role1", Value=100001)]
    enmButtun_CreateRole_Role1 = 100001,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_CreateRole_Role2", Value=100002)]
    enmButtun_CreateRole_Role2 = 100002,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_CreateRole_Role3", Value=100003)]
    enmButtun_CreateRole_Role3 = 100003,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_CreateRole_Role4", Value=100004)]
    enmButtun_CreateRole_Role4 = 100004,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_CreateRole_Random", Value=100005)]
    enmButtun_CreateRole_Random = 100005,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_WorldMap_Head", Value=200001)]
    enmButtun_WorldMap_Head = 200001,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Lobby_CreatRoom", Value=300001)]
    enmButtun_Lobby_CreatRoom = 300001,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Lobby_QuickJoin", Value=300002)]
    enmButtun_Lobby_QuickJoin = 300002,
         /// <summary>
         /// The luck-draw block holds only the two preview buttons, 400001 and 400002.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_LuckDraw_Nor_Preview", Value=400001)]
    enmButtun_LuckDraw_Nor_Preview = 400001,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_LuckDraw_Rare_Preview", Value=400002)]
    enmButtun_LuckDraw_Rare_Preview = 400002,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_CloseBG", Value=500001)]
    enmButtun_CloseBG = 500001,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_StopCamera", Value=500002)]
    enmButtun_StopCamera = 500002,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_DisapperaOthers", Value=500003)]
    enmButtun_DisapperaOthers = 500003,
         /// <summary>
         /// In the download codes, the hundreds digit selects download 1, 2 or 3 (600001, 600101,
         /// 600201), and the last two digits select the step, 01 to 12 in the same order for each.
         /// For example, enmButtun_Error_Check2_Md5 is 600000 + 100 × (2 − 1) + 9 = 600109.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_StartDownload1", Value=600001)]
    enmButtun_StartDownload1 = 600001,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_CancelDownload1", Value=600002)]
    enmButtun_CancelDownload1 = 600002,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_GiveupDownload1", Value=600003)]
    enmButtun_GiveupDownload1 = 600003,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_EndDownload1", Value=600004)]
    enmButtun_EndDownload1 = 600004,
         /// <summary>
         /// Steps 05 to 08 are download errors (HD, Write, Network, Unknown), and steps 09 to 12
         /// are check errors (Md5, HD, Write, Unknown).
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Download1_HD", Value=600005)]
    enmButtun_Error_Download1_HD = 600005,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Download1_Write", Value=600006)]
    enmButtun_Error_Download1_Write = 600006,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Download1_Network", Value=600007)]
    enmButtun_Error_Download1_Network = 600007,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Download1_Unknown", Value=600008)]
    enmButtun_Error_Download1_Unknown = 600008,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Check1_Md5", Value=600009)]
    enmButtun_Error_Check1_Md5 = 600009,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Check1_HD", Value=600010)]
    enmButtun_Error_Check1_HD = 600010,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Check1_Write", Value=600011)]
    enmButtun_Error_Check1_Write = 600011,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Check1_Unknown", Value=600012)]
    enmButtun_Error_Check1_Unknown = 600012,
         /// <summary>
         /// Each second-download code is its first-download counterpart plus 100, so 600004
         /// (EndDownload1) becomes 600104 (EndDownload2).
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_StartDownload2", Value=600101)]
    enmButtun_StartDownload2 = 600101,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_CancelDownload2", Value=600102)]
    enmButtun_CancelDownload2 = 600102,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_GiveupDownload2", Value=600103)]
    enmButtun_GiveupDownload2 = 600103,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_EndDownload2", Value=600104)]
    enmButtun_EndDownload2 = 600104,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Download2_HD", Value=600105)]
    enmButtun_Error_Download2_HD = 600105,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Download2_Write", Value=600106)]
    enmButtun_Error_Download2_Write = 600106,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Download2_Network", Value=600107)]
    enmButtun_Error_Download2_Network = 600107,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Download2_Unknown", Value=600108)]
    enmButtun_Error_Download2_Unknown = 600108,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Check2_Md5", Value=600109)]
    enmButtun_Error_Check2_Md5 = 600109,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Check2_HD", Value=600110)]
    enmButtun_Error_Check2_HD = 600110,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Check2_Write", Value=600111)]
    enmButtun_Error_Check2_Write = 600111,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Check2_Unknown", Value=600112)]
    enmButtun_Error_Check2_Unknown = 600112,
         /// <summary>
         /// Each third-download code adds 200 to its first-download counterpart.
         /// enmButtun_Error_Check3_Unknown, 600212, is the largest Buttun value.
         /// </summary>
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_StartDownload3", Value=600201)]
    enmButtun_StartDownload3 = 600201,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_CancelDownload3", Value=600202)]
    enmButtun_CancelDownload3 = 600202,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_GiveupDownload3", Value=600203)]
    enmButtun_GiveupDownload3 = 600203,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_EndDownload3", Value=600204)]
    enmButtun_EndDownload3 = 600204,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Download3_HD", Value=600205)]
    enmButtun_Error_Download3_HD = 600205,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Download3_Write", Value=600206)]
    enmButtun_Error_Download3_Write = 600206,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Download3_Network", Value=600207)]
    enmButtun_Error_Download3_Network = 600207,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Download3_Unknown", Value=600208)]
    enmButtun_Error_Download3_Unknown = 600208,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Check3_Md5", Value=600209)]
    enmButtun_Error_Check3_Md5 = 600209,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Check3_HD", Value=600210)]
    enmButtun_Error_Check3_HD = 600210,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Check3_Write", Value=600211)]
    enmButtun_Error_Check3_Write = 600211,
         [global::ProtoBuf.ProtoEnum(Name=@"enmButtun_Error_Check3_Unknown", Value=600212)]
    enmButtun_Error_Check3_Unknown = 600212
   }
  
}
