using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Asks before a custom effect is put on other clothes: lists the items whose effect changes and
/// the effect; OK saves it through the custom effect panel (CustomEffectPanel.ChangeEffect).
/// </summary>
public class ReplaceClothPanel : BaseDialogPanel
{
    /// <summary>Item slots "item0".., each with "icon", "bg" and "name".</summary>
    public Transform m_items;
    public UILabel m_desc;
    public GameObject m_okBtn;
    public GameObject m_cancelBtn;

    public const int ItemCount = 8;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_okBtn).onClick = (GameObject go) =>
        {
            CustomEffectPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CustomEffectPanel>(UIPath.CustomEffectPanel);
            if (panel != null)
                panel.ChangeEffect();
        };
        UIEventListener.Get(m_cancelBtn).onClick = (GameObject go) =>
        {
            SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.ReplaceClothPanel, false, true, true);
        };
    }

    /// <summary>
    /// Shows the items that lose or take the effect (each instance once) and the effect's name.
    /// </summary>
    public void SetInfo(List<ItemBaseInst> items, List<ItemBaseInst> changed, RoleEffectReader.TKey effect)
    {
        List<ulong> shown = new List<ulong>();
        List<ItemBaseInst> list = new List<ItemBaseInst>();
        foreach (ItemBaseInst inst in items)
        {
            if (!shown.Contains(inst.nItemInsID)) { shown.Add(inst.nItemInsID); list.Add(inst); }
        }
        foreach (ItemBaseInst inst in changed)
        {
            if (!shown.Contains(inst.nItemInsID)) { shown.Add(inst.nItemInsID); list.Add(inst); }
        }
        for (int i = 0; i < ItemCount; ++i)
        {
            Transform slot = m_items.Find("item" + i);
            bool used = i < list.Count;
            slot.gameObject.SetActive(used);
            if (!used)
                continue;
            uint itemId = (uint)list[i].nItemID;
            ItemData item = Singleton<ItemReader>.instance.GetItem(itemId);
            NGUIUtil.SetUITexturePath(slot.Find("icon").GetComponent<UITexture>(), item != null ? StoreProxy.GetItemIconPath(item) : string.Empty);
            slot.Find("bg").GetComponent<UISprite>().spriteName = StoreProxy.GetItemRaritySpriteEx(itemId);
            slot.Find("name").GetComponent<UILabel>().text = item != null ? StoreProxy.GetItemName(item) : string.Empty;
        }
        NameColor effectName = Singleton<CustomEffectProxy>.instance.getEffectName(effect.itemId);
        m_desc.text = Singleton<StringTableReader>.instance.GetItem("replace_effect_tips", effectName.color + effectName.name);
    }
}
