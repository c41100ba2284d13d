/*
 * Drives one tappable note by coordinating its mesh, hit check, hint, growing hint effect and
 * track. A caller sets the key, times in milliseconds and positions, then calls Play, which shows
 * the object, starts every part and schedules an automatic Stop after the total time. NoteCheck
 * reports its result through OnDone: any result other than None or Miss spawns the hit effect and
 * stops the parts, while Miss recolours the note and lets it run until the automatic Stop hides
 * it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using sdolib;

[RequireComponent(typeof(NoteMesh),typeof(NoteCheck))]
public class Note : MonoBehaviourBase
{
    /// <summary>
    /// Prefab cloned at the note's stored position on each hit.
    /// </summary>
    public GameObject HitEffect;

    NoteMesh noteMesh;
    NoteCheck noteCheck;
    public NoteHint hint;
    public NoteHintEffect hintEffect;
    public NoteTrack track;

    Vector3 pos;

    /// <summary>
    /// Milliseconds from Play until the note stops itself; Play converts it to seconds.
    /// </summary>
    float fTotalTime = 0f;

    void Awake()
    {
        noteMesh = GetComponent<NoteMesh>();
        noteCheck = GetComponent<NoteCheck>();

        // Subscribed once in Awake; NoteCheck raises the event from its per-frame check.
        noteCheck.OnDone += noteCheck_OnDone;
    }

    void OnDestroy()
    {
        StopAutoStopTask();
    }

    /// <summary>
    /// Milliseconds from Play to the ideal hit moment, set only by SetTrackTotalTime, so that call
    /// must come before Play or the check targets 0.
    /// </summary>
    private float fCheckTime = 0f;

    /// <summary>
    /// None leaves the note running; Miss recolours it, ends the check and lets it play out until
    /// the auto stop.
    /// </summary>
    void noteCheck_OnDone(CheckType t)
    {
        if (t == CheckType.Miss)
        {
            PlayMiss();
            noteCheck.Stop();
        }
        else if(t== CheckType.None)
        {

        }
        else
        {           
            // Any result other than None and Miss: spawn the effect at pos and stop the check and
            // visuals, leaving the object shown until the auto stop fires.
            PlayHitEffect();
            noteCheck.Stop();
            hint.Stop();
            track.Stop();
            hintEffect.Stop();
        }
    }

    void PlayMiss()
    {
        noteMesh.Miss();
        track.Miss();
        hintEffect.Stop();
    }

    void PlayHitEffect()
    {
        GameObject go = GameObject.Instantiate(HitEffect);
        CSTransform.SetXYZ(go.transform, this.pos);
    }
    //设置键值
    public void SetType(Key9.KeyValue key)
    {
        noteMesh.SetMesh(key);
    }
    //设置总时间
    public void SetTotalTime(float fTime)
    {
        this.fTotalTime = fTime;
    }
    //设置HintEffect特效总时间和轨道总时间
    public void SetTrackTotalTime(float fTime)
    {
        this.fCheckTime = fTime;
        // Track and hint effect work in seconds, so 1500 ms becomes 1.5.
        this.track.SetTotalTime(fTime / 1000);
        this.hintEffect.SetTotalTime(fTime / 1000);
    }
    //Hint位置
    public void SetPos(Vector3 _pos)
    {
        // Stored for the hit effect, so SetPos must be called before a hit or the effect spawns at
        // the origin.
        this.pos = _pos;
        track.SetEnd(this.pos);
        hint.SetPos(this.pos);
    }
    //设置轨道起始点
    public void SetTrack(Vector3 start, Vector3 auxiliary)
    {
        this.track.SetStart(start);
        this.track.SetAuxiliary(auxiliary);
        
    }

    public void Play()
    {
        Utility.Show(this.gameObject,true);
        // fCheckTime stays in milliseconds because NoteCheck measures elapsed time as Time.time ×
        // 1000.
        noteCheck.Play(fCheckTime);
        hint.Play();
        track.Play();
        hintEffect.Play();
        StartAutoStopTask(fTotalTime/1000);
    }

    public void Stop()
    {
        StopAutoStopTask();

        noteCheck.Stop();
        hint.Stop();
        track.Stop();
        hintEffect.Stop();
        Utility.Hide(this.gameObject);
    }

    /// <summary>
    /// Reports only the track's state; the check and effects are not consulted.
    /// </summary>
    public bool IsRunning()
    {
        return track.IsRunning();
    }

    Task autoStopTask = null;

    private IEnumerator AutoStop(float fDelay)
    {
        yield return new WaitForSeconds(fDelay);
        Stop();
    }

    private void StartAutoStopTask(float fDelay)
    {
        // Cancels any earlier timer so a replayed note has a single pending Stop.
        StopAutoStopTask();
        autoStopTask = new Task(AutoStop(fTotalTime/1000), true);
    }

    private void StopAutoStopTask()
    {
        if (autoStopTask != null)
        {
            autoStopTask.Stop();
            autoStopTask = null;
        }
    }
}
