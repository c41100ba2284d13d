/*
 * Plays every ParticleSystem and Animation under a GameObject, including inactive children, either
 * looping or once. The instance methods target this object and can be run from the Inspector
 * context menu. Start plays everything once.
 */
using UnityEngine;

public class ParticleAndAnimation : MonoBehaviour
{
    void Start()
    {
        PlayOnce();
    }

    [ContextMenu("Play Loop")]
    public void PlayLoop()
    {
        PlayLoop(gameObject);
    }

    [ContextMenu("Play Once")]
    public void PlayOnce()
    {
        PlayOnce(gameObject);
    }

    static public void PlayLoop(GameObject go)
    {
        // Passing true also collects components on inactive children.
        ParticleSystem[] particles = go.GetComponentsInChildren<ParticleSystem>(true);
        for (int i = 0; i < particles.Length; i++) {
            // loop is set before Play, so the new mode applies to this run.
            particles[i].loop = true;
            particles[i].Play();
        }

        Animation[] anis = go.GetComponentsInChildren<Animation>(true);
        for (int i = 0; i < anis.Length; i++) {
            // wrapMode sets the default for the component's clips, and Play with no name starts
            // the default clip.
            anis[i].wrapMode = WrapMode.Loop;
            anis[i].Play();
        }
    }

    static public void PlayOnce(GameObject go)
    {
        ParticleSystem[] particles = go.GetComponentsInChildren<ParticleSystem>(true);
        for (int i = 0; i < particles.Length; i++) {
            // With loop cleared, each system stops emitting after one duration.
            particles[i].loop = false;
            particles[i].Play();
        }

        Animation[] anis = go.GetComponentsInChildren<Animation>(true);
        for (int i = 0; i < anis.Length; i++) {
            anis[i].wrapMode = WrapMode.Once;
            anis[i].Play();
        }
    }
}
