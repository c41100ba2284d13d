/*
 * Assigns the numeric ids of the small game server messages and tags them for protobuf-net, so
 * each member goes over the wire as the number in its Value. Most ids come in request and response
 * pairs. A response is its request plus 32768, which sets bit 0x8000, so MSGID_CSGS_REQ_PK at 5122
 * is answered by 37890. Notices set bit 0x4000 instead and are not the response to any request.
 * The requests sit in three blocks: 0x1400–0x1405, 0x1410–0x1412 and 0x1420–0x1429.
 */
namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="MSGID_SMALLGAMESERVER")]
	public enum MSGID_SMALLGAMESERVER
	{

		/// <summary>
		/// The first block starts at 5120 (0x1400). A pair added here needs a free low value, and
		/// its response must be that value plus 32768, or the pairing no longer holds.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CSGS_REQ_GETPKPLAYERINFO", Value=5120)]
		MSGID_CSGS_REQ_GETPKPLAYERINFO = 5120,

		/// <summary>
		/// 37888 is 0x9400, the request 0x1400 with bit 0x8000 set.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_RESP_GETPKPLAYERINFO", Value=37888)]
		MSGID_SGSC_RESP_GETPKPLAYERINFO = 37888,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CSGS_REQ_GETOPPONENTS", Value=5121)]
		MSGID_CSGS_REQ_GETOPPONENTS = 5121,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_RESP_GETOPPONENTS", Value=37889)]
		MSGID_SGSC_RESP_GETOPPONENTS = 37889,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CSGS_REQ_PK", Value=5122)]
		MSGID_CSGS_REQ_PK = 5122,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_RESP_PK", Value=37890)]
		MSGID_SGSC_RESP_PK = 37890,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CSGS_REQ_GETPKRECORD", Value=5123)]
		MSGID_CSGS_REQ_GETPKRECORD = 5123,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_RESP_GETPKRECORD", Value=37891)]
		MSGID_SGSC_RESP_GETPKRECORD = 37891,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CSGS_REQ_CLEARCD", Value=5124)]
		MSGID_CSGS_REQ_CLEARCD = 5124,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_RESP_CLEARCD", Value=37892)]
		MSGID_SGSC_RESP_CLEARCD = 37892,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CSGS_REQ_BUYPKTIMES", Value=5125)]
		MSGID_CSGS_REQ_BUYPKTIMES = 5125,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_RESP_BUYPKTIMES", Value=37893)]
		MSGID_SGSC_RESP_BUYPKTIMES = 37893,

		/// <summary>
		/// 21505 is 0x5401. It has the low bits of MSGID_CSGS_REQ_GETOPPONENTS (0x1401) with bit
		/// 0x4000 set rather than 0x8000, so it is not that request's response.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_NOTI_RANKCHANGED", Value=21505)]
		MSGID_SGSC_NOTI_RANKCHANGED = 21505,

		/// <summary>
		/// The second block starts at 5136 (0x1410), so this enum uses no value from 5126 to 5135.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CSGS_REQ_TOWERINFO", Value=5136)]
		MSGID_CSGS_REQ_TOWERINFO = 5136,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_RESP_TOWERINFO", Value=37904)]
		MSGID_SGSC_RESP_TOWERINFO = 37904,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CSGS_REQ_ATTACK", Value=5137)]
		MSGID_CSGS_REQ_ATTACK = 5137,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_RESP_ATTACK", Value=37905)]
		MSGID_SGSC_RESP_ATTACK = 37905,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CSGS_REQ_GETPRIZE", Value=5138)]
		MSGID_CSGS_REQ_GETPRIZE = 5138,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_RESP_GETPRIZE", Value=37906)]
		MSGID_SGSC_RESP_GETPRIZE = 37906,

		/// <summary>
		/// The third and largest block runs from 5152 (0x1420) to 5161 (0x1429), and each request
		/// has its response at plus 32768.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_CSGS_REQ_GAMEINFO", Value=5152)]
		MSGID_CSGS_REQ_GAMEINFO = 5152,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_RESP_GAMEINFO", Value=37920)]
		MSGID_SGSC_RESP_GAMEINFO = 37920,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CSGS_REQ_GETFETEPLAYERINFO", Value=5153)]
		MSGID_CSGS_REQ_GETFETEPLAYERINFO = 5153,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_RESP_GETFETEPLAYERINFO", Value=37921)]
		MSGID_SGSC_RESP_GETFETEPLAYERINFO = 37921,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CSGS_REQ_GETRANKLIST", Value=5154)]
		MSGID_CSGS_REQ_GETRANKLIST = 5154,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_RESP_GETRANKLIST", Value=37922)]
		MSGID_SGSC_RESP_GETRANKLIST = 37922,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CSGS_REQ_GAMESTART", Value=5155)]
		MSGID_CSGS_REQ_GAMESTART = 5155,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_RESP_GAMESTART", Value=37923)]
		MSGID_SGSC_RESP_GAMESTART = 37923,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CSGS_REQ_FETERECORD", Value=5156)]
		MSGID_CSGS_REQ_FETERECORD = 5156,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_RESP_FETERECORD", Value=37924)]
		MSGID_SGSC_RESP_FETERECORD = 37924,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CSGS_REQ_FETEMATCHCANCEL", Value=5157)]
		MSGID_CSGS_REQ_FETEMATCHCANCEL = 5157,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_RESP_FETEMATCHCANCEL", Value=37925)]
		MSGID_SGSC_RESP_FETEMATCHCANCEL = 37925,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CSGS_REQ_GETMYFETERANK", Value=5158)]
		MSGID_CSGS_REQ_GETMYFETERANK = 5158,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_RESP_GETMYFETERANK", Value=37926)]
		MSGID_SGSC_RESP_GETMYFETERANK = 37926,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CSGS_REQ_GETFETEREPORT", Value=5159)]
		MSGID_CSGS_REQ_GETFETEREPORT = 5159,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_RESP_GETFETEREPORT", Value=37927)]
		MSGID_SGSC_RESP_GETFETEREPORT = 37927,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CSGS_REQ_GETFETEHISTORY", Value=5160)]
		MSGID_CSGS_REQ_GETFETEHISTORY = 5160,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_RESP_GETFETEHISTORY", Value=37928)]
		MSGID_SGSC_RESP_GETFETEHISTORY = 37928,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_CSGS_REQ_ARENA", Value=5161)]
		MSGID_CSGS_REQ_ARENA = 5161,

		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_RESP_ARENA", Value=37929)]
		MSGID_SGSC_RESP_ARENA = 37929,

		/// <summary>
		/// 21545 is 0x5429, the arena request's 0x1429 with bit 0x4000 set. It sits beside the
		/// arena response, 37929.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_NOTI_ARENA", Value=21545)]
		MSGID_SGSC_NOTI_ARENA = 21545,

		/// <summary>
		/// 20481 and 20482 (0x5001 and 0x5002) also set bit 0x4000, but their low bits match no
		/// request in this enum.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_NOTI_STAGE", Value=20481)]
		MSGID_SGSC_NOTI_STAGE = 20481,

		/// <summary>
		/// The last member has no trailing comma, so a new member added below needs a comma here
		/// first.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="MSGID_SGSC_NOTI_UPDATEFETEREPORT", Value=20482)]
		MSGID_SGSC_NOTI_UPDATEFETEREPORT = 20482
	}
}
