/*
 * Extension and static helpers that turn dates and second counts into text or numbers. They cover
 * a star-sign lookup from a birth date, age in whole years, and conversion between local DateTime
 * values and Unix seconds or milliseconds. Every Unix conversion measures from the epoch shifted
 * into the current local time zone, and the formats built on absolute times reach their DateTime
 * through UnixTimestampToDateTime. The duration formats pick the largest nonzero units and join
 * the numbers with StringTableReader entries. TimeFormat5 and TimeFormat7 measure elapsed time
 * against TimeManager's server time.
 */
using System;
using System.Globalization;

public static class DateTimeUtils
{
    public static readonly string[] constellations = new string[] { "水瓶座", "双鱼座", "白羊座", "金牛座", "双子座", "巨蟹座", "狮子座", "处女座", "天秤座", "天蝎座", "射手座", "魔羯座" };
    /// <summary>
    /// Lower bounds written as month.day with a two-digit day, sorted ascending. Bound i starts the
    /// range for constellations[i], and the extra final bound closes the range that early-January
    /// dates fall into once they are remapped to month 13.
    /// </summary>
    private readonly static float[] atomBound = new float[] { 01.21f, 02.20f, 03.21f, 04.21f, 05.22f, 06.22f, 07.23f, 08.23f, 09.23f, 10.24f, 11.23f, 12.22f, 13.21f };

    public static string ToConstellation(this DateTime dateOfBirth)
    {
        float dt = 0;

        // January 1 to 20 become 13.dd so they sort after 12.22 and land in the last range. D2
        // writes day 5 as .05, because 1.5 would equal 1.50 and read as day 50.
        if (dateOfBirth.Month == 1 && dateOfBirth.Day < 21)
            dt = float.Parse( string.Format("{0}.{1}", 13, dateOfBirth.Day.ToString("D2")), CultureInfo.InvariantCulture );
        else
            dt = float.Parse(string.Format("{0}.{1}", dateOfBirth.Month, dateOfBirth.Day.ToString("D2")), CultureInfo.InvariantCulture);

        string name = string.Empty;

        // Looks for the half-open range from atomBound[i] up to atomBound[i + 1] that contains dt.
        // For example, March 25 gives 3.25, which lies between 3.21 and 4.21, so index 2 is
        // chosen.
        for (int i = 0; i < atomBound.Length - 1; i++)
        {
            if (atomBound[i] <= dt && atomBound[i + 1] > dt)
            {
                name = constellations[i];
                break;
            }
        }

        return name;
    }

    public static int GetAge(this DateTime dateOfBirth, DateTime dateAsAt)
    {
        // A whole year is subtracted when the birthday's day of year is still ahead. Born on day
        // 100 and measured on day 50 ten calendar years later gives 10 - 1 = 9.
        int age = dateAsAt.Year - dateOfBirth.Year - (dateOfBirth.DayOfYear <= dateAsAt.DayOfYear ? 0 : 1);
        // A dateAsAt before the birth year would give a negative age, so it is clamped to 0.
        if (age < 0) age = 0;

        return age;
    }

    /// <summary>
    /// The Unix epoch with unspecified kind. Each conversion below shifts it into the current local
    /// time zone before using it.
    /// </summary>
    static DateTime GMT = new DateTime(1970, 1, 1);
    public static int DateTimeToUnixTimestamp(this DateTime dateTime)
    {
        // The difference between a local dateTime and the local-time epoch is the Unix time in
        // seconds. Convert.ToInt32 rounds to the nearest integer and throws OverflowException
        // outside the int range.
        DateTime newDateTime = TimeZone.CurrentTimeZone.ToLocalTime(GMT);
        return Convert.ToInt32((dateTime - newDateTime).TotalSeconds);
    }

    public static long DateTimeToUnixTimestampMilliseconds(this DateTime dateTime)
    {
        DateTime newDateTime = TimeZone.CurrentTimeZone.ToLocalTime(GMT);
        return Convert.ToInt64((dateTime - newDateTime).TotalMilliseconds);
    }

    public static DateTime UnixTimestampToDateTime(long timestamp)
    {
        // The result is a local time: the milliseconds are added to the epoch as seen in the
        // current time zone.
        return TimeZone.CurrentTimeZone.ToLocalTime(GMT).AddMilliseconds(timestamp);
    }
    public static DateTime UnixTimestampToDateTime(int timestamp)
    {
        // Widening to long before multiplying keeps seconds counts above about 2.1 million from
        // overflowing int when scaled to milliseconds.
        return UnixTimestampToDateTime((long)timestamp * 1000);
    }

    public static string TimeFormat(int time, string format_)
    {
        // time is Unix seconds. The invariant culture keeps month and day names independent of the
        // device locale.
        DateTime startTime = UnixTimestampToDateTime(time);
        string str = startTime.ToString(format_, DateTimeFormatInfo.InvariantInfo);

        return str;
    }

    //类似与多少天前，多少小时前
    public static string TimeFormat2(uint time)
    {
        string result = string.Empty;

        // time counts seconds; months are 30-day blocks and years are 12 such months. For example,
        // 400 days gives month 13 and the year_month_index entry filled with 1 and 1, while 360
        // days gives month 12 and year_index with 1.
        TimeSpan ts = new TimeSpan(0, 0, (int)time);

        if (ts.Days > 0)
        {
            //计算月
            if (ts.Days >= 30)
            {
                int month = ts.Days / 30;
                //计算是否大于12
                if (month >= 12)
                {
                    //整 年
                    if (month % 12 == 0)
                    {
                        result = string.Format(Singleton<StringTableReader>.instance.GetItem("year_index"), month / 12);
                    }
                    //非 整年
                    else
                    {
                        result = string.Format(Singleton<StringTableReader>.instance.GetItem("year_month_index"), month / 12, month % 12);
                    }
                }
                //小于12 ,大于30
                else
                {
                    result = string.Format(Singleton<StringTableReader>.instance.GetItem("month_count"), month);
                }
            }
            //小于30 天
            else
            {
                // Under 30 days only whole days show, and leftover hours are dropped.
                result = ts.Days + Singleton<StringTableReader>.instance.GetItem("Day");
            }
        }
        else if (ts.Hours > 0)
        {
            result = ts.Hours + Singleton<StringTableReader>.instance.GetItem("hour_1");
        }
        else if (ts.Minutes > 0)
        {
            result = ts.Minutes + Singleton<StringTableReader>.instance.GetItem("minute_1");
        }
        else
        {
            result = Singleton<StringTableReader>.instance.GetItem("just");
        }
        return result;
    }

    public static string TimeFormat3(int quantity)
    {
        // Zero and int.MaxValue both map to the card_y_1 entry instead of a duration.
        if (quantity == int.MaxValue || quantity == 0)
        {
            return Singleton<StringTableReader>.instance.GetItem("card_y_1");
        }


        string result = string.Empty;

        TimeSpan ts = new TimeSpan(0, 0, quantity);

        // Shows the largest nonzero unit, plus the next unit when that one is nonzero. For
        // example, 90061 seconds is 1 day, 1 hour, 1 minute and 1 second, and it shows days and
        // hours only.
        if (ts.Days > 0)
        {
            if (ts.Hours > 0)
            {
                result = ts.Days + Singleton<StringTableReader>.instance.GetItem("Day") + ts.Hours + Singleton<StringTableReader>.instance.GetItem("hour_1");
            }
            else
            {
                result = ts.Days + Singleton<StringTableReader>.instance.GetItem("Day");
            }
        }
        else if (ts.Hours > 0)
        {
            if (ts.Minutes > 0)
            {
                result = ts.Hours + Singleton<StringTableReader>.instance.GetItem("hour_1") + ts.Minutes + Singleton<StringTableReader>.instance.GetItem("minute_1");
            }
            else
            {
                result = ts.Hours + Singleton<StringTableReader>.instance.GetItem("hour_1");
            }
        }
        else if (ts.Minutes > 0)
        {
            if (ts.Seconds > 0)
            {
                result = ts.Minutes + Singleton<StringTableReader>.instance.GetItem("minute_1") + ts.Seconds + Singleton<StringTableReader>.instance.GetItem("Second");
            }
            else
            {
                result = ts.Minutes + Singleton<StringTableReader>.instance.GetItem("minute_1");
            }
        }
        else
        {
            result = ts.Seconds + Singleton<StringTableReader>.instance.GetItem("Second");
        }

        return result;
    }

    public static string TimeFormat4(int quantity)
    {
        string result = string.Empty;

        TimeSpan ts = new TimeSpan(0, 0, quantity);

        // TotalHours is fractional, so the hours part is dropped only when quantity is zero. It
        // also does not wrap at 24: 90061 gives "25:01:01" and 59 gives "00:00:59".
        string hours = ts.TotalHours == 0 ? string.Empty : ((int)ts.TotalHours).ToString("00") + ":";
        result = hours + ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00");

        return result;
    }

    public static string TimeFormat6(int quantity)
    {
        string result = string.Empty;

        TimeSpan ts = new TimeSpan(0, 0, quantity);

        if (ts.Days > 0)
        {
            // Any part of a day beyond the whole days counts as one more day, so 90061 seconds
            // shows 2 days. Under a day it falls back to the same clock text as TimeFormat4.
            result = (ts.Days + 1) + Singleton<StringTableReader>.instance.GetItem("Day");
        }
        else
        {
            string hours = ts.TotalHours == 0 ? string.Empty : ((int)ts.TotalHours).ToString("00") + ":";
            result = hours + ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00");
        }

        return result;
    }

    public static string TimeFormat5(int time)
    {
        DateTime dt = UnixTimestampToDateTime(time);
        DateTime dtNow = Singleton<TimeManager>.instance.GetServerTime();

        // The span is positive when time lies in the past relative to server time. A future time
        // makes every component negative, so no branch matches and the text ends at the just
        // entry.
        TimeSpan ts = dtNow - dt;

        string result = string.Empty;
        if (ts.Days > 0)
        {
            //计算月
            if (ts.Days >= 30)
            {
                int month = ts.Days / 30;
                //计算是否大于12
                if (month >= 12)
                {
                    //整 年
                    if (month % 12 == 0)
                    {
                        result += string.Format(Singleton<StringTableReader>.instance.GetItem("year_index"), month / 12) + Singleton<StringTableReader>.instance.GetItem("before");
                    }
                    //非 整年
                    else
                    {
                        result += string.Format(Singleton<StringTableReader>.instance.GetItem("year_month_index"), month / 12, month % 12) + Singleton<StringTableReader>.instance.GetItem("before");
                    }
                }
                //小于12 ,大于30
                else
                {
                    result += string.Format(Singleton<StringTableReader>.instance.GetItem("month_count"), month) + Singleton<StringTableReader>.instance.GetItem("before");
                }
            }
            //小于30 天
            else
            {
                // Under 30 days it shows the days and, when nonzero, the hours, followed by the
                // before entry.
                if (ts.Hours > 0)
                {
                    result += ts.Days + Singleton<StringTableReader>.instance.GetItem("Day") + ts.Hours + Singleton<StringTableReader>.instance.GetItem("hour_1") + Singleton<StringTableReader>.instance.GetItem("before");
                }
                else
                {
                    result += ts.Days + Singleton<StringTableReader>.instance.GetItem("Day") + Singleton<StringTableReader>.instance.GetItem("before");
                }
            }
            return result;
        }
        if (ts.Hours > 0)
        {
            if (ts.Minutes > 0)
            {
                result += ts.Hours + Singleton<StringTableReader>.instance.GetItem("hour_1") + ts.Minutes + Singleton<StringTableReader>.instance.GetItem("minute_1") + Singleton<StringTableReader>.instance.GetItem("before");
            }
            else
            {
                result += ts.Hours + Singleton<StringTableReader>.instance.GetItem("hour_1") + Singleton<StringTableReader>.instance.GetItem("before");
            }
            return result;
        }
        if (ts.Minutes > 0)
        {
            if (ts.Seconds > 0)
            {
                result += ts.Minutes + Singleton<StringTableReader>.instance.GetItem("minute_1") + ts.Seconds + Singleton<StringTableReader>.instance.GetItem("Second") + Singleton<StringTableReader>.instance.GetItem("before");
            }
            else
            {
                result += ts.Minutes + Singleton<StringTableReader>.instance.GetItem("minute_1") + Singleton<StringTableReader>.instance.GetItem("before");
            }
            return result;
        }
        result += Singleton<StringTableReader>.instance.GetItem("just");
        return result;
    }

    public static string TimeFormat7(int time)
    {
        DateTime dt = UnixTimestampToDateTime(time);
        DateTime dtNow = Singleton<TimeManager>.instance.GetServerTime();

        TimeSpan ts = dtNow - dt;

        string result = string.Empty;
        if (ts.Days > 0)
        {
            //计算月
            if (ts.Days >= 30)
            {
                // Unlike TimeFormat5, leftover months are dropped once a year is reached. For
                // example, 400 days gives month 13 and only year_index with 1.
                int month = ts.Days / 30;
                //计算是否大于12
                if (month >= 12)
                {
                    result += string.Format(Singleton<StringTableReader>.instance.GetItem("year_index"), month / 12) + Singleton<StringTableReader>.instance.GetItem("before");
                }
                //小于12 ,大于30
                else
                {
                    result += string.Format(Singleton<StringTableReader>.instance.GetItem("month_count"), month) + Singleton<StringTableReader>.instance.GetItem("before");
                }
            }
            //小于30 天
            else
            {
                if (ts.Hours > 0)
                {
                    result += ts.Days + Singleton<StringTableReader>.instance.GetItem("Day") + ts.Hours + Singleton<StringTableReader>.instance.GetItem("hour_1") + Singleton<StringTableReader>.instance.GetItem("before");
                }
                else
                {
                    result += ts.Days + Singleton<StringTableReader>.instance.GetItem("Day") + Singleton<StringTableReader>.instance.GetItem("before");
                }
            }
            return result;
        }
        // Below a day only one unit shows: hours, else minutes, else the just entry.
        if (ts.Hours > 0)
        {

            result += ts.Hours + Singleton<StringTableReader>.instance.GetItem("hour_1") + Singleton<StringTableReader>.instance.GetItem("before");

            return result;
        }
        if (ts.Minutes > 0)
        {
            result += ts.Minutes + Singleton<StringTableReader>.instance.GetItem("minute_1") + Singleton<StringTableReader>.instance.GetItem("before");

            return result;
        }

        result += Singleton<StringTableReader>.instance.GetItem("just");
        return result;
    }

    /* 卡片剩余时间
         * 1天以上：优先天级，舍位小时    例如：1天5小时，显示：1天
     	1天以下，1小时以上：优先小时级，舍位分钟    例如：2小时5分：显示：2小时
	    1小时以下：分钟级，舍位秒级    例如：2分5秒  显示：2分
        1分钟以下：秒级
    */
    public static string TimeFormat8(int quantity)
    {
        if (quantity == int.MaxValue || quantity == 0)
        {
            return Singleton<StringTableReader>.instance.GetItem("card_y_1");
        }


        string result = string.Empty;

        // Each branch shows one truncated unit. For example, 3599 seconds gives 59 minutes.
        TimeSpan ts = new TimeSpan(0, 0, quantity);

        if (ts.Days > 0)
        {
            result = ts.Days + Singleton<StringTableReader>.instance.GetItem("Day");
        }
        else if (ts.Hours > 0)
        {
            result = ts.Hours + Singleton<StringTableReader>.instance.GetItem("hour_1");
        }
        else if (ts.Minutes > 0)
        {
            result = ts.Minutes + Singleton<StringTableReader>.instance.GetItem("minute_1");
        }
        else
        {
            result = ts.Seconds + Singleton<StringTableReader>.instance.GetItem("Second");
        }

        return result;
    }
}
