/*
 * Gives each event message a fixed number for protobuf-net to read and write, with values from
 * 65281 to 65316 (0xFF01 to 0xFF24). These sit above every number in the game server and GM server
 * enums, so the three sets share no value. Each member's ProtoEnum attribute repeats the member's
 * own name and number, and the attribute Value must stay equal to the constant. Protobuf carries
 * an enum as its number, so renumbering a member breaks agreement with any peer that still uses
 * the old number.
 */
namespace RALSAVO
{
    // 信息类型枚举
    [global::ProtoBuf.ProtoContract(Name = @"MSGID_EVENT")]
    public enum MSGID_EVENT
    {
            
            /// <summary>
            /// 65281 is 0xFF01. The high byte 0xFF is the same for all members of this enum, and
            /// only the low byte changes, from 0x01 up to 0x24.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_ONLINE", Value = 65281)]
            MSGID_EVENT_ONLINE = 65281,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_OFFLINE", Value = 65282)]
            MSGID_EVENT_OFFLINE = 65282,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_ASSETUPDATED", Value = 65283)]
            MSGID_EVENT_ASSETUPDATED = 65283,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_RANKKEYVALUE", Value = 65284)]
            MSGID_EVENT_RANKKEYVALUE = 65284,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_GAMEEND", Value = 65285)]
            MSGID_EVENT_GAMEEND = 65285,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_GRADEAVATAR", Value = 65286)]
            MSGID_EVENT_GRADEAVATAR = 65286,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_SENDSPEAKER", Value = 65287)]
            MSGID_EVENT_SENDSPEAKER = 65287,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_COMPLETETASK", Value = 65288)]
            MSGID_EVENT_COMPLETETASK = 65288,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_FRIEND", Value = 65289)]
            MSGID_EVENT_FRIEND = 65289,
            
            /// <summary>
            /// No member uses 65290 to 65295 (0xFF0A to 0xFF0F). The sequence resumes at 65296,
            /// which is 0xFF10, so the low bytes read 0x01 to 0x09 and then 0x10.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_LOVER", Value = 65296)]
            MSGID_EVENT_LOVER = 65296,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_GETTASKPRIZE", Value = 65297)]
            MSGID_EVENT_GETTASKPRIZE = 65297,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_COMMONGUILD", Value = 65298)]
            MSGID_EVENT_COMMONGUILD = 65298,
            
            /// <summary>
            /// 65299 (0xFF13), between COMMONGUILD at 65298 and USEITEM at 65300, is also
            /// unassigned, so a member given that number would not collide with an existing one.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_USEITEM", Value = 65300)]
            MSGID_EVENT_USEITEM = 65300,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_RANKUPDATE", Value = 65301)]
            MSGID_EVENT_RANKUPDATE = 65301,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_ITEMACTION", Value = 65302)]
            MSGID_EVENT_ITEMACTION = 65302,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_COMPETITION", Value = 65303)]
            MSGID_EVENT_COMPETITION = 65303,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_WEDDING", Value = 65304)]
            MSGID_EVENT_WEDDING = 65304,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_SWEEPTASK", Value = 65305)]
            MSGID_EVENT_SWEEPTASK = 65305,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_BOTTLE", Value = 65306)]
            MSGID_EVENT_BOTTLE = 65306,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_REDBAG", Value = 65307)]
            MSGID_EVENT_REDBAG = 65307,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_SOW", Value = 65308)]
            MSGID_EVENT_SOW = 65308,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_GIVE", Value = 65309)]
            MSGID_EVENT_GIVE = 65309,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_COLLECTDATA", Value = 65310)]
            MSGID_EVENT_COLLECTDATA = 65310,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_LOT", Value = 65311)]
            MSGID_EVENT_LOT = 65311,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_ENTERROOM", Value = 65312)]
            MSGID_EVENT_ENTERROOM = 65312,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_EXITROOM", Value = 65313)]
            MSGID_EVENT_EXITROOM = 65313,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_GARDENWATER", Value = 65314)]
            MSGID_EVENT_GARDENWATER = 65314,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_UPDATEITEM", Value = 65315)]
            MSGID_EVENT_UPDATEITEM = 65315,
            
            /// <summary>
            /// As the last member this has no trailing comma, so a member added after it needs one.
            /// The next number past the top of the range is 65317 (0xFF25).
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_EVENT_ACTIVITY", Value = 65316)]
            MSGID_EVENT_ACTIVITY = 65316
    
    }
  
}
