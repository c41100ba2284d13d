/*
 * Tags a KiKi map step with what it holds, such as start, end, an event, a prize, a boss, an item
 * or a box, as a protobuf enum.
 */
using ProtoBuf;

namespace RALSAVO
{
    [ProtoBuf.ProtoContract(Name = @"KiKiMapStepAttr")]
    public enum KiKiMapStepAttr
    {
        /// <summary>
        /// Null 0 is the value of an unset tag.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiMapStepAttr_Null", Value = 0)]
        enmKiKiMapStepAttr_Null = 0,
        /// <summary>
        /// Start 1 and KiKiMapStart 10 are distinct numbers, as are End 2 and KiKiMapFinish 9. A
        /// check against one of a pair does not match the other.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiMapStepAttr_Start", Value = 1)]
        enmKiKiMapStepAttr_Start = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiMapStepAttr_End", Value = 2)]
        enmKiKiMapStepAttr_End = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiMapStepAttr_Event", Value = 3)]
        enmKiKiMapStepAttr_Event = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiMapStepAttr_SmallPrize", Value = 4)]
        enmKiKiMapStepAttr_SmallPrize = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiMapStepAttr_BigPrize", Value = 5)]
        enmKiKiMapStepAttr_BigPrize = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"KiKiMapBoss", Value = 6)]
        KiKiMapBoss = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"KiKiMapItem", Value = 7)]
        KiKiMapItem = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"KiKiMapBox", Value = 8)]
        KiKiMapBox = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"KiKiMapFinish", Value = 9)]
        KiKiMapFinish = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"KiKiMapStart", Value = 10)]
        KiKiMapStart = 10,
    }
}
