/*
 * Replays a brightness curve on this object's LensFlare at random intervals. A coroutine waits a
 * random time within updateTimeRange, then raises bUpdateFlare and stamps startTime. Update
 * samples the curve by elapsed time until animationTime passes.
 */
using UnityEngine;
using System.Collections;

public class LensFlareBrightnessController : MonoBehaviour
{
    public float        animationTime = 1.0f;
    public Vector2      updateTimeRange = new Vector2();

    float               startTime = 0;
    float               deltaTime = 0;

    public AnimationCurve curve;
    LensFlare           flare;
    bool                bUpdateFlare = false;

    void Start()
    {
        flare = GetComponent<LensFlare>();
        // Without a LensFlare, the component disables itself and no coroutine starts.
        if (flare == null) {
            enabled = false;
        } else {
            StartCoroutine(OnUpdateBrightnessController());
        }
    }

    public IEnumerator OnUpdateBrightnessController()
    {
        while (true) {
            float fTime = Random.Range(updateTimeRange.x, updateTimeRange.y);
            yield return new WaitForSeconds(fTime);

            bUpdateFlare = true;
            // If the wait is shorter than animationTime, this restarts the curve from the
            // beginning while it is still playing.
            startTime = Time.time;
        }
    }

    void Update()
    {
        if (bUpdateFlare) {
            deltaTime = Time.time - startTime;
            // Evaluating at animationTime puts the last frame exactly on the curve's end value.
            if (deltaTime >= animationTime) {
                flare.brightness = curve.Evaluate(animationTime);
                bUpdateFlare = false;
            } else {
                flare.brightness = curve.Evaluate(deltaTime);
            }
        }

    }
}
