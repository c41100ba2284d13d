using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows two prize lists with their titles (the spending ranking's own prizes and those of the
/// next place) and a text.
/// </summary>
public class SeeGiftView : BaseDialogPanel
{
    public UILabel m_Title;
    public UILabel m_Title2;
    public UILabel m_Concent;
    public UIGrid m_Grid;
    public UIGrid m_Grid2;
    public GameObject m_ItemTemplate;
    public GameObject m_Close;

    protected override void Awake()
    {
        base.Awake();
        m_ItemTemplate.SetActive(false);
        UIEventListener.Get(m_Close).onClick = go => Close();
    }

    public void InitView(List<ItemBase> gift, List<ItemBase> gift2, string title, string title2, string concent)
    {
        m_Title.text = title;
        m_Title2.text = title2;
        m_Concent.text = concent;
        ShowItems(m_Grid, m_ItemTemplate, gift);
        ShowItems(m_Grid2, m_ItemTemplate, gift2);
    }

    /// <summary>
    /// Adds a copy of template (children "icon" and "num") under grid for each known item.
    /// </summary>
    public static void ShowItems(UIGrid grid, GameObject template, List<ItemBase> items)
    {
        if (items == null)
        {
            return;
        }
        foreach (ItemBase item in items)
        {
            ItemData data = Singleton<ItemReader>.instance.GetItem((uint)item.nItemID);
            if (data == null)
            {
                continue;
            }
            GameObject go = NGUITools.AddChild(grid.gameObject, template);
            go.SetActive(true);
            NGUIUtil.SetUITexturePath(go.transform.Find("icon").GetComponent<UITexture>(), StoreProxy.GetItemIconPath(data));
            go.transform.Find("num").GetComponent<UILabel>().text = ItemProxy.GetItemQuantityDesc((uint)item.nItemID, item.nQuantity);
        }
        grid.Reposition();
    }
}
