/*
 * Keeps an in-memory list of notification messages, each with a trigger time and a daily-repeat
 * flag. Messages are registered either for an hour of the current day or for a full DateTime. When
 * the app loses focus, past one-off entries are pruned. When it regains focus, and also at Awake,
 * CleanNotification is called.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LocalNotificationManager : SingletonMonoBehaviour<LocalNotificationManager>
{
    public class NotificationData
    {
        public string message;
        public DateTime time;
        public bool repeatDay;
    }


    private List<NotificationData> totalNotications = new List<NotificationData>();


    /// <summary>
    /// Builds the current date at the given hour, with minutes and seconds set to zero. The hour
    /// must be 0–23, or the DateTime constructor throws.
    /// </summary>
    public void RegisterMessage(string message, int hour, bool isRepeatDay)
    {
        var Year = System.DateTime.Now.Year;
        var Month = System.DateTime.Now.Month;
        var day = System.DateTime.Now.Day;
        var newDate = new System.DateTime(Year, Month, day, hour, 0, 0);
        RegisterMessage(message, newDate, isRepeatDay);
    }


    public void RegisterMessage(string message, System.DateTime newDate, bool isRepeatDay)
    {
        var tempData = new NotificationData();
        tempData.message = message;
        tempData.repeatDay = isRepeatDay;
        tempData.time = newDate;
        totalNotications.Add(tempData);
    }

    public void RegisterMessage(string message, System.DateTime newDate)
    {
        RegisterMessage(message, newDate, false);
    }

    void CheckLocalMessages()
    {
        // Iterating a sorted copy lets entries be removed from the real list inside the loop
        // without invalidating the enumerator.
        List<NotificationData> templist = new List<NotificationData>();
        templist.AddRange(totalNotications);

        templist.Sort((NotificationData data1, NotificationData data2) =>
        {
            return data1.time.CompareTo(data2.time);
        });

        int count = 1;

        foreach (var onedata in templist)
        {
            // Entries whose time has passed and that are not set to repeat daily are dropped;
            // repeating entries stay.
            if (System.DateTime.Now > onedata.time && !onedata.repeatDay)
            {
                totalNotications.Remove(onedata);
            }
            else
            {
                count++;
            }
        }
    }

    void RegisterNotification()
    {
    }

    protected override void Awake()
    {
        RegisterNotification();
        CleanNotification();
        base.Awake();
    }

    private void OnApplicationFocus(bool focus)
    {
        if (focus == false)
        {
            CheckLocalMessages();
        }
        else //移除
        {
            CleanNotification();
        }
    }

    public void CleanNotification()
    {
    }
}
