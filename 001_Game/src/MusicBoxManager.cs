/*
 * Runs a background-music playlist on top of AudioManager. PlayBG starts a track and launches a
 * coroutine that waits until the track has ended and nothing holds playback, then picks the next
 * one by LoopType. Candidates come from MusicInfoManager, filtered to songs with local files that
 * are not Practice difficulty, one entry per music id. A pause flag and a take-over flag are
 * shared by PlayBG, the coroutine and TakeOverControl. While taken over, PlayBG only records the
 * id, and releasing control replays it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class MusicBoxManager : SingletonMonoBehaviour<MusicBoxManager>
{
    //单曲循环,顺序，随机
    public enum SoundLoopType
    {
        Random,
        Order,
        Single
    }

    public SoundLoopType LoopType = SoundLoopType.Order;

    /// <summary>
    /// -1 means no track has been chosen yet; TakeOverControl skips the replay while it is -1.
    /// </summary>
    private int mMusicId = -1;
    private bool mPauseState = false;       //非游戏结算时的暂停状态
    private bool mTakeOverState = false;

    public bool PauseState
    {
        get { return mPauseState; }
    }

    public bool TakeOverState
    {
        get { return mTakeOverState; }
    }

    public int currentMusicId
    {
        get { return mMusicId; }
    }

    /// <summary>
    /// Listeners run by PlayBG after every track start that take-over does not block.
    /// </summary>
    public List<Action> OnBackgroundMusicChangeAction = new List<Action>();

    public void StartBgLoop()
    {
        // Plays the first listed music without the local-file check that the playlist methods
        // apply.
        var list = Singleton<MusicInfoManager>.instance.GetAllMusics();
        if (list != null && list.Length > 0)
        {
            StartBgLoop(list[0].musicId);
        }
    }

    public void StartBgLoop(int musicId)
    {
        PlayBG(musicId, false);
    }
    List<SongInfo> GetAllLocalSongs()
    {
        List<SongInfo> allLocalMusic = new List<SongInfo>();
        var list = Singleton<MusicInfoManager>.instance.GetAllMusics();
        if (list != null)
        {
            Dictionary<int, bool> addCache = new Dictionary<int, bool>();
            foreach (var item in list)
            {
                // The local check runs first, with downloading off. Duplicate ids and Practice
                // entries are skipped, so the first entry of each id is the one kept.
                if (LocalHasSongFile(item.musicId, false) && !addCache.ContainsKey(item.musicId) && item.difficulty != SongDifficulty.Practice)
                {
                    Util.TryAddValue(addCache, item.musicId, true);
                    allLocalMusic.Add(item);
                }
            }
        }
        return allLocalMusic;
    }
    /// <summary>
    /// 获取随机音乐
    /// </summary>
    /// <param name="fromNew">是否从当日线更新曲子库随机（当曲库无新歌时依然会随机获得音乐）</param>
    /// <returns></returns>
    public void RandomMusic(bool fromNew = false)
    {
        var list = GetAllLocalSongs();
        List<SongInfo> songNews = new List<SongInfo>();
        if (fromNew)
        {
            foreach (var item in list)
            {
                if (item.IsNew)
                {
                    songNews.Add(item);
                }
            }
            if (songNews.Count == 0)
            {
                // When no new songs exist, every local song becomes a candidate.
                songNews.AddRange(list);
            }
        }
        else
        {
            songNews.AddRange(list);
        }
        if (songNews.Count <= 0)
        {
            sdolib.DebugerLog.LogError("本地没有音乐");
            return;
        }
        int id;
        if (songNews.Count == 1)
        {
            id = songNews[0].musicId;
            StartBgLoop(id);
        }
        else
        {
            id = songNews[UnityEngine.Random.Range(0, songNews.Count)].musicId;
            // Drawing the current id again retries with fromNew false, so the new-songs filter is
            // lost on the retry. With a single candidate, repeating the current track is allowed.
            if (id == currentMusicId)
            {
                RandomMusic(false);
            }
            else
            {
                StartBgLoop(id);
            }
        }
    }

    public void OrderMusic(int next = 1)
    {
        var list = GetAllLocalSongs();
        if (list.Count <= 0)
        {
            sdolib.DebugerLog.LogError("本地没有音乐");
            return;
        }
        int id = 0;
        var now = Singleton<MusicInfoManager>.instance.GetSongInfoByMusicId(currentMusicId);
        // IndexOf gives -1 when the current song is not in the list, so next 1 yields index 0 and
        // next -1 yields -2, which wraps to the last entry. Example: with 3 songs, current at
        // index 2 and next 1, index 3 wraps to 0.
        var nextIndex = list.IndexOf(now) + next;
        if (nextIndex < 0)
        {
            nextIndex = list.Count - 1;
        }
        if (nextIndex >= list.Count)
        {
            nextIndex = 0;
        }
        id = list[nextIndex].musicId;
        // mMusicId moves even if the file is missing, so the recursive call steps on from this
        // song. That retry always steps forward, even after PlayPreMusic.
        mMusicId = id;
        if (LocalHasSongFile(mMusicId, true))
        {
            StartBgLoop(mMusicId);
        }
        else
        {
            OrderMusic();
        }
    }

    public void PlayNextMusic()
    {
        OrderMusic(1);
    }

    public void PlayPreMusic()
    {
        OrderMusic(-1);
    }

    public bool LocalHasSongFile(int musicId, bool downloadNow)
    {
        // downloadNow is passed through; the callback refreshes the server download state through
        // MusicInfoManager.
        return SingletonMonoBehaviour<PreLoadManager>.instance.CheckMusicFilesInLocal(musicId, downloadNow, () =>
        {
            Singleton<MusicInfoManager>.instance.UpdateServerMusicDownLoad();
        });
    }

    IEnumerator PlayNextBg()
    {
        // Polls once per frame until the track has ended and no pause or take-over holds playback.
        while (SingletonMonoBehaviour<AudioManager>.instance.bPauseMusic || SingletonMonoBehaviour<AudioManager>.instance.IsBGPlaying() || TakeOverState || PauseState)
        {
            yield return null;
        }

        int nextMusicId = 0;
        switch (LoopType)
        {
            case SoundLoopType.Order:
                OrderMusic();
                break;
            case SoundLoopType.Random:
                RandomMusic(false);
                break;
            case SoundLoopType.Single:
                nextMusicId = currentMusicId;
                StartBgLoop(nextMusicId);
                break;
        }
    }

    public void PlayBG(int musicId, bool loop = false)
    {
        // Recorded before the take-over check, so releasing take-over replays this id.
        mMusicId = musicId;

        if (mTakeOverState)
        {
            return;
        }

        // Cancels the previous watcher so that only one PlayNextBg runs at a time.
        StopAllCoroutines();

        SingletonMonoBehaviour<AudioManager>.instance.PlayMusicBG(musicId, loop);
        // Keeps a user pause in force across track changes.
        if (mPauseState)
        {
            PauseBG();
        }

        StartCoroutine(PlayNextBg());
        WeakAction.Execute(OnBackgroundMusicChangeAction);
    }



    public void PauseBG()
    {
        SingletonMonoBehaviour<AudioManager>.instance.PauseBG();
        mPauseState = true;
    }

    public void ResumeBG()
    {
        SingletonMonoBehaviour<AudioManager>.instance.ResumeBG();
        mPauseState = false;
    }

    public void TakeOverControl(bool takeOver)
    {
        if (mTakeOverState == takeOver)
        {
            return;
        }

        mTakeOverState = takeOver;
        // The running PlayNextBg keeps waiting, because its loop checks TakeOverState.
        if (takeOver)
        {
            SingletonMonoBehaviour<AudioManager>.instance.StopBG();
        }
        else
        {

            if (currentMusicId != -1)
            {
                PlayBG(currentMusicId, false);
            }
            if (PauseState)
            {
                PauseBG();
            }
        }
    }

}
