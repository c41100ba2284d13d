/*
 * Runs the beat timeline of one round. SetRoundInfo stores the round, its key count and its beat
 * length, and hands the keys to trackUI. Play starts the BeatMaker on the same object. Beat is
 * called on each tick and maps the beat index to countdown ticks, key reveals, the track display
 * and per-key animations. Stop unhooks and halts the BeatMaker and hides the UI, and it also runs
 * on destroy.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LoveBeat;

[RequireComponent(typeof(BeatMaker))]
public class LoveBeatTrack : MonoBehaviour
{
    private LoveBeat.PlayRound mRound;

    public Action<CheckType, LoveBeat.PlayRound.KeyType[]> ResultHandler;

    public UILabel checkTypeLabel;
    public LoveBeatTick tickUI;
    public LoveBeatUI trackUI;

    private BeatMaker beatMaker;
    /// <summary>
    /// Beat length in milliseconds; it stays 500 until SetRoundInfo replaces it.
    /// </summary>
    private float mBeatTime = 500f;
    private int keyLen = 4;

    /// <summary>
    /// Beat index at which the track UI appears. ShowTickPreset sets how many countdown beats come
    /// before the keys.
    /// </summary>
    public int ShowUIPreset = 6;

    [HideInInspector]
    public int ShowTickPreset = 8;

    void Awake()
    {
        beatMaker = GetComponent<BeatMaker>();
    }

    void Start()
    {
        tickUI.gameObject.SetActive(false);
        ShowUI(false);
        beatMaker.BeatAction += Beat;
    }

    void CheckHandler(CheckType type, PlayRound.KeyType[] results)
    {
        if (ResultHandler != null)
        {
            ResultHandler(type, results);
        }
    }

    void Update()
    {
    }

    public void TestPlay()
    {
        LoveBeat.PlayRound round = new PlayRound();
        round.Keys = new PlayRound.RoundKeyInfo[4];
        for (int i = 0; i < 4; i++)
        {
            PlayRound.RoundKeyInfo info = new PlayRound.RoundKeyInfo();
            info.KeyTypes = new LoveBeat.PlayRound.KeyType[1];
            info.KeyTypes[0] = LoveBeat.PlayRound.KeyType.Red;

            round.Keys[i] = info;
        }
        SetRoundInfo(round, 500);
        Play(0f);
    }
    
    public void Play(float time)
    {
        beatMaker.StartBeat(mBeatTime);
    }

    public void Stop()
    {
        ShowUI(false);
        beatMaker.BeatAction -= Beat;
        beatMaker.StopBeat();
        ShowTick(0);
        
    }

    void OnDestroy()
    {
        Stop();
    }

    void Beat()
    {
        // With ShowTickPreset 8 and 4 keys, index i shows tick 8 − i, and keys 0 to 3 animate on
        // indexes 7 to 10. The track appears at index 6, and at index 12 the beat maker stops.
        if (beatMaker.BeatIndex >= keyLen + ShowTickPreset)
        {
            beatMaker.StopBeat();
            return;
        }

        ShowTick(ShowTickPreset - beatMaker.BeatIndex);
        
        if (beatMaker.BeatIndex >= ShowTickPreset - 1 && beatMaker.BeatIndex <= keyLen + ShowTickPreset - 2)
        {
            PlayKeyAnim(beatMaker.BeatIndex - ShowTickPreset + 1);
        }
        
        if (beatMaker.BeatIndex == ShowUIPreset)
        {
            ShowUI(true);
            StartCoroutine(DelayRemoveUI());
        }
    }

    IEnumerator DelayRemoveUI()
    {
        // Waits keyLen + 3 beats, for example (4 + 3) × 500 ms = 3.5 s, then hides the track and
        // every key.
        yield return new WaitForSeconds((keyLen + 3) * mBeatTime / 1000f);
        ShowUI(false);
        trackUI.ShowKey(false);
    }

    void ShowUI(bool active)
    {
        if (trackUI != null)
        {
            trackUI.ShowTrack(active);
        }
    }

    void ShowTick(int tick)
    {
        // Ticks 6 to 3 also reveal keys 0 to 3, one per beat, ahead of their animations. Any tick
        // at or below 1, including the 0 sent by Stop, hides the countdown, so tick 1 is shown and
        // hidden in the same call.
        if (tick > 0)
        {
            switch (tick)
            {
                case 6:
                    StartCoroutine(CShowKey(0));
                    break;
                case 5:
                    StartCoroutine(CShowKey(1));
                    break;
                case 4:
                    StartCoroutine(CShowKey(2));
                    break;
                case 3:
                    StartCoroutine(CShowKey(3));
                    break;
            }
            
            tickUI.gameObject.SetActive(true);
            tickUI.ShowTick(tick);
        }

        if (tick <= 1)
        {
            tickUI.gameObject.SetActive(false);
        }
    }

    IEnumerator CShowKey(int index)
    {
        trackUI.ShowKey(index);
        yield return null;
    }

    void PlayKeyAnim(int keyIndex)
    {
        trackUI.PlayKeyAnim(keyIndex, mBeatTime);
    }

    /// <summary>
    /// Must run before Play, because Beat relies on keyLen and mBeatTime. The beat time is in
    /// milliseconds.
    /// </summary>
    public void SetRoundInfo(LoveBeat.PlayRound round, float beatTime)
    {
        keyLen = round.Keys.Length;
        mBeatTime = beatTime;
        mRound = round;
        trackUI.SetKeyInfo(mRound.Keys);
    }
}
