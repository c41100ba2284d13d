/*
 * Holds per-object bloom and normal colors plus an ignore flag, set in the inspector.
 */
using UnityEngine;

public class BloomColor : MonoBehaviour
{
	public UnityEngine.Color bloomColor = UnityEngine.Color.white;

	public UnityEngine.Color normalColor = UnityEngine.Color.white;

	public bool ignore;
}
