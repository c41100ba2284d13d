/*
 * Runs the rhythm-game tutorial by wiring callbacks into the belrora core and panel, then reacting
 * to whichever tutorial step is stored in m_step. LoadKeyFormScreenPos records the step and the
 * caller's completion callback. The core then calls CompleteKeyAction for each matched key,
 * HitResultAction for a round's judgement and StepResult when a round ends, and each of these
 * branches on m_step: 3 and 5 teach direction keys, 4 and 6 teach the beat, and 7 is a full round.
 * One guide hand on SuperiorGuidePanel is moved to the widget the player should press next.
 * ShowGuidePanel has to run first, because it installs the core callbacks and fetches the hand
 * panel that ShowGuideHand and HideGuideHand use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AUGuideProxy : Singleton<AUGuideProxy>
{
    /// <summary>
    /// Callback supplied through LoadKeyFormScreenPos; it is called with the current step and 1 for
    /// a hit or 0 for a miss.
    /// </summary>
    private Action<int, int> m_CompleteKeyAction;
    private int m_step; 
	/// <summary>
	/// Number of direction keys the current step expects: steps up to 4 need 1, steps 5 and 6 need
	/// 2, and later steps need 3. For example, step 5 gives 2, so it completes only after both the
	/// up and down keys match.
	/// </summary>
	public int KeyNum 
    { get 
        {
            if (m_step <= 4)
            {
                return 1;
            }
            else if (m_step <= 6)
            {
                return 2;
            }
            else
            {
                return 3;
            }

        }
    }
    /// <summary>
    /// Set once step 7's round has been forced to a hit, so StepResult does not score that round a
    /// second time.
    /// </summary>
    private bool _currentRoundHitted;
    /// <summary>
    /// Game time at which step 7's running ball starts, set in LoadKeyFormScreenPos as the current
    /// time plus the panel's Teach7Delay; every step-7 timing is measured from it.
    /// </summary>
    private float _startTime;

    /// <summary>
    /// Stays false from the moment Step4 starts the running ball until RunningBallFinishedAction
    /// sets it, so StepResult ignores steps 4 and 6 before the ball finishes.
    /// </summary>
    private bool _canUseBeat;
    private bool _beatHitted;
    /// <summary>
    /// Seconds after _startTime at which a press first counts as good, computed in ShowGuidePanel
    /// as (1.76 - goodTime/1000) * 3. With a goodTime of 200 ms this gives 1.56 * 3 = 4.68 s.
    /// </summary>
    private static float _runningBallGoodBeginTime;
    private SuperiorGuidePanel m_kHandPanel;
    private static readonly float _normalRunningBallPerfectTime = 1.76f;
    private static readonly float _runningBallTotalTime = 7.2f;
    /// <summary>
    /// 7.2 / 2.4 = 3, the factor between normal running-ball timing and tutorial timing, so the
    /// perfect moment falls 1.76 * 3 = 5.28 s after _startTime.
    /// </summary>
    private static readonly float _runningBallPerfectTimeScale = _runningBallTotalTime / 2.4f;
    private static readonly float _showBeatHandPreTime = 0.2f;
    //节拍器手提前于小球命中线
    public AUGuideProxy()
    {

    }

    /// <summary>
    /// Runs when the core finishes a round; does nothing if the belrora panel is gone.
    /// </summary>
    private void StepResult()
    {
        AuNewBelroraPanel kPanel = UIManager.instance.GetPanelComp<AuNewBelroraPanel>(AuNewBelroraPanel.ms_PanelName, false);
        if (kPanel == null)
        {
            return;
        }
        // In step 7, if the player has not hit yet, the round is forced to a hit. The hit offset
        // comes from how far the current time is from the perfect moment, and the ball is then
        // stopped and hidden.
        if (m_step == 7)
        {
            if (!_currentRoundHitted)
            {
                {
                    float kPerfectTime = _normalRunningBallPerfectTime * _runningBallPerfectTimeScale;
                    float kCurTime = UnityEngine.Time.time - _startTime;
                    // Worked example: at 5.58 s after start, |5.28 - 5.58| * 1000 = 300, and
                    // dividing by the scale 3 gives 100, which is the offset passed to
                    // SetHitState.
                    float offset = Math.Abs(kPerfectTime - kCurTime) * 1000;
                    offset /= _runningBallPerfectTimeScale;
                    AuNewBelroraManager.instance.core.SetHitState(true, (int)offset);
                    HideGuideHand();
                    kPanel.RunningBallRunningTweenToEnd.enabled = false;
                    kPanel.runningBall.SetActive(false);
                    _currentRoundHitted = true;
                    _beatHitted = true;
                }
            }
        }
        else if (m_step == 4 || m_step == 6)
        {
            // In steps 4 and 6, once the ball has finished, the round counts as a hit. The match
            // list is cleared for the next step and the caller is told with result 1.
            if (_canUseBeat)
            {
                AuNewBelroraManager.instance.core.SetHitState(true);
                AuNewBelroraManager.instance.core.matchKeys = new ArrayList();
                HideGuideHand();
                if (m_CompleteKeyAction != null)
                {
                    m_CompleteKeyAction(m_step, 1);
                }
                Utility.Hide(kPanel.runningBall);
            } 
        } 
    }

	private void ShowBeatHand()
	{
		// Skipped once step 7 has been hit, because StepResult sets _beatHitted at that point.
		if (! _beatHitted)
		{
			AuNewBelroraPanel kPanel = UIManager.instance.GetPanelComp<AuNewBelroraPanel>(AuNewBelroraPanel.ms_PanelName, false);
			ShowGuideHand(kPanel.beat.transform);
		}
	}

    /// <summary>
    /// Installed as the core's m_SuccessKeyAction; it reads matchKeys.Count to tell how far through
    /// the step the player is.
    /// </summary>
    private void CompleteKeyAction(int keyId,int ishit)
    {
        AuNewBelroraPanel kPanel = UIManager.instance.GetPanelComp<AuNewBelroraPanel>(AuNewBelroraPanel.ms_PanelName, false);
        if (m_step == 3 || m_step == 5)
        {
            // Steps 3 and 5 complete once the match count reaches KeyNum, which also re-enables
            // the beat that LoadKeyFormScreenPos disabled. Until then, the hand keeps pointing at
            // the down key.
            if (AuNewBelroraManager.instance.core.matchKeys.Count == KeyNum && m_CompleteKeyAction != null)
            {
                m_CompleteKeyAction(m_step, ishit);
                kPanel.EnableBeat();
            }
            if (AuNewBelroraManager.instance.core.matchKeys.Count < KeyNum)
            {
                ShowGuideHand(kPanel.hitDown.transform);
            }
        }else if (m_step == 7)
        {
            // Step 7 leads the player through down, left and up in that order, one per matched
            // key. After the third key the hand hides and the beat hand is scheduled to appear 0.2
            // s before the good window opens.
            switch (AuNewBelroraManager.instance.core.matchKeys.Count)
            {
                case 0:
                    ShowGuideHand(kPanel.hitDown.transform);
                    break;
                case 1:
                    ShowGuideHand(kPanel.hitLeft.transform);
                    
                    break;
                case 2:
                    ShowGuideHand(kPanel.hitUp.transform);
						break;
				case 3:
					float kCurTime = UnityEngine.Time.time - _startTime;
					// ktMaxDelay is the time left until the good window opens. With the 4.68 s
					// example and 3 s already elapsed, the beat hand appears after 4.68 - 3 - 0.2
					// = 1.48 s.
					float ktMaxDelay = _runningBallGoodBeginTime - kCurTime;
					HideGuideHand();
					AUGuidePanel kGuidePanel = UIManager.instance.GetPanelComp<AUGuidePanel>(UIPath.AUGuidePanel, false);
					kGuidePanel.ShowBeatHandDelay(ktMaxDelay - _showBeatHandPreTime);
					break;
			} 
        }
    }

	private void RunningBallFinishedAction()
	{
		// Installed as the panel's RunningBallFinishedAction; this is the only place that lets
		// StepResult accept the beat in steps 4 and 6.
		_canUseBeat = true;
	}

	/// <summary>
	/// Waits one frame, then hides the container that ShowGuidePanel has just shown.
	/// </summary>
	IEnumerator Test_HideContainer()
    {
        yield return null;
        AuNewBelroraPanel kPanel = UIManager.instance.GetPanelComp<AuNewBelroraPanel>(AuNewBelroraPanel.ms_PanelName, false);
        if (kPanel != null)
        {
            Utility.Hide(kPanel.uiContainer);
        }
    }

	/// <summary>
	/// Opens the guide panel and the belrora panel asynchronously and attaches the tutorial
	/// callbacks to the core once the song is loaded.
	/// </summary>
	public void ShowGuidePanel()
	{
		// Both panels load asynchronously, so their setup runs inside these callbacks rather than
		// in order with the code that follows.
		UIManager.instance.AddPanelStartAsync(UIPath.AUGuidePanel, delegate(GameObject go)
		{
			AUGuidePanel kPanel = go.GetComponent<AUGuidePanel>();
			string name = RoleManager.instance.myPlayerData.publicInfo.Nick;
			kPanel.m_Role.SetRoleInfo(name, RoleManager.instance.RoleId);
				
			kPanel.ShowBeatHandAction = ShowBeatHand;
		});
		UIManager.instance.AddPanelStartAsync(AuNewBelroraPanel.ms_PanelName, delegate(GameObject go)
		{
			AuNewBelroraPanel kPanel = go.GetComponent<AuNewBelroraPanel>();
			if (kPanel)
			{
				// The tutorial plays a fixed song description; TrainStart uses the same song with
				// a different bpm and round count.
				SongInfo kSongInfo = new SongInfo();
				kSongInfo.songID = 62006;
				kSongInfo.bpm = 90.0f;
				kSongInfo.duration = 160;
				kSongInfo.fileName = "0006";
				kSongInfo.firstaccent = 1;
				kSongInfo.language = string.Empty;
				kSongInfo.level = 2;
				kSongInfo.roundCount = 32;

				kSongInfo.singerName = "Exo";
				kSongInfo.songName = string.Empty;
				kSongInfo.type = 134348800;
				AuNewBelroraManager.instance.LoadSong(kSongInfo);
				AuNewBelroraManager.instance.StartGameX(true);
				// Routes the core's round, key and judgement events into this class; failed keys
				// are ignored.
				AuNewBelroraManager.instance.core.m_CompleteRoundAction = StepResult;
				AuNewBelroraManager.instance.core.m_SuccessKeyAction = CompleteKeyAction;
				AuNewBelroraManager.instance.core.m_HitResultAction = HitResultAction;
				AuNewBelroraManager.instance.core.m_FailedKeyAction = delegate(int index, int hitResult)
				{
				};

				kPanel.RunningBallFinishedAction = RunningBallFinishedAction;
				Utility.Show(kPanel.uiContainer, true);
				kPanel.SetVoiceFilterRootVisible(false);

			    CoroutineProvider.instance.StartCoroutine(Test_HideContainer());
            }
			// Runs even when the component is missing, because it depends only on the core's
			// goodTime.
			_runningBallGoodBeginTime = (_normalRunningBallPerfectTime - AuNewBelroraManager.instance.core.goodTime / 1000.0f) * _runningBallPerfectTimeScale;
		});
		// If the hand panel is not open yet, it is requested asynchronously and then fetched again
		// straight away.
		m_kHandPanel = UIManager.instance.GetPanelComp<SuperiorGuidePanel>(UIPath.SuperiorGuidePanel);
		if (m_kHandPanel == null)
		{
			UIManager.instance.AddPanelAsync(UIPath.SuperiorGuidePanel);
			m_kHandPanel = UIManager.instance.GetPanelComp<SuperiorGuidePanel>(UIPath.SuperiorGuidePanel);
			
			var panel = UIManager.instance.GetPanelComp<AuNewBelroraPanel>(AuNewBelroraPanel.ms_PanelName);
			if (panel)
			{
				// The hand camera sits just above the belrora camera so the hand draws over it.
				m_kHandPanel.m_kCamera.depth = panel.m_kCamera.depth + 0.02f;
			}
		}

		// Clears the flag so ShowBeatHand can show the beat hand again in a new tutorial run.
		_beatHitted = false;
	}

	/// <summary>
	/// Installed as m_HitResultAction, and only step 7 reacts. It reports 1 for any judgement other
	/// than MISS and 0 for MISS, then hides the buttons and background and fades out the running
	/// container.
	/// </summary>
	private void HitResultAction(RoundHitState hitState)
	{
		AuNewBelroraPanel kPanel = UIManager.instance.GetPanelComp<AuNewBelroraPanel>(AuNewBelroraPanel.ms_PanelName, false);
		if (m_step == 7)
		{
			if(hitState != RoundHitState.MISS)
				{m_CompleteKeyAction(m_step, 1);}
			else
				{m_CompleteKeyAction(m_step, 0);}
			HideGuideHand();
			kPanel.btns.SetActive(false);
			kPanel.FadeRunningContainer.resetOnPlay = true;
			kPanel.FadeRunningContainer.Play(false);
			kPanel.bigBG.gameObject.SetActive(false);
		}
	}

	public void SetScore(int score)
	{
		AUGuidePanel kPanel = UIManager.instance.GetPanelComp<AUGuidePanel>(UIPath.AUGuidePanel, false);
		if (kPanel == null)
		{
			return;
		}
		kPanel.m_Role.SetScore(score.ToString());
	}

	public void ExitGuidePanel()
	{
		UIManager.instance.DestroyPanel(UIPath.AUGuidePanel, false);
	}

    /// <summary>
    /// Clears the global guide type, forwards the result to the step callback, and removes the
    /// key's marker from the guide panel if that panel is open.
    /// </summary>
    void CompleteKey(int index, int result)
    {
        GuideProxy.instance.curType = GuideType.TypeNull;
        if (m_CompleteKeyAction != null)
        {
            m_CompleteKeyAction(index, result);
        }
        AUGuidePanel kPanel = UIManager.instance.GetPanelComp<AUGuidePanel>(UIPath.AUGuidePanel, false);
        if (kPanel != null) kPanel.DestroyOSUKey(index);

    }

    /// <summary>
    /// Shared by steps 4 and 6: starts the running ball, blocks the beat and the direction keys,
    /// and schedules the beat hand 1.76 - 0.2 = 1.56 s later.
    /// </summary>
    void Step4()
    {
        AuNewBelroraPanel kPanel = UIManager.instance.GetPanelComp<AuNewBelroraPanel>(AuNewBelroraPanel.ms_PanelName, false);
		kPanel.RunRunningBall();

        _canUseBeat = false;
        kPanel.DirectionKeyEnabled = false;
        HideGuideHand();
        AUGuidePanel kGuidePanel = UIManager.instance.GetPanelComp<AUGuidePanel>(UIPath.AUGuidePanel, false);
        kGuidePanel.ShowBeatHandDelay(_normalRunningBallPerfectTime - _showBeatHandPreTime);
    }

    /// <summary>
    /// 根据步数控制UI的开关，并用二指代理开启相应的key
    /// </summary>
    public void LoadKeyFormScreenPos(int index, bool guide,bool step, Action<int> perfectAction, Action<int, int> completeKeyAction)
    {
        // The step and callback are stored before anything else, because every core callback reads
        // them.
        AuNewBelroraPanel kPanel = UIManager.instance.GetPanelComp<AuNewBelroraPanel>(AuNewBelroraPanel.ms_PanelName, false);
        m_CompleteKeyAction = completeKeyAction;
        m_step = index;
        // Indices other than 3 to 7 only record the step and the callback.
        if (index == 3)
        {
            kPanel.ShowTeachRound(index,  AUKeyTypeEnum.LEFT);
            kPanel.DisableBeat();
            ShowGuideHand(kPanel.hitLeft.transform);
            kPanel.DirectionKeyEnabled = true;
        }
        else if (index == 4)
        {
            Step4();
        }
        else if (index == 5)
        {
            kPanel.ShowTeachRound(index, AUKeyTypeEnum.UP, AUKeyTypeEnum.DOWN);
            kPanel.DisableBeat();
            ShowGuideHand(kPanel.hitUp.transform);
            kPanel.DirectionKeyEnabled = true;
        }
        else if (index == 6)
        {
            Step4();
        }
        else if (index == 7)
        {
            kPanel.uiContainer.SetActive(true);
            kPanel.TeachStep7();
            // Resetting matchKeys and both hit flags starts step 7 with no keys matched, so
            // CompleteKeyAction begins at the down key.
            _startTime = UnityEngine.Time.time + kPanel.Teach7Delay;
            AuNewBelroraManager.instance.core.matchKeys = new ArrayList();
            _currentRoundHitted = false;
            kPanel.DirectionKeyEnabled = true;
			_beatHitted = false;
        }
    }

    public void StepKey(int index)
    {
       
    }
     
    public void SetRoleActive(bool active)
    {
        AUGuidePanel kPanel = UIManager.instance.GetPanelComp<AUGuidePanel>(UIPath.AUGuidePanel, false);
        if (kPanel == null)
        {
            return;
        }
        kPanel.SetRoleActive(active);
    }

    /// <summary>
    /// 到过场时，清除教学所有的活动
    /// </summary>
    public void Over()
    {
        // Clears the guide keys first, then destroys the guide panel and then the belrora panel.
        AUGuidePanel kPanel = UIManager.instance.GetPanelComp<AUGuidePanel>(UIPath.AUGuidePanel, false);
        if (kPanel != null)
        {
            kPanel.DestroyAllKey();
        }
        ExitGuidePanel();
		UIManager.instance.DestroyPanel(AuNewBelroraPanel.ms_PanelName, false);
    }

    /// <summary>
    /// Starts a practice session on the same song with no tutorial steps; each round's judgement is
    /// passed to roundResultAction as its integer value.
    /// </summary>
    public void TrainStart(Action<int> roundResultAction)
    {
        UIManager.instance.AddPanelStartAsync(AuNewBelroraPanel.ms_PanelName, delegate (GameObject go)
        {
            AuNewBelroraPanel kPanel = go.GetComponent<AuNewBelroraPanel>();
            if (kPanel)
            {
                SongInfo kSongInfo = new SongInfo();
                kSongInfo.songID = 62006;
                kSongInfo.bpm = 84.0f;
                kSongInfo.duration = 160;
                kSongInfo.fileName = "0006";
                kSongInfo.firstaccent = 1;
                kSongInfo.language = string.Empty;
                kSongInfo.level = 2;
                kSongInfo.roundCount = 27;
                kSongInfo.singerName = "Exo";
                kSongInfo.songName = string.Empty;
                kSongInfo.type = 134348800;
                AuNewBelroraManager.instance.LoadSong(kSongInfo);
                AuNewBelroraManager.instance.StartGameXX();
                AuNewBelroraManager.instance.core.m_HitResultAction = (RoundHitState state) => { roundResultAction((int)state); };
                kPanel.SetVoiceFilterRootVisible(false);
            }
        });
    }

	#region 指路手

	/// <summary>
	/// Has no effect while the belrora panel is missing or the widget has no screen position.
	/// </summary>
	public void ShowGuideHand(Transform transform, float posDuration = 0.0f)
	{
		// Raises the hand camera above the belrora camera on every call, then points hand 0 at the
		// widget's world position, passing posDuration along.
		var panel = UIManager.instance.GetPanelComp<AuNewBelroraPanel>(AuNewBelroraPanel.ms_PanelName);
		if (panel != null)
		{
			m_kHandPanel.m_kCamera.depth = panel.m_kCamera.depth + 0.02f;
			m_kHandPanel.m_kCamera.enabled = true;
			Vector2 kUIPos = new Vector2();
			Vector3 kWorldPos = new Vector3();
			if (BasePanel.GetWidgetScreenPos(transform, ref kWorldPos, ref kUIPos, null))
			{
				m_kHandPanel.TriggerPointScreen(0, kWorldPos, Vector3.zero, true, posDuration);
			}
		}
	}

	void HideGuideHand()
    {
        // Hides hand 0, which is the only hand this class uses.
        m_kHandPanel.DisablePoint(0);
    }

	#endregion

}
