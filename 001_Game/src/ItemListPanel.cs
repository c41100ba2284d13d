/// <summary>
/// A panel listing goods for StoreProxy (the store, the style panel): StoreProxy tells it how many
/// goods and filter buttons to show, fills each good, and marks the selected and tried-on ones.
/// </summary>
public abstract class ItemListPanel : BaseDialogPanel
{
    public abstract void ResetStoreFilterItem(int count, bool rePos);

    public abstract void ResetGoods(int count, bool rePos);

    public abstract void SetGoods(GoodsItemVO vo);

    public abstract void SetSelectGoods(int index, bool selected, bool canBuy, uint itemId);

    public abstract void SetTryOnGoods(int index, bool tryOn);
}
