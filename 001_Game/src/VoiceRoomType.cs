/// <summary>
/// The voice room the player is in: an anchor's live room, the background music (no room), a dance
/// room's team room, or the guild's room.
/// </summary>
public enum VoiceRoomType
{
    Anchor = 0,
    BackMusic = 1,
    Room = 2,
    Guild = 3
}
