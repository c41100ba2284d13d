/*
 * Grows the hint effect from scale 0 while it is shown. Play resets the start time and launches a
 * per-frame loop, and Stop hides the object and ends the loop. Note sets totalTime in seconds
 * before Play.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using sdolib;

public class NoteHintEffect : MonoBehaviour 
{
    Transform objTransform;

    Task UpdateTask;

    float time = 0;
    /// <summary>
    /// Seconds for the scale to reach 1; stays 10 until SetTotalTime is called.
    /// </summary>
    float totalTime = 10;

    void Awake()
    {
        objTransform = this.transform;
    }

    void OnDestroy()
    {
        StopUpdateHintEffectTask();
    }

    //总时间
    public void SetTotalTime(float fTime)
    {
        this.totalTime = fTime;
    }

    public void Play()
    {
        Utility.Show(this.gameObject, true);

        time = Time.time;
        CSTransform.SetScale(objTransform, 0);

        StartUpdateHintEffectTask();
    }

    public void Stop()
    {
        Utility.Hide(this.gameObject);
        StopUpdateHintEffectTask();
    }

    public bool IsRunning()
    {
        // True only while a task exists and reports Running.
        if (UpdateTask != null)
        {
            return UpdateTask.Running;
        }

        return false;
    }

    //逐渐放大
    IEnumerator UpdateHintEff()
    {        
        while (true)
        {
            float offset = Time.time - time;

            // Linear and unclamped: with totalTime 0.5, scale is 0.5 after 0.25 s, 1 at 0.5 s and
            // 2 at 1 s.
            float fScale = offset / totalTime;
            CSTransform.SetScale(objTransform, fScale);

            yield return null;
        }        
    }

    private void StartUpdateHintEffectTask()
    {
        StopUpdateHintEffectTask();
        this.UpdateTask = new Task(UpdateHintEff(), true);
    }

    private void StopUpdateHintEffectTask()
    {
        if (UpdateTask != null)
        {
            UpdateTask.Stop();
            UpdateTask = null;
        }
    }
}
