using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

/// <summary>
/// The 4-key falling-note play type and its play core. It reads the song's chart (Key4.NotesInfo from
/// Musics/xml/DJ&lt;song id&gt;, as the other note modes: a round a record, a rule a beat in hex, its slots a byte
/// each from the lowest, each a Key4.KeyValue; a key over following slots is one long key checked at each),
/// runs each key as a LongNote4Key of its view down its lane to the lane's hit target on the song's clock,
/// where the note's own check (LongNoteCheck4Key) judges the player's touches on the target. A key is done
/// when its note goes: with the grade of its hold if held to its end, else a miss; each round is committed
/// once its last key is done.
/// </summary>
public class Note4KeyManager : BasePlayTypeManager<Note4KeyManager>
{
    static string uiName = "UI/Note4KeyPanel";

    class PlayKey
    {
        public Key4.LongKey key = new Key4.LongKey();
        public uint round;
        public CheckType result = CheckType.Miss;
    }

    private Note4KeyPanel m_View;
    private bool m_Playing;
    /// <summary>Milliseconds of a beat, and of a note's run down its lane (four beats).</summary>
    private float m_BeatTime = 500;
    private float m_RunTime = 2000;
    private List<PlayKey> m_Waiting = new List<PlayKey>();
    private Dictionary<LongNote4Key, PlayKey> m_Running = new Dictionary<LongNote4Key, PlayKey>();
    private Dictionary<uint, List<KeyResult>> m_RoundResults = new Dictionary<uint, List<KeyResult>>();
    private Dictionary<uint, int> m_RoundKeys = new Dictionary<uint, int>();

    public override void LoadGame(GameInfo game)
    {
        SongInfo song = Singleton<MusicInfoManager>.instance.GetSongInfo(game.nSongID);
        if (song == null)
        {
            return;
        }
        m_BeatTime = 60000f / song.bpm;
        m_RunTime = m_BeatTime * 4;
        m_Waiting.Clear();
        m_RoundResults.Clear();
        m_RoundKeys.Clear();
        Key4.NotesInfo notes = new Key4.NotesInfo();
        LoadNotesInfo(song.songID, notes.RoundDataList);
        float beatStart = song.firstaccent;
        PlayKey last = null;
        for (int r = 0; r < notes.RoundDataList.Count; r++)
        {
            uint round = (uint)(r + 1);
            foreach (Key4.NotesInfo.BeatData beat in ((Key4.NotesInfo.RoundData)notes.RoundDataList[r]).beats)
            {
                for (int j = 0; j < Key4.NotesInfo.BUTTON_NUM_PERBEAT; j++)
                {
                    float time = beatStart + beat.keyPoss[j] * m_BeatTime / Key4.NotesInfo.BEAT_DIVISION_COUNT;
                    if (beat.keys[j] == Key4.KeyValue.enmKeyValue_None)
                    {
                        last = null;
                    }
                    else if (last != null && last.key.key == beat.keys[j])
                    {
                        last.key.checkTimes.Add(time);
                    }
                    else
                    {
                        last = new PlayKey();
                        last.key.key = beat.keys[j];
                        last.key.checkTimes.Add(time);
                        last.round = round;
                        m_Waiting.Add(last);
                        m_RoundKeys[round] = (m_RoundKeys.ContainsKey(round) ? m_RoundKeys[round] : 0) + 1;
                        m_RoundResults[round] = new List<KeyResult>();
                    }
                }
                beatStart += m_BeatTime;
            }
        }
    }

    /// <summary>
    /// The song's chart: each round's rules (hex), each a beat of BUTTON_NUM_PERBEAT slots of a byte from the
    /// lowest, each slot at its place in the beat.
    /// </summary>
    public bool LoadNotesInfo(int SongID, ArrayList roundV)
    {
        roundV.Clear();
        TextAsset text = (TextAsset)Resources.Load("Musics/xml/DJ" + SongID.ToString("D4"));
        if (text == null)
        {
            return false;
        }
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(text.text.Trim());
        foreach (XmlElement element in doc.SelectNodes("musics/music/round"))
        {
            Key4.NotesInfo.RoundData round = new Key4.NotesInfo.RoundData();
            for (int i = 0; i < Key4.NotesInfo.BEAT_NUM_PERROUND; i++)
            {
                ulong rule = Convert.ToUInt64(element.GetAttribute(string.Format("rule{0:D}", i + 1)), 16);
                round.beats[i] = new Key4.NotesInfo.BeatData();
                for (int j = 0; j < Key4.NotesInfo.BUTTON_NUM_PERBEAT; j++, rule >>= 8)
                {
                    round.beats[i].keys[j] = (Key4.KeyValue)(rule & 0xFF);
                    round.beats[i].keyPoss[j] = j * Key4.NotesInfo.BEAT_DIVISION_COUNT / Key4.NotesInfo.BUTTON_NUM_PERBEAT;
                }
            }
            roundV.Add(round);
        }
        return true;
    }

    public override void StartGame()
    {
        m_View = SingletonBehaviour<UIManager>.instance.GetPanelComp<Note4KeyPanel>(UIName);
        m_Combo = 0;
        m_Score = 0;
        m_Playing = true;
    }

    public override void StopGame()
    {
        m_Playing = false;
        foreach (LongNote4Key note in m_Running.Keys)
        {
            if (note != null)
            {
                Destroy(note.gameObject);
            }
        }
        m_Running.Clear();
        m_View = null;
    }

    /// <summary>Each key's note starts down its lane a run's time before its first check.</summary>
    void Update()
    {
        if (!m_Playing)
        {
            return;
        }
        float now = MusicTime.time * 1000;
        while (m_Waiting.Count > 0 && m_Waiting[0].key.checkTimes[0] - m_RunTime <= now)
        {
            Play(m_Waiting[0], m_Waiting[0].key.checkTimes[0] - now);
            m_Waiting.RemoveAt(0);
        }
    }

    /// <summary>A key's note, to reach its lane's hit target in runTime (ms).</summary>
    void Play(PlayKey key, float runTime)
    {
        Key4.KeyPos pos = NotePos4Key.GetKeyPosBy(key.key.key, true);
        Transform target = m_View.Lane(pos);
        Vector3 start = new Vector3(target.position.x, m_View.m_Top.position.y, target.position.z);
        LongNote4Key note = m_View.AddNote("note_" + pos);
        note.BeatTime = m_BeatTime;
        note.SetKey(key.key);
        note.SetTrackTotalTime(runTime);
        note.SetTrack(start, Vector3.Lerp(start, target.position, 0.5f));
        note.SetPos(target.position);
        note.SetCheckTarget(target);
        note.GetComponent<LongNoteCheck4Key>().notesCamera = m_View.notesCamera;
        note.OnHitNote += (p, type) => key.result = type;
        note.OnRemoveNote += (n, p) => Done(n);
        m_Running[note] = key;
        note.Play();
    }

    /// <summary>A key's note is gone: its grade, the combo and score follow, and its round's last key commits the round.</summary>
    void Done(LongNote4Key note)
    {
        PlayKey key;
        if (!m_Running.TryGetValue(note, out key))
        {
            return;
        }
        m_Running.Remove(note);
        KeyResult result = new KeyResult();
        result.key = (RALSAVO.KeyInfo)key.key.key | (key.key.checkTimes.Count > 1 ? RALSAVO.KeyInfo.enmKeyInfo_Normal_Long : RALSAVO.KeyInfo.enmKeyInfo_Normal);
        CheckType type = KeyDone(key.result, result, m_RoundResults[key.round], key.round, m_RoundKeys[key.round]);
        if (m_View != null)
        {
            m_View.ShowResult(type, m_Combo);
        }
    }

    public override string UIName
    {
        get { return uiName; }
    }

    public override string HumanName
    {
        get { return LanguageManager.Get("NoteMode"); }
    }
}
