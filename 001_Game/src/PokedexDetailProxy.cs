/*
 * showDetailPanel collects the item's suit, or just the item, into m_Items. It then opens
 * PokedexDetailPanel and points the panel's wrap list at ShowItem, which builds each row from
 * m_Items on demand. m_Items is shared, so a later showDetailPanel call replaces the list that an
 * already open panel reads.
 */
using System.Collections.Generic;

/// <summary>
/// Collection book detail: shows an item with the other items of its suit.
/// </summary>
public class PokedexDetailProxy : Singleton<PokedexDetailProxy>
{
    private List<uint> m_Items = new List<uint>();

    public void showDetailPanel(uint itemId)
    {
        ItemData item = Singleton<ItemReader>.instance.GetItem(itemId);
        if (item == null)
        {
            return;
        }
        m_Items.Clear();
        List<uint> suit;
        // A SuitID of 0, or a suit missing from suitList, shows only the item itself.
        if (item.SuitID != 0 && Singleton<ItemReader>.instance.suitList.TryGetValue(item.SuitID, out suit))
        {
            m_Items.AddRange(suit);
        }
        else
        {
            m_Items.Add(itemId);
        }
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<PokedexDetailPanel>(PokedexDetailPanel.Path, (PokedexDetailPanel panel) =>
        {
            panel.m_Items.Action_ShowItems = ShowItem;
            panel.SetInfo(StoreProxy.GetItemName(item), item.Desc);
            // ResetContent comes last, after the row filler and labels are in place.
            panel.m_List.ResetContent(m_Items.Count, true);
        });
    }

    void ShowItem(WrapContentImpl<PokedexDetailItem> impl, int index, int deIndex)
    {
        // Rows outside m_Items, or for unknown items, are left unfilled.
        if (index < 0 || index >= m_Items.Count)
        {
            return;
        }
        ItemData item = Singleton<ItemReader>.instance.GetItem(m_Items[index]);
        if (item == null)
        {
            return;
        }
        PokedexDetailItemVo vo = new PokedexDetailItemVo();
        vo.index = index;
        vo.itemid = item.Id;
        vo.icon = StoreProxy.GetItemIconPath(item);
        vo.icon_bg = StoreProxy.GetItemRaritySpriteEx(item.Id);
        impl.SetItem(index, vo);
    }
}
