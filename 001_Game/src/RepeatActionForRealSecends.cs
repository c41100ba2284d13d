using System;
using System.Collections;

/// <summary>
/// A coroutine that runs action after delay real seconds and then every interval seconds, times
/// times in all (0: until cancelled).
/// </summary>
public class RepeatActionForRealSecends : IEnumerator
{
	private IEnumerator mWait;

	private float mInterval;

	private Action mAction;

	private int mTimes;

	private int mDone;

	private bool mCancelled;

	public RepeatActionForRealSecends(float delay, float interval, Action action, int times)
	{
		mWait = new WaitForRealSecends(delay);
		mInterval = interval;
		mAction = action;
		mTimes = times;
	}

	public void Cancle()
	{
		mCancelled = true;
	}

	public object Current
	{
		get { return null; }
	}

	public bool MoveNext()
	{
		if (mCancelled)
		{
			return false;
		}
		if (mWait.MoveNext())
		{
			return true;
		}
		mAction();
		mDone++;
		if (mTimes > 0 && mDone >= mTimes)
		{
			return false;
		}
		mWait = new WaitForRealSecends(mInterval);
		return !mCancelled;
	}

	public void Reset()
	{
	}
}
