/*
 * Defines the integer codes that protobuf-net writes and reads for item origins, item states, item
 * types and two kinds of join request. Each ProtoEnum attribute gives the schema name and the
 * number sent on the wire, so it is the number, not the C# name, that must stay stable; keep the
 * attribute Value and the C# initializer in step when editing. ItemSource, JoinMeans and JoinType
 * are flat lists of codes. ItemState packs flags into bit ranges guarded by two masks, and
 * ItemType packs gender, field, main type and sub-type into separate bit ranges of one int, so a
 * value is read by ANDing it with the matching mask before comparing. Many ItemType members reuse
 * one number, so a part only has meaning once the parts above it are known.
 */
using ProtoBuf;

namespace RALSAVO
{
	/// <summary>
	/// A flat list of where an item came from, one code per value and not bit flags. Codes 0 to 26
	/// carry the enm prefix, 27 is ITEM_SRC_TOP, and 28 to 60 come after it, so any check that
	/// treats ITEM_SRC_TOP as an upper bound leaves out every member declared after it.
	/// </summary>
	[ProtoBuf.ProtoContract(Name=@"ItemSource")]
    public enum ItemSource
    {
			
        /// <summary>
        /// Zero, so an ItemSource that was never assigned reads as this member, since
        /// default(ItemSource) is 0.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_Disable", Value=0)]
        enmItemSource_Disable = 0,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_Extinct", Value=1)]
        enmItemSource_Extinct = 1,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_Stage", Value=2)]
        enmItemSource_Stage = 2,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_MoneyLuck", Value=3)]
        enmItemSource_MoneyLuck = 3,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_CoinLuck", Value=4)]
        enmItemSource_CoinLuck = 4,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_NormalMall", Value=5)]
        enmItemSource_NormalMall = 5,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_WelfareMall", Value=6)]
        enmItemSource_WelfareMall = 6,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_PrestMall", Value=7)]
        enmItemSource_PrestMall = 7,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_SoulMall", Value=8)]
        enmItemSource_SoulMall = 8,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_GuildMall", Value=9)]
        enmItemSource_GuildMall = 9,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_Activity", Value=10)]
        enmItemSource_Activity = 10,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_Wedding", Value=11)]
        enmItemSource_Wedding = 11,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_VIP", Value=12)]
        enmItemSource_VIP = 12,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_GoodLuck", Value=13)]
        enmItemSource_GoodLuck = 13,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_OldAct", Value=14)]
        enmItemSource_OldAct = 14,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_Platform", Value=15)]
        enmItemSource_Platform = 15,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_DownAct", Value=16)]
        enmItemSource_DownAct = 16,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_Egg", Value=17)]
        enmItemSource_Egg = 17,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_Garden", Value=18)]
        enmItemSource_Garden = 18,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_CJMall", Value=19)]
        enmItemSource_CJMall = 19,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_DailyTask", Value=20)]
        enmItemSource_DailyTask = 20,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_Guild", Value=21)]
        enmItemSource_Guild = 21,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_KikiGame", Value=22)]
        enmItemSource_KikiGame = 22,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_Leisure", Value=23)]
        enmItemSource_Leisure = 23,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_LuckyChange", Value=24)]
        enmItemSource_LuckyChange = 24,
			
        /// <summary>
        /// Backup8 and Backup9 hold 25 and 26. The wire carries only the number, so renaming either
        /// keeps old data readable, while renumbering it does not.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_Backup8", Value=25)]
        enmItemSource_Backup8 = 25,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemSource_Backup9", Value=26)]
        enmItemSource_Backup9 = 26,
        [ProtoBuf.ProtoEnum(Name=@"ITEM_SRC_TOP", Value=27)]
        ITEM_SRC_TOP = 27,
        /// <summary>
        /// This is not the same code as enmItemSource_Extinct (1), and a sender that writes 28 will
        /// not match a reader that compares with 1. The same split holds for Money_Luck 29 against
        /// 3, Coin_Luck 30 against 4, the mall codes 31 to 35 against 5 to 9, Activity 36 against
        /// 10, Wedding 37 against 11, Vip 38 against 12, Good_Luck 39 against 13, and Daily_Task 51
        /// against 20.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"Extinct", Value=28)]
        Extinct = 28,
        [ProtoBuf.ProtoEnum(Name=@"Money_Luck", Value=29)]
        Money_Luck = 29,
        [ProtoBuf.ProtoEnum(Name=@"Coin_Luck", Value=30)]
        Coin_Luck = 30,
        [ProtoBuf.ProtoEnum(Name=@"Normal_Mall", Value=31)]
        Normal_Mall = 31,
        [ProtoBuf.ProtoEnum(Name=@"Welfare_Mall", Value=32)]
        Welfare_Mall = 32,
        [ProtoBuf.ProtoEnum(Name=@"Prest_Mall", Value=33)]
        Prest_Mall = 33,
        [ProtoBuf.ProtoEnum(Name=@"Soul_Mall", Value=34)]
        Soul_Mall = 34,
        [ProtoBuf.ProtoEnum(Name=@"Guild_Mall", Value=35)]
        Guild_Mall = 35,
        [ProtoBuf.ProtoEnum(Name=@"Activity", Value=36)]
        Activity = 36,
        [ProtoBuf.ProtoEnum(Name=@"Wedding", Value=37)]
        Wedding = 37,
        [ProtoBuf.ProtoEnum(Name=@"Vip", Value=38)]
        Vip = 38,
        [ProtoBuf.ProtoEnum(Name=@"Good_Luck", Value=39)]
        Good_Luck = 39,
        [ProtoBuf.ProtoEnum(Name=@"Account_DaySign", Value=40)]
        Account_DaySign = 40,
        [ProtoBuf.ProtoEnum(Name=@"GuildGift", Value=41)]
        GuildGift = 41,
        [ProtoBuf.ProtoEnum(Name=@"MiniGame", Value=42)]
        MiniGame = 42,
        [ProtoBuf.ProtoEnum(Name=@"JoinLeisure", Value=43)]
        JoinLeisure = 43,
        [ProtoBuf.ProtoEnum(Name=@"LuckyGlmView", Value=44)]
        LuckyGlmView = 44,
        /// <summary>
        /// From here to 49 the ITEM_SRC_ prefix is used again, yet these codes sit above
        /// ITEM_SRC_TOP (27), so the prefix alone does not show on which side of that bound a code
        /// falls.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"ITEM_SRC_PAY", Value=45)]
        ITEM_SRC_PAY = 45,
        [ProtoBuf.ProtoEnum(Name=@"ITEM_SRC_ACTIVITY_GIFT", Value=46)]
        ITEM_SRC_ACTIVITY_GIFT = 46,
        [ProtoBuf.ProtoEnum(Name=@"ITEM_SRC_ACTIVITY_LOTTERY", Value=47)]
        ITEM_SRC_ACTIVITY_LOTTERY = 47,
        [ProtoBuf.ProtoEnum(Name=@"ITEM_SRC_ACTIVITY_EXCHANGECODE", Value=48)]
        ITEM_SRC_ACTIVITY_EXCHANGECODE = 48,
        [ProtoBuf.ProtoEnum(Name=@"ITEM_SRC_ACTIVITY_SCORE", Value=49)]
        ITEM_SRC_ACTIVITY_SCORE = 49,
        [ProtoBuf.ProtoEnum(Name=@"PromotionChannel", Value=50)]
        PromotionChannel = 50,
        [ProtoBuf.ProtoEnum(Name=@"Daily_Task", Value=51)]
        Daily_Task = 51,
        [ProtoBuf.ProtoEnum(Name=@"NoviceGift", Value=52)]
        NoviceGift = 52,
        [ProtoBuf.ProtoEnum(Name=@"GlobalServer_Gift", Value=53)]
        GlobalServer_Gift = 53,
        [ProtoBuf.ProtoEnum(Name=@"Full_LuckyGlm", Value=54)]
        Full_LuckyGlm = 54,
        [ProtoBuf.ProtoEnum(Name=@"IS_Offlinemissing_Luckyglm", Value=55)]
        IS_Offlinemissing_Luckyglm = 55,
        [ProtoBuf.ProtoEnum(Name=@"IS_Offlinemissing_Vipgift", Value=56)]
        IS_Offlinemissing_Vipgift = 56,
        [ProtoBuf.ProtoEnum(Name=@"CompExchangeID", Value=57)]
        CompExchangeID = 57,
        [ProtoBuf.ProtoEnum(Name=@"General_Drop", Value=58)]
        General_Drop = 58,
        [ProtoBuf.ProtoEnum(Name=@"Challenge", Value=59)]
        Challenge = 59,
        /// <summary>
        /// This is the highest source code, 60. A new source takes 61 or above, because reusing an
        /// earlier number would make stored or in-flight values read as the new source.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"Paiqi_Mall", Value=60)]
        Paiqi_Mall = 60,
    }

    /// <summary>
    /// Item state is a set of bit flags rather than one code. The low byte (enmItemState_Own_Mask,
    /// 0xFF) holds how the item is owned, bits 8 to 15 (enmItemState_Use_Mask, 0xFF00) hold how it
    /// is in use, and enmItemState_New sits apart at bit 28. The type has no Flags attribute, so a
    /// combined value has no member name and ToString prints it as a number.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"ItemState")]
    public enum ItemState
    {
			
        /// <summary>
        /// Zero means no ownership, use or New bit is set. It is also the value that
        /// default(ItemState) holds.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemState_None", Value=0)]
        enmItemState_None = 0,
			
        /// <summary>
        /// Own_Normal (1), Own_Placed (2) and Own_Binded (4) are separate bits, so more than one
        /// can be set at once. Test each one with a bitwise AND, not with equality.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemState_Own_Normal", Value=1)]
        enmItemState_Own_Normal = 1,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemState_Own_Placed", Value=2)]
        enmItemState_Own_Placed = 2,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemState_Own_Binded", Value=4)]
        enmItemState_Own_Binded = 4,
			
        /// <summary>
        /// This mask pulls out the ownership bits. For state 0x10000105 (New, Use_In, Own_Binded
        /// and Own_Normal), state &amp; 255 gives 5, which is Own_Normal plus Own_Binded.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemState_Own_Mask", Value=255)]
        enmItemState_Own_Mask = 255,
			
        /// <summary>
        /// The use bits run from 256 (bit 8) to 4096 (bit 12). Each is a single bit and each lies
        /// inside enmItemState_Use_Mask, so none of them overlaps the ownership byte.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemState_Use_In", Value=256)]
        enmItemState_Use_In = 256,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemState_Use_Out", Value=512)]
        enmItemState_Use_Out = 512,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemState_Use_Gear", Value=1024)]
        enmItemState_Use_Gear = 1024,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemState_Use_NoAff", Value=2048)]
        enmItemState_Use_NoAff = 2048, // 临时表现
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemState_Use_Trans", Value=4096)]
        enmItemState_Use_Trans = 4096,
			
        /// <summary>
        /// At 0x10000000 this bit lies outside both masks, so masking with Own_Mask or Use_Mask
        /// never picks it up and it must be tested on its own.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemState_New", Value=268435456)]
        enmItemState_New = 268435456, // 未曾使用
			
        /// <summary>
        /// With the example state 0x10000105, state &amp; 65280 keeps only 0x100, which is Use_In.
        /// This has the same number as ItemType.enmItemSubType_Mask, but the two belong to
        /// different enums.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemState_Use_Mask", Value=65280)]
        enmItemState_Use_Mask = 65280
    }
    
    /// <summary>
    /// One int packs several parts: gender in bits 28-29 (0x30000000), field in bits 20-27
    /// (0x0FF00000), main type in bits 16-19 (0x000F0000) and sub-type in bits 8-15 (0x0000FF00). A
    /// girl's jacket is Girl 0x20000000 | Player 0x00100000 | Cloth 0x00010000 | Jacket 0x00000200
    /// = 0x20110200, and ANDing it with each mask in turn gives the four parts back. Many members
    /// share a number, so ToString on a value may return any of the names bound to it.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"ItemType")]
    public enum ItemType
    {
			
        /// <summary>
        /// Zero has no gender, field, main-type or sub-type bits, and it is also default(ItemType).
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemType_Invalid", Value=0)]
        enmItemType_Invalid = 0,
		
        /// <summary>
        /// Boy and Girl are one bit each, and Common is both bits together. An item marked Common
        /// therefore passes a bitwise test for Boy or for Girl, but it fails an equality test
        /// against Boy after masking.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemGender_Boy", Value=268435456)]
        enmItemGender_Boy = 0x10000000,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGender_Girl", Value=536870912)]
        enmItemGender_Girl = 0x20000000,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGender_Common", Value=805306368)]
        enmItemGender_Common = 0x30000000,
			
        /// <summary>
        /// This has the same value as enmItemGender_Common. After type &amp; enmItemGender_Mask, a
        /// result equal to the mask means Common, and a result of 0 means no gender bits are set.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemGender_Mask", Value=805306368)]
        enmItemGender_Mask = 0x30000000,
        
        /// <summary>
        /// Field codes are counts, not single bits. Props (3) equals Player (1) and Pet (2)
        /// combined, so a test like (type &amp; Player) != 0 is also true for Props and for House
        /// (5). Compare type &amp; enmItemField_Mask for equality instead.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemField_Player", Value=1048576)]
        enmItemField_Player = 0x00100000, // 包括Cloth参加的Beauty;SuitBox;
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemField_Pet", Value=2097152)]
        enmItemField_Pet = 0x00200000,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemField_Props", Value=3145728)]
        enmItemField_Props = 0x00300000,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemField_Game", Value=4194304)]
        enmItemField_Game = 0x00400000,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemField_House", Value=5242880)]
        enmItemField_House = 0x00500000,

        /// <summary>
        /// This mask covers eight bits, 20 to 27, although the codes shown only reach 5, so there
        /// is room for field codes up to 255.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemField_Mask", Value=0x0FF00000)]
        enmItemField_Mask = 0x0FF00000,

        // 大类掩码                        
        [ProtoBuf.ProtoEnum(Name=@"enmItemMainType_Mask", Value=0x000F0000)]
        enmItemMainType_Mask = 983040,
        
        // Player&Pet二级域
		
        [ProtoBuf.ProtoEnum(Name=@"enmItemPlayerPetType_Cloth", Value=65536)]
        enmItemPlayerPetType_Cloth = 0x00010000,
			
        /// <summary>
        /// Main types are 4-bit codes under enmItemMainType_Mask (0x000F0000), and they only mean
        /// something once the field is known. Cloth is 0x10000, the same number as Props Box and
        /// Game Title, so type &amp; enmItemMainType_Mask == 0x10000 cannot tell those apart
        /// without the field bits.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemPlayerPetType_Beauty", Value=131072)]
        enmItemPlayerPetType_Beauty = 0x00020000,

        // 从属于Props
		
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsType_Box", Value=65536)]
        enmItemPropsType_Box = 0x00010000,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsType_Buf", Value=131072)]
        enmItemPropsType_Buf = 0x00020000,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsType_Att", Value=196608)]
        enmItemPropsType_Att = 0x00030000,
			
        /// <summary>
        /// 0x40000 is the Bill main type inside Props. A full Props bill type adds the field bits,
        /// 0x00300000 | 0x00040000 = 0x00340000, and then a Bill sub-type such as SSpk 0x200, which
        /// gives 0x00340200.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsType_Bill", Value=262144)]
        enmItemPropsType_Bill = 0x00040000,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsType_Ticket", Value=327680)]
        enmItemPropsType_Ticket = 0x00050000,

        /// <summary>
        /// Props Pet (0x60000) is a main type and is distinct from enmItemField_Pet (0x00200000),
        /// which is a field; the two sit in different bit ranges. It has the same number as
        /// enmItemGameType_Effect.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsType_Pet", Value=393216)]
        enmItemPropsType_Pet = 0x00060000,

        // 从属于Game
		
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameType_Title", Value=65536)]
        enmItemGameType_Title = 0x00010000,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameType_Asset", Value=131072)]
        enmItemGameType_Asset = 0x00020000,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameType_Medal", Value=196608)]
        enmItemGameType_Medal = 0x00030000,
			
        /// <summary>
        /// This has the same number as enmItemPropsType_Bill and SPEAKER_CARD. Only the field bits,
        /// Game 0x00400000 against Props 0x00300000, separate a material type from a bill type.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameType_Mater", Value=262144)]
        enmItemGameType_Mater = 0x00040000,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameType_Gift", Value=327680)]
        enmItemGameType_Gift = 0x00050000,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameType_Effect", Value=393216)]
        enmItemGameType_Effect = 0x00060000,

        // 子类掩码：
        [ProtoBuf.ProtoEnum(Name=@"enmItemSubType_Mask", Value=0x0000FF00)]
        enmItemSubType_Mask = 65280,

        // 从属于player.Cloth
		
        [ProtoBuf.ProtoEnum(Name=@"enmItemClothSubType_Hair", Value=256)]
        enmItemClothSubType_Hair = 0x00000100,
			
        /// <summary>
        /// Sub-types step by 0x100 within bits 8-15, so at most 255 non-zero sub-types fit under
        /// one main type. Jacket (0x200) has the same number as Beauty Exp, Box Fixed, Buf GCoin
        /// and every other second entry, so decode the field and main type first.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemClothSubType_Jacket", Value=512)]
        enmItemClothSubType_Jacket = 0x00000200,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemClothSubType_Pant", Value=768)]
        enmItemClothSubType_Pant = 0x00000300,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemClothSubType_Shoes", Value=1024)]
        enmItemClothSubType_Shoes = 0x00000400,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemClothSubType_X", Value=1280)]
        enmItemClothSubType_X = 0x00000500,

        /// <summary>
        /// Glove is the highest cloth sub-type, at 0x600.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemClothSubType_Glove", Value=1536)]
        enmItemClothSubType_Glove = 0x00000600,

        // 从属于player.Beauty
		
        [ProtoBuf.ProtoEnum(Name=@"enmItemBeautySubType_Face", Value=256)]
        enmItemBeautySubType_Face = 0x00000100,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemBeautySubType_Exp", Value=512)]
        enmItemBeautySubType_Exp = 0x00000200,

        [ProtoBuf.ProtoEnum(Name=@"enmItemBeautySubType_Top", Value=768)]
        enmItemBeautySubType_Top = 0x00000300,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemBeautySubType_Glass", Value=1024)]
        enmItemBeautySubType_Glass = 0x00000400,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemBeautySubType_Mouth", Value=1280)]
        enmItemBeautySubType_Mouth = 0x00000500,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemBeautySubType_Ear", Value=1536)]
        enmItemBeautySubType_Ear = 0x00000600,

        [ProtoBuf.ProtoEnum(Name=@"enmItemBeautySubType_LHand", Value=1792)]
        enmItemBeautySubType_LHand = 0x00000700,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemBeautySubType_RHand", Value=2048)]
        enmItemBeautySubType_RHand = 0x00000800,

        // 有些只有背没有胸（或反之）
        [ProtoBuf.ProtoEnum(Name=@"enmItemBeautySubType_Body", Value=2304)]
        enmItemBeautySubType_Body = 0x00000900,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemBeautySubType_Back", Value=2560)]
        enmItemBeautySubType_Back = 0x00000A00,

        //为修复尾巴显示的bug 只能把L改成大写的
        [ProtoBuf.ProtoEnum(Name=@"enmItemBeautySubType_Tail", Value=2816)]
        enmItemBeautySubType_Tail = 0x00000B00,

        //为了修复展示经常出现的排序问题
        [ProtoBuf.ProtoEnum(Name=@"enmItemBeautySubType_LShoulder", Value=3072)]
        enmItemBeautySubType_LShoulder = 0x00000C00,

        //为了修复展示经常出现的排序问题
        [ProtoBuf.ProtoEnum(Name=@"enmItemBeautySubType_RShoulder", Value=3328)]
        enmItemBeautySubType_RShoulder = 0x00000D00,

        [ProtoBuf.ProtoEnum(Name=@"enmItemBeautySubType_Ring", Value=3584)]
        enmItemBeautySubType_Ring = 0x00000E00,

        [ProtoBuf.ProtoEnum(Name=@"enmItemBeautySubType_Wing", Value=3840)]
        enmItemBeautySubType_Wing = 0x00000F00,

        /// <summary>
        /// From Plane (0x1000) on, sub-types use bit 12, which still lies inside
        /// enmItemSubType_Mask. The Beauty list runs up to Pet at 0x1500, the largest sub-type in
        /// this enum.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemBeautySubType_Plane", Value=4096)]
        enmItemBeautySubType_Plane = 0x00001000,

        [ProtoBuf.ProtoEnum(Name=@"enmItemBeautySubType_Pig", Value=4352)]
        enmItemBeautySubType_Pig = 0x00001100,

        [ProtoBuf.ProtoEnum(Name=@"enmItemBeautySubType_Cloak", Value=4608)]
        enmItemBeautySubType_Cloak = 0x00001200,

        [ProtoBuf.ProtoEnum(Name=@"enmItemBeautySubType_Groud", Value=4864)]
        enmItemBeautySubType_Groud = 0x00001300,

        [ProtoBuf.ProtoEnum(Name=@"enmItemBeautySubType_Marsk", Value=5120)]
        enmItemBeautySubType_Marsk = 0x00001400,

        /// <summary>
        /// Beauty Pet (0x1500) is a sub-type under Player Beauty and shares no bit with
        /// enmItemField_Pet (0x00200000) or enmItemPropsType_Pet (0x60000), which live in higher
        /// ranges.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemBeautySubType_Pet", Value=5376)]
        enmItemBeautySubType_Pet = 0x00001500,
        
        // 从属于Props.Box
		
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBoxSubType_Rand", Value=256)]
        enmItemPropsBoxSubType_Rand = 0x00000100,
			
        /// <summary>
        /// Box sub-types run from 0x100 to 0x600 under Props Box. A fixed box in the Props field is
        /// 0x00300000 | 0x00010000 | 0x00000200 = 0x00310200.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBoxSubType_Fixed", Value=512)]
        enmItemPropsBoxSubType_Fixed = 0x00000200,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBoxSubType_FRand", Value=768)]
        enmItemPropsBoxSubType_FRand = 0x00000300,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBoxSubType_Select", Value=1024)]
        enmItemPropsBoxSubType_Select = 0x00000400,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBoxSubType_Suit", Value=1280)]
        enmItemPropsBoxSubType_Suit = 0x00000500,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBoxSubType_Lover", Value=1536)]
        enmItemPropsBoxSubType_Lover = 0x00000600,

        // 从属于Props.Buf
		[ProtoBuf.ProtoEnum(Name=@"enmItemPropsBufSubType_Exp", Value=256)]
        enmItemPropsBufSubType_Exp = 0x00000100,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBufSubType_GCoin", Value=512)]
        enmItemPropsBufSubType_GCoin = 0x00000200,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBufSubType_Task", Value=768)]
        enmItemPropsBufSubType_Task = 0x00000300,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBufSubType_Heart", Value=1024)]
        enmItemPropsBufSubType_Heart = 0x00000400,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBufSubType_Par", Value=1280)]
        enmItemPropsBufSubType_Par = 0x00000500,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBufSubType_Tf", Value=1536)]
        enmItemPropsBufSubType_Tf = 0x00000600,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBufSubType_Comm", Value=1792)]
        enmItemPropsBufSubType_Comm = 0x00000700,

			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBufSubType_Bub", Value=2048)]
        enmItemPropsBufSubType_Bub = 0x00000800,

			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBufSubType_Silk", Value=2304)]
        enmItemPropsBufSubType_Silk = 0x00000900,

			
        /// <summary>
        /// Doll is the last Buf sub-type, at 0xA00.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBufSubType_Doll", Value=2560)]
        enmItemPropsBufSubType_Doll = 0x00000A00,

        // 从属于Props.Att
		
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsAttSubType_Money", Value=256)]
        enmItemPropsAttSubType_Money = 0x00000100,
			
        /// <summary>
        /// The Att list from Money to Stamina (0x100 to 0x800), plus Heart (0xA00), uses the same
        /// names and numbers as the Game Asset list. Att is a Props main type (0x30000) and Asset a
        /// Game one (0x20000), though, so the pairs only differ once the field and main-type bits
        /// are added.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsAttSubType_Score", Value=512)]
        enmItemPropsAttSubType_Score = 0x00000200,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsAttSubType_GCoin", Value=768)]
        enmItemPropsAttSubType_GCoin = 0x00000300,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsAttSubType_GWealth", Value=1024)]
        enmItemPropsAttSubType_GWealth = 0x00000400,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsAttSubType_Exp", Value=1280)]
        enmItemPropsAttSubType_Exp = 0x00000500,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsAttSubType_Level", Value=1536)]
        enmItemPropsAttSubType_Level = 0x00000600,

			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsAttSubType_Achieve", Value=1792)]
        enmItemPropsAttSubType_Achieve = 0x00000700,

			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsAttSubType_Stamina", Value=2048)]
        enmItemPropsAttSubType_Stamina = 0x00000800,

			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsAttSubType_Energe", Value=2304)]
        enmItemPropsAttSubType_Energe = 0x00000900,

			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsAttSubType_Heart", Value=2560)]
        enmItemPropsAttSubType_Heart = 0x00000A00,

			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsAttSubType_Bag", Value=2816)]
        enmItemPropsAttSubType_Bag = 0x00000B00,

			
        /// <summary>
        /// Att Soul is 0xC00, but Asset Soul is 0xB00, and Asset 0xC00 is Prest. Matching these two
        /// lists by name instead of by number therefore gives a wrong sub-type.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsAttSubType_Soul", Value=3072)]
        enmItemPropsAttSubType_Soul = 0x00000C00,

        // 从属于Props.Bill
		
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBillSubType_Common", Value=256)]
        enmItemPropsBillSubType_Common = 0x00000100,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBillSubType_SSpk", Value=512)]
        enmItemPropsBillSubType_SSpk = 0x00000200,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBillSubType_BSpk", Value=768)]
        enmItemPropsBillSubType_BSpk = 0x00000300,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBillSubType_ZSpk", Value=1024)]
        enmItemPropsBillSubType_ZSpk = 0x00000400,

			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBillSubType_USpk", Value=1280)]
        enmItemPropsBillSubType_USpk = 0x00000500,

			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBillSubType_LSSpk", Value=1536)]
        enmItemPropsBillSubType_LSSpk = 0x00000600,

			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBillSubType_LBSpk", Value=1792)]
        enmItemPropsBillSubType_LBSpk = 0x00000700,

			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBillSubType_Act", Value=2048)]
        enmItemPropsBillSubType_Act = 0x00000800,

			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBillSubType_Wed", Value=2304)]
        enmItemPropsBillSubType_Wed = 0x00000900,

			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBillSubType_Eff", Value=2560)]
        enmItemPropsBillSubType_Eff = 0x00000A00,

			
        /// <summary>
        /// Game is the last Bill sub-type, at 0xB00. Any of these Bill kinds becomes a full type
        /// only when combined with the Props field and the Bill main type, as in 0x00340000 | 0xB00
        /// = 0x00340B00.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsBillSubType_Game", Value=2816)]
        enmItemPropsBillSubType_Game = 0x00000B00,

        // 从属于Props.Ticket
		
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsTicketSubType_Discount", Value=256)]
        enmItemPropsTicketSubType_Discount = 0x00000100,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsTicketSubType_FullCut", Value=512)]
        enmItemPropsTicketSubType_FullCut = 0x00000200,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsTicketSubType_Coupon", Value=768)]
        enmItemPropsTicketSubType_Coupon = 0x00000300,
        
        // 从属于Props.Pet
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsPetSubType_Egg", Value=256)]
        enmItemPropsPetSubType_Egg = 0x00000100,
 
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsPetSubType_Food", Value=512)]
        enmItemPropsPetSubType_Food = 0x00000200,
 
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsPetSubType_Clip", Value=768)]
        enmItemPropsPetSubType_Clip = 0x00000300,
 
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsPetSubType_UpGradeCharm", Value=1024)]
        enmItemPropsPetSubType_UpGradeCharm = 0x00000400,
 
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsPetSubType_Exchange", Value=1280)]
        enmItemPropsPetSubType_Exchange = 0x00000500,
 
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsPetSubType_PhysicalMedicine", Value=1536)]
        enmItemPropsPetSubType_PhysicalMedicine = 0x00000600,
 
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsPetSubType_MoodMedicine", Value=1792)]
        enmItemPropsPetSubType_MoodMedicine = 0x00000700,
 
        /// <summary>
        /// Other is the last Props Pet sub-type, at 0x800.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemPropsPetSubType_Other", Value=2048)]
        enmItemPropsPetSubType_Other = 0x00000800,

        // 从属于Game.Title
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameTitleSubType_Green", Value=256)]
        enmItemGameTitleSubType_Green = 0x00000100,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameTitleSubType_Blue", Value=512)]
        enmItemGameTitleSubType_Blue = 0x00000200,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameTitleSubType_Purple", Value=768)]
        enmItemGameTitleSubType_Purple = 0x00000300,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameTitleSubType_Orange", Value=1024)]
        enmItemGameTitleSubType_Orange = 0x00000400,
			
        /// <summary>
        /// Red is the fifth and last Title sub-type, at 0x500. Like every sub-type, it says nothing
        /// about field or main type unless those bits are added.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameTitleSubType_Red", Value=1280)]
        enmItemGameTitleSubType_Red = 0x00000500,

        // 从属于Game.Asset
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameAssetSubType_Money", Value=256)]
        enmItemGameAssetSubType_Money = 0x00000100,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameAssetSubType_Score", Value=512)]
        enmItemGameAssetSubType_Score = 0x00000200,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameAssetSubType_GCoin", Value=768)]
        enmItemGameAssetSubType_GCoin = 0x00000300,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameAssetSubType_GWealth", Value=1024)]
        enmItemGameAssetSubType_GWealth = 0x00000400,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameAssetSubType_Exp", Value=1280)]
        enmItemGameAssetSubType_Exp = 0x00000500,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameAssetSubType_Level", Value=1536)]
        enmItemGameAssetSubType_Level = 0x00000600,

			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameAssetSubType_Achieve", Value=1792)]
        enmItemGameAssetSubType_Achieve = 0x00000700,

			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameAssetSubType_Stamina", Value=2048)]
        enmItemGameAssetSubType_Stamina = 0x00000800,

			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameAssetSubType_Dance", Value=2304)]
        enmItemGameAssetSubType_Dance = 0x00000900,

			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameAssetSubType_Heart", Value=2560)]
        enmItemGameAssetSubType_Heart = 0x00000A00,

			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameAssetSubType_Soul", Value=2816)]
        enmItemGameAssetSubType_Soul = 0x00000B00,

			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameAssetSubType_Prest", Value=3072)]
        enmItemGameAssetSubType_Prest = 0x00000C00,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameAssetSubType_Diamond", Value=3328)]
        enmItemGameAssetSubType_Diamond = 0x00000D00,

        /// <summary>
        /// VIPValue is the last Asset sub-type, at 0xE00, which is the same number as Beauty Ring.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameAssetSubType_VIPValue", Value=3584)]
        enmItemGameAssetSubType_VIPValue = 0x00000E00,
			
        // 从属于Game.Medal
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameMedalSubType_Guild", Value=256)]
        enmItemGameMedalSubType_Guild = 0x00000100,

        // 从属于Game.Mat
		
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameMatSubType_Rankup", Value=256)]
        enmItemGameMatSubType_Rankup = 0x00000100,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameMatSubType_Chip", Value=512)]
        enmItemGameMatSubType_Chip = 0x00000200,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameMatSubType_Task", Value=768)]
        enmItemGameMatSubType_Task = 0x00000300,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameMatSubType_Guild", Value=1024)]
        enmItemGameMatSubType_Guild = 0x00000400,

        /// <summary>
        /// Like the other sub-types, Cheap holds only bits 8-15. A full type adds the field and
        /// main-type bits, for example Game 0x00400000 | Gift 0x00050000 | 0x100 = 0x00450100.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameGiftSubType_Cheap", Value=256)]
        enmItemGameGiftSubType_Cheap = 0x00000100,
			
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameGiftSubType_Lux", Value=512)]
        enmItemGameGiftSubType_Lux = 0x00000200,

        /// <summary>
        /// The name ends like enmItemPlayerPetType_Cloth, but the value sits in a different range:
        /// this one is sub-type 0x100, and that one is main type 0x10000.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmItemGameEffectSubType_Cloth", Value=256)]
        enmItemGameEffectSubType_Cloth = 0x00000100,
        /// <summary>
        /// Unlike the packed members, TypePet, TypeBase and TypeItem set the gender bits to Common
        /// and put a small number in bits 0-7, which no mask covers. Masking 0x30000001 gives
        /// gender Common and 0 for field, main type and sub-type, so the packed decode cannot tell
        /// these three apart from a bare Common value.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"TypePet", Value=0x30000001)]
        TypePet = 0x30000001,
        /// <summary>
        /// The speaker cards are bills (Props.Bill, their kinds are Bill sub-types): the name the
        /// horn code asks ItemReader for, whose only type list is the Bill one.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"SPEAKER_CARD", Value=0x00040000)]
        SPEAKER_CARD = 0x00040000,
        [ProtoBuf.ProtoEnum(Name=@"TypeBase", Value=0x30000003)]
        TypeBase = 0x30000003,
        /// <summary>
        /// Equality with the whole number is the only reliable test for these three members, since
        /// every ItemType with Common gender also carries the 0x30000000 bits.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"TypeItem", Value=0x30000004)]
        TypeItem = 0x30000004,
    }
	

	/// <summary>
	/// A flat code for how a join was made, not flags. Codes 0 to 3 carry the enm prefix, and 4 and
	/// 5 follow without it.
	/// </summary>
	[ProtoBuf.ProtoContract(Name=@"JoinMeans")]
    public enum JoinMeans
    {
			
        /// <summary>
        /// Zero, and also default(JoinMeans), so an unset value reads as this member.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmJoinMeans_Normal", Value=0)]
        enmJoinMeans_Normal = 0,
			
        [ProtoBuf.ProtoEnum(Name=@"enmJoinMeans_Quick", Value=1)]
        enmJoinMeans_Quick = 1,
			
        [ProtoBuf.ProtoEnum(Name=@"enmJoinMeans_Track", Value=2)]
        enmJoinMeans_Track = 2,
			
        [ProtoBuf.ProtoEnum(Name=@"enmJoinMeans_Invite", Value=3)]
        enmJoinMeans_Invite = 3,
        [ProtoBuf.ProtoEnum(Name=@"AutoJoin", Value=4)]
        AutoJoin = 4,
        /// <summary>
        /// Normal (5) is a different code from enmJoinMeans_Normal (0), so a value that arrives as
        /// 5 does not equal the prefixed member.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"Normal", Value=5)]
        Normal = 5,
    }
	
	/// <summary>
	/// A flat code for a join request or its answer. APPLY_CANCEL (9) and enmJoinType_CancleApply
	/// (5) are different numbers on the wire, so a handler that compares against one does not see
	/// requests sent with the other.
	/// </summary>
	[ProtoBuf.ProtoContract(Name=@"JoinType")]
    public enum JoinType
    {
			
        /// <summary>
        /// Zero, and also default(JoinType).
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"enmJoinType_None", Value=0)]
        enmJoinType_None = 0,
			
        [ProtoBuf.ProtoEnum(Name=@"enmJoinType_QuickJoin", Value=1)]
        enmJoinType_QuickJoin = 1,
			
        [ProtoBuf.ProtoEnum(Name=@"enmJoinType_Apply", Value=2)]
        enmJoinType_Apply = 2,
			
        [ProtoBuf.ProtoEnum(Name=@"enmJoinType_Invite", Value=3)]
        enmJoinType_Invite = 3,
			
        [ProtoBuf.ProtoEnum(Name=@"enmJoinType_AcceptInvite", Value=4)]
        enmJoinType_AcceptInvite = 4,
			
        [ProtoBuf.ProtoEnum(Name=@"enmJoinType_CancleApply", Value=5)]
        enmJoinType_CancleApply = 5,
        [ProtoBuf.ProtoEnum(Name=@"Join_Auto", Value=6)]
        Join_Auto = 6,
        [ProtoBuf.ProtoEnum(Name=@"Join_ByAssign", Value=7)]
        Join_ByAssign = 7,
        [ProtoBuf.ProtoEnum(Name=@"Directly", Value=8)]
        Directly = 8,
        /// <summary>
        /// This is the highest join code, 9. A new code takes 10 or above, so that existing numbers
        /// keep their meaning for data already sent or stored.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"APPLY_CANCEL", Value=9)]
        APPLY_CANCEL = 9,
    }

}
