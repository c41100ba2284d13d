/*
 * Runs a post-match card flip. Start gathers the buttons under grid as cards and starts a
 * five-second countdown. A player click or the countdown's random pick then goes through
 * SelectCard, which reveals one card. SelectCard first calls RenderItems so the chosen card shows
 * the first item of endNoti.arrFlopItem, then flips it, shows the OK button and flips the
 * remaining cards one at a time. canSelect and the selected array are shared by the click path,
 * the countdown path and Close, so only one reveal happens. Close flips a random card if none has
 * been revealed; otherwise it closes and opens the result panel with the same notice data.
 */
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

public class TurnAroundCardPanel : BasePanel
{

    public UILabel countLabel;
    public GameObject grid;
    public UIButton OKButton;
    public UIButton[] cards;
    /// <summary>
    /// Parallel to cards by index; an entry becomes true once SelectCard reveals the card at that
    /// index.
    /// </summary>
    public bool[] selected;

    /// <summary>
    /// Cleared by the first reveal; after that, any SelectCard call from a click, the countdown or
    /// Close returns at once until Reset sets it again.
    /// </summary>
    private bool canSelect = true;
    private RALSAVO.GASMatchEndNoti endNoti;

    /// <summary>
    /// Set by InitData and ForwardAnimation; Update only clears it.
    /// </summary>
    private bool dataChanged = true;

    void InitData(UIData<RALSAVO.GASMatchEndNoti> data)
    {
        endNoti = data.data;
        dataChanged = true;
    }

    void Start()
    {
        Utility.Hide(OKButton.gameObject);
        Utility.Hide(countLabel.gameObject);

        cards = grid.GetComponentsInChildren<UIButton>();
        if (cards != null)
        {
            selected = new bool[cards.Length];

            foreach (UIButton card in cards)
            {
                EventDelegate.Add(card.onClick, CardClickHandler);
            }
        }

        StartCoroutine(CountDownClose());
    }

    protected override void ForwardAnimation()
    {
        base.ForwardAnimation();
        dataChanged = true;
    }

    /// <summary>
    /// Never cleared, so only the first click on any card starts SelectCard. Later clicks are
    /// ignored even if that first call was refused by SelectCard's guards.
    /// </summary>
    private bool clickFlag = false;
    void CardClickHandler()
    {
        if (clickFlag)
        {
            return;
        }
        clickFlag = true;

        int index = System.Array.IndexOf(cards, UIButton.current);

        StartCoroutine(SelectCard(index));
    }

    /// <summary>
    /// Moves the first flop item to position selectIndex and shifts the others, so the clicked card
    /// always shows the first item. Example: items A,B,C and selectIndex 2; removing A gives B,C,
    /// and inserting at Min(2,2)=2 gives B,C,A, so card 2 shows A. Items past cards.Length are
    /// skipped.
    /// </summary>
    private void RenderItems(int selectIndex)
    {
        List<ItemBase> arrFlopItems = new List<ItemBase>();
        List<ItemBase> tempItemList = ItemBase.ParseItemList(endNoti.arrFlopItem);
        arrFlopItems.AddRange(tempItemList);
        // Requires at least one flop item; an empty list throws here. selectIndex is capped at the
        // remaining count for Insert.
        arrFlopItems.Remove(tempItemList[0]);
        arrFlopItems.Insert(Mathf.Min(selectIndex, arrFlopItems.Count), tempItemList[0]);

        int index = 0;
        foreach (ItemBase flopItem in arrFlopItems)
        {
            if (cards.Length > index)
            {
                UIButton uiBtn = cards[index];
                UserData.Get(uiBtn.gameObject).obj = flopItem;

                if (uiBtn != null)
                {
                    ItemData itemDate = Singleton<ItemReader>.instance.GetItem((uint)flopItem.nItemID);
                    if (itemDate != null)
                    {
                        UITexture uiIcon = GameUtils.GetComponentInChildrenByName<UITexture>(
                            uiBtn.gameObject,
                            "Icon"
                        );
                        if (uiIcon != null)
                        {
                            NGUIUtil.SetUITexturePath(uiIcon, StoreProxy.GetItemIconPath(itemDate));
                        }

                        UserData.Get(uiIcon.gameObject).obj = itemDate.Id;

                        UILabel uiLabel = GameUtils.GetComponentInChildrenByName<UILabel>(
                            uiBtn.gameObject,
                            "CountLabel"
                        );
                        if (uiLabel != null)
                        {
                            uiLabel.text = StoreProxy.GetItemQuantityString(itemDate, (uint)flopItem.nQuantity);
                        }

                        UILabel uiLabel2 = GameUtils.GetComponentInChildrenByName<UILabel>(
                           uiBtn.gameObject,
                           "ItemNameLabel"
                       );
                        if (uiLabel2 != null)
                        {
                            uiLabel2.text = itemDate.Name;
                        }
                    }
                }
            }
            index++;
        }
    }

    /// <summary>
    /// Fills the cards like RenderItems, but orders the items with a comparer that returns -1 or 0
    /// at random, since Next's upper bound is exclusive, instead of placing one chosen item.
    /// </summary>
    void dataChange()
    {
        if (endNoti == null)
        {
            return;
        }
        int index = 0;
        List<ItemBase> arrFlopItems = new List<ItemBase>();
        arrFlopItems.AddRange(ItemBase.ParseItemList(endNoti.arrFlopItem));
        arrFlopItems.Sort((a, b) => (new System.Random()).Next(-1, 1));
        foreach (ItemBase flopItem in arrFlopItems)
        {
            if (cards.Length > index)
            {
                UIButton uiBtn = cards[index];
                UserData.Get(uiBtn.gameObject).obj = flopItem;

                if (uiBtn != null)
                {
                    ItemData itemDate = Singleton<ItemReader>.instance.GetItem((uint)flopItem.nItemID);
                    if (itemDate != null)
                    {
                        UITexture uiIcon = GameUtils.GetComponentInChildrenByName<UITexture>(
                            uiBtn.gameObject,
                            "Icon"
                        );
                        if (uiIcon != null)
                        {
                            NGUIUtil.SetUITexturePath(uiIcon, StoreProxy.GetItemIconPath(itemDate));
                        }

                        UserData.Get(uiIcon.gameObject).obj = itemDate.Id;

                        UILabel uiLabel = GameUtils.GetComponentInChildrenByName<UILabel>(
                            uiBtn.gameObject,
                            "CountLabel"
                        );
                        if (uiLabel != null)
                        {
                            uiLabel.text = StoreProxy.GetItemQuantityString(itemDate, (uint)flopItem.nQuantity);
                        }

                        UILabel uiLabel2 = GameUtils.GetComponentInChildrenByName<UILabel>(
                           uiBtn.gameObject,
                           "ItemNameLabel"
                       );
                        if (uiLabel2 != null)
                        {
                            uiLabel2.text = itemDate.Name;
                        }
                    }
                }
            }
            index++;
        }
    }

    /// <summary>
    /// Returns without effect while the base panel animates, after any card has been revealed, or
    /// for a card already revealed. canSelect is cleared only after the one-frame wait that follows
    /// RenderItems.
    /// </summary>
    private IEnumerator SelectCard(int index)
    {
        if (inAnimation)
        {
            yield break;
        }

        if (!canSelect)
        {
            yield break;
        }

        if (selected[index])
        {
            yield break;
        }

        SingletonMonoBehaviour<AudioManager>.instance.Play("effect/fanpai", 0.4f, false, false, null);

        int cardIndex = index;

        RenderItems(cardIndex);

        yield return null;


        canSelect = false;

        selected[cardIndex] = true;
        cards[cardIndex].GetComponent<UIPlayTween>().Play(true);

        GameObject effect = GameUtils.FindGameObjectInChildrenByName(cards[cardIndex].gameObject, "effect");
        Utility.Show(effect, true);

        Utility.Hide(countLabel.gameObject);
        Utility.Show(OKButton.gameObject, true);


        GameObject Btn = GameUtils.FindGameObjectInChildrenByName(gameObject, "Btn");
        Btn.transform.localScale = Vector3.zero;

        TweenScale ts = TweenScale.Begin(Btn, 0.3f, Vector3.one);
        ts.delay = 0.5f;

        // The 0.8 s wait equals the 0.5 s delay plus the 0.3 s scale tween, so the other cards
        // start flipping once the button has fully appeared.
        yield return new WaitForSeconds(0.8f);

        int btnIndex = 0;
        foreach (UIButton btn in cards)
        {
            if (!selected[btnIndex])
            {
                btn.GetComponent<UIPlayTween>().Play(true);
                yield return new WaitForSeconds(0.3f); // tween anim time
            }

            btnIndex++;
        }
    }

    /// <summary>
    /// Counts 5,4,3,2,1 at one-second steps, then reveals a random card. If the player has already
    /// revealed one, canSelect is false and this pick does nothing.
    /// </summary>
    private IEnumerator CountDownClose()
    {
        Utility.Show(countLabel.gameObject, true);

        for (int i = 0; i < 5; i++)
        {
            countLabel.text = (5 - i).ToString();
            yield return new WaitForSeconds(1.0f);
        }

        Utility.Hide(countLabel.gameObject);

        // Falls back to three cards when no notice data has arrived; otherwise the random pick
        // ranges over the item count, capped at the number of cards.
        int maxLen = 3;
        if (endNoti != null) {
            maxLen = Mathf.Min(endNoti.arrFlopItem.Count, cards.Length);
        }
        // Example: 4 flop items and 3 cards give maxLen 3, so Random.Range, whose int upper bound
        // is exclusive, picks 0, 1 or 2.
        int randomIndex = Random.Range(0, maxLen);

        yield return StartCoroutine(AutoSelect(randomIndex));
    }

    private IEnumerator AutoSelect(int selecteIndex)
    {
        yield return StartCoroutine(SelectCard(selecteIndex));
    }

    /// <summary>
    /// Only canSelect is restored; selected and clickFlag keep their values, so revealed cards stay
    /// revealed and clicks stay ignored.
    /// </summary>
    public void Reset()
    {
        canSelect = true;
    }

    /// <summary>
    /// A Close with no card revealed only starts a random reveal and leaves the panel open. A later
    /// Close, once a card is revealed, closes it and opens the result panel named by modeControl.
    /// The fixed range 0 to 2 needs at least three cards.
    /// </summary>
    public override void Close()
    {
        bool isFlip = false;
        foreach (bool flipState in selected)
        {
            if (flipState == true)
            {
                isFlip = true;
            }
        }

        
        if (!isFlip)
        {
            int selecteIndex = Random.Range(0, 3);
            StartCoroutine(AutoSelect(selecteIndex));
        }
        else {

            CloseRightNow();
            //打开结算页面
            if (null != UIManager.instance &&
                null != GamePlayManager.instance.modeControl) {
                UIManager.instance.AddPanelAsync<RALSAVO.GASMatchEndNoti>(
                    GamePlayManager.instance.modeControl.ResultUIName,
                    new UIData<RALSAVO.GASMatchEndNoti>(endNoti)
                );
            }
        }
    }

    void Update()
    {
        if (dataChanged)
        {
            dataChanged = false;
        }
    }
}
