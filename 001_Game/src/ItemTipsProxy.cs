using System;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;

/// <summary>
/// Opens the item tips panel for one item (buy, use, send or detail view) and keeps what it shows;
/// the panel reads the current mode, item and source from here. Also sends the crafting request.
/// </summary>
public class ItemTipsProxy : Singleton<ItemTipsProxy>
{
    /// <summary>Where a detail view was opened from; decides what its confirm button does.</summary>
    public enum SourceItem
    {
        Bag,
        Transcation,
    }

    public enum TipsMode
    {
        Buy,
        Use,
        Send,
        Detail,
    }

    public TipsMode mode;
    public uint itemId;
    public ulong itemInsId;
    public long targetId;
    public SourceItem source;
    public bool isOther;
    public bool useAfterBuy = true;
    public int count;
    /// <summary>Run once the shown item was bought.</summary>
    public Action onBought;

    /// <summary>Opens the buy tips of the item; 0 shows the last item again (e.g. after a price change).</summary>
    public void ItemBuyItemPanel(uint itemId, Action onBought = null, bool useAfterBuy = true)
    {
        if (itemId != 0)
        {
            this.itemId = itemId;
            this.onBought = onBought;
            this.useAfterBuy = useAfterBuy;
        }
        mode = TipsMode.Buy;
        ShowPanel();
    }

    /// <summary>Opens the use tips of an owned unit, used on targetId (0: on myself).</summary>
    public void ItemUseItemPanel(ulong itemInsId, long targetId = 0)
    {
        if (!SetUnit(itemInsId))
            return;
        this.targetId = targetId;
        mode = TipsMode.Use;
        ShowPanel();
    }

    /// <summary>Opens the send tips of an owned gift unit.</summary>
    public void ItemSendItemPanel(ulong itemInsId)
    {
        if (!SetUnit(itemInsId))
            return;
        mode = TipsMode.Send;
        ShowPanel();
    }

    /// <summary>Opens the detail view of an owned unit; isOther: the unit is not mine (no buttons).</summary>
    public void ShowItemDetailInfo(ulong itemInsId, bool isOther, Action onBought, SourceItem source, int count)
    {
        if (!SetUnit(itemInsId))
            return;
        this.isOther = isOther;
        this.onBought = onBought;
        this.source = source;
        this.count = count;
        mode = TipsMode.Detail;
        ShowPanel();
    }

    /// <summary>The panel's confirm of a chosen count in the detail view, handed on to where it came from.</summary>
    public void ConfirmCount(int count)
    {
        this.count = count;
        if (source == SourceItem.Transcation)
        {
            Singleton<TransactionProxy>.instance.CountItemAdd(itemInsId, count);
        }
        CloseTips();
    }

    /// <summary>Buys quantity of the shown item at its store price; onBought runs once the server accepts.</summary>
    public void BuyItem(int quantity)
    {
        GoodsData goods = Singleton<GoodsReader>.instance.GetItem(itemId);
        if (goods == null)
            return;
        Singleton<StoreProxy>.instance.Req_BuySingleMoney(0, itemId, (uint)quantity, StoreProxy.GetMoneyGoodsPrice(goods, quantity), OnItemBought);
    }

    /// <summary>Uses quantity of the shown unit on targetId (myself when 0).</summary>
    public void UseItem(int quantity)
    {
        long target = targetId != 0 ? targetId : SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(
            Singleton<ItemProxy>.instance.Req_UseItem(target, new int[] { (int)itemId }, new uint[] { (uint)quantity }));
        CloseTips();
    }

    /// <summary>Sends quantity of the shown gift unit to the anchor of my voice room.</summary>
    public void SendItem(int quantity)
    {
        SingletonMonoBehaviour<AnchorProxy>.instance.DoSendPrize(new List<int> { (int)itemId }, new List<int> { quantity }, new List<ulong> { itemInsId });
        CloseTips();
    }

    /// <summary>A finished purchase of the shown item: the bag is fetched again and onBought runs.</summary>
    public void OnItemBought()
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<ItemProxy>.instance.Req_GetItemList());
        if (onBought != null)
            onBought();
    }

    public void CloseTips()
    {
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.ItemTipsPanel);
    }

    /// <summary>Crafts the item from its chips; the bag is fetched again on success.</summary>
    public IEnumerator Req_SynthItem(uint itemId)
    {
        WaitForResp<PDBSynthItemReq, PDBSynthItemResp> net = new WaitForResp<PDBSynthItemReq, PDBSynthItemResp>(
            new PDBSynthItemReq
            {
                nRoleID = RoleManager.instance.myPlayerData.publicInfo.RoleID,
                nItemID = (int)itemId
            },
            true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null && NetworkManager.instance.ValidErrorCode(net.resp.nErrorCode))
        {
            yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<ItemProxy>.instance.Req_GetItemList());
        }
    }

    private bool SetUnit(ulong itemInsId)
    {
        ItemUnit unit = Singleton<ItemProxy>.instance.GetItemUnit(itemInsId);
        if (unit == null)
            return false;
        this.itemInsId = itemInsId;
        itemId = (uint)unit.nItemID;
        targetId = 0;
        source = SourceItem.Bag;
        isOther = false;
        return true;
    }

    private void ShowPanel()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ItemTipsPanel);
    }
}
