using System.Collections.Generic;

/// <summary>
/// The songs of the music table (MusicTableReader) as SongInfo records, found by song id (play
/// type, difficulty and music id in one number) or by music id.
/// </summary>
public class MusicInfoManager : Singleton<MusicInfoManager>
{
    private Dictionary<int, SongInfo> m_Songs;

    private Dictionary<int, SongInfo> songs
    {
        get
        {
            if (m_Songs == null)
            {
                m_Songs = new Dictionary<int, SongInfo>();
                foreach (MusicTableReader.TInfo info in Singleton<MusicTableReader>.instance.datas.Values)
                {
                    SongInfo song = new SongInfo();
                    song.songID = info.key.id;
                    song.fileName = info.fileName;
                    song.songName = info.songName;
                    song.singerName = info.singer;
                    song.language = info.language;
                    song.duration = info.duration;
                    song.bpm = info.bpm;
                    song.type = info.type;
                    song.firstaccent = info.firstaccent;
                    song.roundCount = info.roundCount;
                    song.level = info.level;
                    song.close = info.close;
                    m_Songs[song.songID] = song;
                }
            }
            return m_Songs;
        }
    }

    public SongInfo GetSongInfo(int songId)
    {
        SongInfo song;
        songs.TryGetValue(songId, out song);
        return song;
    }

    /// <summary>The first song (lowest song id) of the given music.</summary>
    public SongInfo GetSongInfoByMusicId(int musicId)
    {
        SongInfo found = null;
        foreach (SongInfo song in songs.Values)
        {
            if (song.musicId == musicId && (found == null || song.songID < found.songID))
            {
                found = song;
            }
        }
        return found;
    }

    public SongInfo[] GetAllMusics()
    {
        List<SongInfo> list = new List<SongInfo>(songs.Values);
        list.Sort((a, b) => a.songID.CompareTo(b.songID));
        return list.ToArray();
    }

    /// <summary>The songs of one play type and difficulty; closed songs only when asked for.</summary>
    public SongInfo[] getSoundByTypeAndDif(PlayType playType, SongDifficulty difficulty, bool includeClosed)
    {
        List<SongInfo> list = new List<SongInfo>();
        foreach (SongInfo song in GetAllMusics())
        {
            if (song.playType == playType && song.difficulty == difficulty && (includeClosed || !song.close))
            {
                list.Add(song);
            }
        }
        return list.ToArray();
    }

    /// <summary>The music table may have changed (server music list): rebuild the songs from it.</summary>
    public void UpdateServerMusicDownLoad()
    {
        m_Songs = null;
    }
}
