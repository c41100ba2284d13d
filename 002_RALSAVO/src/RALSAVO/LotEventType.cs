/*
 * Marks a lot event as a read or a write, as a protobuf enum; Null 0 is the value of an unset
 * field.
 */
using ProtoBuf;

namespace RALSAVO
{
    [ProtoBuf.ProtoContract(Name = @"LotEventType")]
    public enum LotEventType
    {
        [global::ProtoBuf.ProtoEnum(Name = @"enmLotEvent_Null", Value = 0)]
        enmLotEvent_Null = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLotEvent_Read", Value = 1)]
        enmLotEvent_Read = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLotEvent_Write", Value = 2)]
        enmLotEvent_Write = 2,
    }
}
