/*
 * Judges one note's tap timing every frame and reports the grade through OnDone. Play records the
 * start time and target offset in milliseconds and starts the Check loop; Stop ends it. Each frame
 * the elapsed time picks a grade from nested windows around CheckTime, and a touch that begins
 * this frame and whose ray first hits the target on the Notes layer confirms it. Past the outer
 * window the loop reports Miss on its own.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using sdolib;


public class NoteCheck : MonoBehaviourBase 
{
    public delegate void DoneHandler(CheckType t);

    [HideInInspector]
    public float CheckTime;

    /// <summary>
    /// Half-widths of the grade windows in milliseconds, tested widest first; MissTime &gt;
    /// GoodTime &gt; GreatTime &gt; PerfectTime must hold for every grade to be reachable.
    /// </summary>
    public float MissTime = 110;
    public float GoodTime = 80;
    public float GreatTime = 50;
    public float PerfectTime = 20;

    public UnityEngine.Transform target;
    public UnityEngine.Camera notesCamera;

    public event DoneHandler OnDone;

    Task taskCheck = null;

    private float StartTime;

    LayerMask mask;

    // Use this for initialization
	void Start () {

        // Until Start runs the mask is zero, and a zero mask makes every raycast hit nothing.
        mask = 1 << LayerMask.NameToLayer("Notes");
    }

    void OnDestroy()
    {
        StopCheckTask();
    }
	
	void Update () {
	
	}

    public void Play(float fCheckTime)
    {
        // Check yields before its first read, so CheckTime and StartTime assigned after starting
        // the task are in place for its first pass.
        StartCheckTask();
        this.CheckTime = fCheckTime;
        StartTime = Time.time * 1000;
    }

    public void Stop()
    {
        StopCheckTask();
    }

    void AutoMiss()
    {
        Done(CheckType.Miss);
    }

    void Done(CheckType type)
    {
        if (OnDone != null)
        {
            OnDone(type);
        }

        DebugerLog.Log(type.ToString());
    }

    IEnumerator Check()
    {
        while (true)
        {
            yield return null;

            CheckType type = CheckType.None;

            // With CheckTime 1000: elapsed 880 gives None (≤ 890), 900 Miss, 940 Good, 975 Great,
            // 990 Perfect, and 1110 or more auto-misses.
            float fTime = Time.time * 1000 - StartTime;
            if (fTime <= CheckTime - MissTime)
            {
                type = CheckType.None;
            }
            else if (fTime >= CheckTime + MissTime)
            {
                // type stays None here, so no touch is read; AutoMiss repeats every frame until a
                // listener stops this check.
                AutoMiss();
            }
            else if (fTime <= CheckTime - GoodTime || fTime >= CheckTime + GoodTime)
            {
                // A tap this early or late still reports Miss through OnDone.
                type = CheckType.Miss;
            }
            else if (fTime <= CheckTime - GreatTime || fTime >= CheckTime + GreatTime)
            {
                type = CheckType.Good;
            }
            else if (fTime <= CheckTime - PerfectTime || fTime >= CheckTime + PerfectTime)
            {
                type = CheckType.Great;
            }
            else
            {
                type = CheckType.Perfect;
            }

            if (type != CheckType.None)
            {
                // Only touches beginning this frame count, and the first one on the target ends
                // the scan; taps in the None range are ignored.
                for (int i = 0; i < Input.touchCount; i++)
                {
                    Touch toucher = Input.GetTouch(i);

                    if (toucher.phase == TouchPhase.Began)
                    {
                        Ray ray = notesCamera.ScreenPointToRay(toucher.position);
                        RaycastHit hit;
                        // Physics.Raycast reports the nearest collider on the Notes layer, so
                        // another note in front blocks the target.
                        if (Physics.Raycast(ray, out hit, Mathf.Infinity, mask))
                        {
                            if (target == hit.transform)
                            {
                                Done(type);
                                break;
                            }
                        }
                    }
                }
            }

        }
    }

    void StartCheckTask()
    {
        StopCheckTask();

        taskCheck = new Task(Check(), true);
    }

    void StopCheckTask()
    {
        if (taskCheck != null)
        {
            taskCheck.Stop();
            taskCheck = null;
        }
    }
}
