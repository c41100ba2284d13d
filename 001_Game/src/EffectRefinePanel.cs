using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Making or levelling up a custom avatar effect: the clothes item, its current level, the
/// materials the next level (currentEffect) costs and the make button. CustomEffectProxy binds the
/// static actions and fills the panel.
/// </summary>
public class EffectRefinePanel : BaseDialogPanel
{
    public static Action<RoleEffectReader.TKey> m_actionMakeEffect;
    public static Action<RoleEffectReader.TKey> m_actionCloseRefineItem;

    /// <summary>The effect level to make next.</summary>
    public RoleEffectReader.TKey currentEffect;

    public UITexture m_icon;
    public UISprite m_iconbg;
    public UILabel m_name;
    public UILabel m_level;
    /// <summary>Played when a level was made.</summary>
    public GameObject m_effect;
    /// <summary>Material slots "item0".., each with "icon", "bg" and "count".</summary>
    public Transform m_materials;
    public GameObject m_makeBtn;
    public UILabel m_makeLabel;
    public GameObject m_closeBtn;

    public const int MaterialCount = 4;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_makeBtn).onClick = (GameObject go) =>
        {
            m_effect.SetActive(true);
            if (m_actionMakeEffect != null)
                m_actionMakeEffect(currentEffect);
            if (Singleton<GuideProxy>.instance.curType == GuideType.MagicBoxGuide)
                Singleton<GuideProxy>.instance.Next();
        };
        UIEventListener.Get(m_closeBtn).onClick = (GameObject go) =>
        {
            if (m_actionCloseRefineItem != null)
                m_actionCloseRefineItem(new RoleEffectReader.TKey(currentEffect.itemId, currentEffect.level - 1));
            SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.EffectRefinePanel, false, true, true);
        };
    }

    /// <summary>The clothes item and the level it has now (0: not made yet).</summary>
    public void updateMainUI(uint itemId, int level)
    {
        ItemData item = Singleton<ItemReader>.instance.GetItem(itemId);
        if (item == null)
            return;
        NGUIUtil.SetUITexturePath(m_icon, StoreProxy.GetItemIconPath(item));
        m_iconbg.spriteName = StoreProxy.GetItemRaritySpriteEx(itemId);
        m_name.text = StoreProxy.GetItemName(item);
        m_level.text = "Lv." + level;
    }

    /// <summary>The materials of the next level: item id and count needed, with the count held.</summary>
    public void updateUI(List<KeyValuePair<int, int>> materials)
    {
        for (int i = 0; i < MaterialCount; ++i)
        {
            Transform slot = m_materials.Find("item" + i);
            bool shown = materials != null && i < materials.Count;
            slot.gameObject.SetActive(shown);
            if (!shown)
                continue;
            uint itemId = (uint)materials[i].Key;
            ItemData item = Singleton<ItemReader>.instance.GetItem(itemId);
            int have = Singleton<ItemProxy>.instance.GetItemCountByItemID(materials[i].Key, 0);
            NGUIUtil.SetUITexturePath(slot.Find("icon").GetComponent<UITexture>(), item != null ? StoreProxy.GetItemIconPath(item) : string.Empty);
            slot.Find("bg").GetComponent<UISprite>().spriteName = StoreProxy.GetItemRaritySpriteEx(itemId);
            UILabel count = slot.Find("count").GetComponent<UILabel>();
            count.text = have + "/" + materials[i].Value;
            count.color = have >= materials[i].Value ? Color.white : Color.red;
            UserData.Get(slot.gameObject).obj = itemId;
        }
    }

    /// <summary>The button makes the effect at level 0 and levels it up after; at the top level it is greyed.</summary>
    public void updateBtn(int level)
    {
        bool hasNext = Singleton<RoleEffectReader>.instance.GetItem(new RoleEffectReader.TKey(currentEffect.itemId, level + 1)) != null;
        m_makeLabel.text = Singleton<StringTableReader>.instance.GetItem(level == 0 ? "makeup" : "levelup");
        UIGrayWidget.Get(m_makeBtn).Gray = !hasNext;
        m_makeBtn.GetComponent<Collider>().enabled = hasNext;
    }

    /// <summary>In the magic box guide, points at the make button.</summary>
    public void CheckGuide()
    {
        if (Singleton<GuideProxy>.instance.curType != GuideType.MagicBoxGuide)
            return;
        Vector3 pos = Vector3.zero;
        Vector2 size = Vector2.zero;
        if (BasePanel.GetWidgetScreenPos(m_makeBtn.transform, ref pos, ref size))
            Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, pos, Vector3.zero, size, true);
    }
}
