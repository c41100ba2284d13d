/*
 * Shows chat messages as scrolling barrage text. Incoming BarrageData is queued in allDatas.
 * Update shows at most one item per frame, and only while fewer than maxBarrage items are on
 * screen. Each item uses a pooled text object moved by its TweenPosition. TweenComplete returns
 * the object to the pool and frees its slot. currentIndex marks the next unshown item, and items
 * are never removed from allDatas.
 */
using System.Collections.Generic;

using UnityEngine;

public class BarragePanel : BasePanel
{
    public GameObject textTemp;

    GameObjectPool textPool = null;

    int currentIndex = 0;

    public int maxBarrage = 10;

    List<BarrageData> allDatas = new List<BarrageData>();

    List<BarrageData> currentShowDatas = new List<BarrageData>();
    /// <summary>
    /// Computed once when the field is initialized. For example, a 750-pixel screen gives 360, so y
    /// falls in [-360, 360).
    /// </summary>
    private int halfSceneHeight = (Screen.height - 30) / 2;

    static readonly Color[] colors = { Color.blue, Color.red, Color.green };

    protected override void Awake()
    {
        base.Awake();

        textPool = new GameObjectPool(textTemp);
        textPool.storeType = GameObjectPool.StoreType.Scale;
    }
    void Start()
    {
        observer.Add<BarrageData>(SingletonMonoBehaviour<ChatManager>.instance.OnBarrageAction, GetBarrageAction);
    }

    void ClickQiu(GameObject go, bool press)
    {
        if (press)
            Utility.Hide(go);
    }

    void GetBarrageAction(BarrageData bd)
    {
        if (bd.roleId == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
        {
            // Inserting at currentIndex makes the local player's own message the next one shown,
            // ahead of queued messages from others.
            allDatas.Insert(currentIndex, bd);
        }
        else
        {
            allDatas.Add(bd);
        }

    }

    void TweenComplete()
    {
        GameObject go = UITweener.current.gameObject;
        // The data stored in ShowData identifies which entry to remove from currentShowDatas.
        BarrageData data = (BarrageData)UserData.Get(go).obj;
        UIRichTextAdvanced text = go.GetComponent<UIRichTextAdvanced>();
        text.Clear();
        textPool.Store(go);
        currentShowDatas.Remove(data);
    }

    void ShowData(BarrageData data)
    {
        GameObject one = textPool.New(transform);

        Utility.Show(one, true);

        UIRichTextAdvanced text = one.GetComponent<UIRichTextAdvanced>();

        text.text = data.message;

        TweenPosition tween = one.GetComponent<TweenPosition>();
        EventDelegate.Set(tween.onFinished, TweenComplete);

        UserData.Get(tween.gameObject).obj = data;

        // Equal from and to y values keep the text on one random horizontal line. The crossing
        // takes 10 to 20 seconds.
        tween.to.y = tween.from.y = UnityEngine.Random.Range(-halfSceneHeight, halfSceneHeight);

        tween.duration = UnityEngine.Random.Range(10f, 20f);

        tween.ResetToBeginning();
        tween.PlayForward();

    }


    void Update()
    {
        if (allDatas.Count > currentIndex && currentShowDatas.Count < maxBarrage)
        {
            ShowData(allDatas[currentIndex]);
            currentShowDatas.Add(allDatas[currentIndex]);
            currentIndex++;
        }
    }
}
