/*
 * Fires BeatAction once when StartBeat runs and again each time the elapsed time passes another
 * whole beat, until StopBeat. BeatIndex counts beats fired after the first.
 */
using UnityEngine;

public class BeatMaker : MonoBehaviour//产生节拍的脚本
{
    public System.Action BeatAction;

    private int mBeatIndex;
    private bool starting;

    float time;
    float mBeatTime;//1拍时间戳
    private float startTime;
    public BeatMaker()
    {

    }

    void Start()
    {

    }

    public int BeatIndex
    {
        get { return mBeatIndex; }
    }

    public float OverTime
    {
        get { return time; }
    }

    public void StartBeat(float beatTime)
    {
        time = 0;
        mBeatIndex = 0;
        mBeatTime = beatTime;
        starting = true;
        startTime = Time.time;
        if(BeatAction != null)
        {
            BeatAction();
        }
    }

    public void StopBeat()
    {
        starting = false;
    }

    void Update()
    {
        if (starting)
        {
            time = Time.time - startTime;
            // mBeatTime is in milliseconds. With 500, a frame at 1.2 s raises the index to 1 and
            // the next frame raises it to 2, so at most one beat fires per frame.
            if (time * 1000 >= (mBeatIndex + 1) * mBeatTime)
            {
                mBeatIndex++;

                if (BeatAction != null)
                {
                    BeatAction();
                }
            }
        }
    }

}
