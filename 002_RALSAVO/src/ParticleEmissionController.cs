using UnityEngine;

/// <summary>
/// An effect object that shows its particles for a while each time it is played.
/// </summary>
public class ParticleEmissionController : MonoBehaviour
{
    public void Play(float time)
    {
        gameObject.SetActive(true);
        CancelInvoke("Stop");
        Invoke("Stop", time);
    }

    void Stop()
    {
        gameObject.SetActive(false);
    }
}
