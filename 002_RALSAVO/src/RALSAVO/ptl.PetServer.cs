/*
 * Defines the numeric message identifiers of the pet server protocol as a protobuf-net enum, so
 * each member travels on the wire as its integer value. Requests named CPES fill the block 3329 to
 * 3346, each matching PESC reply sits exactly 36864 above its request, and two NOTI members use
 * 23809 and 23810.
 */
namespace RALSAVO
{
    /// <summary>
    /// The contract Name matches the C# type name, so the generated schema and the enum share one
    /// name.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"MSGID_PETSERVER")]
    public enum MSGID_PETSERVER
    {
            
      /// <summary>
      /// First request of the block, and its reply follows on the next member: 3329 + 36864 =
      /// 40193. New request and reply pairs that keep this offset stay consistent with every
      /// existing pair.
      /// </summary>
      [ProtoBuf.ProtoEnum(Name=@"MSGID_CPES_REQ_CHANGENAME", Value=3329)]
      MSGID_CPES_REQ_CHANGENAME = 3329,
            
      /// <summary>
      /// For every member here the ProtoEnum Value equals the C# constant. Changing only one of
      /// them makes the number written to the wire differ from the value code compares against.
      /// </summary>
      [ProtoBuf.ProtoEnum(Name=@"MSGID_PESC_RESP_CHANGENAME", Value=40193)]
      MSGID_PESC_RESP_CHANGENAME = 40193,
            
      /// <summary>
      /// Requests rise by one per pair, so SMASHEGG is 3330 and its reply is 3330 + 36864 = 40194.
      /// </summary>
      [ProtoBuf.ProtoEnum(Name=@"MSGID_CPES_REQ_SMASHEGG", Value=3330)]
      MSGID_CPES_REQ_SMASHEGG = 3330,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_PESC_RESP_SMASHEGG", Value=40194)]
      MSGID_PESC_RESP_SMASHEGG = 40194,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_CPES_REQ_GETSPRITEINFO", Value=3331)]
      MSGID_CPES_REQ_GETSPRITEINFO = 3331,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_PESC_RESP_GETSPRITEINFO", Value=40195)]
      MSGID_PESC_RESP_GETSPRITEINFO = 40195,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_CPES_REQ_FEEDSPRITE", Value=3332)]
      MSGID_CPES_REQ_FEEDSPRITE = 3332,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_PESC_RESP_FEEDSPRITE", Value=40196)]
      MSGID_PESC_RESP_FEEDSPRITE = 40196,
            
      /// <summary>
      /// This notification lies outside both the request and reply blocks and has no request
      /// partner in this enum.
      /// </summary>
      [ProtoBuf.ProtoEnum(Name=@"MSGID_PESC_NOTI_SPRITEINFOCHANGE", Value=23809)]
      MSGID_PESC_NOTI_SPRITEINFOCHANGE = 23809,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_CPES_REQ_CARRYSPRITE", Value=3333)]
      MSGID_CPES_REQ_CARRYSPRITE = 3333,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_PESC_RESP_CARRYSPRITE", Value=40197)]
      MSGID_PESC_RESP_CARRYSPRITE = 40197,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_CPES_REQ_UPGRADERARITY", Value=3334)]
      MSGID_CPES_REQ_UPGRADERARITY = 3334,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_PESC_RESP_UPGRADERARITY", Value=40198)]
      MSGID_PESC_RESP_UPGRADERARITY = 40198,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_CPES_REQ_GETFEEDSTATUS", Value=3335)]
      MSGID_CPES_REQ_GETFEEDSTATUS = 3335,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_PESC_RESP_GETFEEDSTATUS", Value=40199)]
      MSGID_PESC_RESP_GETFEEDSTATUS = 40199,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_CPES_REQ_CHANGEMEDALSTATUS", Value=3336)]
      MSGID_CPES_REQ_CHANGEMEDALSTATUS = 3336,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_PESC_RESP_CHANGEMEDALSTATUS", Value=40200)]
      MSGID_PESC_RESP_CHANGEMEDALSTATUS = 40200,
            
      /// <summary>
      /// Same offset mid-block: 3337 + 36864 = 40201.
      /// </summary>
      [ProtoBuf.ProtoEnum(Name=@"MSGID_CPES_REQ_GETCARRIEDSPRITE", Value=3337)]
      MSGID_CPES_REQ_GETCARRIEDSPRITE = 3337,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_PESC_RESP_GETCARRIEDSPRITE", Value=40201)]
      MSGID_PESC_RESP_GETCARRIEDSPRITE = 40201,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_CPES_REQ_CLEARCOLDTIME", Value=3338)]
      MSGID_CPES_REQ_CLEARCOLDTIME = 3338,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_PESC_RESP_CLEARCOLDTIME", Value=40202)]
      MSGID_PESC_RESP_CLEARCOLDTIME = 40202,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_CPES_REQ_COMPOSITE", Value=3339)]
      MSGID_CPES_REQ_COMPOSITE = 3339,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_PESC_RESP_COMPOSITE", Value=40203)]
      MSGID_PESC_RESP_COMPOSITE = 40203,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_CPES_REQ_ACHIEVEMENT", Value=3340)]
      MSGID_CPES_REQ_ACHIEVEMENT = 3340,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_PESC_RESP_ACHIEVEMENT", Value=40204)]
      MSGID_PESC_RESP_ACHIEVEMENT = 40204,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_CPES_REQ_STARTWORK", Value=3341)]
      MSGID_CPES_REQ_STARTWORK = 3341,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_PESC_RESP_STARTWORK", Value=40205)]
      MSGID_PESC_RESP_STARTWORK = 40205,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_CPES_REQ_GETWORKSTATUS", Value=3342)]
      MSGID_CPES_REQ_GETWORKSTATUS = 3342,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_PESC_RESP_GETWORKSTATUS", Value=40206)]
      MSGID_PESC_RESP_GETWORKSTATUS = 40206,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_CPES_REQ_GETWORKREWARD", Value=3343)]
      MSGID_CPES_REQ_GETWORKREWARD = 3343,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_PESC_RESP_GETWORKREWARD", Value=40207)]
      MSGID_PESC_RESP_GETWORKREWARD = 40207,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_CPES_REQ_CHANGEHORSESTATUS", Value=3344)]
      MSGID_CPES_REQ_CHANGEHORSESTATUS = 3344,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_PESC_RESP_CHANGEHORSESTATUS", Value=40208)]
      MSGID_PESC_RESP_CHANGEHORSESTATUS = 40208,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_CPES_REQ_CHANGEHOSTTITLE", Value=3345)]
      MSGID_CPES_REQ_CHANGEHOSTTITLE = 3345,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_PESC_RESP_CHANGEHOSTTITLE", Value=40209)]
      MSGID_PESC_RESP_CHANGEHOSTTITLE = 40209,
            
      /// <summary>
      /// Second notification id, one above 23809, declared after the other pairs rather than next
      /// to the first notification.
      /// </summary>
      [ProtoBuf.ProtoEnum(Name=@"MSGID_PESC_NOTI_SPRITEINFOCHANGEINSCENE", Value=23810)]
      MSGID_PESC_NOTI_SPRITEINFOCHANGEINSCENE = 23810,
            
      /// <summary>
      /// Last request of the block; its reply 40210 still keeps the 36864 offset (3346 + 36864).
      /// </summary>
      [ProtoBuf.ProtoEnum(Name=@"MSGID_CPES_REQ_GMCOPYSPRITE", Value=3346)]
      MSGID_CPES_REQ_GMCOPYSPRITE = 3346,
            
      [ProtoBuf.ProtoEnum(Name=@"MSGID_PESC_RESP_GMCOPYSPRITE", Value=40210)]
      MSGID_PESC_RESP_GMCOPYSPRITE = 40210,
      /// <summary>
      /// 40211 continues the reply numbering after 40210, but 40211 - 36864 = 3347 has no request
      /// member in this enum. Unlike the others, its Name omits the MSGID_ prefix, though it still
      /// equals the member name.
      /// </summary>
      [ProtoBuf.ProtoEnum(Name=@"PESSpriteInfoChangeInSceneNoti", Value=40211)]
      PESSpriteInfoChangeInSceneNoti = 40211,
      /// <summary>
      /// 40212 continues the same run; renumbering it changes the integer sent for this message, so
      /// sender and receiver must use the same value.
      /// </summary>
      [ProtoBuf.ProtoEnum(Name=@"PESSpriteInfoChangeNoti", Value=40212)]
      PESSpriteInfoChangeNoti = 40212,
    }
}
