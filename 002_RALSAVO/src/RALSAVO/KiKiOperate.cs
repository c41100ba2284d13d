/*
 * Lists KiKi operations as a protobuf enum sent as its number: rolling dice, moving, resetting the
 * map or position, changing layer and more.
 */
using ProtoBuf;

namespace RALSAVO
{
    [ProtoBuf.ProtoContract(Name = @"KiKiOperate")]
    public enum KiKiOperate
    {
        /// <summary>
        /// Null 0 is what an unset operation field holds. The codes then run from 1 to 21 without
        /// gaps, and each names one operation rather than a bit.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiOperate_Null", Value = 0)]
        enmKiKiOperate_Null = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiOperate_Dice", Value = 1)]
        enmKiKiOperate_Dice = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiOperate_WishDice", Value = 2)]
        enmKiKiOperate_WishDice = 2,
        /// <summary>
        /// MoveTo 3 and KiKiMove 20 are different numbers, as are RANDMOVE_ONE_STEP 11 and
        /// KiKiRandMove 21, even though the names are close. A switch must list each code it
        /// handles.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiOperate_MoveTo", Value = 3)]
        enmKiKiOperate_MoveTo = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiOperate_ResetMap", Value = 4)]
        enmKiKiOperate_ResetMap = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiOperate_ResetPos", Value = 5)]
        enmKiKiOperate_ResetPos = 5,
        /// <summary>
        /// NextLayer 6 and KiKiNextLayer 18 are distinct values, as are ResetMap 4 and
        /// KiKiChangeMap 17; neither pair is an alias. JUMP_LAYER 15 is a third separate code.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiOperate_NextLayer", Value = 6)]
        enmKiKiOperate_NextLayer = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiOperate_WalkFinish", Value = 7)]
        enmKiKiOperate_WalkFinish = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"LEVELUP_KIKI", Value = 8)]
        LEVELUP_KIKI = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"KiKiEndurance", Value = 9)]
        KiKiEndurance = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"KiKiGetEvent", Value = 10)]
        KiKiGetEvent = 10,
        [global::ProtoBuf.ProtoEnum(Name = @"RANDMOVE_ONE_STEP", Value = 11)]
        RANDMOVE_ONE_STEP = 11,
        [global::ProtoBuf.ProtoEnum(Name = @"PICK_GIFT_BAG", Value = 12)]
        PICK_GIFT_BAG = 12,
        [global::ProtoBuf.ProtoEnum(Name = @"GO_TO_WISH_POINT", Value = 13)]
        GO_TO_WISH_POINT = 13,
        [global::ProtoBuf.ProtoEnum(Name = @"SHOW_USE_ITEM_MAP", Value = 14)]
        SHOW_USE_ITEM_MAP = 14,
        [global::ProtoBuf.ProtoEnum(Name = @"JUMP_LAYER", Value = 15)]
        JUMP_LAYER = 15,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_BEYOND_LAYER", Value = 16)]
        ITEM_BEYOND_LAYER = 16,
        [global::ProtoBuf.ProtoEnum(Name = @"KiKiChangeMap", Value = 17)]
        KiKiChangeMap = 17,
        [global::ProtoBuf.ProtoEnum(Name = @"KiKiNextLayer", Value = 18)]
        KiKiNextLayer = 18,
        [global::ProtoBuf.ProtoEnum(Name = @"KiKiBrief", Value = 19)]
        KiKiBrief = 19,
        [global::ProtoBuf.ProtoEnum(Name = @"KiKiMove", Value = 20)]
        KiKiMove = 20,
        [global::ProtoBuf.ProtoEnum(Name = @"KiKiRandMove", Value = 21)]
        KiKiRandMove = 21,
    }
}
