/*
 * Declares the numeric message identifiers for four server groups as protobuf-net enums, where
 * each ProtoEnum attribute repeats its member's own name and value. The values follow a visible
 * layout. Masking the top two bits off the upper byte gives a code shared within each group: 0x01
 * for auth, 0x15 for center data, 0x0B for chat and 0x08 for control. Entries named RESP set bit
 * 0x8000, and most entries named NOTI set bit 0x4000 instead. Related entries share the low byte,
 * so 0x0801 and 0x8801 differ only in bit 15. The enums hold no logic, but changing a value
 * changes the number that member serializes as.
 */
using System.Collections.Generic;  //泛型

using System.Net;		//链接服务器接口
using System.Threading; //线程序

using ProtoBuf;			//序列化接口

using System.Collections.Concurrent;

namespace RALSAVO
{
    #region //----------------authserver----------------
    /// <summary>
    /// Auth identifiers: three request/response pairs, each response being its request plus 0x8000
    /// (0x0101 + 0x8000 = 0x8101).
    /// </summary>
    [ProtoContract(Name = "MSGID_AUTHSERVER")]
    public enum MSGID_AUTHSERVER
    {
        /// <summary>
        /// A request and its response are matched only by the shared low byte, here 0x01. A new
        /// pair takes the next free low byte, 0x04 in this enum, and writes it in both the
        /// ProtoEnum Value and the member value. Those two are kept equal throughout these enums.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CAUS_REQ_GETAUTHINFO", Value = 0x0101)]
        MSGID_CAUS_REQ_GETAUTHINFO = 0x0101,

        [ProtoEnum(Name = "MSGID_AUSC_RESP_GETAUTHINFO", Value = 0x8101)]
        MSGID_AUSC_RESP_GETAUTHINFO = 0x8101,

        [ProtoEnum(Name = "MSGID_CAUS_REQ_PUSHAUTHINFO", Value = 0x0102)]
        MSGID_CAUS_REQ_PUSHAUTHINFO = 0x0102,

        [ProtoEnum(Name = "MSGID_AUSC_RESP_PUSHAUTHINFO", Value = 0x8102)]
        MSGID_AUSC_RESP_PUSHAUTHINFO = 0x8102,

        /// <summary>
        /// Low byte 0x03, answered by 0x8103 below.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CAUS_REQ_GENERATELOGINSESSION", Value = 0x0103)]
        MSGID_CAUS_REQ_GENERATELOGINSESSION = 0x0103,

        [ProtoEnum(Name = "MSGID_AUSC_RESP_GENERATELOGINSESSION", Value = 0x8103)]
        MSGID_AUSC_RESP_GENERATELOGINSESSION = 0x8103,
    }
    #endregion


    #region //--------------centerdataserver-------------
    /// <summary>
    /// Center-data identifiers use group byte 0x15, so their responses land in the 0x95xx range:
    /// 0x1502 + 0x8000 = 0x9502.
    /// </summary>
    [ProtoContract(Name = "MSGID_CENTERDATASERVER")]
    public enum MSGID_CENTERDATASERVER
    {
        /// <summary>
        /// Request 0x1501 pairs with response 0x9501 through the shared low byte 0x01.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CCDS_REQ_GETROLEDATA", Value = 0x1501)]
        MSGID_CCDS_REQ_GETROLEDATA = 0x1501,

        [ProtoEnum(Name = "MSGID_CDSC_RESP_GETROLEDATA", Value = 0x9501)]
        MSGID_CDSC_RESP_GETROLEDATA = 0x9501,

        [ProtoEnum(Name = "MSGID_CCDS_REQ_GETACCOUNTDATA", Value = 0x1502)]
        MSGID_CCDS_REQ_GETACCOUNTDATA = 0x1502,

        [ProtoEnum(Name = "MSGID_CDSC_RESP_GETACCOUNTDATA", Value = 0x9502)]
        MSGID_CDSC_RESP_GETACCOUNTDATA = 0x9502,
    }
    #endregion

    #region //---------------chatserver----------------
    /// <summary>
    /// Chat identifiers use group byte 0x0B. Requests sit at 0x0Bxx, responses at 0x8Bxx and most
    /// notifications at 0x4Bxx.
    /// </summary>
    [ProtoContract(Name = "MSGID_CHATSERVER")]
    public enum MSGID_CHATSERVER
    {
        [ProtoEnum(Name = "MSGID_CCHS_REQ_MULTICASTCHAT", Value = 0x0B01)]
        MSGID_CCHS_REQ_MULTICASTCHAT = 0x0B01,

        [ProtoEnum(Name = "MSGID_CHSC_RESP_MULTICASTCHAT", Value = 0x8B01)]
        MSGID_CHSC_RESP_MULTICASTCHAT = 0x8B01,

        [ProtoEnum(Name = "MSGID_CCHS_REQ_BROADCASTCHAT", Value = 0x0B02)]
        MSGID_CCHS_REQ_BROADCASTCHAT = 0x0B02,

        [ProtoEnum(Name = "MSGID_CHSC_RESP_BROADCASTCHAT", Value = 0x8B02)]
        MSGID_CHSC_RESP_BROADCASTCHAT = 0x8B02,

        /// <summary>
        /// These two notifications take low bytes 0x03 and 0x04. No request or response in this
        /// enum uses those low bytes, so both slots hold a notification only.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CHSC_NOTI_CHAT", Value = 0x4B03)]
        MSGID_CHSC_NOTI_CHAT = 0x4B03,

        [ProtoEnum(Name = "MSGID_CHSC_NOTI_BROADCASTCHAT", Value = 0x4B04)]
        MSGID_CHSC_NOTI_BROADCASTCHAT = 0x4B04,

        /// <summary>
        /// Low byte 0x05 appears three times: request 0x0B05, response 0x8B05 and notification
        /// 0x4B05. Only the prefix bits tell them apart as numbers.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CCHS_REQ_SYSTEMCOMMONMSG", Value = 0x0B05)]
        MSGID_CCHS_REQ_SYSTEMCOMMONMSG = 0x0B05,

        [ProtoEnum(Name = "MSGID_CHSC_RESP_SYSTEMCOMMONMSG", Value = 0x8B05)]
        MSGID_CHSC_RESP_SYSTEMCOMMONMSG = 0x8B05,

        [ProtoEnum(Name = "MSGID_CHSC_NOTI_SYSTEMCOMMONMSG", Value = 0x4B05)]
        MSGID_CHSC_NOTI_SYSTEMCOMMONMSG = 0x4B05,

        [ProtoEnum(Name = "MSGID_CCHS_REQ_GETMSG", Value = 0x0B06)]
        MSGID_CCHS_REQ_GETMSG = 0x0B06,

        [ProtoEnum(Name = "MSGID_CHSC_RESP_GETMSG", Value = 0x8B06)]
        MSGID_CHSC_RESP_GETMSG = 0x8B06,

        [ProtoEnum(Name = "MSGID_CCHS_REQ_READMSG", Value = 0x0B07)]
        MSGID_CCHS_REQ_READMSG = 0x0B07,

        [ProtoEnum(Name = "MSGID_CHSC_RESP_READMSG", Value = 0x8B07)]
        MSGID_CHSC_RESP_READMSG = 0x8B07,

        [ProtoEnum(Name = "MSGID_CCHS_REQ_CENTERMULTICASTCHAT", Value = 0x0B08)]
        MSGID_CCHS_REQ_CENTERMULTICASTCHAT = 0x0B08,

        [ProtoEnum(Name = "MSGID_CHSC_RESP_CENTERMULTICASTCHAT", Value = 0x8B08)]
        MSGID_CHSC_RESP_CENTERMULTICASTCHAT = 0x8B08,

        [ProtoEnum(Name = "MSGID_CCHS_REQ_CENTERBROADCASTCHAT", Value = 0x0B09)]
        MSGID_CCHS_REQ_CENTERBROADCASTCHAT = 0x0B09,

        [ProtoEnum(Name = "MSGID_CHSC_RESP_CENTERBROADCASTCHAT", Value = 0x8B09)]
        MSGID_CHSC_RESP_CENTERBROADCASTCHAT = 0x8B09,

        /// <summary>
        /// Low byte 0x0A forms another request/response/notification triple. The notification after
        /// it, 0x4B0B, has no request or response sharing its low byte.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CCHS_REQ_ANCHORTEXT", Value = 0x0B0A)]
        MSGID_CCHS_REQ_ANCHORTEXT = 0x0B0A,

        [ProtoEnum(Name = "MSGID_CHSC_RESP_ANCHORTEXT", Value = 0x8B0A)]
        MSGID_CHSC_RESP_ANCHORTEXT = 0x8B0A,

        [ProtoEnum(Name = "MSGID_CHSC_NOTI_ANCHORTEXT", Value = 0x4B0A)]
        MSGID_CHSC_NOTI_ANCHORTEXT = 0x4B0A,

        [ProtoEnum(Name = "MSGID_CHSC_NOTI_ANCHORINFO", Value = 0x4B0B)]
        MSGID_CHSC_NOTI_ANCHORINFO = 0x4B0B,

        /// <summary>
        /// Low byte 0x0C is a triple again: 0x0B0C, 0x8B0C and 0x4B0C.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CCHS_REQ_LISTENANCHOR", Value = 0x0B0C)]
        MSGID_CCHS_REQ_LISTENANCHOR = 0x0B0C,

        [ProtoEnum(Name = "MSGID_CHSC_RESP_LISTENANCHOR", Value = 0x8B0C)]
        MSGID_CHSC_RESP_LISTENANCHOR = 0x8B0C,

        [ProtoEnum(Name = "MSGID_CHSC_NOTI_LISTENANCHOR", Value = 0x4B0C)]
        MSGID_CHSC_NOTI_LISTENANCHOR = 0x4B0C,

        /// <summary>
        /// Low byte 0x0D completes the last triple, with 0x0B0D, 0x8B0D and 0x4B0D.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CCHS_REQ_ANCHORGIFT", Value = 0x0B0D)]
        MSGID_CCHS_REQ_ANCHORGIFT = 0x0B0D,

        [ProtoEnum(Name = "MSGID_CHSC_RESP_ANCHORGIFT", Value = 0x8B0D)]
        MSGID_CHSC_RESP_ANCHORGIFT = 0x8B0D,

        [ProtoEnum(Name = "MSGID_CHSC_NOTI_ANCHORGIFT", Value = 0x4B0D)]
        MSGID_CHSC_NOTI_ANCHORGIFT = 0x4B0D,
        /// <summary>
        /// This value sets bit 0x8000, not 0x4000 like the other NOTI names here, and no 0x0B0E
        /// request appears beside it. Under the prefix-bit layout, 0x8B0E falls in the response
        /// range.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CHSANCHOR_INFO_NOTI", Value = 0x8b0e)]
        MSGID_CHSANCHOR_INFO_NOTI = 0x8b0e,
        /// <summary>
        /// Like the entry above, 0x8B0F carries the 0x8000 bit and has no matching 0x0B0F request
        /// in this enum.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CHSLISTENANCHOR_NOTI", Value = 0x8b0f)]
        MSGID_CHSLISTENANCHOR_NOTI = 0x8b0f,
    }
    #endregion

    #region //-----------------controlserver-------------
    /// <summary>
    /// Control identifiers use group byte 0x08 and are clustered by low byte. The ROOM entries take
    /// 0x10–0x14 and the TRANSFER entries 0x30–0x39. Gaps are left at 0x1A–0x1F, 0x2B–0x2F,
    /// 0x3A–0x3F and 0x47–0x4F.
    /// </summary>
    [ProtoContract(Name = "MSGID_CONTROLSERVER")]
    public enum MSGID_CONTROLSERVER
    {
        [ProtoEnum(Name = "MSGID_CCOS_REQ_LOGIN", Value = 0x0801)]
        MSGID_CCOS_REQ_LOGIN = 0x0801,

        [ProtoEnum(Name = "MSGID_COSC_RESP_LOGIN", Value = 0x8801)]
        MSGID_COSC_RESP_LOGIN = 0x8801,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_CREATEROLE", Value = 0x0802)]
        MSGID_CCOS_REQ_CREATEROLE = 0x0802,

        [ProtoEnum(Name = "MSGID_COSC_RESP_CREATEROLE", Value = 0x8802)]
        MSGID_COSC_RESP_CREATEROLE = 0x8802,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_LOGOUT", Value = 0x0803)]
        MSGID_CCOS_REQ_LOGOUT = 0x0803,

        [ProtoEnum(Name = "MSGID_COSC_RESP_LOGOUT", Value = 0x8803)]
        MSGID_COSC_RESP_LOGOUT = 0x8803,

        /// <summary>
        /// The force-logout notification 0x4804 owns low byte 0x04 alone, with no request or
        /// response beside it. The next pair therefore starts at 0x05.
        /// </summary>
        [ProtoEnum(Name = "MSGID_COSC_NOTI_FORCELOGOUT", Value = 0x4804)]
        MSGID_COSC_NOTI_FORCELOGOUT = 0x4804,

        /// <summary>
        /// Heartbeat is a request/response pair on low byte 0x05. The server heartbeat notification
        /// further down, 0x4809, uses its own low byte rather than 0x05.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CCOS_REQ_HEARTBEAT", Value = 0x0805)]
        MSGID_CCOS_REQ_HEARTBEAT = 0x0805,

        [ProtoEnum(Name = "MSGID_COSC_RESP_HEARTBEAT", Value = 0x8805)]
        MSGID_COSC_RESP_HEARTBEAT = 0x8805,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_RECONNECT", Value = 0x0806)]
        MSGID_CCOS_REQ_RECONNECT = 0x0806,

        [ProtoEnum(Name = "MSGID_COSC_RESP_RECONNECT", Value = 0x8806)]
        MSGID_COSC_RESP_RECONNECT = 0x8806,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_BAN", Value = 0x0807)]
        MSGID_CCOS_REQ_BAN = 0x0807,

        [ProtoEnum(Name = "MSGID_COSC_RESP_BAN", Value = 0x8807)]
        MSGID_COSC_RESP_BAN = 0x8807,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_CANCELBAN", Value = 0x0808)]
        MSGID_CCOS_REQ_CANCELBAN = 0x0808,

        [ProtoEnum(Name = "MSGID_COSC_RESP_CANCELBAN", Value = 0x8808)]
        MSGID_COSC_RESP_CANCELBAN = 0x8808,

        /// <summary>
        /// Low byte 0x09 holds only this notification.
        /// </summary>
        [ProtoEnum(Name = "MSGID_COSC_NOTI_SERVERHEARTBEAT", Value = 0x4809)]
        MSGID_COSC_NOTI_SERVERHEARTBEAT = 0x4809,


        /// <summary>
        /// Zone state uses two separate pairs: set on 0x0A and get on 0x0B.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CCOS_REQ_SETZONESTATE", Value = 0x080A)]
        MSGID_CCOS_REQ_SETZONESTATE = 0x080A,

        [ProtoEnum(Name = "MSGID_COSC_RESP_SETZONESTATE", Value = 0x880A)]
        MSGID_COSC_RESP_SETZONESTATE = 0x880A,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_GETZONESTATE", Value = 0x080B)]
        MSGID_CCOS_REQ_GETZONESTATE = 0x080B,

        [ProtoEnum(Name = "MSGID_COSC_RESP_GETZONESTATE", Value = 0x880B)]
        MSGID_COSC_RESP_GETZONESTATE = 0x880B,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_KICKALLPLAYER", Value = 0x080C)]
        MSGID_CCOS_REQ_KICKALLPLAYER = 0x080C,

        [ProtoEnum(Name = "MSGID_COSC_RESP_KICKALLPLAYER", Value = 0x880C)]
        MSGID_COSC_RESP_KICKALLPLAYER = 0x880C,

        /// <summary>
        /// The kick and relogin notifications take low bytes 0x0D and 0x0E without matching
        /// requests. Kick-all (0x0C) is a separate request/response pair.
        /// </summary>
        [ProtoEnum(Name = "MSGID_COSC_NOTI_KICKPLAYER", Value = 0x480D)]
        MSGID_COSC_NOTI_KICKPLAYER = 0x480D,

        [ProtoEnum(Name = "MSGID_COSC_NOTI_RELOGIN", Value = 0x480E)]
        MSGID_COSC_NOTI_RELOGIN = 0x480E,


        [ProtoEnum(Name = "MSGID_CCOS_REQ_GETROLESTATE", Value = 0x080F)]
        MSGID_CCOS_REQ_GETROLESTATE = 0x080F,

        [ProtoEnum(Name = "MSGID_COSC_RESP_GETROLESTATE", Value = 0x880F)]
        MSGID_COSC_RESP_GETROLESTATE = 0x880F,

        /// <summary>
        /// Realm info jumps to low byte 0x50, so from here on source order is not numeric order.
        /// The ROOM entries that follow drop back to 0x10.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CCOS_REQ_GETREALMINFO", Value = 0x0850)]
        MSGID_CCOS_REQ_GETREALMINFO = 0x0850,

        [ProtoEnum(Name = "MSGID_COSC_RESP_GETREALMINFO", Value = 0x8850)]
        MSGID_COSC_RESP_GETREALMINFO = 0x8850,

        /// <summary>
        /// A lone notification on low byte 0x51.
        /// </summary>
        [ProtoEnum(Name = "MSGID_COSC_NOTI_ROLEINFOUPDATED", Value = 0x4851)]
        MSGID_COSC_NOTI_ROLEINFOUPDATED = 0x4851,

        /// <summary>
        /// Low byte 0x52 is a full triple: request 0x0852, response 0x8852 and notification 0x4852.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CCOS_REQ_SETMUSICDOWNLOAD", Value = 0x0852)]
        MSGID_CCOS_REQ_SETMUSICDOWNLOAD = 0x0852,

        [ProtoEnum(Name = "MSGID_COSC_RESP_SETMUSICDOWNLOAD", Value = 0x8852)]
        MSGID_COSC_RESP_SETMUSICDOWNLOAD = 0x8852,

        [ProtoEnum(Name = "MSGID_COSC_NOTI_SETMUSICDOWNLOAD", Value = 0x4852)]
        MSGID_COSC_NOTI_SETMUSICDOWNLOAD = 0x4852,


        //房间部分
        [ProtoEnum(Name = "MSGID_CCOS_REQ_CREATEROOM", Value = 0x0810)]
        MSGID_CCOS_REQ_CREATEROOM = 0x0810,

        /// <summary>
        /// Create and join rooms are triples on 0x10 and 0x11, each with request, response and
        /// notification.
        /// </summary>
        [ProtoEnum(Name = "MSGID_COSC_RESP_CREATEROOM", Value = 0x8810)]
        MSGID_COSC_RESP_CREATEROOM = 0x8810,

        [ProtoEnum(Name = "MSGID_COSC_NOTI_CREATEROOM", Value = 0x4810)]
        MSGID_COSC_NOTI_CREATEROOM = 0x4810,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_JOINROOM", Value = 0x0811)]
        MSGID_CCOS_REQ_JOINROOM = 0x0811,

        [ProtoEnum(Name = "MSGID_COSC_RESP_JOINROOM", Value = 0x8811)]
        MSGID_COSC_RESP_JOINROOM = 0x8811,

        [ProtoEnum(Name = "MSGID_COSC_NOTI_JOINROOM", Value = 0x4811)]
        MSGID_COSC_NOTI_JOINROOM = 0x4811,

        /// <summary>
        /// These two notifications take low bytes 0x12 and 0x13 with no request. The exit triple
        /// then resumes at 0x14.
        /// </summary>
        [ProtoEnum(Name = "MSGID_COSC_NOTI_ROOMGENERALUPDATE", Value = 0x4812)]
        MSGID_COSC_NOTI_ROOMGENERALUPDATE = 0x4812,

        [ProtoEnum(Name = "MSGID_COSC_NOTI_DELETEROOM", Value = 0x4813)]
        MSGID_COSC_NOTI_DELETEROOM = 0x4813,


        [ProtoEnum(Name = "MSGID_CCOS_REQ_EXITROOM", Value = 0x0814)]
        MSGID_CCOS_REQ_EXITROOM = 0x0814,

        [ProtoEnum(Name = "MSGID_COSC_RESP_EXITROOM", Value = 0x8814)]
        MSGID_COSC_RESP_EXITROOM = 0x8814,

        [ProtoEnum(Name = "MSGID_COSC_NOTI_EXITROOM", Value = 0x4814)]
        MSGID_COSC_NOTI_EXITROOM = 0x4814,


        //control服务器分配频道
        [ProtoEnum(Name = "MSGID_CCOS_REQ_ENTERCHANNEL", Value = 0x0815)]
        MSGID_CCOS_REQ_ENTERCHANNEL = 0x0815,

        /// <summary>
        /// The channel pair on 0x15 has no notification.
        /// </summary>
        [ProtoEnum(Name = "MSGID_COSC_RESP_ENTERCHANNEL", Value = 0x8815)]
        MSGID_COSC_RESP_ENTERCHANNEL = 0x8815,

        //群邀请
        [ProtoEnum(Name = "MSGID_CCOS_REQ_GETCHANNELIDLEPLAYERS", Value = 0x0816)]
        MSGID_CCOS_REQ_GETCHANNELIDLEPLAYERS = 0x0816,

        /// <summary>
        /// Low byte 0x16 is a plain pair. The invite and answer-invite entries that follow are
        /// triples on 0x17 and 0x18.
        /// </summary>
        [ProtoEnum(Name = "MSGID_COSC_RESP_GETCHANNELIDLEPLAYERS", Value = 0x8816)]
        MSGID_COSC_RESP_GETCHANNELIDLEPLAYERS = 0x8816,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_INVITEPLAYER", Value = 0x0817)]
        MSGID_CCOS_REQ_INVITEPLAYER = 0x0817,

        [ProtoEnum(Name = "MSGID_COSC_RESP_INVITEPLAYER", Value = 0x8817)]
        MSGID_COSC_RESP_INVITEPLAYER = 0x8817,

        [ProtoEnum(Name = "MSGID_COSC_NOTI_INVITEPLAYER", Value = 0x4817)]
        MSGID_COSC_NOTI_INVITEPLAYER = 0x4817,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_ANSWERINVITE", Value = 0x0818)]
        MSGID_CCOS_REQ_ANSWERINVITE = 0x0818,

        [ProtoEnum(Name = "MSGID_COSC_RESP_ANSWERINVITE", Value = 0x8818)]
        MSGID_COSC_RESP_ANSWERINVITE = 0x8818,

        [ProtoEnum(Name = "MSGID_COSC_NOTI_ANSWERINVITE", Value = 0x4818)]
        MSGID_COSC_NOTI_ANSWERINVITE = 0x4818,

        /// <summary>
        /// Track is a pair on 0x19, the last entry before the gap up to 0x20.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CCOS_REQ_TRACK", Value = 0x0819)]
        MSGID_CCOS_REQ_TRACK = 0x0819,

        [ProtoEnum(Name = "MSGID_COSC_RESP_TRACK", Value = 0x8819)]
        MSGID_COSC_RESP_TRACK = 0x8819,


        /// <summary>
        /// The FIXUP cluster starts at 0x20. Apply (0x20) and cancel (0x21) are pairs, and the
        /// success notification after them takes 0x22 with no request.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CCOS_REQ_FIXUPAPPLY", Value = 0x0820)]
        MSGID_CCOS_REQ_FIXUPAPPLY = 0x0820,

        [ProtoEnum(Name = "MSGID_COSC_RESP_FIXUPAPPLY", Value = 0x8820)]
        MSGID_COSC_RESP_FIXUPAPPLY = 0x8820,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_FIXUPCANCEL", Value = 0x0821)]
        MSGID_CCOS_REQ_FIXUPCANCEL = 0x0821,

        [ProtoEnum(Name = "MSGID_COSC_RESP_FIXUPCANCEL", Value = 0x8821)]
        MSGID_COSC_RESP_FIXUPCANCEL = 0x8821,

        [ProtoEnum(Name = "MSGID_COSC_NOTI_FIXUPSUCC", Value = 0x4822)]
        MSGID_COSC_NOTI_FIXUPSUCC = 0x4822,


        /// <summary>
        /// Answer and get-info are pairs on 0x23 and 0x24.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CCOS_REQ_FIXUPANSWER", Value = 0x0823)]
        MSGID_CCOS_REQ_FIXUPANSWER = 0x0823,

        [ProtoEnum(Name = "MSGID_COSC_RESP_FIXUPANSWER", Value = 0x8823)]
        MSGID_COSC_RESP_FIXUPANSWER = 0x8823,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_GETFIXUPINFO", Value = 0x0824)]
        MSGID_CCOS_REQ_GETFIXUPINFO = 0x0824,

        [ProtoEnum(Name = "MSGID_COSC_RESP_GETFIXUPINFO", Value = 0x8824)]
        MSGID_COSC_RESP_GETFIXUPINFO = 0x8824,

        /// <summary>
        /// The result notification 0x4825 stands alone on its low byte.
        /// </summary>
        [ProtoEnum(Name = "MSGID_COSC_NOTI_FIXUPRESULT", Value = 0x4825)]
        MSGID_COSC_NOTI_FIXUPRESULT = 0x4825,


        /// <summary>
        /// Match is a pair on 0x26.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CCOS_REQ_FIXUPMATCH", Value = 0x0826)]
        MSGID_CCOS_REQ_FIXUPMATCH = 0x0826,

        [ProtoEnum(Name = "MSGID_COSC_RESP_FIXUPMATCH", Value = 0x8826)]
        MSGID_COSC_RESP_FIXUPMATCH = 0x8826,


        /// <summary>
        /// The help notification 0x4827 has no request. Help-answer on 0x28 is a full triple, and
        /// help-confirm on 0x29 is a pair.
        /// </summary>
        [ProtoEnum(Name = "MSGID_COSC_NOTI_HELPASK", Value = 0x4827)]
        MSGID_COSC_NOTI_HELPASK = 0x4827,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_HELPANSWER", Value = 0x0828)]
        MSGID_CCOS_REQ_HELPANSWER = 0x0828,

        [ProtoEnum(Name = "MSGID_COSC_RESP_HELPANSWER", Value = 0x8828)]
        MSGID_COSC_RESP_HELPANSWER = 0x8828,

        [ProtoEnum(Name = "MSGID_COSC_NOTI_HELPANSWER", Value = 0x4828)]
        MSGID_COSC_NOTI_HELPANSWER = 0x4828,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_HELPCONFIRM", Value = 0x0829)]
        MSGID_CCOS_REQ_HELPCONFIRM = 0x0829,

        [ProtoEnum(Name = "MSGID_COSC_RESP_HELPCONFIRM", Value = 0x8829)]
        MSGID_COSC_RESP_HELPCONFIRM = 0x8829,

        /// <summary>
        /// Low byte 0x2A is a triple and closes the FIXUP cluster.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CCOS_REQ_FIXUPROOM", Value = 0x082A)]
        MSGID_CCOS_REQ_FIXUPROOM = 0x082A,

        [ProtoEnum(Name = "MSGID_COSC_RESP_FIXUPROOM", Value = 0x882A)]
        MSGID_COSC_RESP_FIXUPROOM = 0x882A,

        [ProtoEnum(Name = "MSGID_COSC_NOTI_FIXUPROOM", Value = 0x482A)]
        MSGID_COSC_NOTI_FIXUPROOM = 0x482A,


        //物品交换系统
        [ProtoEnum(Name = "MSGID_CCOS_REQ_TRANSFERASK", Value = 0x0830)]
        MSGID_CCOS_REQ_TRANSFERASK = 0x0830,

        /// <summary>
        /// Transfer-ask and transfer-answer are triples on 0x30 and 0x31. Their notification values
        /// are repeated by the aliases at the end of this enum.
        /// </summary>
        [ProtoEnum(Name = "MSGID_COSC_RESP_TRANSFERASK", Value = 0x8830)]
        MSGID_COSC_RESP_TRANSFERASK = 0x8830,

        [ProtoEnum(Name = "MSGID_COSC_NOTI_TRANSFERASK", Value = 0x4830)]
        MSGID_COSC_NOTI_TRANSFERASK = 0x4830,


        [ProtoEnum(Name = "MSGID_CCOS_REQ_TRANSFERANSWER", Value = 0x0831)]
        MSGID_CCOS_REQ_TRANSFERANSWER = 0x0831,

        [ProtoEnum(Name = "MSGID_COSC_RESP_TRANSFERANSWER", Value = 0x8831)]
        MSGID_COSC_RESP_TRANSFERANSWER = 0x8831,

        [ProtoEnum(Name = "MSGID_COSC_NOTI_TRANSFERANSWER", Value = 0x4831)]
        MSGID_COSC_NOTI_TRANSFERANSWER = 0x4831,


        /// <summary>
        /// Add, remove and modify are plain pairs on 0x32, 0x33 and 0x34.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CCOS_REQ_TRANSFERADDITEM", Value = 0x0832)]
        MSGID_CCOS_REQ_TRANSFERADDITEM = 0x0832,

        [ProtoEnum(Name = "MSGID_COSC_RESP_TRANSFERADDITEM", Value = 0x8832)]
        MSGID_COSC_RESP_TRANSFERADDITEM = 0x8832,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_TRANSFERREMOVEITEM", Value = 0x0833)]
        MSGID_CCOS_REQ_TRANSFERREMOVEITEM = 0x0833,

        [ProtoEnum(Name = "MSGID_COSC_RESP_TRANSFERREMOVEITEM", Value = 0x8833)]
        MSGID_COSC_RESP_TRANSFERREMOVEITEM = 0x8833,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_TRANSFERMODIFYASSET", Value = 0x0834)]
        MSGID_CCOS_REQ_TRANSFERMODIFYASSET = 0x0834,

        [ProtoEnum(Name = "MSGID_COSC_RESP_TRANSFERMODIFYASSET", Value = 0x8834)]
        MSGID_COSC_RESP_TRANSFERMODIFYASSET = 0x8834,


        /// <summary>
        /// Confirm-item (0x35), confirm (0x36) and cancel (0x37) are plain pairs.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CCOS_REQ_TRANSFERCONFIRMITEM", Value = 0x0835)]
        MSGID_CCOS_REQ_TRANSFERCONFIRMITEM = 0x0835,

        [ProtoEnum(Name = "MSGID_COSC_RESP_TRANSFERCONFIRMITEM", Value = 0x8835)]
        MSGID_COSC_RESP_TRANSFERCONFIRMITEM = 0x8835,


        [ProtoEnum(Name = "MSGID_CCOS_REQ_TRANSFERCONFIRM", Value = 0x0836)]
        MSGID_CCOS_REQ_TRANSFERCONFIRM = 0x0836,

        [ProtoEnum(Name = "MSGID_COSC_RESP_TRANSFERCONFIRM", Value = 0x8836)]
        MSGID_COSC_RESP_TRANSFERCONFIRM = 0x8836,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_TRANSFERCANCEL", Value = 0x0837)]
        MSGID_CCOS_REQ_TRANSFERCANCEL = 0x0837,

        [ProtoEnum(Name = "MSGID_COSC_RESP_TRANSFERCANCEL", Value = 0x8837)]
        MSGID_COSC_RESP_TRANSFERCANCEL = 0x8837,

        /// <summary>
        /// These two notifications take 0x38 and 0x39 with no request. The aliases at the end of
        /// this enum reuse both values.
        /// </summary>
        [ProtoEnum(Name = "MSGID_COSC_NOTI_TRANSFERINFOUPDATE", Value = 0x4838)]
        MSGID_COSC_NOTI_TRANSFERINFOUPDATE = 0x4838,

        [ProtoEnum(Name = "MSGID_COSC_NOTI_TRANSFERRESULT", Value = 0x4839)]
        MSGID_COSC_NOTI_TRANSFERRESULT = 0x4839,


        //动感Gm
        [ProtoEnum(Name = "MSGID_CCOS_REQ_GETMUSICLIST", Value = 0x0840)]
        MSGID_CCOS_REQ_GETMUSICLIST = 0x0840,

        /// <summary>
        /// The GM cluster covers low bytes 0x40–0x46.
        /// </summary>
        [ProtoEnum(Name = "MSGID_COSC_RESP_GETMUSICLIST", Value = 0x8840)]
        MSGID_COSC_RESP_GETMUSICLIST = 0x8840,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_GMDELETEROOM", Value = 0x0841)]
        MSGID_CCOS_REQ_GMDELETEROOM = 0x0841,

        [ProtoEnum(Name = "MSGID_COSC_RESP_GMDELETEROOM", Value = 0x8841)]
        MSGID_COSC_RESP_GMDELETEROOM = 0x8841,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_GETANCHOR", Value = 0x0842)]
        MSGID_CCOS_REQ_GETANCHOR = 0x0842,

        [ProtoEnum(Name = "MSGID_COSC_RESP_GETANCHOR", Value = 0x8842)]
        MSGID_COSC_RESP_GETANCHOR = 0x8842,

        /// <summary>
        /// This notification shares low byte 0x42 with the GETANCHOR pair, not with the
        /// GMANCHORWORK pair on 0x46, even though their names are closer.
        /// </summary>
        [ProtoEnum(Name = "MSGID_COSC_NOTI_ANCHORWORK", Value = 0x4842)]
        MSGID_COSC_NOTI_ANCHORWORK = 0x4842,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_GMADDANCHOR", Value = 0x0843)]
        MSGID_CCOS_REQ_GMADDANCHOR = 0x0843,

        [ProtoEnum(Name = "MSGID_COSC_RESP_GMADDANCHOR", Value = 0x8843)]
        MSGID_COSC_RESP_GMADDANCHOR = 0x8843,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_GMREMOVEANCHOR", Value = 0x0844)]
        MSGID_CCOS_REQ_GMREMOVEANCHOR = 0x0844,

        [ProtoEnum(Name = "MSGID_COSC_RESP_GMREMOVEANCHOR", Value = 0x8844)]
        MSGID_COSC_RESP_GMREMOVEANCHOR = 0x8844,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_GMSWITCHVOICE", Value = 0x0845)]
        MSGID_CCOS_REQ_GMSWITCHVOICE = 0x0845,

        [ProtoEnum(Name = "MSGID_COSC_RESP_GMSWITCHVOICE", Value = 0x8845)]
        MSGID_COSC_RESP_GMSWITCHVOICE = 0x8845,

        /// <summary>
        /// The switch-voice notification shares low byte 0x45 with the GMSWITCHVOICE pair.
        /// </summary>
        [ProtoEnum(Name = "MSGID_COSC_NOTI_SWITCHVOICE", Value = 0x4845)]
        MSGID_COSC_NOTI_SWITCHVOICE = 0x4845,

        [ProtoEnum(Name = "MSGID_CCOS_REQ_GMANCHORWORK", Value = 0x0846)]
        MSGID_CCOS_REQ_GMANCHORWORK = 0x0846,

        [ProtoEnum(Name = "MSGID_COSC_RESP_GMANCHORWORK", Value = 0x8846)]
        MSGID_COSC_RESP_GMANCHORWORK = 0x8846,
        /// <summary>
        /// The value 0x8853 sets bit 0x8000 and has no 0x0853 request. It takes the next low byte
        /// after the 0x52 triple.
        /// </summary>
        [ProtoEnum(Name = "MSGID_SWITCH_VOICE_NOTI", Value = 0x8853)]
        MSGID_SWITCH_VOICE_NOTI = 0x8853,
        /// <summary>
        /// The value 0x8854 follows the same form as the entry above, on low byte 0x54.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CONTROLSERVER_ASSIST_INVITE_NOTI", Value = 0x8854)]
        MSGID_CONTROLSERVER_ASSIST_INVITE_NOTI = 0x8854,
        /// <summary>
        /// These four names are aliases. Each is assigned from an earlier member, so each has the
        /// same number: 0x4830, 0x4831, 0x4838 and 0x4839. An alias and its source compare equal,
        /// and Enum.ToString or Enum.GetName on that value may return either name. A switch also
        /// cannot list both names as separate case labels.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CONTROLSERVER_COS_TRANSFER_ASK_NOTIFY", Value = 0x4830)]
        MSGID_CONTROLSERVER_COS_TRANSFER_ASK_NOTIFY = MSGID_COSC_NOTI_TRANSFERASK,
        /// <summary>
        /// The member value follows the earlier entry automatically, but the ProtoEnum Value is a
        /// literal. If the earlier member's number changes, this literal has to be changed with it.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CONTROLSERVER_COS_TRANSFER_ANSWER_NOTIFY", Value = 0x4831)]
        MSGID_CONTROLSERVER_COS_TRANSFER_ANSWER_NOTIFY = MSGID_COSC_NOTI_TRANSFERANSWER,
        /// <summary>
        /// Aliases the transfer info-update notification, 0x4838.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CONTROLSERVER_COS_TRANSFER_INFO_UPDATE_NOTIFY", Value = 0x4838)]
        MSGID_CONTROLSERVER_COS_TRANSFER_INFO_UPDATE_NOTIFY = MSGID_COSC_NOTI_TRANSFERINFOUPDATE,
        /// <summary>
        /// Aliases the transfer result notification, 0x4839, the last value in the 0x30–0x39
        /// cluster.
        /// </summary>
        [ProtoEnum(Name = "MSGID_CONTROLSERVER_COS_TRANSFER_RESULT_NOTIFY", Value = 0x4839)]
        MSGID_CONTROLSERVER_COS_TRANSFER_RESULT_NOTIFY = MSGID_COSC_NOTI_TRANSFERRESULT,
    }

#endregion
}
