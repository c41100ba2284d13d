/*
 * Runs the display side of a beat-tapping mini-game whose logic lives in an LwMainCore handed in
 * through setCore. Awake wires the beat button and registers pooled prefabs. Each ConfigRound then
 * spawns a row of key objects, unlocking only the first one. A key's completion callback,
 * KeyComplete, reports to the core and unlocks the next key, so keys are played strictly in order.
 * Update ticks the core every frame and treats the space bar like the beat button. Disapper ends a
 * round by spawning victory or defeat markers over the keys and despawning them, and OnDestroy
 * removes the prefab pools.
 */
using PathologicalGames;
using RALSAVO;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LwBelroraPanel : BasePanel
{
    /// <summary>
    /// Set by setCore and cleared by hide(); Update ticks it only while it is non-null.
    /// </summary>
    private LwMainCore _core;

    public GameObject m_GameMainCamera;

    public GameObject m_BeatBtn;

    public UISprite m_Bg;

    public GameObject m_KeyContainer;

    public GameObject m_KeyBeginPos;

    public GameObject m_OneKeyPrefab;

    public GameObject m_DoubleKeyPrefab;

    public GameObject m_DragKeyPrefab;

    public GameObject m_VictoryKeyPrefab;

    public GameObject m_DefeatKeyPrefab;

    public GameObject m_BeatEffect;

    public GameObject m_MoveBegin;

    public GameObject m_MoveEnd;

    public GameObject m_HintMove2;

    public GameObject m_HintMove3;

    public TweenPosition m_HintMove;

    public UIPlayTween m_HintTween;

    public TweenAlpha m_Target2AlphaTween;

    public UIPlayTween m_HintTweenAlpha;

    public UISprite m_ResultPic;

    public UIPlayTween m_ResultTween;

    public float m_HintMoveDuration;

    /// <summary>
    /// Holds the current round's keys in spawn order. Each key's index equals its position in this
    /// list, which KeyComplete relies on to find the next key.
    /// </summary>
    private List<LwKey> m_RoundKeys = new List<LwKey>();

    private int _bpm = 90;

    /// <summary>
    /// The shared "LwGamePrefabs" spawn pool fetched from PoolAdmin. It can outlive this panel,
    /// which is why InitPools checks before registering prefabs.
    /// </summary>
    private SpawnPool _pool;

    private void KeyComplete(int index, int result)
    {
        // Forwards the result to the core, then unlocks the following key. With 4 keys, completing
        // index 2 unlocks index 3, while completing index 3 gives num 4, which is out of range, so
        // nothing is unlocked.
        this._core.KeyComplete(index, result);
        int num = index + 1;
        if (num < 0 || num >= this.m_RoundKeys.Count)
        {
            return;
        }
        this.m_RoundKeys[num].available = true;
    }

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(this.m_BeatBtn).onPress = new UIEventListener.BoolDelegate(this.BeatClick);
        // The templates are hidden so that only pooled copies appear; ConfigRound activates each
        // copy it spawns.
        this.m_OneKeyPrefab.SetActive(false);
        this.m_DoubleKeyPrefab.SetActive(false);
        this.m_DragKeyPrefab.SetActive(false);
        this.m_BeatEffect.SetActive(false);
        this.m_HintMove.enabled = false;
        this.m_HintTween.enabled = false;
        this.m_Bg.gameObject.SetActive(false);
        this.InitPools();
    }

    public void SetHintMoveDuration(float timex)
    {
        this.m_HintMove.duration = timex;
    }

    private void InitPools()
    {
        this._pool = PoolAdmin.instance.FetchSpawnPool("LwGamePrefabs");
        this._pool.dontReparent = true;
        this._pool.group.localPosition = new Vector3(1f, 0f, 0f);
        this._pool.group.localRotation = Quaternion.identity;
        // Each prefab pool is created only if the prefab is not already registered in the shared
        // pool, and each gets limitAmount 8.
        if (this._pool.GetPrefab(this.m_OneKeyPrefab.transform) == null)
        {
            PrefabPool prefabPool = new PrefabPool(this.m_OneKeyPrefab.transform);
            prefabPool.limitAmount = 8;
            this._pool.CreatePrefabPool(prefabPool);
        }
        if (this._pool.GetPrefab(this.m_DoubleKeyPrefab.transform) == null)
        {
            PrefabPool prefabPool2 = new PrefabPool(this.m_DoubleKeyPrefab.transform);
            prefabPool2.limitAmount = 8;
            this._pool.CreatePrefabPool(prefabPool2);
        }
        if (this._pool.GetPrefab(this.m_DragKeyPrefab.transform) == null)
        {
            PrefabPool prefabPool3 = new PrefabPool(this.m_DragKeyPrefab.transform);
            prefabPool3.limitAmount = 8;
            this._pool.CreatePrefabPool(prefabPool3);
        }
        if (this._pool.GetPrefab(this.m_VictoryKeyPrefab.transform) == null)
        {
            PrefabPool prefabPool4 = new PrefabPool(this.m_VictoryKeyPrefab.transform);
            prefabPool4.limitAmount = 8;
            this._pool.CreatePrefabPool(prefabPool4);
        }
        if (this._pool.GetPrefab(this.m_DefeatKeyPrefab.transform) == null)
        {
            PrefabPool prefabPool5 = new PrefabPool(this.m_DefeatKeyPrefab.transform);
            prefabPool5.limitAmount = 8;
            this._pool.CreatePrefabPool(prefabPool5);
        }
    }

    private void RecyclingPools()
    {
        // Unregisters the same five prefabs that InitPools registers, so a later panel instance
        // can register them again.
        this._pool.RemovePrefabPool(this.m_OneKeyPrefab.transform);
        this._pool.RemovePrefabPool(this.m_DoubleKeyPrefab.transform);
        this._pool.RemovePrefabPool(this.m_DragKeyPrefab.transform);
        this._pool.RemovePrefabPool(this.m_VictoryKeyPrefab.transform);
        this._pool.RemovePrefabPool(this.m_DefeatKeyPrefab.transform);
        this._pool.DeAllReParent();
    }

    public void TargetAlphaDuration(float duration)
    {
        this.m_Target2AlphaTween.duration = duration;
    }

    private LwKeyVo Randomkey()
    {
        LwKeyVo lwKeyVo = new LwKeyVo();
        // Chooses the key kind by the remainder modulo 3: 0 gives a single click (option 1), 1
        // gives a double click (option 2) and 2 gives a drag. For example, 47 % 3 = 2, which gives
        // a drag.
        int num = Util.Random(0, 100);
        if (num % 3 == 0)
        {
            lwKeyVo.typex = LwKeyType.Click;
            lwKeyVo.option = 1;
        }
        else
        {
            if (num % 3 == 1)
            {
                lwKeyVo.typex = LwKeyType.Click;
                lwKeyVo.option = 2;
            }
            else
            {
                if (num % 3 == 2)
                {
                    lwKeyVo.typex = LwKeyType.Drag;
                }
            }
        }
        return lwKeyVo;
    }

    public void Disapper(int result)
    {
        for (int i = 0; i < this.m_RoundKeys.Count; i++)
        {
            // Result 0 spawns a victory marker and result 1 a defeat marker at each key's world
            // position; any other result despawns the keys with no marker.
            if (result == 0 || result == 1)
            {
                this._pool.Spawn((result == 0) ? this.m_VictoryKeyPrefab.transform : this.m_DefeatKeyPrefab.transform, this.m_RoundKeys[i].transform.position, Quaternion.identity, this.m_KeyContainer.transform);
            }
            this._pool.Despawn(this.m_RoundKeys[i].gameObject.transform);
        }
        // Clearing the list lets the next round's key indices start again from 0.
        this.m_RoundKeys.Clear();
    }

    public void ResetMoveHint(bool normalRound)
    {
        // Restarts the hint's travel from m_MoveBegin to m_MoveEnd and plays the alpha tween
        // backwards, the reverse of StopMoveHint. m_HintMove2 is shown only for a normal round
        // that has keys.
        this.m_HintMove.from = this.m_MoveBegin.transform.localPosition;
        this.m_HintMove.to = this.m_MoveEnd.transform.localPosition;
        this.m_HintMove.enabled = true;
        this.m_HintTween.enabled = true;
        this.m_HintMove.ResetToBeginning();
        this.m_HintTween.resetOnPlay = true;
        this.m_HintTween.Play(true);
        this.m_HintMove3.SetActive(false);
        this.m_HintTweenAlpha.resetOnPlay = true;
        this.m_HintTweenAlpha.Play(false);
        this.m_HintMove2.SetActive(normalRound);
    }

    public void StopMoveHint(int result)
    {
        // Freezes the hint's travel, shows m_HintMove3 and plays the alpha tween forwards.
        this.m_HintMove.enabled = false;
        this.m_HintTween.enabled = false;
        this.m_HintMove3.SetActive(true);
        this.m_HintTweenAlpha.resetOnPlay = true;
        this.m_HintTweenAlpha.Play(true);
    }

    public void ConfigRound(LwRoundInfo round)
    {
        if (round != null)
        {
            switch (round.type)
            {
                case BeatType.NormalRound:
                    {
                        // Keys are laid out leftwards from m_KeyBeginPos, each one shifted by the
                        // previous key's width. With a start x of 300 and widths of 80, the keys
                        // sit at x 300, 220 and 140.
                        Vector3 localPosition = this.m_KeyBeginPos.transform.localPosition;
                        for (int i = 0; i < round.keys.Count; i++)
                        {
                            Transform transform = null;
                            if (round.keys[i].typex == LwKeyType.Click)
                            {
                                if (round.keys[i].option == 1)
                                {
                                    transform = this._pool.Spawn(this.m_OneKeyPrefab.transform, localPosition, Quaternion.identity, this.m_KeyContainer.transform);
                                }
                                else
                                {
                                    if (round.keys[i].option == 2)
                                    {
                                        transform = this._pool.Spawn(this.m_DoubleKeyPrefab.transform, localPosition, Quaternion.identity, this.m_KeyContainer.transform);
                                    }
                                }
                            }
                            else
                            {
                                if (round.keys[i].typex == LwKeyType.Drag)
                                {
                                    transform = this._pool.Spawn(this.m_DragKeyPrefab.transform, localPosition, Quaternion.identity, this.m_KeyContainer.transform);
                                }
                            }
                            if (transform != null)
                            {
                                LwKey component = transform.GetComponent<LwKey>();
                                if (component != null)
                                {
                                    component.keyType = round.keys[i].typex;
                                    // The index is the count before Add, so indexes run 0..n-1 and
                                    // match list positions.
                                    component.index = this.m_RoundKeys.Count;
                                    component.m_ActionComplete = new Action<int, int>(this.KeyComplete);
                                    transform.gameObject.SetActive(true);
                                    int num = Util.Random(0, 2);
                                    bool flag8 = num == 0;
                                    // Each key sits randomly on the top or bottom edge of the
                                    // background. With a background height of 200, y is +100 or
                                    // −100, and the chosen side is passed on to Reset.
                                    localPosition.y = (flag8 ? (this.m_Bg.localSize.y / 2f) : (-this.m_Bg.localSize.y / 2f));
                                    // This sets the final position relative to m_KeyContainer,
                                    // replacing the position given to Spawn.
                                    transform.transform.localPosition = localPosition;
                                    transform.transform.localScale = Vector3.one;
                                    component.Reset(flag8);
                                    this.m_RoundKeys.Add(component);
                                    localPosition.x -= component.m_Size.width;
                                }
                            }
                        }
                        if (this.m_RoundKeys.Count > 0)
                        {
                            // Only the first key accepts input at the start; KeyComplete unlocks
                            // the rest one by one.
                            this.m_RoundKeys[0].available = true;
                        }
                        break;
                    }
                case BeatType.Zhaoshi:
                // These round types spawn no keys, but the hint is still restarted below with
                // m_HintMove2 hidden.
                case BeatType.Endshow:
                    break;
            }
            this.ResetMoveHint(round.type == BeatType.NormalRound && round.keys.Count > 0);
            // In auto mode, every key is completed at once with result 0, in order, and each
            // completion unlocks the next through KeyComplete. BeatClick ignores presses in this
            // mode.
            if (SingletonMonoBehaviour<LwBelroraManager>.instance.cheatType == CheatType.Auto)
            {
                for (int j = 0; j < this.m_RoundKeys.Count; j++)
                {
                    this.m_RoundKeys[j].KeyComplete(0);
                }
            }
        }
    }

    public void EndRound()
    {
        this.StopMoveHint(0);
    }

    public void ShowRoundResult(KeyInfo hitResult)
    {
        string text = string.Empty;
        // Each sprite name is one grade above its enum name: BAD shows "good", GOOD shows "great"
        // and BEST shows "perfect". Any other value leaves the text empty, and nothing plays.
        switch (hitResult)
        {
            case KeyInfo.KEY_MASK_MISS:
                text = "miss";
                break;
            case KeyInfo.KEY_MASK_BAD:
                text = "good";
                break;
            case KeyInfo.KEY_MASK_GOOD:
                text = "great";
                break;
            case KeyInfo.KEY_MASK_BEST:
                text = "perfect";
                break;
        }
        if (text != string.Empty)
        {
            this.m_ResultPic.spriteName = text;
            this.m_ResultTween.resetOnPlay = true;
            this.m_ResultTween.Play(true);
        }
    }

    private void BeatClick(GameObject go, bool state)
    {
        // Only the press-down edge (state true) counts as a beat.
        if (state)
        {
            if (SingletonMonoBehaviour<LwBelroraManager>.instance.cheatType != CheatType.Auto)
            {
                this._core.Beat();
                // Turning the effect off and then on re-enables it on every beat, even while it is
                // already active.
                this.m_BeatEffect.SetActive(false);
                this.m_BeatEffect.SetActive(true);
            }
        }
    }

    private void PlayHintEffect()
    {
        // Flips the hint between its two states, like ResetMoveHint without m_HintMove2 and with a
        // fixed 2-second travel, or like StopMoveHint.
        if (this.m_HintMove3.activeInHierarchy)
        {
            this.m_HintMove.from = this.m_MoveBegin.transform.localPosition;
            this.m_HintMove.to = this.m_MoveEnd.transform.localPosition;
            this.m_HintMove.duration = 2f;
            this.m_HintMove.enabled = true;
            this.m_HintTween.enabled = true;
            this.m_HintMove.ResetToBeginning();
            this.m_HintTween.resetOnPlay = true;
            this.m_HintTween.Play(true);
            this.m_HintMove3.SetActive(false);
            this.m_HintTweenAlpha.resetOnPlay = true;
            this.m_HintTweenAlpha.Play(false);
        }
        else
        {
            this.m_HintMove.enabled = false;
            this.m_HintTween.enabled = false;
            this.m_HintMove3.SetActive(true);
            this.m_HintTweenAlpha.resetOnPlay = true;
            this.m_HintTweenAlpha.Play(true);
        }
    }

    public void hide(bool value)
    {
    }

    public void setCore(LwMainCore core)
    {
        this._core = core;
    }

    private void Update()
    {
        if (this._core != null)
        {
            this._core.update();
        }
        // The space bar does the same as pressing the beat button.
        if (Input.GetKeyDown(KeyCode.Space))
        {
            this._core.Beat();
            this.m_BeatEffect.SetActive(false);
            this.m_BeatEffect.SetActive(true);
        }
    }

    public void layout(RoundCollector rounds)
    {
        // Unpacks the collector; the receiving overload keeps only the bpm.
        this.layout(rounds.bpm, rounds.showtimeKeyCount, rounds.currentRound);
    }

    public void layout(int bpm, int showtimeKeyCount, AuRound currentRound)
    {
        this._bpm = bpm;
    }

    public void leftTimeProcess(float time, float total)
    {
        float num = 1f - time / total;
    }

    public void hitResults(RoundHitState state, AuRound round, float leftTime)
    {
    }

    public IEnumerator ShowOperationUI(float delay)
    {
        // Unlike ShowReadyGo and ShowFirstUI, this delay is in seconds rather than milliseconds.
        yield return new WaitForSeconds(delay);
        yield break;
    }

    public IEnumerator ShowReadyGo(float delay)
    {
        // The delay is in milliseconds: 1500 waits 1.5 seconds before telling the manager to
        // start.
        yield return new WaitForSeconds(delay / 1000f);
        SingletonMonoBehaviour<LwBelroraManager>.instance.RealReadyGo();
        yield break;
    }

    public IEnumerator ShowFirstUI(float delay)
    {
        yield return new WaitForSeconds(delay / 1000f);
        // After the delay, the background is shown and the main camera's UIPlayTween, if it has
        // one, plays from the start.
        this.m_Bg.gameObject.SetActive(true);
        UIPlayTween component = this.m_GameMainCamera.GetComponent<UIPlayTween>();
        if (component != null)
        {
            component.resetOnPlay = true;
            component.Play(true);
        }
        yield break;
    }

    public void SetShowTime(bool showTime)
    {
        // Shifts the whole panel to world x 1000 when showTime is true and back to 0 otherwise,
        // without deactivating it.
        this.gameObject.transform.position = new Vector3(showTime ? 1000 : 0, 0f, 0f);
    }

    public void hide()
    {
        // Deactivates the panel and drops the core, so a later reactivation does not tick the old
        // core until setCore runs again.
        this.gameObject.SetActive(false);
        this._core = null;
    }

    private void OnDestroy()
    {
        // Unregisters this panel's prefabs from the shared spawn pool.
        this.RecyclingPools();
    }
}
