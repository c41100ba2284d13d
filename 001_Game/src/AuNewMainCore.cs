/*
 * Runs the timing, judging and scoring of a sequence of key-input rounds driven by the music
 * clock. update() is polled each frame and waits until MusicTime passes the computed start. It
 * then opens each round with configRound and counts down the round's input window and full length.
 * Directional input from onHitKeyDown, plus onAutoHitKeyDown every 0.1 s, is checked against the
 * round's next expected key with keyHitResult and appended to matchKeys. SetHitState grades timing
 * and updates score and combo. Near each round boundary update() submits results, advances the
 * RoundCollector and clears matchKeys; startUp() and setICAndView() must run before update().
 */
using RALSAVO;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AuNewMainCore {

	/// <summary>
	/// Called by onKeySpace2 without a null check, so it must be assigned before a completed normal
	/// round can be closed.
	/// </summary>
	public System.Action m_CompleteRoundAction;

	public System.Action<RoundHitState> m_HitResultAction;

	public Action<int, int> m_SuccessKeyAction;

	public Action<int, int> m_FailedKeyAction;

	private IAUNewViewer _view;

	private BelroraRealTime _rt;

	private RoundCollector _rounds;

	/// <summary>
	/// Millisecond bounds used by SetHitState with strict less-than: a distance of 120 is not under
	/// 100 but is under 150, so it grades GREAT.
	/// </summary>
	public int perfectTime = 100;

	public int greatTime = 150;

	public int goodTime = 200;

	public int missTime = 300;

	/// <summary>
	/// Length in ms of the whole round and of its input window, fixed by startUp from the
	/// collector's counts times oneBMPTime.
	/// </summary>
	private float _roundTotalConstantTime;

	private float _availbiltyConstantTime;

	/// <summary>
	/// Absolute MusicTime deadlines in ms for the current round, recomputed by configRound at every
	/// round boundary.
	/// </summary>
	private float _roundTotalRunTime;

	private float _availbiltyRunTime;

	/// <summary>
	/// _isFrist stops matchKeys being cleared at the first layout; _isSubmmit starts true so
	/// nothing is submitted before the first configRound.
	/// </summary>
	private bool _isFrist = true;
	private bool _isSubmmit = true;

	private float _startTime;

	private bool _isStart;

	private float lastTime;

	/// <summary>
	/// _hitPointTime is the offset inside the window where the ideal hit sits; _missTime is the
	/// elapsed window time after which update() resolves an unhit round by itself.
	/// </summary>
	private float _hitPointTime;

	private float _missTime;

	private float _leftFirstTime;

	private float _currentRoundLeftTime;

	private float _currentRoundTotalLeftTime;

	private bool _availbiltyRoundISStart;

	private float _endingTime;

	private bool _isEnd;

	private bool _isLayout;

	public bool IsTeachGuide { get; set; }

	public bool IsTeaching { get; set; }

	private bool _isCheating;

	public static ArrayList TIMEPOINTS;

	public RoundCollector rounds {
		get {
			return this._rounds;
		}
	}

    public ArrayList matchKeys {
		get;
		set;
	}

	public RoundHitState currentRoundState { get; set; }

	private int _score;

	private int _perfectCount;

	private int _comboCount;

	/// <summary>
	/// Stays -1 until the first round boundary in update(), and submmitKeyTOServer skips normal
	/// rounds while it is -1.
	/// </summary>
	private int _roundIndex = -1;

	/// <summary>
	/// Measured in Time.time seconds rather than music time, so the auto check paces with the frame
	/// clock.
	/// </summary>
	private float _lastAutoHitTime = 0;

	/// <summary>
	/// The real-time clock starts here and is started again by startUp().
	/// </summary>
	public AuNewMainCore(RoundCollector rounds, bool isCheating = false, bool isGuide = false) {
		_isCheating = isCheating;
		this.IsTeachGuide = isGuide;
		this._rounds = rounds;
		this._rt = new BelroraRealTime();
		this.matchKeys = new ArrayList();
		this._rt.StartUp();
	}

	/// <summary>
	/// Only the view is kept; the controller argument is not stored.
	/// </summary>
	public void setICAndView(InteractController ic, IAUNewViewer view) {
		this._view = view;
	}

	public void onFingerSpace(BelroraEvent.EditorEvent data) {
		this._view.playSound(SoundEffectEnum.SWIPE);
	}

	/// <summary>
	/// Grades either a supplied time or the live distance from the hit point. In Server mode a
	/// local MISS, or a grade with a larger enum value than the round's stored state, is replaced
	/// by that stored state. Example: a distance of 80 grades PERFECT, adds 100 points and raises
	/// the combo by one.
	/// </summary>
	public void SetHitState(bool useCustomTitPointTime = false, int customHitPointTime = 0) {
		int num = useCustomTitPointTime ? customHitPointTime : (int)this.spaceHitPointTime;
		if (num < perfectTime) {
			currentRoundState = RoundHitState.PERFECT;
		}
		else if (num < greatTime) {
			currentRoundState = RoundHitState.GREAT;
		}
		else if (num < goodTime) {
			currentRoundState = RoundHitState.GOOD;
		}
		else {
			currentRoundState = RoundHitState.MISS;
		}

		if (SingletonMonoBehaviour<AuNewBelroraManager>.instance.cheatType == CheatType.Server) {
			if (currentRoundState == RoundHitState.MISS || currentRoundState > _rounds.currentRound.state) {
				currentRoundState = _rounds.currentRound.state;
			}
		}

		switch (currentRoundState) {
			case RoundHitState.PERFECT:
				_perfectCount++;
				_comboCount++;
				// The perfect streak wraps to 0 on its fifth consecutive PERFECT, while the combo
				// keeps counting.
				if (_perfectCount == 5) {
					_perfectCount = 0;
				}
				this._score += 100;
				break;
			case RoundHitState.GREAT:
				this._perfectCount = 0;
				_comboCount = 0;
				this._score += 65;
				break;
			case RoundHitState.GOOD:
				this._perfectCount = 0;
				_comboCount = 0;
				this._score += 30;
				break;
			case RoundHitState.MISS:
				this._perfectCount = 0;
				_comboCount = 0;
				this._view.Miss();
				break;
		};


		this._view.hitResults(currentRoundState, _rounds.currentRound, num);

		SingletonMonoBehaviour<AuNewBelroraManager>.instance.RealComboChange(_comboCount);

		if (m_HitResultAction != null) {
			m_HitResultAction(currentRoundState);
		}
	}

	/// <summary>
	/// A press closes the round only after it has started (or during teaching), while still
	/// ungraded, on a NORMAL_ROUND, with every key matched; every other case just plays the button
	/// sound.
	/// </summary>
	public void onKeySpace2() {
		if (this.matchKeys == null || !((this.currentRoundState == RoundHitState.NONE && this._isStart) || this.IsTeaching)) {
			SingletonMonoBehaviour<AudioManager>.instance.Play(SingletonBehaviour<UIManager>.instance.ButtonTouchSound);
		} else if (_rounds.currentRound.type != AURoundTypeEnum.NORMAL_ROUND) {
			SingletonMonoBehaviour<AudioManager>.instance.Play(SingletonBehaviour<UIManager>.instance.ButtonTouchSound);
		} else if (matchKeys.Count == _rounds.currentRound.length) {
			m_CompleteRoundAction();
		} else {
			SingletonMonoBehaviour<AudioManager>.instance.Play(SingletonBehaviour<UIManager>.instance.ButtonTouchSound);
		}

		// The score is pushed after every press, whichever branch ran.
		SingletonMonoBehaviour<AuBelroraManager>.instance.RealScoreChange(_score);
	}

	/// <summary>
	/// Builds one entry per matched key plus a final Edge entry carrying the round state cast to
	/// KeyInfo. Only DOWN, UP and LEFT are mapped; other key types leave the key as 0.
	/// </summary>
	private RoundResult getKeyInfosToSeverData() {
		RoundResult rd = new RoundResult();
		rd.index = (uint)_roundIndex;
		rd.results = new KeyResult[matchKeys.Count + 1];

		if (this.matchKeys != null) {
			for (int i = 0; i < this.matchKeys.Count; i++) {
				KeyInfo key = 0;

				KeyResult result = new KeyResult();

				switch ((AUKeyTypeEnum)matchKeys[i]) {
					case AUKeyTypeEnum.DOWN:
						key = KeyInfo.AllDown;
						break;
					case AUKeyTypeEnum.UP:
						key = KeyInfo.AllUp;
						break;
					case AUKeyTypeEnum.LEFT:
						key = KeyInfo.AllLeft;
						break;
				}

				result.key = key;
				rd.results[i] = result;
			}
		}

		KeyResult roundResult = new KeyResult();
		roundResult.key = KeyInfo.Edge;
		roundResult.result = (KeyInfo)this.currentRoundState;
		rd.results[matchKeys.Count] = roundResult;

		return rd;
	}

	/// <summary>
	/// Elapsed window time is the window length minus the remaining time. The result is its
	/// distance from the hit point. Example: window 1000, hit point 500, 420 left gives 580 elapsed
	/// and a distance of 80.
	/// </summary>
	private float spaceHitPointTime {
		get {
			float num = Mathf.Abs(this._currentRoundLeftTime);
			float num2 = this._availbiltyConstantTime - num - this._hitPointTime;
			num2 = Mathf.Abs(num2);
			return num2;
		}
	}

	/// <summary>
	/// Only the next expected key is compared. A wrong key keeps the progress so far and just
	/// reports (type, 0) to m_FailedKeyAction.
	/// </summary>
	public void onHitKeyDown(AUKeyTypeEnum eventKeyID) {
		int length = this._rounds.currentRound.length;
        if (this.matchKeys != null && length != matchKeys.Count && ((this._isStart || IsTeaching) && this._rounds.currentRound.type != AURoundTypeEnum.INFINTIE_LOOP)) {
            var typeCount = matchKeys.Count;
            var keyData = _rounds.currentRound.getKeyByIndex(typeCount);
            if (keyData != null) {
                AUKeyTypeEnum keyType = keyData.type;
                var nType = (int)keyType;

                if (this.keyHitResult(keyType, eventKeyID)) {
                    this.matchKeys.Add(keyType);

                    if (m_SuccessKeyAction != null) {
                        m_SuccessKeyAction(nType, 1);
                    }

                    this._view.setKeyState(matchKeys.Count - 1, KEYState.DONE, keyType);
                } else if (m_FailedKeyAction != null) {
                    m_FailedKeyAction(nType, 0);
                }

            }
        }
	}

    /// <summary>
    /// Compares the expected key with itself, so the key passes unless its state is MISS. In Auto
    /// mode it passes regardless, since &amp;&amp; binds before ||. A failing key resets the view
    /// and empties matchKeys, and Unsedo mode does nothing here.
    /// </summary>
    public void onAutoHitKeyDown()
    {
        int length = this._rounds.currentRound.length;
        if (this.matchKeys != null && length != matchKeys.Count && ((this._isStart || IsTeaching) && this._rounds.currentRound.type != AURoundTypeEnum.INFINTIE_LOOP)) {
            if (SingletonMonoBehaviour<AuNewBelroraManager>.instance.cheatType == CheatType.Unsedo) {
                return;
            }

            var typeCount = matchKeys.Count;
            var keyData = _rounds.currentRound.getKeyByIndex(typeCount);

            if (keyData != null) {
                AUKeyTypeEnum keyType = keyData.type;
                var isAuto = SingletonMonoBehaviour<AuNewBelroraManager>.instance.cheatType == CheatType.Auto;
                if (this.keyHitResult(keyType, keyType) && keyData.state != RoundHitState.MISS || isAuto) {
                    this.matchKeys.Add(keyType);
                    var nType = (int)keyType;
                    if (m_SuccessKeyAction != null) {
                        m_SuccessKeyAction(nType, 1);
                    }

                    this._view.setKeyState(matchKeys.Count - 1, KEYState.DONE, keyType);

                } else {
                    _view.keyReset();

                    this.matchKeys = new ArrayList();
                }
            }
        }
    }

	/// <summary>
	/// A hit matches when it equals the expected key or is one of the two keys next to it. For
	/// example, hit UP accepts UP, UP_LEFT or UP_RIGHT, and hit UP_LEFT accepts UP_LEFT, UP or
	/// LEFT. Any other value returns false.
	/// </summary>
	private bool keyHitResult(AUKeyTypeEnum source, AUKeyTypeEnum hit) {
		if (hit == AUKeyTypeEnum.UP) {
			if (source == AUKeyTypeEnum.UP || source == AUKeyTypeEnum.UP_LEFT || source == AUKeyTypeEnum.UP_RIGHT) {
				return true;
			}
		}

		if (hit == AUKeyTypeEnum.LEFT) {
			if (source == AUKeyTypeEnum.LEFT || source == AUKeyTypeEnum.UP_LEFT || source == AUKeyTypeEnum.DOWN_LEFT) {
				return true;
			}
		}

		if (hit == AUKeyTypeEnum.RIGHT) {

			if (source == AUKeyTypeEnum.RIGHT || source == AUKeyTypeEnum.DOWN_RIGHT || source == AUKeyTypeEnum.UP_RIGHT) {
				return true;
			}
		}

		if (hit == AUKeyTypeEnum.DOWN_LEFT) {
			if (source == AUKeyTypeEnum.DOWN_LEFT || source == AUKeyTypeEnum.LEFT || source == AUKeyTypeEnum.DOWN) {
				return true;
			}
		}

		if (hit == AUKeyTypeEnum.DOWN) {
			if (source == AUKeyTypeEnum.DOWN_LEFT || source == AUKeyTypeEnum.DOWN || source == AUKeyTypeEnum.DOWN_RIGHT) {
				return true;
			}
		}

		if (hit == AUKeyTypeEnum.DOWN_RIGHT) {
			if (source == AUKeyTypeEnum.DOWN_RIGHT || source == AUKeyTypeEnum.DOWN || source == AUKeyTypeEnum.RIGHT) {
				return true;
			}
		}

		if (hit == AUKeyTypeEnum.UP_LEFT) {
			if (source == AUKeyTypeEnum.UP_LEFT || source == AUKeyTypeEnum.UP || source == AUKeyTypeEnum.LEFT) {
				return true;
			}
		}

		if (hit == AUKeyTypeEnum.UP_RIGHT) {
			if (source == AUKeyTypeEnum.UP_RIGHT || source == AUKeyTypeEnum.UP || source == AUKeyTypeEnum.RIGHT) {
				return true;
			}
		}
		return false;
	}

	public void startUp() {
		// Play begins 11 times oneBMPTime before the collector's start time; the teaching guide
		// instead starts at 1 ms.
		this._startTime = this._rounds.startTime - 11f * this._rounds.oneBMPTime;
		if (IsTeachGuide) {
			this._startTime = 1;
		}

		this._roundTotalConstantTime = (float)this._rounds.allBMPCount * this._rounds.oneBMPTime;
		this._availbiltyConstantTime = (float)this._rounds.availableBPM * this._rounds.oneBMPTime;
		// The session ends half of allBMPCount times oneBMPTime before allTime.
		this._endingTime = this._rounds.allTime - (float)this._rounds.allBMPCount / 2f * this._rounds.oneBMPTime;
		this._rt.StartUp();
	}

	/// <summary>
	/// The ready prompt is placed 7 times oneBMPTime before the start, and the first-round UI is
	/// skipped while teaching.
	/// </summary>
	public void startUpView() {

		this._view.layout(this._rounds);
		this._view.ready(this._rounds.startTime - 7f * this._rounds.oneBMPTime);
		if (!IsTeaching) {
			this._view.showFirstUI(this._rounds.startTime - 7f * this._rounds.oneBMPTime);
		}
	}

	public void update() {
		if (IsTeaching) {
			return;
		}
		if (!_isStart) {
			// Music time is converted to ms. The first positive overshoot opens round one with a
			// negative offset, so deadlines count from _startTime. Example: start 2000 and music
			// at 2016 give configRound(-16, 2016), based at 2000.
			this._leftFirstTime = MusicTime.time * 1000f - this._startTime;
			if (this._leftFirstTime > 0f) {
				this._isStart = true;
				lastTime = MusicTime.time * 1000f;
				this.configRound(-this._leftFirstTime, this.lastTime);
			}
			else {
				return;
			}
		}

        float curTime = MusicTime.time * 1000f;
		// A music time of zero also ends play, but the teaching guide never sets the end flag.
		if (curTime >= this._endingTime || curTime == 0) {
			if (!IsTeachGuide) {
				this._isEnd = true;
			}
		}

        //每0.1秒循环检查是否hit中，
        if (Time.time - _lastAutoHitTime > 0.1f) {
            this.onAutoHitKeyDown();
            _lastAutoHitTime = Time.time;
        }


        this._view.time(this._rt.realTime);
		// Both remaining times go negative once their deadlines pass, and the branches below
		// depend on that sign.
		this._currentRoundLeftTime = this._availbiltyRunTime - curTime;
		this._currentRoundTotalLeftTime = this._roundTotalRunTime - curTime;
		if (this._currentRoundLeftTime >= 0) {
			this._view.leftTimeProcess(this._currentRoundLeftTime, this._availbiltyConstantTime);
			// Auto-resolves an ungraded normal round once elapsed window time reaches _missTime,
			// using the cheat mode to choose MISS, PERFECT or the stored state.
			if (this._availbiltyRoundISStart && this.currentRoundState == RoundHitState.NONE && this._missTime <= this._availbiltyConstantTime - this._currentRoundLeftTime && this._rounds.currentRound.type == AURoundTypeEnum.NORMAL_ROUND) {
				if (SingletonMonoBehaviour<AuNewBelroraManager>.instance.cheatType == CheatType.Unsedo) {
					this._view.hitResults(RoundHitState.MISS, this._rounds.currentRound, this._currentRoundLeftTime);

					currentRoundState = RoundHitState.MISS;
					_comboCount = 0;
					SingletonMonoBehaviour<AuNewBelroraManager>.instance.RealComboChange(_comboCount);
				}
				else if (SingletonMonoBehaviour<AuNewBelroraManager>.instance.cheatType == CheatType.Auto) {
					this._view.hitResults(RoundHitState.PERFECT, this._rounds.currentRound, this._currentRoundLeftTime);

					currentRoundState = RoundHitState.PERFECT;
					_comboCount++;
					SingletonMonoBehaviour<AuNewBelroraManager>.instance.RealComboChange(_comboCount);
				}
				else if (SingletonMonoBehaviour<AuNewBelroraManager>.instance.cheatType == CheatType.Server) {
					this._view.hitResults(this._rounds.currentRound.state, this._rounds.currentRound, this._currentRoundLeftTime);

					currentRoundState = this._rounds.currentRound.state;
				}

				this._view.clear();
            }
		}
		else if (this._isEnd) {
			this._view.hide();
			return;
		} else {
			this._view.leftTimeProcess(this._currentRoundTotalLeftTime, this._availbiltyConstantTime);
		}

		// Results are sent once per round, when three oneBMPTime units or less remain.
		if (this._currentRoundTotalLeftTime <= _rounds.oneBMPTime * 3 && !_isSubmmit) {
			this.submmitKeyTOServer();

			_isSubmmit = true;

		}

		// The next round is laid out once, one oneBMPTime before the boundary. That is after the
		// submission above, so the submission still reports the round being left.
		if (this._currentRoundTotalLeftTime <= _rounds.oneBMPTime && !_isLayout) {
			this._rounds.nextRound();
			if (this._rounds.currentRound.type == AURoundTypeEnum.NORMAL_ROUND) {
				if (this._rounds.previousRound.type == AURoundTypeEnum.INFINTIE_LOOP) {
					this._view.showTimeOverHandler();
				}
				this._view.layout(this._rounds);
			}
			else if (this._rounds.currentRound.type == AURoundTypeEnum.INFINTIE_LOOP && this._rounds.previousRound.type == AURoundTypeEnum.NORMAL_ROUND) {
				int length = 0;
				this._view.showtime(length);
			}
			this._isLayout = true;
			if (!this._isFrist) {
				matchKeys = new ArrayList();
			}
		}
		// Passing the overshoot (zero or less) anchors the next deadlines to the boundary, not to
		// the late frame. Example: a deadline of 5000 reached at 5012 gives -12, so the next round
		// still counts from 5000.
		if (this._currentRoundTotalLeftTime <= 0) {

			this.configRound(this._currentRoundTotalLeftTime, curTime);
			_isFrist = false;
			_roundIndex++;
		}
	}

	/// <summary>
	/// Clears the per-round flags, sets both deadlines and puts the hit point at keyPointTime of
	/// the window. Server mode pushes _missTime later for weaker stored grades. For other cheatType
	/// values _missTime keeps its previous value.
	/// </summary>
	public void configRound(float timeOffset, float curTime) {
		
		this._isLayout = false;
		this._isSubmmit = false;
		this._availbiltyRoundISStart = true;
		this._roundTotalRunTime = _roundTotalConstantTime + curTime + timeOffset;
		this._availbiltyRunTime = _availbiltyConstantTime + curTime + timeOffset;
		this._hitPointTime = this._availbiltyConstantTime * this._rounds.keyPointTime;

		if (SingletonMonoBehaviour<AuNewBelroraManager>.instance.cheatType == CheatType.Server) {
			if (this._rounds.currentRound.state == RoundHitState.PERFECT) {
				this._missTime = this._hitPointTime;
			}
			if (this._rounds.currentRound.state == RoundHitState.GREAT) {
				this._missTime = this._hitPointTime + 100;
			}
			if (this._rounds.currentRound.state == RoundHitState.GOOD) {
				this._missTime = this._hitPointTime + 150;
			}
		}
		else if (SingletonMonoBehaviour<AuNewBelroraManager>.instance.cheatType == CheatType.Auto) {
			this._missTime = this._hitPointTime;
		}
		else if (SingletonMonoBehaviour<AuNewBelroraManager>.instance.cheatType == CheatType.Unsedo) {
			this._missTime = this._hitPointTime + 200;
		}

		currentRoundState = RoundHitState.NONE;
	}

    //每小节给服务器提交
	public void submmitKeyTOServer() {
        if (IsTeachGuide || IsTeaching) {
			return;
		}

		int i = 0;

		if (this._rounds.currentRound.type == AURoundTypeEnum.INFINTIE_LOOP) {
			KeyResult[] results = new KeyResult[0];

			RoundResult rd = new RoundResult();
			rd.results = results;
            rd.index=(uint)this._roundIndex;
            SingletonMonoBehaviour<AuNewBelroraManager>.instance.SendKeysResultToServer(rd);

            return;
        }
        if (_roundIndex == -1)
        {
            return;
        }

		int roundLength = _rounds.currentRound.length;
		KeyResult k;
		KeyResult[] rAll = new KeyResult[roundLength + 1];
		for (i = 0; i < roundLength; i++) {
			AuKey key = this._rounds.currentRound.getKeyByIndex(i);
			k = new KeyResult();
			k.key = key.keysource;
			k.result = KeyInfo.JustStep;
            rAll[i] = k;
		}

		k = new KeyResult();
		k.key = KeyInfo.Edge;

		switch (currentRoundState) {
			case RoundHitState.GOOD:
				k.result = KeyInfo.JudgeGood;
				break;
			case RoundHitState.GREAT:
				k.result = KeyInfo.JudgeGreat;
				break;
			case RoundHitState.MISS:
				k.result = KeyInfo.JudgeMiss;
				break;
			case RoundHitState.PERFECT:
				k.result = KeyInfo.JudgePerfect;
				break;
		}

        rAll[rAll.Length - 1] = k;

        RoundResult rsult = new RoundResult();
        rsult.results = rAll;
        rsult.index=(uint)this._roundIndex;
        SingletonMonoBehaviour<AuNewBelroraManager>.instance.SendKeysResultToServer(rsult);
    }

	
}

/// <summary>
/// Holds a round's keys in a list that starts empty.
/// </summary>
public class DJRoundInfo
{
	public DJRoundInfo() {
	}

	public List<DJKeyVo> keys = new List<DJKeyVo>();
}
