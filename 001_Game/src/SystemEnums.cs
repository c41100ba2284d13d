/*
 * Enums for app-wide systems: layer depth and panel kinds, data-load categories, loading screens,
 * unlock indices, message box sources, external packages, notices, platform events and types,
 * preference keys, red-point keys, response errors, SDK state, tips, tooltips, version sources and
 * water movement. Most members are explicitly numbered, several enums leave gaps, and LoadDataType
 * and MultiExternalPackage end with a Total member.
 */
using System;

public enum LayerDepthType
{
    Auto = 0,
    Fix = 1
}

public enum LoadDataType
{
    Task = 0,
    ResetTask = 1,
    FullStarPrize = 2,
    Friend = 3,
    Lover = 4,
    Chat = 5,
    Mail = 6,
    ItemList = 7,
    ExperInfo = 8,
    SignInfo = 9,
    GuildTaskInfo = 10,
    LoverTaskInfo = 11,
    ChainTask = 12,
    GuildInfo = 13,
    UpdateTimeSpan = 14,
    ActivityInfo = 15,
    SpecialActInfo = 16,
    GenerateInviteCode = 17,
    Gardeninfo = 18,
    WebAds = 19,
    RandDaily = 20,
    PokedexPrizeInfo = 21,
    PokedexInfo = 22,
    AchievementInfo = 23,
    VoiceAnchor = 24,
    SuitList = 25,
    EffectMake = 26,
    SpritePetData = 27,
    RechargeTurntable = 28,
    NewActivity = 29,
    RenewItem = 30,
    IMBind = 31,
    /// <summary>
    /// Total is 32, which equals the number of members above it, since they run from 0 to 31 with
    /// no gap; a member inserted above keeps that equality only if Total is raised as well.
    /// </summary>
    Total = 32
}

public enum LoadingType
{
    UnZip = 0,
    Default = 1,
    GamePlay = 2,
    Chrysanthemum = 3,
    MissionLoad = 4,
    LoginLoading = 5,
    FirstLoading = 6
}

/// <summary>
/// The numbering leaves 29 to 33, 38 and 39 unused: chengjiu starts again at 34, and KK_map at 40.
/// </summary>
public enum LockIndex
{
    None = 0,
    Maintask = 1,
    Dailytask = 2,
    Achievementtask = 3,
    rhythmofplay = 4,
    auplay = 5,
    teammode = 6,
    Couplespledge = 7,
    Offeringdance = 8,
    Thearena = 9,
    Thetouring = 10,
    Dressupgrade = 11,
    AutoChanel = 12,
    Couples = 13,
    DanceCompany = 14,
    Sweeping = 15,
    Married = 16,
    VipSweeping = 17,
    DanceCompanyStore = 18,
    BlackStore = 19,
    FuliStore = 20,
    ShengWangStore = 21,
    FuShiStore = 22,
    RoleSkill = 23,
    LoveToken = 24,
    UnLockStage2 = 25,
    UnLockStage3 = 26,
    Raff = 27,
    Garden = 28,
    chengjiu = 34,
    hongbao = 35,
    jiehun = 36,
    tujian = 37,
    KK_map = 40,
    CustomEffect = 41,
    SpritePet = 42
}

/// <summary>
/// Lock_one is 0, so each member's number is one less than its name suggests.
/// </summary>
public enum LockType
{
    Lock_one = 0,
    Lock_two = 1
}

public enum MessageBoxToggleSource
{
    None = 0,
    Money = 1,
    Transcation = 2
}

public enum MultiExternalPackage
{
    /// <summary>
    /// Inner is -1, so it sits below Default; Total is 4 and counts only Default through Avatar.
    /// </summary>
    Inner = -1,
    Default = 0,
    UI = 1,
    Song = 2,
    Avatar = 3,
    Total = 4
}

public enum NoticType
{
    ForceUpdatePanelHint = 0,
    WebAdPanelHint = 1,
    /// <summary>
    /// All is simply the value 2 among the other members, not a combination of them.
    /// </summary>
    All = 2,
    ShowLevelPanel = 3,
    ShowUnLockPanel = 4,
    ShowConfession = 5,
    AddFriend = 6,
    FirstPay = 7,
    Day7 = 8,
    SharePanel = 9,
    ShowSignPanel = 10,
    ShowGameGoPanel = 11,
    ShowAnchorOnlineNoti = 12
}

/// <summary>
/// The byte underlying type limits the values to 0 to 255; the numbering jumps from 4 to
/// Announcement at 12.
/// </summary>
public enum PEventMessage : byte
{
    Login = 1,
    Payment = 2,
    LoginOut = 3,
    SwitchAccount = 4,
    Announcement = 12
}

public enum PLTextureType
{
    First = 0,
    Random = 1
}

/// <summary>
/// Serialized data stores an enum's underlying integer, so renumbering a member changes the meaning
/// of values that were already serialized.
/// </summary>
[Serializable]
public enum PackageType
{
    None = 0,
    Whole = 1,
    OnePackage = 2,
    MultiPackage = 3,
    LeastPackage = 4,
    DynamicPackage = 5
}

public enum PanelType
{
    Normal = 0,
    Static = 1,
    Forever = 2,
    ForeverShow = 3
}

/// <summary>
/// The values fit in a byte, and Max is 9, one above APPLE, the highest other member.
/// </summary>
public enum Platform_Type : byte
{
    None = 0,
    Anysdk = 1,
    APPLE = 8,
    Max = 9
}

/// <summary>
/// The numbering starts at 1, so default(PlayerPrefsKey), which is 0, matches no named member.
/// </summary>
public enum PlayerPrefsKey
{
    UserName = 1,
    Password = 2
}

public enum PointType
{
    redpoint = 0,
    MailRedPoint = 1,
    NewStoreNotic = 2,
    Tips = 3
}

/// <summary>
/// The values fall into separate numeric ranges: low keys from 0 to 75 with gaps (for example 49
/// and 62 to 69), then groups from 300 to 6911; the ActSubType members (257 to 263 and 513 to 515)
/// are declared last even though they are numerically lower than many members before them.
/// </summary>
public enum PointTypeKey
{
    None = 0,
    LuckyDrawPoint = 1,
    Mail = 2,
    Chat = 3,
    TaskAll = 4,
    MainTask = 5,
    DailyTask = 6,
    AchieveTask = 7,
    ActivityPoint = 8,
    ActivityMouth = 9,
    ActivityYear = 10,
    ActivityRatff = 11,
    ActivityRatffup = 12,
    ActivityRatffgen = 13,
    ActivitySign = 14,
    ActivityRecharge = 15,
    ActivityOpen = 16,
    ActivityFirstRecharge = 17,
    OrdinaryStore = 18,
    Friend = 19,
    AddFriendRecord = 20,
    GotStamina = 21,
    Weekday1 = 22,
    Weekday2 = 23,
    Weekday3 = 24,
    Weekday4 = 25,
    Weekday5 = 26,
    Weekday6 = 27,
    Weekday7 = 28,
    Welfare = 29,
    Compensate = 30,
    ActivityLogin = 31,
    ActivityRechangeAct = 32,
    OnePay = 33,
    WX = 34,
    InviteCode = 35,
    OnTimeOnline = 36,
    CumulativeOnline = 37,
    System = 38,
    Garden = 39,
    ActOpen = 40,
    ActReChange = 41,
    MarryAct = 42,
    MarryWelfare = 43,
    MarryTreasureHunt = 44,
    MarryWedding = 45,
    RandDilay = 46,
    RandGift = 47,
    SpritePet = 48,
    Achievement = 50,
    AchievementRole = 51,
    Achievement1 = 52,
    Achievement2 = 53,
    Achievement3 = 54,
    Achievement4 = 55,
    Achievement5 = 56,
    ThemeActivity = 60,
    RechargeTurntable = 61,
    PokedexWorld = 70,
    kikimapSelect = 71,
    kikimapRand = 72,
    CloseAnchorTips = 73,
    AnchorInputTips = 74,
    GameChat = 75,
    activity0 = 300,
    activity1 = 400,
    InviteActivity = 600,
    RaffleActivity = 700,
    MarryAct0 = 900,
    Pokedex1 = 1001,
    Pokedex3 = 1003,
    PokedexSuit = 2000,
    PokedexSuit1 = 2001,
    PokedexSuit2 = 2002,
    PokedexSuit3 = 2003,
    PokedexSuit4 = 2004,
    PokedexSuit5 = 2005,
    PokedexSuit6 = 2006,
    PokedexSuit7 = 2007,
    PokedexSuit8 = 2008,
    PokedexSuit9 = 2009,
    PokedexSuit10 = 2010,
    PokedexSuitItem = 3000,
    AchievementItem = 4000,
    EffectLeveUp = 4999,
    EffectLevelUpItem = 5000,
    SpritePetBase = 6000,
    SpritePetFeed = 6901,
    SpritePetAdvance = 6902,
    SpritePetWork = 6903,
    SpritePetFeedGrowth = 6904,
    SpritePetFeedPhysical = 6905,
    SpritePetFeedMood = 6906,
    SpritePetLoverMeun = 6911,
    ActSubType_InviteBind = 257,
    ActSubType_InviteInstall = 258,
    ActSubType_InviteReturn = 259,
    ActSubType_InvitePay = 260,
    ActSubType_ReturnLogin = 261,
    ActSubType_ReturnPay = 262,
    ActSubType_ReturnDance = 263,
    ActSubType_RaffleExchange = 513,
    ActSubType_RaffleMouse = 514,
    ActSubType_RaffleCard = 515
}

/// <summary>
/// This enum is exported to Lua through SLua's CustomLuaClass attribute, so its names and values
/// are visible there as well.
/// </summary>
[SLua.CustomLuaClass]
public enum RespErrorType
{
    TimeOut = 0,
    ErrorCode = 1,
    Standalone = 2,
    Repeat = 3,
    DecodeError = 4,
    Logout = 5,
    OffLine = 6,
    Resp_NoChainTask = 7
}

/// <summary>
/// SDK_NOT is 0 and is therefore the default value, while NONE comes last at 3.
/// </summary>
public enum SDK_STATE
{
    SDK_NOT = 0,
    SDK_OK = 1,
    SDK_FAIL = 2,
    NONE = 3
}

/// <summary>
/// Button_1 is 0, so each button member's number is one less than its suffix; Other follows at 3.
/// </summary>
public enum TipsPanelState
{
    Button_1 = 0,
    Button_2 = 1,
    Button_3 = 2,
    Other = 3
}

public enum ToolTipType
{
    Text = 0,
    GameSkill = 1,
    Stamina = 2,
    Item = 3,
    Item2 = 4,
    AvatarView = 5,
    CommonSimple = 6,
    ItemBuffer = 7,
    GameSkill2 = 8,
    NpcProperty = 9,
    RoomPlayerList = 10,
    GiftItem = 11,
    TitleItem = 12,
    TitleItem2 = 13
}

public enum VersionFrom
{
    Local = 0,
    Remote = 1
}

public enum WaterMovementType
{
    directional = 0,
    island = 1,
    flowmap = 2,
    still = 3
}
