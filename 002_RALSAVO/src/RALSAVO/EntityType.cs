/*
 * Numbers the entity kinds for protobuf-net: 0 to 25 run consecutively, enmEntityType_Max sits at
 * 32 and enmEntityType_None at 255.
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"EntityType")]
	public enum EntityType
	{
		
		/// <summary>
		/// None is 255, not 0, so default(EntityType) is enmEntityType_Reserve; a field left unset
		/// reads as Reserve, not None, and code that wants None must set 255 explicitly.
		/// </summary>
		[ProtoEnum(Name = @"enmEntityType_None", Value = 255)]
		enmEntityType_None = 255,
		
		/// <summary>
		/// Reserve holds 0, and the named kinds after it start at 1.
		/// </summary>
		[ProtoEnum(Name = @"enmEntityType_Reserve", Value = 0)]
		enmEntityType_Reserve = 0,
		
		[ProtoEnum(Name = @"enmEntityType_Auth", Value = 1)]
		enmEntityType_Auth = 1,
		
		[ProtoEnum(Name = @"enmEntityType_Cloud", Value = 2)]
		enmEntityType_Cloud = 2,
		
		[ProtoEnum(Name = @"enmEntityType_Pay", Value = 3)]
		enmEntityType_Pay = 3,
		
		[ProtoEnum(Name = @"enmEntityType_GM", Value = 4)]
		enmEntityType_GM = 4,
		
		[ProtoEnum(Name = @"enmEntityType_Center", Value = 5)]
		enmEntityType_Center = 5,
		
		[ProtoEnum(Name = @"enmEntityType_Tunnel", Value = 6)]
		enmEntityType_Tunnel = 6,
		
		[ProtoEnum(Name = @"enmEntityType_Router", Value = 7)]
		enmEntityType_Router = 7,
		
		[ProtoEnum(Name = @"enmEntityType_Control", Value = 8)]
		enmEntityType_Control = 8,
		
		/// <summary>
		/// Each Value here is written by hand, so a new member needs a free number rather than a
		/// shifted one; renumbering existing members would change what those numbers mean on the
		/// wire.
		/// </summary>
		[ProtoEnum(Name = @"enmEntityType_Game", Value = 9)]
		enmEntityType_Game = 9,
		
		[ProtoEnum(Name = @"enmEntityType_PlayerDB", Value = 10)]
		enmEntityType_PlayerDB = 10,
		
		[ProtoEnum(Name = @"enmEntityType_CenterChat", Value = 11)]
		enmEntityType_CenterChat = 11,
		
		[ProtoEnum(Name = @"enmEntityType_Activity", Value = 12)]
		enmEntityType_Activity = 12,
		
		[ProtoEnum(Name = @"enmEntityType_Task", Value = 13)]
		enmEntityType_Task = 13,
		
		[ProtoEnum(Name = @"enmEntityType_Record", Value = 14)]
		enmEntityType_Record = 14,
		
		[ProtoEnum(Name = @"enmEntityType_Rank", Value = 15)]
		enmEntityType_Rank = 15,
		
		[ProtoEnum(Name = @"enmEntityType_Security", Value = 16)]
		enmEntityType_Security = 16,
		
		[ProtoEnum(Name = @"enmEntityType_Relation", Value = 17)]
		enmEntityType_Relation = 17,
		
		[ProtoEnum(Name = @"enmEntityType_Guild", Value = 18)]
		enmEntityType_Guild = 18,
		
		[ProtoEnum(Name = @"enmEntityType_RankCenter", Value = 19)]
		enmEntityType_RankCenter = 19,
		
		[ProtoEnum(Name = @"enmEntityType_SmallGame", Value = 20)]
		enmEntityType_SmallGame = 20,
		
		[ProtoEnum(Name = @"enmEntityType_CenterData", Value = 21)]
		enmEntityType_CenterData = 21,
		
		[ProtoEnum(Name = @"enmEntityType_Chat", Value = 22)]
		enmEntityType_Chat = 22,
		
		[ProtoEnum(Name = @"enmEntityType_Status", Value = 23)]
		enmEntityType_Status = 23,
		
		[ProtoEnum(Name = @"enmEntityType_Pet", Value = 24)]
		enmEntityType_Pet = 24,
		
		[ProtoEnum(Name = @"enmEntityType_Act", Value = 25)]
		enmEntityType_Act = 25,
		
		/// <summary>
		/// Max is 32 while the highest kind is 25, so 26 to 31 are unnamed and every listed kind
		/// except None is below Max.
		/// </summary>
		[ProtoEnum(Name = @"enmEntityType_Max", Value = 32)]
		enmEntityType_Max = 32
	}
}
