/*
 * Swaps the main texture of an assigned material to the listed face texture whose name matches.
 */
using System;
using UnityEngine;
using sdolib;

public class FaceTexture : MonoBehaviour
{
	private Material mat = null;
	public Texture2D[] tex;

	public void SetFace(string face)
	{
		// SetFaceMaterial must be called first; if no name matches, the texture is left unchanged.
		if (mat != null)
		{
			for (int i = 0; i < tex.Length; i++)
			{
				// Names are compared case-insensitively, and the first match wins.
				if (String.Equals(tex[i].name, face, StringComparison.OrdinalIgnoreCase))
				{
					mat.SetTexture("_MainTex", tex[i]);
					break;
				}
			}

		}
		else
		{
			DebugerLog.LogError("mat is null!");
		}

    }

	public void SetFaceMaterial(Material mat)
	{
		this.mat = mat;
	}
}
