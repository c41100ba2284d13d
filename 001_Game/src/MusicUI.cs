/*
 * Shows the song title and a countdown of the time left. PlaySong sets the title, the full length
 * and an empty progress bar, then starts counting. Update reads MusicTime.time each frame, turns
 * it into whole seconds remaining, and refreshes the bar and the mm:ss label only when that number
 * changes. Stop ends the counting, and the label falls back to 00:00.
 */
using UnityEngine;
using System.Collections;

public class MusicUI : MonoBehaviour
{
    public UILabel MusicLabel;
    public UILabel MusicTimeLabel;
    public UIProgressBar MusicProgress;

    private int duration;
    private bool playing = false;
    public GameObject point;
    
    private LampPanel lamp;
    /// <summary>
    /// Last remaining-seconds value shown, compared each frame to avoid rewriting the label.
    /// </summary>
    private int current = 0;
    private bool isStarted;
    
    void Awake()
    {
        lamp = GetComponentInChildren<LampPanel>();
    }

    void Start()
    {
    }
    
    void Update()
    {
        if (playing)
        {
            // Elapsed time is rounded up. For example, duration 125 and time 3.2 s give 125 − 4 =
            // 121 seconds left, a bar of 1 − 121/125 = 0.032 and the label 02:01.
            int cur = duration - Mathf.CeilToInt(MusicTime.time);
            if (cur < 0)
            {
                cur = 0;
            }

            if (cur > 0)
            {
                isStarted = true;
            }

            // Once a positive remaining time has been seen, a clock back at 0 counts as the end
            // and shows zero.
            if (isStarted && MusicTime.time == 0f)
            {
                cur = 0;
            }

            if (cur != this.current)
            {
                this.current = cur;
                float x = current * 1.0f / duration;
                MusicProgress.value = 1f - x;
                int min = 0;
                int sec = 0;
                if (current != 0)
                {
                    min = current / 60;
                    sec = current % 60;
                }

                MusicTimeLabel.text = $"{min.ToString("D2")}:{sec.ToString("D2")}";
            }
        }
        else
        {
            MusicTimeLabel.text = "00:00";
        }
    }

    public void PlaySong(SongInfo song)
    {
        MusicLabel.text = song.songName + "(" + song.difficultyStr + ")";
        if (lamp != null)
        {
            // Recomputes the lamp's bounds after the title text changes.
            lamp.CalculateWidgetBounds();
        }
        MusicProgress.value = 0f;
        this.duration = song.duration;
        int min = duration / 60;
        int sec = duration % 60;
        MusicTimeLabel.text = $"{min.ToString("D2")}:{sec.ToString("D2")}";
        
        Play();
    }

    void Play()
    {
        playing = true;
    }

    /// <summary>
    /// Coroutine form of the same countdown for len seconds. It ends when the remaining time
    /// reaches 0, or when the clock returns to 0 after having started.
    /// </summary>
    IEnumerator UpdateSongProgress(int len)
    {
        int current = len;
        bool isStarted = false;
        while (true)
        {
            yield return null;
            float t = MusicTime.time;
            if (t == 0)
            {
                if (isStarted)
                {
                    MusicTimeLabel.text = "00:00";
                    break;
                }
            }
            else
            {
                isStarted = true;
                int cur = len - Mathf.CeilToInt(t);
                if (cur != current)
                {
                    current = cur;
                    float x = current * 1.0f / len;
                    MusicProgress.value = 1f-x;
                    int min = 0;
                    int sec = 0;
                    if (current != 0)
                    {
                        min = current / 60;
                        sec = current % 60;
                    }

                    MusicTimeLabel.text = $"{min.ToString("D2")}:{sec.ToString("D2")}";
                    if (current <= 0)
                    {
                        break;
                    }
                }
            }
        }
    }

    public void Stop()
    {
        playing = false;
        // Also stops any countdown coroutine running on this component.
        StopAllCoroutines();
    }
}
