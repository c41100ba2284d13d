/*
 * Base for a game mode's MonoBehaviour: Awake runs Init, and StartGameFlow rebuilds the list of
 * flow coroutines, then runs a coroutine that sets up the stage, idles, waits until a server start
 * tick and runs each flow to the end in the order it was added.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;

public abstract class BaseModeControl : ObserverMonoBehaviour
{
    public abstract void ShowGame();

    public GameObject HandEffect;
    public GameObject TrampleEffect;

    protected abstract void InitStage();

    protected abstract void Idle();
    
    private List<IEnumerator> allPlayingFlows = new List<IEnumerator>();
    public abstract void LoadAssets();
    public abstract void StopGame();

    public abstract string UIName
    {
        get;
    }

    public abstract string ResultUIName
    {
        get;
    }
    
    protected virtual void Awake()
    {
        Init();
    }
    
    /// <summary>
    /// Clearing and then calling AddFlows gives each run fresh enumerators, because an IEnumerator
    /// that has already finished yields nothing when run again.
    /// </summary>
    public void StartGameFlow(long startTime)
    {
        ClearFlows();
        AddFlows();
        StartCoroutine(CFlow(startTime));
    }

    protected IEnumerator CFlow(long startTime)
    {
        InitStage();
        yield return new WaitForEndOfFrame();
        Idle();
        yield return new WaitForEndOfFrame();

        if (startTime > 0)
        {
            // Dividing by 1000 turns the tick gap into seconds: a start 1500 ticks ahead of the
            // server tick waits 1.5 seconds.
            float delayTime = (startTime - TimeManager.instance.GetServerTick()) / 1000.0f;

            yield return new WaitForSeconds(delayTime);
        }

        foreach (var flow in allPlayingFlows)
        {
            // Yielding the started coroutine makes each flow finish before the next one begins.
            yield return StartCoroutine(flow);
        }
    }
    
    protected virtual void Init()
    {
        InitGameFlow();
    }

    protected virtual void InitGameFlow()
    {
    }

    protected void AddFlow(IEnumerator flow)
    {
        allPlayingFlows.Add(flow);
    }

    protected virtual void AddFlows()
    {
    }
    protected void ClearFlows()
    {
        allPlayingFlows.Clear();
    }
}
