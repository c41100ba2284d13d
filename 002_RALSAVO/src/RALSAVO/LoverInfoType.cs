/*
 * Names fields of lover information as single bits, so several can be ORed into one mask carried
 * by a protobuf enum.
 */
using ProtoBuf;

namespace RALSAVO
{
    /// <summary>
    /// The enum lacks the Flags attribute, so ToString on a combined value such as 514 prints the
    /// number, not the member names.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"LoverInfoType")]
    public enum LoverInfoType
    {
        /// <summary>
        /// None 0 selects no field. Every other member is a distinct power of two from 1 to 16384.
        /// A mask such as LoverLevel | Nickname = 2 | 512 = 514 names two fields, and (mask &amp;
        /// Nickname) != 0 tests one of them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverInfoType_None", Value = 0)]
        enmLoverInfoType_None = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverInfoType_LoverType", Value = 1)]
        enmLoverInfoType_LoverType = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverInfoType_LoverLevel", Value = 2)]
        enmLoverInfoType_LoverLevel = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverInfoType_TotalInitimate", Value = 4)]
        enmLoverInfoType_TotalInitimate = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverInfoType_TodayInitimate", Value = 8)]
        enmLoverInfoType_TodayInitimate = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverInfoType_ConfressTime", Value = 16)]
        enmLoverInfoType_ConfressTime = 16,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverInfoType_MarryTime", Value = 32)]
        enmLoverInfoType_MarryTime = 32,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverInfoType_CouplesSkills", Value = 64)]
        enmLoverInfoType_CouplesSkills = 64,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverInfoType_AddSkills", Value = 128)]
        enmLoverInfoType_AddSkills = 128,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverInfoType_CurShill", Value = 256)]
        enmLoverInfoType_CurShill = 256,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverInfoType_Nickname", Value = 512)]
        enmLoverInfoType_Nickname = 512,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverInfoType_Declaration", Value = 1024)]
        enmLoverInfoType_Declaration = 1024,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverInfoType_Skill", Value = 2048)]
        enmLoverInfoType_Skill = 2048,
        /// <summary>
        /// AddMarriage and DeleteMarriage are separate bits, so one mask can carry both at once.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverInfoType_AddMarriage", Value = 4096)]
        enmLoverInfoType_AddMarriage = 4096,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverInfoType_DeleteMarriage", Value = 8192)]
        enmLoverInfoType_DeleteMarriage = 8192,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverInfoType_FriendshipLevel", Value = 16384)]
        enmLoverInfoType_FriendshipLevel = 16384,
    }
}
