/// <summary>
/// The room-settings view as ChangeRoomInfoProxy drives it.
/// </summary>
public interface IChangeRoomInfoProxy
{
    void SetChangeRoomType(ChangeRoomType type);

    void SetMusics(SongInfo[] songs);

    /// <summary>
    /// Sets the current song, scene id, play type, difficulty and mode in one call. The option
    /// lists arrive through the separate setters.
    /// </summary>
    void SetCurrent(SongInfo song, int sceneId, PlayType playType, SongDifficulty difficulty, GamePlayMode mode);

    void SetScenes(System.Collections.Generic.List<int> sceneIds);

    void SetPlayType(System.Collections.Generic.List<PlayType> playTypes);

    void SetPlayMode(System.Collections.Generic.List<GamePlayMode> modes);
}
