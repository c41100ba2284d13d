using System.Collections;

/// <summary>
/// The world-map load step for the time span until the next update. No message of the protocol
/// and no table carries that span, so the step has nothing to fetch and ends at once.
/// </summary>
public class UpDateInfoProxy : Singleton<UpDateInfoProxy>
{
    public UpDateInfoProxy()
    {}

    public IEnumerator GetUpdateTimeSpan()
    {
        yield break;
    }
}
