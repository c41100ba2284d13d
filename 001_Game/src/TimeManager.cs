/*
 * Estimates the server clock in milliseconds. It stores the last server tick and the local
 * realtime at which that tick arrived, then adds the local time elapsed since.
 */
using System;

/// <summary>
/// 时间管理
/// </summary>
public class TimeManager : Singleton<TimeManager>
{
    /// <summary>
    /// Seconds in seven days: 7 × 86400.
    /// </summary>
    public static readonly int OneWeek = 604800;

    private long m_BeginServerTick = 0;

    private long m_fBiasClient = 0;

	/// <summary>
	/// - 设置服务端起始时间
	/// </summary>
	/// <param name="iTick"></param>
	public void SetServerTick( long iTick )
	{
		m_BeginServerTick = iTick;
		m_fBiasClient = (long)(UnityEngine.Time.realtimeSinceStartup * 1000.0f);
	}
	
	/// <summary>
	/// 取得服务器端毫秒数
	/// </summary>
	/// <returns></returns>
	public long GetServerTick()
	{
        // Example: SetServerTick(1000000) called at a realtime of 5.0 s stores a bias of 5000. At
        // 7.5 s this returns 1000000 + 7500 − 5000 = 1002500.
        return m_BeginServerTick + (long)(UnityEngine.Time.realtimeSinceStartup * 1000.0f) - m_fBiasClient;
	}
	
	public int GetServerSeconds()
	{
		return (int)( GetServerTick() / 1000 );
	}

    public DateTime GetServerTime()
    {
        if (Const.standAlone)
        {
           return DateTime.Now;
        }
	    return DateTimeUtils.UnixTimestampToDateTime(GetServerTick());
    }

    public static DateTime ServerTime { get { return Singleton<TimeManager>.instance.GetServerTime(); } }

	public TimeSpan GetServerTime2()
    {
        return GetServerTime().TimeOfDay;
    }
};
