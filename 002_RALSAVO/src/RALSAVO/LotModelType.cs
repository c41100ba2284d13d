/*
 * Names the three lot models, bamboo, feather and ivory, as a protobuf enum numbered from 1. The
 * default 0 therefore matches no model.
 */
using ProtoBuf;

namespace RALSAVO
{
    [ProtoBuf.ProtoContract(Name = @"LotModelType")]
    public enum LotModelType
    {
        [global::ProtoBuf.ProtoEnum(Name = @"enmLotModelType_Bamboo", Value = 1)]
        enmLotModelType_Bamboo = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLotModelType_Feather", Value = 2)]
        enmLotModelType_Feather = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"enmLotModelType_Ivory", Value = 3)]
        enmLotModelType_Ivory = 3,
    }
}
