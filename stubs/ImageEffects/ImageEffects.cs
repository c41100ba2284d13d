// Stands in for Unity's Standard Assets image effects (PostEffectsBase, FastBloom, SunShafts,
// GlowEffect, Tonemapping): camera components that hold their settings and draw nothing, since
// nothing renders here. Only the members the game uses. PostEffectsBase checks for a shader as
// BlurCapture expects: an effect without one is not supported.
using UnityEngine;

public class PostEffectsBase : MonoBehaviour
{
    protected bool isSupported = true;

    public virtual bool CheckResources()
    {
        return isSupported;
    }

    public virtual void OnEnable()
    {
    }

    protected bool CheckSupport(bool needDepth)
    {
        isSupported = true;
        return isSupported;
    }

    /// <summary>The material for this shader, made once and then kept; null, and unsupported, without a shader.</summary>
    protected Material CheckShaderAndCreateMaterial(Shader shader, Material material)
    {
        if (shader == null)
        {
            isSupported = false;
            return null;
        }
        return material != null && material.shader == shader ? material : new Material(shader);
    }

    protected void ReportAutoDisable()
    {
        Debug.LogWarning(GetType().Name + ": image effect not supported, disabled");
    }
}

public class FastBloom : PostEffectsBase
{
    public enum Resolution
    {
        High,
    }

    public enum BlurType
    {
    }

    public float threshhold;
    public float intensity;
    public float blurSize;
    public Resolution resolution;
    public int blurIterations;
    public BlurType blurType;
}

public enum SunShaftsResolution
{
}

public enum ShaftsScreenBlendMode
{
}

public class SunShafts : PostEffectsBase
{
    public SunShaftsResolution resolution;
    public ShaftsScreenBlendMode screenBlendMode;
    public Transform sunTransform;
    public int radialBlurIterations;
    public Color sunColor;
    public float sunShaftBlurRadius;
    public float sunShaftIntensity;
    public float useSkyBoxAlpha;
    public float maxRadius;
    public bool useDepthTexture;
}

public class GlowEffect : PostEffectsBase
{
    public float glowIntensity;
    public int blurIterations;
    public float blurSpread;
    public Color glowTint;
}

public class Tonemapping : PostEffectsBase
{
    public enum TonemapperType
    {
        Photographic,
    }

    public enum AdaptiveTexSize
    {
        Square256,
    }

    public TonemapperType type;
    public AdaptiveTexSize adaptiveTextureSize;
    public AnimationCurve remapCurve;
    public float exposureAdjustment;
    public float middleGrey;
    public float white;
    public float adaptionSpeed;
    public bool validRenderTextureFormat;
}
