/*
 * Reasons for leaving a room, numbered 0 to 13 in listed order, each ProtoEnum Value equal to its
 * constant.
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"ExitRoomReason")]
	public enum ExitRoomReason
	{
		
		/// <summary>
		/// Normal is 0 and default(ExitRoomReason), so an unset reason reads as Normal rather than
		/// Unknown, which is 1.
		/// </summary>
		[ProtoEnum(Name = @"enmExitRoomReason_Normal", Value = 0)]
		enmExitRoomReason_Normal = 0,
		
		[ProtoEnum(Name = @"enmExitRoomReason_Unknown", Value = 1)]
		enmExitRoomReason_Unknown = 1,
		
		[ProtoEnum(Name = @"enmExitRoomReason_BeKicked", Value = 2)]
		enmExitRoomReason_BeKicked = 2,
		
		/// <summary>
		/// RoomDelete at 3 and RoomDeleteNoPlayer at 9 are separate values, so a check for one does
		/// not catch the other.
		/// </summary>
		[ProtoEnum(Name = @"enmExitRoomReason_RoomDelete", Value = 3)]
		enmExitRoomReason_RoomDelete = 3,
		
		[ProtoEnum(Name = @"enmExitRoomReason_ServerRestart", Value = 4)]
		enmExitRoomReason_ServerRestart = 4,
		
		[ProtoEnum(Name = @"enmExitRoomReason_Inactive", Value = 5)]
		enmExitRoomReason_Inactive = 5,
		
		[ProtoEnum(Name = @"enmExitRoomReason_LoadingTimeOut", Value = 6)]
		enmExitRoomReason_LoadingTimeOut = 6,
		
		[ProtoEnum(Name = @"enmExitRoomReason_ChangeRoom", Value = 7)]
		enmExitRoomReason_ChangeRoom = 7,
		
		[ProtoEnum(Name = @"enmExitRoomReason_StoryEnd", Value = 8)]
		enmExitRoomReason_StoryEnd = 8,
		
		[ProtoEnum(Name = @"enmExitRoomReason_RoomDeleteNoPlayer", Value = 9)]
		enmExitRoomReason_RoomDeleteNoPlayer = 9,
		
		[ProtoEnum(Name = @"enmExitRoomReason_ObserveExitGame", Value = 10)]
		enmExitRoomReason_ObserveExitGame = 10,
		
		/// <summary>
		/// ErrorRoomState, JoinRoomFailed and EnterHouseFailed end the list at 11 to 13; the next
		/// free number is 14.
		/// </summary>
		[ProtoEnum(Name = @"enmExitRoomReason_ErrorRoomState", Value = 11)]
		enmExitRoomReason_ErrorRoomState = 11,
		
		[ProtoEnum(Name = @"enmExitRoomReason_JoinRoomFailed", Value = 12)]
		enmExitRoomReason_JoinRoomFailed = 12,
		
		[ProtoEnum(Name = @"enmExitRoomReason_EnterHouseFailed", Value = 13)]
		enmExitRoomReason_EnterHouseFailed = 13
	}
}
