/*
 * Dialog for choosing a normal or luxury confession card for the role passed to InitData. If the
 * chosen card is in stock, it opens the confession and closes. Otherwise it opens the buy panel
 * for that card.
 */
using UnityEngine;

public class SelectConfessionPanel : BaseDialogPanel
{
    long roleId;

    public UIToggle NormalCardToggle;
    public UIToggle LuxuryCardToggle;

    void Start()
    {
    }

    void InitData(UIData<long> uidata)
    {
        roleId = uidata.data;
    }

    public void OkBtnClickHandler()
    {
        uint itemId = FriendManager.NormalConfessionCardId;
        if (LuxuryCardToggle.value)
        {
            itemId = FriendManager.LuxuryConfessionCardId;
        }

        // Checks how many of the chosen card the player holds; zero sends the player to buy it
        // instead.
        if (Singleton<ItemProxy>.instance.GetItemCountByItemID((int) itemId, 0) > 0)
        {
            SingletonMonoBehaviour<FriendManager>.instance.ShowConfession(roleId, itemId);
            Close();
        }
        else
        {
            Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel(itemId, null);
        }
    }

	void Update ()
    {
    }
}
