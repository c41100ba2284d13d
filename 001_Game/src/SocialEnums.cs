/// <summary>
/// Enums for management and member pages, member actions and sort keys, new-activity and player
/// kinds, old-friend list kinds, red packet scopes and views, refinement pages and role kinds.
/// </summary>
public enum ManagePage
{
    post = 0,
    info = 1
}

/// <summary>
/// The values run from 0 to 9 with no gaps, in declared order.
/// </summary>
public enum MemberInteractiveType
{
    Chat = 0,
    AddFriend = 1,
    InviteTeam = 2,
    ViewInfo = 3,
    Promotion = 4,
    Demotion = 5,
    Conferring = 6,
    Dismissal = 7,
    Expel = 8,
    TransferMaster = 9
}

public enum MemberPage
{
    list = 0,
    apply = 1,
    events = 2
}

public enum MemberSortType
{
    Name = 0,
    Level = 1,
    Profession = 2,
    Week = 3,
    Now = 4,
    History = 5,
    Time = 6,
    OffLine = 7
}

public enum NewActType
{
    NewActType_None = 0,
    NewActType_Invite = 1,
    NewActType_Raffle = 2
}

public enum NewProcType
{
    none = 0,
    newHand = 1,
    oldHand = 2
}

public enum OldFriendListType
{
    none = 0,
    back = 1,
    invite = 2
}

public enum PersonPacketType
{
    ALLserver = 0,
    AllRoom = 1,
    AllGuild = 2
}

public enum RedPacketType
{
    ProductView = 0,
    ReceviceView = 1,
    SendView = 2
}

public enum RefinePage
{
    LevelUp = 0,
    RankUp = 1
}

/// <summary>
/// RoleKey in CommonStructs pairs one of these values with a long role id.
/// </summary>
public enum RoleType
{
    Role = 0,
    DanceRole = 1,
    Pet = 2,
    Npc = 3,
    AINpc = 4
}
