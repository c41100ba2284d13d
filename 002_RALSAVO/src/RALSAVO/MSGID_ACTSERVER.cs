/*
 * Assigns the numeric message IDs for one group of request, response and notification messages,
 * and marks them for protobuf-net so they serialize as the listed integers. The IDs pair up by
 * fixed offsets: a response is its request plus 32768 (0x8000), and a notification is a low code
 * plus 16384 (0x4000). All of them share the 0x0E00 block.
 */
using ProtoBuf;

namespace RALSAVO
{
	/// <summary>
	/// The contract name is the enum's name in the protobuf schema. Renaming it changes the
	/// generated schema but not the integer values.
	/// </summary>
	[ProtoContract(Name = "MSGID_ACTSERVER")]
	public enum MSGID_ACTSERVER
	{
		/// <summary>
		/// 3585 is 0x0E01, and its response 36353 is 0x8E01, which is 3585 + 32768.
		/// </summary>
		[ProtoEnum(Name = "MSGID_CACT_REQ_GETACTFRAME", Value = 3585)]
		MSGID_CACT_REQ_GETACTFRAME = 3585,
		/// <summary>
		/// 36353 = 3585 + 32768, and every request/response pair in this enum follows the same
		/// offset.
		/// </summary>
		[ProtoEnum(Name = "MSGID_ACTC_RESP_GETACTFRAME", Value = 36353)]
		MSGID_ACTC_RESP_GETACTFRAME = 36353,
		[ProtoEnum(Name = "MSGID_CACT_REQ_GETACTINFO", Value = 3586)]
		MSGID_CACT_REQ_GETACTINFO = 3586,
		[ProtoEnum(Name = "MSGID_ACTC_RESP_GETACTINFO", Value = 36354)]
		MSGID_ACTC_RESP_GETACTINFO = 36354,
		/// <summary>
		/// 19970 = 3586 + 16384, the same low code as GETACTINFO.
		/// </summary>
		[ProtoEnum(Name = "MSGID_ACTC_NOTI_ACTINFOUPDATE", Value = 19970)]
		MSGID_ACTC_NOTI_ACTINFOUPDATE = 19970,
		[ProtoEnum(Name = "MSGID_CACT_REQ_RECEIVEPRIZE", Value = 3587)]
		MSGID_CACT_REQ_RECEIVEPRIZE = 3587,
		[ProtoEnum(Name = "MSGID_ACTC_RESP_RECEIVEPRIZE", Value = 36355)]
		MSGID_ACTC_RESP_RECEIVEPRIZE = 36355,
		[ProtoEnum(Name = "MSGID_ACTC_NOTI_GETPRIZE", Value = 19971)]
		MSGID_ACTC_NOTI_GETPRIZE = 19971,
		/// <summary>
		/// Raffle IDs start a new run at 3601 (0x0E11), leaving 3588 to 3600 unassigned.
		/// </summary>
		[ProtoEnum(Name = "MSGID_CACT_REQ_GETRAFFLEINFO", Value = 3601)]
		MSGID_CACT_REQ_GETRAFFLEINFO = 3601,
		[ProtoEnum(Name = "MSGID_ACTC_RESP_GETRAFFLEINFO", Value = 36369)]
		MSGID_ACTC_RESP_GETRAFFLEINFO = 36369,
		[ProtoEnum(Name = "MSGID_CACT_REQ_RAFFLE", Value = 3602)]
		MSGID_CACT_REQ_RAFFLE = 3602,
		[ProtoEnum(Name = "MSGID_ACTC_RESP_RAFFLE", Value = 36370)]
		MSGID_ACTC_RESP_RAFFLE = 36370,
		[ProtoEnum(Name = "MSGID_CACT_REQ_RAFFLEREFRESH", Value = 3603)]
		MSGID_CACT_REQ_RAFFLEREFRESH = 3603,
		[ProtoEnum(Name = "MSGID_ACTC_RESP_RAFFLEREFRESH", Value = 36371)]
		MSGID_ACTC_RESP_RAFFLEREFRESH = 36371,
		[ProtoEnum(Name = "MSGID_ACTC_NOTI_RAFFLEREFRESH", Value = 19987)]
		MSGID_ACTC_NOTI_RAFFLEREFRESH = 19987,
		[ProtoEnum(Name = "MSGID_CACT_REQ_RAFFLEBATCH", Value = 3604)]
		MSGID_CACT_REQ_RAFFLEBATCH = 3604,
		[ProtoEnum(Name = "MSGID_ACTC_RESP_RAFFLEBATCH", Value = 36372)]
		MSGID_ACTC_RESP_RAFFLEBATCH = 36372,
		[ProtoEnum(Name = "MSGID_CACT_REQ_GETEXCHANGELIST", Value = 3605)]
		MSGID_CACT_REQ_GETEXCHANGELIST = 3605,
		[ProtoEnum(Name = "MSGID_ACTC_RESP_GETEXCHANGELIST", Value = 36373)]
		MSGID_ACTC_RESP_GETEXCHANGELIST = 36373,
		[ProtoEnum(Name = "MSGID_CACT_REQ_EXCHANGE", Value = 3606)]
		MSGID_CACT_REQ_EXCHANGE = 3606,
		[ProtoEnum(Name = "MSGID_ACTC_RESP_EXCHANGE", Value = 36374)]
		MSGID_ACTC_RESP_EXCHANGE = 36374,
		/// <summary>
		/// Invite-code IDs run from 3616 (0x0E20). The notification 20001 = 3617 + 16384 matches
		/// BINDINVITECODE.
		/// </summary>
		[ProtoEnum(Name = "MSGID_CACT_REQ_GETINVITECODE", Value = 3616)]
		MSGID_CACT_REQ_GETINVITECODE = 3616,
		[ProtoEnum(Name = "MSGID_ACTC_RESP_GETINVITECODE", Value = 36384)]
		MSGID_ACTC_RESP_GETINVITECODE = 36384,
		[ProtoEnum(Name = "MSGID_CACT_REQ_BINDINVITECODE", Value = 3617)]
		MSGID_CACT_REQ_BINDINVITECODE = 3617,
		[ProtoEnum(Name = "MSGID_ACTC_RESP_BINDINVITECODE", Value = 36385)]
		MSGID_ACTC_RESP_BINDINVITECODE = 36385,
		[ProtoEnum(Name = "MSGID_ACTC_NOTI_BINDINVITECODE", Value = 20001)]
		MSGID_ACTC_NOTI_BINDINVITECODE = 20001,
		[ProtoEnum(Name = "MSGID_CACT_REQ_GETINVITELIST", Value = 3618)]
		MSGID_CACT_REQ_GETINVITELIST = 3618,
		[ProtoEnum(Name = "MSGID_ACTC_RESP_GETINVITELIST", Value = 36386)]
		MSGID_ACTC_RESP_GETINVITELIST = 36386,
		[ProtoEnum(Name = "MSGID_CACT_REQ_STARTPUZZLE", Value = 3632)]
		MSGID_CACT_REQ_STARTPUZZLE = 3632,
		[ProtoEnum(Name = "MSGID_ACTC_RESP_STARTPUZZLE", Value = 36400)]
		MSGID_ACTC_RESP_STARTPUZZLE = 36400,
		/// <summary>
		/// 20017 = 3633 + 16384. That low code sits between STARTPUZZLE (3632) and ANSWERPUZZLE
		/// (3634) and has no request of its own here.
		/// </summary>
		[ProtoEnum(Name = "MSGID_ACTC_NOTI_PUZZLE", Value = 20017)]
		MSGID_ACTC_NOTI_PUZZLE = 20017,
		[ProtoEnum(Name = "MSGID_CACT_REQ_ANSWERPUZZLE", Value = 3634)]
		MSGID_CACT_REQ_ANSWERPUZZLE = 3634,
		/// <summary>
		/// The ProtoEnum Value is the integer written for the member. Throughout the enum it is
		/// kept equal to the member's C# value.
		/// </summary>
		[ProtoEnum(Name = "MSGID_ACTC_RESP_ANSWERPUZZLE", Value = 36402)]
		MSGID_ACTC_RESP_ANSWERPUZZLE = 36402
	}
}
