/*
 * Drives one card on a draw-card board. It shows a card's item face up or masked, plays a two-step
 * flip, and plays a shuffle that gathers the card to the centre and curves it back home. The show
 * and shuffle paths report completion through OnTweenFinish with the card index and animation
 * state. DemostrateShow or NormalShow must set drawCardData before any click, because OnItemClick
 * reads its flag and position to open the card tips panel. Disabling the card stops its
 * coroutines, unhooks the curve callback and returns the card to its start position.
 */
using UnityEngine;
using System.Collections;
using System;

public class DrawCardItem : MonoBehaviour
{
    public GameObject bg;
    public UITexture tex;
    public UILabel name;
    public UILabel num;
    public GameObject mask;
    public GameObject centerMask;
    public TweenRotation tweenRotation;
    public TweenPosition tweenPosition;
    public UITweenCurvePosition tweenCurvePosition;

    ActKey m_actKey;

    const float delay = 0.25f;

    Vector3 originPos;
    //info: 1.模拟抽奖，发牌效果 2.洗牌效果
    public Action<int, DrawCardShow.AnimateState> OnTweenFinish;
    /// <summary>
    /// Only DemostrateShow sets index, so shuffle callbacks report whatever index was last stored
    /// there, or 0 if none was.
    /// </summary>
    int index;
    DrawCardShow.AnimateState curAnimateState;

    public DrawCardData drawCardData;
    /// <summary>
    /// Kept so StopShuffleShow can stop only the shuffle coroutine; the field stays set after the
    /// coroutine ends.
    /// </summary>
    Coroutine shuffleCoroutine;
    void Awake()
    {
        UIEventListener.Get(mask).onClick = OnItemClick;

    }
    void Start()
    {
        // The card's initial local position becomes the home that the shuffle returns to and that
        // OnDisable restores.
        originPos = transform.localPosition;

        // Sizes the centre mask to the card background so it covers the card during the shuffle
        // pause.
        centerMask.GetComponent<UISprite>().width = bg.GetComponent<UISprite>().width;
        centerMask.GetComponent<UISprite>().height = bg.GetComponent<UISprite>().height;
    }
    public void SetActKey(ActKey actKey)
    {
        m_actKey = actKey;
    }

    //info: 发牌特效
    public IEnumerator FlopEffect()
    {
        MaskShow(true);

        // Flips in two 0.15 s halves. The first turns from -180 to -90 with the mask on; the mask
        // is then dropped at the edge-on -90 point, and the second half turns to 0, so the face
        // swap is hidden.
        transform.localEulerAngles = new Vector3(0, -180, 0);
        tweenRotation.from = new Vector3(0, -180, 0);
        tweenRotation.to = new Vector3(0, -90, 0);
        tweenRotation.duration = 0.15f;
        tweenRotation.ResetToBeginning();
        tweenRotation.PlayForward();

        yield return new WaitForSeconds(tweenRotation.duration);

        MaskShow(false);

        transform.localEulerAngles = new Vector3(0, -90, 0);
        tweenRotation.from = new Vector3(0, -90, 0);
        tweenRotation.to = Vector3.zero;
        tweenRotation.duration = 0.15f;
        tweenRotation.ResetToBeginning();
        tweenRotation.PlayForward();
        // The finish handler clears the proxy wait flag when the second half ends. Set replaces
        // any earlier handler on this tween.
        EventDelegate.Set(tweenRotation.onFinished, () => { LuckDrawCardProxy.instance.waitffFlopEffect = false; });
    }
    //已经翻开的牌
    public void DemostrateShow(DrawCardData drawCardData, int _index, int line)
    {
        ItemBase itemBase = drawCardData.itemBase;

        this.drawCardData = drawCardData;

        if (itemBase == null)
        {
            return;
        }
        // The mask is switched on and then off within this call, so the collider ends enabled and
        // the card is shown face up.
        MaskShow(true);

        index = _index;
        curAnimateState = DrawCardShow.AnimateState.Demostrate;

        ItemData item = ItemReader.instance.GetItem((uint)itemBase.nItemID);
        if (item != null)
        {
            string tmpItemIconPath = StoreProxy.GetItemIconPath(item);

            UserData.Get(bg).obj = (uint)itemBase.nItemID;
            NGUIUtil.SetUITexturePath(tex, tmpItemIconPath);

            name.text = string.Empty;
            ItemData itemData = ItemReader.instance.GetItem((uint)itemBase.nItemID);
            if (itemData != null)
            {
                num.text = StoreProxy.GetItemQuantityString(itemData, itemBase.nQuantity);
            }
        }
        MaskShow(false);

        if (OnTweenFinish != null)
        {
            // Reports completion immediately with the Demostrate state, because no tween runs on
            // this path.
            OnTweenFinish.Invoke(index, curAnimateState);
        }

    }

    public void NormalShow(DrawCardData drawCardData)
    {
        this.drawCardData = drawCardData;

        // An unflipped card loses its texture and keeps the mask with its collider disabled. A
        // flipped card shows its icon and quantity with the mask off.
        if (drawCardData.prizeReceived == false)
        {
            NGUIUtil.RemoveTexture(tex);
        }
        else
        {
            ItemBase itemBase = drawCardData.itemBase;
            if (itemBase == null)
            {
                return;
            }

            ItemData item = ItemReader.instance.GetItem((uint)itemBase.nItemID);
            if (item != null)
            {
                string tmpItemIconPath = StoreProxy.GetItemIconPath(item);
                
                UserData.Get(bg).obj = (uint)itemBase.nItemID;
                NGUIUtil.SetUITexturePath(tex, tmpItemIconPath);

                name.text = string.Empty;
                ItemData itemData = ItemReader.instance.GetItem((uint)itemBase.nItemID);
                if (itemData != null)
                {
                    num.text = StoreProxy.GetItemQuantityString(itemData, itemBase.nQuantity);
                }
            }
        }

        MaskShow(!drawCardData.prizeReceived);
    }

    public void ShuffleShow()
    {
        shuffleCoroutine = StartCoroutine(ShuffleShowCor());
    }

    public void StopShuffleShow()
    {
        if (shuffleCoroutine != null)
        {
            StopCoroutine(shuffleCoroutine);
        }
    }

    IEnumerator ShuffleShowCor()
    {
        // Shuffle timing is 0.35 s to the centre, 0.75 s under the centre mask, then 0.65 s
        // curving back, about 1.75 s before OnTweenFinish fires.
        curAnimateState = DrawCardShow.AnimateState.Shuffle;

        float moveTime = 0.35f;
        tweenPosition.enabled = true;
        tweenPosition.from = originPos;
        tweenPosition.to = Vector3.zero;
        tweenPosition.duration = moveTime;
        tweenPosition.ResetToBeginning();
        tweenPosition.PlayForward();

        yield return new WaitForSeconds(moveTime);

        float showTime = 0.75f;
        Utility.Show(centerMask);

        yield return new WaitForSeconds(showTime);

        Utility.Hide(centerMask);

        // Passing end=true shows the card back but keeps the collider enabled, so the card stays
        // clickable after the shuffle.
        MaskShow(true, true);

       

        tweenCurvePosition.from = Vector3.zero;
        tweenCurvePosition.to = originPos;
        tweenCurvePosition.duration = 0.65f;
        tweenCurvePosition.ResetToBeginning();
        tweenCurvePosition.PlayForward();


        // Add keeps any other handlers. OnTweenPositionFinish removes itself, so repeated shuffles
        // do not stack calls.
        EventDelegate.Add(tweenCurvePosition.onFinished, OnTweenPositionFinish);
    }

    void OnTweenPositionFinish()
    {
        EventDelegate.Remove(tweenCurvePosition.onFinished, OnTweenPositionFinish);
        if (OnTweenFinish != null)
        {
            OnTweenFinish.Invoke(index, curAnimateState);
        }
    }

    void OnItemClick(GameObject go)
    {
        // Ignores clicks while any animation is running or when the card is already flipped.
        if (LuckDrawCardProxy.instance.doingAnimation || true == drawCardData.prizeReceived)
        {
            return;
        }
        CardTipsData tipsData = new CardTipsData();
        tipsData.actKey = m_actKey;
        // drawCardData.pos is zero-based and the tips panel receives it one-based, so slot 0
        // becomes 1.
        tipsData.pos = drawCardData.pos + 1;

        SingletonBehaviour<UIManager>.instance.AddPanelAsync<CardTipsData>(UIPath.HappyActCardTips, new UIData<CardTipsData>(tipsData));
    }


    //show true 
    //end false;
    void MaskShow(bool show, bool end = false)
    {
        // The collider is enabled exactly when the mask is hidden, unless end forces it on. For
        // example, MaskShow(true) blocks clicks, while MaskShow(true, true) allows them.
        Utility.Show(mask, show);
        BoxCollider boxCollider = GetComponent<BoxCollider>();

        if (boxCollider != null)
        {
            boxCollider.enabled = !show;
            if (end)
            {
                boxCollider.enabled = true;
            }
        }
    }

    void OnDisable()
    {
        // Returns the card home and drops the curve handler, so a shuffle cut short by disabling
        // cannot fire OnTweenFinish later.
        tweenPosition.enabled = false;
        transform.localPosition = originPos;
        Utility.Hide(centerMask);

        StopAllCoroutines();
        EventDelegate.Remove(tweenCurvePosition.onFinished, OnTweenPositionFinish);
    }
}
