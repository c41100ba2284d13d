/*
 * Gives the reason a session ended, as a protobuf enum sent by number. The reasons run from a
 * normal logout to a lost connection, a missing heartbeat, a relogin, a version mismatch or a
 * server stop.
 */
using ProtoBuf;

namespace RALSAVO
{
    [ProtoBuf.ProtoContract(Name = @"LogoutReason")]
    public enum LogoutReason
    {
        /// <summary>
        /// Normal is 0, so a reason field that was never set reads as a normal logout.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmLogoutReason_Normal", Value = 0)]
        enmLogoutReason_Normal = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLogoutReason_Unknown", Value = 1)]
        enmLogoutReason_Unknown = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLogoutReason_Disconnnected", Value = 2)]
        enmLogoutReason_Disconnnected = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLogoutReason_NoHeartBeat", Value = 3)]
        enmLogoutReason_NoHeartBeat = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLogoutReason_Relogin", Value = 4)]
        enmLogoutReason_Relogin = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLogoutReason_RoleClosed", Value = 5)]
        enmLogoutReason_RoleClosed = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLogoutReason_AntiPlugin", Value = 6)]
        enmLogoutReason_AntiPlugin = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLogoutReason_VersionError", Value = 7)]
        enmLogoutReason_VersionError = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLogoutReason_MidNight", Value = 8)]
        enmLogoutReason_MidNight = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLogoutReason_ServerStop", Value = 9)]
        enmLogoutReason_ServerStop = 9,
        /// <summary>
        /// The LogoutReason_ members from 10 to 14 repeat the names of the enm members at 4, 5, 6,
        /// 7 and 9 but hold different numbers. Code testing for relogin, for example, must accept
        /// both 4 and 10 if either is meant.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LogoutReason_Relogin", Value = 10)]
        LogoutReason_Relogin = 10,
        [global::ProtoBuf.ProtoEnum(Name = @"LogoutReason_RoleClosed", Value = 11)]
        LogoutReason_RoleClosed = 11,
        [global::ProtoBuf.ProtoEnum(Name = @"LogoutReason_AntiPlugin", Value = 12)]
        LogoutReason_AntiPlugin = 12,
        [global::ProtoBuf.ProtoEnum(Name = @"LogoutReason_ServerStop", Value = 13)]
        LogoutReason_ServerStop = 13,
        [global::ProtoBuf.ProtoEnum(Name = @"LogoutReason_VersionError", Value = 14)]
        LogoutReason_VersionError = 14,
    }
}
