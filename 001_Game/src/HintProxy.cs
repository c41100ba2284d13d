using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The queue of notices (level up, unlocks, VIP, confessions ...): they show one at a time, in the
/// order registered, while the role is in the world map. The panel of a shown notice calls ShowNext
/// when it closes; ShowNext(false) ends it without showing the next one yet.
/// </summary>
public class HintProxy : Singleton<HintProxy>
{
    private List<BaseHint> hints = new List<BaseHint>();

    private BaseHint current;

    /// <summary>No notice is showing and the role is in the world map.</summary>
    public bool CanShowNotice
    {
        get
        {
            GameManager game = SingletonBehaviour<GameManager>.instance;
            return current == null && game.state == GameState.WorldMap && !game.statePending;
        }
    }

    /// <summary>Shows the waiting notices when the role comes into the world map.</summary>
    public void RegisterEvent()
    {
        WeakAction.Add(SingletonBehaviour<GameManager>.instance.GameStateChangeAction, OnGameStateChange);
    }

    /// <summary>
    /// Queues a notice; a notice marked IsOnce is dropped if one of its type already waits. With
    /// show false it is not shown at once, but waits until no notice shows in the world map.
    /// </summary>
    public void Register(BaseHint hint, bool show = true)
    {
        if (hint.IsOnce && IsHave(hint.m_eHintType))
        {
            return;
        }
        hints.Add(hint);
        if (show && CanShowNotice)
        {
            ShowNext(true);
        }
        else if (!waiting)
        {
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(ShowWhenFree());
        }
    }

    private bool waiting;

    /// <summary>Waiting notices show, one after another, whenever the role is free to see them.</summary>
    private IEnumerator ShowWhenFree()
    {
        waiting = true;
        while (hints.Count > 0)
        {
            yield return null;
            if (CanShowNotice)
            {
                ShowNext(true);
            }
        }
        waiting = false;
    }

    public bool IsHave(NoticType type)
    {
        if (current != null && current.m_eHintType == type)
        {
            return true;
        }
        return hints.Exists(h => h.m_eHintType == type);
    }

    /// <summary>Ends the notice being shown, then shows the next one if show is true and it can.</summary>
    public void ShowNext(bool show = true)
    {
        current = null;
        if (!show || hints.Count == 0 || !CanShowNotice)
        {
            return;
        }
        current = hints[0];
        hints.RemoveAt(0);
        current.Show();
    }

    public IEnumerator TriggerShow(float delay)
    {
        yield return new WaitForSeconds(delay);
        if (current == null)
        {
            ShowNext(true);
        }
    }

    /// <summary>After the delay, moves the first waiting notice of the type to the front and shows it.</summary>
    public IEnumerator TriggerShow(NoticType type, float delay)
    {
        yield return new WaitForSeconds(delay);
        BaseHint hint = hints.Find(h => h.m_eHintType == type);
        if (hint != null)
        {
            hints.Remove(hint);
            hints.Insert(0, hint);
        }
        if (current == null)
        {
            ShowNext(true);
        }
    }

    public void Clear()
    {
        hints.Clear();
        current = null;
    }

    private void OnGameStateChange(GameState oldState, GameState newState)
    {
        if (newState == GameState.WorldMap && current == null)
        {
            ShowNext(true);
        }
    }
}
