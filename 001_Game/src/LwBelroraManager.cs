/*
 * Sets up a left/right mode by handing play to an LwMainCore and its LwBelroraPanel view, while
 * the Real methods and SendKeysResultToServer pass the base class's event actions to them.
 * LoadGame builds and loads the core, and StartGame fetches the panel and links it with the core,
 * so LoadGame has to have built a core first; StopGame drops both references. GetComboEffectId
 * maps a combo to a role effect through a threshold table.
 */
using UnityEngine;
using RALSAVO;
using System.Collections.Generic;

/// <summary>
/// 左右彈触模式
/// </summary>
public class LwBelroraManager : BasePlayTypeManager<LwBelroraManager> {
    private LwMainCore _core; // 游戏核心类
    private LwBelroraPanel _iview;

    List<ComboInfo> ComboInfos = new List<ComboInfo>();


    /// <summary>
    /// Thresholds are stored from highest to lowest, because GetComboEffectId returns the first one
    /// the combo reaches.
    /// </summary>
    public LwBelroraManager()
    {
        if (ComboInfos.Count == 0)
        {
            //FeverTime，对应6个Combo
            ComboInfo combo2 = new ComboInfo();
            combo2.iCombo = 6;
            combo2.iRoleEffectId = 5;
            ComboInfos.Add(combo2);

            //Fever，对应4个Combo
            ComboInfo combo1 = new ComboInfo();
            combo1.iCombo = 4;
            combo1.iRoleEffectId = 4;
            ComboInfos.Add(combo1);

            //SuperNiceRole，对应2个Combo
            ComboInfo combo = new ComboInfo();
            combo.iCombo = 2;
            combo.iRoleEffectId = 3;
            ComboInfos.Add(combo);

            //Common
            ComboInfo comboThird = new ComboInfo();
            comboThird.iCombo = 1;
            comboThird.iRoleEffectId = -1;
            ComboInfos.Add(comboThird);
        }
    }
	
    /// <summary>
    /// 展示准备
    /// </summary>
    public void RealReadyGo()
    {
        ReadyGoAction();
    }

    /// <summary>
    /// 展示显示时间轴标识
    /// </summary>
    public void RealShowTime(bool b)
    {
        ShowTimeAction(b);
    }

    public void RealScoreChange(int score)
    {
        ScoreChangeAction(score);
    }

    /// <summary>
    /// 展示bonus表演启动或者关闭
    /// </summary>
    public void RealBonusShow(bool b)
    {
        BonusShowAction(b);
    }

    public void RealComboChange(int combo)
    {
        ComboChangeAction(combo);
    }

    /// <summary>
    /// 读取游戏数据
    /// </summary>
    public void LoadGameSong(GameInfo gameinfo, SongInfo song) {
        // A new core is created on every load.
        _core = new LwMainCore(false);
        _core.startUp();
        _core.LoadGameSong(gameinfo, song);
		
    }

    public void setIView(LwBelroraPanel view) 
	{
        // The view gets the core before the core gets the view, and then the core starts its view
        // side.
        _iview = view;
		_iview.setCore(_core);
		
		_core.setICAndView(_iview);
		_core.startUpView();
    }

	 /// <summary>
	 /// 游戏彻底停止
	 /// </summary>
    public override void StopGame() {
        _core = null;
        _iview = null;
    }

    /// <summary>
    /// 按键序列
    /// </summary>
    public void SendKeysResultToServer(RoundResult data)
    {
        RoundEndAction(data);
    }

    /// <summary>
    /// 读取歌曲数据
    /// </summary>
    public override void LoadGame(GameInfo game)
    {
        if (game == null)
        {
            return;
        }

        SongInfo song = Singleton<MusicInfoManager>.instance.GetSongInfo(game.nSongID);
        if (song == null)
        {
            return;
        }

        // Without round data no core is built here, so StartGame links the panel with whatever
        // core is already held.
        if (game.round != null)
            LoadGameSong(game, song);
    }

    public override void StartGame()
    {
        LwBelroraPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<LwBelroraPanel>(this.UIName);
        setIView(panel);
    }

    public override string HumanName
    {
    	get { return LanguageManager.Get("LwMode"); }
    }

    public override string UIName
    {
        get { return UIPath.LwBelroraPanel; }
    }

    public override int GetComboEffectId(int combo)
    {
        if (combo <= 0)
        {
            return -1;
        }

        // The sound plays on every call with a combo of exactly 6.
        if (combo == 6)
        {
            SingletonMonoBehaviour<AudioManager>.instance.Play("effect/socrazy");
        }

        // Combo 5 first reaches 4 and returns 4; combo 9 returns 5; combo 1 returns -1.
        for (int i = 0; i < ComboInfos.Count; i++)
        {
            if (combo >= ComboInfos[i].iCombo)
            {
                return ComboInfos[i].iRoleEffectId;
            }
        }

        return -1;
    }


}
