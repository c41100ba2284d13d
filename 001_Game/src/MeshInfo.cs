/*
 * Serializable per-mesh lightmap index, tiling/offset vector and static flag, held as data only.
 */
using System;
using UnityEngine;

[Serializable]
public class MeshInfo
{
    public int lightMapIndex;
    public Vector4 LightMapTilingOffset;
    public bool isStatic = true;
}
