/*
 * Holds the data for one game session: the room type and each participant's public info, plus, in
 * GameInfo, the song, scene, play type, mode, round goals and match start data that
 * GamePlayManager reads when it loads a game.
 */
using System;
using System.Collections.Generic;
using RALSAVO;

public class BaseGameInfo
{
    public RoomType roomType;
    public PlayerPublicInfo[] playerInfos;

    ///指定UID的用户信息
    public PlayerPublicInfo FindPlayerInfo(long roleId)
    {
        // Scans in order and returns the first entry whose RoleID matches, or null if none
        // matches.
        foreach (var playerInfo in playerInfos)
        {
            if (playerInfo.RoleID == roleId)
                return playerInfo;
        }
        return null;
    }
}

[Serializable]
public class GameInfo : BaseGameInfo
{
    public PlayType playType = PlayType.OSUpiapia;

    public GamePlayMode gameMode = GamePlayMode.Normal;

    public MatchStartInfo startInfo;

    public List<RoundGoal> round;

    public int nSongID;

    public int nSceneID;

    //所属关卡， 动感之星和爱的升级使用 
    public int stageId;

    //来源
    public SourceChannel source;

    //当前歌曲难度
    public SongDifficulty nDifficulty
    {
        get
        {
            // Song id 0 means no song is set, so Easy is returned without a lookup.
            if (nSongID == 0)
            {
                return SongDifficulty.Easy;
            }
            else
            {
                return SongInfo.GetSongDifficultyBySongId(nSongID);
            }
        }
    }

    public GameInfo()
    {
        roomType = RoomType.Match;
    }

    ///游戏参与者角色总数
    public int GamePlayRoleCount
    {
        get
        {
            // Adds human players and NPC entries. For example, 2 player infos and 3 NPC entries
            // give 5; either source may be absent.
            int n = 0;
            if (playerInfos != null)
                n += playerInfos.Length;
            if (startInfo != null)
                n += startInfo.arrNPCAttr.Count;
            return n;
        }
    }
}
