/*
 * Shows the countdown before a round. For ticks 8 to 5, the four child tick sprites are hidden one
 * per tick. For ticks 4 to 1, the TickLabel sprite appears with a number image and a replay of the
 * object's default animation. Children are found by name in Awake, so the object must contain
 * Tick1 to Tick4 and TickLabel. LoveBeatTrack calls ShowTick once per beat.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LoveBeatTick : MonoBehaviour
{
    UISprite Tick1;
    UISprite Tick2;
    UISprite Tick3;
    UISprite Tick4;
    
    UISprite TickLabel;
    
    
    void Awake()
    {
        Tick1 = GameUtils.GetComponentInChildrenByName<UISprite>("Tick1", this.gameObject);
        Tick2 = GameUtils.GetComponentInChildrenByName<UISprite>("Tick2", this.gameObject);
        Tick3 = GameUtils.GetComponentInChildrenByName<UISprite>("Tick3", this.gameObject);
        Tick4 = GameUtils.GetComponentInChildrenByName<UISprite>("Tick4", this.gameObject);
        TickLabel = GameUtils.GetComponentInChildrenByName<UISprite>("TickLabel", this.gameObject);
    }

    void Start()
    {
        TickLabel.gameObject.SetActive(false);
    }

    IEnumerator TestPlay()
    {
        // Counts 8 down to 1 at half-second intervals, running the whole countdown in four seconds
        // without a beat source.
        int tick = 8;
        while (tick > 0)
        {
            ShowTick(tick);
            tick--;
            yield return new WaitForSeconds(.5f);
        }
    }

    void Update()
    {
    }

    void PlayTickLabelAnim()
    {
        // The four tick sprites are reactivated and the default clip is rewound to 0, so every
        // label tick replays the animation from its start.
        Tick1.gameObject.SetActive(true);
        Tick2.gameObject.SetActive(true);
        Tick3.gameObject.SetActive(true);
        Tick4.gameObject.SetActive(true);
        GetComponent<Animation>()[GetComponent<Animation>().clip.name].time = 0f;
        GetComponent<Animation>().Play();
    }

    IEnumerator SetUActive()
    {
        // Hides the four tick sprites 0.4 seconds after it starts.
        yield return new WaitForSeconds(0.4f);
        Tick1.gameObject.SetActive(false);
        Tick2.gameObject.SetActive(false);
        Tick3.gameObject.SetActive(false);
        Tick4.gameObject.SetActive(false);
    }

    public void ShowTick(int tick)
    {
        // Ticks outside 1 to 8 change nothing. Ticks 2 and 1 set the same sprite name.
        switch (tick)
        {
            case 8:
                TickLabel.gameObject.SetActive(false);
                Tick1.gameObject.SetActive(false);
                break;
            case 7:
                Tick2.gameObject.SetActive(false);
                break;
            case 6:
                Tick3.gameObject.SetActive(false);
                break;
            case 5:
                Tick4.gameObject.SetActive(false);
                break;
            case 4:
                TickLabel.gameObject.SetActive(true);
                TickLabel.spriteName = "font_djs3";
                TickLabel.MakePixelPerfect();
                PlayTickLabelAnim();
                break;
            case 3:
                TickLabel.spriteName = "font_djs2";
                TickLabel.MakePixelPerfect();
                PlayTickLabelAnim();
                break;
            case 2:
                TickLabel.spriteName = "font_djs1";
                TickLabel.MakePixelPerfect();
                PlayTickLabelAnim();
                break;
            case 1:
                TickLabel.spriteName = "font_djs1";
                TickLabel.MakePixelPerfect();
                PlayTickLabelAnim();
                break;
        }
    }
}
