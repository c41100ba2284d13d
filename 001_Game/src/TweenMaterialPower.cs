/*
 * Tweener that animates one float property of this object's renderer material ("_Power" unless
 * renamed) between from and to. OnUpdate interpolates linearly: with from 0, to 2 and factor 0.25
 * it writes 0.5. Begin starts from the material's current value. A duration of zero or less
 * applies the end value at once and disables the tweener.
 */
using UnityEngine;
using System;

public class TweenMaterialPower : UITweener
{
    [Range(0, 2)]
    public float from = 1;
    [Range(0, 2)]
    public float to = 1;
    private Material mMaterial;
    public string mPropertyName = "_Power";
    /// <summary>
    /// Renderer.material gives this renderer its own material instance, so the tween affects only
    /// this object. The instance is cached after the first lookup and is null without a Renderer.
    /// </summary>
    public Material cachedMaterial
    {
        get
        {
            if (mMaterial == null)
            {
                Renderer renderer = GetComponent<Renderer>();
                if (renderer != null)
                    mMaterial = renderer.material;
            }
            return mMaterial;
        }
    }

    public float value
    {
        get
        {
            return cachedMaterial.GetFloat(mPropertyName);
        }
        set
        {
            cachedMaterial.SetFloat(mPropertyName, value);
        }
    }

    [System.Obsolete("Use 'value' instead")]
    public float power { get { return value; } set { this.value = value; } }
    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = from * (1f - factor) + to * factor;
    }

    static public TweenMaterialPower Begin(GameObject go, float duration, float power)
    {
        TweenMaterialPower comp = UITweener.Begin<TweenMaterialPower>(go, duration);
        // Starting from the current value avoids a jump when a tween is begun mid-animation.
        comp.from = comp.value;
        comp.to = power;

        if (duration <= 0f)
        {
            comp.Sample(1f, true);
            comp.enabled = false;
        }
        return comp;
    }

    [ContextMenu("Set 'From' to current value")]
    public override void SetStartToCurrentValue() { from = value; }

    [ContextMenu("Set 'To' to current value")]
    public override void SetEndToCurrentValue() { to = value; }

    [ContextMenu("Assume value of 'From'")]
    void SetCurrentValueToStart() { value = from; }

    [ContextMenu("Assume value of 'To'")]
    void SetCurrentValueToEnd() { value = to; }
}
