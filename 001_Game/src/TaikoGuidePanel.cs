/*
 * Runs a tutorial version of a taiko rhythm track. Each LoadKey call creates one note, spawns or
 * recycles its visual, and queues it in runingList; Update moves every queued note from the right
 * end of a 920-unit bar toward the hit point over KEYRunTime milliseconds. Only the head of the
 * queue is judged. Button presses reach FingerEvent, which lets TaikoKeyData.setData rate the
 * timing and then passes the result to keyOn for sound, particles, judgement labels, combo count
 * and the ActionComplete callback. A note flagged as guided halts the track at the hit point,
 * enables the two buttons and points at them through GuideProxy. Hidden notes, judgement labels
 * and missed notes are parked in lists and reused, and combo effects come from a SpawnPool that
 * InitWidgets sets up and OnDestroy releases.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;

using sdolib;

using LitJson;

using PathologicalGames;

/// <summary>
/// 太鼓引导界面
/// </summary>
public class TaikoGuidePanel : BaseDialogPanel
{
    #region 技能特效施放表
    /// <summary>
    /// Names of judgement labels that have finished their tween and sit hidden under
    /// juddeUIContainer, ready for showPerfect to reuse.
    /// </summary>
    private List<string> prefectPool = new List<string>();
    /// <summary>
    /// Names of judgement labels now playing, oldest first. prefectOver always hides entry 0, so it
    /// relies on tweens finishing in the order they started.
    /// </summary>
    private List<string> preTempList = new List<string>();
    /// <summary>
    /// Missed notes whose miss tween is playing, oldest first; missOver moves the head back into
    /// keyList.
    /// </summary>
    private List<GameObject> tempList = new List<GameObject>();
    /// <summary>
    /// Every note object that already has missOver on its tween's onFinished, so TweenMiss adds
    /// that delegate only once per object even though objects are reused.
    /// </summary>
    private List<GameObject> allList = new List<GameObject>();
    #endregion

    #region 动态缓冲池

    /// <summary>
    /// Fetched in InitPools and released in RecyclingPools. showComble spawns from it on every
    /// call, so it has to be set before the first showComble.
    /// </summary>
    private SpawnPool _pool;

    #endregion

    /// <summary>
    /// Raised after Close when the exit button is clicked.
    /// </summary>
    public static event Action Action_Exit;
  
    public GameObject particalGreen, particalNormal, particalLong;
    public UILabel combo;
    public GameObject KeyUI;
    public GameObject LongKeyUI;
    public GameObject perfectUI;
    public AudioClip redAudio, greenAudio, blueAudio, longAudio,missAudio;
    public GameObject LeftBtn, RightBtn;
    public RoleRankGuide m_Role;

    public GameObject m_KeyRoot;
    public GameObject juddeUIContainer;
    public GameObject m_Exit;
    public GameObject m_Test;
    public GameObject m_ContentRoot;
    /// <summary>
    /// Added in InitWidgets. PlaySound and StopResultSound both use this one source, which is how
    /// releasing a hold stops longAudio.
    /// </summary>
    AudioSource m_AudioSource;

    /// <summary>
    /// Whether Update advances notes. It is cleared when a guided note parks at the hit point or a
    /// guided hold is released early, and set again by LoadKey, Run and keyOn.
    /// </summary>
    bool running;
    /// <summary>
    /// True while a guide pointer is shown. Update only parks a guided note while this is false,
    /// and keyOn clears it when a note is destroyed.
    /// </summary>
    bool inGuide;
    /// <summary>
    /// Notes in flight, in load order. FingerEvent and the pause and hold logic in Update look only
    /// at index 0.
    /// </summary>
    List<TaikoKeyData> runingList = new List<TaikoKeyData>();
    /// <summary>
    /// Guided flag per note, filled by LoadKey; every read checks ContainsKey first.
    /// </summary>
    Dictionary<TaikoKeyData, bool> guideDic = new Dictionary<TaikoKeyData, bool>();

    /// <summary>
    /// At 120 BPM, MSpb is 60000 / 120 = 500 ms a beat, and KEYRunTime is 500 * 4 = 2000 ms from
    /// spawn to hit point. These static initializers run once in textual order, so changing BPM
    /// later updates neither MSpb nor KEYRunTime.
    /// </summary>
    public static float BPM = 120;      // 这个值可以通过向服务器获取静态配置表中得到
    public static float MSpb = 60000 / BPM;//太鼓转过一拍所需要的时间，单位毫秒(大概就是0.5秒)
    public static float KEYRunTime = MSpb * 4f;// 将游戏速度分成4分之一

    /// <summary>
    /// Computed once per instance from MSpb. It is the interval between combo ticks during a hold,
    /// and eachbit * LongKeyNum is the full hold length.
    /// </summary>
    float eachbit = MSpb / TaikoWayManager.BitCount;// 将每一拍分成TaikoWayManager.BitCount个数
    /// <summary>
    /// Local distance from spawn to hit point: a note at curpercent 1 sits at x = 920, and one at
    /// curpercent 0 sits at x = 0.
    /// </summary>
    public static readonly float barLength = 920;

    /// <summary>
    /// Hides the base Start with new. It raises the frame rate, which OnDestroy puts back.
    /// </summary>
    new void Start()
    {
        InitWidgets();

        Application.targetFrameRate = Const.GamePlayRate; // 设置游戏帧率
    }

    /// <summary>
    /// Judgement sprite names indexed in showPerfect by the integer value of SoundEffectEnum;
    /// indices 0 to 4 all map to "perfect".
    /// </summary>
    string[] _resultAnimNames;

    /// <summary>
    /// Position in the test button's sequence of startGuide calls.
    /// </summary>
    int step = 0;
    public void InitWidgets()
    {
        // Guard so a second call neither stacks click and press handlers nor adds another
        // AudioSource.
        if (m_Inited) { return; }

        _resultAnimNames = new string[8];
        _resultAnimNames[0] = "perfect";
        _resultAnimNames[1] = "perfect";
        _resultAnimNames[2] = "perfect";
        _resultAnimNames[3] = "perfect";
        _resultAnimNames[4] = "perfect";
        _resultAnimNames[5] = "great";
        _resultAnimNames[6] = "good";
        _resultAnimNames[7] = "miss";

        // The test button walks twelve startGuide calls. Steps 0 to 5 pass true as the fourth
        // argument and steps 6 to 11 pass false; the three long types pass 10 as the third
        // argument and the others pass 0.
        UIEventListener.Get(m_Test).onClick += delegate(GameObject go)
        {
            // After step 11 the counter reads 12, so the next click restarts at 6. Steps 0 to 5
            // therefore run only once per panel.
            if (step > 11)
            {
                step = 6;
            }
            switch (step)
            {
                case 0:
                    TaikoGuideProxy.instance.startGuide(step, TaikoKeyType.Left, 0, true, null);
                    break;
                case 1:
                    TaikoGuideProxy.instance.startGuide(step, TaikoKeyType.Right, 0, true, null);
                    break;
                case 2:
                    TaikoGuideProxy.instance.startGuide(step, TaikoKeyType.LeftAndRight, 0, true, null);
                    break;
                case 3:
                    TaikoGuideProxy.instance.startGuide(step, TaikoKeyType.LeftLong, 10, true, null);
                    break;
                case 4:
                    TaikoGuideProxy.instance.startGuide(step, TaikoKeyType.RightLong, 10, true, null);
                    break;
                case 5:
                    TaikoGuideProxy.instance.startGuide(step, TaikoKeyType.LAndRLong, 10, true, null);
                    break;
                case 6:
                    TaikoGuideProxy.instance.startGuide(step, TaikoKeyType.Left, 0, false, null);
                    break;
                case 7:
                    TaikoGuideProxy.instance.startGuide(step, TaikoKeyType.Right, 0, false, null);
                    break;
                case 8:
                    TaikoGuideProxy.instance.startGuide(step, TaikoKeyType.LeftAndRight, 0, false, null);
                    break;
                case 9:
                    TaikoGuideProxy.instance.startGuide(step, TaikoKeyType.LeftLong, 10, false, null);
                    break;
                case 10:
                    TaikoGuideProxy.instance.startGuide(step, TaikoKeyType.RightLong, 10, false, null);
                    break;
                case 11:
                    TaikoGuideProxy.instance.startGuide(step, TaikoKeyType.LAndRLong, 10, false, null);
                    break;
            }
            step++;
        };

        // Closes the panel first, then notifies any Action_Exit subscribers.
        UIEventListener.Get(m_Exit).onClick += delegate(GameObject go)
        {
            Close();
            if (Action_Exit != null) Action_Exit();
          
        };

        m_AudioSource = this.gameObject.AddComponent<AudioSource>();

        UIEventListener.Get(LeftBtn).onPress += onBtnPress;
        UIEventListener.Get(RightBtn).onPress += onBtnPress;
        // Both buttons start disabled; Update enables them the first time a guided note parks at
        // the hit point.
        LeftBtn.GetComponent<UIButton>().isEnabled = false;
        RightBtn.GetComponent<UIButton>().isEnabled = false;
        ComboObj = GameUtils.FindGameObjectInChildrenByName(gameObject, "Combo");
        ComboNum = GameUtils.FindGameObjectInChildrenByName(gameObject, "ComboNum");
        ComboBox = GameUtils.FindGameObjectInChildrenByName(gameObject, "ComboBox");
        // Effects and the pool must exist before showComble(0) below, which spawns from _pool.
        CreatePartical();
        InitPools();

        // Combo 0 hides ComboBox and sets the label text.
        showComble(0);

        m_Inited = true;
    }

    public void SetContentRootActive(bool active)
    {
        m_ContentRoot.SetActive(active);
    }

    void InitPools()
    {
        // The pool is fetched by name. Its group is offset and prefabs keep their own parent
        // (dontReparent), since showComble reparents each spawn itself.
        _pool = PoolAdmin.instance.FetchSpawnPool("TaikoGamePrefabs");

        // Preload prefabs into the SpawnPool.
        _pool.dontReparent = true;
        _pool.group.localPosition = new Vector3(1.0f, 0f, 0f);
        _pool.group.localRotation = Quaternion.identity;
        _pool.matchPoolScale = true;
        // Registers comboPrefab only if the pool lacks it: 32 preloaded, at most 64 alive, and
        // with limitFIFO the oldest instance is reused once the limit is hit.
        if (comboPrefab != null && _pool.GetPrefab(comboPrefab.transform) == null )
        {
            PrefabPool prefabPool = new PrefabPool(comboPrefab.transform);
            prefabPool.preloadAmount = 32;
            prefabPool.cullDespawned = false;
            prefabPool.cullAbove = 64;
            prefabPool.cullDelay = 1;
            prefabPool.limitInstances = true;
            prefabPool.limitAmount = 64;
            prefabPool.limitFIFO = true;
            _pool.CreatePrefabPool(prefabPool);
        }
    }

    /// <summary>
    /// Called from OnDestroy. It unregisters the combo prefab and then calls DeAllReParent on the
    /// shared pool.
    /// </summary>
    void RecyclingPools()
    {
        if (_pool != null)
        {
            _pool.RemovePrefabPool(comboPrefab.transform);
            _pool.DeAllReParent();
        }
    }

    public void SetRoleActive(bool active)
    {
        m_Role.gameObject.SetActive(active);
    }

    /// <summary>
    /// Routes through AudioManager with this panel's own AudioSource.
    /// </summary>
    public void PlaySound(AudioClip sound)
    {
        AudioManager.instance.BelroRaEffect(m_AudioSource, sound);
    }

    /// <summary>
    /// 停止当前音乐（不支持3D音乐种类)
    /// </summary>
    public void StopResultSound()
    {
        m_AudioSource.Stop();
    }

    GameObject particl;
    GameObject particlGreen;
    GameObject particlLong;
    /// <summary>
    /// Hides all three hit effects, then restarts p. Every ParticleSystem under it plays once
    /// without looping and every Animation plays once, so only the newest hit effect is visible.
    /// Inactive children are included because of GetComponentsInChildren(true).
    /// </summary>
    private void playPartical(GameObject p)
    {
        particl.SetActive(false);
        particlGreen.SetActive(false);
        particlLong.SetActive(false);

        ParticleSystem className_x;
        Animation className_x2;
        ParticleSystem[] componentsInChildren = p.GetComponentsInChildren<ParticleSystem>(true);
        int num = componentsInChildren.Length;
        for (int i = 0; i < num; i++)
        {
            className_x = componentsInChildren[i];
            // Cleared first so particles left from the previous hit do not linger when the system
            // restarts.
            className_x.Clear();
            className_x.loop = false;
            className_x.Play();
        }
        if (!p.activeSelf) { p.SetActive(true); }
        
        Animation[] componentsInChildren2 = p.GetComponentsInChildren<Animation>(true);
        int num2 = componentsInChildren2.Length;
        for (int i = 0; i < num2; i++) {
            className_x2 = componentsInChildren2[i];
            className_x2.wrapMode = WrapMode.Once;
            className_x2.Play();
        }
    }

    /// <summary>
    /// 构建一下粒子效果
    /// </summary>
    void CreatePartical()
    {
        // Each effect is instantiated once under m_KeyRoot at local zero, the same point where
        // notes reach curpercent 0, and is kept hidden until playPartical shows it.
        particl = Instantiate(particalNormal) as GameObject;
        Transform t = particl.transform;
        t.parent = m_KeyRoot.gameObject.transform;
        t.localPosition = Vector3.zero;
        particl.SetActive(false);

        particlGreen = Instantiate(particalGreen) as GameObject;
        Transform t1 = particlGreen.transform;
        t1.parent = m_KeyRoot.gameObject.transform;
        t1.localPosition = Vector3.zero;
        particlGreen.SetActive(false);

        particlLong = Instantiate(particalLong) as GameObject;
        Transform t2 = particlLong.transform;
        t2.parent = m_KeyRoot.gameObject.transform;
        t2.localPosition = Vector3.zero;
        particlLong.SetActive(false);
    }

    /// <summary>
    /// A press maps to Down and a release to Up. Any object other than the two buttons counts as
    /// Left.
    /// </summary>
    public void onBtnPress(GameObject btn, bool onPress)
    {
        TaikoWayManager.TaikoDir dir = TaikoWayManager.TaikoDir.Left;
        if (btn == LeftBtn)
        {
            dir = TaikoWayManager.TaikoDir.Left;
        }
        else if (btn == RightBtn)
        {
            dir = TaikoWayManager.TaikoDir.Right;
        }
        TaikoWayManager.TaikFingerType fingerType = TaikoWayManager.TaikFingerType.Down;
        if (onPress)
        {
            fingerType = TaikoWayManager.TaikFingerType.Down;
        }
        else
        {
            fingerType = TaikoWayManager.TaikFingerType.Up;
        }
        FingerEvent(dir, fingerType);
    }


    private void UpdateKey()
    {
    }

    public void FingerEvent(TaikoWayManager.TaikoDir dir, TaikoWayManager.TaikFingerType fingerType)
    {
        if ((null == runingList || runingList.Count <= 0))
        {
            return;
        }

        // Only the head note is judged; later notes ignore input until the head leaves the list.
        TaikoKeyData data = runingList[0];
        if (!TaikoKeyType.isKey(data.key))
        {
            return;
        }

        // Releasing a long note clears that side's press flag before the timing checks, so the
        // flag changes even when the release is ignored below.
        if (TaikoWayManager.TaikFingerType.Up == fingerType && TaikoWayManager.isLongKey(data))
        {
            if (dir == TaikoWayManager.TaikoDir.Left)
            {
                data.leftPress = false;
            }
            else if (dir == TaikoWayManager.TaikoDir.Right)
            {
                data.rightPress = false;
            }
        }

        // Input is ignored while the note is more than 200 ms before the hit point. For example,
        // overTime 1700 leaves 300 ms and is ignored, while 1850 leaves 150 ms and is judged.
        if (KEYRunTime - data.overTime > 200)
        {
            return;
        }

        if (data.isKeyOK && TaikoWayManager.TaikFingerType.Down == fingerType)//凋谢无效操作
        {
            return;
        }

        if (!data.isKeyOK && TaikoWayManager.TaikFingerType.Up == fingerType)
        {
            return;
        }//按下无效操作

        // While the track moves, a guided short note ignores presses and can be hit only after
        // Update has parked it. Guided long notes still accept input here.
        if (running && guideDic.ContainsKey(data) && guideDic[data] && !TaikoWayManager.isLongKey(data))
        {
            return;
        }

        // setData rates the press; its return value, isKeyOK, destroyType and canRemove drive
        // everything below.
        bool returnResult = data.setData(dir, fingerType, 0f);

        // A guided note accepts only PERFECT_1. Any other rating is reset to None with canRemove
        // false, so keyOn leaves a short note in place and the player has to press again.
        if (SoundEffectEnum.PERFECT_1 != data.destroyType && guideDic.ContainsKey(data) && guideDic[data])
        {
            data.destroyType = SoundEffectEnum.None;
            data.canRemove = false;
        }

        if (data.isKeyOK && !data.inCludeKey)
        {
            return;
        };

        if (returnResult)
        {
            if (data.isKeyOK)    //可按键
            {
                if (!TaikoWayManager.isLongKey(data))   //普通按键
                {
                    keyOn(data, true);
                    if (SoundEffectEnum.MISS != data.destroyType)
                    {
                    }
                }
                else           //长按健
                {
                    // Starts a hold. The full hold time is set only while allLongTime is 0, so
                    // pressing again on the same note keeps the remaining time; LongKeyNum 10
                    // gives ten eachbit intervals. keyOn resets it to 0 when a note is destroyed.
                    if (TaikoWayManager.TaikFingerType.Down == fingerType)
                    {//最佳长按判定,不抬起手点击
                        
                        inLongPress = true;
                        if (allLongTime == 0)
                        {
                            allLongTime = eachbit * data.LongKeyNum;
                        }

                        PlaySound(longAudio);
                        if (null != data.go)
                        {
                            GameObject point = data.go.Find("Normal/Point").gameObject;
                            point.SetActive(true);
                            PlayLongBtnEffect(true, data.go.gameObject);
                        }

                        // Without destroy, keyOn only resumes the track and shows a judgement and
                        // combo if the note is rated. The note stays until Update runs out the
                        // hold.
                        keyOn(data, false);
                        if (TaikoKeyType.LAndRLong != data.key)
                        {
                            running = true;
                        }
                        else if (data.leftPress && data.rightPress)
                        {
                            running = true;
                        }

                        if (SoundEffectEnum.MISS != data.destroyType)
                        {
                        }
                    }
                    else
                    {//非最佳长按判定

                        // A release ends the hold and silences longAudio.
                        inLongPress = false;

                        StopResultSound();

                        // Releasing a guided hold early halts the track and clears isKeyOK, so the
                        // next Down restarts the hold. allLongTime is not reset here, so the hold
                        // resumes with the time that was left.
                        if (guideDic.ContainsKey(data) && guideDic[data])
                        {
                            running = false;
                            data.isKeyOK = false;
                            data.canRemove = false;
                            PlayLongBtnEffect(false, data.go.gameObject);
                            
                            return;
                        }

                        // A released non-guided hold is finalized at once with its current rating.
                        keyOn(data, true);                          //普通按键
                    }
                }
            }
            else
            {//凋零,按键hold
                return;
            }
        }
        else if (guideDic.ContainsKey(data) && !guideDic[data])
        {
            keyOn(data, true);
        }

        // The note leaves the queue only when setData marked it removable. Guided notes reset
        // above stay at the head.
        if (data.canRemove)
        {
            runingList.Remove(data);
        }
    }

    /// <summary>
    /// Turns the press animation on the note's "Sprite" child on or off, and on true replays its
    /// UIPlayTween from the start. A null go is ignored. getAndAddKey calls this with false on
    /// recycled long notes.
    /// </summary>
    public void PlayLongBtnEffect(bool b, GameObject go)
    {
        if (go == null) return;
        Transform trans = go.transform;
        if (trans != null)
        {
            GameObject sprite = trans.Find("Sprite").gameObject;

            TweenPosition tp = sprite.GetComponent<TweenPosition>();
            if (tp != null) tp.enabled = b;
            UIPlayTween tween = sprite.GetComponent<UIPlayTween>();
            if (tween != null)
            {
                tween.enabled = b;
                if (b)
                {
                    tween.resetOnPlay = true;
                    tween.Play(true);
                }
            }
        }
    }


    /// <summary>
    /// With destroy true, the note is finalized: it is hidden and queued for reuse, its sound or
    /// effect plays, and ActionComplete is called. With destroy false, keyOn only resumes the
    /// track. In both cases, any rating other than None then shows a judgement label: MISS resets
    /// the combo to 0, and any other rating adds 1 and plays a hit effect.
    /// </summary>
    public void keyOn(TaikoKeyData data, bool destroy)
    {
        // A short note rated None stays on the list in the hit zone; it is not recycled or reported.
        if (destroy && data.destroyType == SoundEffectEnum.None && !TaikoWayManager.isLongKey(data))
        {
            return;
        }
        // Any other handled key resumes the track, including a guided note that was paused in the
        // hit zone.
        running = true;
        Transform trans = data.go;
        if (trans != null && destroy)
        {
            GuideProxy.instance.curType = GuideType.TypeNull;
            inGuide = false;

            // Reset so the next long note computes its own hold length.
            allLongTime = 0;
            if (data.key == TaikoKeyType.LAndRLong || data.key == TaikoKeyType.LeftLong || data.key == TaikoKeyType.RightLong)
            {
                if (data.destroyType == SoundEffectEnum.MISS)
                {
                    PlaySound(missAudio);
                }
                else
                {
                    playPartical(particlLong);
                }

                // The Contains check keeps an object from entering the reuse list twice if keyOn
                // finalizes the same note twice.
                if (!longkeyList.Contains(trans.gameObject))
                {
                    longkeyList.Add(trans.gameObject);
                    trans.gameObject.SetActive(false);
                }
            }
            else
            {
                // A missed short note is not queued here; TweenMiss plays its tween, and missOver
                // hides it and puts it in keyList afterwards.
                if (data.destroyType == SoundEffectEnum.MISS)
                {
                    TweenMiss(trans.gameObject);
                    PlaySound(missAudio);
                }
                else
                {
                    if (data.key == TaikoKeyType.Left)
                    {
                        PlaySound(redAudio);
                    }
                    else if (data.key == TaikoKeyType.Right)
                    {
                        PlaySound(blueAudio);
                    }
                    else if (data.key == TaikoKeyType.LeftAndRight)
                    {
                        PlaySound(greenAudio);
                    }


                    if (!keyList.Contains(trans.gameObject))
                    {
                        keyList.Add(trans.gameObject);
                        trans.gameObject.SetActive(false);
                    }
                }
            }
            // The second argument is 0 for MISS and 1 for any other rating, including None on a
            // long note.
            if (ActionComplete != null)
            {
                ActionComplete(
                    (int)data.roundIndex,
                    data.destroyType != SoundEffectEnum.MISS ? 1 : 0);
            }
        }
        if (data.destroyType == SoundEffectEnum.None)
        {
            return;
        }
        showPerfect(data.destroyType);
        if (data.destroyType == SoundEffectEnum.MISS)
        {
            comboCount = 0;
            showComble(comboCount);
        }
        else
        {
            // Two-sided notes get the green effect; all others get the normal one.
            if (data.key == TaikoKeyType.LeftAndRight || data.key == TaikoKeyType.LAndRLong)
            {
                playPartical(particlGreen);
            }
            else if (data.key == TaikoKeyType.LeftLong || data.key == TaikoKeyType.RightLong)
            {
                playPartical(particl);
            }
            else
            {
                playPartical(particl);
            }
            comboCount++;
            showComble(comboCount);
        }
    }



    /// <summary>
    /// Counter that gives each new judgement label a unique name "pre_N"; it is never reset.
    /// </summary>
    int preNum = 0;
    /// <summary>
    /// Only the eight listed ratings show a label; None and any other value are ignored. The sprite
    /// comes from _resultAnimNames[(int)type], so these types must convert to 0 through 7.
    /// </summary>
    public void showPerfect(SoundEffectEnum type)
    {

        if (type == SoundEffectEnum.PERFECT_1 ||
            type == SoundEffectEnum.PERFECT_2 ||
            type == SoundEffectEnum.PERFECT_3 ||
            type == SoundEffectEnum.PERFECT_4 ||
            type == SoundEffectEnum.PERFECT_5 ||
            type == SoundEffectEnum.GREAT ||
            type == SoundEffectEnum.GOOD ||
            type == SoundEffectEnum.MISS)
        {
            GameObject go;
            UIPlayTween tween;
            // A hidden label is reused when one exists; otherwise a new perfectUI child is created
            // with prefectOver hooked to its tween's end.
            if (prefectPool.Count > 0)
            {
                string pn = prefectPool[0];
                go = juddeUIContainer.transform.Find(pn).gameObject;
                go.SetActive(true);
                UISprite sp = go.GetComponent<UISprite>();
                sp.spriteName = _resultAnimNames[(int)type];
                tween = go.GetComponent<UIPlayTween>();
                prefectPool.Remove(pn);
            }
            else
            {
                go = NGUITools.AddChild(juddeUIContainer, perfectUI);
                UISprite sp = go.GetComponent<UISprite>();
                sp.spriteName = _resultAnimNames[(int)type];
                tween = go.GetComponent<UIPlayTween>();
                // The delegate is added only on creation. Reused labels keep it, so each label
                // calls prefectOver once per play.
                EventDelegate ed = new EventDelegate(this, "prefectOver");
                tween.onFinished.Add(ed);
            }
            // Renamed on every show so prefectOver can find it by name; preNum keeps the names
            // unique.
            string name = "pre_" + preNum;
            go.name = name;
            preTempList.Add(name);
            go.GetComponent<UISprite>().MakePixelPerfect();
            tween.resetOnPlay = true;
            tween.Play(true);

            preNum++;
        }
    }

    /// <summary>
    /// Runs when a label's tween finishes. It hides the oldest playing label and moves its name to
    /// prefectPool. If that name is no longer found, the method returns and the name stays in
    /// preTempList.
    /// </summary>
    public void prefectOver()
    {
        if (preTempList.Count > 0)
        {
            string t = preTempList[0];
            Transform fan = juddeUIContainer.transform.Find(t);
            GameObject go;
            if (fan != null)
            {
                go = fan.gameObject;
            }
            else
            {
                return;
            }
            go.SetActive(false);
            preTempList.Remove(t);
            prefectPool.Add(t);
        }
    }

    /// <summary>
    /// Queues the missed note in tempList and replays its tween. Objects without a UIPlayTween are
    /// neither queued nor animated.
    /// </summary>
    private void TweenMiss(GameObject g)
    {
        UIPlayTween tween = g.GetComponent<UIPlayTween>();
        if (tween != null)
        {
            tempList.Add(g);
            int index = allList.IndexOf(g);
            if (index <= -1)
            {
                EventDelegate ed = new EventDelegate(this, "missOver");
                tween.onFinished.Add(ed);
                allList.Add(g);
            }
            tween.resetOnPlay = true;
            tween.Play(true);
        }
    }

    /// <summary>
    /// Runs when a miss tween ends. It moves the oldest missed note back into keyList and hides it;
    /// getAndAddKey restores its scale and alpha on reuse.
    /// </summary>
    private void missOver()
    {
        if (null != keyList && tempList.Count > 0)
        {
            GameObject g = tempList[0];
            keyList.Add(g);
            tempList.Remove(g);
            g.SetActive(false);
        }
    }

    /// <summary>
    /// LoadKey sets running before calling this, so from there it always returns at once.
    /// </summary>
    public void Run()
    {
        if (running)
        {
            //早该run的时候没有run,预加载
            return;
        }
        running = true;
    }

    /// <summary>
    /// Creates one note and queues it. The callback is replaced only when a non-null one is passed.
    /// The note starts at x = barLength and reaches the hit point after KEYRunTime ms of running
    /// time, as measured by overTime. Loading a note also resumes the track, even one parked for a
    /// guided note. guideDic.Add takes a fresh object each call, so its key is never a duplicate.
    /// </summary>
    public void LoadKey(int index, int keyType, int keyLong, bool guide, Action<int, int> _ActionComplete)
    {
        if (_ActionComplete != null)
        {
            ActionComplete = _ActionComplete;
        }
        TaikoKeyData data = new TaikoKeyData();
        data.roundIndex = (uint)index;
        data.LongKeyNum = keyLong;
        data.key = keyType;
        addKey(data);
        runingList.Add(data);

        running = true;
        guideDic.Add(data, guide);
        Run();
    }

    /// <summary>
    /// Hidden short and long note objects, reused oldest first by getAndAddKey.
    /// </summary>
    List<GameObject> keyList = new List<GameObject>();
    List<GameObject> longkeyList = new List<GameObject>();

    private void Update()
    {
        UpdateKey();
        // Time.time is in seconds; it is scaled by 1000 below to match the millisecond timings.
        float delta = Time.time - lastTime;
        if (lastTime == 0)
        {
            lastTime = Time.time;
            return;//第一帧时间为0忽略这一帧，update将从第二帧开始
        }
        lastTime = Time.time;

        if (!running)
        {
            return;
        }

        foreach (TaikoKeyData data in runingList)
        {
            // overTime grows only while running. curpercent is 1 at spawn, 0 at the hit point and
            // negative after it; for example, overTime 2100 gives (2000 - 2100) / 2000 = -0.05.
            data.overTime += delta * 1000;
            data.curpercent = (KEYRunTime - data.overTime) / KEYRunTime;
        }
        TaikoKeyData key = null;
        if (runingList.Count > 0)
        {
            key = runingList[0];
        }
        if (key == null)
        {
            return;
        }
        // Once a guided head passes the hit point and no pointer is shown, the track parks.
        // curpercent is clamped to 0 so the note sits on the hit point, and a pointer goes on the
        // button or buttons matching its key; long keys pass hold = true.
        if ((key.curpercent < 0) && !inGuide && guideDic.ContainsKey(key) && guideDic[key])
        {
            LeftBtn.GetComponent<UIButton>().isEnabled = true;
            RightBtn.GetComponent<UIButton>().isEnabled = true;

            key.curpercent = 0;
            running = false;
            if (runingList[0].key == TaikoKeyType.Left)
            {
                addGuide(LeftBtn.transform, false);
            }
            else if (runingList[0].key == TaikoKeyType.Right)
            {
                addGuide(RightBtn.transform, false);
            }
            else if (runingList[0].key == TaikoKeyType.LeftAndRight)
            {
                addGuideDouble(LeftBtn.transform, RightBtn.transform, false);
            }
            else if (runingList[0].key == TaikoKeyType.LAndRLong)
            {
                addGuideDouble(LeftBtn.transform, RightBtn.transform, true);
            }
            else if (runingList[0].key == TaikoKeyType.LeftLong)
            {
                addGuide(LeftBtn.transform, true);
            }
            else if (runingList[0].key == TaikoKeyType.RightLong)
            {
                addGuide(RightBtn.transform, true);
            }
            transformPos(runingList);
            return;
        }

        // A note that is still not hittable 200 ms past the hit point is removed and reported as
        // MISS. The break is needed because the list changes inside foreach, so at most one note
        // is missed per frame.
        foreach (TaikoKeyData data in runingList)
        {
            if (data.overTime - KEYRunTime > 200 && !data.isKeyOK)
            {
                runingList.Remove(data);
                data.destroyType = SoundEffectEnum.MISS;
                keyOn(data, true);
                break;
               
            }
        }
        // During a hold, each full eachbit of ms adds one judgement label and one combo, and the
        // remainder carries over. When allLongTime runs out, the note is finalized, its sound
        // stops and it leaves the queue.
        if (inLongPress && key != null)
        {
            curLongTime += delta * 1000;
            if (curLongTime >= eachbit)
            {
                curLongTime -= eachbit;
                showPerfect(key.destroyType);
                comboCount++;
                showComble(comboCount);
            }

            allLongTime -= delta * 1000;
            if (allLongTime < 0)
            {
                keyOn(key, true);
                inLongPress = false;
                StopResultSound();
                runingList.Remove(key);
            }
        }
        else
        {

        }
        transformPos(runingList);
    }


    /// <summary>
    /// Short notes sit at x = curpercent * barLength. A long note's root stops at 0 once curpercent
    /// reaches 0, and its Normal and Color/PressBar children slide left by the same amount instead;
    /// for example, curpercent -0.25 gives -230, so the bar drains past the hit point.
    /// </summary>
    public void transformPos(List<TaikoKeyData> list)
    {
        int len = list.Count;
        for (int i = 0; i < len; i++)
        {
            TaikoKeyData d = list[i];
            Transform t = d.go;
            if (t != null)
            {
                if (d.key == TaikoKeyType.LAndRLong ||
                    d.key == TaikoKeyType.LeftLong ||
                    d.key == TaikoKeyType.RightLong)
                {
                    if (d.curpercent <= 0)
                    {

                        t.localPosition = new Vector3(0, 0, 0);
                        Transform normal = t.Find("Normal");
                        normal.localPosition = new Vector3(d.curpercent * barLength, 0, 0);
                        Transform color = t.Find("Color/PressBar");
                        color.localPosition = new Vector3(d.curpercent * barLength, 0, 0);
                    }
                    else
                    {
                        t.localPosition = new Vector3(d.curpercent * barLength, 0, 0);
                    }
                }
                else
                {
                    t.localPosition = new Vector3(d.curpercent * barLength, 0, 0);
                }
            }
        }
    }

    /// <summary>
    /// End and unrecognized types create nothing. The three short types fall through their empty
    /// branches to the shared spawn code at the end, and long types also size their bar and clip
    /// region. Every note is named key_&lt;keyPos&gt;_&lt;key&gt; and placed at x = barLength.
    /// </summary>
    public void addKey(TaikoKeyData d)
    {
        if (d.key == TaikoKeyType.End)
        {
            return;
        }

        GameObject k = null;
        UISprite sprite = null;
        if (d.key == TaikoKeyType.Left)
        {
        }
        else if (d.key == TaikoKeyType.Right)
        {
        }
        else if (d.key == TaikoKeyType.LeftAndRight)
        {
        }
        else if (d.key == TaikoKeyType.LeftLong ||
            d.key == TaikoKeyType.RightLong ||
            d.key == TaikoKeyType.LAndRLong)
        {
            k = getAndAddKey(d, m_KeyRoot);
            if (k == null) return;
            d.go = k.transform;
            k.name = "key_" + d.keyPos + "_" + d.key;
            k.transform.localPosition = new Vector3(barLength, 0, 0);
            if (d.key == TaikoKeyType.LeftLong)
            {
                sprite = k.transform.Find("Normal/PressBar").gameObject.GetComponent<UISprite>();
            }
            else if (d.key == TaikoKeyType.RightLong)
            {
                sprite = k.transform.Find("Normal/PressBar").gameObject.GetComponent<UISprite>();
            }
            else if (d.key == TaikoKeyType.LAndRLong)
            {
                sprite = k.transform.Find("Normal/PressBar").gameObject.GetComponent<UISprite>();
            }
            RefreshDataSkin(d);
            if (sprite != null)
            {
                // The Color panel's clip is centred at -pressBarlong / 2 with width pressBarlong;
                // for example, 230 gives x = -115 and z = 230. Point sits at the bar's far end, x
                // = pressBarlong, hidden until FingerEvent shows it when a hold starts.
                UIPanel p = k.transform.Find("Color").gameObject.GetComponent<UIPanel>();
                Transform r = k.transform.Find("Normal");
                r.localPosition = new Vector3(0, 0, 0);
                GameObject pointG = GameUtils.FindGameObjectInChildrenByName(k, "Point");
                pointG.SetActive(false);
                Vector3 v = pointG.transform.localPosition;
                v.x = (int)d.pressBarlong;
                pointG.transform.localPosition = v;

                GameObject gf = k.transform.Find("Color/PressBar").gameObject;
                gf.transform.localPosition = new Vector3(0, 0, 0);
                UISprite f = gf.GetComponent<UISprite>();
                sprite.width = (int)d.pressBarlong;
                f.width = (int)d.pressBarlong;

                Vector4 v4 = p.baseClipRegion;
                v4.x = (int)(-d.pressBarlong / 2.0f);
                v4.z = (int)d.pressBarlong;
                p.baseClipRegion = v4;
            }
            return;
        }
        else
        {
            return;
        }
        k = getAndAddKey(d, m_KeyRoot);
        if (k == null) return;
        d.go = k.transform;
        k.name = "key_" + d.keyPos + "_" + d.key;
        k.transform.localPosition = new Vector3(barLength, 0, 0);
        RefreshDataSkin(d);
    }

 


    /// <summary>
    /// For long notes this also computes pressBarlong as TaikoBelroRa.barLength * LongKeyNum / 4 /
    /// BitCount. It takes the oldest object from the matching reuse list or instantiates a new one,
    /// then reparents it under parent, resets its local transform, copies the parent's layer and
    /// activates it.
    /// </summary>
    private GameObject getAndAddKey(TaikoKeyData data, GameObject parent)
    {
        GameObject go = null;
        if (data.key == TaikoKeyType.LAndRLong ||
            data.key == TaikoKeyType.LeftLong ||
            data.key == TaikoKeyType.RightLong)
        {
            data.pressBarlong = (TaikoBelroRa.barLength * data.LongKeyNum / 4 / TaikoWayManager.BitCount);

            if (longkeyList.Count > 0)
            {
                go = longkeyList[0];
                longkeyList.RemoveAt(0);
                // Stops the press animation left running on a recycled long note.
                PlayLongBtnEffect(false, go);
            }
            else
            {
                go = Instantiate(LongKeyUI) as GameObject;
            }
        }
        else
        {
            if (keyList.Count > 0)
            {
                go = keyList[0];
                keyList.RemoveAt(0);
                // Recycled short notes are set back to full scale and alpha before reuse.
                go.transform.localScale = new Vector3(1, 1, 1);
                UISprite sprite = go.GetComponent<UISprite>();
                sprite.alpha = 1f;
            }
            else
            {
                go = Instantiate(KeyUI) as GameObject;
            }
        }

        Transform t = go.transform;
        t.parent = parent.transform;
        t.localPosition = Vector3.zero;
        t.localRotation = Quaternion.identity;
        t.localScale = Vector3.one;

        go.layer = parent.layer;
        go.SetActive(true);
        return go;
    }

    /// <summary>
    /// Sets sprite names by key type and returns early for End or a missing object. Long notes also
    /// get their bar, point and head sprites, with the head at 82 x 82 and the two bars 24 and 26
    /// high. Short notes get the sprite on their root. Any other type is logged and skipped.
    /// </summary>
    private void RefreshDataSkin(TaikoKeyData d)
    {
        if (d.key == TaikoKeyType.End)
        {
            return;
        }
        if (d.go == null)
        {
            return;
        }
        GameObject go = d.go.gameObject;
        if (go == null)
        {
            return;
        }

        //贴图
        string key = string.Empty;
        UISprite bar = null;
        string barImgKey = string.Empty;
        string centerKey = string.Empty;

        if (d.key == TaikoKeyType.Left)
        {
            key = "left_normal";
        }
        else if (d.key == TaikoKeyType.Right)
        {
            key = "right_normal";
        }
        else if (d.key == TaikoKeyType.LeftAndRight)
        {
            key = "all_normal";
        }
        else if (d.key == TaikoKeyType.LeftLong)
        {
            key = "left_normal";
            barImgKey = "redLine";
            centerKey = "redpoint";
            bar = go.transform.Find("Normal/PressBar").gameObject.GetComponent<UISprite>();
        }
        else if (d.key == TaikoKeyType.RightLong)
        {
            key = "right_normal";
            barImgKey = "blueLine";
            centerKey = "bluepoint";
            bar = go.transform.Find("Normal/PressBar").gameObject.GetComponent<UISprite>();
        }
        else if (d.key == TaikoKeyType.LAndRLong)
        {
            key = "all_normal";
            barImgKey = "greenLine";
            centerKey = "greenpoint";
            bar = go.transform.Find("Normal/PressBar").gameObject.GetComponent<UISprite>();
        }
        else
        {
            DebugerLog.LogError("TaikoKeyType error!");
            return;
        }
        if (bar != null)
        {
            Transform r = go.transform.Find("Normal");
            UISprite spr = r.Find("PressBar").gameObject.GetComponent<UISprite>();
            spr.spriteName = barImgKey;

            GameObject pointGo = GameUtils.FindGameObjectInChildrenByName(go, "Point");
            UISprite pointSprite = pointGo.GetComponent<UISprite>();
            pointSprite.spriteName = centerKey;


            GameObject g = go.transform.Find("Sprite").gameObject;
            UISprite sprite = g.GetComponent<UISprite>();
            sprite.spriteName = key;
            sprite.height = 82;
            sprite.width = 82;


            UISprite cpsp = go.transform.Find("Color/PressBar").gameObject.GetComponent<UISprite>();

            spr.height = 24;
            cpsp.height = 26;
        }
        else
        {
            UISprite sprite = go.GetComponent<UISprite>();
            sprite.spriteName = key;
        }
    }

    public UILabel ComboLabel;
    GameObject ComboObj, ComboNum, ComboBox;
    int comboCount = 0;
    public ParticleSystem comboPrefab;

    /// <summary>
    /// 技能特效生成
    /// </summary>
    public void showComble(int a)
    {
        // ComboBox shows only from a combo of 2 up, and its tweens restart on each call. Every
        // call, including a reset to 0, also spawns a comboPrefab instance under ComboNum, within
        // the limits InitPools set.
        if (a < 2)
        {
            ComboBox.Hide();
        }
        else
        {
            ComboBox.Show();
            UIPlayTween t = ComboObj.GetComponent<UIPlayTween>();
            t.resetOnPlay = true;
            t.Play(true);

            UIPlayTween t2 = ComboNum.GetComponent<UIPlayTween>();
            t2.resetOnPlay = true;
            t2.Play(true);
        }
        ComboLabel.text = a.ToString();
        
		GameObject go = _pool.Spawn(comboPrefab, Vector3.zero, Quaternion.identity).gameObject;
        Transform t3 = go.transform;
        t3.parent = ComboNum.transform;
        t3.localPosition = Vector3.zero;
        t3.localScale = Vector3.one;
    }
    
    void over()
    {
        DebugerLog.Log("over");
    }

    /// <summary>
    /// Called by keyOn with the note's roundIndex and 1 or 0; set by LoadKey.
    /// </summary>
    Action<int, int> ActionComplete;

    /// <summary>
    /// 0 marks the first frame, which Update skips.
    /// </summary>
    float lastTime = 0;
    /// <summary>
    /// allLongTime is the ms left in the current hold; curLongTime is the ms since the last combo
    /// tick.
    /// </summary>
    float allLongTime = 0;
    float curLongTime = 0;

    /// <summary>
    /// True from a hold's Down until its release or the end of its time.
    /// </summary>
    bool inLongPress;

    /// <summary>
    /// Places the PointFirst pointer over the button's screen rectangle, and for holds first passes
    /// false to TriggerGuidePointEffectActive. inGuide is set even when the screen position lookup
    /// fails, so Update will not park again.
    /// </summary>
    void addGuide(Transform trans, bool hold)
    {
        Vector2 size = new Vector2();
        Vector3 mPos = new Vector3();
        if (BasePanel.GetWidgetScreenPos(trans, ref mPos, ref size, null))
        {
            if(hold) GuideProxy.instance.TriggerGuidePointEffectActive((int)GuidePosID.PointFirst, false);
            GuideProxy.instance.TriggerGuidePointScreen((int)GuidePosID.PointFirst, mPos, new Vector3(0, 0, 0), size, true,string.Empty);
        }
        inGuide = true;
    }

    /// <summary>
    /// Points at both buttons, with the first pointer rotated -90 degrees on z, and opens a hollow
    /// area over "content/widget" if its position is found. inGuide is set in every case.
    /// </summary>
    void addGuideDouble(Transform t1, Transform t2, bool hold)
    {
        Vector2 size = new Vector2();
        Vector3 mPos = new Vector3();
        if (BasePanel.GetWidgetScreenPos(t1, ref mPos, ref size, null))
        {
            if (hold) GuideProxy.instance.TriggerGuidePointEffectActive((int)GuidePosID.PointFirst, false);
            GuideProxy.instance.TriggerGuidePointScreen((int)GuidePosID.PointFirst, mPos, new Vector3(0, 0, -90), size, true, string.Empty);
        }
        if (BasePanel.GetWidgetScreenPos(t2, ref mPos, ref size, null))
        {
            if (hold) GuideProxy.instance.TriggerGuidePointEffectActive((int)GuidePosID.PointSecond, false);
            GuideProxy.instance.TriggerGuidePointScreen((int)GuidePosID.PointSecond, mPos, new Vector3(0, 0, 0), size, true, string.Empty);
        }

        var b = gameObject.GetComponent<BasePanel>();
        if (b.GetWidgetScreenPos("content/widget", ref mPos, ref size))
        {
            GuideProxy.instance.TriggerGuideHollowAreaScreen(mPos, size);
        }
        inGuide = true;
    }

    /// <summary>
    /// Restores Const.FrameRate and releases the combo pool entries.
    /// </summary>
    void OnDestroy()
    {
        Application.targetFrameRate = Const.FrameRate; // 复原游戏帧率
        RecyclingPools();
    }
}
