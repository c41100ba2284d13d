using UnityEngine;

/// <summary>
/// The hint effect of a 4-key note: a NoteHintEffect placed on the note's hit point, showing the
/// effect object of the note's key.
/// </summary>
public class NoteHintEffect4Key : NoteHintEffect
{
	/// <summary>One effect object per Key4.KeyValue (by its number); may be empty.</summary>
	public GameObject[] typeEffects;

	public void SetType(Key4.KeyValue key)
	{
		if (typeEffects == null)
		{
			return;
		}
		for (int i = 0; i < typeEffects.Length; i++)
		{
			if (typeEffects[i] != null)
			{
				typeEffects[i].SetActive(i == (int)key);
			}
		}
	}

	public void SetPos(Vector3 pos)
	{
		CSTransform.SetXYZ(transform, pos);
	}
}
