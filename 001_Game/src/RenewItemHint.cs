using RALSAVO;

/// <summary>
/// The notice that an item is up for renewal: asks the player to renew it (buy it again) unless
/// the player silenced the notice; either way the next notice follows.
/// </summary>
public class RenewItemHint : BaseHint
{
    public override void Show()
    {
        RenewProxy proxy = SingletonMonoBehaviour<RenewProxy>.instance;
        RenewItem item = proxy.CurRenewItem;
        ItemData data = item != null ? Singleton<ItemReader>.instance.GetItem((uint)item.nItemID) : null;
        if (data == null || !proxy.NeedShow)
        {
            Singleton<HintProxy>.instance.ShowNext(true);
            return;
        }
        string content = Singleton<StringTableReader>.instance.GetItem("renew_item_tips", StoreProxy.GetItemName(data), item.nItemCount, item.nCurRenew, item.nRenewMax);
        Singleton<MessageBoxManager>.instance.ShowConfirmBox(content, (MessageBoxManager.Result result) =>
        {
            if (result == MessageBoxManager.Result.OK)
            {
                Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel(data.Id);
            }
            Singleton<HintProxy>.instance.ShowNext(true);
        });
    }
}
