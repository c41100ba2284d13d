/// <summary>
/// Enums for item attributes, bag and store filters, fixed ItemQuick constants, collection and
/// prize states, price sorting, store kinds, room item groups and suit effects.
/// </summary>
public enum ItemAttributeType
{
    tili = 0,
    lingqiao = 1,
    meili = 2,
    ganzhi = 3,
    wuyizhi = 4
}

public enum ItemFilterType
{
    All = 0,
    Hair = 1,
    Jacket = 2,
    Pants = 3,
    Shoe = 4,
    Suit = 5,
    Head = 6,
    Body = 7,
    Sprite = 8,
    Handy = 9,
    Wing = 10,
    Treasure = 11,
    SpritePet = 12,
    Item = 13,
    /// <summary>
    /// Total is 14 but is not the last member, since Gift and the members after it continue from
    /// 15.
    /// </summary>
    Total = 14,
    Gift = 15,
    Item2 = 16,
    Cloth = 17,
    Beauty = 18,
    Clip = 19,
    Material = 20,
    /// <summary>
    /// IFT_Soul and IFT_End have no explicit value, so they take 21 and 22, one after Material's
    /// 20; inserting a member before them shifts both values.
    /// </summary>
    IFT_Soul,
    IFT_End
}

public enum ItemQuick
{
    /// <summary>
    /// All values are unique but are not in numeric order (exp at 183 is declared after gcoin at
    /// 184), so declaration order says nothing about numeric order.
    /// </summary>
    gcoin = 184,
    exp = 183,
    gwealth = 185,
    money = 188,
    score = 189,
    Redbean = 195,
    Achievement = 302,
    UseRedbean = 851,
    soul = 594,
    ChangeNameCard = 207,
    WishStar = 1749,
    StockCard = 328,
    SkillCard = 3515,
    ExpBuffer = 228,
    DreamDanceHeart = 1351,
    DreamDanceHeart2 = 5310,
    KiKiDice = 8689,
    KiKiWishDice = 8690,
    HeartCrystallization = 3516,
    MarryActCard = 5285,
    WorshipCardSamll = 8699,
    WorshipCardBig = 8700,
    WorshipCardCrit = 8701,
    UniversalClip1 = 5274,
    UniversalClip2 = 5275,
    UniversalClip3 = 5276,
    UniversalClip4 = 5277,
    ClearWeddingRecordCard = 7857
}

public enum PokedType
{
    Poked_Clothes = 0,
    Poked_Lighteffce = 1,
    Poked_Suit = 2
}

public enum PriceSort
{
    Default = 0,
    Up = 1,
    Down = 2,
    Total = 3
}

public enum PrizeType
{
    PrizeTypeNotFinsh = 0,
    PrizeTypeNotReceive = 1,
    PrizeTypeReceive = 2
}

public enum RightViewBtn
{
    RightViewBtnCloth = 1,
    RightViewBtnEffce = 2,
    RightViewBtnMyCollection = 3
}

public enum RoomItemGroupType
{
    Gift = 0,
    Horn = 1,
    Entertain = 2,
    ActionCard = 3,
    TransformCard = 4,
    Total = 5
}

public enum StoreType
{
    Normal = 0,
    Welfare = 1,
    Prest = 2,
    Avatar = 3,
    Guild = 4,
    Black = 5,
    Achievement = 6,
    Kiki = 7,
    Total = 8
}

public enum StoreTypeEnum
{
    Normal = 0,
    Boutique = 1
}

public enum StylePanelTarget
{
    Bag = 0,
    Store = 1
}

public enum SuitEffectType
{
    None = 0,
    Footstep = 1,
    SpecialIdle = 2,
    /// <summary>
    /// All has its own value of 4, not the bitwise combination 1 | 2 = 3 of Footstep and
    /// SpecialIdle.
    /// </summary>
    All = 4
}

public enum SuitType
{
    Suit_JRQD = 0,
    Suit_SYZG = 1,
    Suit_HDTD = 2,
    Suit_GJDZ = 3,
    Suit_MHLR = 4,
    Suit_GSZS = 5,
    Suit_TZSJ = 6
}
