using ProtoBuf;

namespace RALSAVO
{
    /// <summary>
    /// Player or board action code for KiKi. Zero (Null) is the unset default.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"KiKiOperate")]
    public enum KiKiOperate
    {
        /// <summary>
        /// New actions must take numbers after 7. Reusing a number changes the meaning of already
        /// encoded messages.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiOperate_Null", Value = 0)]
        enmKiKiOperate_Null = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiOperate_Dice", Value = 1)]
        enmKiKiOperate_Dice = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiOperate_WishDice", Value = 2)]
        enmKiKiOperate_WishDice = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiOperate_MoveTo", Value = 3)]
        enmKiKiOperate_MoveTo = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiOperate_ResetMap", Value = 4)]
        enmKiKiOperate_ResetMap = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiOperate_ResetPos", Value = 5)]
        enmKiKiOperate_ResetPos = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiOperate_NextLayer", Value = 6)]
        enmKiKiOperate_NextLayer = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKiKiOperate_WalkFinish", Value = 7)]
        enmKiKiOperate_WalkFinish = 7,
    }
}
