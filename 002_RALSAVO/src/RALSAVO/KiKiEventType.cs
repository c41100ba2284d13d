/*
 * Lists KiKi event kinds as a protobuf enum sent by number: gaining dice, moving forward or back,
 * staying, changing endurance and a dance match.
 */
using ProtoBuf;

namespace RALSAVO
{
    [ProtoBuf.ProtoContract(Name = @"KiKiEventType")]
    public enum KiKiEventType
    {
        /// <summary>
        /// Null 0 is the default for an unset field. The other kinds are sequential codes 1 to 8,
        /// not bit flags, so one value names one event.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiEventType_Null", Value = 0)]
        enmKiKiEventType_Null = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiEventType_GetWishDices", Value = 1)]
        enmKiKiEventType_GetWishDices = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiEventType_Forward", Value = 2)]
        enmKiKiEventType_Forward = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiEventType_Backward", Value = 3)]
        enmKiKiEventType_Backward = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiEventType_GetCommonDices", Value = 4)]
        enmKiKiEventType_GetCommonDices = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiEventType_Stay", Value = 5)]
        enmKiKiEventType_Stay = 5,
        /// <summary>
        /// ReduceEndurance and IncreaseEndurance are separate codes, so the type alone tells the
        /// direction of the change.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiEventType_ReduceEndurance", Value = 6)]
        enmKiKiEventType_ReduceEndurance = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiEventType_IncreaseEndurance", Value = 7)]
        enmKiKiEventType_IncreaseEndurance = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiEventType_DanceVS", Value = 8)]
        enmKiKiEventType_DanceVS = 8,
    }
}
