/*
 * Shows received items in a dialog. InitView clears the grid, clones a hidden template row once
 * per item, fills each row through SetGoodsInfo and leaves it hidden. ShowGift then reveals the
 * rows one at a time with a sound. An optional highlight effect is cloned under the button list in
 * Awake, faded in by ShowFx and faded out by HideFx. Close refreshes several proxies, starts the
 * fade-out, runs closeAction, queues hints and hands the shown list to the pet guide. Row names
 * are indexes into CurPlayerListInfo, so InitView must set that list before it builds rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

public class RewardGiftView : BaseDialogPanel
{
    public UISprite bgMask;
    public GameObject ExEffect;

    public Action closeAction;
    public UILabel m_Title;
    private GameObject item;
    private GameObject btnlist;
    private GameObject scrollview;
    private GameObject close;
    /// <summary>
    /// Holds the list from the latest InitView. Each row's name is an index into it, and Close
    /// passes it to BeginGuide, so it is still null there if Close runs before any InitView.
    /// </summary>
    private List<ItemBase> CurPlayerListInfo;
    /// <summary>
    /// Holds the clone of ExEffect parented under btnlist. It is null when ExEffect is unassigned,
    /// and both fade coroutines then skip their tween work.
    /// </summary>
    private GameObject ExEffect2;

    protected override void Awake()
    {
        base.Awake();
        // Clicking the background mask closes the dialog, the same way the close sprite does.
        UIEventListener.Get(bgMask.gameObject).onClick = delegate(GameObject go)
        {
            this.Close();
        };
        // The template sits beside Grid rather than inside it, so clearing Grid in InitView never
        // destroys it. It is hidden so it never shows as a row of its own.
        item = (transform.Find("root/Scroll View/item")).gameObject;
        item.SetActive(false);
        scrollview = (transform.Find("root/Scroll View")).gameObject;
        btnlist = (transform.Find("btnlist")).gameObject;
        close = (transform.Find("root/bg/Sprite")).gameObject;
        UIEventListener.Get(close).onClick = this.OnClick;
        if (ExEffect != null)
        {
            // After reparenting, rotation and scale are copied from the source so the clone keeps
            // the source's look under btnlist. The layer is copied so it renders with btnlist.
            ExEffect2 = UnityEngine.Object.Instantiate(ExEffect) as GameObject;
        }
        if (ExEffect2 != null)
        {
            ExEffect2.SetActive(true);
            Transform tr = ExEffect2.transform;
            tr.parent = btnlist.transform;
            tr.localPosition = Vector3.zero;
            tr.localRotation = ExEffect.transform.localRotation;
            tr.localScale = ExEffect.transform.localScale;
            ExEffect2.layer = btnlist.layer;
        }
    }

    void Start()
    {
    }

    private void OnClick(GameObject go)
    {
        this.Close();
    }

    /// <summary>
    /// The gift pages are refreshed before the panel closes. The delayed hint trigger runs on
    /// CoroutineProvider, a separate object, so its 0.1 s wait does not depend on this panel
    /// staying active.
    /// </summary>
    public override void Close()
    {
        Singleton<ActProxy>.instance.UpdateAssetToUI();
        Singleton<RandGiftProxy>.instance.RefreshPage();
        Singleton<TigerGiftProxy>.instance.RefreshPage();

        StartCoroutine(HideFx());
        base.Close();
        if (closeAction != null)
        {
            closeAction();
            sdolib.DebugerLog.Log("11111111");
        }
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<HintProxy>.instance.TriggerShow(0.1f));
        Singleton<HintProxy>.instance.ShowNext();
        Singleton<SpritePetProxy>.instance.BeginGuide(CurPlayerListInfo);
    }

    public void InitView(List<ItemBase> info, string title = "")
    {
        // A null or empty title falls back to the "get_reward" string-table entry.
        if (string.IsNullOrEmpty(title))
        {
            m_Title.text = Singleton<StringTableReader>.instance.GetItem("get_reward");
        }
        else
        {
            m_Title.text = title;
        }

        SingletonMonoBehaviour<AudioManager>.instance.PlayEffectSound("getitem");

        // Stopping by name only affects coroutines started by name, which is why ShowGift is
        // started with a string below. This halts an earlier reveal before its rows are destroyed.
        StopCoroutine("ShowGift");
        CurPlayerListInfo = info;
        // The count is read once and child 0 is removed each pass. DestroyImmediate detaches the
        // child at once, so for three old rows each pass removes the current first row. A deferred
        // Destroy would leave child 0 in place.
        int length = (scrollview.transform.Find("Grid")).childCount;
        for (int i = 0; i < length; i++)
        {
            DestroyImmediate((scrollview.transform.Find("Grid").GetChild(0)).gameObject);
        }
        for (int i = 0; i < CurPlayerListInfo.Count; i++)
        {
            GameObject go = NGUITools.AddChild((scrollview.transform.Find("Grid")).gameObject, item);
            go.SetActive(true);
            // The name is the item's index, for example "2" for the third item, and SetGoodsInfo
            // parses it back.
            go.name = i.ToString();
            SetGoodsInfo(go);
        }
        StartCoroutine("ShowGift");
        StartCoroutine(ShowFx());
    }

    /// <summary>
    /// Raises the root tween and child "1" to full alpha, then after 0.2 s retargets both to 0.5.
    /// Their from value is not set here, so after a HideFx, which sets from to 0.5, the next fade
    /// starts from 0.5.
    /// </summary>
    private IEnumerator ShowFx()
    {
        if (ExEffect2 != null)
        {
            TweenAlpha t1 = ExEffect2.transform.GetComponent<TweenAlpha>();
            TweenAlpha t2 = ExEffect2.transform.Find("1").GetComponent<TweenAlpha>();
            t1.to = 1;
            t1.ResetToBeginning();
            t1.PlayForward();
            t2.to = 1;
            t2.ResetToBeginning();
            t2.PlayForward();
            yield return new WaitForSeconds(0.2f);
            t1.to = 0.5f;
            t1.ResetToBeginning();
            t1.PlayForward();
            t2.to = 0.5f;
            t2.ResetToBeginning();
            t2.PlayForward();
        }
    }
    private IEnumerator HideFx()
    {
        if (ExEffect2 != null)
        {
            TweenAlpha t1 = ExEffect2.transform.GetComponent<TweenAlpha>();
            TweenAlpha t2 = ExEffect2.transform.Find("1").GetComponent<TweenAlpha>();
            // Fades both tweens from 0.5 to 0 over 0.4 s. The zero-second wait only makes this
            // method an iterator.
            t1.duration = t2.duration = 0.4f;
            t1.from = 0.5f;
            t1.to = 0;
            t1.ResetToBeginning();
            t1.PlayForward();
            t2.from = 0.5f;
            t2.to = 0;
            t2.ResetToBeginning();
            t2.PlayForward();
        }
        yield return new WaitForSeconds(0.0f);
    }
    /// <summary>
    /// Activates the next row every 0.05 s, plays the draw sound 0.05 s later and asks the UITable
    /// to lay out again with one more active row.
    /// </summary>
    private IEnumerator ShowGift()
    {
        int len = this.scrollview.transform.Find("Grid").childCount;
        for (int i = 0; i < len; ++i)
        {
            yield return new WaitForSeconds(0.05f);
            GameObject go = this.scrollview.transform.Find("Grid").GetChild(i).gameObject;

            go.SetActive(true);
            this.StartCoroutine(PlaySound("effect/draw3", 0.05f));
            this.scrollview.transform.Find("Grid").GetComponent<UITable>().repositionNow = true;
        }

        yield return new WaitForSeconds(1);
    }


    /// <summary>
    /// Runs as its own coroutine so the sound delay does not hold up the reveal loop.
    /// </summary>
    private IEnumerator PlaySound(string name, float wait)
    {
        yield return new WaitForSeconds(wait);
        SingletonMonoBehaviour<AudioManager>.instance.Play(name, 0, false, false, null);
    }


    /// <summary>
    /// go.name must hold a numeric index into CurPlayerListInfo. For an unknown item ID the method
    /// returns before the final SetActive(false), so that row stays active with the template's
    /// contents.
    /// </summary>
    public void SetGoodsInfo(GameObject go)
    {
        int index = Convert.ToInt32(go.name);

        ItemData data = Singleton<ItemReader>.instance.GetItem(Convert.ToUInt32(CurPlayerListInfo[index].nItemID));
        if (data == null)
            return;
        // Count, trigger and day, week or month timed items get an "x" before the quantity
        // description. Any other use means shows the description alone.
        if (data.useMeans == GoodsUseMeans.EnmUseMeans_Count || data.useMeans == GoodsUseMeans.EnmUseMeans_Trigger
            || data.useMeans == GoodsUseMeans.EnmUseMeans_DayTimeProps || data.useMeans == GoodsUseMeans.EnmUseMeans_WeekTimeProps
            || data.useMeans == GoodsUseMeans.EnmUseMeans_MouthTimeProps
            )
        {
            go.transform.Find("num").GetComponent<UILabel>().text = "x" + ItemProxy.GetItemQuantityDesc(Convert.ToUInt32(CurPlayerListInfo[index].nItemID), Convert.ToInt32(CurPlayerListInfo[index].nQuantity));
        }
        else
            go.transform.Find("num").GetComponent<UILabel>().text = ItemProxy.GetItemQuantityDesc(Convert.ToUInt32(CurPlayerListInfo[index].nItemID), Convert.ToInt32(CurPlayerListInfo[index].nQuantity));
        go.transform.Find("name").GetComponent<UILabel>().text = StoreProxy.GetItemName(data);
        string icon = StoreProxy.GetItemIconPath(data);
        // Adds the tooltip bridge and a collider the size of the icon texture only when the row
        // lacks a bridge. This keeps the components from being added twice if the template already
        // carries them.
        if (go.transform.Find("Texture").gameObject.GetComponent<ItemTipsBridge>() == null)
        {
            go.transform.Find("Texture").gameObject.AddComponent<BoxCollider>().size = new Vector3(go.transform.Find("Texture").GetComponent<UITexture>().width, go.transform.Find("Texture").GetComponent<UITexture>().height, 1);
            go.transform.Find("Texture").gameObject.AddComponent<ItemTipsBridge>().m_AvatarView = true;
            go.transform.Find("Texture").gameObject.GetComponent<ItemTipsBridge>().m_RegardObject = go.transform.Find("Texture").gameObject;
        }
        // Checked separately from the bridge, so a drag that starts on the icon's collider still
        // scrolls the list.
        if(go.transform.Find("Texture").gameObject.GetComponent<UIDragScrollView>() == null)
        {
            go.transform.Find("Texture").gameObject.AddComponent<UIDragScrollView>();
        }

        // Stores the item ID on the icon object's UserData.
        UserData.Get(go.transform.Find("Texture").gameObject.GetComponent<ItemTipsBridge>().gameObject).obj = Convert.ToUInt32(CurPlayerListInfo[index].nItemID);
        NGUIUtil.SetUITexturePath(go.transform.Find("Texture").GetComponent<UITexture>(), icon);
        ItemAttributeReader.TInfo var = Singleton<ItemAttributeReader>.instance.GetItem(new ItemAttributeReader.TKey(CurPlayerListInfo[index].nItemID));
        if (var != null)
        {
            go.GetComponent<UISprite>().spriteName = StoreProxy.GetItemRaritySprite(Convert.ToUInt32(CurPlayerListInfo[index].nItemID));
        }
        else
        {
            go.GetComponent<UISprite>().spriteName = StoreProxy.GetItemRaritySprite(Convert.ToUInt32(CurPlayerListInfo[index].nItemID));
        }
        // The row stays hidden until ShowGift activates it.
        go.gameObject.SetActive(false);
    }

}
