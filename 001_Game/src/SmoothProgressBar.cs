/*
 * Eases a UIProgressBar toward a target value. Setting Value stores the target and enables the
 * component; Update moves the bar toward the target and disables itself once they match.
 */
using UnityEngine;

[RequireComponent(typeof(UIProgressBar))]
public class SmoothProgressBar : MonoBehaviour
{
    private UIProgressBar progress;
    private float mValue;
    public float Value
    {
        // Returns the value the bar shows, which lags behind the target while easing.
        get { return progress.value; }
        set
        {
            if (mValue == value)
            {
                return;
            }
            mValue = value;
            enabled = true;
        }
    }

    /// <summary>
    /// 设置数据
    /// </summary>
    /// <param name="v"></param>
    /// <param name="smooth"></param>
    public void SetValue(float v, bool smooth = true)
    {
        if (smooth)
        {
            Value = v;
        }
        else
        {
            // Sets the target and the shown value together, so Update has nothing left to ease.
            mValue = v;
            progress.value = v;
        }
    }

    // Use this for initialization
    void Awake()
    {
        progress = GetComponent<UIProgressBar>();
        mValue = progress.value;
    }

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Each frame closes 8 × deltaTime of the remaining gap; at 60 fps that is about 13%, so
        // going from 0 to 1 the bar reads about 0.13 after one frame.
        progress.value = Mathf.Lerp(progress.value, mValue, Time.deltaTime * 8);
        if (progress.value == mValue)
        {
            enabled = false;
        }



    }


}
