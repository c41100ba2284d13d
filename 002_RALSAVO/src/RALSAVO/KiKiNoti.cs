/*
 * Codes for KiKi notifications as a protobuf enum; only an endurance change is defined besides the
 * null 0.
 */
using ProtoBuf;

namespace RALSAVO
{
    [ProtoBuf.ProtoContract(Name = @"KiKiNoti")]
    public enum KiKiNoti
    {
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiNoti_Null", Value = 0)]
        enmKiKiNoti_Null = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiNoti_EnduranceChange", Value = 1)]
        enmKiKiNoti_EnduranceChange = 1,
    }
}
