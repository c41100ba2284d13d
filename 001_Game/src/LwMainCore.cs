/*
 * Runs a round-judged rhythm mode. Parsekey flattens the server rounds into KeyRounds entries,
 * update steps through them with NextRound every four beats of music time, and Beat grades each
 * entry as a whole by how close the beat comes to its perfect point. KeyComplete stores each key's
 * right-or-wrong result on the current entry, and after each step CheckSubmit sends the previous
 * two entries as one server round. LoadGameSong, setICAndView and startUp must run before update,
 * because update uses startTime, the entry list and _view.
 */
using RALSAVO;
using sdolib;
using System;
using System.Collections.Generic;
using UnityEngine;

//轮玩轮次信息
public class LwRoundInfo
{
    public RALSAVO.BeatType type;                       //本轮次类型
    public List<LwKeyVo> keys = new List<LwKeyVo>();//本轮按键列表
    /// <summary>
    /// -1 while the entry is unjudged; Beat or update then set 0 for a correct entry and 1 for a
    /// failed one.
    /// </summary>
    public int result = -1;                         //本轮结果
    /// <summary>
    /// Sent as the entry's extra eFlip_4 result; it stays eMissPerfect unless Beat grades a hit.
    /// </summary>
    public RALSAVO.KeyInfo serverResult = RALSAVO.KeyInfo.eMissPerfect;     //本轮结果(server)
}

public class LwMainCore
{
    LwBelroraPanel _view;

    float _oneBMPTime;
    List<RALSAVO.RoundGoal> m_Rounds;
    LwRoundInfo m_CurRound;
    int m_bpm;
    public float m_allTime;
    public float _endingTime;
    private bool _isEnd, _isStart;

    public float startTimeServer;
    public float startTime;
    int _score;//分数
    int _comboCount;//连击数
    int _curRoundIndex = -1;//当前作答轮次ID
    float _currentRoundEndTime;//当前轮次活动 结束时间
    /// <summary>
    /// Music time in milliseconds at which the entry is best hit, 3.7 beats after it opens.
    /// </summary>
    float _currentRoundPerfectTime;

    /// <summary>
    /// Flat entry list indexed by _curRoundIndex; Parsekey appends to it, two entries per server
    /// round.
    /// </summary>
    List<LwRoundInfo> KeyRounds = new List<LwRoundInfo>();

    /// <summary>
    /// Windows in milliseconds once LoadGameSong scales them by the beat length.
    /// </summary>
    public float m_goodTime = 0.2f;
    public float m_greatTime = .15f;
    public float m_perfectTime = .1f;
    public LwMainCore(bool isCheating = false)
    {
    }

    /// <summary>
    /// Joins the low nibble of each goal's nKeyInfo, separated by spaces.
    /// </summary>
    private string debugPrintRoundkey(List<RALSAVO.KeyGoal> goals)
    {
        string str = string.Empty;
        for (int i = 0; i < goals.Count; i++)
        {
            RALSAVO.KeyInfo keyInfo = (KeyInfo)(goals[i].nKeyInfo & 0x0f);
            str += string.Empty;
            str += ((int)keyInfo).ToString();
            str += " ";
        }
        return str;
    }

    private void debugPrintxxxx(List<RALSAVO.RoundGoal> rounds)
    {
        for (int i = 0; i < rounds.Count; i++)
        {
            string str = debugPrintRoundkey(rounds[i].arrKeyList);
            DebugerLog.LogError(str);
        }
    }

    /// <summary>
    /// Builds KeyRounds from the server rounds: timing rounds become empty pairs, end-sign rounds
    /// are skipped, and key rounds are split into entries at each eFlip_4 goal.
    /// </summary>
    private void Parsekey(List<RALSAVO.RoundGoal> rounds)
    {
        if (rounds == null) { return; }

        m_Rounds = rounds;
        for (int i = 0, icount = rounds.Count; i < icount; i++)
        {
            if (rounds[i].arrKeyList.Count == 0)
            {
                continue;
            }

            int tanChang = 0;
            LwRoundInfo LwRoundInfo = new LwRoundInfo();
            LwRoundInfo.type = rounds[i].arrKeyList[0].beatType;
            //第一个不处理
            if (LwRoundInfo.type == RALSAVO.BeatType.ETiming)
            {
                // A timing round becomes two empty entries of type ETiming, matching the pairs
                // that submmitKeyTOServer reads.
                KeyRounds.Add(LwRoundInfo);
                LwRoundInfo = new LwRoundInfo();
                LwRoundInfo.type = rounds[i].arrKeyList[0].beatType;
                KeyRounds.Add(LwRoundInfo);
            }//最后一个也不处理
            else if (LwRoundInfo.type == RALSAVO.BeatType.EEndSign)
            {
                continue;
            }//正常按键轮
            else if (LwRoundInfo.type == RALSAVO.BeatType.EKeyType)
            {
                for (int v = 0; v < rounds[i].arrKeyList.Count; v++)
                {
                    LwKeyVo vo = new LwKeyVo();
                    // The low nibble picks the entry kind: eFlip_1 and eFlip_2 are clicks with
                    // option 1 and 2, eFlip_3 is a drag, eFlip_4 closes the current entry, and
                    // other values are skipped.
                    RALSAVO.KeyInfo info = (KeyInfo)(rounds[i].arrKeyList[v].nKeyInfo & 0x0f);
                    vo.serverKey = info;
                    if (info == KeyInfo.eFlip_1)
                    {

                        vo.typex = LwKeyType.Click;
                        vo.option = 1;
                        LwRoundInfo.keys.Add(vo);
                    }
                    else if (info == KeyInfo.eFlip_2)
                    {

                        vo.typex = LwKeyType.Click;
                        vo.option = 2;
                        LwRoundInfo.keys.Add(vo);

                    }
                    else if (info == KeyInfo.eFlip_3)
                    {

                        vo.typex = LwKeyType.Drag;
                        LwRoundInfo.keys.Add(vo);

                    }
                    else if (info == KeyInfo.eFlip_4)
                    {
                        tanChang++;
                        // Entries are stored only when an eFlip_4 closes them; a new one starts
                        // only if goals remain.
                        KeyRounds.Add(LwRoundInfo);
                        if (rounds[i].arrKeyList.Count != v + 1)
                        {
                            LwRoundInfo = new LwRoundInfo();
                            LwRoundInfo.type = rounds[i].arrKeyList[0].beatType;
                        }
                        else
                        {
                            LwRoundInfo = null;
                        }
                    }
                }
                // With exactly one eFlip_4, an empty EKeyType entry is added so the server round
                // still fills two entries. Goals 1, 3, 4 give {click, drag} plus an empty entry,
                // while goals 1, 2, 4, 3, 4 give two entries and nothing extra.
                if (tanChang == 1)
                {//如果碰见void轮盘
                    LwRoundInfo tan = new LwRoundInfo();
                    tan.type = RALSAVO.BeatType.EKeyType;
                    KeyRounds.Add(tan);
                }
            }
        }
    }
    public void LoadGameSong(GameInfo gameinfo, SongInfo song)
    {
        // Null input returns before anything is reset.
        if (gameinfo == null || song == null) return;
        _curRoundIndex = -1;

        startTimeServer = song.firstaccent;

        m_bpm = (int)song.bpm;
        m_allTime = song.duration * 1000;
        // At 120 bpm the beat is 500 ms, the first entry opens at firstaccent - 1850 ms, play ends
        // 2000 ms before the song's end, and the windows are 100, 75 and 50 ms.
        _oneBMPTime = 60f / m_bpm * 1000;
        startTime = startTimeServer - 3.7f * _oneBMPTime;

        _endingTime = m_allTime - _oneBMPTime * 4;
        m_goodTime = _oneBMPTime * 0.2f;
        m_greatTime = _oneBMPTime * 0.15f;
        m_perfectTime = _oneBMPTime * 0.1f;

        Parsekey(gameinfo.round);
    }

    /// <summary>
    /// Hint travel spans four beats and the target fade one beat, both in seconds, so LoadGameSong
    /// must run first.
    /// </summary>
    public void setICAndView(LwBelroraPanel view)
    {
        _view = view;

        _view.SetHintMoveDuration(_oneBMPTime * 4 / 1000);
        _view.TargetAlphaDuration(_oneBMPTime / 1000);
    }

    public void SetHitState()
    {
        SingletonMonoBehaviour<AuNewBelroraManager>.instance.RealComboChange(_comboCount);
        SingletonMonoBehaviour<AuBelroraManager>.instance.RealScoreChange(_score);
    }

    /// <summary>
    /// Must run before update, which waits for the clock to pass startTime while _isStart is false.
    /// </summary>
    public void startUp()
    {
        _isStart = false;
        _isEnd = false;
    }

    public void startUpView()
    {
        // Ready-go comes seven beats and the first UI three beats before the first entry opens;
        // both times are in milliseconds.
        CoroutineProvider.instance.StartCoroutine(_view.ShowReadyGo(startTime - _oneBMPTime * 7));
        CoroutineProvider.instance.StartCoroutine(_view.ShowFirstUI(startTime - _oneBMPTime * 3));
    }

    private void NextRound(float curTime, float offTime)
    {
        _curRoundIndex++;
        LwRoundInfo LwRoundInfo = null;
        if (_curRoundIndex >= KeyRounds.Count)
        {
            // Past the last entry the current entry becomes null, and the view's EndRound is
            // called only on the step that leaves a real entry.
            if (m_CurRound != null)
            {
                _view.EndRound();
            }
        }
        else
        {
            LwRoundInfo = KeyRounds[_curRoundIndex];
        }

        // The timing display turns on when an ETiming entry follows a non-timing one, and turns
        // off when a non-timing entry or the end follows it.
        if (m_CurRound != null && m_CurRound.type == RALSAVO.BeatType.ETiming)
        {//上轮有节拍器
            if (LwRoundInfo == null || LwRoundInfo.type != RALSAVO.BeatType.ETiming)
            {//且本轮没有节拍器           
                SingletonMonoBehaviour<LwBelroraManager>.instance.RealShowTime(false);
                _view.SetShowTime(false);
            }
        }
        else if (m_CurRound == null || m_CurRound.type != RALSAVO.BeatType.ETiming)
        {//上轮没有节拍器            
            if (LwRoundInfo != null && LwRoundInfo.type == RALSAVO.BeatType.ETiming)
            {//但本轮有节拍器
                SingletonMonoBehaviour<LwBelroraManager>.instance.RealShowTime(true);
                _view.SetShowTime(true);
            }
        }

        m_CurRound = LwRoundInfo;
        _view.ConfigRound(m_CurRound);

        // offTime is how late the step came, so the beat grid holds: curTime 4020, offTime 20 and
        // beat 500 give an end of 6000 and a perfect point of 5850.
        _currentRoundEndTime = curTime - offTime + _oneBMPTime * 4;
        _currentRoundPerfectTime = curTime - offTime + _oneBMPTime * 3.7f;

        // The hint gets the shortened remaining time, which is 1.98 s in that example.
        _view.SetHintMoveDuration((_oneBMPTime * 4 - offTime) / 1000);
    }

    public void update()
    {


        if (!_isStart)
        {
            // Before the first entry, update waits until the clock passes startTime, then opens
            // entry 0 with the overshoot as offTime.
            float off = MusicTime.time * 1000 - startTime;
            
            if (off > 0)
            {
                float curTime = MusicTime.time * 1000;
                NextRound(curTime, off);
                _isStart = true;
            }
            else
            {
                return;
            }
        }

        if (_isEnd) { return; }

        float _curTime = MusicTime.time * 1000;
        // Play ends at _endingTime, or when the clock reads 0 after the start; the view hides and
        // later calls return early.
        if (_curTime >= _endingTime || _curTime == 0)
        {
            _isEnd = true;
            _view.hide();
        }
        // Auto mode grades at the perfect point and moves on; passing curTime minus the end time
        // keeps the next end at the old end plus four beats in both modes.
        if (SingletonMonoBehaviour<LwBelroraManager>.instance.cheatType == CheatType.Auto)
        {
            if (_curTime >= _currentRoundPerfectTime)
            {
                Beat();
                NextRound(_curTime, _curTime - _currentRoundEndTime);
                CheckSubmit();
            }
        }
        else
        {
            if (_curTime >= _currentRoundEndTime)
            {

                // An entry with keys that is still unjudged at its end counts as a miss.
                if (m_CurRound != null && m_CurRound.result == -1 && m_CurRound.keys.Count > 0)
                {
                    m_CurRound.result = 1;
                    m_CurRound.serverResult = RALSAVO.KeyInfo.eMissPerfect;
                    _view.ShowRoundResult(RALSAVO.KeyInfo.eMissPerfect);
                    _view.Disapper(1);
                    SingletonMonoBehaviour<AudioManager>.instance.Play("effect/playMiss");
                }
                NextRound(_curTime, _curTime - _currentRoundEndTime);
                CheckSubmit();
            }
        }
    }

    /// <summary>
    /// Submits after each step to an even index, once both entries of a pair are done: reaching
    /// index 2 sends entries 0 and 1.
    /// </summary>
    private void CheckSubmit()
    {
        if (_curRoundIndex % 2 == 1) { return; }

        submmitKeyTOServer();
    }

    /// <summary>
    /// Returns 1 for an out-of-range index or for any key whose result is not 0, and 0 when every
    /// key is 0, including an entry with no keys.
    /// </summary>
    private int GetRoundResult(int roundIndex)
    {
        if (roundIndex < 0 || roundIndex >= KeyRounds.Count)
            return 1;
        else
        {
            for (int i = 0; i < KeyRounds[roundIndex].keys.Count; i++)
            {
                if (KeyRounds[roundIndex].keys[i].result != 0)
                {
                    return 1;
                }
            }
            return 0;
        }
    }

    /// <summary>
    /// Stores a key's result on the current entry; out-of-range indices are ignored.
    /// </summary>
    public void KeyComplete(int index, int result)
    {
        if (_curRoundIndex < 0 || _curRoundIndex >= KeyRounds.Count) return;
        if (index < 0 || index >= KeyRounds[_curRoundIndex].keys.Count) return;
        KeyRounds[_curRoundIndex].keys[index].result = result;
    }

    public void Beat()
    {
        if (_curRoundIndex < 0 || _curRoundIndex >= KeyRounds.Count) return;
        if (KeyRounds[_curRoundIndex] == null || KeyRounds[_curRoundIndex].keys.Count == 0) return;
        // Only an unjudged entry with keys is graded, so repeated calls within one entry do
        // nothing.
        if (KeyRounds[_curRoundIndex].result != -1) return;

        int result = GetRoundResult(_curRoundIndex);

        KeyRounds[_curRoundIndex].result = result;
        string key = string.Empty;
        RALSAVO.KeyInfo keyInfo = RALSAVO.KeyInfo.eMissPerfect;

        if (result == 0)
        {//正确

            // Grades by distance from the perfect point: at 120 bpm, 40 ms off is eHit_2, 70 ms is
            // eHit_1, 90 ms is eHit_0, and 120 ms is a miss that sets result to 1.
            float curTime = MusicTime.time * 1000;

            if (Mathf.Abs(curTime - _currentRoundPerfectTime) <= m_perfectTime)
            {
                keyInfo = RALSAVO.KeyInfo.eHit_2;
                key = "lwPerfect";
            }
            else if (Mathf.Abs(curTime - _currentRoundPerfectTime) <= m_greatTime)
            {
                keyInfo = RALSAVO.KeyInfo.eHit_1;
                key = "lwGreat";
            }
            else if (Mathf.Abs(curTime - _currentRoundPerfectTime) <= m_goodTime)
            {
                keyInfo = RALSAVO.KeyInfo.eHit_0;
                key = "lwGood";
            }
            else
            {
                KeyRounds[_curRoundIndex].result = 1;
            }
        }

        KeyRounds[_curRoundIndex].serverResult = keyInfo;
        _view.ShowRoundResult(keyInfo);
        // Disapper gets 1 for a miss and 0 for a hit; the hit sound's path is built from the grade
        // key.
        _view.Disapper((int)keyInfo == (int)KeyInfo.eMissPerfect ? 1 : 0);
        _view.StopMoveHint(result);
        if ((int)keyInfo == (int)KeyInfo.eMissPerfect)
        {
            SingletonMonoBehaviour<AudioManager>.instance.Play("effect/playMiss");
        }
        else {
            SingletonMonoBehaviour<AudioManager>.instance.Play("effect/lwSound/" + key);

        }
    }
    /// <summary>
    /// Sends the entries at _curRoundIndex - 2 and _curRoundIndex - 1 as one server round numbered
    /// _curRoundIndex / 2 - 1, so it needs _curRoundIndex to be at least 2.
    /// </summary>
    public void submmitKeyTOServer()
    {
        if (_curRoundIndex - 1 >= KeyRounds.Count || _curRoundIndex - 1 < 0)
            return;
        if (_curRoundIndex - 2 >= KeyRounds.Count || _curRoundIndex - 2 < 0)
            return;

        LwRoundInfo before = KeyRounds[_curRoundIndex - 2];
        LwRoundInfo after = KeyRounds[_curRoundIndex - 1];

        if (before.type != after.type)
        {
            DebugerLog.LogError("LwRound error");
        }
        // A timing pair is sent with no results through LwBelroraManager.
        if (after.type == RALSAVO.BeatType.ETiming)
        {
            KeyResult[] results = new KeyResult[] { };
            RoundResult result = new RoundResult();
            result.results = results;
            result.index = (uint)_curRoundIndex / 2 - 1;
            SingletonMonoBehaviour<LwBelroraManager>.instance.SendKeysResultToServer(result);
        }
        else
        {
            List<KeyResult> _roundResults = new List<KeyResult>();
            // Entries go in the order after, then before; each key becomes eHit_1 if its result is
            // 0 and eMissPerfect otherwise.
            LwRoundInfo[] ROUND = { after, before };
            for (int i = 0; i < ROUND.Length; i++)
            {
                KeyResult rr;
                for (int j = 0; j < ROUND[i].keys.Count; j++)
                {
                    rr = new KeyResult();
                    rr.key = ROUND[i].keys[j].serverKey;
                    rr.result = ROUND[i].keys[j].result == 0 ? RALSAVO.KeyInfo.eHit_1 : RALSAVO.KeyInfo.eMissPerfect;
                    _roundResults.Add(rr);
                }

                if (ROUND[i].type == RALSAVO.BeatType.ETiming)
                {

                    DebugerLog.LogError("Lw玩法bug。。。");
                }
                else if (ROUND[i].type == RALSAVO.BeatType.EKeyType)
                {
                    // An EKeyType entry with keys adds one eFlip_4 result carrying the entry's
                    // graded serverResult.
                    if (ROUND[i].keys.Count > 0)
                    {
                        rr = new KeyResult();
                        rr.key = RALSAVO.KeyInfo.eFlip_4;
                        rr.result = ROUND[i].serverResult;
                        _roundResults.Add(rr);
                    }
                }
            }
            RoundResult result = new RoundResult();
            result.results = _roundResults.ToArray();
            result.index = (uint)_curRoundIndex / 2 - 1;
            // Key pairs are sent through AuNewBelroraManager, while timing pairs go through
            // LwBelroraManager.
            SingletonMonoBehaviour<AuNewBelroraManager>.instance.SendKeysResultToServer(result);
        }
    }
}
