/// <summary>
/// The tutorials GuideProxy can run (curType). A play-mode tutorial's value is also the id of its
/// daily-task row (PlayModeGuide). No table here names the values, so the members follow the order
/// the callers use them in. None and none are other names for TypeNull, "no tutorial running".
/// </summary>
public enum GuideType
{
    TypeNull = 0,
    FateGuide,
    InfoTabelGuide,
    ArenaSuit,
    CreateRoom,
    MagicBoxGuide,
    MaintaskGui,
    DishonePanel,
    None = TypeNull,
    KikiGuide = DishonePanel + 1,
    none = TypeNull,
    GetFriend = KikiGuide + 1,
    HornWord,
    GameGoGuide,
    GameSetGuide,
    RaffTenCion,
    AddPlayerInfo,
    AvatarLevelUpGuide,
    CompositeGuide,
    RaffTenCionTask,
    SpritePet,
    AvatarExperience,
    ChatWord
}
