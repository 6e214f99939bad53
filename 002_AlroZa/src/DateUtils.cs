/*
 * Converts between DateTime and Unix-style second counts, all measured from one epoch value fixed
 * when the class loads, and computes minute differences between dates.
 */
using UnityEngine;
using System;

public static class DateUtils
{
    /// <summary>
    /// The 1970-01-01 epoch passed through the current time zone's ToLocalTime, so stamps are
    /// offsets from this local value.
    /// </summary>
    private static DateTime _unixStartTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0)); //Unix开始的时间

    public static DateTime UnixStampToDate(double timeStamp)
    {
        DateTime date = _unixStartTime.AddSeconds(timeStamp);

        return date;
    }

    public static string GetUnixStampDateStr(double timeStamp)
    {
        return UnixStampToDate(timeStamp).ToString();
    }

    public static double DateToUnixStamp(DateTime dateTime)
    {
        TimeSpan ts = dateTime - _unixStartTime;
        var timeStamp = ts.TotalSeconds;
        // Dates before the epoch clamp to 0.
        if (timeStamp < 0)
        {
            timeStamp = 0;
        }
        return timeStamp;
    }

    public static double GetUnixStampNow()
    {
        return DateToUnixStamp(DateTime.Now);
    }

    public static string GetCurDateTimeStr()
    {
        return DateTime.Now.ToString();
    }


    public static int GetCurDayOfWeek(double timeStamp)
    {
        return (int)UnixStampToDate(timeStamp).DayOfWeek;
    }
    /// <summary>
    /// Minutes from dt to the given weekday, number weeks on. Example: dt a Wednesday (3), weekday
    /// 1 and number 1 give 7 - 3 + 1 = 5 days, which is 7200 minutes; number 0 gives -2 days.
    /// </summary>
    public static double GetWeekUpOfDate(System.DateTime dt, int weekday, int number)
    {
        int targetDay = weekday;
        int fromDay = (int)dt.DayOfWeek;
        System.DateTime dtFrom = new DateTime();
        if (fromDay == targetDay)
        {
            dtFrom = dt.AddDays(7 * number);
        }
        else
        {
            dtFrom = dt.AddDays(7 * number - fromDay + targetDay);
        }
        TimeSpan timeSpan = dtFrom - dt;
        return timeSpan.TotalMinutes;
    }

    public static double GetDuringTime(double nowTime, double newTime)
    {
        DateTime dt = UnixStampToDate(nowTime);
        TimeSpan timeSpan = UnixStampToDate(newTime) - dt;
        // Floored whole minutes: stamps 0 and 90 give 1.5, so 1.
        return Math.Floor(timeSpan.TotalMinutes);
    }

}
