/*
 * Builds the game settings dialog on top of BaseDialogPanel and connects its toggles, sliders and
 * buttons to GameSetting, AudioManager, PreLoadManager and several cache owners. Awake only wires
 * handlers and the show/gray state of a few buttons. Start runs Init, which pushes stored render
 * and play-mode settings into the toggles. InitView fills graphics level, audio, per-user prompt
 * state and slider listeners, and decides whether the forced settings guide runs. Each toggle
 * handler writes that toggle's value back through GameSetting, so whatever InitView or Init read
 * must be written under the same setting type and key.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using RALSAVO;

public class GameSetNewPanel : BaseDialogPanel
{
    #region 画质离选项
	public UIToggle receivepower;	//接受组队邀请
	public UIToggle chat;           //接受私聊
    public UIToggle fullenergy;     //接受好友验证
    public UIToggle highRaffh;      //启用静态批量渲染
    public UIToggle social;     //接受活动信息
    public UIToggle arena;      //接受抽奖信息

	public UIToggle m_Moneyprompt;		//消费提示
	public UIToggle m_Roomprompt;		//包间已满
	public UIToggle m_Marryprompt;		//我要结婚
	public UIToggle m_demand;			//需要
	public UIToggle m_Autopreparation;	//新手自动挂机
    public UIToggle m_SeeIsShowChat; //是否显示聊天

	public UIToggle ClothingFlap;		//衣服摆动
	public UIToggle FullscreenEffects;	//全屏效果
	public UIToggle Shadow;				//头像阴影
	public UIToggle QualityHand;		//优质家园
	public UIToggle ReflectionEffect;	//镜面效果
	public UIToggle HidoRnament;		//隐藏装饰
    public UIToggle smoothly;			//流畅
	public UIToggle best;               //最佳
	public UIToggle high;               //高
	public UIToggle recommended;        //推荐

	public UIToggle soundTog;           //音效UI的开关
	public UIToggle musicTog;           //背景音乐UI的开关
	public UIToggle hitSoungTog;        //游戏打击音效的开关(音游模式下的游戏中播放的人物动作声和打击的声音)
	public UISlider soundBar;           //音效的Slider
	public UISlider musicBar;           //背景音乐的Slider
	public UISlider hitSoungBar;        //游戏打击音效的Slider
	public UIGrayWidget MusicGray;      //背景音乐变灰组件
	public UIGrayWidget SoundGray;      //音效变灰组件
	public UIGrayWidget HitSoundGray;   //游戏打击音效变灰组件
	/// <summary>
	/// Reset through ChangeTabel and in Start so the table lays its rows out again after they
	/// change.
	/// </summary>
	public UITable m_table;
	public UIToggle Au_norma;
	public UIToggle Au_speed;
	public UIToggle rhythm_norma;
	public UIToggle rhythm_speed;

	public UIToggle Close_sence;
	public UIToggle Close_team;
	public UIToggle Close_effect;
	public UIToggle Lock_camera;
	public GameObject BtndownLoad;

	public UIToggle Au_Three_means;
	public UIToggle Au_The_thumb;
	public UIToggle rhythm_Left;
	public UIToggle rhythm_Right;

	public GameObject Clearfile;
    /// <summary>
    /// Clicking this raises the static Action_GameBeatPointSet event rather than handling anything
    /// inside the panel.
    /// </summary>
    public GameObject BeatPointSet;
    /// <summary>
    /// Filled from outside through Setlbltime; the panel never sets it itself.
    /// </summary>
    public UILabel lbltime;
    /// <summary>
    /// Shown and clickable only when SDKManager reports a user centre; otherwise it is hidden in
    /// Awake.
    /// </summary>
    public GameObject GameCenter;
    public GameObject checkFile;
    #endregion
    /// <summary>
    /// Static, so subscribers live outside any single panel instance and are shared by all of them.
    /// </summary>
    public static event Action Action_GameBeatPointSet;
	protected override void Awake()
	{
		// Handlers are attached here, not in the Inspector. Each group shares one callback that
		// works out which toggle fired by comparing the sender with the field's gameObject.
		UIEventListener.Get(BtndownLoad.gameObject).onClick = DownLoad;
        UIEventListener.Get(checkFile.gameObject).onClick = CheckFileCrc;

		// Play-mode toggles use onSelect, which also fires with state false on deselect;
		// OnplayModeSet ignores those calls.
		UIEventListener.Get(Au_norma.gameObject).onSelect = OnplayModeSet;
		UIEventListener.Get(Au_speed.gameObject).onSelect = OnplayModeSet;
		UIEventListener.Get(rhythm_norma.gameObject).onSelect = OnplayModeSet;
		UIEventListener.Get(rhythm_speed.gameObject).onSelect = OnplayModeSet;
		UIEventListener.Get(Au_The_thumb.gameObject).onSelect = OnplayModeSet;
		UIEventListener.Get(rhythm_Left.gameObject).onSelect = OnplayModeSet;
		UIEventListener.Get(rhythm_Right.gameObject).onSelect = OnplayModeSet;
		UIEventListener.Get(Au_Three_means.gameObject).onSelect = OnplayModeSet;

		UIEventListener.Get(Close_sence.gameObject).onClick = OnSenceSet;
		UIEventListener.Get(Close_team.gameObject).onClick = OnSenceSet;
		UIEventListener.Get(Close_effect.gameObject).onClick = OnSenceSet;
		UIEventListener.Get(Lock_camera.gameObject).onClick = OnSenceSet;

        UIEventListener.Get(smoothly.gameObject).onSelect = OnSelect;
		UIEventListener.Get(best.gameObject).onSelect = OnSelect;
        UIEventListener.Get(high.gameObject).onSelect = OnSelect;
        UIEventListener.Get(recommended.gameObject).onSelect = OnSelect;

        UIEventListener.Get(receivepower.gameObject).onClick = OnClick;
		UIEventListener.Get(chat.gameObject).onClick = OnClick;
        UIEventListener.Get(fullenergy.gameObject).onClick = OnClick;
        UIEventListener.Get(highRaffh.gameObject).onClick = OnClick;        
        UIEventListener.Get(arena.gameObject).onClick = OnClick;
        UIEventListener.Get(social.gameObject).onClick = OnClick;

		UIEventListener.Get(m_Moneyprompt.gameObject).onClick = OnPromptClick;
		UIEventListener.Get(m_Roomprompt.gameObject).onClick = OnPromptClick;
		UIEventListener.Get(m_Marryprompt.gameObject).onClick = OnPromptClick;
		UIEventListener.Get(m_demand.gameObject).onClick = OnPromptClick;
		UIEventListener.Get(m_Autopreparation.gameObject).onClick = OnPromptClick;
        UIEventListener.Get(m_SeeIsShowChat.gameObject).onClick = OnPromptClick;

		UIEventListener.Get(ClothingFlap.gameObject).onClick = OnRecommendedClick;
		UIEventListener.Get(FullscreenEffects.gameObject).onClick = OnRecommendedClick;
		UIEventListener.Get(Shadow.gameObject).onClick = OnRecommendedClick;
		UIEventListener.Get(QualityHand.gameObject).onClick = OnRecommendedClick;
		UIEventListener.Get(HidoRnament.gameObject).onClick = OnRecommendedClick;
		UIEventListener.Get(ReflectionEffect.gameObject).onClick = OnRecommendedClick;

		UIEventListener.Get(soundTog.gameObject).onClick = OnSoundTog;
		UIEventListener.Get(musicTog.gameObject).onClick = OnMusicTog;
		UIEventListener.Get(hitSoungTog.gameObject).onClick = OnBelroRaSoundTog;
        UIEventListener.Get(BeatPointSet).onClick = GameBeatPointSet;
		
		UIEventListener.Get(Clearfile).onClick = ClearFile;

        // The account-centre entry only appears when the SDK offers one, so the click handler is
        // attached only in that case.
        if (SDKManager.HaveUserCentre())
        {
            Utility.Show(GameCenter, true);
            UIEventListener.Get(GameCenter).onClick = (go) => SDKManager.ShowUserCentre();
        }
        else
        {
            Utility.Hide(GameCenter);
        }

        // When the full external package is already present, the download button is grayed. Its
        // click handler is still attached.
        if (PreLoadManager.instance.HasPackage(MultiExternalPackage.Total))
        {
            UIGrayWidget.Get(BtndownLoad).Gray = true;           
        }
	}

    private void CheckFileCrc(GameObject go)
    {
        // All CRC work is handed to PreLoadManager; the panel does not wait for a result or read
        // one.
        PreLoadManager.instance.CheckAllFileCrc();
    }

	private void DownLoad(GameObject go)
	{
		PreLoadManager.instance.LoadPackage(MultiExternalPackage.Total);
	}

	private void ClearFile(GameObject go)
	{
        // The caches are cleared only after the user answers OK in the confirm box; Cancel leaves
        // everything as it is. The title and text come from string-table keys. The voice cache is
        // skipped when no GVoiceManager instance exists, so that branch cannot throw on a missing
        // manager.
        MessageBoxManager.instance.ShowMessageBox(Singleton<StringTableReader>.instance.GetItem("GameSet1"), Singleton<StringTableReader>.instance.GetItem("GameSet2"), UIPath.MessageBox, (result) => { if (result == MessageBoxManager.Result.OK) { ChatManager.instance.ClearRecordCache(); COSManager.clearCache(); PhotoManager.clearCache(); TakeScreenShot.clearCache(); if (GVoiceManager.instance != null) { GVoiceManager.instance.ClearVoiceFileCache(); } } }, MessageBoxManager.Style.CancleAndOK);
	}

	/// <summary>
	/// Maps each play-mode toggle to one boolean in GameSetting. Each pair writes opposite values
	/// to one setting type: rhythm_norma false and rhythm_speed true for Taiko speed,
	/// Au_Three_means true and Au_The_thumb false for the AU layout, rhythm_Right true and
	/// rhythm_Left false for the Taiko layout. Init reads the same settings back with matching
	/// negation.
	/// </summary>
	private void OnplayModeSet(GameObject go, bool state)
	{
		// Without this guard the deselect event from the toggle being turned off would write the
		// opposite value right after the select event.
		if (!state)
			return;

		// The Au_norma and Au_speed branches write nothing, so picking either one changes no
		// stored setting.
		if (go == Au_norma.gameObject)//普通模式（模式1）
		{
		}
		else if (go == Au_speed.gameObject)//疾速模式(模式2)
		{
		}
		else if (go == rhythm_norma.gameObject)//标准模式(模式1)
		{
			GameSetting.SetGamePlaySpeed(GameSetting.SettingType.Setting_GamePlay_Speed_Taiko, false);
		}
		else if (go == rhythm_speed.gameObject)//高速模式(模式2)
		{
			GameSetting.SetGamePlaySpeed(GameSetting.SettingType.Setting_GamePlay_Speed_Taiko, true);
		}
		else if (go == Au_Three_means.gameObject)//音游界面（模式1）
		{
			GameSetting.SetGamePlaySpeed(GameSetting.SettingType.Setting_GamePlay_UI_AU, true);
		}
		else if (go == Au_The_thumb.gameObject)//音游界面（模式2）
		{
			GameSetting.SetGamePlaySpeed(GameSetting.SettingType.Setting_GamePlay_UI_AU, false);
		}
		else if (go == rhythm_Right.gameObject)//节奏大师界面（模式1）
		{
			GameSetting.SetGamePlaySpeed(GameSetting.SettingType.Setting_GamePlay_UI_Taiko, true);
		}
		else if (go == rhythm_Left.gameObject)//节奏大师界面（模式2）
		{
			GameSetting.SetGamePlaySpeed(GameSetting.SettingType.Setting_GamePlay_UI_Taiko, false);
		}
	}

	/// <summary>
	/// Passes the clicked toggle's current value straight to SetSettingInGame for its setting type.
	/// Init reads these four back with GetBooleanSetting under the same types.
	/// </summary>
	private void OnSenceSet(GameObject go)
	{
		if (go == Close_sence.gameObject)
		{
			GameSetting.SetSettingInGame(GameSetting.SettingType.Setting_Game_Scene, Close_sence.value);
		}

		else if (go == Close_team.gameObject)
		{
			GameSetting.SetSettingInGame(GameSetting.SettingType.Setting_Game_Player, Close_team.value);
		}

		else if (go == Close_effect.gameObject)
		{
			GameSetting.SetSettingInGame(GameSetting.SettingType.Setting_Game_Effect, Close_effect.value);
		}

		else if (go == Lock_camera.gameObject)
		{
			GameSetting.SetSettingInGame(GameSetting.SettingType.Setting_Game_Camera, Lock_camera.value);
		}
	}

    void OnDestroy()
    {
        // Re-applies the stored graphics level when the panel is destroyed. It passes true as the
        // second argument, which OnSelect's calls leave out.
        GameSetting.SetGraphicsLevel(GameSetting.GetGraphicsLevel(), true);
	}

	/// <summary>
	/// 关闭游戏设置面板
	/// 处理游戏设置面板的特性
	/// </summary>
	/// <param name="go"></param>
	void Close(GameObject go)
	{
        // Closing goes through UIManager with the panel's path, so OnDestroy above runs as part of
        // it.
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.GameSetNewPanel);
	}
    /// <summary>
    /// 修改游戏音量
    /// </summary>
    public void OnValueChangeSound()
    {
	    // Slider values go straight to GameSetting. These three handlers are only registered on
	    // the sliders' onChange in InitView.
	    GameSetting.SetSEVolume(soundBar.value);
    }
    /// <summary>
    /// 修改背景音乐音量
    /// </summary>
    public void OnValueChangeMusic()
    {
	    GameSetting.SetBGVolume(musicBar.value);
    }

    /// <summary>
    /// 修改游戏打击音效音量
    /// </summary>
    public void OnValueChangeBelroRa()
    {
	    GameSetting.SetBelroRaSEVolume(hitSoungBar.value);
    }
    /// <summary>
    /// 音效按钮变化
    /// </summary>
    /// <param name="go"></param>
    private void OnSoundTog(GameObject go)
    {
        // Graying follows the toggle's new value: turned off gives gray true.
        // AudioManager.ToggleSound then flips the audio state itself and is not given the toggle
        // value.
        SoundGray.Gray = !soundTog.value;
		AudioManager.instance.ToggleSound();
    }
    /// <summary>
    /// （音游界面游戏背景）音乐按钮变化
    /// </summary>
    /// <param name="go"></param>
    private void OnMusicTog(GameObject go)
    {
        MusicGray.Gray = !musicTog.value;
		AudioManager.instance.ToggleMusic();
    }
    /// <summary>
    /// （音游界面游戏打击音效）音效按钮变化
    /// </summary>
    /// <param name="go"></param>
    private void OnBelroRaSoundTog(GameObject go)
    {
        HitSoundGray.Gray = !hitSoungTog.value;
		AudioManager.instance.ToggleBelroRaSound();
    }

    /// <summary>
    /// Fills the view from stored state. It must run before the sliders react to user input,
    /// because the onChange listeners are added only at its end.
    /// </summary>
    public void InitView()
    {
	    int settingLevel = GameSetting.GetGraphicsLevel();
	    // Exactly one of the four graphics toggles becomes true, the one whose enum value equals
	    // the stored level.
	    smoothly.value = settingLevel == (int) GameSetting.GraphicsLevel.Smoothly;
	    best.value = settingLevel == (int) GameSetting.GraphicsLevel.Best;
	    high.value = settingLevel == (int) GameSetting.GraphicsLevel.High;
	    recommended.value = settingLevel == (int) GameSetting.GraphicsLevel.Recommended;

	    // A stored 0, or a missing key, means on. For example, "soundTog" stored as 1 gives
	    // soundTog.value false, and later SoundGray.Gray true.
	    soundTog.value = PlayerPrefs.GetInt("soundTog",  0) == 0;
	    musicTog.value = PlayerPrefs.GetInt("musicTog",  0) == 0;
	    hitSoungTog.value = PlayerPrefs.GetInt("belroRaSoundTog",  0) == 0;
		soundBar.value = Convert.ToSingle(GameSetting.GetSEVolume());
	    musicBar.value = Convert.ToSingle(GameSetting.GetBGVolume());
	    hitSoungBar.value = Convert.ToSingle(GameSetting.GetBelroRaSEVolume());

		// Prompt settings are read with Const.UserId. OnPromptClick writes them with the same id,
		// so both sides must keep passing it.
		m_Moneyprompt.value = GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_Game_Moneyprompt, Const.UserId);
		m_Roomprompt.value = GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_Game_Roomprompt, Const.UserId);
		m_Marryprompt.value = GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_Game_Marrypromp, Const.UserId);
		m_demand.value = GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_Game_demand, Const.UserId);
		m_Autopreparation.value = GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_Game_Autopreparation, Const.UserId);
        m_SeeIsShowChat.value = GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_Game_SeeIsShowChat, Const.UserId);

        // Gray state is set here from the toggle values, because the toggle handlers only update
        // it when the user clicks.
        SoundGray.Gray = !soundTog.value;
        MusicGray.Gray = !musicTog.value;
        HitSoundGray.Gray = !hitSoungTog.value;
		ChangeTabel();

		// The listeners are added after the slider values are assigned above, so loading the
		// stored volumes does not call these handlers.
		EventDelegate.Add(soundBar.onChange, OnValueChangeSound);
		EventDelegate.Add(musicBar.onChange, OnValueChangeMusic);
		EventDelegate.Add(hitSoungBar.onChange, OnValueChangeBelroRa);
        // The forced guide starts only when the role lacks the settings data flag and that guide
        // is not already the current one. In that case the close button is wired only after
        // WaitOnClick's delay, so the panel cannot be closed for the first three seconds.
        if (!RoleManager.instance.HasDataFlag(GameDataFlag.enmDateFlag_Setting) && Singleton<GuideProxy>.instance.curType != GuideType.GameSetGuide)
        {
	        Singleton<GuideProxy>.instance.ForceGuide(GuideType.GameSetGuide, 2);
	        StartCoroutine(WaitOnClick());
        }
        else
        {
	        UIEventListener.Get(this.transform.Find("bg/btnclose").gameObject).onClick = Close;
        }      
    }

    IEnumerator WaitOnClick()
    {
	    // Waits three seconds in real time, through WaitForRealSecends, and then makes the close
	    // button work.
	    yield return StartCoroutine(new WaitForRealSecends(3f));
	    UIEventListener.Get(this.transform.Find("bg/btnclose").gameObject).onClick = Close;
    }

    /// <summary>
    /// Sets the graphics level from whichever of the four graphics toggles was selected; deselect
    /// events (state false) are ignored.
    /// </summary>
    private void OnSelect(GameObject go, bool state)
	{
		if (!state)
			return;

		if (go == smoothly.gameObject)
		{
			GameSetting.SetGraphicsLevel((int)GameSetting.GraphicsLevel.Smoothly);
		}
		else if (go == best.gameObject)
		{
			GameSetting.SetGraphicsLevel((int)GameSetting.GraphicsLevel.Best);
		}
		else if (go == high.gameObject)
		{
			GameSetting.SetGraphicsLevel((int)GameSetting.GraphicsLevel.High);
		}
		else if (go == recommended.gameObject)
		{
			GameSetting.SetGraphicsLevel((int)GameSetting.GraphicsLevel.Recommended);
        }
        else
        {
            // Stores the sender's name under "CbSet" for any object that is not one of the four
            // graphics toggles.
            PlayerPrefs.SetString("CbSet", go.name);
        }
    }

	public void ChangeTabel()
	{
		m_table.repositionNow =true;
	}

	/// <summary>
	/// Writes render options with string.Empty as the key argument, matching the reads in Init.
	/// </summary>
	private void OnRecommendedClick(GameObject go)
	{
		if (go == ClothingFlap.gameObject)
		{
			GameSetting.SetBooleanSetting(GameSetting.SettingType.Setting_DynamicBone, ClothingFlap.value, string.Empty);
		}

		else if (go == FullscreenEffects.gameObject)
		{
			// One toggle drives three settings: Bloom, Sunshafts and Glow. Init restores the
			// toggle from Bloom alone, so the three must be written together to keep it accurate.
			GameSetting.SetBooleanSetting(GameSetting.SettingType.Setting_Bloom, FullscreenEffects.value, string.Empty);
			GameSetting.SetBooleanSetting(GameSetting.SettingType.Setting_Sunshafts, FullscreenEffects.value, string.Empty);		//god ray
			GameSetting.SetBooleanSetting(GameSetting.SettingType.Setting_Glow, FullscreenEffects.value, string.Empty);
		}
		else if (go == Shadow.gameObject)
		{
			GameSetting.SetBooleanSetting(GameSetting.SettingType.Setting_AvatarShadow, Shadow.value, string.Empty);
		}

		else if (go == QualityHand.gameObject)
		{
			GameSetting.SetBooleanSetting(GameSetting.SettingType.Setting_Finger, QualityHand.value, string.Empty);
		}

		else if (go == ReflectionEffect.gameObject)
		{
			GameSetting.SetBooleanSetting(GameSetting.SettingType.Setting_Mirror, ReflectionEffect.value, string.Empty);
		}

		else if (go == HidoRnament.gameObject)
		{
			GameSetting.SetBooleanSetting(GameSetting.SettingType.Setting_AvatarHideDecoration, HidoRnament.value, string.Empty);
		}
	}

	/// <summary>
	/// Mirrors the reads in InitView: each prompt toggle writes its value under its own setting
	/// type with Const.UserId.
	/// </summary>
	private void OnPromptClick(GameObject go)
	{
		//提示
		if (go == m_Moneyprompt.gameObject)
		{
			GameSetting.SetBooleanSetting(GameSetting.SettingType.Setting_Game_Moneyprompt, m_Moneyprompt.value, Const.UserId);
		}

		else if (go == m_Roomprompt.gameObject)
		{
			GameSetting.SetBooleanSetting(GameSetting.SettingType.Setting_Game_Roomprompt, m_Roomprompt.value, Const.UserId);
		}

		else if (go == m_Marryprompt.gameObject)
		{
			GameSetting.SetBooleanSetting(GameSetting.SettingType.Setting_Game_Marrypromp, m_Marryprompt.value, Const.UserId);
		}

		else if (go == m_demand.gameObject)
		{
			GameSetting.SetBooleanSetting(GameSetting.SettingType.Setting_Game_demand, m_demand.value, Const.UserId);
		}

		else if (go == m_Autopreparation.gameObject)
		{
			GameSetting.SetBooleanSetting(GameSetting.SettingType.Setting_Game_Autopreparation, m_Autopreparation.value, Const.UserId);
		}

        else if (go == m_SeeIsShowChat.gameObject)
        {
            GameSetting.SetBooleanSetting(GameSetting.SettingType.Setting_Game_SeeIsShowChat, m_SeeIsShowChat.value, Const.UserId);
        }
    }

	/// <summary>
	/// Of these branches only highRaffh does anything.
	/// </summary>
	private void OnClick(GameObject go)
	{
		if (go == receivepower.gameObject)//接受组队邀请
		{
		}

		else if (go == chat.gameObject)//接受私聊
		{
        }

		else if (go == fullenergy.gameObject)//接受好友验证
		{
        }
		else if (go == highRaffh.gameObject)
		{
			// Only in development builds does this flip NoticProxy's lock state and fire its lock
			// event; in release builds the click has no effect.
			if (Debug.isDebugBuild)
			{
				NoticProxy.instance._LockState = !NoticProxy.instance._LockState;
				NoticProxy.instance.RespTriggerLockEvent();
			}
		}

		else if (go == social.gameObject)//接受活动信息
		{
		}

		else if (go == arena.gameObject)//接受抽奖信息
		{
		}
	}

    /// <summary>
    /// Init runs before the first frame, and the table is then marked for relayout, because toggle
    /// states set in Init can change the rows.
    /// </summary>
    void Start()
    {
        Init();
		m_table.repositionNow = true;
    }

    /// <summary>
    /// Sets toggles with Set from stored values. The Unity null checks let the method run when a
    /// toggle field is not assigned. Negated reads pair with the negated writes in OnplayModeSet.
    /// For example, a stored Taiko speed of true sets rhythm_norma off and rhythm_speed on.
    /// </summary>
    void Init()
    {
	    int setting = GameSetting.GetGraphicsLevel();
        // Only the first assigned toggle in this else-if chain is set here; InitView assigns all
        // four graphics toggles.
        if (smoothly)
            smoothly.Set(setting == (int)GameSetting.GraphicsLevel.Smoothly);
        else if(best)
            best.Set(setting == (int)GameSetting.GraphicsLevel.Best);
        else if (high)
            high.Set(setting == (int)GameSetting.GraphicsLevel.High);
        else if (recommended)
            recommended.Set(setting == (int)GameSetting.GraphicsLevel.Recommended);

        if (ClothingFlap)
            ClothingFlap.Set(GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_DynamicBone, string.Empty));

        if (FullscreenEffects)
            FullscreenEffects.Set(GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_Bloom, string.Empty));

        if (Shadow)
            Shadow.Set(GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_AvatarShadow, string.Empty));

        if (QualityHand)
            QualityHand.Set(GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_Finger, string.Empty));

        if (ReflectionEffect)
            ReflectionEffect.Set(GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_Mirror, string.Empty));

        if (HidoRnament)
            HidoRnament.Set(GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_AvatarHideDecoration, string.Empty));

        if (rhythm_norma != null)
            rhythm_norma.Set(!GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_GamePlay_Speed_Taiko, string.Empty));

        if (rhythm_speed)
            rhythm_speed.Set(GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_GamePlay_Speed_Taiko, string.Empty));

        if (Au_Three_means)
            Au_Three_means.Set(GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_GamePlay_UI_AU, string.Empty));

        if (Au_The_thumb)
            Au_The_thumb.Set(!GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_GamePlay_UI_AU, string.Empty));

        if (rhythm_Right)
            rhythm_Right.Set(GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_GamePlay_UI_Taiko, string.Empty));

        if (rhythm_Left)
            rhythm_Left.Set(!GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_GamePlay_UI_Taiko, string.Empty));

        if (Close_sence)
            Close_sence.Set(GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_Game_Scene, string.Empty));

        if (Close_team)
            Close_team.Set(GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_Game_Player, string.Empty));

        if (Close_effect)
            Close_effect.Set(GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_Game_Effect, string.Empty));

        if (Lock_camera)
            Lock_camera.Set(GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_Game_Camera, string.Empty));
    }

	void Update()
	{

	}

	private void GameBeatPointSet(GameObject go)
	{
		// Invokes the static event directly, so it relies on at least one subscriber being
		// attached when the button is clicked.
		Action_GameBeatPointSet();
	}
    public void Setlbltime(string time)
    {
        // Only replaces the label's text; the format of the string is set by the caller.
        lbltime.text = time;
    }
}
