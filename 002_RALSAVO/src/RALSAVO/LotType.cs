/*
 * Names the four lot kinds, friend, marriage, wish and bless, as a protobuf enum. Numbering starts
 * at 1, so a field left at 0 holds no named kind.
 */
using ProtoBuf;

namespace RALSAVO
{
    [ProtoBuf.ProtoContract(Name = @"LotType")]
    public enum LotType
    {
        [global::ProtoBuf.ProtoEnum(Name = @"enmLotType_Friend", Value = 1)]
        enmLotType_Friend = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLotType_Marriage", Value = 2)]
        enmLotType_Marriage = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLotType_Wish", Value = 3)]
        enmLotType_Wish = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLotType_Bless", Value = 4)]
        enmLotType_Bless = 4,
    }
}
