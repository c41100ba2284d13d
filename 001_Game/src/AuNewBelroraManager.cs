/*
 * Loads a song for this mode by choosing a key pattern from the song ID's difficulty digit and
 * building round data. The rounds come from server-supplied data when the game carries them, and
 * otherwise from the song's tempo and round count. A start method then creates an AuNewMainCore
 * over that round data, sets its callbacks and tells the panel to start. The round data must
 * therefore be loaded first. Combo counts map to role effect IDs through a table ordered from the
 * highest threshold down.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using sdolib;
using UnityEngine;

/// <summary>
/// Pairs a minimum combo count with the role effect ID used once that count is reached.
/// </summary>
public class ComboInfo
{
	public int iCombo;
	public int iRoleEffectId;
}

public class AuNewBelroraManager : BasePlayTypeManager<AuNewBelroraManager>  
{
	public bool isCheat = false;

	public Action<int> AUStart;

    private AuKeyBuilder _akb;

    private RoundCollector _rc;

    private AuNewMainCore _core;

    private IAUNewViewer _iview;

    private InteractController _ic;
	[HideInInspector]
	public float missTime = 300;

	[HideInInspector]
    public float goodTime = 250;

	[HideInInspector]
    public float greatTime = 200;

	[HideInInspector]
    public float perfectTime = 100;
	// 简单： 低难度   复杂： 高难度 
    string _difficultyNormal = "1,11,11,111,111,111,1111,1111,1111,11111";
	string _difficultyHard = "1,11,111,1111,1111,11111,11111,111111,111111,1111111";

	List<ComboInfo> ComboInfos = new List<ComboInfo>();

	/// <summary>
	/// Entries are added from the highest threshold down. GetComboEffectId returns the first entry
	/// the combo meets, so this order must be kept.
	/// </summary>
	public AuNewBelroraManager()
	{
		if (ComboInfos.Count == 0)
		{
			ComboInfo temp = new ComboInfo();
			temp.iCombo = 6;
			temp.iRoleEffectId = 5;
			ComboInfos.Add(temp);

			temp = new ComboInfo();
			temp.iCombo = 4;
			temp.iRoleEffectId = 4;
			ComboInfos.Add(temp);

			temp = new ComboInfo();
			temp.iCombo = 2;
			temp.iRoleEffectId = 3;
			ComboInfos.Add(temp);

			temp = new ComboInfo();
			temp.iCombo = 1;
			temp.iRoleEffectId = -1;
			ComboInfos.Add(temp);
		}
	}

    public AuNewMainCore core
    {
        get { return _core; }
    }

    public void RealReadyGo()
	{
		ReadyGoAction();
	}
	
	public void RealShowTime(bool b)
	{
		ShowTimeAction(b);
	}
	
	public void RealScoreChange(int score)
	{
		ScoreChangeAction(score);
	}
	
	public void RealBonusShow(bool b)
	{
		BonusShowAction(b);
	}

	public void RealComboChange(int combo)
	{
		// A combo of exactly 6 also plays an extra sound effect before the combo event fires.
		if (combo == 6)
		{
			SingletonMonoBehaviour<AudioManager>.instance.Play("effect/socrazy");
		}
		ComboChangeAction(combo);
	}

    public void LoadSong(SongInfo song)
    {
		if (song == null)
			return;
		int difficultyLevel = song.songID/1000 % 10;
		DebugerLog.Log("difficultyLevel:" + difficultyLevel);
		if (difficultyLevel == 3)
           _akb = new AuNewKeyBuilder(_difficultyHard, DifficultyEnum.HARD);
		else
			_akb = new AuNewKeyBuilder(_difficultyNormal, DifficultyEnum.NORMAL);

		if (song.roundCount == 0 || song.firstaccent == 0)
		{
			Singleton<MessageBoxManager>.instance.ShowMessageBox("ERROR report To QAOWNER time=" + song.firstaccent 
			                                                     + " count" + song.roundCount + " id=" +song.songID);
		}
			 // 此算法是在点击开始之后，所以默认使用当前时间当做音乐开始时间
        //此算法应该在告诉音乐播放器时间之后
        _rc = _akb.build((int)song.bpm, song.firstaccent, song.roundCount, 4, 4, song.duration * 1000);
		// Hard songs, with difficulty digit 3, get a showtime key count of 7, and all others get
		// 5.
		_rc.showtimeKeyCount = difficultyLevel == 3 ? 7 : 5;

    }


	public void LoadGameSong(GameInfo gameinfo, SongInfo song)
	{
		if (gameinfo == null || song == null)
			return;
		int difficultyLevel = song.songID/1000 % 10;
		DebugerLog.Log("difficultyLevel:" + difficultyLevel);
		if (difficultyLevel == 3)
			_akb = new AuNewKeyBuilder(_difficultyHard, DifficultyEnum.HARD);
		else
			_akb = new AuNewKeyBuilder(_difficultyNormal, DifficultyEnum.NORMAL);

		if (song.roundCount == 0 || song.firstaccent == 0)
		{
			Singleton<MessageBoxManager>.instance.ShowMessageBox("ERROR report To QAOWNER time=" + song.firstaccent 
				                                                     + " count" + song.roundCount + " id=" +song.songID);
		}

		//此算法应该在告诉音乐播放器时间之后
		_rc = _akb.buildByServer(gameinfo.round, (int)song.bpm, song.firstaccent, 4, 4, song.duration * 1000);
		_rc.showtimeKeyCount = difficultyLevel == 3 ? 7 : 5;
		
	}
    /// <summary>
    /// Must be called after a start method, since it passes _core to the view and then calls into
    /// the core.
    /// </summary>
    public void setIView(IAUNewViewer view, InteractController ic)
	{
        _iview = view;
		_iview.setCore(_core);

        _ic = ic;

		_core.setICAndView(_ic, _iview);

		// 界面初始化
		_core.startUpView();
	}

	public override void StopGame()
	{
		_core = null;

		_iview = null;

		_ic = null;
	}

	public void SendKeysResultToServer(RoundResult data)
	{
		RoundEndAction(data);
	}

	public override void LoadGame(GameInfo game)
	{
		if (game == null)
			return;
		SongInfo song = Singleton<MusicInfoManager>.instance.GetSongInfo(game.nSongID);
		if (song == null)
		{
			return;
		}
		// Server-supplied rounds take priority. Without them, the rounds are built from the song
		// data alone.
		if (game.round != null)
		{
			LoadGameSong(game, song);
		}
		else
		{
			LoadSong(song);
		}
    }

	public void StartGameX(bool isTeaching)
	{
		// Unlike StartGameXX and StartGame, no round-complete or failed-key callbacks are set
		// here. The teaching flag is passed on to the core.
		_core = new AuNewMainCore(_rc, isCheat, true);
		_core.IsTeaching = isTeaching;

		_core.startUp();

		//开启 panel 的time task
		AuNewBelroraPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<AuNewBelroraPanel>(AuNewBelroraPanel.ms_PanelName);

		if (panel != null)
		{
			panel.AuStart();
		}
	}
	
	public void StartGameXX()
	{
		_core = new AuNewMainCore(_rc, isCheat, true);

		// After each completed round, the core's hit state is cleared.
		_core.m_CompleteRoundAction = delegate()
		{
			_core.SetHitState(false, 0);
		};
		
		// A failed key resets the view's keys and replaces the matched-key list with an empty one,
		// so matching starts over.
		_core.m_FailedKeyAction = delegate(int idx, int hitResult)
		{
			_iview.keyReset();
			_core.matchKeys = new ArrayList();
		};

		_core.startUp();
		
		//开启 panel 的time task
		AuNewBelroraPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<AuNewBelroraPanel>(AuNewBelroraPanel.ms_PanelName);
		
		if (panel != null)
		{
			panel.AuStart();
		}
    }

    /// <summary>
    /// Matches StartGameXX except that the core's third constructor argument is false.
    /// </summary>
    public override void StartGame()
	{
		_core = new AuNewMainCore(_rc, isCheat, false);
		
		_core.m_CompleteRoundAction = delegate()
		{
			_core.SetHitState(false, 0);
		};
		
		_core.m_FailedKeyAction = delegate(int idx, int hitResult)
		{
			_iview.keyReset();
			_core.matchKeys = new ArrayList();
		};

		_core.startUp();
		
		//开启 panel 的time task
		AuNewBelroraPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<AuNewBelroraPanel>(AuNewBelroraPanel.ms_PanelName);
		
		if (panel != null)
		{
			panel.AuStart();
		}
    }

    public override string UIName
    {
        get { return uiName; }
    }
    
    public override string HumanName
    {
        get
        {
			return LanguageManager.Get("AuMode");
        }
    }

	static string uiName = "UI/AuNewBelroraPanel";

  public override int GetComboEffectId(int combo)
    {
	    // Worked example: combo 5 fails the threshold of 6 but meets 4, so it returns 4. Combo 1
	    // meets 1 and returns -1. Zero or negative combos also return -1.
	    if (combo <= 0)
	    {
		    return -1;
	    }
	    for (int i = 0; i < ComboInfos.Count; i ++)
	    {
		    if (combo >= ComboInfos[i].iCombo)
		    {
			    return ComboInfos[i].iRoleEffectId;
		    }
	    }

	    return -1;
    }

    
}
