/*
 * Serializable holders of settings for four camera image effects, each pairing public fields and
 * defaults with a SetDataTo that writes them onto a live effect component. The holders share only
 * an empty base type. A caller keeps one holder per effect and calls its SetDataTo with the
 * matching component, which overwrites each listed setting on that component with the holder's
 * value. A null component makes SetDataTo throw a NullReferenceException on its first assignment.
 */
using System;
using UnityEngine;

/// <summary>
/// Has no members; its subclasses can be held through one CameraEffectData reference, but each
/// SetDataTo is declared on the subclass, so a caller must cast before applying.
/// </summary>
[Serializable]
public class  CameraEffectData
{

}


[Serializable]
public class BloomData : CameraEffectData
{
    public FastBloom.BlurType blurType;

    /// <summary>
    /// The Range attributes bound only Inspector sliders. SetDataTo passes values set from code
    /// through unchanged, so a threshhold of 3.0 would reach the bloom component as 3.0.
    /// </summary>
    [Range(0.0f, 1.5f)]
    public float  threshhold = 0.39f;

    public FastBloom.Resolution resolution = FastBloom.Resolution.High;
    [Range(0.25f, 5.5f)]
    public float  blurSize = 1.65f;

    [Range(1, 4)]
    public int        blurIterations = 1;


    [Range(0.0f, 2.5f)]
    public float  intensity = 0.75f;

    public void  SetDataTo(FastBloom bloom)
    {
        bloom.threshhold = threshhold;
        bloom.intensity = intensity;
        bloom.blurSize = blurSize;
        bloom.resolution = resolution;
        bloom.blurIterations = blurIterations;
        bloom.blurType = blurType;
    }

}

[Serializable]
public class SunShaftsData : CameraEffectData
{
    public  SunShaftsResolution resolution;
    public  ShaftsScreenBlendMode screenBlendMode;
    public  Transform sunTransform;
    public  int radialBlurIterations = 3;
    public  Color sunColor = Color.white;
    public  float sunShaftBlurRadius = 1f;
    public  float sunShaftIntensity = 8f;
    public  float useSkyBoxAlpha = 0.75f;
    public  float maxRadius = 0.7f;
    public  bool useDepthTexture = true;


    public void    SetDataTo(SunShafts shafts)
    {
        shafts.resolution = resolution;
        shafts.screenBlendMode = screenBlendMode;
        // Transform is a reference type, so the component ends up pointing at this same sun object
        // rather than a copy.
        shafts.sunTransform    = sunTransform;
        shafts.radialBlurIterations = radialBlurIterations;
        shafts.sunColor = sunColor;
        shafts.sunShaftBlurRadius   = sunShaftBlurRadius;
        shafts.sunShaftIntensity    = sunShaftIntensity;
        shafts.useSkyBoxAlpha       = useSkyBoxAlpha;
        shafts.maxRadius            = maxRadius;
        shafts.useDepthTexture      = useDepthTexture;
    }
}


[Serializable]
public class GlowData : CameraEffectData
{
    public  float glowIntensity = 1.5f;
    public  int   blurIterations = 3;
    public  float blurSpread = 0.7f;
    public  Color glowTint = new Color(1f,1f,1f,0f);

    public void    SetDataTo(GlowEffect glow)
    {
        glow.glowIntensity = glowIntensity;
        glow.blurIterations = blurIterations;
        glow.blurSpread = blurSpread;
        glow.glowTint = glowTint;
    }
}



[Serializable]
public class TonemappingData : CameraEffectData
{
    public  Tonemapping.TonemapperType type = Tonemapping.TonemapperType.Photographic;
    public Tonemapping.AdaptiveTexSize adaptiveTextureSize
        = Tonemapping.AdaptiveTexSize.Square256;
    public  AnimationCurve remapCurve;
    public  float exposureAdjustment = 1.5f;
    public  float middleGrey = 0.4f;
    public  float white = 2f;
    public  float adaptionSpeed = 1.5f;
    public  bool validRenderTextureFormat = true;

    public void    SetDataTo(Tonemapping tone)
    {
        tone.type = type;
        tone.adaptiveTextureSize = adaptiveTextureSize;
        // AnimationCurve is a class, so the component and this holder share one curve object, and
        // later edits to it affect both.
        tone.remapCurve = remapCurve;
        tone.exposureAdjustment = exposureAdjustment;
        tone.middleGrey = middleGrey;
        tone.white = white;
        tone.adaptionSpeed = adaptionSpeed;
        tone.validRenderTextureFormat = validRenderTextureFormat;
    }
    
}
