/*
 * Drives loading-screen progress and tip text. A coroutine Task picks random tips for a set of
 * keys, shows one at once and then a new one every ten seconds. Progress fractions and messages
 * are pushed to registered callbacks through WeakAction.Execute, and each start stops the previous
 * Task first.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

public class LoadingManager : Singleton<LoadingManager>
{
    public List<Action<float>> onProgressChangeAction = new List<Action<float>>();
    public List<Action<string>> onMessageChangeAction = new List<Action<string>>();

    
    private Task showTipsTask;

    /// <summary>
    /// Keys the tip loop draws from. Each start call replaces them, and the loop reads them again
    /// on every pass.
    /// </summary>
    private int[] currentKeys = { 1, 2, 3, 4, 5, 6, 7 };
    private string currentMessage = string.Empty;
    public string CurrentMessage
    {
        get { return currentMessage; }
    }

    public void StartTipsMessage()
    {

        int[] keys = { 1, 2, 3, 4, 5, 6, 7 };
        StartTipsMessage(keys);
    }

    public void StartTipsMessage(int[] tipTyps)
    {
        currentKeys = tipTyps;

        StartShowTips();
    }

    //第一次启动时应该只显示 第一次启动的信息
    public void StartFirstLoadingMessage()
    {
        currentKeys = new int[] { 8 };

        StartShowTips();
    }

    private void StartShowTips()
    {
        StopTipsMessage();

        var newInfo = LoadTipsReader.instance.GetRandomTips(currentKeys);

        if (newInfo != null)
        {
            SetProgressMessage(newInfo.desc);
        }

        // The first tip is already shown above, so the loop's first pass replaces it at once and
        // only then waits ten seconds.
        showTipsTask = new Task(ShowTips(), true);
        showTipsTask.Start();
    }

    private IEnumerator ShowTips()
    {
        while (true)
        {
            var newInfo = LoadTipsReader.instance.GetRandomTips(currentKeys);
            if (newInfo != null)
            {
                SetProgressMessage(newInfo.desc);
            }
            yield return new WaitForSeconds(10.0f);
        }
    }

    public void StopTipsMessage()
    {
        if (showTipsTask != null)
        {
            showTipsTask.Stop();
            showTipsTask = null;
        }
    }

    public void SetProgress(int current, int all)
    {
        if (all == 0)
        {
            all = 1;
        }

        // Clamps the fraction to 0..1. A total of 0 becomes 1, so 3 of 0 gives 3 and is clamped to
        // 1; 1 of 200 gives 0.005, which is raised to 0.01; negative values become 0.
        float c_f = (float)current / (float)all;

        if (c_f < 0)
        {
            c_f = 0;
        }

        if (c_f != 0 && c_f < 0.01f)
        {
            c_f = 0.01f;   //极小值会显示0%
        }

        if (c_f > 1)
        {
            c_f = 1;
        }

        SetProgress(c_f);
    }

    public void SetProgress(float f)
    {
        WeakAction.Execute(onProgressChangeAction, f);
    }

    public void SetProgressMessage(string message)
    {
        currentMessage = message;
        WeakAction.Execute(onMessageChangeAction, message);
    }
}
