using System.Threading;

/// <summary>
/// Clock of the least-recently-used bundle cache: each read gives the next tick, so a later use
/// has a larger time.
/// </summary>
public static class ZhanKuaiLRU
{
    private static int s_time = 0;

    public static int IncTime
    {
        get { return Interlocked.Increment(ref s_time); }
    }
}
