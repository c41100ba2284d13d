using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The Taiko drum play type and its play core. It reads the song's drum chart (TaikoMusicReader: a
/// record a round, a rule a beat, each beat BitCount sub-beats of 16 bits from the lowest: the low
/// byte a TaikoKeyType, the high byte the sub-beats a long key is held), hands each key to its view
/// (ITaikoViewer) to run along the bar to the hit zone on the song's clock, judges the player's drum
/// presses on the first key (TaikoKeyData.setData, as the Taiko tutorial does), and commits the keys
/// of each round once its last key is done.
/// </summary>
public class TaikoWayManager : BasePlayTypeManager<TaikoWayManager>, ITaikoPlayCore
{
    /// <summary>Parts one beat is divided into for long notes.</summary>
    public const int BitCount = 4;

    /// <summary>A press more than this (ms) before the hit zone is ignored; a key this far past it unhit is missed.</summary>
    const float HitWindow = 200;

    static string uiName = "UI/TaikoBelroRa";

    public enum TaikoDir
    {
        Left,
        Right,
    }

    public enum TaikFingerType
    {
        Down,
        Up,
    }

    private ITaikoViewer m_View;
    private bool m_Playing;
    /// <summary>Milliseconds of a sub-beat, and of a key's run along the bar (four beats).</summary>
    private float m_SubBeat = 125;
    private float m_RunTime = 2000;
    private List<TaikoKeyData> m_Waiting = new List<TaikoKeyData>();
    private List<TaikoKeyData> m_Running = new List<TaikoKeyData>();
    private Dictionary<TaikoKeyData, float> m_HitTimes = new Dictionary<TaikoKeyData, float>();
    private Dictionary<uint, List<KeyResult>> m_RoundResults = new Dictionary<uint, List<KeyResult>>();
    private Dictionary<uint, int> m_RoundKeys = new Dictionary<uint, int>();

    public static bool isLongKey(TaikoKeyData data)
    {
        return data.key == TaikoKeyType.LeftLong || data.key == TaikoKeyType.RightLong || data.key == TaikoKeyType.LAndRLong;
    }

    public override void LoadGame(GameInfo game)
    {
        SongInfo song = Singleton<MusicInfoManager>.instance.GetSongInfo(game.nSongID);
        if (song == null)
        {
            return;
        }
        m_SubBeat = 60000f / song.bpm / BitCount;
        m_RunTime = m_SubBeat * BitCount * 4;
        m_Waiting.Clear();
        m_Running.Clear();
        m_HitTimes.Clear();
        m_RoundResults.Clear();
        m_RoundKeys.Clear();
        List<TaikoMusicReader.TInfo> rounds = TaikoMusicReader.instance.GetItem(song.songID);
        float time = song.firstaccent;
        for (int r = 0; r < rounds.Count; r++)
        {
            uint round = (uint)(r + 1);
            foreach (ulong rule in rounds[r].rules)
            {
                for (int s = 0; s < BitCount; s++, time += m_SubBeat)
                {
                    ulong slot = (rule >> (16 * s)) & 0xFFFF;
                    if (!TaikoKeyType.isKey((int)(slot & 0xFF)))
                    {
                        continue;
                    }
                    TaikoKeyData data = new TaikoKeyData();
                    data.roundIndex = round;
                    data.key = (int)(slot & 0xFF);
                    data.LongKeyNum = (int)(slot >> 8);
                    data.keyPos = m_HitTimes.Count;
                    m_HitTimes[data] = time;
                    m_Waiting.Add(data);
                    m_RoundKeys[round] = (m_RoundKeys.ContainsKey(round) ? m_RoundKeys[round] : 0) + 1;
                    m_RoundResults[round] = new List<KeyResult>();
                }
            }
        }
    }

    public override void StartGame()
    {
        m_View = SingletonBehaviour<UIManager>.instance.GetPanelComp<TaikoBelroRa>(UIName);
        m_View.setCore(this);
        m_Combo = 0;
        m_Score = 0;
        m_View.showComble(0, 0, false);
        m_Playing = true;
    }

    public override void StopGame()
    {
        m_Playing = false;
        m_View = null;
    }

    /// <summary>Keys come onto the bar four beats before their time, run to the hit zone, and are missed once past it unhit.</summary>
    void Update()
    {
        if (!m_Playing)
        {
            return;
        }
        float now = MusicTime.time * 1000;
        while (m_Waiting.Count > 0 && m_HitTimes[m_Waiting[0]] - m_RunTime <= now)
        {
            m_Running.Add(m_Waiting[0]);
            m_View.addKey(m_Waiting[0]);
            m_Waiting.RemoveAt(0);
        }
        foreach (TaikoKeyData data in m_Running)
        {
            data.overTime = now - (m_HitTimes[data] - m_RunTime);
            data.curpercent = (m_RunTime - data.overTime) / m_RunTime;
        }
        if (m_Running.Count > 0)
        {
            TaikoKeyData first = m_Running[0];
            if (!first.isKeyOK && first.overTime - m_RunTime > HitWindow)
            {
                first.destroyType = SoundEffectEnum.MISS;
                Done(first);
            }
            else if (first.isKeyOK && isLongKey(first) && first.overTime - m_RunTime >= first.LongKeyNum * m_SubBeat)
            {
                // A long key held to its end is done with the rating of its press.
                Done(first);
            }
        }
        if (m_View != null)
        {
            m_View.transformPos(m_Running);
        }
    }

    /// <summary>
    /// A press or release of a drum button (the view's buttons): it goes to the first key on the bar.
    /// A press the key does not need is a miss; a short key is done when all its buttons are down;
    /// a long key is held from its press until its end or its release.
    /// </summary>
    public void FingerEvent(TaikoDir dir, TaikFingerType fingerType)
    {
        if (!m_Playing || m_Running.Count == 0)
        {
            return;
        }
        TaikoKeyData data = m_Running[0];
        if (m_RunTime - data.overTime > HitWindow)
        {
            return;
        }
        if (data.isKeyOK == (fingerType == TaikFingerType.Down))
        {
            return;
        }
        if (!data.setData(dir, fingerType, 0f) || data.canRemove)
        {
            Done(data);
        }
        else if (data.isKeyOK)
        {
            m_View.keyOn(data, false);
        }
    }

    /// <summary>A key is done: it leaves the bar with its rating, the combo and score follow, and its round's last key commits the round.</summary>
    void Done(TaikoKeyData data)
    {
        m_Running.Remove(data);
        m_View.keyOn(data, true);
        CheckType type = CheckType.Miss;
        KeyResult result = new KeyResult();
        // The drum buttons as the protocol's keys (Left 1, Right 2, both 3, as the short key codes are); a long key is held (Press).
        result.key = isLongKey(data) ? (RALSAVO.KeyInfo)(data.key - TaikoKeyType.LeftAndRight) | RALSAVO.KeyInfo.enmKeyInfo_Press : (RALSAVO.KeyInfo)data.key;
        switch (data.destroyType)
        {
            case SoundEffectEnum.PERFECT_1: type = CheckType.Perfect; break;
            case SoundEffectEnum.GREAT: type = CheckType.Great; break;
            case SoundEffectEnum.GOOD: type = CheckType.Good; break;
        }
        KeyDone(type, result, m_RoundResults[data.roundIndex], data.roundIndex, m_RoundKeys[data.roundIndex]);
        m_View.showComble(m_Combo, 0, false);
    }

    public override string UIName
    {
        get { return uiName; }
    }

    public override string HumanName
    {
        get { return LanguageManager.Get("TaikoMode"); }
    }
}
