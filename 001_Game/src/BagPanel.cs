using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The bag (UIPath.BagPanel): the goods list by type tabs (bag/goods), each good with its operation buttons, and the suit part (bag/suit); the tutorials point at these widgets.
/// The list shows ItemProxy's units, one row a unit named by its place under bag/goods/bg/list/grid,
/// with its name and count under root and its buttons under root/table/oproot: op1 the item's tips,
/// op2 use or wear, op3 sell, op4 destroy.
/// </summary>
public class BagPanel : BaseDialogPanel
{
    const string GridPath = "bag/goods/bg/list/grid";

    public GameObject m_Close;
    public GameObject m_ItemPrefab;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_Close).onClick = (GameObject go) => Close();
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        Singleton<ItemProxy>.instance.ItemChangeHandler += ShowItems;
        ShowItems();
    }

    public override void OnDisable()
    {
        base.OnDisable();
        Singleton<ItemProxy>.instance.ItemChangeHandler -= ShowItems;
    }

    /// <summary>Lists the bag's units again.</summary>
    void ShowItems()
    {
        Transform grid = transform.Find(GridPath);
        for (int i = grid.childCount - 1; i >= 0; --i)
        {
            GameObject old = grid.GetChild(i).gameObject;
            old.transform.parent = null;
            Destroy(old);
        }
        int index = 0;
        foreach (ItemUnit unit in new List<ItemUnit>(Singleton<ItemProxy>.instance.TransferItems.Values))
        {
            ItemData data = Singleton<ItemReader>.instance.GetItem((uint)unit.nItemID);
            if (data == null)
                continue;
            GameObject row = NGUITools.AddChild(grid.gameObject, m_ItemPrefab);
            row.name = (index++).ToString();
            Transform root = row.transform.Find("root");
            root.Find("name").GetComponent<UILabel>().text = data.Name;
            root.Find("count").GetComponent<UILabel>().text = ItemProxy.GetTimeDesc(unit.nItemID, unit.nQuantity);
            NGUIUtil.SetUITexturePath(root.Find("icon").GetComponent<UITexture>(), StoreProxy.GetItemIconPath(data));
            ulong insId = unit.nItemInsID;
            Transform ops = root.Find("table/oproot");
            UIEventListener.Get(ops.Find("op1").gameObject).onClick = (GameObject go) =>
                Singleton<ItemTipsProxy>.instance.ShowItemDetailInfo(insId, false, null, ItemTipsProxy.SourceItem.Bag, 1);
            UIEventListener.Get(ops.Find("op2").gameObject).onClick = (GameObject go) => Singleton<ItemProxy>.instance.UseOrWearItem(insId);
            UIEventListener.Get(ops.Find("op3").gameObject).onClick = (GameObject go) => Singleton<ItemProxy>.instance.ShowSellItem(insId);
            UIEventListener.Get(ops.Find("op4").gameObject).onClick = (GameObject go) => Singleton<ItemProxy>.instance.DestroyItem(insId);
        }
        grid.GetComponent<UIGrid>().Reposition();
    }
}
