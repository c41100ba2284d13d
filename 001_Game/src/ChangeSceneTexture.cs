using System.Collections;
using UnityEngine;

/// <summary>
/// The overlay of a scene change after show time: it takes a picture of the screen as it is, shows
/// it over everything and fades it out, then removes itself.
/// </summary>
public class ChangeSceneTexture : MonoBehaviour
{
    public float fadeTime = 0.5f;

    public void SetTexture()
    {
        StartCoroutine(CaptureAndFade());
    }

    IEnumerator CaptureAndFade()
    {
        yield return new WaitForEndOfFrame();
        UITexture texture = GetComponentInChildren<UITexture>();
        if (texture != null)
        {
            texture.mainTexture = TakeScreenShot.CaptureByRect(new Rect(0, 0, Screen.width, Screen.height));
        }
        TweenAlpha tween = TweenAlpha.Begin(gameObject, fadeTime, 0f);
        EventDelegate.Add(tween.onFinished, () => Destroy(gameObject));
    }
}
