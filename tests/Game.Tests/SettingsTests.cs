using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// The shared services that every part rests on, from the jobs that use them: the sounds that a
/// panel plays through AudioManager.
/// </summary>
public class SettingsTests : IDisposable
{
    private readonly ZoneListener server = new ZoneListener();
    private readonly List<string> exceptions = new List<string>();

    public SettingsTests()
    {
        Application.logMessageReceived += OnLog;
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        server.Dispose();
    }

    private void OnLog(string condition, string stackTrace, LogType type)
    {
        if (type == LogType.Exception)
        {
            exceptions.Add(condition + "\n" + stackTrace);
        }
    }

    [Fact]
    public void TheTaskPanelsVoiceIsTheFirstSoundAndPlays()
    {
        Assert.True(server.EnterWorldMap("listener"));
        UICamera.SimulateClick(server.MenuBar("UI/LeftMenuComp/LeftMenuComp").TaskBtn.gameObject);
        AudioSource voice = null;
        Assert.True(ZoneListener.Pump(() => (voice = GameObject.Find("CommonSoundEffect")?.GetComponent<AudioSource>()) != null && voice.clip != null));
        EngineLoop.Run(0.5f);
        Assert.StartsWith("kiki_", voice.clip.name);
        Assert.Empty(exceptions.FindAll(e => e.Contains("AudioManager") || e.Contains("SoundEffect")));
    }
}
