/*
 * Declares the integer enums that are serialized with protobuf-net. Each type carries a
 * ProtoContract attribute and each member a ProtoEnum attribute whose Name and Value repeat the C#
 * name and constant, so the serialized number always equals the in-memory one. The enums hold no
 * logic and no state. GoodsSaleCategory is laid out as single bits plus two masks that split those
 * bits into two groups. The other types are plain codes, and several give two or three names to
 * one number. Only GuideStage is also marked for SLua's Lua binding.
 */
namespace RALSAVO
{
    /// <summary>
    /// Every member from New to Gift is a single power of two, so one int can carry several
    /// categories at once: they are combined with OR and tested with AND. For example, New | Hot |
    /// VIP gives 1 + 2 + 32 = 35, and 35 &amp; Hot gives 2, which is nonzero, so Hot is set. The
    /// type has no [Flags] attribute, so Enum.ToString on a combined value such as 35 prints the
    /// number and not a list of names.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"GoodsSaleCategory")]
    public enum GoodsSaleCategory
    {

        /// <summary>
        /// Zero means no bit is set. Because x &amp; 0 is always 0, an AND test against None never
        /// succeeds, so an empty set is found by comparing the whole value with 0.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_None", Value = 0)]
        enmGoodsSaleCategory_None = 0,
        /// <summary>
        /// The first group runs from New (bit 0, value 1) through NoShowBuy (bit 16, value 65536)
        /// on consecutive bits. No member uses bits 17 to 19, yet those bits still lie inside
        /// SaleMask.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_New", Value = 1)]
        enmGoodsSaleCategory_New = 1,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_Hot", Value = 2)]
        enmGoodsSaleCategory_Hot = 2,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_Hide", Value = 4)]
        enmGoodsSaleCategory_Hide = 4,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_OffSale", Value = 8)]
        enmGoodsSaleCategory_OffSale = 8,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_Discount", Value = 16)]
        enmGoodsSaleCategory_Discount = 16,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_VIP", Value = 32)]
        enmGoodsSaleCategory_VIP = 32,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_Coupon", Value = 64)]
        enmGoodsSaleCategory_Coupon = 64,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_TimeLimited", Value = 128)]
        enmGoodsSaleCategory_TimeLimited = 128,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_SaleLimited", Value = 256)]
        enmGoodsSaleCategory_SaleLimited = 256,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_BuyLimited", Value = 512)]
        enmGoodsSaleCategory_BuyLimited = 512,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_OutOfSale", Value = 1024)]
        enmGoodsSaleCategory_OutOfSale = 1024,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_DayBuyLimited", Value = 2048)]
        enmGoodsSaleCategory_DayBuyLimited = 2048,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_Recovery", Value = 4096)]
        enmGoodsSaleCategory_Recovery = 4096,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_Lover", Value = 8192)]
        enmGoodsSaleCategory_Lover = 8192,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_Exp", Value = 16384)]
        enmGoodsSaleCategory_Exp = 16384,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_HostPet", Value = 32768)]
        enmGoodsSaleCategory_HostPet = 32768,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_NoShowBuy", Value = 65536)]
        enmGoodsSaleCategory_NoShowBuy = 65536,
        /// <summary>
        /// Player starts the second group at bit 20 (2^20 = 1048576). Each following member doubles
        /// the value, up to Gift at bit 27.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_Player", Value = 1048576)]
        enmGoodsSaleCategory_Player = 1048576,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_Star", Value = 2097152)]
        enmGoodsSaleCategory_Star = 2097152,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_Room", Value = 4194304)]
        enmGoodsSaleCategory_Room = 4194304,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_Guild", Value = 8388608)]
        enmGoodsSaleCategory_Guild = 8388608,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_Rank", Value = 16777216)]
        enmGoodsSaleCategory_Rank = 16777216,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_Pet", Value = 33554432)]
        enmGoodsSaleCategory_Pet = 33554432,
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_Activity", Value = 67108864)]
        enmGoodsSaleCategory_Activity = 67108864,
        /// <summary>
        /// Gift, at 2^27 = 134217728, is the highest bit any member uses. Every value therefore
        /// fits in a signed 32-bit int, whose largest value is 2^31 - 1, and bits 28 to 30 are left
        /// free.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_Gift", Value = 134217728)]
        enmGoodsSaleCategory_Gift = 134217728,
        /// <summary>
        /// 1048575 is 2^20 - 1 (0xFFFFF), so every bit from 0 to 19 is set. ANDing with this mask
        /// keeps only the first group and drops Player and everything above it. For example, Hot |
        /// Room = 2 + 4194304 = 4194306, and 4194306 &amp; SaleMask = 2.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_SaleMask", Value = 1048575)]
        enmGoodsSaleCategory_SaleMask = 1048575,
        /// <summary>
        /// 267386880 is the sum of 2^20 through 2^27 (0x0FF00000), so this mask selects exactly
        /// Player through Gift. The two masks share no bit, and SaleMask | MarketMask = 268435455 =
        /// 2^28 - 1. Continuing the example above, 4194306 &amp; MarketMask = 4194304, which is
        /// Room.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGoodsSaleCategory_MarketMask", Value = 267386880)]
        enmGoodsSaleCategory_MarketMask = 267386880
    }

    /// <summary>
    /// Unlike GoodsSaleCategory, these values are plain codes, not bits, so they are compared for
    /// equality and never combined. The SLua CustomLuaClass attribute marks the enum for SLua's Lua
    /// binding, so Lua scripts refer to members by name. Renaming a member therefore changes what
    /// Lua sees as well as the protobuf name.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"GuideStage")]
    [SLua.CustomLuaClass]
    public enum GuideStage
    {

        /// <summary>
        /// Zero is the default value of any field of this type. It is a different member from
        /// GuideStage_None, which is 21623.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_None", Value = 0)]
        enmGuideStage_None = 0,
        /// <summary>
        /// Fresh and Familiar are 1 and 2. The run then skips to Mall at 10, so the values 3 to 9
        /// have no name.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Fresh", Value = 1)]
        enmGuideStage_Fresh = 1,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Familiar", Value = 2)]
        enmGuideStage_Familiar = 2,
        /// <summary>
        /// Mall and its steps are the consecutive values 10 through 18, with each step one above
        /// the previous. Mall_Cloth1 to Mall_Cloth4 are 11 to 14.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Mall", Value = 10)]
        enmGuideStage_Mall = 10,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Mall_Cloth1", Value = 11)]
        enmGuideStage_Mall_Cloth1 = 11,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Mall_Cloth2", Value = 12)]
        enmGuideStage_Mall_Cloth2 = 12,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Mall_Cloth3", Value = 13)]
        enmGuideStage_Mall_Cloth3 = 13,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Mall_Cloth4", Value = 14)]
        enmGuideStage_Mall_Cloth4 = 14,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Mall_Back", Value = 15)]
        enmGuideStage_Mall_Back = 15,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Mall_Sel_OK", Value = 16)]
        enmGuideStage_Mall_Sel_OK = 16,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Mall_Sel_Ag", Value = 17)]
        enmGuideStage_Mall_Sel_Ag = 17,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Mall_GoGoGo", Value = 18)]
        enmGuideStage_Mall_GoGoGo = 18,
        /// <summary>
        /// Activity is 20 and SkipGuide is 100. No name is declared for the values between 19 and
        /// 99 apart from 20.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Activity", Value = 20)]
        enmGuideStage_Activity = 20,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_SkipGuide", Value = 100)]
        enmGuideStage_SkipGuide = 100,
        /// <summary>
        /// All names beginning with Chap1 lie between 11101 and 11606. Within each block the last
        /// two digits count up from 01; for example, Lua1_1 to Lua1_9 are 11201 to 11209.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_CG1", Value = 11101)]
        enmGuideStage_Chap1_CG1 = 11101,
        /// <summary>
        /// Each _Skip member is its CG member plus one, as in 11101 and 11102. The same pattern
        /// holds for Chap2 CG1 and CG2.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_CG1_Skip", Value = 11102)]
        enmGuideStage_Chap1_CG1_Skip = 11102,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Lua1_1", Value = 11201)]
        enmGuideStage_Chap1_Lua1_1 = 11201,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Lua1_2", Value = 11202)]
        enmGuideStage_Chap1_Lua1_2 = 11202,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Lua1_3", Value = 11203)]
        enmGuideStage_Chap1_Lua1_3 = 11203,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Lua1_4", Value = 11204)]
        enmGuideStage_Chap1_Lua1_4 = 11204,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Lua1_5", Value = 11205)]
        enmGuideStage_Chap1_Lua1_5 = 11205,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Lua1_6", Value = 11206)]
        enmGuideStage_Chap1_Lua1_6 = 11206,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Lua1_7", Value = 11207)]
        enmGuideStage_Chap1_Lua1_7 = 11207,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Lua1_8", Value = 11208)]
        enmGuideStage_Chap1_Lua1_8 = 11208,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Lua1_9", Value = 11209)]
        enmGuideStage_Chap1_Lua1_9 = 11209,
        /// <summary>
        /// Task, Teach, Ret and Lua3 each begin a new hundred: 11301, 11401, 11501 and 11601. Their
        /// members count up by one from there.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Task", Value = 11301)]
        enmGuideStage_Chap1_Task = 11301,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Teach1", Value = 11401)]
        enmGuideStage_Chap1_Teach1 = 11401,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Teach2", Value = 11402)]
        enmGuideStage_Chap1_Teach2 = 11402,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Teach3", Value = 11403)]
        enmGuideStage_Chap1_Teach3 = 11403,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Teach4", Value = 11404)]
        enmGuideStage_Chap1_Teach4 = 11404,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Ret1", Value = 11501)]
        enmGuideStage_Chap1_Ret1 = 11501,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Ret2", Value = 11502)]
        enmGuideStage_Chap1_Ret2 = 11502,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Lua3_1", Value = 11601)]
        enmGuideStage_Chap1_Lua3_1 = 11601,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Lua3_2", Value = 11602)]
        enmGuideStage_Chap1_Lua3_2 = 11602,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Lua3_3", Value = 11603)]
        enmGuideStage_Chap1_Lua3_3 = 11603,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Lua3_4", Value = 11604)]
        enmGuideStage_Chap1_Lua3_4 = 11604,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Lua3_5", Value = 11605)]
        enmGuideStage_Chap1_Lua3_5 = 11605,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap1_Lua3_6", Value = 11606)]
        enmGuideStage_Chap1_Lua3_6 = 11606,
        /// <summary>
        /// All names beginning with Chap2 lie between 12101 and 12811, using the same
        /// hundred-per-block layout as Chap1.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_Click1", Value = 12101)]
        enmGuideStage_Chap2_Click1 = 12101,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_Click2", Value = 12102)]
        enmGuideStage_Chap2_Click2 = 12102,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_Lua4_1", Value = 12201)]
        enmGuideStage_Chap2_Lua4_1 = 12201,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_Lua4_2", Value = 12202)]
        enmGuideStage_Chap2_Lua4_2 = 12202,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_Lua4_3", Value = 12203)]
        enmGuideStage_Chap2_Lua4_3 = 12203,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_CG1", Value = 12301)]
        enmGuideStage_Chap2_CG1 = 12301,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_CG1_Skip", Value = 12302)]
        enmGuideStage_Chap2_CG1_Skip = 12302,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_CG2", Value = 12401)]
        enmGuideStage_Chap2_CG2 = 12401,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_CG2_Skip", Value = 12402)]
        enmGuideStage_Chap2_CG2_Skip = 12402,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_Task", Value = 12501)]
        enmGuideStage_Chap2_Task = 12501,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_Dance1", Value = 12601)]
        enmGuideStage_Chap2_Dance1 = 12601,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_Ret1", Value = 12701)]
        enmGuideStage_Chap2_Ret1 = 12701,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_Ret2", Value = 12702)]
        enmGuideStage_Chap2_Ret2 = 12702,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_Lua5_1", Value = 12801)]
        enmGuideStage_Chap2_Lua5_1 = 12801,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_Lua5_2", Value = 12802)]
        enmGuideStage_Chap2_Lua5_2 = 12802,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_Lua5_3", Value = 12803)]
        enmGuideStage_Chap2_Lua5_3 = 12803,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_Lua5_4", Value = 12804)]
        enmGuideStage_Chap2_Lua5_4 = 12804,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_Lua5_5", Value = 12805)]
        enmGuideStage_Chap2_Lua5_5 = 12805,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_Lua5_6", Value = 12806)]
        enmGuideStage_Chap2_Lua5_6 = 12806,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_Lua5_7", Value = 12807)]
        enmGuideStage_Chap2_Lua5_7 = 12807,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_Lua5_8", Value = 12808)]
        enmGuideStage_Chap2_Lua5_8 = 12808,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_Lua5_9", Value = 12809)]
        enmGuideStage_Chap2_Lua5_9 = 12809,
        /// <summary>
        /// Lua5_10 and Lua5_11 are 12810 and 12811. The two-digit suffix keeps counting inside the
        /// 12800 block without spilling into the next hundred.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_Lua5_10", Value = 12810)]
        enmGuideStage_Chap2_Lua5_10 = 12810,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Chap2_Lua5_11", Value = 12811)]
        enmGuideStage_Chap2_Lua5_11 = 12811,
        /// <summary>
        /// The digits inside names such as Lua2013 or Lua2009 have no arithmetic link to the value.
        /// Lua2013_1 is 21101, while Lua2009_1 is 21301.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Lua2013_1", Value = 21101)]
        enmGuideStage_Lua2013_1 = 21101,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Lua2013_2", Value = 21102)]
        enmGuideStage_Lua2013_2 = 21102,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_LoginAct_1", Value = 21201)]
        enmGuideStage_LoginAct_1 = 21201,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_LoginAct_2", Value = 21202)]
        enmGuideStage_LoginAct_2 = 21202,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_LoginAct_3", Value = 21203)]
        enmGuideStage_LoginAct_3 = 21203,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_LoginAct_4", Value = 21204)]
        enmGuideStage_LoginAct_4 = 21204,
        /// <summary>
        /// The run 21301 to 21307 interleaves Lua2009, RaffAct, Lua2011, Lua2010 and Lua2012
        /// members. A numeric range therefore does not pick out one name prefix, and code has to
        /// match exact values.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Lua2009_1", Value = 21301)]
        enmGuideStage_Lua2009_1 = 21301,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_RaffAct_1", Value = 21302)]
        enmGuideStage_RaffAct_1 = 21302,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_RaffAct_2", Value = 21303)]
        enmGuideStage_RaffAct_2 = 21303,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Lua2011_1", Value = 21304)]
        enmGuideStage_Lua2011_1 = 21304,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_RaffAct_3", Value = 21305)]
        enmGuideStage_RaffAct_3 = 21305,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Lua2010_1", Value = 21306)]
        enmGuideStage_Lua2010_1 = 21306,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Lua2012_1", Value = 21307)]
        enmGuideStage_Lua2012_1 = 21307,
        /// <summary>
        /// Task_n equals 21401 + n. For example, Task_0 is 21401 and Task_14 is 21415.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Task_0", Value = 21401)]
        enmGuideStage_Task_0 = 21401,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Task_1", Value = 21402)]
        enmGuideStage_Task_1 = 21402,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Task_2", Value = 21403)]
        enmGuideStage_Task_2 = 21403,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Task_3", Value = 21404)]
        enmGuideStage_Task_3 = 21404,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Task_4", Value = 21405)]
        enmGuideStage_Task_4 = 21405,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Task_5", Value = 21406)]
        enmGuideStage_Task_5 = 21406,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Task_6", Value = 21407)]
        enmGuideStage_Task_6 = 21407,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Task_7", Value = 21408)]
        enmGuideStage_Task_7 = 21408,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Task_8", Value = 21409)]
        enmGuideStage_Task_8 = 21409,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Task_9", Value = 21410)]
        enmGuideStage_Task_9 = 21410,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Task_10", Value = 21411)]
        enmGuideStage_Task_10 = 21411,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Task_11", Value = 21412)]
        enmGuideStage_Task_11 = 21412,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Task_12", Value = 21413)]
        enmGuideStage_Task_12 = 21413,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Task_13", Value = 21414)]
        enmGuideStage_Task_13 = 21414,
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Task_14", Value = 21415)]
        enmGuideStage_Task_14 = 21415,
        /// <summary>
        /// Lua2010_2 is 21502, while Lua2010_1 is 21306, so the two are far apart. No member uses
        /// 21501.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_Lua2010_2", Value = 21502)]
        enmGuideStage_Lua2010_2 = 21502,
        /// <summary>
        /// From SignAct_1 at 21601 the values continue without gaps through CreateRoomStep5 at
        /// 21629, even though the names switch between several spelling styles.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGuideStage_SignAct_1", Value = 21601)]
        enmGuideStage_SignAct_1 = 21601,
        [ProtoBuf.ProtoEnum(Name = @"DailyActiveStage", Value = 21602)]
        DailyActiveStage = 21602,
        [ProtoBuf.ProtoEnum(Name = @"POINT_OUT_SHOW", Value = 21603)]
        POINT_OUT_SHOW = 21603,
        [ProtoBuf.ProtoEnum(Name = @"GUIDE_TABLEIST", Value = 21604)]
        GUIDE_TABLEIST = 21604,
        [ProtoBuf.ProtoEnum(Name = @"GUIDE_RECEIVE", Value = 21605)]
        GUIDE_RECEIVE = 21605,
        [ProtoBuf.ProtoEnum(Name = @"GUIDE_RETURN", Value = 21606)]
        GUIDE_RETURN = 21606,
        [ProtoBuf.ProtoEnum(Name = @"GUIDE_TASK", Value = 21607)]
        GUIDE_TASK = 21607,
        [ProtoBuf.ProtoEnum(Name = @"GUILD_AVATAR_TRY_1", Value = 21608)]
        GUILD_AVATAR_TRY_1 = 21608,
        [ProtoBuf.ProtoEnum(Name = @"GUILD_AVATAR_TRY_2", Value = 21609)]
        GUILD_AVATAR_TRY_2 = 21609,
        [ProtoBuf.ProtoEnum(Name = @"GUILD_AVATAR_TRY_3", Value = 21610)]
        GUILD_AVATAR_TRY_3 = 21610,
        [ProtoBuf.ProtoEnum(Name = @"GUILD_AVATAR_TRY_4", Value = 21611)]
        GUILD_AVATAR_TRY_4 = 21611,
        /// <summary>
        /// The CreateRoomStep values do not follow the step number in their names. Step3 is 21612,
        /// Step14 is 21619, Step2 is 21620 and Step5 is 21629, so comparing values with &lt; or
        /// &gt; does not give step order.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"CreateRoomStep3", Value = 21612)]
        CreateRoomStep3 = 21612,
        [ProtoBuf.ProtoEnum(Name = @"CreateRoomStep6", Value = 21613)]
        CreateRoomStep6 = 21613,
        [ProtoBuf.ProtoEnum(Name = @"CreateRoomStep7", Value = 21614)]
        CreateRoomStep7 = 21614,
        [ProtoBuf.ProtoEnum(Name = @"CreateRoomStep8", Value = 21615)]
        CreateRoomStep8 = 21615,
        [ProtoBuf.ProtoEnum(Name = @"CreateRoomStep9", Value = 21616)]
        CreateRoomStep9 = 21616,
        [ProtoBuf.ProtoEnum(Name = @"CreateRoomStep10", Value = 21617)]
        CreateRoomStep10 = 21617,
        [ProtoBuf.ProtoEnum(Name = @"CreateRoomStep11", Value = 21618)]
        CreateRoomStep11 = 21618,
        [ProtoBuf.ProtoEnum(Name = @"CreateRoomStep14", Value = 21619)]
        CreateRoomStep14 = 21619,
        [ProtoBuf.ProtoEnum(Name = @"CreateRoomStep2", Value = 21620)]
        CreateRoomStep2 = 21620,
        [ProtoBuf.ProtoEnum(Name = @"GuideStageStepFive", Value = 21621)]
        GuideStageStepFive = 21621,
        [ProtoBuf.ProtoEnum(Name = @"GuideStageStepFiveSucceed", Value = 21622)]
        GuideStageStepFiveSucceed = 21622,
        /// <summary>
        /// This member is 21623, not 0. A check against enmGuideStage_None does not match it, and a
        /// field left at default(GuideStage) holds 0, not this value.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"GuideStage_None", Value = 21623)]
        GuideStage_None = 21623,
        [ProtoBuf.ProtoEnum(Name = @"SHOW", Value = 21624)]
        SHOW = 21624,
        [ProtoBuf.ProtoEnum(Name = @"CONFIRM_WEAR", Value = 21625)]
        CONFIRM_WEAR = 21625,
        [ProtoBuf.ProtoEnum(Name = @"GuideStage_FinishBattle", Value = 21626)]
        GuideStage_FinishBattle = 21626,
        [ProtoBuf.ProtoEnum(Name = @"GuideStage_StartBattle", Value = 21627)]
        GuideStage_StartBattle = 21627,
        [ProtoBuf.ProtoEnum(Name = @"GuideStage_Login", Value = 21628)]
        GuideStage_Login = 21628,
        /// <summary>
        /// CreateRoomStep5 is the last and highest value, 21629. The trailing comma after it is
        /// legal in C#.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"CreateRoomStep5", Value = 21629)]
        CreateRoomStep5 = 21629,
    }

    /// <summary>
    /// The values run without gaps from 0 to 3. Donat uses a prefix without enm, but its number
    /// still continues the sequence.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"GuildActType")]
    public enum GuildActType
    {

        [ProtoBuf.ProtoEnum(Name = @"enmGuildActType_Null", Value = 0)]
        enmGuildActType_Null = 0,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildActType_GuildDonateRankList", Value = 1)]
        enmGuildActType_GuildDonateRankList = 1,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildActType_GetGuildDonatePrize", Value = 2)]
        enmGuildActType_GetGuildDonatePrize = 2,
        [ProtoBuf.ProtoEnum(Name = @"GuildActType_Donat", Value = 3)]
        GuildActType_Donat = 3,
    }

    /// <summary>
    /// The values run without gaps from 0 (Null) to 5. No two members share a value.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"GuildActiveOpt")]
    public enum GuildActiveOpt
    {

        [ProtoBuf.ProtoEnum(Name = @"enmGuildActiveOpt_Null", Value = 0)]
        enmGuildActiveOpt_Null = 0,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildActiveOpt_GetActiveTaskInfo", Value = 1)]
        enmGuildActiveOpt_GetActiveTaskInfo = 1,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildActiveOpt_Sign", Value = 2)]
        enmGuildActiveOpt_Sign = 2,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildActiveOpt_Worship", Value = 3)]
        enmGuildActiveOpt_Worship = 3,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildActiveOpt_GetWorshipPrize", Value = 4)]
        enmGuildActiveOpt_GetWorshipPrize = 4,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildActiveOpt_GetActiveTaskPrize", Value = 5)]
        enmGuildActiveOpt_GetActiveTaskPrize = 5,
    }

    /// <summary>
    /// There are three consecutive codes, 0 to 2, with 0 as the Null entry.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"GuildActiveTaskType")]
    public enum GuildActiveTaskType
    {

        [ProtoBuf.ProtoEnum(Name = @"enmGuildActiveTaskType_Null", Value = 0)]
        enmGuildActiveTaskType_Null = 0,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildActiveTaskType_TodayPlayerActive", Value = 1)]
        enmGuildActiveTaskType_TodayPlayerActive = 1,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildActiveTaskType_WeekGuildActive", Value = 2)]
        enmGuildActiveTaskType_WeekGuildActive = 2
    }

    /// <summary>
    /// The only member is 1. The default value 0 has no name, so an unset field of this type holds
    /// 0 and Enum.IsDefined returns false for it.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"GuildAuth")]
    public enum GuildAuth
    {

        [ProtoBuf.ProtoEnum(Name = @"enmGuildAuth_Official", Value = 1)]
        enmGuildAuth_Official = 1
    }

    /// <summary>
    /// The values 0, 1 and 2 are consecutive. The remaining three are the single bits 16, 32 and
    /// 64, so 3 to 15 have no name. The type has no [Flags] attribute.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"GuildBossState")]
    public enum GuildBossState
    {

        [ProtoBuf.ProtoEnum(Name = @"enmGuildBossState_NoPK", Value = 0)]
        enmGuildBossState_NoPK = 0,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildBossState_YesPK", Value = 1)]
        enmGuildBossState_YesPK = 1,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildBossState_CDPK", Value = 2)]
        enmGuildBossState_CDPK = 2,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildBossState_WaitPK", Value = 16)]
        enmGuildBossState_WaitPK = 16,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildBossState_ReadyPK", Value = 32)]
        enmGuildBossState_ReadyPK = 32,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildBossState_PK", Value = 64)]
        enmGuildBossState_PK = 64
    }

    [ProtoBuf.ProtoContract(Name = @"GuildBuildState")]
    public enum GuildBuildState
    {

        [ProtoBuf.ProtoEnum(Name = @"enmGuildBuildState_Normal", Value = 0)]
        enmGuildBuildState_Normal = 0,
        /// <summary>
        /// Updating and GBS_UPGRADING are both 1. C# lets two names share a value, so the two
        /// compare equal and either name matches a value of 1 that has been deserialized.
        /// Enum.ToString on 1 returns one of the two names, and which one is not fixed.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGuildBuildState_Updating", Value = 1)]
        enmGuildBuildState_Updating = 1,
        /// <summary>The facility page's name of Updating.</summary>
        [ProtoBuf.ProtoEnum(Name = @"GBS_UPGRADING", Value = 1)]
        GBS_UPGRADING = 1,
    }

    /// <summary>
    /// The building codes are 1 to 6, with 0 as Null. Several members are second names for the same
    /// numbers.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"GuildBuildType")]
    public enum GuildBuildType
    {

        [ProtoBuf.ProtoEnum(Name = @"enmGuildBuildType_Null", Value = 0)]
        enmGuildBuildType_Null = 0,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildBuildType_StarTower", Value = 1)]
        enmGuildBuildType_StarTower = 1,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildBuildType_StarIsland", Value = 2)]
        enmGuildBuildType_StarIsland = 2,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildBuildType_Templar", Value = 3)]
        enmGuildBuildType_Templar = 3,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildBuildType_Mall", Value = 4)]
        enmGuildBuildType_Mall = 4,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildBuildType_WorshipPool", Value = 5)]
        enmGuildBuildType_WorshipPool = 5,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildBuildType_SignTower", Value = 6)]
        enmGuildBuildType_SignTower = 6,
        /// <summary>
        /// MaxCount equals SignTower at 6, so it is the largest building value, not one past it. A
        /// loop from 1 to MaxCount inclusive visits all six buildings, while a loop using &lt;
        /// MaxCount skips SignTower.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGuildBuildType_MaxCount", Value = 6)]
        enmGuildBuildType_MaxCount = 6,
        /// <summary>
        /// The facility page's names of the same buildings (the building tables are kept under the
        /// enmGuildBuildType_ names): tower, star island, templar, mall, worship pool, sign tower.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"GBT_TROOPS", Value = 3)]
        GBT_TROOPS = 3,
        /// <summary>
        /// GBT_SIGN, SignTower and MaxCount are three names for 6. Any of the three matches a value
        /// of 6.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"GBT_SIGN", Value = 6)]
        GBT_SIGN = 6,
        /// <summary>
        /// These names are declared out of numeric order (3, 6, 1, 2, 4, 5). Declaration order has
        /// no effect, because each value is given explicitly.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"GBT_TOWER", Value = 1)]
        GBT_TOWER = 1,
        [ProtoBuf.ProtoEnum(Name = @"GBT_STAR", Value = 2)]
        GBT_STAR = 2,
        [ProtoBuf.ProtoEnum(Name = @"GBT_SHOP", Value = 4)]
        GBT_SHOP = 4,
        [ProtoBuf.ProtoEnum(Name = @"GBT_WORSHIP", Value = 5)]
        GBT_WORSHIP = 5,
    }

    /// <summary>
    /// The numbers are UnCom 0, Chairman 1 and Staff 50, with no member from 2 to 49. Numeric order
    /// therefore places Chairman below Staff.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"GuildComTitle")]
    public enum GuildComTitle
    {

        [ProtoBuf.ProtoEnum(Name = @"enmGuildComTitle_UnCom", Value = 0)]
        enmGuildComTitle_UnCom = 0,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildComTitle_Chairman", Value = 1)]
        enmGuildComTitle_Chairman = 1,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildComTitle_Staff", Value = 50)]
        enmGuildComTitle_Staff = 50
    }

    /// <summary>
    /// There are two codes, 0 and 1. The contract Name repeats the type name exactly, so renaming
    /// the type without changing the attribute would make the two differ.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"GuildDoanteType")]
    public enum GuildDoanteType
    {

        [ProtoBuf.ProtoEnum(Name = @"enmGuildDonateType_commom", Value = 0)]
        enmGuildDonateType_commom = 0,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildDonateType_task", Value = 1)]
        enmGuildDonateType_task = 1
    }

    /// <summary>
    /// The event codes run without gaps from 0 to 13. Each name maps to exactly one value, and the
    /// fourteen codes can index an array of length 14.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"GuildEventType")]
    public enum GuildEventType
    {

        [ProtoBuf.ProtoEnum(Name = @"enmGuildEventType_None", Value = 0)]
        enmGuildEventType_None = 0,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildEventType_Create", Value = 1)]
        enmGuildEventType_Create = 1,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildEventType_Apply", Value = 2)]
        enmGuildEventType_Apply = 2,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildEventType_AgreeApply", Value = 3)]
        enmGuildEventType_AgreeApply = 3,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildEventType_Join", Value = 4)]
        enmGuildEventType_Join = 4,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildEventType_Promotion", Value = 5)]
        enmGuildEventType_Promotion = 5,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildEventType_Demotion", Value = 6)]
        enmGuildEventType_Demotion = 6,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildEventType_ExitOwn", Value = 7)]
        enmGuildEventType_ExitOwn = 7,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildEventType_ExitForce", Value = 8)]
        enmGuildEventType_ExitForce = 8,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildEventType_LevelUp", Value = 9)]
        enmGuildEventType_LevelUp = 9,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildEventType_TransferMaster", Value = 10)]
        enmGuildEventType_TransferMaster = 10,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildEventType_Donate", Value = 11)]
        enmGuildEventType_Donate = 11,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildEventType_Worship", Value = 12)]
        enmGuildEventType_Worship = 12,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildEventType_Sign", Value = 13)]
        enmGuildEventType_Sign = 13
    }

    [ProtoBuf.ProtoContract(Name = @"GuildJoinType")]
    public enum GuildJoinType
    {

        /// <summary>
        /// Protobuf encodes an enum field as an int32 varint, and a negative int32 is sign-extended
        /// to 64 bits. That makes -1 take ten bytes on the wire, whereas Free at 0 takes one.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"enmGuildJoinType_NeedApply", Value = -1)]
        enmGuildJoinType_NeedApply = -1,
        [ProtoBuf.ProtoEnum(Name = @"enmGuildJoinType_Free", Value = 0)]
        enmGuildJoinType_Free = 0
    }



}
