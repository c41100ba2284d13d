/*
 * Polls the device location at most every five minutes while a per-role opt-in flag is on and the
 * game is not in GamePlay, caching the last latitude and longitude. Update calls GetLocation,
 * which starts the service when it is stopped. Once the service is running, GetLocation reads a
 * fix, stops the service and records the time. A value of 360 marks an unknown coordinate, and
 * GetDistance returns float.MaxValue when either point has it.
 */
using System;
using UnityEngine;

public class LocationManager : SingletonMonoBehaviour<LocationManager>
{
    private static readonly float GetGPSTime = 60 * 5;
    private float lastGetTime = 0;

    private float mLastLatitude = 360f;
    private float mLastLongitude = 360f;

    private bool mStarting = false;
    private bool GetPrefs = false;

    /// <summary>
    /// The opt-in is read from PlayerPrefs, under a key containing RoleManager.instance.RoleId,
    /// only on first access; later reads use the cached value. The setter writes only when the
    /// value changes.
    /// </summary>
    public bool starting
    {
        get
        {
            if (!GetPrefs)
            {
                string LocationManager_GetLocation = string.Format("LocationManager_{0}_GetLocation", RoleManager.instance.RoleId);
                int tempint = PlayerPrefs.GetInt(LocationManager_GetLocation, 0);
                mStarting = tempint == 1 ? true : false;
                GetPrefs = true;
            }
            return mStarting;
        }
        set
        {
            if(mStarting != value)
            {
                string LocationManager_GetLocation = string.Format("LocationManager_{0}_GetLocation", RoleManager.instance.RoleId);
                PlayerPrefs.SetInt(LocationManager_GetLocation, value == true ? 1 : 0);
                mStarting = value;
                GetPrefs = true;
            }
        }
    }

    void Start()
    {
    }

    public float LastLatitude
    {
        get { return mLastLatitude; }
    }

    public float LastLongitude
    {
        get { return mLastLongitude; }
    }

    void GetLocation()
    {
        if (Input.location != null && starting)
        {
            if (Input.location.status == LocationServiceStatus.Running)
            {
                mLastLatitude = Input.location.lastData.latitude;
                mLastLongitude = Input.location.lastData.longitude;
                Input.location.Stop();
                try
                {
                    lastGetTime = UnityEngine.Time.realtimeSinceStartup;
                }
                catch (Exception e)
                {
                    lastGetTime = 0;
                    sdolib.DebugerLog.Log(e.Message + e.StackTrace);
                }
            }
            else if (Input.location.status == LocationServiceStatus.Stopped)
            {
                Input.location.Start();
            }
        }
    }


    public float GetDistance(float Latitude, float Longitude)
    {
        if (LastLatitude == 360f && LastLongitude == 360f)
        {
            return float.MaxValue;
        }

        if (Latitude == 360f && Longitude == 360f)
        {
            return float.MaxValue;
        }
        // The result of GameUtils.Distance is multiplied by 1000 before it is returned.
        return (float)GameUtils.Distance(Latitude, Longitude, LastLatitude, LastLongitude) * 1000;
    }

    void Update()
    {

        if (starting && (Input.location != null) && Input.location.isEnabledByUser)
        {
            // A lastGetTime of 0 means no fix has been taken yet, so the first poll runs at once
            // instead of after five minutes.
            if (UnityEngine.Time.realtimeSinceStartup >= lastGetTime + GetGPSTime || lastGetTime == 0)
            {
                if(GameManager.instance.state != GameState.GamePlay)
                {
                    GetLocation();
                }
            }
        }
        else
        {
            // When the flag is off or the user has disabled location, the cache resets to the
            // unknown marker.
            mLastLatitude = 360f;
            mLastLongitude = 360f;
        }
    }
}
