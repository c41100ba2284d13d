/*
 * Lists lover-relationship events as a protobuf enum sent by number. They run from adding a lover
 * and raising the lover value through confession, weddings, breakup and divorce.
 */
using ProtoBuf;

namespace RALSAVO
{
    [ProtoBuf.ProtoContract(Name = @"LoverEventType")]
    public enum LoverEventType
    {
        /// <summary>
        /// None 0 is the unset value. The other events are sequential codes 1 to 12, not bits, so
        /// one value names exactly one event.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverEvent_None", Value = 0)]
        enmLoverEvent_None = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverEvent_AddLover", Value = 1)]
        enmLoverEvent_AddLover = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverEvent_IncreaseLoverValue", Value = 2)]
        enmLoverEvent_IncreaseLoverValue = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverEvent_LoverLevelChange", Value = 3)]
        enmLoverEvent_LoverLevelChange = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverEvent_WearKeepsake", Value = 4)]
        enmLoverEvent_WearKeepsake = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverEvent_WatchWedding", Value = 5)]
        enmLoverEvent_WatchWedding = 5,
        /// <summary>
        /// WatchWedding and HoldWedding are separate codes, as are Confess and AnswerConfess and
        /// BreakUp and Divorce. Handling one of a pair does not cover the other.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverEvent_HoldWedding", Value = 6)]
        enmLoverEvent_HoldWedding = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverEvent_BreakUp", Value = 7)]
        enmLoverEvent_BreakUp = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverEvent_Divorce", Value = 8)]
        enmLoverEvent_Divorce = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverEvent_ChooseSEID", Value = 9)]
        enmLoverEvent_ChooseSEID = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverEvent_Confess", Value = 10)]
        enmLoverEvent_Confess = 10,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverEvent_AnswerConfess", Value = 11)]
        enmLoverEvent_AnswerConfess = 11,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLoverEvent_LoverDacne", Value = 12)]
        enmLoverEvent_LoverDacne = 12,
    }
}
