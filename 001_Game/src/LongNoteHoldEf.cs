using UnityEngine;

/// <summary>
/// The effect shown on the hit point while a 4-key long note is held: shown for the hold's
/// length (ms) or until stopped.
/// </summary>
public class LongNoteHoldEf : MonoBehaviour
{
	public void SetPos(Vector3 pos)
	{
		CSTransform.SetXYZ(transform, pos);
	}

	public void Play(float beatTime, float totalTime)
	{
		Utility.Show(gameObject);
		CancelInvoke("Stop");
		Invoke("Stop", totalTime / 1000f);
	}

	public void Stop()
	{
		CancelInvoke("Stop");
		Utility.Hide(gameObject);
	}
}
