/*
 * Declares the enumerations that protobuf-net uses for the numbered fields of the game's network
 * messages. Each type carries ProtoContract and each member ProtoEnum, whose Name is the wire name
 * and whose Value equals the member's own C# value. No methods live here; the types are plain sets
 * of values. Three patterns recur: codes counting up from zero, bit flags in powers of two that
 * can be OR-ed into one integer, and packed identifiers whose bit ranges are read with the mask
 * members of GameSkillType. Several enums hold members with like names but different values, and
 * these never compare equal.
 */
namespace RALSAVO
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;

	#region Enums

	/// <summary>
	/// Zero, enmGender_Unknown, is what default(Gender) gives. Each member is its own wire value. A
	/// test against enmGender_Male (1) does not match GENDER_MAN (6), Gender_Male (8) or MALE (9),
	/// and enmGender_Female (2) does not match GENDER_WOMAN (5) or Gender_Female (7).
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "Gender")]
	public enum Gender
	{		
		[global::ProtoBuf.ProtoEnum(Name = "enmGender_Unknown", Value = 0)]
		enmGender_Unknown = 0,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGender_Male", Value = 1)]
		enmGender_Male = 1,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGender_Female", Value = 2)]
		enmGender_Female = 2,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGender_Unisex", Value = 3)]
		enmGender_Unisex = 3,
		[global::ProtoBuf.ProtoEnum(Name = "GherBoy", Value = 4)]
		GherBoy = 4,
		[global::ProtoBuf.ProtoEnum(Name = "GENDER_WOMAN", Value = 5)]
		GENDER_WOMAN = 5,
		[global::ProtoBuf.ProtoEnum(Name = "GENDER_MAN", Value = 6)]
		GENDER_MAN = 6,
		[global::ProtoBuf.ProtoEnum(Name = "Gender_Female", Value = 7)]
		Gender_Female = 7,
		[global::ProtoBuf.ProtoEnum(Name = "Gender_Male", Value = 8)]
		Gender_Male = 8,
		[global::ProtoBuf.ProtoEnum(Name = "MALE", Value = 9)]
		MALE = 9,
		/// <summary>
		/// GENDER_UNKNOW (10) is distinct from enmGender_Unknown (0); only 0 is the C# default of
		/// the enum.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "GENDER_UNKNOW", Value = 10)]
		GENDER_UNKNOW = 10,
	}

	/// <summary>
	/// Selects how a guild lookup is keyed. enmGetGuildInfo_ByID (1) and Get_ByID (2) are separate
	/// values, so a switch that handles one does not handle the other.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "GetGuildInfoType")]
	public enum GetGuildInfoType
	{		
		[global::ProtoBuf.ProtoEnum(Name = "enmGetGuildInfo_ByIndex", Value = 0)]
		enmGetGuildInfo_ByIndex = 0,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGetGuildInfo_ByID", Value = 1)]
		enmGetGuildInfo_ByID = 1,
		[global::ProtoBuf.ProtoEnum(Name = "Get_ByID", Value = 2)]
		Get_ByID = 2,
	}

	/// <summary>
	/// The values fall into runs of Water, SpeedUp and Reap. The P_ members take 1 to 3, the A_
	/// members 4 to 6, the One members 8 to 10 and the All members 11 to 13, and 0 and 7 stand
	/// apart. Within each run Reap is Water + 2. Between the P_ and A_ runs, and between the One
	/// and All runs, the offset is 3: enmGardenEventType_P_Reap (3) + 3 = enmGardenEventType_A_Reap
	/// (6), and ReapOne (10) + 3 = ReapAll (13).
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "GardenEventType")]
	public enum GardenEventType
	{		
		[global::ProtoBuf.ProtoEnum(Name = "enmGardenEventType_Null", Value = 0)]
		enmGardenEventType_Null = 0,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGardenEventType_P_Water", Value = 1)]
		enmGardenEventType_P_Water = 1,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGardenEventType_P_SpeedUp", Value = 2)]
		enmGardenEventType_P_SpeedUp = 2,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGardenEventType_P_Reap", Value = 3)]
		enmGardenEventType_P_Reap = 3,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGardenEventType_A_Water", Value = 4)]
		enmGardenEventType_A_Water = 4,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGardenEventType_A_SpeedUp", Value = 5)]
		enmGardenEventType_A_SpeedUp = 5,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGardenEventType_A_Reap", Value = 6)]
		enmGardenEventType_A_Reap = 6,
		[global::ProtoBuf.ProtoEnum(Name = "DefaultEvent", Value = 7)]
		DefaultEvent = 7,
		[global::ProtoBuf.ProtoEnum(Name = "WaterOne", Value = 8)]
		WaterOne = 8,
		[global::ProtoBuf.ProtoEnum(Name = "SpeedupOne", Value = 9)]
		SpeedupOne = 9,
		[global::ProtoBuf.ProtoEnum(Name = "ReapOne", Value = 10)]
		ReapOne = 10,
		[global::ProtoBuf.ProtoEnum(Name = "WaterAll", Value = 11)]
		WaterAll = 11,
		[global::ProtoBuf.ProtoEnum(Name = "SpeedupAll", Value = 12)]
		SpeedupAll = 12,
		[global::ProtoBuf.ProtoEnum(Name = "ReapAll", Value = 13)]
		ReapAll = 13,
	}
	
	/// <summary>
	/// Flags from 4 up each hold one bit and can be OR-ed into one integer. For example,
	/// enmDateFlag_Friend | enmDateFlag_Mall gives 96, which no member names, so a flag is tested
	/// by masking with it rather than by equality with a member. The enum has no [Flags] attribute,
	/// so ToString on such a combined value prints the number, here "96".
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "GameDataFlag")]
	public enum GameDataFlag
	{		
		[global::ProtoBuf.ProtoEnum(Name = "enmDataFlag_None", Value = 0)]
		enmDataFlag_None = 0,		
		[global::ProtoBuf.ProtoEnum(Name = "enmDataFlag_Fresh_New", Value = 1)]
		enmDataFlag_Fresh_New = 1,		
		[global::ProtoBuf.ProtoEnum(Name = "enmDataFlag_Fresh_Old", Value = 2)]
		enmDataFlag_Fresh_Old = 2,		
		/// <summary>
		/// FreshMask (3) covers both Fresh bits as a two-bit field. A flag word &amp; 3 yields 1
		/// for New, 2 for Old, 0 for neither, and 3 when both bits are set.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "enmDataFlag_FreshMask", Value = 3)]
		enmDataFlag_FreshMask = 3,		
		/// <summary>
		/// enmDataFlag_ExperBuy (4, bit 2) is the first single-bit flag above the Fresh field. Each
		/// later member doubles, up to enmDateFlag_Kiki (16384, bit 14).
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "enmDataFlag_ExperBuy", Value = 4)]
		enmDataFlag_ExperBuy = 4,		
		[global::ProtoBuf.ProtoEnum(Name = "enmDateFlag_LoveTree", Value = 8)]
		enmDateFlag_LoveTree = 8,		
		[global::ProtoBuf.ProtoEnum(Name = "enmDateFlag_Setting", Value = 16)]
		enmDateFlag_Setting = 16,		
		[global::ProtoBuf.ProtoEnum(Name = "enmDateFlag_Friend", Value = 32)]
		enmDateFlag_Friend = 32,		
		[global::ProtoBuf.ProtoEnum(Name = "enmDateFlag_Mall", Value = 64)]
		enmDateFlag_Mall = 64,		
		[global::ProtoBuf.ProtoEnum(Name = "enmDateFlag_TeachRHYTHM", Value = 128)]
		enmDateFlag_TeachRHYTHM = 128,		
		[global::ProtoBuf.ProtoEnum(Name = "enmDateFlag_TeachAU", Value = 256)]
		enmDateFlag_TeachAU = 256,		
		[global::ProtoBuf.ProtoEnum(Name = "enmDateFlag_UpPhoto", Value = 512)]
		enmDateFlag_UpPhoto = 512,		
		[global::ProtoBuf.ProtoEnum(Name = "enmDateFlag_SysItem", Value = 1024)]
		enmDateFlag_SysItem = 1024,		
		[global::ProtoBuf.ProtoEnum(Name = "enmDateFlag_LevelUpItem", Value = 2048)]
		enmDateFlag_LevelUpItem = 2048,		
		[global::ProtoBuf.ProtoEnum(Name = "enmDateFlag_RankUpItem", Value = 4096)]
		enmDateFlag_RankUpItem = 4096,		
		[global::ProtoBuf.ProtoEnum(Name = "enmDateFlag_Pet", Value = 8192)]
		enmDateFlag_Pet = 8192,		
		[global::ProtoBuf.ProtoEnum(Name = "enmDateFlag_Kiki", Value = 16384)]
		enmDateFlag_Kiki = 16384,
		/// <summary>
		/// No member of the protocol marks the custom-effect guide as seen: the next free bit, as
		/// HasDataFlag reads each flag as bits of nDataFlag.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "HasCustomEffect", Value = 32768)]
		HasCustomEffect = 32768,
	}
	
	/// <summary>
	/// Zero is enmGameEndReason_Normal, so a reason left at the C# default reads as a normal end.
	/// enmGameEndReason_Unknown (4) is not the default. The values count up by one to
	/// GameEndReason_SelfKickByClient (5).
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "GameEndReason")]
	public enum GameEndReason
	{		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameEndReason_Normal", Value = 0)]
		enmGameEndReason_Normal = 0,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameEndReason_LoadTimeOut", Value = 1)]
		enmGameEndReason_LoadTimeOut = 1,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameEndReason_AnalyticTimeOut", Value = 2)]
		enmGameEndReason_AnalyticTimeOut = 2,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameEndReason_Exit", Value = 3)]
		enmGameEndReason_Exit = 3,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameEndReason_Unknown", Value = 4)]
		enmGameEndReason_Unknown = 4,
		[global::ProtoBuf.ProtoEnum(Name = "GameEndReason_SelfKickByClient", Value = 5)]
		GameEndReason_SelfKickByClient = 5,
	}
	
	/// <summary>
	/// These are plain codes, not flags. enmGameMeans_Play (0) and Play (2) are distinct values, as
	/// are enmGameMeans_Observe (1) and GMS_OBSERVER (3). GMS_PLAYER (6) is separate from both play
	/// members.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "GameMeans")]
	public enum GameMeans
	{		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameMeans_Play", Value = 0)]
		enmGameMeans_Play = 0,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameMeans_Observe", Value = 1)]
		enmGameMeans_Observe = 1,
		[global::ProtoBuf.ProtoEnum(Name = "Play", Value = 2)]
		Play = 2,
		[global::ProtoBuf.ProtoEnum(Name = "GMS_OBSERVER", Value = 3)]
		GMS_OBSERVER = 3,
		[global::ProtoBuf.ProtoEnum(Name = "GameMeansWedding", Value = 4)]
		GameMeansWedding = 4,
		[global::ProtoBuf.ProtoEnum(Name = "GameMeansGame", Value = 5)]
		GameMeansGame = 5,
		[global::ProtoBuf.ProtoEnum(Name = "GMS_PLAYER", Value = 6)]
		GMS_PLAYER = 6,
	}
	
	/// <summary>
	/// Each mode is a code, not a bit. Values 1 to 8 name the modes and 9 to 15 are unused.
	/// enmGameMode_Max sits at 16 and SingleMode at 17 lies above it, so a bound drawn from
	/// enmGameMode_Max excludes SingleMode. enmGameMode_Invalid (0) is the C# default. Modes 1 to 7
	/// each have a one-bit partner in GameModeFixup.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "GameMode")]
	public enum GameMode
	{		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameMode_Invalid", Value = 0)]
		enmGameMode_Invalid = 0,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameMode_Normal", Value = 1)]
		enmGameMode_Normal = 1,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameMode_Team", Value = 2)]
		enmGameMode_Team = 2,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameMode_Tour", Value = 3)]
		enmGameMode_Tour = 3,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameMode_PK", Value = 4)]
		enmGameMode_PK = 4,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameMode_Suvive", Value = 5)]
		enmGameMode_Suvive = 5,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameMode_GuildPK", Value = 6)]
		enmGameMode_GuildPK = 6,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameMode_BossPK", Value = 7)]
		enmGameMode_BossPK = 7,		
		/// <summary>
		/// enmGameMode_Ladder (8) has no partner bit in GameModeFixup.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "enmGameMode_Ladder", Value = 8)]
		enmGameMode_Ladder = 8,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameMode_Max", Value = 16)]
		enmGameMode_Max = 16,
		[global::ProtoBuf.ProtoEnum(Name = "SingleMode", Value = 17)]
		SingleMode = 17,
	}
	
	/// <summary>
	/// One bit per mode, so several modes can be held in one integer. The shown values match
	/// GameMode as bit = 1 &lt;&lt; (mode - 1): enmGameMode_Tour (3) gives 1 &lt;&lt; 2 = 4,
	/// enmGameModeFixup_Tour, and enmGameMode_GuildPK (6) gives 32. Under the same rule
	/// enmGameMode_BossPK (7) lines up with enmGameModeFixup_GuildBossPK (64). Zero,
	/// enmGameModeFixup_None, has no bits.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "GameModeFixup")]
	public enum GameModeFixup
	{		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameModeFixup_None", Value = 0)]
		enmGameModeFixup_None = 0,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameModeFixup_Normal", Value = 1)]
		enmGameModeFixup_Normal = 1,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameModeFixup_Team", Value = 2)]
		enmGameModeFixup_Team = 2,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameModeFixup_Tour", Value = 4)]
		enmGameModeFixup_Tour = 4,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameModeFixup_PK", Value = 8)]
		enmGameModeFixup_PK = 8,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameModeFixup_Suvive", Value = 16)]
		enmGameModeFixup_Suvive = 16,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameModeFixup_GuildPK", Value = 32)]
		enmGameModeFixup_GuildPK = 32,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameModeFixup_GuildBossPK", Value = 64)]
		enmGameModeFixup_GuildBossPK = 64,
	}
	
	/// <summary>
	/// Each play type is a code, not a bit. enmGamePlay_Invalid (0) is the default and
	/// enmGamePlay_Max sits at 16. AuMode to LWMode (17 to 20) lie above Max and are separate
	/// values from enmGamePlay_AU (6) and enmGamePlay_LW (7).
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "GamePlay")]
	public enum GamePlay
	{		
		[global::ProtoBuf.ProtoEnum(Name = "enmGamePlay_Invalid", Value = 0)]
		enmGamePlay_Invalid = 0,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGamePlay_DMZ", Value = 1)]
		enmGamePlay_DMZ = 1,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGamePlay_TRAD", Value = 2)]
		enmGamePlay_TRAD = 2,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGamePlay_HEART", Value = 3)]
		enmGamePlay_HEART = 3,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGamePlay_RHYTHM", Value = 4)]
		enmGamePlay_RHYTHM = 4,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGamePlay_TOUCH", Value = 5)]
		enmGamePlay_TOUCH = 5,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGamePlay_AU", Value = 6)]
		enmGamePlay_AU = 6,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGamePlay_LW", Value = 7)]
		enmGamePlay_LW = 7,		
		/// <summary>
		/// enmGamePlay_DJ (8) has no partner bit in GamePlayFixup.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "enmGamePlay_DJ", Value = 8)]
		enmGamePlay_DJ = 8,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGamePlay_Max", Value = 16)]
		enmGamePlay_Max = 16,
		[global::ProtoBuf.ProtoEnum(Name = "AuMode", Value = 17)]
		AuMode = 17,
		[global::ProtoBuf.ProtoEnum(Name = "OSUpiapiaMode", Value = 18)]
		OSUpiapiaMode = 18,
		[global::ProtoBuf.ProtoEnum(Name = "TaikoMode", Value = 19)]
		TaikoMode = 19,
		[global::ProtoBuf.ProtoEnum(Name = "LWMode", Value = 20)]
		LWMode = 20,
	}
	
	/// <summary>
	/// One bit per play type, matching GamePlay as bit = 1 &lt;&lt; (play - 1). For example,
	/// enmGamePlay_HEART (3) gives 4 and enmGamePlay_LW (7) gives 64. GamePlay codes from 8 up have
	/// no bit here.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "GamePlayFixup")]
	public enum GamePlayFixup
	{		
		[global::ProtoBuf.ProtoEnum(Name = "enmGamePlayFixup_None", Value = 0)]
		enmGamePlayFixup_None = 0,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGamePlayFixup_DMZ", Value = 1)]
		enmGamePlayFixup_DMZ = 1,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGamePlayFixup_TRAD", Value = 2)]
		enmGamePlayFixup_TRAD = 2,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGamePlayFixup_HEART", Value = 4)]
		enmGamePlayFixup_HEART = 4,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGamePlayFixup_RHYTHM", Value = 8)]
		enmGamePlayFixup_RHYTHM = 8,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGamePlayFixup_TOUCH", Value = 16)]
		enmGamePlayFixup_TOUCH = 16,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGamePlayFixup_AU", Value = 32)]
		enmGamePlayFixup_AU = 32,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGamePlayFixup_LW", Value = 64)]
		enmGamePlayFixup_LW = 64,
	}
	
	/// <summary>
	/// Each ID packs fields that the masks of GameSkillType read. 18939905 is 0x01210001. Masking
	/// it with enmGameSkill_Field_Mask gives 16777216 (Field_Player), with enmGameSkill_Act_Mask
	/// gives 2097152 (Act_Passive), and with enmGameSkill_Att_Mask gives 65536 (Att_Buffer). The
	/// low 16 bits give 1. Each name's two-digit suffix is that low part in hex, so
	/// enmSkillID_Dance_Nor_1B is 18939905 + 26 = 18939931.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "GameSkillID")]
	public enum GameSkillID
	{		
		/// <summary>
		/// enmSkillID_None (0) has every field empty, so each mask yields 0, which matches no
		/// Field, Act or Att member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_None", Value = 0)]
		enmSkillID_None = 0,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_01", Value = 18939905)]
		enmSkillID_Dance_Nor_01 = 18939905,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_02", Value = 18939906)]
		enmSkillID_Dance_Nor_02 = 18939906,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_03", Value = 18939907)]
		enmSkillID_Dance_Nor_03 = 18939907,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_04", Value = 18939908)]
		enmSkillID_Dance_Nor_04 = 18939908,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_05", Value = 18939909)]
		enmSkillID_Dance_Nor_05 = 18939909,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_06", Value = 18939910)]
		enmSkillID_Dance_Nor_06 = 18939910,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_07", Value = 18939911)]
		enmSkillID_Dance_Nor_07 = 18939911,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_08", Value = 18939912)]
		enmSkillID_Dance_Nor_08 = 18939912,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_09", Value = 18939913)]
		enmSkillID_Dance_Nor_09 = 18939913,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_0A", Value = 18939914)]
		enmSkillID_Dance_Nor_0A = 18939914,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_0B", Value = 18939915)]
		enmSkillID_Dance_Nor_0B = 18939915,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_0C", Value = 18939916)]
		enmSkillID_Dance_Nor_0C = 18939916,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_0D", Value = 18939917)]
		enmSkillID_Dance_Nor_0D = 18939917,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_0E", Value = 18939918)]
		enmSkillID_Dance_Nor_0E = 18939918,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_0F", Value = 18939919)]
		enmSkillID_Dance_Nor_0F = 18939919,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_10", Value = 18939920)]
		enmSkillID_Dance_Nor_10 = 18939920,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_11", Value = 18939921)]
		enmSkillID_Dance_Nor_11 = 18939921,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_12", Value = 18939922)]
		enmSkillID_Dance_Nor_12 = 18939922,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_13", Value = 18939923)]
		enmSkillID_Dance_Nor_13 = 18939923,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_14", Value = 18939924)]
		enmSkillID_Dance_Nor_14 = 18939924,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_15", Value = 18939925)]
		enmSkillID_Dance_Nor_15 = 18939925,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_16", Value = 18939926)]
		enmSkillID_Dance_Nor_16 = 18939926,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_17", Value = 18939927)]
		enmSkillID_Dance_Nor_17 = 18939927,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_18", Value = 18939928)]
		enmSkillID_Dance_Nor_18 = 18939928,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_19", Value = 18939929)]
		enmSkillID_Dance_Nor_19 = 18939929,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_1A", Value = 18939930)]
		enmSkillID_Dance_Nor_1A = 18939930,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_Nor_1B", Value = 18939931)]
		enmSkillID_Dance_Nor_1B = 18939931,		
		/// <summary>
		/// 17895425 is 0x01111001. It keeps Field_Player and Att_Buffer as in the Nor run, but its
		/// Act field is 1048576 (enmGameSkill_Act_Active) and its low part is 0x1001 rather than a
		/// small serial. SP_2 differs only in that low part.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_SP_1", Value = 17895425)]
		enmSkillID_Dance_SP_1 = 17895425,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_SP_2", Value = 17895426)]
		enmSkillID_Dance_SP_2 = 17895426,		
		/// <summary>
		/// 35717121 is 0x02210001: the Nor layout with the field nibble set to
		/// enmGameSkill_Field_NPC (33554432). The suffix is again the low part, so NPC_32 is
		/// 35717121 + 49 = 35717170.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_01", Value = 35717121)]
		enmSkillID_Dance_NPC_01 = 35717121,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_02", Value = 35717122)]
		enmSkillID_Dance_NPC_02 = 35717122,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_03", Value = 35717123)]
		enmSkillID_Dance_NPC_03 = 35717123,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_04", Value = 35717124)]
		enmSkillID_Dance_NPC_04 = 35717124,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_05", Value = 35717125)]
		enmSkillID_Dance_NPC_05 = 35717125,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_06", Value = 35717126)]
		enmSkillID_Dance_NPC_06 = 35717126,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_07", Value = 35717127)]
		enmSkillID_Dance_NPC_07 = 35717127,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_08", Value = 35717128)]
		enmSkillID_Dance_NPC_08 = 35717128,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_09", Value = 35717129)]
		enmSkillID_Dance_NPC_09 = 35717129,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_0A", Value = 35717130)]
		enmSkillID_Dance_NPC_0A = 35717130,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_0B", Value = 35717131)]
		enmSkillID_Dance_NPC_0B = 35717131,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_0C", Value = 35717132)]
		enmSkillID_Dance_NPC_0C = 35717132,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_0D", Value = 35717133)]
		enmSkillID_Dance_NPC_0D = 35717133,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_0E", Value = 35717134)]
		enmSkillID_Dance_NPC_0E = 35717134,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_0F", Value = 35717135)]
		enmSkillID_Dance_NPC_0F = 35717135,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_10", Value = 35717136)]
		enmSkillID_Dance_NPC_10 = 35717136,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_11", Value = 35717137)]
		enmSkillID_Dance_NPC_11 = 35717137,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_12", Value = 35717138)]
		enmSkillID_Dance_NPC_12 = 35717138,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_13", Value = 35717139)]
		enmSkillID_Dance_NPC_13 = 35717139,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_14", Value = 35717140)]
		enmSkillID_Dance_NPC_14 = 35717140,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_15", Value = 35717141)]
		enmSkillID_Dance_NPC_15 = 35717141,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_16", Value = 35717142)]
		enmSkillID_Dance_NPC_16 = 35717142,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_17", Value = 35717143)]
		enmSkillID_Dance_NPC_17 = 35717143,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_18", Value = 35717144)]
		enmSkillID_Dance_NPC_18 = 35717144,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_19", Value = 35717145)]
		enmSkillID_Dance_NPC_19 = 35717145,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_1A", Value = 35717146)]
		enmSkillID_Dance_NPC_1A = 35717146,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_1B", Value = 35717147)]
		enmSkillID_Dance_NPC_1B = 35717147,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_1C", Value = 35717148)]
		enmSkillID_Dance_NPC_1C = 35717148,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_1D", Value = 35717149)]
		enmSkillID_Dance_NPC_1D = 35717149,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_1E", Value = 35717150)]
		enmSkillID_Dance_NPC_1E = 35717150,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_1F", Value = 35717151)]
		enmSkillID_Dance_NPC_1F = 35717151,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_20", Value = 35717152)]
		enmSkillID_Dance_NPC_20 = 35717152,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_21", Value = 35717153)]
		enmSkillID_Dance_NPC_21 = 35717153,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_22", Value = 35717154)]
		enmSkillID_Dance_NPC_22 = 35717154,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_23", Value = 35717155)]
		enmSkillID_Dance_NPC_23 = 35717155,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_24", Value = 35717156)]
		enmSkillID_Dance_NPC_24 = 35717156,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_25", Value = 35717157)]
		enmSkillID_Dance_NPC_25 = 35717157,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_26", Value = 35717158)]
		enmSkillID_Dance_NPC_26 = 35717158,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_27", Value = 35717159)]
		enmSkillID_Dance_NPC_27 = 35717159,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_28", Value = 35717160)]
		enmSkillID_Dance_NPC_28 = 35717160,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_29", Value = 35717161)]
		enmSkillID_Dance_NPC_29 = 35717161,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_2A", Value = 35717162)]
		enmSkillID_Dance_NPC_2A = 35717162,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_2B", Value = 35717163)]
		enmSkillID_Dance_NPC_2B = 35717163,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_2C", Value = 35717164)]
		enmSkillID_Dance_NPC_2C = 35717164,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_2D", Value = 35717165)]
		enmSkillID_Dance_NPC_2D = 35717165,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_2E", Value = 35717166)]
		enmSkillID_Dance_NPC_2E = 35717166,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_2F", Value = 35717167)]
		enmSkillID_Dance_NPC_2F = 35717167,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_30", Value = 35717168)]
		enmSkillID_Dance_NPC_30 = 35717168,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_31", Value = 35717169)]
		enmSkillID_Dance_NPC_31 = 35717169,		
		[global::ProtoBuf.ProtoEnum(Name = "enmSkillID_Dance_NPC_32", Value = 35717170)]
		enmSkillID_Dance_NPC_32 = 35717170,
	}
	
	/// <summary>
	/// These are not single-bit flags but three 4-bit fields, each with a mask member and numbered
	/// codes inside it. Field lives in bits 24 to 27 (0x0F000000), Act in bits 20 to 23
	/// (0x00F00000) and Att in bits 16 to 19 (0x000F0000). Because codes share bits, a field is
	/// read by masking and comparing for equality. For example, enmGameSkill_Field_Guild
	/// (0x03000000) has Player's bit 0x01000000 set, so a test x &amp; Field_Player != 0 is also
	/// true for Guild.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "GameSkillType")]
	public enum GameSkillType
	{		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameSkill_Field_Mask", Value = 251658240)]
		enmGameSkill_Field_Mask = 251658240,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameSkill_Field_Player", Value = 16777216)]
		enmGameSkill_Field_Player = 16777216,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameSkill_Field_NPC", Value = 33554432)]
		enmGameSkill_Field_NPC = 33554432,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameSkill_Field_Guild", Value = 50331648)]
		enmGameSkill_Field_Guild = 50331648,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameSkill_Field_Pet", Value = 67108864)]
		enmGameSkill_Field_Pet = 67108864,		
		/// <summary>
		/// Field codes run 1 to 5 in their nibble, so Boss is 5 &lt;&lt; 24 = 83886080.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "enmGameSkill_Field_Boss", Value = 83886080)]
		enmGameSkill_Field_Boss = 83886080,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameSkill_Act_Mask", Value = 15728640)]
		enmGameSkill_Act_Mask = 15728640,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameSkill_Act_Active", Value = 1048576)]
		enmGameSkill_Act_Active = 1048576,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameSkill_Act_Passive", Value = 2097152)]
		enmGameSkill_Act_Passive = 2097152,		
		/// <summary>
		/// 3145728 is 0x00300000, numerically Active | Passive. It is told apart from them only by
		/// equality after masking with enmGameSkill_Act_Mask.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "enmGameSkill_Act_Cooperate", Value = 3145728)]
		enmGameSkill_Act_Cooperate = 3145728,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameSkill_Att_Mask", Value = 983040)]
		enmGameSkill_Att_Mask = 983040,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameSkill_Att_Buffer", Value = 65536)]
		enmGameSkill_Att_Buffer = 65536,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameSkill_Att_DefBuf", Value = 131072)]
		enmGameSkill_Att_DefBuf = 131072,		
		/// <summary>
		/// 196608 is 0x30000, numerically Buffer | DefBuf, while Defend is code 4 (0x40000).
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "enmGameSkill_Att_Attack", Value = 196608)]
		enmGameSkill_Att_Attack = 196608,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameSkill_Att_Defend", Value = 262144)]
		enmGameSkill_Att_Defend = 262144,
	}
	
	/// <summary>
	/// Codes 0 to 6 with no gaps, where enmGameStep_None (0) is the C# default. These are plain
	/// values, not flags.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "GameStep")]
	public enum GameStep
	{		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameStep_None", Value = 0)]
		enmGameStep_None = 0,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameStep_Loading", Value = 1)]
		enmGameStep_Loading = 1,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameStep_Play", Value = 2)]
		enmGameStep_Play = 2,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameStep_Flop", Value = 3)]
		enmGameStep_Flop = 3,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameStep_Movie", Value = 4)]
		enmGameStep_Movie = 4,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameStep_Count", Value = 5)]
		enmGameStep_Count = 5,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGameStep_Analytic", Value = 6)]
		enmGameStep_Analytic = 6,
	}
	
	/// <summary>
	/// enmGiveType_None (0) is the default. GIVE (3) is a separate value from enmGiveType_Normal
	/// (1).
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "GiveType")]
	public enum GiveType
	{		
		[global::ProtoBuf.ProtoEnum(Name = "enmGiveType_None", Value = 0)]
		enmGiveType_None = 0,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGiveType_Normal", Value = 1)]
		enmGiveType_Normal = 1,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGiveType_Askfor", Value = 2)]
		enmGiveType_Askfor = 2,
		[global::ProtoBuf.ProtoEnum(Name = "GIVE", Value = 3)]
		GIVE = 3,
	}

	/// <summary>
	/// Only 0 to 2 and 5 are named. enmGoodsBuyCategory_MaxCount (5) lies above the highest named
	/// category (2), so a loop or array sized by it also covers 3 and 4, which no member names.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "GoodsBuyCategory")]
	public enum GoodsBuyCategory
	{		
		[global::ProtoBuf.ProtoEnum(Name = "enmGoodsBuyCategory_None", Value = 0)]
		enmGoodsBuyCategory_None = 0,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGoodsBuyCategory_Money", Value = 1)]
		enmGoodsBuyCategory_Money = 1,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGoodsBuyCategory_GCoin", Value = 2)]
		enmGoodsBuyCategory_GCoin = 2,		
		[global::ProtoBuf.ProtoEnum(Name = "enmGoodsBuyCategory_MaxCount", Value = 5)]
		enmGoodsBuyCategory_MaxCount = 5,
	}

	#endregion

}
