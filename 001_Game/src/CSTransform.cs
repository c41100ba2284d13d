using UnityEngine;

/// <summary>
/// Short forms for setting a transform's position, scale and layer.
/// </summary>
public static class CSTransform
{
	/// <summary>
	/// Back to the parent's origin, unrotated, scale 1.
	/// </summary>
	public static void Reset(this Transform t)
	{
		t.localPosition = Vector3.zero;
		t.localRotation = Quaternion.identity;
		t.localScale = Vector3.one;
	}

	public static void SetLocalX(Transform t, float x)
	{
		Vector3 p = t.localPosition;
		p.x = x;
		t.localPosition = p;
	}

	public static void SetLocalY(Transform t, float y)
	{
		Vector3 p = t.localPosition;
		p.y = y;
		t.localPosition = p;
	}

	public static void SetLocalXY(Transform t, float x, float y)
	{
		Vector3 p = t.localPosition;
		p.x = x;
		p.y = y;
		t.localPosition = p;
	}

	public static void SetLocalXYZ(Transform t, float x, float y, float z)
	{
		t.localPosition = new Vector3(x, y, z);
	}

	public static void SetXYZ(Transform t, Vector3 position)
	{
		t.position = position;
	}

	public static void SetScale(Transform t, float scale)
	{
		t.localScale = new Vector3(scale, scale, scale);
	}

	public static void SetLayer(GameObject go, int layer, bool children = true)
	{
		SetLayer(go.transform, layer, children);
	}

	/// <summary>
	/// The layer of the object, and of all below it when children is set (by default).
	/// </summary>
	public static void SetLayer(this Transform t, int layer, bool children = true)
	{
		t.gameObject.layer = layer;
		if (children)
		{
			for (int i = 0; i < t.childCount; i++)
			{
				SetLayer(t.GetChild(i), layer, true);
			}
		}
	}
}
