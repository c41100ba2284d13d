/*
 * Drives one rhythm-game panel. It listens to the LoveBeatManager singleton's round, result, combo
 * and bonus events, and feeds each normal round to the LoveBeatTrack on the same object. Button
 * clicks, keyboard keys and scheduled auto hits become key hits, each of which plays a sound and
 * is passed on to the manager. Results that come back are shown on the next unfinished key item of
 * beatUI. Handlers are hooked in Start and unhooked in OnDestroy, so the manager must exist when
 * Start runs for any event to arrive.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using LoveBeat;

public class LoveBeatPanel : BasePanel
{
    private LoveBeatTrack track;
    private LoveBeatManager manager;

    public LoveBeatUI beatUI;

    public UIButton YellowBtn1;
    public UIButton YellowBtn2;
    
    public GameObject ComboLabel;
    
    public AudioClip MissSound;
    public AudioClip NormalSound;
    public AudioClip SpaceSound;

    /// <summary>
    /// When true, each normal round schedules one coroutine per key that presses its key types at
    /// the key's hit time. AutoHitHandler toggles it.
    /// </summary>
    private bool autoHit = false;
    
    protected override void Awake()
    {
        base.Awake();
        // The track must sit on the same GameObject, because RoundStartHandler uses it without a
        // null check.
        track = GetComponent<LoveBeatTrack>();
    }

    void Start()
    {
        if (manager == null)
        {
            manager = SingletonMonoBehaviour<LoveBeatManager>.instance;
        }
        if (manager != null)
        {
            manager.RoundStart += RoundStartHandler;
            manager.RoundResult += RoundResultHandler;
            manager.ComboChange += ComboChangeHandler;
            manager.BonusShow += BonusShowHandler;
        }
        
        // Easy songs use only red and blue. The yellow buttons are hidden, and the other two are
        // scaled to 1.2 and moved down to a local y of -235.
        if (SingletonMonoBehaviour<GamePlayManager>.instance.currentSong.difficulty == SongDifficulty.Easy)
        {
            Utility.Hide(YellowBtn1.gameObject);
            Utility.Hide(YellowBtn2.gameObject);
            UIButton red = GameUtils.GetComponentInChildrenByName<UIButton>("Red", this.gameObject);
            red.transform.localScale = new Vector3(1.2f, 1.2f, 1f);
            CSTransform.SetLocalY(red.transform, -235f);
            
            UIButton blue = GameUtils.GetComponentInChildrenByName<UIButton>("Blue", this.gameObject);
            blue.transform.localScale = new Vector3(1.2f, 1.2f, 1f);
            CSTransform.SetLocalY(blue.transform, -235f);
            
        }
        
        // Hides the combo label until a real combo arrives.
        ComboChangeHandler(0);
    }

    void OnDestroy()
    {
        if (manager != null)
        {
            // Unhooking stops the manager from keeping references to this destroyed panel's
            // handlers.
            manager.RoundStart -= RoundStartHandler;
            manager.RoundResult -= RoundResultHandler;
            manager.ComboChange -= ComboChangeHandler;
            manager.BonusShow -= BonusShowHandler;
        }

        manager = null;
    }

    void BonusShowHandler(bool visable)
    {
    }
    

    void ComboChangeHandler(int combo)
    {
        // A combo of 0 or 1 is not shown. From 2 upward, the label's default clip is rewound to
        // time 0 and replayed, so each new combo restarts its animation.
        if (combo == 0 || combo == 1)
        {
            Utility.Hide(ComboLabel.gameObject);
        }
        else
        {
            Utility.Show(ComboLabel.gameObject, true);
            ComboLabel.GetComponent<Animation>()[ComboLabel.GetComponent<Animation>().clip.name].time = 0f;
            ComboLabel.GetComponent<Animation>().Play();
            ComboLabel.GetComponentInChildren<UILabel>().text = combo.ToString();
        }
    }

    void RoundStartHandler(PlayRound round)
    {
        if (round.Type == PlayRound.RoundType.ShowTime)
        {
        }
        else if (round.Type == PlayRound.RoundType.Loading)
        {

        }
        else if (round.Type == PlayRound.RoundType.Normal)
        {
            // Only normal rounds reach the track; show-time and loading rounds do nothing here.
            track.SetRoundInfo(round, manager.timePerBeat);
            track.Play(0f);

            if (autoHit)
            {
                // Null key slots are skipped. Times are in milliseconds relative to the round
                // start, so HitTime 2500 with StartTime 1000 schedules the hit 1.5 seconds after
                // this call.
                foreach (var key in Array.FindAll(round.Keys, k => k != null))
                {
                    StartCoroutine(AutoHit(key.HitTime - round.StartTime, key));
                }
            }
        }
    }

    IEnumerator AutoHit(float time, PlayRound.RoundKeyInfo keyinfo)
    {
        yield return new WaitForSeconds(time / 1000f);

        // A key with several types is pressed type by type, two frames apart, so each press lands
        // in a separate frame.
        foreach (var key in keyinfo.KeyTypes)
        {
            HitKey(key);
            yield return null;
            yield return null;
        }
    }

    void RoundResultHandler(CheckType checkType, PlayRound.RoundKeyInfo keyInfo)
    {
        
        if (checkType == CheckType.DONE_MISS)
        {
            SingletonMonoBehaviour<AudioManager>.instance.Play(MissSound, this.transform, 1f, 1f);
        }

        // Results are matched to items in order. The first item that is not yet completed takes
        // this result and the loop stops, so one result marks one item.
        foreach (var itemui in beatUI.allKeyItem)
        {
            if (!itemui.IsCompleted())
            {
                itemui.PlayResult(checkType, keyInfo.Results);
                break;
            }
        }
    }

    void FixedUpdate()
    {
    }

    public void RedBtnClick()
    {
        HitKey(PlayRound.KeyType.Red);
    }

    public void BlueBtnClick()
    {
        HitKey(PlayRound.KeyType.Blue);
    }

    public void YellowBtnClick()
    {
        HitKey(PlayRound.KeyType.Yellow);
    }

    /// <summary>
    /// Starts a LoveBeat game with a fixed song and scene ID by building a GameInfo and passing it
    /// to GamePlayManager.LoadGame.
    /// </summary>
    public void Btn1ClickHandler()
    {
        GameInfo info = new GameInfo();
        info.nSongID = 8002;
        info.nSceneID = 2;
        info.playType = PlayType.LoveBeat;
        SingletonMonoBehaviour<GamePlayManager>.instance.LoadGame(info);
    }

    void HitKey(PlayRound.KeyType key)
    {
        // Red and blue share one sound and yellow has its own. Any other key type plays nothing
        // but is still forwarded.
        if (key == PlayRound.KeyType.Red || key == PlayRound.KeyType.Blue)
        {
            SingletonMonoBehaviour<AudioManager>.instance.Play(NormalSound, this.transform, 1f, 1f);
        }
        
        if (key == PlayRound.KeyType.Yellow)
        {
            SingletonMonoBehaviour<AudioManager>.instance.Play(SpaceSound, this.transform, 1f, 1f);
        }
        
        // Uses the manager singleton directly rather than the cached field, so hits are passed on
        // even if Start did not find the manager.
        SingletonMonoBehaviour<LoveBeatManager>.instance.HitKey(key);
    }

    public void AutoHitHandler()
    {
        autoHit = !autoHit;
        UIButton current = UIButton.current;
        // While auto hitting is on the button reads "AutoHit off", otherwise "AutoHit".
        // UIButton.current is the button whose click is being handled.
        current.GetComponentInChildren<UILabel>().text = autoHit ? "AutoHit off" : "AutoHit";
    }

    void Update()
    {
        KeyBoardInput();
    }

    void KeyBoardInput()
    {
        // Keys are polled every frame, and GetKeyDown reports each press only once.
        if(Input.GetKeyDown(KeyCode.A) || Input.GetKeyDown(KeyCode.LeftArrow))
        {
            RedBtnClick();
        }

        if(Input.GetKeyDown(KeyCode.A) || Input.GetKeyDown(KeyCode.RightArrow))
        {
            BlueBtnClick();
        }

        if (Input.GetKeyDown(KeyCode.Space))
        {
            YellowBtnClick();
        }
    }
}
