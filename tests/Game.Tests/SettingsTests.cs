using System;
using System.Collections.Generic;
using System.IO;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// The shared services that every part rests on, from the jobs that use them: the sounds that a
/// panel plays through AudioManager; the settings panel's choices and volumes, kept for the next time it opens, and its
/// cache clearing behind a confirm box; the loading screen's tips; an effect of the effects sheet.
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

    private GameSetNewPanel OpenSettings()
    {
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").SettingBtn.gameObject);
        GameSetNewPanel panel = null;
        Assert.True(ZoneListener.Pump(() => (panel = UIManager.instance.GetPanelComp<GameSetNewPanel>(UIPath.GameSetNewPanel, false)) != null));
        EngineLoop.Run(0.5f);
        return panel;
    }

    [Fact]
    public void SettingsChosenOnThePanelAreThereWhenItOpensAgain()
    {
        Assert.True(server.EnterWorldMap("settler"));
        int level = GameSetting.GetGraphicsLevel();
        try
        {
            GameSetNewPanel panel = OpenSettings();
            // One quality a time: the choice is a radio group, and the chosen one stays chosen when clicked.
            UICamera.SimulateClick(panel.smoothly.gameObject);
            Assert.True(panel.smoothly.value);
            UICamera.SimulateClick(panel.best.gameObject);
            Assert.True(panel.best.value);
            Assert.False(panel.smoothly.value);
            Assert.True(panel.m_Moneyprompt.value);
            UICamera.SimulateClick(panel.m_Moneyprompt.gameObject);
            // The first opening holds its close button back while the settings guide runs.
            EngineLoop.Run(3.5f);
            UICamera.SimulateClick(panel.transform.Find("bg/btnclose").gameObject);
            Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanel(UIPath.GameSetNewPanel) == null));
            EngineLoop.Run(0.5f);

            panel = OpenSettings();
            Assert.True(panel.best.value);
            Assert.False(panel.smoothly.value);
            Assert.False(panel.m_Moneyprompt.value);
        }
        finally
        {
            GameSetting.SetGraphicsLevel(level);
        }
    }

    [Fact]
    public void VolumeSliderDraggedOnThePanelSetsTheMusicVolumeAndIsThereWhenItOpensAgain()
    {
        Assert.True(server.EnterWorldMap("mixer"));
        GameSetNewPanel panel = OpenSettings();
        Assert.Equal(1f, panel.musicBar.value);
        // The thumb dragged half the bar's length to the left: half the music's volume.
        UICamera.SimulateDrag(panel.musicBar.gameObject, new Vector2(-150, 0));
        UICamera.SimulateRelease();
        Assert.Equal(0.5f, panel.musicBar.value, 3);
        Assert.Equal(0.5f, SingletonMonoBehaviour<AudioManager>.instance.BgVolume, 3);
        EngineLoop.Run(3.5f);
        UICamera.SimulateClick(panel.transform.Find("bg/btnclose").gameObject);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanel(UIPath.GameSetNewPanel) == null));
        EngineLoop.Run(0.5f);

        panel = OpenSettings();
        Assert.Equal(0.5f, panel.musicBar.value, 3);
        Assert.Equal(1f, panel.soundBar.value);
    }

    [Fact]
    public void TheDancesLoadingScreenShowsATipOfItsKinds()
    {
        DanceMatchTests.ClickStart(server, PlayType.LW, "tipreader");
        GameLoadingPanel loading = null;
        Assert.True(ZoneListener.Pump(() => (loading = UIManager.instance.GetPanelComp<GameLoadingPanel>(UIPath.GamePlayLoadingPanel, false)) != null && loading.label.text != ""));
        // The game's loading asks for the tips of kinds 3 and 5 (the loadtips sheet's "dance" tips).
        Assert.Equal("Keep to the beat: a late key is a miss.", loading.label.text);
    }

    [Fact]
    public void CacheIsClearedOnlyWhenTheConfirmBoxIsAnsweredOK()
    {
        Assert.True(server.EnterWorldMap("cleaner"));
        Directory.CreateDirectory(TakeScreenShot.GetDirectory());
        string shot = TakeScreenShot.GetDirectory() + "kept.jpg";
        File.WriteAllBytes(shot, new byte[] { 1 });
        GameSetNewPanel panel = OpenSettings();
        foreach (string answer in new[] { "CancleBtn", "OKBtn" })
        {
            UICamera.SimulateClick(panel.Clearfile);
            MessageBoxPanel box = null;
            Assert.True(ZoneListener.Pump(() => (box = UIManager.instance.GetPanelComp<MessageBoxPanel>(UIPath.MessageBox, false)) != null && box.gameObject.activeSelf));
            Assert.Equal("Delete the saved voices, photos and screenshots?", box.transform.Find("Content").GetComponent<UILabel>().text);
            UICamera.SimulateClick(box.transform.Find(answer).gameObject);
            Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanel(UIPath.MessageBox) == null || !UIManager.instance.GetPanel(UIPath.MessageBox).activeSelf));
            // Cancel keeps the saved screenshot; OK deletes it.
            Assert.Equal(answer == "CancleBtn", File.Exists(shot));
        }
    }

    [Fact]
    public void FirstPayPanelPlaysItsEffectFromThePackagedBundleAndStopsItOnClose()
    {
        Assert.True(server.EnterWorldMap("effector"));
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").FirstPayBtn.gameObject);
        // Effect 110 of the effects sheet: its bundle (effect/firstpay_show.ab) is read with a plain WWW.
        Transform root = null;
        Assert.True(ZoneListener.Pump(() => (root = GameObject.Find("Effect Root")?.transform) != null && root.Find("firstpay_show(Clone)") != null));
        UICamera.SimulateClick(UIManager.instance.GetPanel(UIPath.FirstPayPanel).transform.Find("m_maskbk").gameObject);
        Assert.True(ZoneListener.Pump(() => root.Find("firstpay_show(Clone)") == null));
    }
}
