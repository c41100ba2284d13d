/*
 * Turns the server's round data into timed key objects for a rhythm mode, releases them to the
 * view as the music clock reaches their spawn time, and batches hit results into eight-beat rounds
 * for sending. LoadGameSong derives the beat length and judgement windows from the song, then
 * Parsekey sorts all key goals and builds them through Createkey, folding runs of keys into
 * DJKeyGroupVo objects. setICAndView must follow LoadGameSong and come before update and
 * startUpView, which both use _view. KeyComplete files each result under the key's commit round,
 * and update submits rounds through SubmitRoundKeys as the clock crosses each round end.
 */
using RALSAVO;
using System;
using System.Collections.Generic;
using UnityEngine;

public class DJMainCore
{
    /// <summary>
    /// View that spawns key objects and runs the intro coroutines; it stays null until setICAndView
    /// is called.
    /// </summary>
    DJBelroraPanel _view;

    /// <summary>
    /// Spawn queue in spawn order; CheckPendingAddKey only looks at its head, so an entry is
    /// released only after every entry ahead of it has been released.
    /// </summary>
    List<DJKeyVo> m_KeyPendingCreate = new List<DJKeyVo>();
    int m_KeyCount;
    int m_KeyCreatedCount;
    /// <summary>
    /// Grows by one for a miss reported without clearing combo, and by a round's result count on
    /// each submit.
    /// </summary>
    int m_CommittedKeyCount;

    /// <summary>
    /// Index of the round that update submits next; it advances by one per eight beats.
    /// </summary>
    uint m_CurrentRoundIndex;

    /// <summary>
    /// Results waiting to be sent, keyed by the commitRoundIndex each key got in Createkey;
    /// SubmitRoundKeys removes an entry once it sends it.
    /// </summary>
    Dictionary<uint, List<KeyResult>> m_RoundPendingCommit = new Dictionary<uint, List<KeyResult>>();

    /// <summary>
    /// Every created key by serverID (arrOption[4] + 1); KeyComplete removes a key, so what remains
    /// are keys with no reported result. Dictionary.Add throws on a repeated serverID.
    /// </summary>
    Dictionary<int, DJKeyVo> m_ServerKeys = new Dictionary<int, DJKeyVo>();

    /// <summary>
    /// Group IDs start at 10000 and grow by one per group, separate from the key IDs taken from
    /// arrOption[4].
    /// </summary>
    int m_GroupServerID = 10000;

    /// <summary>
    /// Length of one beat in milliseconds, for example 500 at 120 bpm.
    /// </summary>
    float m_oneBMPTime;
    public float oneBMPTime
    {
        get { return m_oneBMPTime; }
    }

    int m_bpm;
    public float m_allTime;
    public float m_endingTime;
    public float startTimeServer;
    public float startTime;

    /// <summary>
    /// Times in milliseconds, taken 5000 ms and 3300 ms before the first sorted key's time; 0 means
    /// not yet set.
    /// </summary>
    public float m_ShowReadyGoTime;
    public float m_ShowMainUITime;

    /// <summary>
    /// Music time in milliseconds at which update submits m_CurrentRoundIndex; it starts at ten
    /// beats and grows by eight beats per round.
    /// </summary>
    public float m_CurrentRoundEndTime;

    /// <summary>
    /// Seconds subtracted from every spawn time; at -0.4 a key spawns 0.4 s later than its hit time
    /// minus ms_Duration.
    /// </summary>
    public float m_StartOffset;
    bool m_ended;
    /// <summary>
    /// Running tally of hits per hit result, counted in KeyComplete.
    /// </summary>
    Dictionary<RALSAVO.KeyInfo, int> m_ResultsCount = new Dictionary<RALSAVO.KeyInfo, int>();

    /// <summary>
    /// Round indices in the order they were submitted.
    /// </summary>
    List<uint> m_CommitRounds = new List<uint>();

    /// <summary>
    /// Judgement windows in seconds; they are static, so the values set by LoadGameSong are shared
    /// by every instance.
    /// </summary>
    public static float ms_goodTime = 0.2f;
    public static float ms_greatTime = .15f;
    public static float ms_perfectTime = .1f;

    /// <summary>
    /// Seconds a key takes from spawn to its hit time; LoadGameSong sets it to four beats.
    /// </summary>
    public static float ms_Duration = 2;
    float xxxxxcccc_Off = 0;
    /// <summary>
    /// Running slot inside a group: set to the opening key's slot and moved by each grouped drag
    /// key's step.
    /// </summary>
    int m_GroupNextSolt = 0;
    /// <summary>
    /// Longest combo so far; m_CurComboCount adds each hit's combo and resets to 0 on a
    /// combo-clearing miss.
    /// </summary>
    int m_MaxComboCount;
    int m_CurComboCount;
    int m_commitedComboCount = 0;



    public DJMainCore(bool isCheating = false)
    {
    }

    /// <summary>
    /// Returns without changes on null input, keeping all timing from any earlier load.
    /// </summary>
    public void LoadGameSong(GameInfo gameinfo, SongInfo song)
    {
        if (gameinfo == null || song == null) return;

        startTimeServer = song.firstaccent;

        // Truncates bpm to an int; a bpm of 0 makes the beat length below infinite.
        m_bpm = (int)song.bpm;
        m_allTime = song.duration * 1000;
        // At 120 bpm this is 60 / 120 * 1000 = 500 ms.
        m_oneBMPTime = 60f / m_bpm * 1000;

        m_ShowReadyGoTime = 0;
        m_ShowMainUITime = 0;

        // Two beats before the song's end; a 100 s song at 120 bpm gives 100000 - 2 * 500 = 99000
        // ms.
        m_endingTime = m_allTime - m_oneBMPTime * 2;

        string key1 = Singleton<OtherTableReader>.instance.GetItem("DJGood");

        float ratio = Convert.ToSingle(0.35);

        string key2 = Singleton<OtherTableReader>.instance.GetItem("DJGreate");
        float ratio2 = Convert.ToSingle(0.23);

        string key3 = Singleton<OtherTableReader>.instance.GetItem("DJPerfectTime");
        float ratio3 = Convert.ToSingle(0.19);

        // The windows are fractions of 300 ms and do not depend on bpm: 0.105 s for good, 0.069 s
        // for great and 0.057 s for perfect.
        float baseTime = 300f;

        ms_goodTime = (float)(baseTime * ratio / 1000.0);
        ms_greatTime = (float)(baseTime * ratio2 / 1000.0);
        ms_perfectTime = (float)(baseTime * ratio3 / 1000.0);

        // Four beats in seconds, which is 2 s at 120 bpm.
        ms_Duration = (float)(m_oneBMPTime * 4 / 1000);

        // The first submit comes at ten beats (5000 ms at 120 bpm), two beats after the first
        // eight-beat commit window closes, which leaves time for results in that window to arrive.
        m_CurrentRoundEndTime = 8 * m_oneBMPTime + 2 * m_oneBMPTime;
        m_CurrentRoundIndex = 0;

        m_ended = false;
        m_commitedComboCount = 0;

        m_StartOffset =- 0.4f ;
        // Must run after the timing fields above, because Createkey reads ms_Duration,
        // m_StartOffset and m_bpm.
        Parsekey(gameinfo.round);
    }

    /// <summary>
    /// Logs one line per key goal with its slot, mapped kind, start in ms, low nibble minus one,
    /// and either the step (for kind 1) or the end in ms.
    /// </summary>
    private void debugPrintRoundkey(List<RALSAVO.KeyGoal> goals)
    {
        for (int i = 0; i < goals.Count; i++)
        {
            RALSAVO.KeyGoal key = goals[i];
            int nKeyInfo = goals[i].nKeyInfo;

            int slot = key.arrOption[0];

            // Maps bits 0xf0 to a printed number: 0 stays 0, 0x10 becomes 2, 0x20 becomes 1, and
            // any other value is printed raw.
            int leixing = nKeyInfo & 0xf0;
            if (leixing == 0)
            {
                leixing = 0;
            }
            else if (leixing == 0x10)
            {
                leixing = 2;
            }
            else if (leixing == 0x20)
            {
                leixing = 1;
            }
            float start = key.arrOption[2] * 0.001f;

            int yanString = nKeyInfo & 0x0f;
            float end = (key.arrOption[3] * 0.001f);
            int buChang = key.arrOption[1];
            string s = string.Format("{0}...{1}...{2}...{3}...{4}", slot, leixing, (int)(start * 1000), yanString - 1, leixing == 1 ? buChang : (int)(end * 1000));
            Debug.LogError(s);
        }
    }

    private void debugPrintxxxx(List<RALSAVO.RoundGoal> rounds)
    {
        for (int i = 0; i < rounds.Count; i++)
        {
            debugPrintRoundkey(rounds[i].arrKeyList);
        }
    }

    /// <summary>
    /// Builds one key object from a goal, registers it in m_ServerKeys and, when a group is given,
    /// adds it to that group as a child. Bits 0xf0 of nKeyInfo pick tap, hold or drag; any other
    /// value returns null and registers nothing.
    /// </summary>
    private DJKeyVo Createkey(uint createRoundIndex, RALSAVO.KeyGoal key, RALSAVO.KeyGoal nextKey = null,DJKeyGroupVo groupKey = null)
    {
        int nKeyInfo = key.nKeyInfo;
        // Bits 0xf00000 hold the server result; the low nibble is a 1-based slot, made 0-based
        // here.
        RALSAVO.KeyInfo keyInfo = (RALSAVO.KeyInfo)(nKeyInfo & 0xf00000);

        int slot = (nKeyInfo & 0x0f) - 1;

        int leixing = key.arrOption[0];
        int leixing2 = nKeyInfo & 0xf0;

        // Hit time in seconds, from arrOption[2] in milliseconds.
        float reviveTick = (key.arrOption[2] * 0.001f);
        reviveTick -= xxxxxcccc_Off;

        float end = key.arrOption[3] * 0.001f;
        int serverID = key.arrOption[4] + 1;

        // Assigns the key to an eight-beat window by the time it ends: a start of 10000 ms with
        // length 0 at 120 bpm gives 10000 / 4000 = 2.5, truncated to round 2.
        uint commitRoundIndex = (uint)((key.arrOption[2] + end * 1000) / (8 * (60f / m_bpm * 1000)));
        if (leixing2 == 0)
        {
            DJKeyVo d = new DJKeyVo();
            d.core = this;
            d.serverReult = keyInfo;
            d.serverID = serverID;
            d.commitRoundIndex = commitRoundIndex;
            d.serverKey = (RALSAVO.KeyInfo)(0);
            d.slot = slot;
            d.duration = ms_Duration;
            // The key spawns ms_Duration before its hit time, shifted by m_StartOffset: a hit at
            // 10 s with a 2 s duration spawns at 10 - 2 + 0.4 = 8.4 s.
            d.reviveTick = reviveTick- ms_Duration- m_StartOffset;
            if (groupKey != null) {
                groupKey.child.Add(d);
            }
            // Keys are only registered here; Parsekey puts groups and kind 9 keys on the spawn
            // queue.
            m_ServerKeys.Add(d.serverID, d);

            m_KeyCount++;
            return d;
        }
        else if (leixing2 == 0x10)
        {
            DJKeyHoldVo d2 = new DJKeyHoldVo();
            d2.core = this;
            d2.serverReult = keyInfo;
            d2.serverID = serverID;
            d2.serverKey = (RALSAVO.KeyInfo)(0x010);

            d2.slot = slot;
            d2.duration = ms_Duration;
            d2.reviveTick = reviveTick - ms_Duration- m_StartOffset;
            // Hold length in seconds, from arrOption[3].
            d2.dragTick = end;

            d2.commitRoundIndex = commitRoundIndex;

            // Number of hits a hold yields: with arrOption[3] = 1000 at 120 bpm this is ceil(8.33)
            // - ceil(0.33) + 1 = 9 - 1 + 1 = 9.
            int c_g = Mathf.CeilToInt((int)key.arrOption[3]* (float)m_bpm / 14400) - Mathf.CeilToInt((int)key.arrOption[3] * (float)m_bpm / 360000) + 1;

            // Seconds of hold per counted hit, here 1000 / 9 / 1000, about 0.111.
            d2.resultPerTick = (key.arrOption[3]) / (float)c_g / 1000;
            d2.maxHitCount = c_g;

            if (groupKey != null) {
                // A grouped hold lengthens the group's life by its own length in seconds.
                groupKey.duration += end;
                groupKey.child.Add(d2);
            }

            m_ServerKeys.Add(d2.serverID, d2);
            m_KeyCount++;
            return d2;
        }
        else if (leixing2 == 0x20)
        {
            DJKeyDragSingleVo d2 = new DJKeyDragSingleVo();
            d2.core = this;
            d2.serverReult = keyInfo;
            d2.serverID = serverID;
            d2.serverKey = (RALSAVO.KeyInfo)(0x020);

            d2.slot = slot;
            d2.duration = ms_Duration;
            d2.reviveTick = reviveTick - ms_Duration- m_StartOffset;
            d2.commitRoundIndex = commitRoundIndex;

            int buchang = key.arrOption[1];
            d2.dragValue = buchang;
            if (groupKey != null) {
                groupKey.child.Add(d2);
                // Moves the group's running slot by the drag step.
                m_GroupNextSolt += buchang;
            }

            m_ServerKeys.Add(d2.serverID, d2);

            m_KeyCount++;
            return d2;
        }
        return null;
    }

    public int GetCombo()
    {
        return 1;
    }

    /// <summary>
    /// Resets all per-song state, then gathers key goals from rounds whose first goal is EKeyType.
    /// It sorts them by arrOption[4] in ascending order and walks them, using arrOption[0] to open,
    /// extend or close a group, or to make a standalone key.
    /// </summary>
    private void Parsekey(List<RALSAVO.RoundGoal> rounds)
    {
        if (rounds == null) return;

        m_KeyCount = 0;
        m_KeyCreatedCount = 0;
        m_CommittedKeyCount = 0;
        m_KeyPendingCreate.Clear();
        m_RoundPendingCommit.Clear();
        m_GroupServerID = 10000;
        m_MaxComboCount = 0;
        m_CurComboCount = 0;
        m_ResultsCount.Clear();
        m_ServerKeys.Clear();
        m_KeyPendingCreatexxxxx.Clear();
        // Clearing m_temps makes the next xxxx call record fresh base spawn times.
        m_temps = null;

        List<RALSAVO.KeyGoal> arys = new List<RALSAVO.KeyGoal>();
        for (int roundIndex = 0; roundIndex < rounds.Count; roundIndex++)
        {
            // Empty rounds are skipped before their first goal is read.
            if (rounds[roundIndex].arrKeyList.Count == 0) { continue; }
            if (rounds[roundIndex].arrKeyList[0].beatType == RALSAVO.BeatType.EKeyType)
            {
                for (int keyIndex = 0; keyIndex < rounds[roundIndex].arrKeyList.Count; keyIndex++)
                {
                    int ntime = rounds[roundIndex].arrKeyList[keyIndex].arrOption[4];
                    arys.Add(rounds[roundIndex].arrKeyList[keyIndex]);
                }
            }
        }

        // Orders goals by arrOption[4] ascending, so the steps below see keys in server ID order.
        arys.Sort((RALSAVO.KeyGoal s1, RALSAVO.KeyGoal s2) => {
                 int a = s1.arrOption[4];
                 int b = s2.arrOption[4];

                 if (a < b)
                 {
                     return -1;
                 }
                 else
                 {
                     return 1;
                 }
             });

        int qishi = 0;

        DJKeyGroupVo group = null;

        int lastServerID = -1;

        for (int i = 0; i < arys.Count; i++)
        {
            RALSAVO.KeyGoal key = arys[i];

            RALSAVO.KeyGoal nextKey = i + 1 < arys.Count ? arys[i + 1] : null;

            // Set from the first sorted goal; both values are in milliseconds.
            if (m_ShowReadyGoTime == 0)
            {
                m_ShowReadyGoTime = key.arrOption[2] - 5000;
                m_ShowMainUITime = key.arrOption[2] - 3300;
            }
            int leixing = key.arrOption[0];


            float reviveTick = (key.arrOption[2] * 0.001f);
            reviveTick -= xxxxxcccc_Off;

            int startTime = key.arrOption[4]+1;
            qishi++;

            // Kind 0 opens a new group at this key's slot and spawn time.
            if(leixing==0) {
                int nKeyInfo = key.nKeyInfo;
                int slot = (nKeyInfo & 0x0f) - 1;
                float reviveTick2 = (key.arrOption[2] * 0.001f);
                reviveTick2 -= xxxxxcccc_Off;

                group = new DJKeyGroupVo();
                group.slot = slot;
                group.reviveTick = reviveTick2 - ms_Duration- m_StartOffset;
                // A group lives for the travel time plus the good window, plus the length of any
                // hold that Createkey adds to it.
                group.duration = ms_Duration + ms_goodTime;
                // Group IDs come from the 10000-based counter, not from the goal.
                group.serverID = m_GroupServerID;
                m_GroupServerID++;

                int serverID = key.arrOption[4] + 1;
                int serverID2 = key.arrOption[4] + 1;
                lastServerID = key.arrOption[4] + 1;

                m_GroupNextSolt = slot;

                DJKeyVo donqu = Createkey((uint)i, key, nextKey,group);


            }
            else if (leixing == 1)
            {
                int serverID2 = key.arrOption[4] + 1;
                lastServerID = key.arrOption[4] + 1;

                // Kind 1 adds the key to the open group; with no group open, the key is only
                // registered in m_ServerKeys.
                DJKeyVo donqu = Createkey((uint)i, key, nextKey, group);
              
            }
            else if( leixing == 2 ) {

                int serverID2 = key.arrOption[4] + 1;
                lastServerID = key.arrOption[4] + 1;

                // Kind 2 adds its key and then queues the whole group, so a group's children are
                // spawned through the group rather than one by one.
                DJKeyVo donqu = Createkey((uint)i, key, nextKey, group);

                if (group != null) {
                    m_KeyPendingCreate.Add(group);
                }
                group = null;
                lastServerID = -1;

            }
            else if (leixing == 9) {
                // Kind 9 is a standalone key queued on its own.
                DJKeyVo donqu = Createkey((uint)i, key, null, null);
                if (donqu != null) {
                    m_KeyPendingCreate.Add(donqu);
                }
            }
            
        }
        // Keeps a copy of the spawn queue for xxxx to queue again.
        m_KeyPendingCreatexxxxx.AddRange(this.m_KeyPendingCreate);
    }

    List<DJKeyVo> m_KeyPendingCreatexxxxx = new List<DJKeyVo>();
    /// <summary>
    /// Base spawn times by serverID, recorded on the first xxxx call after a parse.
    /// </summary>
    Dictionary<int, float> m_temps;

    /// <summary>
    /// Gives the view its beat length in seconds (0.5 at 120 bpm), so LoadGameSong must run first.
    /// </summary>
    public void setICAndView(DJBelroraPanel view)
    {
        _view = view;

        _view.oneBMPTime = this.m_oneBMPTime / 1000;
    }

    public void SetHitState()
    {
        
    }

    public void startUp()
    {
        
    }

    public void startUpView()
    {
        // Both times are passed in milliseconds as Parsekey computed them; with no key goal they
        // stay 0.
        CoroutineProvider.instance.StartCoroutine(_view.ShowReadyGo(m_ShowReadyGoTime));
        CoroutineProvider.instance.StartCoroutine(_view.ShowFirstUI(m_ShowMainUITime));
    }

    /// <summary>
    /// Releases each queued key whose spawn time the view's music tick has reached, oldest first,
    /// and stops at the first one not yet due; null entries are dropped.
    /// </summary>
    void CheckPendingAddKey()
    {
        while (m_KeyPendingCreate.Count > 0)
        {
            if (m_KeyPendingCreate[0] == null) {
                m_KeyPendingCreate.RemoveAt(0);
            } else if (_view.m_MusicTick >= m_KeyPendingCreate[0].reviveTick)
            {
                DJKey d = _view.Createkey(m_KeyPendingCreate[0],0,0);
                m_KeyPendingCreate.RemoveAt(0);
            }
            else
            {
                break;
            }
        }
    }

    /// <summary>
    /// Queues the saved keys again and rebases their spawn times on the current MusicTime.time. It
    /// uses the base times in m_temps, so repeated calls do not add their offsets up.
    /// </summary>
    public void xxxx()
    {

        m_KeyPendingCreate.AddRange(this.m_KeyPendingCreatexxxxx);

        if (m_temps == null)
        {
            m_temps = new Dictionary<int, float>();
            for (int i = 0; i < m_KeyPendingCreate.Count; i++)
            {
                m_temps.Add(m_KeyPendingCreate[i].serverID, m_KeyPendingCreate[i].reviveTick);
                if (m_KeyPendingCreate[i] is DJKeyGroupVo)
                {
                    DJKeyGroupVo fuzhiVo = m_KeyPendingCreate[i] as DJKeyGroupVo;
                    for (int j = 0; j < fuzhiVo.child.Count; j++)
                    {
                        m_temps.Add(fuzhiVo.child[j].serverID, fuzhiVo.child[j].reviveTick);
                    }
                }
            }

        }

        for (int i = 0; i < m_KeyPendingCreate.Count; i++)
        {
                // For example, a base of 8.4 s with MusicTime.time at 3 s gives 11.4 s; group
                // children get the same shift.
                m_KeyPendingCreate[i].reviveTick = m_temps[m_KeyPendingCreate[i].serverID] + (MusicTime.time);
            if (m_KeyPendingCreate[i] is DJKeyGroupVo)
            {
                DJKeyGroupVo fuzhiVo = m_KeyPendingCreate[i] as DJKeyGroupVo;
                for (int j = 0; j < fuzhiVo.child.Count; j++)
                {
                    fuzhiVo.child[j].reviveTick = m_temps[fuzhiVo.child[j].serverID] + (MusicTime.time);
                }
            }
        }
    }

    /// <summary>
    /// Per-frame step: spawns due keys, then submits at most one round per call when the clock
    /// passes the round end.
    /// </summary>
    public void update()
    {
        if (m_ended) return;

        CheckPendingAddKey();
        // MusicTime.time is in seconds, while round end times are in milliseconds.
        float curTime = MusicTime.time * 1000;
        if (curTime >= m_CurrentRoundEndTime)
        {
            SubmitRoundKeys(m_CurrentRoundIndex);
            // Round k is submitted at 8k + 10 beats: at 120 bpm, round 0 at 5000 ms and round 1 at
            // 9000 ms.
            m_CurrentRoundEndTime += 8 * m_oneBMPTime;
            m_CurrentRoundIndex++;
        }

        // A clock reset to 0 after the first round has passed is treated as the end. The last
        // round is flushed once, and m_ended stops all later updates.
        if (!m_ended && m_CurrentRoundIndex > 0 && curTime == 0)
        {
            SubmitRoundKeys(m_CurrentRoundIndex);
            m_ended = true;
        }
    }

    /// <summary>
    /// Maps a 0-based slot to its eFlip flag, from 0 to eFlip_1 up to 6 to eFlip_7; any other slot
    /// also gives eFlip_7.
    /// </summary>
    RALSAVO.KeyInfo SlotToDJKey(int slot)
    {
        if (slot == 0)
        {
            return RALSAVO.KeyInfo.eFlip_1;
        }

        if (slot == 1)
        {
            return RALSAVO.KeyInfo.eFlip_2;
        }

        if (slot == 2)
        {
            return RALSAVO.KeyInfo.eFlip_3;
        }

        if (slot == 3)
        {
            return RALSAVO.KeyInfo.eFlip_4;
        }

        if (slot == 4)
        {
            return RALSAVO.KeyInfo.eFlip_5;
        }

        if (slot == 5)
        {
            return RALSAVO.KeyInfo.eFlip_6;
        }

        if (slot == 6)
        {
            return RALSAVO.KeyInfo.eFlip_7;
        }

        return RALSAVO.KeyInfo.eFlip_7;
    }

    /// <summary>
    /// Records one key's outcome: updates the combo and the tallies, files a KeyResult under
    /// commitRoundIndex for SubmitRoundKeys, and removes the key from m_ServerKeys by id.
    /// </summary>
    public void KeyComplete(uint commitRoundIndex, int id, RALSAVO.KeyInfo hitResult, RALSAVO.KeyInfo keyInfo, int keySlot, int combo,bool clearCombo)
    {

        // A miss that does not clear combo only bumps m_CommittedKeyCount and is never sent; a
        // clearing miss resets the running combo and is sent with combo 1.
        if (hitResult == RALSAVO.KeyInfo.eMissPerfect)
        {
            if (!clearCombo)
            {
                m_CommittedKeyCount++;
                return;
            }
            combo = 1;
            m_CurComboCount = 0;
        }
        else
        {
            // Hits add their combo value: combos of 1, 1 and 3 give 5, and raise the max to 5 if
            // it was lower.
            m_CurComboCount += combo;
            if (m_CurComboCount > this.m_MaxComboCount)
            {
                m_MaxComboCount = m_CurComboCount;
            }
        }


        if (!m_ResultsCount.ContainsKey(hitResult))
        {
            m_ResultsCount.Add(hitResult, 0);
        }
        m_ResultsCount[hitResult]++;

        if (!m_RoundPendingCommit.ContainsKey(commitRoundIndex))
        {
            m_RoundPendingCommit[commitRoundIndex] = new List<KeyResult>();
        }
        KeyResult result;
        result = new KeyResult();
        RALSAVO.KeyInfo slotKey = SlotToDJKey(keySlot);
        // The sent result joins the hit result and the slot flag with a bitwise OR.
        result.result = hitResult | slotKey;

        result.key = keyInfo;
        result.combo = combo;

        m_commitedComboCount += combo;

        m_RoundPendingCommit[commitRoundIndex].Add(result);
        m_ServerKeys.Remove(id);
        m_KeyCreatedCount++;
    }

    /// <summary>
    /// Sends one round's pending results as a RoundResult with that index, then drops them; a round
    /// with no pending entry, or an empty one, sends nothing and is not added to m_CommitRounds.
    /// </summary>
    public void SubmitRoundKeys(uint roundIndex)
    {
        if (!m_RoundPendingCommit.ContainsKey(roundIndex)) return;
        if (m_RoundPendingCommit[roundIndex].Count == 0) return;

        m_CommitRounds.Add(roundIndex);

        var result = new RoundResult();
        result.results = m_RoundPendingCommit[roundIndex].ToArray();
        result.index = roundIndex;

        SingletonMonoBehaviour<DJBelroraManager>.instance.SendKeysResultToServer(result);
        m_CommittedKeyCount += m_RoundPendingCommit[roundIndex].Count;
        m_RoundPendingCommit.Remove(roundIndex);

        int perfectCount = m_ResultsCount.ContainsKey(RALSAVO.KeyInfo.eHit_2) ? m_ResultsCount[RALSAVO.KeyInfo.eHit_2] : 0;
        int greateCount = m_ResultsCount.ContainsKey(RALSAVO.KeyInfo.eHit_1) ? m_ResultsCount[RALSAVO.KeyInfo.eHit_1] : 0;
        int goodCount = m_ResultsCount.ContainsKey(RALSAVO.KeyInfo.eHit_0) ? m_ResultsCount[RALSAVO.KeyInfo.eHit_0] : 0;
        int missCount = m_ResultsCount.ContainsKey(RALSAVO.KeyInfo.eMissPerfect) ? m_ResultsCount[RALSAVO.KeyInfo.eMissPerfect] : 0;
    }
}
