/*
 * Tracks a lover task's progress, from not received through received and completed to prize taken,
 * as a protobuf enum.
 */
using ProtoBuf;

namespace RALSAVO
{
    [ProtoBuf.ProtoContract(Name = @"LoverTaskState")]
    public enum LoverTaskState
    {
        /// <summary>
        /// UnReceive 0 is the unset state. LTS_CanReward 4 is a separate code after PrizeGot, not a
        /// bit.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverTaskState_UnReceive", Value = 0)]
        enmLoverTaskState_UnReceive = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverTaskState_Received", Value = 1)]
        enmLoverTaskState_Received = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverTaskState_Completed", Value = 2)]
        enmLoverTaskState_Completed = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverTaskState_PrizeGot", Value = 3)]
        enmLoverTaskState_PrizeGot = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"LTS_CanReward", Value = 4)]
        LTS_CanReward = 4,
    }
}
