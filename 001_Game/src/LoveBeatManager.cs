/*
 * Runs a rhythm mode. Init reads a song's XML chart into beat data, and CalculateKeyInfo turns
 * that data into timed PlayRounds: a ReadyGo round, then Normal and ShowTime rounds. Once
 * StartGame sets isPlaying, FixedUpdate starts each round as music time passes it. Normal rounds
 * go to the nested Check, which grades each press from HitKey against timing windows and misses
 * keys left too late. Check reports each result through ResultHandler to CheckResutHandler, which
 * adds score, raises events and collects per-key results that CommitKey sends once a round's last
 * key is judged.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using LitJson;
using System.Xml;
using System;
using sdolib;

/// <summary>
/// 节奏类型
/// </summary>
public class LoveBeatManager : BasePlayTypeManager<LoveBeatManager>
{
#region 属性

    /// <summary>
    /// Resource path returned by UIName for this mode's panel.
    /// </summary>
    static string uiName = "UI/LoveBeatPanel";

    //是否正在运行游戏
    private bool isPlaying;
    //当前节奏数据
    private LoveBeat.PlayRound currentRound;
    
    //读取到的所有节奏
    ArrayList Notes = new ArrayList();
    //关卡中按键流
    ArrayList PlayRounds = new ArrayList();

    //按键检查对象
    [SerializeField]
    private Check check = new Check();
    
    //提前显示多少拍，小节数据
    private int ShowTickPreset = 8;

    //每次清零，每一个Bonus表演加1，小于1倍的bonus时为-1
    private int mBonusRound = -1;

    //是否显示时间轴标识，ShowTime时的一些效果
    private bool showTimeFlag = false;

    /// <summary>
    /// Running points total: Init resets it, StartGame does not, and only Perfect, Great and Good
    /// add to it.
    /// </summary>
    private int Score = 0;

    /// <summary>
    /// Consecutive accepted presses. HitKey raises it and any miss zeroes it; changes go through
    /// SetCombo so bonus and UI events fire.
    /// </summary>
    private int mCombo = 0;

    //歌曲BPM
    private float bpm = LoveBeat.NotesInfo.DEFAULT_BPM;
    
    //每拍时间间隔
    private float mTimePerBeat = 500;

    
    /// <summary>
    /// Raised by FixedUpdate with each round as it starts, including ReadyGo and ShowTime rounds.
    /// </summary>
    public event Action<LoveBeat.PlayRound> RoundStart;


    /// <summary>
    /// Raised for every judged key with its grade and the key info being judged, before the key is
    /// committed.
    /// </summary>
    public event Action<CheckType, LoveBeat.PlayRound.RoundKeyInfo> RoundResult;

    //本轮已判定的按键，最后一键判定后提交
    private List<KeyResult> mRoundKeys = new List<KeyResult>();

    /// <summary>
    /// Counts finished rounds. CommitKey pre-increments it, so the first reported round has index
    /// 1; StartGame zeroes it.
    /// </summary>
    private uint mRoundIndex = 0;



#endregion


#region 接口方法

    /// <summary>
    /// 开始游戏
    /// </summary>
    public override void StartGame()
    {
        // Resets per-run show and bonus state; score, combo and the built rounds stay as Init left
        // them.
        isPlaying = true;
        showTimeFlag = false;
        mBonusRound = -1;
        mRoundIndex = 0;
        mRoundKeys.Clear();
    }

    public override void StopGame()
    {
        // Clearing the check also stops its auto-miss task, so no late miss fires after the game
        // stops.
        isPlaying = false;

        //清除检查状态
        check.Clear();
    }

    public override void LoadGame(GameInfo game)
    {
        // When no song is found nothing is loaded, and rounds from an earlier load remain.
        SongInfo song = Singleton<MusicInfoManager>.instance.GetSongInfo(game.nSongID);
        if (song != null)
        {
            Init(song);
        }
    }

    public float timePerBeat
    {
        get{ return mTimePerBeat;  }
    }

    public override string UIName
    {
        get { return uiName; } 
    }

    public override string HumanName
    {
    	get 
        { 
            return LanguageManager.Get("LoveBeatMode"); 
        }
    }

    public int Combo
    {
        get { return mCombo; }
    }
    
    public override int GetComboEffectId(int combo)
    {
        // Every combo maps to effect 1 in this mode.
        return 1;
    }
#endregion


#region 内部方法
    
    void CreateBtn()
    {
    }

    private void CreateTrack()
    {
    }

    // Use this for initialization
    void Start()
    {
        CreateBtn();
        CreateTrack();

        //结果处理方法
        check.ResultHandler += CheckResutHandler;
    }

    #region 响应方法

    /// <summary>
    /// Called by Check.Done from inside CheckKey or from the auto-miss loop, so HitKey has not yet
    /// raised mCombo for this press. check.currentKeyInfo is still the judged key, because Done
    /// advances only after this returns. Example: a Perfect then a Great add 1000 and 500, for a
    /// Score of 1500.
    /// </summary>
    void CheckResutHandler(CheckType type)
    {
        //统计得分，计算Combo
        bool scoreChange = false;
        int score = 0;
        switch (type)
        {
            case CheckType.Perfect:
                score = 1000;
                scoreChange = true;
                break;
            case CheckType.Great:
                score = 500;
                scoreChange = true;
                break;
            case CheckType.Good:
                score = 100;
                scoreChange = true;
                break;
            default:
                break;
        }

        Score += score;

        if (RoundResult != null)
            RoundResult(type, check.currentKeyInfo);

        // Committing after the RoundResult event keeps the order: the per-key event comes first
        // and the round report last.
        CommitKey(type, check.currentKeyInfo);

        PlayerResultAction(type, score);
        if (scoreChange)
        {
            ScoreChangeAction(Score);
        }

        // An auto-miss never passes through HitKey, so the combo is reset here; for a miss from
        // HitKey, the later SetCombo(0) finds no change.
        if (type == CheckType.Miss)
        {
            SetCombo(0);
        }
    }

    /// <summary>
    /// Keeps the judged key (its stars as the protocol's keys: red Left, blue Right, both LeftRight,
    /// yellow Space; its grade; the combo it makes); the round's last key sends the round's keys.
    /// </summary>
    void CommitKey(CheckType type, LoveBeat.PlayRound.RoundKeyInfo keyInfo)
    {
        // Check still holds the round here, because Done calls the handler before moving on.
        LoveBeat.PlayRound round = check.mRound;
        if (round == null || keyInfo == null)
            return;

        RALSAVO.KeyInfo key = RALSAVO.KeyInfo.enmKeyInfo_None;
        foreach (LoveBeat.PlayRound.KeyType star in keyInfo.KeyTypes)
        {
            if (star == LoveBeat.PlayRound.KeyType.Red)
                key |= RALSAVO.KeyInfo.enmKeyInfo_Left;
            else if (star == LoveBeat.PlayRound.KeyType.Blue)
                key |= RALSAVO.KeyInfo.enmKeyInfo_Right;
            else if (star == LoveBeat.PlayRound.KeyType.Yellow)
                key = RALSAVO.KeyInfo.enmKeyInfo_Space;
        }

        KeyResult result = new KeyResult();
        result.key = key;
        // The +1 anticipates the increment HitKey applies after CheckKey returns; with mCombo at
        // 4, a Great is stored with combo 5.
        result.combo = type == CheckType.Miss ? 0 : mCombo + 1;
        switch (type)
        {
            case CheckType.Perfect: result.result = RALSAVO.KeyInfo.enmKeyInfo_Perfect; break;
            case CheckType.Great: result.result = RALSAVO.KeyInfo.enmKeyInfo_Great; break;
            case CheckType.Good: result.result = RALSAVO.KeyInfo.enmKeyInfo_Good; break;
            default: result.result = RALSAVO.KeyInfo.enmKeyInfo_Miss; break;
        }
        mRoundKeys.Add(result);

        // The round ends at its last non-null slot, since Keys has 4 or 8 slots and unused ones
        // stay null; the comparison is by reference with the key Check is judging.
        if (keyInfo == Array.FindLast(round.Keys, k => k != null))
        {
            global::RoundResult roundResult = new global::RoundResult();
            roundResult.index = ++mRoundIndex;
            // The list is copied to an array before it is cleared, so the next round starts empty.
            roundResult.results = mRoundKeys.ToArray();
            mRoundKeys.Clear();
            RoundEndAction(roundResult);
        }
    }

    /// <summary>
    /// Only a changed value does anything. In mBonusRound, -1 means the bonus is off, 0 means it
    /// just turned on, and FixedUpdate adds 1 per round start while it is on.
    /// </summary>
    void SetCombo(int c)
    {
        //combo值改变，处理染色和bonus表演
        if (c != mCombo)
        {
            mCombo = c;

            ComboChangeAction(Combo);

            // Turning the bonus off needs a combo below 10 and at least two round starts since it
            // turned on; a miss soon after reaching 10 leaves the show on until a later combo
            // change.
            if (mCombo < 10 && mBonusRound >= 2)
            {
                //关闭bonus表演
                DispatchBones(false);

                mBonusRound = -1;
            }
            else if (mCombo >= 10 && mBonusRound == -1)
            {
                mBonusRound = 0;
                //开启bonus表演
                DispatchBones(true);
            }

        }
    }

    //派发bonus
    void DispatchBones(bool visabel)
    {
        BonusShowAction(visabel);
    }

    void DispatchShowTime(bool visable)
    {
        ShowTimeAction(visable);
    }
    #endregion

#endregion


    #region Init Notes

    /// <summary>
    /// 加载游戏数据
    /// </summary>
    public void Init(SongInfo song)
    {
        // StopGame runs first so a running check cannot judge keys against rounds that are about
        // to be rebuilt.
        if (song == null)
            return;
        StopGame();

        bpm = song.bpm;

        // Milliseconds per beat: 120 BPM gives 60 / 120 * 1000 = 500 ms. It must be set before
        // CalculateKeyInfo, which times every beat with it.
        mTimePerBeat = 60 / bpm * 1000;


        LoadNotesInfo(song.songID, ref Notes);

        CalculateKeyInfo();

        // Check receives the same beat length.
        check.BeatTime = timePerBeat;

        // Score and combo are reset directly, so no combo-change event fires here.
        Score = 0;

        mCombo = 0;
    }

    /// <summary>
    /// 读取歌曲谱面信息
    /// </summary>
    public bool LoadNotesInfo(int SongID, ref ArrayList roundV)
    {
        // The list is emptied first so a reload does not append to an earlier chart.
        roundV.Clear();
        XmlDocument xmlDoc = new XmlDocument();
        // The chart asset name is DJ plus the song ID padded to four digits; song 7 loads
        // Musics/xml/DJ0007.
        TextAsset text=(TextAsset)Resources.Load("Musics/xml/DJ" + SongID.ToString("D4"));
        xmlDoc.LoadXml(text.text.ToString().Trim());


        XmlNode xmlMusic = xmlDoc.SelectSingleNode("musics/music");
        XmlElement elementMusic = xmlMusic as XmlElement;
        if (elementMusic != null)
        {
            int.Parse(elementMusic.GetAttribute("id"));
        }

        string RuleItem;
        // Each round element gives one RoundData, in document order.
        XmlNodeList nodeList = xmlDoc.SelectNodes("musics/music/round");

        foreach (XmlElement element in nodeList)
        {

            LoveBeat.NotesInfo.RoundData round = new LoveBeat.NotesInfo.RoundData();

            for (int i = 0; i < LoveBeat.NotesInfo.BEAT_NUM_PERROUND; i++)
            {
                // Attributes are named rule1, rule2 and so on, up to BEAT_NUM_PERROUND.
                RuleItem = string.Format("rule{0:D}", i + 1);

                // Each value is read as hexadecimal and cast to KeyValue; "1F" would give 31.
                long RuleValue = Convert.ToInt64(element.GetAttribute(RuleItem), 16);

                round.beats[i] = new LoveBeat.NotesInfo.BeatData();
                round.beats[i].key = (LoveBeat.KeyValue)RuleValue;
            }

            roundV.Add(round);
        }

        return true;
    }

    /// <summary>
    /// 转换游戏可用按键数据
    /// </summary>
    void CalculateKeyInfo()
    {
        // Rebuilds rounds from Notes on every call. Times start at 0 and advance by one beat
        // length per beat read, so they are milliseconds of music time.
        PlayRounds.Clear();

        // Previous beat, used to detect the first key after a gap.
        LoveBeat.NotesInfo.BeatData lastBeat = null;

        LoveBeat.PlayRound playround = null;

        // Position of the current key inside its run of consecutive keyed beats; a beat with no
        // key resets it to 0.
        int count = 0;

        float noteTime = 0;      


        //Ready Go 单拍
        LoveBeat.PlayRound roundReadyGo = new LoveBeat.PlayRound();
        roundReadyGo.Type = LoveBeat.PlayRound.RoundType.ReadyGo;
        // The ReadyGo round always comes first, so a Count of 1 below means no playable round has
        // been added yet.
        PlayRounds.Add(roundReadyGo);

        //每一节
        foreach (LoveBeat.NotesInfo.RoundData round in Notes)
        {
            //每一拍
            foreach (LoveBeat.NotesInfo.BeatData beat in round.beats)
            {
                if (beat.key != LoveBeat.KeyValue.enmKeyValue_None)
                {
                    if (lastBeat != null)
                    {
                        // A new round begins at the first keyed beat after an empty beat;
                        // consecutive keyed beats join the same round.
                        if (lastBeat.key == LoveBeat.KeyValue.enmKeyValue_None)
                        {
                            playround = new LoveBeat.PlayRound();

                            if (beat.key == LoveBeat.KeyValue.enmKeyValue_ShowTime)
                            {
                                playround.Type = LoveBeat.PlayRound.RoundType.ShowTime;

                                // ShowTime rounds start exactly on their beat.
                                playround.StartTime = noteTime;
                            }
                            else
                            {
                                playround.Type = LoveBeat.PlayRound.RoundType.Normal;

                                // Normal rounds start ShowTickPreset beats early so keys show
                                // ahead of time; at 500 ms per beat, a first key at 10000 ms gives
                                // a start of 6000 ms.
                                playround.StartTime = noteTime - ShowTickPreset * timePerBeat;

                            }                        

                            playround.Keys = new LoveBeat.PlayRound.RoundKeyInfo[4];

                            if (PlayRounds.Count == 1)//这是第一个准备区
                            {
                                // ReadyGo starts 3.5 beats before the first round; with the
                                // numbers above, 10000 - 11.5 * 500 = 4250 ms.
                                roundReadyGo.StartTime = noteTime - (ShowTickPreset + 3.5f) * timePerBeat;
                            }

                            PlayRounds.Add(playround);

                        }

                        // A round holds 4 keys until its fifth arrives; from then on Keys is
                        // replaced by an 8-slot array, with earlier entries copied over.
                        if (count > 3)
                        {
                            //扩充数组大小
                            LoveBeat.PlayRound.RoundKeyInfo[] temp = playround.Keys;
                            playround.Keys = new LoveBeat.PlayRound.RoundKeyInfo[8];
                            for (int i = 0; i < temp.Length; i++)
                            {
                                playround.Keys[i] = temp[i];
                            }
                        }

                        if (playround != null)
                        {
                            LoveBeat.PlayRound.RoundKeyInfo keyInfo = new LoveBeat.PlayRound.RoundKeyInfo();
                            keyInfo.HitTime = noteTime;

                            RandomRoundKeyInfo(beat.key, ref keyInfo);

                            // Keys past the eighth are logged and dropped, though count and time
                            // still advance.
                            if (count >= 8)
                            {
                                DebugerLog.LogError("一轮超过8个键");
                            }
                            else
                                playround.Keys[count] = keyInfo;
                        }

                        count++;
                    }
                }
                else
                    count = 0;

                lastBeat = beat;

                // Time advances for every beat, keyed or not.
                noteTime += timePerBeat;
            }
        }
    }

    /// <summary>
    /// 随机选择按键
    /// </summary>
    void RandomRoundKeyInfo(LoveBeat.KeyValue key, ref LoveBeat.PlayRound.RoundKeyInfo keyInfo)
    {
        if (keyInfo == null)
            return;

        // Key values become stars: 1 gives one random red or blue star, 2 gives one red and one
        // blue in random order, 3 gives two yellow, Space gives one yellow, and ShowTime gives
        // none.
        switch (key)
        {
            case LoveBeat.KeyValue.enmKeyValue_1:
                keyInfo.KeyTypes = new LoveBeat.PlayRound.KeyType[1];
                keyInfo.KeyTypes[0] = GetRondomKeyType();
                break;
            case LoveBeat.KeyValue.enmKeyValue_2:
                keyInfo.KeyTypes = new LoveBeat.PlayRound.KeyType[2];
                keyInfo.KeyTypes[0] = GetRondomKeyType();
                if (keyInfo.KeyTypes[0] == LoveBeat.PlayRound.KeyType.Blue)
                    keyInfo.KeyTypes[1] = LoveBeat.PlayRound.KeyType.Red;
                else
                    keyInfo.KeyTypes[1] = LoveBeat.PlayRound.KeyType.Blue;
                break;
            case LoveBeat.KeyValue.enmKeyValue_3:
                keyInfo.KeyTypes = new LoveBeat.PlayRound.KeyType[2];
                keyInfo.KeyTypes[0] = LoveBeat.PlayRound.KeyType.Yellow;
                keyInfo.KeyTypes[1] = LoveBeat.PlayRound.KeyType.Yellow;
                break;
            case LoveBeat.KeyValue.enmKeyValue_Space:
                keyInfo.KeyTypes = new LoveBeat.PlayRound.KeyType[1];
                keyInfo.KeyTypes[0] = LoveBeat.PlayRound.KeyType.Yellow;
                break;
            case LoveBeat.KeyValue.enmKeyValue_ShowTime:
                keyInfo.KeyTypes = new LoveBeat.PlayRound.KeyType[0];
                break;
            default:
                break;
        }

        // Results gets one slot per star, all at the CheckType default; Check.SetTemps replaces
        // this array when the key becomes current.
        keyInfo.Results = new CheckType[keyInfo.KeyTypes.Length];
    }

    private LoveBeat.PlayRound.KeyType GetRondomKeyType()
    {
        // Integer Random.Range excludes its upper bound, so i is 0 or 1 with even odds.
        int i = UnityEngine.Random.Range(0, 2);

        if (i == 1)
        {
            return LoveBeat.PlayRound.KeyType.Red;
        }
        else
        {
            return LoveBeat.PlayRound.KeyType.Blue;
        }
        
    }

    #endregion

    void FixedUpdate()
    {
        if (!isPlaying)
            return;

        // Music time in seconds is scaled to milliseconds to match StartTime and HitTime.
        float nowTime = MusicTime.time * 1000;
        
        // Each call starts at most one round: the first unstarted one in list order whose
        // StartTime has passed.
        for (int i = 0; i < PlayRounds.Count; i++)
        {
            LoveBeat.PlayRound round = PlayRounds[i] as LoveBeat.PlayRound;

            if (round.start)
            {
                continue;
            }

            if (nowTime > round.StartTime)
            {
                round.start = true;
                currentRound = round;

                if (round.Type == LoveBeat.PlayRound.RoundType.Normal)
                    check.Play(currentRound, round.StartTime);

                //通知逻辑节奏开始显示
                if (RoundStart != null)
                    RoundStart(currentRound);

                // The bonus count grows with each round start while the bonus is on, which lets
                // SetCombo end it later.
                if (mBonusRound >= 0)
                    mBonusRound++;

                if (round.Type == LoveBeat.PlayRound.RoundType.ReadyGo)
                {
                    //开始倒数
                    ReadyGoAction();
                }
                else if (round.Type == LoveBeat.PlayRound.RoundType.ShowTime)
                {
                    // A ShowTime round stops bonus counting without a bonus-off event; the next
                    // Normal round ends the ShowTime show.
                    mBonusRound = -1;
                    DispatchShowTime(true);
                    showTimeFlag = true;
                }
                else if (round.Type == LoveBeat.PlayRound.RoundType.Normal && showTimeFlag)
                {
                    //关闭ShowTime表演
                    DispatchShowTime(false);
                    showTimeFlag = false;
                }                
                break;
            }            
        }
    }

    /// <summary>
    /// 按键
    /// </summary>
    public CheckType HitKey(LoveBeat.PlayRound.KeyType key)
    {
        // CheckKey may already have sent the grade to CheckResutHandler. The combo is updated
        // after that, one step per accepted press, so a two-star key raises it twice.
        CheckType result = check.CheckKey(key);

        // None means the press fell outside the window or no key was current; the combo stays as
        // it is.
        if (result == CheckType.None)
        { 
        }
        else if (result == CheckType.Miss)
        {
            SetCombo(0);
        }
        else
        {
            SetCombo(mCombo + 1);
        }

        return result;
    }

    #region serlization class

    /// <summary>
    /// Judges presses for one Normal round at a time: currentKeyInfo walks Keys in order, and each
    /// finished key is reported to ResultHandler.
    /// </summary>
    [Serializable]
    public class Check
    {
        public LoveBeat.PlayRound mRound = null;
        private CheckType mResult = CheckType.None;
        /// <summary>
        /// Grade of a key's first star, reported for the whole key when no star missed.
        /// </summary>
        private CheckType TempResult;

        public Action<CheckType> ResultHandler = null;
        
        //最近一次计算的结果，用于返还点这一帧用
        private CheckType LastCheckType;

        /// <summary>
        /// Wraps the AutoMiss loop; Clear stops it.
        /// </summary>
        private Task AutoMissTask = null;

        [HideInInspector]
        public float BeatTime = 500;

        public LoveBeat.PlayRound.RoundKeyInfo currentKeyInfo = null;

        //基础挑战区间
        //miss~Good~Great~Perfect

        public float NormalMissTime = 200;
        /// <summary>
        /// Each value is the largest distance from HitTime, in ms, for its grade; CheckKey tests
        /// them from Miss inward.
        /// </summary>
        public float NormalGoodTime = 140;
        public float NormalGreateTime = 110;
        public float NormalPerfectTime = 80;

        //yellow挑战区间
        public float SpaceMissTime = 170;
        public float SpaceGoodTime = 140;
        public float SpaceGreateTime = 100;
        public float SpacePerfectTime = 60;

        /// <summary>
        /// Active windows, copied by SetTemps from the Normal or Space set for each current key.
        /// </summary>
        [HideInInspector]
        public float MissTime = 200;
        [HideInInspector]
        public float GoodTime = 80;
        [HideInInspector]
        public float GreateTime = 50;
        [HideInInspector]
        public float PerfectTime = 20;
        

        //开始检查
        public void Play(LoveBeat.PlayRound round, float roundStartTime)
        {
            // Clear stops any earlier auto-miss task before a new one starts.
            Clear();

            // The round needs a key in Keys[0]; currentKeyInfo is set before SetTemps, which reads
            // it.
            mRound = round;

            //miss任务
            AutoMissTask = new Task(AutoMiss(MissTime), true);

            //当前Key
            currentKeyInfo = round.Keys[0];

            //Info
            SetTemps();
        }

        public void Clear()
        {
            if (AutoMissTask != null)
            {
                AutoMissTask.Stop();
                AutoMissTask = null;
            }

            mRound = null;

            TempResult = CheckType.None;
            mResult = CheckType.None;
            currentKeyInfo = null;
        }

        /// <summary>
        /// MissTime is re-read on each pass, so it follows the window of whichever key is current.
        /// </summary>
        IEnumerator AutoMiss(float autoMissTime)
        {
            while (true)
            {
                // Ends once no key is current, after the round's last key. A key misses once music
                // time passes HitTime + MissTime: HitTime 10000 with the normal window misses
                // after 10200 ms, and Done then moves to the next key.
                if (currentKeyInfo == null)
                {
                    break;
                }
                else if (currentKeyInfo.HitTime + MissTime < MusicTime.time * 1000)
                {
                    //到时间没有点击，判为miss
                    Done(CheckType.Miss);
                }

                yield return null;
            }
        }

        #region 检查方法

        void SetTemps()
        {
            // Fresh results for the new current key.
            currentKeyInfo.Results = new CheckType[currentKeyInfo.KeyTypes.Length];

            // The first star picks the window set; a key with no stars uses the Normal set.
            if (currentKeyInfo.KeyTypes.Length > 0 && currentKeyInfo.KeyTypes[0] == LoveBeat.PlayRound.KeyType.Yellow)
            {
                MissTime = SpaceMissTime;
                GoodTime = SpaceGoodTime;
                GreateTime = SpaceGreateTime;
                PerfectTime = SpacePerfectTime;
            }
            else
            {
                MissTime = NormalMissTime;
                GoodTime = NormalGoodTime;
                GreateTime = NormalGreateTime;
                PerfectTime = NormalPerfectTime;
            }
        }

        //检查下一个按键
        void NextKeyInfo()
        {
            if (currentKeyInfo == null)
            {
                return;
            }

            //找到当前KeyInfod索引，获取一下KeyInfo
            int index = System.Array.IndexOf(mRound.Keys, currentKeyInfo);
            int nextIndex = index + 1;
            
            // Stops at the end of the array or at a null slot, the same end CommitKey detects.
            if (nextIndex < mRound.Keys.Length && mRound.Keys[nextIndex] != null)
            {
                currentKeyInfo = mRound.Keys[nextIndex];
                SetTemps();
            }
            else
            {
                currentKeyInfo = null;
            }
        }

        //检查KeyInfo内容，如果完成了一个按键就赶紧搞一下个吧，就是点完一个需要所有组合键时
        //也要接着去检查下一个时间
        public CheckType CheckKey(LoveBeat.PlayRound.KeyType key)
        {
            LastCheckType = CheckType.None;

            if (currentKeyInfo == null)
            {
                return LastCheckType;
            }

            // Once the first star is graded, later presses fill the next unjudged star with no
            // timing test: the right star copies the first star's grade, and any other star is a
            // miss.
            if (currentKeyInfo.Results[0] != CheckType.None)
            {
                //第一个检测完了后续按键
                for (int i = 0; i < currentKeyInfo.Results.Length; i++)
                {
                    if (currentKeyInfo.Results[i] == CheckType.None)
                    {
                        //检测这个键
                        if (key == currentKeyInfo.KeyTypes[i])
                        {
                            //应该的键
                            currentKeyInfo.Results[i] = currentKeyInfo.Results[0];

                            //记录返回值
                            LastCheckType = currentKeyInfo.Results[0];
                        }
                        else
                        {
                            //其他键判为miss
                            currentKeyInfo.Results[i] = CheckType.Miss;

                            //记录返回值
                            LastCheckType = CheckType.Miss;
                        }

                        break;
                    }
                }

                CheckResult();

                return LastCheckType;
            }

            float nowTime = MusicTime.time * 1000;

            // A positive calTime means the press is early.
            float calTime = currentKeyInfo.HitTime - nowTime;

            float calAbsTime = Mathf.Abs(calTime);

            // Beyond MissTime the press is ignored. Between GoodTime and MissTime, an early press
            // is ignored and a late one misses.
            if (calAbsTime > MissTime)
            {
                LastCheckType = CheckType.None;
            }
            else if (calAbsTime > GoodTime)
            {
                if (calTime > 0)
                {
                    LastCheckType = CheckType.None;
                }
                else
                {
                    LastCheckType = CheckType.Miss;
                }
            }
            else if (calAbsTime > GreateTime)
            {
                // With the normal windows, a press 120 ms late is above 110 and within 140, so
                // Good; a press 90 ms early is above 80, so Great.
                LastCheckType = CheckType.Good;
            }
            else if (calAbsTime > PerfectTime)
            {
                LastCheckType = CheckType.Great;
            }
            else
            {
                LastCheckType = CheckType.Perfect;
            }

            if (LastCheckType != CheckType.None)
            {
                // A timed press on the wrong star still counts, but as a miss.
                if (key != currentKeyInfo.KeyTypes[0])
                {
                    //记录返回值
                    LastCheckType = CheckType.Miss;
                }

                currentKeyInfo.Results[0] = LastCheckType;

                // Kept as the grade the whole key receives if its other stars are pressed
                // correctly.
                TempResult = LastCheckType;

                CheckResult();
            }

            return LastCheckType;
        }

        /// <summary>
        /// Scans stars in order: an unjudged star before any miss means the key is still open, and
        /// the first miss ends it as a miss. A wrong first star on a two-star key misses at once.
        /// </summary>
        private void CheckResult()
        {
            bool b = false;
            //有一个子键result不为miss则继续
            for (int j = 0; j < currentKeyInfo.Results.Length; j++)
            {
                if (currentKeyInfo.Results[j] == CheckType.None)//检测结束
                {
                    return;
                }
                else if (currentKeyInfo.Results[j] == CheckType.Miss)
                {
                    b = true;
                    break;
                }
            }

            //只要某个速度点击了miss，就算失败了
            if (b)
            {
                Done(CheckType.Miss);
            }
            else
                //算成功
                Done(TempResult);
        }

        /// <summary>
        /// On a miss, unjudged stars are filled with Miss, and all stars become Miss when the first
        /// one missed.
        /// </summary>
        private void Done(CheckType type)
        {
            mResult = type;

            if (type == CheckType.Miss)
            {
                for (int i = 0; i < currentKeyInfo.Results.Length; i++)
                {
                    if (currentKeyInfo.Results[i] == CheckType.None
                        || currentKeyInfo.Results[0] == CheckType.Miss)
                        currentKeyInfo.Results[i] = CheckType.Miss;
                }
            }

            //派发结果
            if (ResultHandler != null)
                ResultHandler(mResult);

            // Advancing comes after the handler so the handler still sees the judged key.
            NextKeyInfo();
        }

        #endregion
    }

#endregion
}
