using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The pet composition panel: the recipe list, the fragments the chosen recipe needs, what it gives
/// and costs, and the make button. SpritePetCompositeProxy fills it and takes the type choice
/// (Action_setType), the make (Action_Composite) and the exit (Action_Exit).
/// </summary>
public class SpritePetCompositePanel : BaseDialogPanel
{
    private const int ITEMCOUNT = 6;
    private const int DEBRISCOUNT = 4;

    public GameObject m_Close;
    public GameObject m_MakeBtn;
    public UILabel m_MakeLabel;
    public UIWrapContentEx m_CompositeList;
    public GameObject m_CompositeItem;
    public UIWrapContentEx m_DebrisList;
    public GameObject m_DebrisItem;
    public UITexture m_GainIcon;
    public UILabel m_GainName;
    public UISprite m_CostIcon;
    public UILabel m_CostCount;
    /// <summary>One toggle per composite type; toggle i chooses CompositeType i + 1.</summary>
    public List<UIToggle> m_TypeToggles = new List<UIToggle>();

    public WrapContentImpl<PetCompositeItem> m_CompositeItems = new WrapContentImpl<PetCompositeItem>();
    public WrapContentImpl<PetDebrisItem> m_DebrisItems = new WrapContentImpl<PetDebrisItem>();

    public static Action Action_Exit;
    public static Action<CompositeType> Action_setType;
    public static Action Action_Composite;

    private bool m_MakeEnabled;

    protected override void Awake()
    {
        base.Awake();
        m_CompositeItems.Init(ITEMCOUNT, m_CompositeItem, m_CompositeList, null, true);
        m_DebrisItems.Init(DEBRISCOUNT, m_DebrisItem, m_DebrisList, null, true);
        UIEventListener.Get(m_Close).onClick = (GameObject go) =>
        {
            if (Action_Exit != null)
                Action_Exit();
        };
        UIEventListener.Get(m_MakeBtn).onClick = (GameObject go) =>
        {
            if (m_MakeEnabled && Action_Composite != null)
                Action_Composite();
        };
        for (int i = 0; i < m_TypeToggles.Count; i++)
        {
            CompositeType type = (CompositeType)(i + 1);
            UIToggle toggle = m_TypeToggles[i];
            EventDelegate.Add(toggle.onChange, () =>
            {
                if (toggle.value && Action_setType != null)
                    Action_setType(type);
            });
        }
    }

    public void SetMakeBtnEnabled(bool enabled)
    {
        m_MakeEnabled = enabled;
        UIGrayWidget.Get(m_MakeBtn).Gray = !enabled;
    }

    public bool GetMakeBtnEnabled()
    {
        return m_MakeEnabled;
    }

    /// <summary>Colours the make button's label: text and outline.</summary>
    public void SetBtnLabColor(Color color, Color effectColor)
    {
        m_MakeLabel.color = color;
        m_MakeLabel.effectColor = effectColor;
    }

    /// <summary>Shows the chosen recipe's product and its cost (currency, amount); null clears it.</summary>
    public void SetGainItem(PetCompositeItemVo vo, List<uint> cost)
    {
        if (vo == null)
        {
            m_GainName.text = string.Empty;
            m_CostCount.text = string.Empty;
            NGUIUtil.SetUITexturePath(m_GainIcon, string.Empty);
            return;
        }
        NGUIUtil.SetUITexturePath(m_GainIcon, vo.icon);
        m_GainName.text = vo.name;
        if (cost != null && cost.Count >= 2)
        {
            m_CostIcon.spriteName = TopMenuUI.GetAssetSpriteName(TopMenuUI.ItemQuickToRALSAVOAssetType((ItemQuick)cost[0]));
            m_CostCount.text = cost[1].ToString();
        }
    }
}
