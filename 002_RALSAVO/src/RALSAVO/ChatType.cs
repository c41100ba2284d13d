/*
 * Names chat channel and broadcast kinds as protobuf-net enum members, in three numeric blocks:
 * group chats at 1 to 12, broadcasts at 100 to 120, and a later set from 1000 up. Some members in
 * the last block are aliases that share another member's value, so one wire number can stand for
 * two names. No member is 0, so default(ChatType) names nothing and must be set before use.
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"ChatType")]
	public enum ChatType
	{
		
		/// <summary>
		/// Custom is the first of twelve group kinds, numbered consecutively 1 to 12 in the order
		/// listed.
		/// </summary>
		[ProtoEnum(Name = @"enmChatGroupType_Multi_Custom", Value = 1)]
		enmChatGroupType_Multi_Custom = 1,
		
		[ProtoEnum(Name = @"enmChatGroupType_Multi_Private", Value = 2)]
		enmChatGroupType_Multi_Private = 2,
		
		[ProtoEnum(Name = @"enmChatGroupType_Multi_Current", Value = 3)]
		enmChatGroupType_Multi_Current = 3,
		
		[ProtoEnum(Name = @"enmChatGroupType_Multi_ChatGroup", Value = 4)]
		enmChatGroupType_Multi_ChatGroup = 4,
		
		[ProtoEnum(Name = @"enmChatGroupType_Multi_Channel", Value = 5)]
		enmChatGroupType_Multi_Channel = 5,
		
		[ProtoEnum(Name = @"enmChatGroupType_Multi_Room", Value = 6)]
		enmChatGroupType_Multi_Room = 6,
		
		[ProtoEnum(Name = @"enmChatGroupType_Multi_Guild", Value = 7)]
		enmChatGroupType_Multi_Guild = 7,
		
		[ProtoEnum(Name = @"enmChatGroupType_Multi_Friend", Value = 8)]
		enmChatGroupType_Multi_Friend = 8,
		
		[ProtoEnum(Name = @"enmChatGroupType_Multi_Lover", Value = 9)]
		enmChatGroupType_Multi_Lover = 9,
		
		[ProtoEnum(Name = @"enmChatGroupType_Multi_Master", Value = 10)]
		enmChatGroupType_Multi_Master = 10,
		
		[ProtoEnum(Name = @"enmChatGroupType_Multi_Wedding", Value = 11)]
		enmChatGroupType_Multi_Wedding = 11,
		
		[ProtoEnum(Name = @"enmChatGroupType_Multi_City", Value = 12)]
		enmChatGroupType_Multi_City = 12,
		
		/// <summary>
		/// Broadcast kinds take 100 to 120, consecutive; the System entries come in three triples
		/// of vertical, horizontal and both: plain at 109 to 111, _CZ at 112 to 114 and _AZ at 115
		/// to 117.
		/// </summary>
		[ProtoEnum(Name = @"enmChatType_Broad_Wedding_MC", Value = 100)]
		enmChatType_Broad_Wedding_MC = 100,
		
		[ProtoEnum(Name = @"enmChatType_Broad_EffectCard", Value = 101)]
		enmChatType_Broad_EffectCard = 101,
		
		[ProtoEnum(Name = @"enmChatType_Broad_LoverBigSpeaker", Value = 102)]
		enmChatType_Broad_LoverBigSpeaker = 102,
		
		[ProtoEnum(Name = @"enmChatType_Broad_LoverSmallSpeaker", Value = 103)]
		enmChatType_Broad_LoverSmallSpeaker = 103,
		
		[ProtoEnum(Name = @"enmChatType_Broad_BigSpeaker", Value = 104)]
		enmChatType_Broad_BigSpeaker = 104,
		
		[ProtoEnum(Name = @"enmChatType_Broad_SmallSpeaker", Value = 105)]
		enmChatType_Broad_SmallSpeaker = 105,
		
		[ProtoEnum(Name = @"enmChatType_Broad_ZoneSpeaker", Value = 106)]
		enmChatType_Broad_ZoneSpeaker = 106,
		
		[ProtoEnum(Name = @"enmChatType_Broad_UltimateSpeaker", Value = 107)]
		enmChatType_Broad_UltimateSpeaker = 107,
		
		[ProtoEnum(Name = @"enmChatType_Broad_MiddleSpeaker", Value = 108)]
		enmChatType_Broad_MiddleSpeaker = 108,
		
		[ProtoEnum(Name = @"enmChatType_Broad_SystemVertical", Value = 109)]
		enmChatType_Broad_SystemVertical = 109,
		
		[ProtoEnum(Name = @"enmChatType_Broad_SystemHorizontal", Value = 110)]
		enmChatType_Broad_SystemHorizontal = 110,
		
		[ProtoEnum(Name = @"enmChatType_Broad_System_V_and_H", Value = 111)]
		enmChatType_Broad_System_V_and_H = 111,
		
		[ProtoEnum(Name = @"enmChatType_Broad_SystemVertical_CZ", Value = 112)]
		enmChatType_Broad_SystemVertical_CZ = 112,
		
		[ProtoEnum(Name = @"enmChatType_Broad_SystemHorizontal_CZ", Value = 113)]
		enmChatType_Broad_SystemHorizontal_CZ = 113,
		
		[ProtoEnum(Name = @"enmChatType_Broad_System_V_and_H_CZ", Value = 114)]
		enmChatType_Broad_System_V_and_H_CZ = 114,
		
		[ProtoEnum(Name = @"enmChatType_Broad_SystemVertical_AZ", Value = 115)]
		enmChatType_Broad_SystemVertical_AZ = 115,
		
		[ProtoEnum(Name = @"enmChatType_Broad_SystemHorizontal_AZ", Value = 116)]
		enmChatType_Broad_SystemHorizontal_AZ = 116,
		
		[ProtoEnum(Name = @"enmChatType_Broad_System_V_and_H_AZ", Value = 117)]
		enmChatType_Broad_System_V_and_H_AZ = 117,
		
		/// <summary>
		/// SystemSigle, SystemZone and SystemPlat end the broadcast block at 120; 121 to 999 are
		/// unused.
		/// </summary>
		[ProtoEnum(Name = @"enmChatType_Broad_SystemSigle", Value = 118)]
		enmChatType_Broad_SystemSigle = 118,
		
		[ProtoEnum(Name = @"enmChatType_Broad_SystemZone", Value = 119)]
		enmChatType_Broad_SystemZone = 119,
		
		[ProtoEnum(Name = @"enmChatType_Broad_SystemPlat", Value = 120)]
		enmChatType_Broad_SystemPlat = 120,

		/// <summary>
		/// The third block starts at 1000; it mixes naming styles, holds the aliases, and skips
		/// 1009 to 1012.
		/// </summary>
		[ProtoEnum(Name = @"enmChatGroupType_SysMsg_Common", Value = 1000)]
		enmChatGroupType_SysMsg_Common = 1000,
		[ProtoEnum(Name = @"CENTER_HORN", Value = 1001)]
		CENTER_HORN = 1001,
		[ProtoEnum(Name = @"SAME_ROOM", Value = 1002)]
		SAME_ROOM = 1002,
		[ProtoEnum(Name = @"type_private", Value = 1003)]
		type_private = 1003,
		[ProtoEnum(Name = @"trump", Value = 1004)]
		trump = 1004,
		[ProtoEnum(Name = @"CHT_AUTO_NOTICE", Value = 1005)]
		CHT_AUTO_NOTICE = 1005,
		[ProtoEnum(Name = @"SMALL_HORN", Value = 1006)]
		SMALL_HORN = 1006,
		[ProtoEnum(Name = @"type_guild", Value = 1007)]
		type_guild = 1007,
		[ProtoEnum(Name = @"type_current", Value = 1008)]
		type_current = 1008,
		// The horn panel's tabs (ChatHornPanel) name the horn kinds that ChatHornProxy names *_HORN: the same values.
		[ProtoEnum(Name = @"_SPEAKER_SMALL", Value = 1006)]
		_SPEAKER_SMALL = SMALL_HORN,
		/// <summary>
		/// BIG_HORN is declared further down; C# lets an enum member take a later member's
		/// constant, but the ProtoEnum Value here is the literal 1013, so changing BIG_HORN also
		/// needs this attribute changed to keep the two in step.
		/// </summary>
		[ProtoEnum(Name = @"_SPEAKER_BIG", Value = 1013)]
		_SPEAKER_BIG = BIG_HORN,
		[ProtoEnum(Name = @"_SPEAKER_ZONE", Value = 1014)]
		_SPEAKER_ZONE = ZONE_HORN,
		/// <summary>
		/// _SPEAKER_ALL shares 1001 with CENTER_HORN; because two names hold one value,
		/// Enum.ToString or Enum.GetName may return either name, so these members are best compared
		/// by value, not by their text.
		/// </summary>
		[ProtoEnum(Name = @"_SPEAKER_ALL", Value = 1001)]
		_SPEAKER_ALL = CENTER_HORN,
		/// <summary>
		/// BIG_HORN and ZONE_HORN hold 1013 and 1014, the values the _SPEAKER_BIG and _SPEAKER_ZONE
		/// aliases above take; changing either number moves its alias with it.
		/// </summary>
		[ProtoEnum(Name = @"BIG_HORN", Value = 1013)]
		BIG_HORN = 1013,
		[ProtoEnum(Name = @"ZONE_HORN", Value = 1014)]
		ZONE_HORN = 1014,
		[ProtoEnum(Name = @"LEFT_BIG_HORN", Value = 1015)]
		LEFT_BIG_HORN = 1015,
		[ProtoEnum(Name = @"LEFT_SMALL_HORN", Value = 1016)]
		LEFT_SMALL_HORN = 1016,
		[ProtoEnum(Name = @"CHAT_TYPE_SINGLE", Value = 1017)]
		CHAT_TYPE_SINGLE = 1017,
		[ProtoEnum(Name = @"type_city", Value = 1018)]
		type_city = 1018,
		[ProtoEnum(Name = @"bugle", Value = 1019)]
		bugle = 1019,
		/// <summary>
		/// _SPEAKER_MINI and _SPEAKER have their own numbers, 1020 and 1021, and alias no *_HORN
		/// member despite the shared _SPEAKER prefix.
		/// </summary>
		[ProtoEnum(Name = @"_SPEAKER_MINI", Value = 1020)]
		_SPEAKER_MINI = 1020,
		[ProtoEnum(Name = @"_SPEAKER", Value = 1021)]
		_SPEAKER = 1021,
		[ProtoEnum(Name = @"GUILD", Value = 1022)]
		GUILD = 1022,
		/// <summary>
		/// CHT_CURRENT, CHT_PRIVATE and CHT_GUILD at 1023 to 1025 differ from type_current 1008,
		/// type_private 1003 and type_guild 1007, so members of the two families never compare
		/// equal.
		/// </summary>
		[ProtoEnum(Name = @"CHT_CURRENT", Value = 1023)]
		CHT_CURRENT = 1023,
		[ProtoEnum(Name = @"CHT_PRIVATE", Value = 1024)]
		CHT_PRIVATE = 1024,
		[ProtoEnum(Name = @"CHT_GUILD", Value = 1025)]
		CHT_GUILD = 1025,
		[ProtoEnum(Name = @"CHT_SMALL_NOTICE", Value = 1026)]
		CHT_SMALL_NOTICE = 1026,
		[ProtoEnum(Name = @"CHT_LOVER_AUTO_NOTICE", Value = 1027)]
		CHT_LOVER_AUTO_NOTICE = 1027,
		[ProtoEnum(Name = @"CHT_LOVER_SMALL_NOTICE", Value = 1028)]
		CHT_LOVER_SMALL_NOTICE = 1028,
		[ProtoEnum(Name = @"CHT_U_NOTICE", Value = 1029)]
		CHT_U_NOTICE = 1029,
		/// <summary>
		/// From System at 1030 to type_u_speaker at 1039 the numbers stay consecutive and
		/// unaliased, and 1039 is the highest value in the enum.
		/// </summary>
		[ProtoEnum(Name = @"System", Value = 1030)]
		System = 1030,
		[ProtoEnum(Name = @"TV", Value = 1031)]
		TV = 1031,
		[ProtoEnum(Name = @"CHT_CITY", Value = 1032)]
		CHT_CITY = 1032,
		[ProtoEnum(Name = @"Small", Value = 1033)]
		Small = 1033,
		[ProtoEnum(Name = @"ActivityNotice", Value = 1034)]
		ActivityNotice = 1034,
		[ProtoEnum(Name = @"GM", Value = 1035)]
		GM = 1035,
		[ProtoEnum(Name = @"LoverSmall", Value = 1036)]
		LoverSmall = 1036,
		[ProtoEnum(Name = @"type_little_speaker", Value = 1037)]
		type_little_speaker = 1037,
		[ProtoEnum(Name = @"type_big_speaker", Value = 1038)]
		type_big_speaker = 1038,
		[ProtoEnum(Name = @"type_u_speaker", Value = 1039)]
		type_u_speaker = 1039,
	}
}
