using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The wedding film mode: the wedding's items (one prefab a ceremony step, from the wedding table)
/// play one after another on the game stage with the groom and bride, with the barrage over them;
/// when the last one ends the film is left. No scores are kept.
/// </summary>
public class WeddingCGControl : BaseModeControl
{
    private List<GameObject> mSteps = new List<GameObject>();

    private WeddingCgGameInfo gameInfo
    {
        get { return GamePlayManager.instance.baseGameInfo as WeddingCgGameInfo; }
    }

    protected override void InitStage()
    {
        ClearSteps();
    }

    protected override void Idle()
    {
        foreach (Player player in SingletonMonoBehaviour<StageManager>.instance.AllPlayers)
        {
            player.Idle();
        }
    }

    public override void ShowGame()
    {
        UIManager.instance.AddPanelAsync(UIName);
    }

    public override void LoadAssets()
    {
    }

    protected override void AddFlows()
    {
        AddFlow(CPlaySteps());
    }

    IEnumerator CPlaySteps()
    {
        WeddingCgGameInfo info = gameInfo;
        if (info != null && info.weddingItems != null)
        {
            foreach (WeddingItemReader.TInfo item in info.weddingItems)
            {
                GameObject asset = Resources.Load<GameObject>(item.assetName);
                if (asset == null)
                {
                    continue;
                }
                GameObject go = Instantiate(asset);
                GameObject scene = SingletonMonoBehaviour<RalsavoSceneManager>.instance.GetGameScene();
                if (scene != null)
                {
                    Utility.Attach(scene, go);
                }
                else
                {
                    SingletonMonoBehaviour<RalsavoSceneManager>.instance.AddToRoot(go);
                }
                mSteps.Add(go);
                // A step lasts as long as its animation.
                Animation anim = go.GetComponentInChildren<Animation>();
                float length = anim != null && anim.clip != null ? anim.clip.length : 0f;
                yield return new WaitForSeconds(length);
            }
        }
        GameManager.instance.PreState();
        GamePlayManager.instance.StopGame(true);
    }

    void ClearSteps()
    {
        foreach (GameObject go in mSteps)
        {
            if (go != null)
            {
                Destroy(go);
            }
        }
        mSteps.Clear();
    }

    public override void StopGame()
    {
        UIManager.instance.HideUI(UIName);
        ClearSteps();
    }

    public override string UIName
    {
        get { return "UI/BarragePanel"; }
    }

    public override string ResultUIName
    {
        get { return string.Empty; }
    }
}
