/*
 * Holds one song's metadata and decodes its numeric ID. Setting songID derives play type,
 * difficulty and music ID from the ID's digits, and GetSongId builds the ID back from those parts
 * as playType × 10000 + difficulty × 1000 + musicId. The string properties turn the difficulty
 * into a localised label and the file name into script names.
 */
using System;

[System.Serializable]
public class SongInfo
{

    public int songID
    {
        get
        {
            return _songID;
        }
        // The derived fields update only through this setter; until songID is set, difficulty
        // stays Easy and play type and music ID keep their zero defaults.
        set
        {
            _songID = value;
            _playType = GetPlayTypeBySongId(_songID);
            _songDifficulty = GetSongDifficultyBySongId(_songID);
            _musicId = GetMusicIdBySongId(_songID);
        }
    }

    private int _songID;
    public string fileName;
    public string songName;//名称
    public string singerName;//歌星
    public string language;
    public int duration;//时长
    public float bpm;
    public int type;//类型（1:最新曲库0:旧曲库）
    public int firstaccent;
    public int roundCount;
    public int level;
    public bool close;
    private PlayType _playType;
    private int _musicId;

    private SongDifficulty _songDifficulty = SongDifficulty.Easy;

    public string difficultyStr
    {
        get
        {
            return GetDifficultyHumanStr(difficulty);
        }
    }

    /// <summary>
    /// Any value other than Hard and Normal, including undefined ones, gets the Easy label.
    /// </summary>
    public static string GetDifficultyHumanStr(SongDifficulty difficulty)
    {
        if (difficulty == SongDifficulty.Hard)
        {
            return LanguageManager.Get("Difficult");
        }
        else if (difficulty == SongDifficulty.Normal)
        {
            return LanguageManager.Get("Normal");
        }
        else
        {
            return LanguageManager.Get("Easy");
        }
    }

    public PlayType playType
    {
        get
        {
            return _playType;
        }
    }

    public int musicId
    {
        get
        {
            return _musicId;
        }
    }

    public SongDifficulty difficulty
    {
        get
        {
            return _songDifficulty;
        }
    }

    public string luaFile
    {
        get
        {
            // fileName "1203" gives "D1203_F1"; luaOsuFile uses the prefix W instead.
            return string.Format("D{0}_F1", fileName);
        }
    }

    public string luaOsuFile
    {
        get
        {
            return string.Format("W{0}_F1", fileName);
        }
    }

    public bool IsNew
    {
        get
        {
            // Any type other than 1 counts as not new.
            return type == 1;
        }
    }

    /// <summary>
    /// For ID 21042: music ID 42, difficulty (21042 / 1000) % 10 = 1, play type 21042 / 10000 = 2.
    /// </summary>
    public static int GetMusicIdBySongId(int songid)
    {
        return songid % 1000;
    }

    public static PlayType GetPlayTypeBySongId(int songid)
    {
        return (PlayType)(songid / 10000);
    }

    public static SongDifficulty GetSongDifficultyBySongId(int songid)
    {
        return (SongDifficulty)((songid / 1000) % 10);
    }

    /// <summary>
    /// GetSongId(42, difficulty 1, play type 2) = 42 + 20000 + 1000 = 21042, the inverse of the
    /// getters; a music ID of 1000 or more, or a difficulty above 9, spills into the next field and
    /// does not round-trip.
    /// </summary>
    public static int GetSongId(int musicId, SongDifficulty dif, PlayType playType)
    {
        int songid = musicId + (int)playType * 10000 + (int)dif * 1000;
        return songid;
    }

}
