using System;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// Player trade panel: the player's tradable bag items on the left (tap to offer), both offers
/// ("mine" and "your") with their item-confirmed and trade-confirmed marks, and the confirm and
/// cancel buttons. TransactionProxy handles the static actions and fills the panel.
/// </summary>
public class TransactionPanel : BaseDialogPanel
{
    public static Action<ulong> Action_RemoveProduct;
    public static Action Action_ConfirmProduct;
    public static Action Action_CloseTransfer;
    public static Action Action_Close;

    /// <summary>Slots shown per offer.</summary>
    public const int ProductCount = 8;

    public UIWrapContentEx m_TransferList;
    public GameObject m_TransferItemPrefab;
    public WrapContentImpl<TransactionItem> m_TransferImpl = new WrapContentImpl<TransactionItem>();

    public GameObject m_CloseBtn;
    public GameObject m_CancelBtn;
    public GameObject m_ConfirmBtn;
    public UILabel m_ConfirmLabel;

    /// <summary>Each side: slots "item0".. under the grid, each with "icon" and "count".</summary>
    public Transform m_MineGrid;
    public Transform m_YourGrid;
    public GameObject m_MineConfirmbk;
    public GameObject m_YourConfirmbk;
    public GameObject m_MineConfirm;
    public GameObject m_YourConfirm;
    public UILabel m_MineName;
    public UILabel m_YourName;
    public UILabel m_YourLevel;
    public UILabel m_YourVip;
    public UISprite m_YourGender;

    private List<ulong> m_MineIns = new List<ulong>();
    private int m_ListCount = 6;

    protected override void Awake()
    {
        base.Awake();
        // The trade's result notice closes the panel once the server has ended the trade.
        UIEventListener.Get(m_CloseBtn).onClick = (GameObject go) => { if (Action_Close != null) Action_Close(); else DistoryPanel(); };
        UIEventListener.Get(m_CancelBtn).onClick = (GameObject go) => { if (Action_CloseTransfer != null) Action_CloseTransfer(); };
        UIEventListener.Get(m_ConfirmBtn).onClick = (GameObject go) => { if (Action_ConfirmProduct != null) Action_ConfirmProduct(); };
        for (int i = 0; i < ProductCount; ++i)
        {
            int slot = i;
            UIEventListener.Get(GetSlot(m_MineGrid, i).gameObject).onClick = (GameObject go) => RemoveProduct(slot);
        }
        m_MineName.text = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Nick;
        setConfirmStateType(ConfirmStateType.ConfirmItem);
    }

    void Start()
    {
        m_TransferImpl.Init(m_ListCount, m_TransferItemPrefab, m_TransferList, null, true);
    }

    static Transform GetSlot(Transform grid, int i)
    {
        return grid.Find("item" + i);
    }

    void RemoveProduct(int slot)
    {
        if (slot < m_MineIns.Count && Action_RemoveProduct != null)
        {
            Action_RemoveProduct(m_MineIns[slot]);
        }
    }

    /// <summary>Marks the bag row at index as offered (or not).</summary>
    public void SetSelectedItem(int index, bool select)
    {
        List<TransactionItemVo> items = Singleton<TransactionProxy>.instance.m_itemData;
        if (index < 0 || index >= items.Count)
        {
            return;
        }
        items[index].selected = select;
        TransactionItem row = m_TransferImpl.GetItem(index);
        if (row != null)
        {
            row.SelectX(select);
        }
    }

    /// <summary>Empties both offers and their marks before a new snapshot is shown.</summary>
    public void restore()
    {
        m_MineIns.Clear();
        UpDateUserItem(new List<uint>(), new List<uint>(), "mine");
        UpDateUserItem(new List<uint>(), new List<uint>(), "your");
        setConfirmbk(false, "mine");
        setConfirmbk(false, "your");
        setConfirm(false, "mine");
        setConfirm(false, "your");
    }

    /// <summary>Shows an offer: the items' icons and quantities in the side's slots.</summary>
    public void UpDateUserItem(List<uint> itemids, List<uint> quantities, string obj)
    {
        Transform grid = obj == "mine" ? m_MineGrid : m_YourGrid;
        for (int i = 0; i < ProductCount; ++i)
        {
            Transform slot = GetSlot(grid, i);
            UISprite icon = slot.Find("icon").GetComponent<UISprite>();
            UILabel count = slot.Find("count").GetComponent<UILabel>();
            if (i < itemids.Count)
            {
                icon.gameObject.SetActive(true);
                icon.spriteName = StoreProxy.GetItemIconPath(itemids[i]);
                count.text = i < quantities.Count && quantities[i] > 1 ? quantities[i].ToString() : string.Empty;
            }
            else
            {
                icon.gameObject.SetActive(false);
                count.text = string.Empty;
            }
        }
    }

    /// <summary>Keeps the instance ids of the player's offer, slot by slot, and marks their bag rows.</summary>
    public void SaveMineData(List<ulong> itemIns)
    {
        m_MineIns = new List<ulong>(itemIns);
        TransactionProxy proxy = Singleton<TransactionProxy>.instance;
        for (int i = 0; i < proxy.m_itemData.Count; ++i)
        {
            SetSelectedItem(i, m_MineIns.Contains(proxy.m_itemData[i].insId));
        }
    }

    public void UpDateUserInfo(TransferUserInfo info, string obj)
    {
        if (obj == "mine")
        {
            m_MineName.text = info.m_userName;
            return;
        }
        m_YourName.text = info.m_userName;
        m_YourLevel.text = "Lv." + info.m_userLevel;
        m_YourVip.text = info.m_userVipLevel > 0 ? "VIP" + info.m_userVipLevel : string.Empty;
        m_YourGender.spriteName = info.m_userGenger == Gender.enmGender_Male ? "gender_maleicon" : "gender_femaleicon";
    }

    /// <summary>The confirm button's text and state follow the trade's progress.</summary>
    public void setConfirmStateType(ConfirmStateType state)
    {
        switch (state)
        {
            case ConfirmStateType.ConfirmItem:
                m_ConfirmLabel.text = Singleton<StringTableReader>.instance.GetItem("transfer_confirm_item");
                break;
            case ConfirmStateType.ConfirmItemed:
                m_ConfirmLabel.text = Singleton<StringTableReader>.instance.GetItem("transfer_item_confirmed");
                break;
            case ConfirmStateType.ConfirmTransfer:
                m_ConfirmLabel.text = Singleton<StringTableReader>.instance.GetItem("transfer_confirm");
                break;
            case ConfirmStateType.ConfirmTransfered:
                m_ConfirmLabel.text = Singleton<StringTableReader>.instance.GetItem("transfer_confirmed");
                break;
        }
        // Only the two asking states can be pressed.
        bool pressable = state == ConfirmStateType.ConfirmItem || state == ConfirmStateType.ConfirmTransfer;
        UIGrayWidget.Get(m_ConfirmBtn).Gray = !pressable;
        m_TransferList.ResetContent(Singleton<TransactionProxy>.instance.m_itemData.Count, false, false);
    }

    /// <summary>The side has confirmed its items.</summary>
    public void setConfirmbk(bool isConfirm, string obj)
    {
        (obj == "mine" ? m_MineConfirmbk : m_YourConfirmbk).SetActive(isConfirm);
    }

    /// <summary>The side has confirmed the trade.</summary>
    public void setConfirm(bool isConfirm, string obj)
    {
        (obj == "mine" ? m_MineConfirm : m_YourConfirm).SetActive(isConfirm);
    }

    public void DistoryPanel()
    {
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.TransactionPanel, false, true, true);
    }
}
