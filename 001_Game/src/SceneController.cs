using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Put on every loaded stage: darkens the stage's lights for a while (fade in, stay, fade out) and
/// holds the camera a story stage is seen through.
/// </summary>
public class SceneController : MonoBehaviour
{
    /// <summary>Light intensity, as a part of the normal one, while darkened.</summary>
    public float darkenRate = 0.3f;
    public Camera theCamera;

    Dictionary<Light, float> mIntensities = new Dictionary<Light, float>();
    Coroutine mDarken;

    public void Darken(float stayTime, float inTime, float outTime)
    {
        if (mDarken != null)
        {
            StopCoroutine(mDarken);
            SetRate(1f);
        }
        mIntensities.Clear();
        foreach (Light light in GetComponentsInChildren<Light>(true))
        {
            mIntensities[light] = light.intensity;
        }
        mDarken = StartCoroutine(DarkenRoutine(stayTime, inTime, outTime));
    }

    IEnumerator DarkenRoutine(float stayTime, float inTime, float outTime)
    {
        for (float t = 0; t < inTime; t += Time.deltaTime)
        {
            SetRate(Mathf.Lerp(1f, darkenRate, t / inTime));
            yield return null;
        }
        SetRate(darkenRate);
        if (stayTime > 0)
            yield return new WaitForSeconds(stayTime);
        for (float t = 0; t < outTime; t += Time.deltaTime)
        {
            SetRate(Mathf.Lerp(darkenRate, 1f, t / outTime));
            yield return null;
        }
        SetRate(1f);
        mDarken = null;
    }

    void SetRate(float rate)
    {
        foreach (KeyValuePair<Light, float> pair in mIntensities)
        {
            if (pair.Key != null)
                pair.Key.intensity = pair.Value * rate;
        }
    }
}
