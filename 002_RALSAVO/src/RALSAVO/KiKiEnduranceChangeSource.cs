/*
 * Names the cause of a change in KiKi endurance: none, a dice roll, a failed dance or a triggered
 * event, as a protobuf enum sent by number.
 */
using ProtoBuf;

namespace RALSAVO
{
    [ProtoBuf.ProtoContract(Name = @"KiKiEnduranceChangeSource")]
    public enum KiKiEnduranceChangeSource
    {
        /// <summary>
        /// NULL is 0, the value a field of this type holds when unset.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiEnduranceChangeSource_NULL", Value = 0)]
        enmKiKiEnduranceChangeSource_NULL = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiEnduranceChangeSource_Dice", Value = 1)]
        enmKiKiEnduranceChangeSource_Dice = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiEnduranceChangeSource_DanceFail", Value = 2)]
        enmKiKiEnduranceChangeSource_DanceFail = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiEnduranceChangeSource_TriggerEvent", Value = 3)]
        enmKiKiEnduranceChangeSource_TriggerEvent = 3,
    }
}
