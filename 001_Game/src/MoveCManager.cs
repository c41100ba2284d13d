/*
 * Turns a song's note chart into a timeline of rounds and runs them against music time. Normal
 * rounds go to the nested Check, and its grades become score, combo, bonus and show-time events.
 * Init loads the chart, works out beat timing and builds the round list, but leaves play stopped
 * until StartGame; FixedUpdate then starts rounds as their start times pass. Grades come either
 * from HitKey or from Check's timed miss, and both reach CheckResutHandler, which scores the key
 * and gathers per-key results into a RoundResult at each round's last key.
 */
using UnityEngine;
using LitJson;
using System.Collections;
using System.Xml;
using System;

public partial class MoveCManager : SingletonBehaviour<MoveCManager>, IGameEvent
{
	bool isPlaying = false;
	MoveC.PlayRound currentRound;

	//得分
	int Score = 0;

	//连击数
	int mCombo = 0;

	//谱面信息
	float bpm = MoveC.NotesInfo.DEFAULT_BPM;
	ArrayList Notes = new ArrayList();

	//播放信息
	ArrayList PlayRounds = new ArrayList();

	public float timePerBeat
	{
		get { return mTimePerBeat; }
	}

	public int Combo
	{
		get { return mCombo; }
	}

	[SerializeField]
	Check check = new Check();

	public int MoveTime = 1;

	public event Action<MoveC.PlayRound> RoundStart;

	public event Action<CheckType, MoveC.PlayRound.RoundKeyInfo> RoundResult; 

	public event Action<RoundResult> RoundEnd;

	public event Action<int> ScoreChange;

	public event Action<int> ComboChange;

	public event Action<bool> BonusShow;

	public event Action<bool> ShowTime;

	public event Action<bool> FeverTime;

	public event Action ReayGo;

	//bomus turn开启
	int mBonusRound = -1;

	//节拍时间
	public float mTimePerBeat = 500;

	/// <summary>
	/// One eighth of a beat in milliseconds (500 / 8 at 120 bpm); CalculateKeyInfo moves forward
	/// this much for each chart slot.
	/// </summary>
	public float mTimePerDivision = 62.5f;


	/// <summary>
	/// //Btns创建区域
	/// </summary>
	void CreateBtn()
	{
	}


	void CreateTrack() {

	}



	void Start()
	{
		CreateBtn();
		CreateTrack();
		check.ResultHandler += CheckResutHandler;
	}

	void CheckResutHandler(CheckType type)
	{
		bool comboChange = false;
		int score = 0;

		switch(type) {
			case CheckType.Perfect:
				score = 1000;
				comboChange = true;
				break;
			case CheckType.Great:
				score = 500;
				comboChange = true;
				break;
			case CheckType.Good:
				score = 100;
				comboChange = true;
				break;
		}

		Score += score;

		// check.currentKeyInfo is still the judged key here, because Check calls this handler
		// before it advances.
		if(RoundResult != null)
			RoundResult(type, check.currentKeyInfo);

		CommitKey(type);

		if(PlayerResult != null)
			PlayerResult(type, score);

		// Only Good or better adds points, so ScoreChange is raised only for those grades.
		if(comboChange && ScoreChange != null)
			ScoreChange(Score);

		// Hits are not counted here, because HitKey raises the combo after CheckKey returns. A
		// Miss, including one from Check's own timer, resets the combo here.
		if(type == CheckType.Miss)
			SetCombo(0);
	}

	uint mRoundIndex = 0;

	System.Collections.Generic.List<KeyResult> mRoundKeys = new System.Collections.Generic.List<KeyResult>();

	// The judged key is kept (its key value, grade and the combo it makes); the round's last key
	// sends the round's keys.
	void CommitKey(CheckType type)
	{
		MoveC.PlayRound round = check.mRound;
		if(round == null || check.currentKeyInfo == null)
			return;

		KeyResult result = new KeyResult();
		result.key = (RALSAVO.KeyInfo)check.currentKeyInfo.keyVlaue;
		// This runs inside CheckKey before HitKey raises the combo, so a hit's combo is taken as
		// the current count plus one.
		result.combo = type == CheckType.Miss ? 0 : mCombo + 1;
		switch(type) {
			case CheckType.Perfect: result.result = RALSAVO.KeyInfo.enmKeyInfo_Perfect; break;
			case CheckType.Great: result.result = RALSAVO.KeyInfo.enmKeyInfo_Great; break;
			case CheckType.Good: result.result = RALSAVO.KeyInfo.enmKeyInfo_Good; break;
			default: result.result = RALSAVO.KeyInfo.enmKeyInfo_Miss; break;
		}
		mRoundKeys.Add(result);

		// At the round's last key the gathered results are sent with a 1-based index and the list
		// is emptied for the next round.
		if(check.currentKeyInfo == round.Keys[round.Keys.Length - 1])
		{
			global::RoundResult roundResult = new global::RoundResult();
			roundResult.index = ++mRoundIndex;
			roundResult.results = mRoundKeys.ToArray();
			mRoundKeys.Clear();
			if(RoundEnd != null)
				RoundEnd(roundResult);
		}
	}

	public void Init(SongInfo song)
	{
		StopGame();
		int songID = 0;
		if(song != null) {
			bpm = song.bpm;
			// For example, 120 bpm gives 500 ms per beat and 62.5 ms per division. With no song,
			// the earlier timing is kept and song ID 0 is passed on.
			mTimePerBeat = 60.0f / bpm * 1000;
			mTimePerDivision = mTimePerBeat / 8f;
			songID = song.songID;
		}

		LoadNotesInfo(songID, ref Notes);
		//转换为播放信息
		CalculateKeyInfo();
		check.BeatTime = timePerBeat;
		Score = 0;
		mCombo = 0;
	}

	private bool showTimeFlag = false;

	/// <summary>
	/// Init leaves isPlaying false through StopGame, so this call must follow it before FixedUpdate
	/// will start rounds.
	/// </summary>
	public void StartGame()
	{
		isPlaying = true;
		showTimeFlag = false;
		mBonusRound = -1;
		mRoundIndex = 0;
		mRoundKeys.Clear();
	}

	public void StopGame()
	{
		isPlaying = false;
		// Clearing the judge stops its AutoMiss task and drops the current key, so no Miss is
		// reported after a stop.
		check.Clear();
	}

	public bool LoadNotesInfo(int SongID, ref ArrayList roundV)
	{
		roundV.Clear();
		XmlDocument doc = new XmlDocument();
		TextAsset text = (TextAsset)Resources.Load("Musics/xml/DJ51007");
		doc.LoadXml(text.text.ToString().Trim());

		XmlNode xn = doc.SelectSingleNode("musics/music");
		XmlElement xe = xn as XmlElement;

		if(xe != null)
		{
			int songID = int.Parse(xe.GetAttribute("id"));
		}
		
		string strRule;
		XmlNodeList xLst = doc.SelectNodes("musics/music/round");
		foreach(XmlElement rEle in xLst)
		{
			MoveC.NotesInfo.RoundData rv = new MoveC.NotesInfo.RoundData();
			for(int i=0;i<MoveC.NotesInfo.BEAT_NUM_PERROUND;++i)
			{
				// Attributes are named rule1, rule2 and so on, one per beat.
				strRule = string.Format("rule{0:D}", i+1);
				// Each rule is a hexadecimal 64-bit value that holds one key per byte, lowest byte
				// first: "0201" would give key 1 to the beat's first slot and key 2 to its second,
				// and the remaining slots get 0.
				UInt64 rule = System.Convert.ToUInt64(rEle.GetAttribute(strRule), 16);
				for(int j=0; j<MoveC.NotesInfo.BUTTON_NUM_PERBEAT; ++j)
				{
					uint abc = (uint)(rule & (0xFF));
					rv.beats[i*MoveC.NotesInfo.BUTTON_NUM_PERBEAT+j] = new MoveC.NotesInfo.BeatData();
					rv.beats[i*MoveC.NotesInfo.BUTTON_NUM_PERBEAT+j].key = (MoveC.KeyValue)abc;
					rule >>= 8;
				}
			}
			roundV.Add(rv);
		}
		return true;
	}

	void CalculateKeyInfo()
	{
		PlayRounds.Clear();
		// Hit time of the current slot in milliseconds; it starts at 0 and grows by one division
		// per slot across all rounds.
		float time = 0;
		MoveC.PlayRound firstRound = new MoveC.PlayRound();
		firstRound.Type = MoveC.PlayRound.RoundType.ReadyGo;
		PlayRounds.Add(firstRound);
		bool first = true;
		bool bonus = false;
		MoveC.PlayRound longs = null;
		foreach(MoveC.NotesInfo.RoundData round in Notes)
		{
			foreach(MoveC.NotesInfo.BeatData beat in round.beats) {
				//前期设置准备节拍
				if(beat.key != MoveC.KeyValue.enmKeyValue_None && first) 
				{
					// For example, at 500 ms per beat with MoveTime 1 and the first key at 0, the
					// ReadyGo round starts at -4500.
					float rtime = time - MoveTime * mTimePerBeat - 8 * mTimePerBeat;
					firstRound.StartTime = rtime;
					first = false;
				}

				if(beat.key == MoveC.KeyValue.enmKeyValue_ShowTime) {
					var play = new MoveC.PlayRound();
					play.Type = bonus ? MoveC.PlayRound.RoundType.Normal : MoveC.PlayRound.RoundType.ShowTime;
					play.StartTime = time;
					PlayRounds.Add(play);
				}

				if(beat.key == MoveC.KeyValue.enmKeyValue_Normal) {
					var play = new MoveC.PlayRound();
					play.Type = MoveC.PlayRound.RoundType.Normal;
					// A round opens MoveTime beats before its key's hit time, so a key at 4000
					// opens its round at 3500 with 500 ms beats.
					play.StartTime = time - MoveTime * mTimePerBeat;
					play.Keys = new MoveC.PlayRound.RoundKeyInfo[1];
					MoveC.PlayRound.RoundKeyInfo info = new MoveC.PlayRound.RoundKeyInfo();
					info.keyVlaue = beat.key;
					info.HitTime = time;
					play.Keys[0] = info;
					PlayRounds.Add(play);
				}

				//相机跟随
				if (beat.key == MoveC.KeyValue.enmKeyValue_MoveCamera)
				{
					var play = new MoveC.PlayRound();
					play.Type = MoveC.PlayRound.RoundType.MoveCamera;
					play.StartTime = time - MoveTime * mTimePerBeat;
					play.Keys = new MoveC.PlayRound.RoundKeyInfo[1];
					MoveC.PlayRound.RoundKeyInfo info = new MoveC.PlayRound.RoundKeyInfo();
					info.keyVlaue = beat.key;
					info.HitTime = time;
					play.Keys[0] = info;
					PlayRounds.Add(play);	
				}
				//长按键
				if(beat.key == MoveC.KeyValue.enmKeyValue_Long)
				{
					// Back-to-back Long slots gather into one round whose key array grows by one
					// per slot. Any other slot resets longs, so the next Long opens a new round.
					if(longs == null)
					{
						longs = new MoveC.PlayRound();
						longs.Type = MoveC.PlayRound.RoundType.Long;
						longs.StartTime = time - MoveTime * mTimePerBeat;
						longs.Keys = new MoveC.PlayRound.RoundKeyInfo[0];
						PlayRounds.Add(longs);
					}
					MoveC.PlayRound.RoundKeyInfo info = new MoveC.PlayRound.RoundKeyInfo();
					info.keyVlaue = beat.key;
					info.HitTime = time;

					//制造一个长的数据
					Array.Resize(ref longs.Keys, longs.Keys.Length + 1);
					longs.Keys[longs.Keys.Length-1] = info;
				}
				else
				{
					longs = null;
				}
				time += mTimePerDivision;

			}
		}
			

	}


	//产生随机的RoundKeyInfo


	void RandomRoundKeyInfo(MoveC.KeyValue key, ref MoveC.PlayRound.RoundKeyInfo keyInfo)
	{
		//类型稍后设定
		if (keyInfo == null) {
			return;
		}
		keyInfo.keyVlaue = key;
		keyInfo.result = CheckType.None;
	}

	void FixedUpdate()
	{
		if (!isPlaying) {
			return;
		}
		//根据音乐时间遍历PlayList
		float time = MusicTime.time * 1000;
		// At most one round starts per call, because the loop breaks after starting one.
		for (int i = 0; i < PlayRounds.Count; i++) {
			MoveC.PlayRound curRule = PlayRounds [i] as MoveC.PlayRound;
			if (curRule.start) {
				continue;
			}
			if (time > curRule.StartTime) {
				// A normal round waits while the key of the one before is still to be judged.
				if(curRule.Type == MoveC.PlayRound.RoundType.Normal && check.currentKeyInfo != null)
					break;
				curRule.start = true;
				currentRound = curRule;
				// Only Normal rounds are judged; other round types just raise RoundStart and their
				// own events.
				if(curRule.Type == MoveC.PlayRound.RoundType.Normal)
					check.Play(currentRound, curRule.StartTime);

				if(RoundStart != null)
					RoundStart(currentRound);
				// While a bonus is active, this counts the rounds started since it began, and
				// SetCombo reads that count.
				if(mBonusRound >= 0)
					mBonusRound++;

				if(curRule.Type == MoveC.PlayRound.RoundType.ReadyGo) {
					if(ReayGo != null)
						ReayGo();
				}
				else if(curRule.Type == MoveC.PlayRound.RoundType.ShowTime)
				{
					// Entering show time cancels any bonus count, and the next Normal round that
					// starts ends show time.
					mBonusRound = -1;
					DispatchShowTime(true);
					showTimeFlag = true;
				}
				else if(curRule.Type == MoveC.PlayRound.RoundType.Normal && showTimeFlag)
				{
					DispatchShowTime(false);
					showTimeFlag = false;
				}
				break;
			}
			
		}
	}

	void SetCombo(int c)
	{
		// ComboChange is raised only on a real change, so a second reset to 0 after a Miss stays
		// silent.
		if(c != mCombo)
		{
			mCombo = c;
			if(ComboChange != null)
				ComboChange(Combo);
			// A bonus starts when the combo reaches 10 and none is active. It ends only if the
			// combo falls below 10 after at least two rounds have started since it began; an
			// earlier drop leaves it shown.
			if(mCombo < 10 && mBonusRound >= 2)
			{
				DispatchBones(false);
				mBonusRound = -1;
			}
			else if(mCombo >= 10 && mBonusRound == -1)
			{
				mBonusRound = 0;
				DispatchBones(true);
			}
		}
	}

	void DispatchBones(bool visabel)
	{
		if(BonusShow != null)
			BonusShow(visabel);
	}

	void DispatchShowTime(bool visable)
	{
		if(ShowTime != null)
			ShowTime(visable);
	}

	//调用的时候调用这个按键判断
	public CheckType HitKey(MoveC.KeyValue key)
	{
		// CheckKey runs CheckResutHandler before returning for any graded press, so score and
		// round events are already sent when the combo changes here. None means the press missed
		// every window and changes nothing.
		var ret = check.CheckKey(key);
		if (ret == CheckType.None) {
		} else if(ret == CheckType.Miss) {
			SetCombo(0);
		} else {
			SetCombo(mCombo + 1);
		}
		return ret;
	}

	public event Action<CheckType, int> PlayerResult;
}
