using System.Globalization;
using UnityEngine;

/// <summary>
/// Small helpers on game objects: show, hide, attach, colours from hex.
/// </summary>
public static class Utility
{
	public static void Show(GameObject go, bool show = true)
	{
		if (go != null)
		{
			go.SetActive(show);
		}
	}

	public static void Hide(GameObject go)
	{
		if (go != null)
		{
			go.SetActive(false);
		}
	}

	public static bool IsVisible(GameObject go)
	{
		return go != null && go.activeInHierarchy;
	}

	/// <summary>
	/// Puts child under parent at the parent's origin, unrotated and unscaled.
	/// </summary>
	public static GameObject Attach(GameObject parent, GameObject child)
	{
		child.transform.parent = parent.transform;
		child.transform.localPosition = Vector3.zero;
		child.transform.localRotation = Quaternion.identity;
		child.transform.localScale = Vector3.one;
		return child;
	}

	/// <summary>
	/// The object's T, added when it has none.
	/// </summary>
	public static T GetSafeComponent<T>(GameObject go) where T : Component
	{
		T comp = go.GetComponent<T>();
		if (comp == null)
		{
			comp = go.AddComponent<T>();
		}
		return comp;
	}

	/// <summary>
	/// The colour of a hex string "RRGGBB" or "RRGGBBAA"; color when the string is not one.
	/// </summary>
	public static Color CreateColorByString(Color color, string hex)
	{
		uint value;
		if (hex == null || (hex.Length != 6 && hex.Length != 8) || !uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
		{
			return color;
		}
		if (hex.Length == 6)
		{
			value = (value << 8) | 0xFF;
		}
		return new Color((value >> 24) / 255f, ((value >> 16) & 0xFF) / 255f, ((value >> 8) & 0xFF) / 255f, (value & 0xFF) / 255f);
	}

	/// <summary>Scales the renderer's local bounds about their centre.</summary>
	public static void SkinnedMeshRenderer_LocalBounds_Scale(SkinnedMeshRenderer renderer, float scale)
	{
		Bounds bounds = renderer.localBounds;
		bounds.size = bounds.size * scale;
		renderer.localBounds = bounds;
	}

	/// <summary>Whether a bone is one of the biped skeleton's, whose names start with "Bip".</summary>
	public static bool IsBipBone(string boneName)
	{
		return boneName != null && boneName.StartsWith("Bip");
	}
}
