/*
 * Declares the numeric message identifiers exchanged with a player database server, tagged for
 * protobuf-net so that each member carries its name and number as a protobuf enum contract.
 * Request members (CPDB_REQ) use numbers from 2561 to 2740. Each request has a response
 * (PDBC_RESP) whose number is the request's number plus 32768: for example
 * MSGID_CPDB_REQ_GETACCOUNTINFO is 2561 and MSGID_PDBC_RESP_GETACCOUNTINFO is 2561 + 32768 =
 * 35329. Notification members (PDBC_NOTI) are some number plus 16384, and that number does not
 * always match a request. A few members near the end break these patterns, and one is an alias
 * that shares another member's value.
 */
namespace RALSAVO
{
	/// <summary>
	/// The contract name matches the C# type name, and every member is numbered explicitly rather
	/// than by position, so reordering members changes nothing on the wire. Each member's ProtoEnum
	/// attribute repeats the member name and number as literals, so renaming a member or changing
	/// its number means editing the attribute too. When adding a pair, take a free request number
	/// and give the response that number plus 32768; numbers are not contiguous, and a number
	/// already in use must not be given out again.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MSGID_PLAYERDBSERVER")]
	public enum MSGID_PLAYERDBSERVER
	{
		
		/// <summary>
		/// The first block of requests runs from 2561 to 2579 with gaps at 2565 and 2567. Each
		/// response sits directly below its request with the 32768 offset, so 2561 pairs with 35329
		/// and 2562 pairs with 35330.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETACCOUNTINFO", Value=2561)]
		MSGID_CPDB_REQ_GETACCOUNTINFO = 2561,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETACCOUNTINFO", Value=35329)]
		MSGID_PDBC_RESP_GETACCOUNTINFO = 35329,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_CREATEROLE", Value=2562)]
		MSGID_CPDB_REQ_CREATEROLE = 2562,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_CREATEROLE", Value=35330)]
		MSGID_PDBC_RESP_CREATEROLE = 35330,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_UPDATEROLEASSET", Value=2563)]
		MSGID_CPDB_REQ_UPDATEROLEASSET = 2563,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_UPDATEROLEASSET", Value=35331)]
		MSGID_PDBC_RESP_UPDATEROLEASSET = 35331,
			
		/// <summary>
		/// 18947 is 2563 + 16384, the same base number as MSGID_CPDB_REQ_UPDATEROLEASSET. Here the
		/// notification, the request and the response 35331 all share the base 2563.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_UPDATEROLEASSET", Value=18947)]
		MSGID_PDBC_NOTI_UPDATEROLEASSET = 18947,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETROLEINFO", Value=2564)]
		MSGID_CPDB_REQ_GETROLEINFO = 2564,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETROLEINFO", Value=35332)]
		MSGID_PDBC_RESP_GETROLEINFO = 35332,
			
		/// <summary>
		/// 18949 is 2565 + 16384, and no request in this enum uses 2565. A notification's base
		/// number therefore cannot always be found by looking up a request.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_ROLEINFOUPDATE", Value=18949)]
		MSGID_PDBC_NOTI_ROLEINFOUPDATE = 18949,
			
		/// <summary>
		/// The request numbers skip 2565, which appears only as the base of the notification above.
		/// This request and its response 35334 resume the pattern at 2566.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_UPDATEGAMEDATA", Value=2566)]
		MSGID_CPDB_REQ_UPDATEGAMEDATA = 2566,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_UPDATEGAMEDATA", Value=35334)]
		MSGID_PDBC_RESP_UPDATEGAMEDATA = 35334,
			
		/// <summary>
		/// 18951 is 2567 + 16384. Like 18949, it fills a base number that no request in this enum
		/// uses.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_VIPUPDATE", Value=18951)]
		MSGID_PDBC_NOTI_VIPUPDATE = 18951,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_UPDATEROLEPERSON", Value=2568)]
		MSGID_CPDB_REQ_UPDATEROLEPERSON = 2568,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_UPDATEROLEPERSON", Value=35336)]
		MSGID_PDBC_RESP_UPDATEROLEPERSON = 35336,
			
		/// <summary>
		/// 18952 is 2568 + 16384 and matches the base of MSGID_CPDB_REQ_UPDATEROLEPERSON, so the
		/// request, response and notification all share base 2568.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_ROLEPERSONUPDATE", Value=18952)]
		MSGID_PDBC_NOTI_ROLEPERSONUPDATE = 18952,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETROLEPIC", Value=2569)]
		MSGID_CPDB_REQ_GETROLEPIC = 2569,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETROLEPIC", Value=35337)]
		MSGID_PDBC_RESP_GETROLEPIC = 35337,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_ADDROLEPIC", Value=2570)]
		MSGID_CPDB_REQ_ADDROLEPIC = 2570,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_ADDROLEPIC", Value=35338)]
		MSGID_PDBC_RESP_ADDROLEPIC = 35338,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETROLELISTINFO", Value=2571)]
		MSGID_CPDB_REQ_GETROLELISTINFO = 2571,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETROLELISTINFO", Value=35339)]
		MSGID_PDBC_RESP_GETROLELISTINFO = 35339,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETROLERANKINFO", Value=2572)]
		MSGID_CPDB_REQ_GETROLERANKINFO = 2572,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETROLERANKINFO", Value=35340)]
		MSGID_PDBC_RESP_GETROLERANKINFO = 35340,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_REMOVEROLEPIC", Value=2573)]
		MSGID_CPDB_REQ_REMOVEROLEPIC = 2573,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_REMOVEROLEPIC", Value=35341)]
		MSGID_PDBC_RESP_REMOVEROLEPIC = 35341,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETROLEASSET", Value=2574)]
		MSGID_CPDB_REQ_GETROLEASSET = 2574,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETROLEASSET", Value=35342)]
		MSGID_PDBC_RESP_GETROLEASSET = 35342,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETROLEGMINFO", Value=2575)]
		MSGID_CPDB_REQ_GETROLEGMINFO = 2575,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETROLEGMINFO", Value=35343)]
		MSGID_PDBC_RESP_GETROLEGMINFO = 35343,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETROLEIDBYNAME", Value=2576)]
		MSGID_CPDB_REQ_GETROLEIDBYNAME = 2576,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETROLEIDBYNAME", Value=35344)]
		MSGID_PDBC_RESP_GETROLEIDBYNAME = 35344,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETPRIZEINFO", Value=2577)]
		MSGID_CPDB_REQ_GETPRIZEINFO = 2577,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETPRIZEINFO", Value=35345)]
		MSGID_PDBC_RESP_GETPRIZEINFO = 35345,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_RECEIVEPRIZE", Value=2578)]
		MSGID_CPDB_REQ_RECEIVEPRIZE = 2578,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_RECEIVEPRIZE", Value=35346)]
		MSGID_PDBC_RESP_RECEIVEPRIZE = 35346,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETSUITPRIZEINFO", Value=2579)]
		MSGID_CPDB_REQ_GETSUITPRIZEINFO = 2579,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETSUITPRIZEINFO", Value=35347)]
		MSGID_PDBC_RESP_GETSUITPRIZEINFO = 35347,
			
		/// <summary>
		/// The request numbers jump from 2579 to 2592, and no member uses 2580 to 2591. 2592 is
		/// 0x0A20, and later blocks start at 0x0A40 (2624), 0x0A60 (2656) and 0x0A80 (2688), which
		/// leaves room to add members inside each block.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_PAY", Value=2592)]
		MSGID_CPDB_REQ_PAY = 2592,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_PAY", Value=35360)]
		MSGID_PDBC_RESP_PAY = 35360,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GUIDESTAGE", Value=2593)]
		MSGID_CPDB_REQ_GUIDESTAGE = 2593,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GUIDESTAGE", Value=35361)]
		MSGID_PDBC_RESP_GUIDESTAGE = 35361,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETRANDNAME", Value=2594)]
		MSGID_CPDB_REQ_GETRANDNAME = 2594,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETRANDNAME", Value=35362)]
		MSGID_PDBC_RESP_GETRANDNAME = 35362,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_CHECKROLENAME", Value=2595)]
		MSGID_CPDB_REQ_CHECKROLENAME = 2595,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_CHECKROLENAME", Value=35363)]
		MSGID_PDBC_RESP_CHECKROLENAME = 35363,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_BUTTUNCLICK", Value=2596)]
		MSGID_CPDB_REQ_BUTTUNCLICK = 2596,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_BUTTUNCLICK", Value=35364)]
		MSGID_PDBC_RESP_BUTTUNCLICK = 35364,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_UISTAY", Value=2597)]
		MSGID_CPDB_REQ_UISTAY = 2597,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_UISTAY", Value=35365)]
		MSGID_PDBC_RESP_UISTAY = 35365,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_DATAFLAG", Value=2598)]
		MSGID_CPDB_REQ_DATAFLAG = 2598,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_DATAFLAG", Value=35366)]
		MSGID_PDBC_RESP_DATAFLAG = 35366,
			
		/// <summary>
		/// 19008 is 2624 + 16384. The item requests start one higher at 2625, so this
		/// notification's base has no request.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_ITEMUPDATE", Value=19008)]
		MSGID_PDBC_NOTI_ITEMUPDATE = 19008,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_ADDITEM", Value=2625)]
		MSGID_CPDB_REQ_ADDITEM = 2625,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_ADDITEM", Value=35393)]
		MSGID_PDBC_RESP_ADDITEM = 35393,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_USEITEM", Value=2626)]
		MSGID_CPDB_REQ_USEITEM = 2626,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_USEITEM", Value=35394)]
		MSGID_PDBC_RESP_USEITEM = 35394,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_USEITEM", Value=19010)]
		MSGID_PDBC_NOTI_USEITEM = 19010,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETITEMLIST", Value=2627)]
		MSGID_CPDB_REQ_GETITEMLIST = 2627,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETITEMLIST", Value=35395)]
		MSGID_PDBC_RESP_GETITEMLIST = 35395,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_DELETEITEM", Value=2628)]
		MSGID_CPDB_REQ_DELETEITEM = 2628,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_DELETEITEM", Value=35396)]
		MSGID_PDBC_RESP_DELETEITEM = 35396,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_UPDATEAVATAR", Value=2629)]
		MSGID_CPDB_REQ_UPDATEAVATAR = 2629,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_UPDATEAVATAR", Value=35397)]
		MSGID_PDBC_RESP_UPDATEAVATAR = 35397,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_SALEITEM", Value=2630)]
		MSGID_CPDB_REQ_SALEITEM = 2630,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_SALEITEM", Value=35398)]
		MSGID_PDBC_RESP_SALEITEM = 35398,
			
		/// <summary>
		/// 19015 is 2631 + 16384. It fills the gap between MSGID_CPDB_REQ_SALEITEM (2630) and
		/// MSGID_CPDB_REQ_LEVELUPITEM (2632), where no request exists.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_ITEMUNITUPDATE", Value=19015)]
		MSGID_PDBC_NOTI_ITEMUNITUPDATE = 19015,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_LEVELUPITEM", Value=2632)]
		MSGID_CPDB_REQ_LEVELUPITEM = 2632,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_LEVELUPITEM", Value=35400)]
		MSGID_PDBC_RESP_LEVELUPITEM = 35400,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_RANKUPITEM", Value=2633)]
		MSGID_CPDB_REQ_RANKUPITEM = 2633,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_RANKUPITEM", Value=35401)]
		MSGID_PDBC_RESP_RANKUPITEM = 35401,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_LEARNSKILL", Value=2634)]
		MSGID_CPDB_REQ_LEARNSKILL = 2634,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_LEARNSKILL", Value=35402)]
		MSGID_PDBC_RESP_LEARNSKILL = 35402,
			
		/// <summary>
		/// The requests skip 2635, which no member uses in any band. The pairing resumes with 2636
		/// and 35404.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_SYNTHITEM", Value=2636)]
		MSGID_CPDB_REQ_SYNTHITEM = 2636,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_SYNTHITEM", Value=35404)]
		MSGID_PDBC_RESP_SYNTHITEM = 35404,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_DECOMITEM", Value=2637)]
		MSGID_CPDB_REQ_DECOMITEM = 2637,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_DECOMITEM", Value=35405)]
		MSGID_PDBC_RESP_DECOMITEM = 35405,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETAVATARPLAN", Value=2638)]
		MSGID_CPDB_REQ_GETAVATARPLAN = 2638,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETAVATARPLAN", Value=35406)]
		MSGID_PDBC_RESP_GETAVATARPLAN = 35406,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_CHANGEAVATARPLAN", Value=2639)]
		MSGID_CPDB_REQ_CHANGEAVATARPLAN = 2639,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_CHANGEAVATARPLAN", Value=35407)]
		MSGID_PDBC_RESP_CHANGEAVATARPLAN = 35407,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_UPDATEPLANNAME", Value=2640)]
		MSGID_CPDB_REQ_UPDATEPLANNAME = 2640,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_UPDATEPLANNAME", Value=35408)]
		MSGID_PDBC_RESP_UPDATEPLANNAME = 35408,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_UPDATESKILLSLOT", Value=2641)]
		MSGID_CPDB_REQ_UPDATESKILLSLOT = 2641,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_UPDATESKILLSLOT", Value=35409)]
		MSGID_PDBC_RESP_UPDATESKILLSLOT = 35409,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETITEMINFO", Value=2642)]
		MSGID_CPDB_REQ_GETITEMINFO = 2642,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETITEMINFO", Value=35410)]
		MSGID_PDBC_RESP_GETITEMINFO = 35410,
			
		/// <summary>
		/// 19027 is 2643 + 16384. It occupies the base number left free between
		/// MSGID_CPDB_REQ_GETITEMINFO (2642) and MSGID_CPDB_REQ_ADVANCEITEM (2644).
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_ITEMDELETE", Value=19027)]
		MSGID_PDBC_NOTI_ITEMDELETE = 19027,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_ADVANCEITEM", Value=2644)]
		MSGID_CPDB_REQ_ADVANCEITEM = 2644,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_ADVANCEITEM", Value=35412)]
		MSGID_PDBC_RESP_ADVANCEITEM = 35412,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_UPDATETITLE", Value=2645)]
		MSGID_CPDB_REQ_UPDATETITLE = 2645,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_UPDATETITLE", Value=35413)]
		MSGID_PDBC_RESP_UPDATETITLE = 35413,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_MAKEEFFECT", Value=2646)]
		MSGID_CPDB_REQ_MAKEEFFECT = 2646,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_MAKEEFFECT", Value=35414)]
		MSGID_PDBC_RESP_MAKEEFFECT = 35414,
			
		/// <summary>
		/// 19030 is 2646 + 16384 and matches the request above. It is a different value from
		/// MSGID_PDB_MAKEEFFECT_NOTI (35509) further down, so the two names cannot be used
		/// interchangeably.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_MAKEEFFECT", Value=19030)]
		MSGID_PDBC_NOTI_MAKEEFFECT = 19030,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_SETEFFECT", Value=2647)]
		MSGID_CPDB_REQ_SETEFFECT = 2647,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_SETEFFECT", Value=35415)]
		MSGID_PDBC_RESP_SETEFFECT = 35415,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_TAKEOUTEFFECT", Value=2648)]
		MSGID_CPDB_REQ_TAKEOUTEFFECT = 2648,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_TAKEOUTEFFECT", Value=35416)]
		MSGID_PDBC_RESP_TAKEOUTEFFECT = 35416,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETEFFECT", Value=2649)]
		MSGID_CPDB_REQ_GETEFFECT = 2649,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETEFFECT", Value=35417)]
		MSGID_PDBC_RESP_GETEFFECT = 35417,
			
		/// <summary>
		/// This block starts at 2656 (0x0A60). The requests skip 2661, and no member uses that
		/// number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_BUY", Value=2656)]
		MSGID_CPDB_REQ_BUY = 2656,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_BUY", Value=35424)]
		MSGID_PDBC_RESP_BUY = 35424,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GIVE", Value=2657)]
		MSGID_CPDB_REQ_GIVE = 2657,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GIVE", Value=35425)]
		MSGID_PDBC_RESP_GIVE = 35425,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_ASKFOR", Value=2658)]
		MSGID_CPDB_REQ_ASKFOR = 2658,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_ASKFOR", Value=35426)]
		MSGID_PDBC_RESP_ASKFOR = 35426,
			
		/// <summary>
		/// 19042 is 2658 + 16384 and matches MSGID_CPDB_REQ_ASKFOR. The answer notification below,
		/// 19043, likewise matches MSGID_CPDB_REQ_ANSWERASKFOR at 2659.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_ASKFOR", Value=19042)]
		MSGID_PDBC_NOTI_ASKFOR = 19042,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_ANSWERASKFOR", Value=2659)]
		MSGID_CPDB_REQ_ANSWERASKFOR = 2659,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_ANSWERASKFOR", Value=35427)]
		MSGID_PDBC_RESP_ANSWERASKFOR = 35427,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_ANSWERASKFOR", Value=19043)]
		MSGID_PDBC_NOTI_ANSWERASKFOR = 19043,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_TRANSFER", Value=2660)]
		MSGID_CPDB_REQ_TRANSFER = 2660,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_TRANSFER", Value=35428)]
		MSGID_PDBC_RESP_TRANSFER = 35428,
			
		/// <summary>
		/// The response value 35430 is also given to MSGID_PLAYERDBSERVER_BUY_ASSET_RESP at the end
		/// of the enum. Changing this number moves that alias's C# value with it, but not the
		/// literal 35430 in the alias's attribute.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_BUYASSET", Value=2662)]
		MSGID_CPDB_REQ_BUYASSET = 2662,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_BUYASSET", Value=35430)]
		MSGID_PDBC_RESP_BUYASSET = 35430,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETSALELIST", Value=2663)]
		MSGID_CPDB_REQ_GETSALELIST = 2663,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETSALELIST", Value=35431)]
		MSGID_PDBC_RESP_GETSALELIST = 35431,
			
		/// <summary>
		/// 19047 is 2663 + 16384, the same base as MSGID_CPDB_REQ_GETSALELIST. The notification's
		/// name does not follow the request's name.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_MALLUPDATE", Value=19047)]
		MSGID_PDBC_NOTI_MALLUPDATE = 19047,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_REFRESHSALELIST", Value=2664)]
		MSGID_CPDB_REQ_REFRESHSALELIST = 2664,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_REFRESHSALELIST", Value=35432)]
		MSGID_PDBC_RESP_REFRESHSALELIST = 35432,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_BUYSALELIST", Value=2665)]
		MSGID_CPDB_REQ_BUYSALELIST = 2665,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_BUYSALELIST", Value=35433)]
		MSGID_PDBC_RESP_BUYSALELIST = 35433,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_ADDCART", Value=2666)]
		MSGID_CPDB_REQ_ADDCART = 2666,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_ADDCART", Value=35434)]
		MSGID_PDBC_RESP_ADDCART = 35434,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_DELETECART", Value=2667)]
		MSGID_CPDB_REQ_DELETECART = 2667,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_DELETECART", Value=35435)]
		MSGID_PDBC_RESP_DELETECART = 35435,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETCART", Value=2668)]
		MSGID_CPDB_REQ_GETCART = 2668,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETCART", Value=35436)]
		MSGID_PDBC_RESP_GETCART = 35436,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_EXPERINFO", Value=2669)]
		MSGID_CPDB_REQ_EXPERINFO = 2669,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_EXPERINFO", Value=35437)]
		MSGID_PDBC_RESP_EXPERINFO = 35437,
			
		/// <summary>
		/// 19053 is 2669 + 16384, so the request, the response 35437 and this notification all
		/// share base 2669.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_EXPERINFO", Value=19053)]
		MSGID_PDBC_NOTI_EXPERINFO = 19053,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETMALLACTINFO", Value=2670)]
		MSGID_CPDB_REQ_GETMALLACTINFO = 2670,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETMALLACTINFO", Value=35438)]
		MSGID_PDBC_RESP_GETMALLACTINFO = 35438,
			
		/// <summary>
		/// 19055 is 2671 + 16384, one past MSGID_CPDB_REQ_GETMALLACTINFO (2670). No request in this
		/// enum uses 2671.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_MALLOPEN", Value=19055)]
		MSGID_PDBC_NOTI_MALLOPEN = 19055,
			
		/// <summary>
		/// The mail block starts at 2688 (0x0A80) and runs through 2692, with responses 35456 to
		/// 35460.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_SENDMAIL", Value=2688)]
		MSGID_CPDB_REQ_SENDMAIL = 2688,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_SENDMAIL", Value=35456)]
		MSGID_PDBC_RESP_SENDMAIL = 35456,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETMAILLIST", Value=2689)]
		MSGID_CPDB_REQ_GETMAILLIST = 2689,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETMAILLIST", Value=35457)]
		MSGID_PDBC_RESP_GETMAILLIST = 35457,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETMAILDETAIL", Value=2690)]
		MSGID_CPDB_REQ_GETMAILDETAIL = 2690,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETMAILDETAIL", Value=35458)]
		MSGID_PDBC_RESP_GETMAILDETAIL = 35458,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_RECEIVEMAIL", Value=2691)]
		MSGID_CPDB_REQ_RECEIVEMAIL = 2691,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_RECEIVEMAIL", Value=35459)]
		MSGID_PDBC_RESP_RECEIVEMAIL = 35459,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_DELETEMAIL", Value=2692)]
		MSGID_CPDB_REQ_DELETEMAIL = 2692,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_DELETEMAIL", Value=35460)]
		MSGID_PDBC_RESP_DELETEMAIL = 35460,
			
		/// <summary>
		/// 19077 is 2693 + 16384, one above MSGID_CPDB_REQ_DELETEMAIL (2692). Adding 16384 to the
		/// request number (19076) would not give this value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_DELETEMAIL", Value=19077)]
		MSGID_PDBC_NOTI_DELETEMAIL = 19077,
			
		/// <summary>
		/// 19078 is 2694 + 16384, the next base after the delete notification. No request uses
		/// 2694.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_MAILUPDATE", Value=19078)]
		MSGID_PDBC_NOTI_MAILUPDATE = 19078,
			
		/// <summary>
		/// The requests in this block run from 2698 to 2702. The send and catch notifications
		/// (19082, 19083) are 2698 + 16384 and 2699 + 16384, matching their requests.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_SENDREDBAG", Value=2698)]
		MSGID_CPDB_REQ_SENDREDBAG = 2698,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_SENDREDBAG", Value=35466)]
		MSGID_PDBC_RESP_SENDREDBAG = 35466,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_SENDREDBAG", Value=19082)]
		MSGID_PDBC_NOTI_SENDREDBAG = 19082,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_CATCHREDBAG", Value=2699)]
		MSGID_CPDB_REQ_CATCHREDBAG = 2699,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_CATCHREDBAG", Value=35467)]
		MSGID_PDBC_RESP_CATCHREDBAG = 35467,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_CATCHREDBAG", Value=19083)]
		MSGID_PDBC_NOTI_CATCHREDBAG = 19083,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETREDBAGDETAIL", Value=2700)]
		MSGID_CPDB_REQ_GETREDBAGDETAIL = 2700,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETREDBAGDETAIL", Value=35468)]
		MSGID_PDBC_RESP_GETREDBAGDETAIL = 35468,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETREDBAGSENDLIST", Value=2701)]
		MSGID_CPDB_REQ_GETREDBAGSENDLIST = 2701,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETREDBAGSENDLIST", Value=35469)]
		MSGID_PDBC_RESP_GETREDBAGSENDLIST = 35469,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETREDBAGCATCHLIST", Value=2702)]
		MSGID_CPDB_REQ_GETREDBAGCATCHLIST = 2702,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETREDBAGCATCHLIST", Value=35470)]
		MSGID_PDBC_RESP_GETREDBAGCATCHLIST = 35470,
			
		/// <summary>
		/// The requests skip 2703, and this block runs from 2704 to 2709. 19090 below is 2706 +
		/// 16384, matching MSGID_CPDB_REQ_GETAVATARGAIN.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GRADEAVATAR", Value=2704)]
		MSGID_CPDB_REQ_GRADEAVATAR = 2704,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GRADEAVATAR", Value=35472)]
		MSGID_PDBC_RESP_GRADEAVATAR = 35472,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETROLEPOWER", Value=2705)]
		MSGID_CPDB_REQ_GETROLEPOWER = 2705,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETROLEPOWER", Value=35473)]
		MSGID_PDBC_RESP_GETROLEPOWER = 35473,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETAVATARGAIN", Value=2706)]
		MSGID_CPDB_REQ_GETAVATARGAIN = 2706,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETAVATARGAIN", Value=35474)]
		MSGID_PDBC_RESP_GETAVATARGAIN = 35474,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_AVATARGAINUPDATE", Value=19090)]
		MSGID_PDBC_NOTI_AVATARGAINUPDATE = 19090,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETFAVOUR", Value=2707)]
		MSGID_CPDB_REQ_GETFAVOUR = 2707,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETFAVOUR", Value=35475)]
		MSGID_PDBC_RESP_GETFAVOUR = 35475,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_UPDATEFAVOUR", Value=2708)]
		MSGID_CPDB_REQ_UPDATEFAVOUR = 2708,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_UPDATEFAVOUR", Value=35476)]
		MSGID_PDBC_RESP_UPDATEFAVOUR = 35476,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETRENEWITEM", Value=2709)]
		MSGID_CPDB_REQ_GETRENEWITEM = 2709,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETRENEWITEM", Value=35477)]
		MSGID_PDBC_RESP_GETRENEWITEM = 35477,
			
		/// <summary>
		/// The GM block runs from 2721 to 2730 with no gaps. Its responses run from 35489 to 35498.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GMUPDATEASSET", Value=2721)]
		MSGID_CPDB_REQ_GMUPDATEASSET = 2721,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GMUPDATEASSET", Value=35489)]
		MSGID_PDBC_RESP_GMUPDATEASSET = 35489,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GMOPERATEITEM", Value=2722)]
		MSGID_CPDB_REQ_GMOPERATEITEM = 2722,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GMOPERATEITEM", Value=35490)]
		MSGID_PDBC_RESP_GMOPERATEITEM = 35490,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GMUPDATEVIP", Value=2723)]
		MSGID_CPDB_REQ_GMUPDATEVIP = 2723,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GMUPDATEVIP", Value=35491)]
		MSGID_PDBC_RESP_GMUPDATEVIP = 35491,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GMCLOSEGUIDE", Value=2724)]
		MSGID_CPDB_REQ_GMCLOSEGUIDE = 2724,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GMCLOSEGUIDE", Value=35492)]
		MSGID_PDBC_RESP_GMCLOSEGUIDE = 35492,
			
		/// <summary>
		/// 19108 is 2724 + 16384, matching MSGID_CPDB_REQ_GMCLOSEGUIDE. In the same way, 19111
		/// further down is 2727 + 16384 and matches MSGID_CPDB_REQ_GMCHANGEACCOUNTID.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_GMCLOSEGUIDE", Value=19108)]
		MSGID_PDBC_NOTI_GMCLOSEGUIDE = 19108,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GMSETROLETYPE", Value=2725)]
		MSGID_CPDB_REQ_GMSETROLETYPE = 2725,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GMSETROLETYPE", Value=35493)]
		MSGID_PDBC_RESP_GMSETROLETYPE = 35493,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GMGETACCOUNTINFO", Value=2726)]
		MSGID_CPDB_REQ_GMGETACCOUNTINFO = 2726,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GMGETACCOUNTINFO", Value=35494)]
		MSGID_PDBC_RESP_GMGETACCOUNTINFO = 35494,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GMCHANGEACCOUNTID", Value=2727)]
		MSGID_CPDB_REQ_GMCHANGEACCOUNTID = 2727,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GMCHANGEACCOUNTID", Value=35495)]
		MSGID_PDBC_RESP_GMCHANGEACCOUNTID = 35495,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_GMCHANGEACCOUNTID", Value=19111)]
		MSGID_PDBC_NOTI_GMCHANGEACCOUNTID = 19111,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GMBINDACCOUNTID", Value=2728)]
		MSGID_CPDB_REQ_GMBINDACCOUNTID = 2728,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GMBINDACCOUNTID", Value=35496)]
		MSGID_PDBC_RESP_GMBINDACCOUNTID = 35496,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GMSETROLESKILL", Value=2729)]
		MSGID_CPDB_REQ_GMSETROLESKILL = 2729,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GMSETROLESKILL", Value=35497)]
		MSGID_PDBC_RESP_GMSETROLESKILL = 35497,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GMSETITEMUNIT", Value=2730)]
		MSGID_CPDB_REQ_GMSETITEMUNIT = 2730,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GMSETITEMUNIT", Value=35498)]
		MSGID_PDBC_RESP_GMSETITEMUNIT = 35498,
			
		/// <summary>
		/// The requests skip from 2730 to 2737. This last block holds 2737, 2738 and 2740.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETWORLDPRIZE", Value=2737)]
		MSGID_CPDB_REQ_GETWORLDPRIZE = 2737,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETWORLDPRIZE", Value=35505)]
		MSGID_PDBC_RESP_GETWORLDPRIZE = 35505,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_CHECKITEMINFO", Value=2738)]
		MSGID_CPDB_REQ_CHECKITEMINFO = 2738,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_CHECKITEMINFO", Value=35506)]
		MSGID_PDBC_RESP_CHECKITEMINFO = 35506,
			
		/// <summary>
		/// 19123 is 2739 + 16384. It sits between MSGID_CPDB_REQ_CHECKITEMINFO (2738) and
		/// MSGID_CPDB_REQ_GETQQINFO (2740), and no request uses 2739. It is also distinct from the
		/// version update value 35510 below.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_NOTI_VERSIONUPDATE", Value=19123)]
		MSGID_PDBC_NOTI_VERSIONUPDATE = 19123,
			
		/// <summary>
		/// 2740 is the highest request number in the enum. Its response is 35508 = 2740 + 32768.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_CPDB_REQ_GETQQINFO", Value=2740)]
		MSGID_CPDB_REQ_GETQQINFO = 2740,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDBC_RESP_GETQQINFO", Value=35508)]
		MSGID_PDBC_RESP_GETQQINFO = 35508,
		/// <summary>
		/// 35509 is 2741 + 32768, which is in the response band even though its name says NOTI. No
		/// request uses 2741, and the value differs from MSGID_PDBC_NOTI_MAKEEFFECT (19030).
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PDB_MAKEEFFECT_NOTI", Value=35509)]
		MSGID_PDB_MAKEEFFECT_NOTI = 35509,
		/// <summary>
		/// 35510 is 2742 + 32768, again in the response band with a notification name. It has a
		/// different value from MSGID_PDBC_NOTI_VERSIONUPDATE (19123).
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PLAYERDBSERVER_NOTI_PDB_VERSION_UPDATE_NTF", Value=35510)]
		MSGID_PLAYERDBSERVER_NOTI_PDB_VERSION_UPDATE_NTF = 35510,
		/// <summary>
		/// This alias has the same underlying value, 35430, as MSGID_PDBC_RESP_BUYASSET, so
		/// comparisons cannot tell the two apart. A C# switch cannot list both as case labels.
		/// Enum.ToString or Enum.GetName on 35430 may return either name. The attribute repeats
		/// 35430 as a literal, while the C# value follows the other member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PLAYERDBSERVER_BUY_ASSET_RESP", Value=35430)]
		MSGID_PLAYERDBSERVER_BUY_ASSET_RESP = MSGID_PDBC_RESP_BUYASSET,
		/// <summary>
		/// 35512 is 2744 + 32768, in the response band with a notification name. No member uses
		/// 35511, and this is the highest value in the enum.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MSGID_PLAYERDBSERVER_PDBSENDREDBAGNOTI", Value=35512)]
		MSGID_PLAYERDBSERVER_PDBSENDREDBAGNOTI = 35512,
	}
	
}
