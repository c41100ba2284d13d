/*
 * Picks a key pattern from the song ID's difficulty digit, builds round data from the song's tempo
 * and timing, and starts a core on that data. A viewer and an interaction controller are then
 * attached to the core. StartGame must run before setIView, because setIView hands the core
 * created there to the view and calls into it. StopGame drops the core, view and controller
 * references.
 */
using System;
using sdolib;
using UnityEngine;

public class AuBelroraManager : BasePlayTypeManager<AuBelroraManager>  
{
	public Action<int> AUStart;

    private AuKeyBuilder _akb;

    private RoundCollector _rc;

    private AuMainCore _core;

    private IAUViewer _iview;

    private InteractController _ic;

    
	[HideInInspector]
	public float missTime = 300;

	[HideInInspector]
    public float goodTime = 250;

	[HideInInspector]
    public float greatTime = 200;

	[HideInInspector]
    public float perfectTime = 100;

    /// <summary>
    /// These comma-separated patterns are handed to AuKeyBuilder. The hard pattern is used only
    /// when the difficulty digit is 3.
    /// </summary>
    string _difficultyNormal = "1,11,11,111,111,1,11,11,111,111,1,11,11,111,111";

    string _difficultyHard = "1,11,11,2,2,12,12,11,111,111,2,12,22,112,112,122";


	public AuBelroraManager()
	{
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

    public void StartGame(SongInfo song)
    {
		// The difficulty is the thousands digit of the song ID. For ID 13250, 13250/1000 = 13 and
		// 13 % 10 = 3, so the hard pattern is chosen.
		int difficultyLevel = song.songID/1000 % 10;
		DebugerLog.Log("difficultyLevel:" + difficultyLevel);
		if (difficultyLevel == 3)
            _akb = new AuKeyBuilder(_difficultyHard, DifficultyEnum.HARD);
		else
			_akb = new AuKeyBuilder(_difficultyNormal, DifficultyEnum.NORMAL);

		// A zero round count or a zero first accent only raises a message box. Building still goes
		// on with those values.
		if (song.roundCount == 0 || song.firstaccent == 0)
		{
			Singleton<MessageBoxManager>.instance.ShowMessageBox("ERROR report To QAOWNER time=" + song.firstaccent 
			                                                     + " count" + song.roundCount + " id=" +song.songID);
		}
		
    		 //此算法是在点击开始之后，所以默认使用当前时间当做音乐开始时间
        //此算法应该在告诉音乐播放器时间之后
        _rc = _akb.build((int)song.bpm, song.firstaccent, song.roundCount, 4, 4, song.duration * 1000);
		
        _core = new AuMainCore(_rc);
		
        _core.startUp();
    }
    
    public void setIView(IAUViewer view, InteractController ic)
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

    public override int GetComboEffectId(int combo)
    {
        return 1;
    }

}
