/*
 * Spawns one particle burst each time a foot lands. The foot's height minus the shoe offset must
 * first rise above the up threshold, then fall below the down threshold. The burst comes from a
 * particle controller cloned from the template on enable and destroyed on disable.
 */
using UnityEngine;

public class TrampleEffectController : MonoBehaviour
{
    public Transform foot;
    public GameObject controllerTemplate;

    private ParticleEmissionController controller;

    /// <summary>
    /// Armed state. It is set only after a rise above the up threshold, so a foot that stays low
    /// triggers no repeated bursts.
    /// </summary>
    public bool FootIsUp;
    [Range(-1f, 1f)]
    public float fUpHeight = 0.12f;
    [Range(-1f, 1f)]
    public float fDownHeight = 0.1f;
    [Range(-1f, 1f)]
    public float fShoeHeight = 0.02f;
    [Range(-1f, 1f)]
    public float fEffectHeight = 0.02f;
    public float fParticleMissionTime = 0.25f;

    // Use this for initialization
    void Start()
    {

    }

    private void OnEnable()
    {
        if (controller == null && controllerTemplate != null)
        {
            var go = GameObject.Instantiate(controllerTemplate);
            controller = go.GetComponent<ParticleEmissionController>();
        }
    }

    private void OnDisable()
    {
        if (controller != null)
        {
            Destroy(controller.gameObject);
            controller = null;
        }
    }

    void LateUpdate()
    {
        if (!FootIsUp && IsUp())
        {
            FootIsUp = true;
        }
        // The gap between the two thresholds prevents jitter. With the defaults, a foot at an
        // adjusted 0.11 neither arms nor fires.
        if (FootIsUp && IsDown())
        {
            Trample();
            FootIsUp = false;
        }
    }

    bool IsUp()
    {
        if (foot.position.y - fShoeHeight > fUpHeight)
        {
            return true;
        }
        return false;
    }

    bool IsDown()
    {
        if (foot.position.y - fShoeHeight < fDownHeight)
        {
            return true;
        }
        return false;
    }


    void Trample()
    {
        // The burst is placed under the foot at the fixed effect height, not at the foot's own
        // height.
        controller.transform.position = new Vector3(foot.position.x, fEffectHeight, foot.position.z);
        controller.Play(fParticleMissionTime);
    }
}
