/*
 * Component holding a single public float, time, defaulting to 4.
 */
using UnityEngine;

public class InternalSplash : MonoBehaviour
{
	public float time = 4.0f;
}
