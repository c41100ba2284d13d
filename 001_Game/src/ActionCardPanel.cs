/*
 * Shows room cards in a recycled list of CARDCOUNT slot objects. Awake clones the slots and wires
 * the card clicks, the close button and the tab toggles to the static events. When the wrap
 * content places a slot at a card index, InitCard records the slot under that index and raises
 * Action_ShowCardItem, and the listener answers with SetCard. SetCard fills a slot only while it
 * is still mapped to that index. A click on a card whose model is missing raises a download hint;
 * otherwise it raises Action_TriggerCard with the card index. SelectTopType switches tabs silently
 * by setting m_Selecting around the toggle change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The room card panel: tabs for gift, horn, entertainment, action and transform cards, and the card
/// list. RoomItemProxy fills the cards (Action_ShowCardItem asks for each shown slot) and takes the tab
/// change, the card use, the model download hint and the exit.
/// </summary>
public class ActionCardPanel : BaseDialogPanel
{
    public GameObject m_Close;
    public UIWrapContentEx m_CardList;
    public GameObject m_CardItem;
    /// <summary>The tab toggles, indexed by RoomItemGroupType.</summary>
    public UIToggle[] m_TypeToggles = new UIToggle[(int)RoomItemGroupType.Total];

    public static event Action Action_Exit;
    public static event Action<int, int> Action_ShowCardItem;
    public static event Action<int> Action_TriggerCard;
    public static event Action<Hashtable> Action_HintDownLoad;
    public static event Action<RoomItemGroupType> Action_TypeChanged;

    /// <summary>
    /// Only this many slot objects ever exist. The wrap content reuses them for any number of
    /// cards.
    /// </summary>
    private const int CARDCOUNT = 8;

    /// <summary>
    /// Maps each card index to the slot that currently shows it. SetCard can only fill indices
    /// present here.
    /// </summary>
    private readonly Dictionary<int, GameObject> m_ShowingCards = new Dictionary<int, GameObject>();
    /// <summary>
    /// m_CardItemIds and m_CardHasModel are both written together in SetCard, so a slot found in
    /// one is also in the other.
    /// </summary>
    private readonly Dictionary<GameObject, uint> m_CardItemIds = new Dictionary<GameObject, uint>();
    private readonly Dictionary<GameObject, bool> m_CardHasModel = new Dictionary<GameObject, bool>();
    /// <summary>
    /// Is true only while SelectTopType sets a toggle.
    /// </summary>
    private bool m_Selecting;

    protected override void Awake()
    {
        base.Awake();
        for (int i = 0; i < CARDCOUNT; i++)
        {
            GameObject card = NGUITools.AddChild(m_CardList.gameObject, m_CardItem);
            UIEventListener.Get(card).onClick = CardClick;
        }
        m_CardList.onInitializeItem = InitCard;
        UIEventListener.Get(m_Close).onClick = (GameObject go) =>
        {
            if (Action_Exit != null)
                Action_Exit();
        };
        for (int i = 0; i < m_TypeToggles.Length; i++)
        {
            if (m_TypeToggles[i] == null)
                continue;
            // Copied into locals so each handler keeps its own tab.
            RoomItemGroupType type = (RoomItemGroupType)i;
            UIToggle toggle = m_TypeToggles[i];
            EventDelegate.Add(toggle.onChange, () =>
            {
                // Only the toggle that turns on raises the event, and only when the change did not
                // come from SelectTopType.
                if (toggle.value && !m_Selecting && Action_TypeChanged != null)
                    Action_TypeChanged(type);
            });
        }
    }

    public void SetTopTypeActive(RoomItemGroupType type, bool active)
    {
        // The enum value is used as the array index, so it must be below RoomItemGroupType.Total.
        UIToggle toggle = m_TypeToggles[(int)type];
        if (toggle != null)
            toggle.gameObject.SetActive(active);
    }

    /// <summary>Shows the tab as chosen without raising Action_TypeChanged.</summary>
    public void SelectTopType(RoomItemGroupType type)
    {
        UIToggle toggle = m_TypeToggles[(int)type];
        if (toggle == null)
            return;
        // While the flag is set, the toggle's onChange handler wired in Awake raises no event.
        m_Selecting = true;
        toggle.value = true;
        m_Selecting = false;
    }

    public void ResetCards(int count, bool resetPosition)
    {
        // The wrap content then calls InitCard for each slot it places.
        m_CardList.ResetContent(count, resetPosition, false);
    }

    void InitCard(GameObject card, int realIndex, int rowIndex)
    {
        // A recycled slot may still be listed under its old index. Removing that entry keeps each
        // slot under one index, so a late SetCard for the old index cannot overwrite what the slot
        // now shows. The dictionary is copied because removing entries while enumerating it would
        // throw.
        foreach (var pair in new List<KeyValuePair<int, GameObject>>(m_ShowingCards))
        {
            if (pair.Value == card)
                m_ShowingCards.Remove(pair.Key);
        }
        m_ShowingCards[realIndex] = card;
        // CardClick reads the index stored here.
        UserData.Get(card).obj = realIndex;
        if (Action_ShowCardItem != null)
            Action_ShowCardItem(realIndex, rowIndex);
    }

    /// <summary>
    /// Fills the slot showing the card at index: icon, name, rarity, count held, prices (money sprite
    /// to amount, shown when none are held), whether its model is here and whether it is chosen.
    /// </summary>
    public void SetCard(int index, uint itemId, ulong itemInsId, string name, Dictionary<string, string> prices, int count, string iconPath, string raritySprite, bool hasModel, bool selected)
    {
        GameObject card;
        // Indices not currently on screen are ignored.
        if (!m_ShowingCards.TryGetValue(index, out card))
            return;
        m_CardItemIds[card] = itemId;
        m_CardHasModel[card] = hasModel;
        NGUIUtil.SetUITexturePath(card.GetComponentInChildrenByName<UITexture>("icon"), iconPath);
        card.GetComponentInChildrenByName<UILabel>("name").text = name;
        card.GetComponentInChildrenByName<UISprite>("rarity").spriteName = raritySprite;
        // A count of 0 leaves the number blank.
        card.GetComponentInChildrenByName<UILabel>("num").text = count > 0 ? count.ToString() : string.Empty;
        GameObject priceRoot = card.FindGameObjectInChildrenByName("price");
        // An empty prices dictionary hides the price area. Otherwise only the first pair is shown,
        // because the loop breaks after one.
        priceRoot.SetActive(prices.Count > 0);
        foreach (var pair in prices)
        {
            priceRoot.GetComponentInChildrenByName<UISprite>("money").spriteName = pair.Key;
            priceRoot.GetComponentInChildrenByName<UILabel>("value").text = pair.Value;
            break;
        }
        card.FindGameObjectInChildrenByName("download").SetActive(!hasModel);
        card.FindGameObjectInChildrenByName("select").SetActive(selected);
    }

    void CardClick(GameObject card)
    {
        uint itemId;
        // A slot that SetCard never filled ignores clicks.
        if (!m_CardItemIds.TryGetValue(card, out itemId))
            return;
        if (!m_CardHasModel[card])
        {
            if (Action_HintDownLoad != null)
            {
                Hashtable data = new Hashtable();
                // The item id travels under the key "id".
                data["id"] = itemId;
                Action_HintDownLoad(data);
            }
            return;
        }
        if (Action_TriggerCard != null)
            Action_TriggerCard((int)UserData.Get(card).obj);
    }
}
