/// <summary>
/// Enums for gameplay: key states, levels and input kinds, auto-play modes, judgement results, key
/// types and directions, play types, song difficulty, sound effects and refresh reasons.
/// </summary>
public enum KEYState
{
    DONE = 1,
    LOSE = 2,
    KEY = 3
}

public enum KeyLevelEnum
{
    LEVEL_1 = 1,
    LEVEL_2 = 2,
    LEVEL_3 = 3
}

public enum LwKeyType
{
    Click = 0,
    Drag = 1
}

public enum OSUAutoPlayMode
{
    NORMAL = 1,
    PERFECT = 2,
    SERVER = 3
}

/// <summary>
/// SLua's CustomLuaClass attribute exports this enum to Lua, so its member names and values are
/// visible to Lua code as well as to C#.
/// </summary>
[SLua.CustomLuaClass]
public enum OSUGuideKeyType
{
    Normal = 0,
    Double = 1,
    Hold = 2,
    Drag = 3
}

public enum OSUKeyState
{
    NONE = 1,
    PERFECT = 2,
    GREAT = 3,
    GOOD = 4,
    MISS = 5,
    COMBO = 6
}

public enum OSUKeyType
{
    Normal = 1,
    Normal_WAY = 2,
    Normal_LONG = 3,
    DOUBLE = 4,
    DOUBLE_WAY = 5,
    DOUBLE_LONG = 6,
    HEART = 7,
    /// <summary>
    /// The numbering skips 8 to 10, so SHOWTIME starts a second group at 11.
    /// </summary>
    SHOWTIME = 11,
    FEVER_TIME = 12,
    READYGO = 13
}

public enum OSUKeyWay
{
    NONE = 0,
    UP_LEFT = 1,
    UP_RIGHT = 2,
    DOWN_LEFT = 3,
    DOWN_RIGHT = 4
}

/// <summary>
/// This enum is also exported to Lua through SLua, so renaming or renumbering a member is seen on
/// both sides.
/// </summary>
[SLua.CustomLuaClass]
public enum PlayType
{
    None = 0,
    LoveBeat = 1,
    Au = 2,
    Note = 3,
    Taiko = 4,
    OSUpiapia = 5,
    AuNew = 6,
    LW = 7,
    DJ = 8
}

/// <summary>
/// PERFECT, GREAT, GOOD and MISS are 1, 2, 3 and 4 times 1048576 (2^20), while NONE and KEY are
/// negative and so can never equal any of them.
/// </summary>
public enum RoundHitState
{
    NONE = -2,
    MISS = 4194304,
    PERFECT = 1048576,
    GREAT = 2097152,
    GOOD = 3145728,
    KEY = -3
}

public enum SongDifficulty
{
    Easy = 1,
    Normal = 2,
    Hard = 3,
    Practice = 9
}

public enum SoundEffectEnum
{
    PERFECT_1 = 0,
    PERFECT_2 = 1,
    PERFECT_3 = 2,
    PERFECT_4 = 3,
    PERFECT_5 = 4,
    GREAT = 5,
    GOOD = 6,
    MISS = 7,
    SWIPE = 8,
    KEY_DONE = 9,
    None = 10
}

public enum RefreshReason
{
    Normal = 0,
    Bomb = 1,
    Empty = 2
}
