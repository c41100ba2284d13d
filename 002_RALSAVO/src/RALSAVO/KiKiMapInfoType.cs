/*
 * Selects which part of the KiKi map data is meant, as a protobuf enum.
 */
using ProtoBuf;

namespace RALSAVO
{
    [ProtoBuf.ProtoContract(Name = @"KiKiMapInfoType")]
    public enum KiKiMapInfoType
    {
        /// <summary>
        /// There is no zero member, so a field left at 0 names none of these. All 3 equals Brief OR
        /// Detail, but from 4 on the codes simply count up and are not bits.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiMapInfoType_Brief", Value = 1)]
        enmKiKiMapInfoType_Brief = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiMapInfoType_Detail", Value = 2)]
        enmKiKiMapInfoType_Detail = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiMapInfoType_All", Value = 3)]
        enmKiKiMapInfoType_All = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"BOTH_MAPS", Value = 4)]
        BOTH_MAPS = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"WISH_MAP", Value = 5)]
        WISH_MAP = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"POINT_INFO", Value = 6)]
        POINT_INFO = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"KiKiMapInfoWorld", Value = 7)]
        KiKiMapInfoWorld = 7,
    }
}
