/*
 * Numbers the game server's messages for protobuf-net in three families with separate ranges: REQ
 * members from 2305 to 2385, RESP members from 35073 to 35153 and NOTI members from 18704 to
 * 18763. Every RESP value is its REQ value plus 32768 (bit 0x8000). Where a NOTI pairs with a REQ,
 * its value is that REQ plus 16384 (bit 0x4000), so the low bits name one slot shared by a
 * request, its response and any notice. Several NOTI members take slots that have no REQ. Protobuf
 * sends the number, so renumbering breaks any peer that still uses the old values.
 */
namespace RALSAVO
{
    // 信息类型枚举
    [global::ProtoBuf.ProtoContract(Name = @"MSGID_GAMESERVER")]
    public enum MSGID_GAMESERVER
    {
            
            /// <summary>
            /// 2305 is 0x0901. Adding 0x8000 gives 35073, the matching response below. A notice for
            /// this slot would be 0x4901, which is 18689, but none is declared.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_CREATEROOM", Value = 2305)]
            MSGID_CGAS_REQ_CREATEROOM = 2305,
            
            /// <summary>
            /// Worked check of the response rule: 2305 + 32768 = 35073. The 0x8000 bit alone
            /// separates a response from its request, and clearing that bit gives back the slot.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_CREATEROOM", Value = 35073)]
            MSGID_GASC_RESP_CREATEROOM = 35073,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_JOINROOM", Value = 2306)]
            MSGID_CGAS_REQ_JOINROOM = 2306,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_JOINROOM", Value = 35074)]
            MSGID_GASC_RESP_JOINROOM = 35074,
            
            /// <summary>
            /// FIXUP (2307) and GETROOMDETAIL (2308) are plain request and response pairs,
            /// 2307/35075 and 2308/35076, with no notice.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_FIXUP", Value = 2307)]
            MSGID_CGAS_REQ_FIXUP = 2307,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_FIXUP", Value = 35075)]
            MSGID_GASC_RESP_FIXUP = 35075,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_GETROOMDETAIL", Value = 2308)]
            MSGID_CGAS_REQ_GETROOMDETAIL = 2308,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_GETROOMDETAIL", Value = 35076)]
            MSGID_GASC_RESP_GETROOMDETAIL = 35076,
            
            /// <summary>
            /// 18704 is 0x4910, which is 2320 + 16384. Slots 2320 to 2325 hold only the six notices
            /// from REPORT to ROOMTIMELIMIT, and no REQ or RESP member uses them.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_REPORT", Value = 18704)]
            MSGID_GASC_NOTI_REPORT = 18704,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_ROOMDATAUPDATED", Value = 18705)]
            MSGID_GASC_NOTI_ROOMDATAUPDATED = 18705,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_ROOMINFOUPDATED", Value = 18706)]
            MSGID_GASC_NOTI_ROOMINFOUPDATED = 18706,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_ROOMDELETE", Value = 18707)]
            MSGID_GASC_NOTI_ROOMDELETE = 18707,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_ROOMMSG", Value = 18708)]
            MSGID_GASC_NOTI_ROOMMSG = 18708,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_ROOMTIMELIMIT", Value = 18709)]
            MSGID_GASC_NOTI_ROOMTIMELIMIT = 18709,
            
            /// <summary>
            /// READY fills slot 2336 (0x0920) in all three forms: request 2336, response 2336 +
            /// 32768 = 35104 and notice 2336 + 16384 = 18720. No member uses slots 2309 to 2319 or
            /// 2326 to 2335.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_READY", Value = 2336)]
            MSGID_CGAS_REQ_READY = 2336,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_READY", Value = 35104)]
            MSGID_GASC_RESP_READY = 35104,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_READY", Value = 18720)]
            MSGID_GASC_NOTI_READY = 18720,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_CANCELREADY", Value = 2337)]
            MSGID_CGAS_REQ_CANCELREADY = 2337,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_CANCELREADY", Value = 35105)]
            MSGID_GASC_RESP_CANCELREADY = 35105,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_CANCELREADY", Value = 18721)]
            MSGID_GASC_NOTI_CANCELREADY = 18721,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_KICKPLAYER", Value = 2338)]
            MSGID_CGAS_REQ_KICKPLAYER = 2338,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_KICKPLAYER", Value = 35106)]
            MSGID_GASC_RESP_KICKPLAYER = 35106,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_KICKPLAYER", Value = 18722)]
            MSGID_GASC_NOTI_KICKPLAYER = 18722,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_SETROOMBASEINFO", Value = 2339)]
            MSGID_CGAS_REQ_SETROOMBASEINFO = 2339,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_SETROOMBASEINFO", Value = 35107)]
            MSGID_GASC_RESP_SETROOMBASEINFO = 35107,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_SETROOMBASEINFO", Value = 18723)]
            MSGID_GASC_NOTI_SETROOMBASEINFO = 18723,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_SETROOMPARAM", Value = 2340)]
            MSGID_CGAS_REQ_SETROOMPARAM = 2340,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_SETROOMPARAM", Value = 35108)]
            MSGID_GASC_RESP_SETROOMPARAM = 35108,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_SETROOMPARAM", Value = 18724)]
            MSGID_GASC_NOTI_SETROOMPARAM = 18724,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_UPDATEGAMEMEANS", Value = 2341)]
            MSGID_CGAS_REQ_UPDATEGAMEMEANS = 2341,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_UPDATEGAMEMEANS", Value = 35109)]
            MSGID_GASC_RESP_UPDATEGAMEMEANS = 35109,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_UPDATEGAMEMEANS", Value = 18725)]
            MSGID_GASC_NOTI_UPDATEGAMEMEANS = 18725,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_DOACTION", Value = 2342)]
            MSGID_CGAS_REQ_DOACTION = 2342,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_DOACTION", Value = 35110)]
            MSGID_GASC_RESP_DOACTION = 35110,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_DOACTION", Value = 18726)]
            MSGID_GASC_NOTI_DOACTION = 18726,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_CHANGEHOST", Value = 2343)]
            MSGID_CGAS_REQ_CHANGEHOST = 2343,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_CHANGEHOST", Value = 35111)]
            MSGID_GASC_RESP_CHANGEHOST = 35111,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_CHANGEHOST", Value = 18727)]
            MSGID_GASC_NOTI_CHANGEHOST = 18727,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_SETTEAM", Value = 2344)]
            MSGID_CGAS_REQ_SETTEAM = 2344,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_SETTEAM", Value = 35112)]
            MSGID_GASC_RESP_SETTEAM = 35112,
            
            /// <summary>
            /// TEAMUPDATED sits in slot 2344, the same slot as SETTEAM (2344 + 16384 = 18728), even
            /// though its name differs from the request's.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_TEAMUPDATED", Value = 18728)]
            MSGID_GASC_NOTI_TEAMUPDATED = 18728,

            /// <summary>
            /// 18729 is slot 2345, and no REQ or RESP member uses 2345, so this notice stands
            /// alone.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_ROOMDETAILUPDATED", Value = 18729)]
            MSGID_GASC_NOTI_ROOMDETAILUPDATED = 18729,

            /// <summary>
            /// CHANGEROOMTYPE takes 2346 with response 35114. No member has 18730, so this slot has
            /// no notice.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_CHANGEROOMTYPE", Value = 2346)]
            MSGID_CGAS_REQ_CHANGEROOMTYPE = 2346,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_CHANGEROOMTYPE", Value = 35114)]
            MSGID_GASC_RESP_CHANGEROOMTYPE = 35114,
            
            /// <summary>
            /// 18731 is slot 2347, one past CHANGEROOMTYPE's 2346, so by number it is a separate
            /// notice and not that request's.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_ROLEROOMINFOUPDATED", Value = 18731)]
            MSGID_GASC_NOTI_ROLEROOMINFOUPDATED = 18731,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_GETROOMTIPS", Value = 2348)]
            MSGID_CGAS_REQ_GETROOMTIPS = 2348,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_GETROOMTIPS", Value = 35116)]
            MSGID_GASC_RESP_GETROOMTIPS = 35116,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_SETVOICEID", Value = 2349)]
            MSGID_CGAS_REQ_SETVOICEID = 2349,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_SETVOICEID", Value = 35117)]
            MSGID_GASC_RESP_SETVOICEID = 35117,

            /// <summary>
            /// 18733 is 2349 + 16384, so this notice pairs with SETVOICEID under a different name.
            /// GETROOMTIPS at 2348 has a response but no notice.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_VOICEIDUPDATED", Value = 18733)]
            MSGID_GASC_NOTI_VOICEIDUPDATED = 18733,

            /// <summary>
            /// No member uses slots 2350 and 2351. ROOMRENEW at 2352 has a full triple: 2352, 35120
            /// and 18736.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_ROOMRENEW", Value = 2352)]
            MSGID_CGAS_REQ_ROOMRENEW = 2352,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_ROOMRENEW", Value = 35120)]
            MSGID_GASC_RESP_ROOMRENEW = 35120,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_ROOMRENEW", Value = 18736)]
            MSGID_GASC_NOTI_ROOMRENEW = 18736,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_ASKMARRY", Value = 2353)]
            MSGID_CGAS_REQ_ASKMARRY = 2353,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_ASKMARRY", Value = 35121)]
            MSGID_GASC_RESP_ASKMARRY = 35121,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_ASKMARRY", Value = 18737)]
            MSGID_GASC_NOTI_ASKMARRY = 18737,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_ANSWERMARRY", Value = 2354)]
            MSGID_CGAS_REQ_ANSWERMARRY = 2354,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_ANSWERMARRY", Value = 35122)]
            MSGID_GASC_RESP_ANSWERMARRY = 35122,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_ANSWERMARRY", Value = 18738)]
            MSGID_GASC_NOTI_ANSWERMARRY = 18738,

            /// <summary>
            /// STARTWEDDING at 18739 takes slot 2355, which has no request, right after the
            /// ASKMARRY and ANSWERMARRY triples at 2353 and 2354.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_STARTWEDDING", Value = 18739)]
            MSGID_GASC_NOTI_STARTWEDDING = 18739,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_GETGIFTLIST", Value = 2356)]
            MSGID_CGAS_REQ_GETGIFTLIST = 2356,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_GETGIFTLIST", Value = 35124)]
            MSGID_GASC_RESP_GETGIFTLIST = 35124,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_GETROLEGIFTINFO", Value = 2357)]
            MSGID_CGAS_REQ_GETROLEGIFTINFO = 2357,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_GETROLEGIFTINFO", Value = 35125)]
            MSGID_GASC_RESP_GETROLEGIFTINFO = 35125,

            /// <summary>
            /// 18741 - 16384 = 2357, so this notice shares its slot with GETROLEGIFTINFO and not
            /// with GETGIFTLIST at 2356. Slot 2358 has no member.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_GIFTINFOUPDATED", Value = 18741)]
            MSGID_GASC_NOTI_GIFTINFOUPDATED = 18741,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_BARRAGE", Value = 2359)]
            MSGID_CGAS_REQ_BARRAGE = 2359,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_BARRAGE", Value = 35127)]
            MSGID_GASC_RESP_BARRAGE = 35127,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_BARRAGE", Value = 18743)]
            MSGID_GASC_NOTI_BARRAGE = 18743,

            /// <summary>
            /// WEDDINGVIDEO, WEDDINGRANK and MYWEDDING at 2360 to 2362 are request and response
            /// pairs only, with no notices in 18744 to 18746.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_GETWEDDINGVIDEO", Value = 2360)]
            MSGID_CGAS_REQ_GETWEDDINGVIDEO = 2360,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_GETWEDDINGVIDEO", Value = 35128)]
            MSGID_GASC_RESP_GETWEDDINGVIDEO = 35128,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_GETWEDDINGRANK", Value = 2361)]
            MSGID_CGAS_REQ_GETWEDDINGRANK = 2361,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_GETWEDDINGRANK", Value = 35129)]
            MSGID_GASC_RESP_GETWEDDINGRANK = 35129,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_GETMYWEDDING", Value = 2362)]
            MSGID_CGAS_REQ_GETMYWEDDING = 2362,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_GETMYWEDDING", Value = 35130)]
            MSGID_GASC_RESP_GETMYWEDDING = 35130,

            /// <summary>
            /// The chest notices fall in slots 2363 (CHESTSTART), 2364 (GETCHEST, which also has a
            /// request and a response) and 2365 (CHESTRESULT). Only 2364 has a request.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_CHESTSTART", Value = 18747)]
            MSGID_GASC_NOTI_CHESTSTART = 18747,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_GETCHEST", Value = 2364)]
            MSGID_CGAS_REQ_GETCHEST = 2364,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_GETCHEST", Value = 35132)]
            MSGID_GASC_RESP_GETCHEST = 35132,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_GETCHEST", Value = 18748)]
            MSGID_GASC_NOTI_GETCHEST = 18748,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_CHESTRESULT", Value = 18749)]
            MSGID_GASC_NOTI_CHESTRESULT = 18749,

            /// <summary>
            /// Slot 2367, between this request at 2366 and START at 2368, has no member.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_CLEARWEDDINGRECORD", Value = 2366)]
            MSGID_CGAS_REQ_CLEARWEDDINGRECORD = 2366,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_CLEARWEDDINGRECORD", Value = 35134)]
            MSGID_GASC_RESP_CLEARWEDDINGRECORD = 35134,

            /// <summary>
            /// The ARRANGE members are declared ahead of START at 2368 even though their values,
            /// 2384 and 2385, are higher. Each number comes from its explicit value, not from the
            /// declaration order. Slots 2381 to 2383 are unused.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_GETARRANGE", Value = 2384)]
            MSGID_CGAS_REQ_GETARRANGE = 2384,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_GETARRANGE", Value = 35152)]
            MSGID_GASC_RESP_GETARRANGE = 35152,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_SETARRANGE", Value = 2385)]
            MSGID_CGAS_REQ_SETARRANGE = 2385,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_SETARRANGE", Value = 35153)]
            MSGID_GASC_RESP_SETARRANGE = 35153,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_START", Value = 2368)]
            MSGID_CGAS_REQ_START = 2368,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_START", Value = 35136)]
            MSGID_GASC_RESP_START = 35136,

            /// <summary>
            /// 18753 is slot 2369, which has no request and lies between START at 2368 and
            /// LOADPERCENT at 2370.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_STARTLOADING", Value = 18753)]
            MSGID_GASC_NOTI_STARTLOADING = 18753,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_LOADPERCENT", Value = 2370)]
            MSGID_CGAS_REQ_LOADPERCENT = 2370,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_LOADPERCENT", Value = 35138)]
            MSGID_GASC_RESP_LOADPERCENT = 35138,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_LOADPERCENT", Value = 18754)]
            MSGID_GASC_NOTI_LOADPERCENT = 18754,

            /// <summary>
            /// STARTPLAY at 18755 takes slot 2371, also with no request, just before
            /// COMMITOPERATION at 2372.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_STARTPLAY", Value = 18755)]
            MSGID_GASC_NOTI_STARTPLAY = 18755,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_COMMITOPERATION", Value = 2372)]
            MSGID_CGAS_REQ_COMMITOPERATION = 2372,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_COMMITOPERATION", Value = 35140)]
            MSGID_GASC_RESP_COMMITOPERATION = 35140,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_COMMITOPERATION", Value = 18756)]
            MSGID_GASC_NOTI_COMMITOPERATION = 18756,

            /// <summary>
            /// ROUNDEND, MATCHEND and GAMEEND take consecutive slots 2373, 2374 and 2375 (18757 to
            /// 18759), and none of them has a request.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_ROUNDEND", Value = 18757)]
            MSGID_GASC_NOTI_ROUNDEND = 18757,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_MATCHEND", Value = 18758)]
            MSGID_GASC_NOTI_MATCHEND = 18758,

            /// <summary>
            /// This GAMEEND is a separate constant from MSGID_EVENT_GAMEEND. It is 18759 here,
            /// while the event one is 65285, and the two enums share no numbers.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_GAMEEND", Value = 18759)]
            MSGID_GASC_NOTI_GAMEEND = 18759,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_CASTSKILL", Value = 2376)]
            MSGID_CGAS_REQ_CASTSKILL = 2376,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_CASTSKILL", Value = 35144)]
            MSGID_GASC_RESP_CASTSKILL = 35144,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_CASTSKILL", Value = 18760)]
            MSGID_GASC_NOTI_CASTSKILL = 18760,
            
            /// <summary>
            /// EXITGAME (2377) and FLOPCARD (2378) have only a request and a response, with no
            /// notice.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_EXITGAME", Value = 2377)]
            MSGID_CGAS_REQ_EXITGAME = 2377,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_EXITGAME", Value = 35145)]
            MSGID_GASC_RESP_EXITGAME = 35145,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_FLOPCARD", Value = 2378)]
            MSGID_CGAS_REQ_FLOPCARD = 2378,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_FLOPCARD", Value = 35146)]
            MSGID_GASC_RESP_FLOPCARD = 35146,

            /// <summary>
            /// 18763 is slot 2379, which has no request and sits directly before ANALYTICCOMPLETE's
            /// request at 2380.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_NOTI_STARTANALYTIC", Value = 18763)]
            MSGID_GASC_NOTI_STARTANALYTIC = 18763,

            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGAS_REQ_ANALYTICCOMPLETE", Value = 2380)]
            MSGID_CGAS_REQ_ANALYTICCOMPLETE = 2380,

            /// <summary>
            /// C# allows the comma after this last member, so a new member can follow without
            /// editing this line. Keeping the pattern means a new request n takes its response at n
            /// + 32768.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GASC_RESP_ANALYTICCOMPLETE", Value = 35148)]
            MSGID_GASC_RESP_ANALYTICCOMPLETE = 35148,
    } 
}
