/*
 * Sets the playback speed of one named clip on this object's Animation component at start, then
 * switches itself off.
 */
using UnityEngine;
public class AnimationSpeed : MonoBehaviour
{
    public string AnimationName = string.Empty;
    public float Speed = 1.0f;

    AnimationState state;
    void Start()
    {
        Animation ani = GetComponent< Animation > () as Animation;
        if (ani != null) {
            state = ani[AnimationName] as AnimationState;
        }
        if (state != null) {
            state.speed = Speed;
        }
        enabled = false;
    }
    /// <summary>
    /// Runs only if something re-enables the component, and reapplies Speed once.
    /// </summary>
    void Update()
    {
        if (state != null) {
            state.speed = Speed;
        }
        enabled = false;
    }   
}
