using UnityEngine;

/// <summary>
/// Puts an effect (a copy of effectPrefab) under this object when triggered: on enable, or only
/// when Play is called (OnCustom). With autoLiftTime the copy is removed after lifeTime seconds.
/// </summary>
public class EffectTrigger : MonoBehaviour
{
    public enum TriggerType
    {
        OnEnable,
        OnCustom,
    }

    public GameObject effectPrefab;

    public TriggerType triggerType = TriggerType.OnEnable;

    public bool autoLiftTime = true;

    public float lifeTime = 1f;

    protected GameObject currentGameObject;

    protected virtual void Awake()
    {
    }

    protected virtual void OnEnable()
    {
        if (triggerType == TriggerType.OnEnable)
        {
            Play();
        }
    }

    public void Play()
    {
        PlayEffectNow();
    }

    protected virtual void PlayEffectNow()
    {
        if (currentGameObject != null)
        {
            Object.Destroy(currentGameObject);
            currentGameObject = null;
        }
        if (effectPrefab == null)
        {
            return;
        }
        currentGameObject = NGUITools.AddChild(gameObject, effectPrefab);
        if (autoLiftTime && lifeTime > 0)
        {
            Object.Destroy(currentGameObject, lifeTime);
        }
    }
}
