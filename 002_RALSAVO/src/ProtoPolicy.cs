/// <summary>
/// Constant tables for item classification. ProtoPolicy gives the bit ranges that ItemData masks
/// out of an item's Type word: field in bits 20-27, type in bits 16-19 and subtype in bits 8-15.
/// The remaining classes hold small code sets for cloth parts, gender, fields, types, beauty
/// subtypes and coupons.
/// </summary>
public class ProtoPolicy
{
    /// <summary>
    /// Field values sit inside the EnmItemField range; for example, Type 0x00310000 is a props item
    /// because it masks to 0x300000.
    /// </summary>
    public static readonly uint EnmItemField_Player =               0x100000;
    public static readonly uint EnmItemField_Pet =                  0x200000;
    public static readonly uint EnmItemField_Props =                0x300000;
    public static readonly uint EnmItemField_Game =                 0x400000;
    public static readonly uint EnmItemField =                      0x0FF00000;

    public static readonly uint EnmItemType_Mask =                  0x000F0000;
    public static readonly uint EnmItemPlayerPetType_Cloth =        0x00010000; //装扮
    public static readonly uint EnmItemPlayerPetType_Beauty =       0x00020000; //装饰 

    /// <summary>
    /// A subtype value only has meaning within its field and type: the coupon value 0x300 is the
    /// same as Pant, and ItemBeautyPolicy reuses the same range.
    /// </summary>
    public static readonly uint EnmItemSubType_Mask =                0x0000FF00;
    public static readonly uint EnmItemClothSubType_Hair =           0x00000100;
    public static readonly uint EnmItemClothSubType_Jacket =         0x00000200;
    public static readonly uint EnmItemClothSubType_Pant =           0x00000300;
    public static readonly uint EnmItemClothSubType_Shoes =          0x00000400;
    public static readonly uint EnmItemClothSubType_X =              0x00000500;  // 全身类型 表示连身类衣服，比如裙子   
    public static readonly uint EnmItemClothSubType_Glove =          0x00000600;
    public static readonly uint EnmItemSubType_Coupon =              0x00000300;  // 优惠劵
}

/// <summary>
/// Part codes that GetItemClothPart returns and SuitList stores. IsIntersect compares suit parts
/// taken from Option with these codes, so suit options must use the same numbering. NOTAPART (0)
/// means no part.
/// </summary>
public class ClothPartPolicy
{
    public static readonly uint HAIR = 1;
    public static readonly uint JACKET = 2;
    public static readonly uint PANT = 3;
    public static readonly uint SHOES = 4;
    public static readonly uint SUIT = 5;
    public static readonly uint GLOVE = 6;
    public static readonly uint Beauty = 7;
    public static readonly uint NOTAPART = 0;
}

/// <summary>
/// The values match the two gender bits, (Type &gt;&gt; 28) &amp; 3, that ItemData.Gender extracts.
/// COMMON (3) has both bits set and is also the fallback for suit boxes. The SLua attribute exposes
/// the class to Lua bindings.
/// </summary>
[SLua.CustomLuaClass]
public class GenderPolicy
{
    public static readonly uint MALE = 1;
    public static readonly uint FEMALE = 2;
    public static readonly uint COMMON = 3;
}

public class ItemFieldPolicy
{
    public static readonly uint NONE = 0;
    public static readonly uint PLAYER = 1;
    public static readonly uint PET = 2;
    public static readonly uint FURNITURE = 3;
    public static readonly uint STONE = 4;
    public static readonly uint CHIP = 5;
    public static readonly uint PRODUCE = 6;
    public static readonly uint BOX = 7;
    public static readonly uint TRIGGER = 8;
    public static readonly uint GAME = 9;
    public static readonly uint PACKET = 10;
    public static readonly uint GUILD = 11;
    public static readonly uint OTHER = 12;
}

public class ItemTypePolicy
{
    public static readonly uint PLAYER_CLOTH = 1;
    public static readonly uint PLAYER_BEAUTY = 2;
    public static readonly uint PLAYER_PROPS = 3;

    public static readonly uint PET_CLOTH = 1;
    public static readonly uint PET_BEAUTY = 2;
    public static readonly uint PET_PROPS = 3;

    public uint FURNITURE_BIG = 1;
}

/// <summary>
/// Beauty subtypes are decimal multiples of 256, so each sits in bits 8-15: Wing 3840 is 0xF00 and
/// FaceMask 5120 is 0x1400. They are not listed in numeric order; LShoulder (3072) comes last.
/// </summary>
public class ItemBeautyPolicy
{
    public static readonly uint EnmItemBeauty_Face = 256;
    public static readonly uint EnmItemBeauty_Exp = 512;
    public static readonly uint EnmItemBeauty_Top = 768;
    public static readonly uint EnmItemBeauty_Glass = 1024;
    public static readonly uint EnmItemBeauty_Mouth = 1280;
    public static readonly uint EnmItemBeauty_Ear = 1536;
    public static readonly uint EnmItemBeauty_LHand = 1792;
    public static readonly uint EnmItemBeauty_RHand = 2048;
    public static readonly uint EnmItemBeauty_Body = 2304;
    public static readonly uint EnmItemBeauty_Back = 2560;
    public static readonly uint EnmItemBeauty_RShoulder = 3328;
    public static readonly uint EnmItemBeauty_Tail = 2816;
    public static readonly uint EnmItemBeauty_Ring = 3584;
    public static readonly uint EnmItemBeauty_Wing = 3840;
    public static readonly uint EnmItemBeauty_Plane = 4096;
    public static readonly uint EnmItemBeauty_Pig = 4352;
    public static readonly uint EnmItemBeauty_Cloak = 4608;
    public static readonly uint EnmItemBeauty_Ground = 4864;
    public static readonly uint EnmItemBeauty_FaceMask = 5120;
    public static readonly uint EnmItemBeauty_LShoulder = 3072;
}

/// <summary>
/// isCoupon, isFullCut and isDiscount compare these against Type &amp; 0xFF00 of ticket items.
/// </summary>
public class ItemCouponPolicy
{
    public static readonly uint EnmItemCoupon_SaleOff = 0X00000100;  //打折圈
    public static readonly uint EnmItemCoupon_FullReduce = 0X00000200;  //满减圈
    public static readonly uint EnmItemCoupon_MoneyOff = 0X00000300;  //抵扣圈
}
