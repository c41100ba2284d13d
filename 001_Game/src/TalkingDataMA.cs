/*
 * Starts the analytics session on Start and ends it on OnDestroy.
 */
using UnityEngine;

public class TalkingDataMA : MonoBehaviour
{
	private void Start()
	{
		TalkingDataAngent.OnStart();
	}

	private void OnDestroy()
	{
		TalkingDataAngent.OnEnd();
	}
}
