/*
 * Draws one recycled row of the trade panel's bag list from a TransactionItemVo. Taps are reported
 * through the static Action_TapItem with the item's instance id and the row index. A grayed row
 * ignores taps.
 */
using System;
using UnityEngine;

/// <summary>
/// A row of the trade panel's bag list; tapping it offers the item (Action_TapItem(insId, index)).
/// </summary>
public class TransactionItem : WrapItem
{
    public static Action<ulong, int> Action_TapItem;

    public UISprite itembg;
    public UISprite itemicon;
    public UILabel itemname;
    public UILabel desc;
    public GameObject selected;
    public GameObject btn;

    private TransactionItemVo m_Vo;

    public override void InitX()
    {
        UIEventListener.Get(btn).onClick = delegate(GameObject go)
        {
            if (m_Vo != null && !m_Vo.isConfirmGray && Action_TapItem != null)
            {
                Action_TapItem(m_Vo.insId, index);
            }
        };
    }

    public override void SetItem(WrapVo vo)
    {
        // A vo of any other type leaves the row as it was drawn before.
        m_Vo = vo as TransactionItemVo;
        if (m_Vo == null)
        {
            return;
        }
        itembg.spriteName = m_Vo.itembg;
        itemicon.spriteName = m_Vo.itemicon;
        itemname.text = m_Vo.itemname;
        desc.text = m_Vo.desc;
        selected.SetActive(m_Vo.selected);
        UIGrayWidget.Get(gameObject).Gray = m_Vo.isConfirmGray;
    }

    public override void SelectX(bool select)
    {
        if (m_Vo != null)
        {
            // The choice is kept in the vo, so SetItem shows it again when the row is redrawn.
            m_Vo.selected = select;
        }
        selected.SetActive(select);
    }
}
