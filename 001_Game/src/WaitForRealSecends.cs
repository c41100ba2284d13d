using System.Collections;
using UnityEngine;

/// <summary>
/// A coroutine step that waits real seconds, whatever the time scale.
/// </summary>
public class WaitForRealSecends : IEnumerator
{
	private float mEndTime;

	public WaitForRealSecends(float seconds)
	{
		mEndTime = Time.realtimeSinceStartup + seconds;
	}

	public object Current
	{
		get { return null; }
	}

	public bool MoveNext()
	{
		return Time.realtimeSinceStartup < mEndTime;
	}

	public void Reset()
	{
	}
}
