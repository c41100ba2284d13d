using System.Collections;

/// <summary>
/// Asks the platform whether the current zone is open before entering it (only when
/// SDKManager.NeedRequestZoneState). Without a platform the zone is open: ErrorCode 0.
/// </summary>
public class WaitForRequestZoneState : IEnumerator
{
	public int ErrorCode;

	public object Current
	{
		get { return null; }
	}

	public bool MoveNext()
	{
		return false;
	}

	public void Reset()
	{
	}
}
