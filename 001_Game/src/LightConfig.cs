/*
 * Serializable lightmap settings: a mode, an array of Far/Near texture pairs and light probes,
 * held as data with no logic.
 */
using System;
using UnityEngine;

[Serializable]
public class LightMapTexture
{
   
    public Texture2D Far ;
    public Texture2D Near;
}

[Serializable]
public class LightMapConfig
{
    public LightmapsMode mode = LightmapsMode.NonDirectional;
    public  LightMapTexture[]        textures;
    public  LightProbes              probes;
}
