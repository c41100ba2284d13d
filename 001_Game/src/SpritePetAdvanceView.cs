using System;
using UnityEngine;
using RALSAVO;

/// <summary>
/// The pet rarity upgrade view: the pet's rarity now and next, the upgrade item it takes (held/needed),
/// and the upgrade button, which raises Action_UpgradeRarity with the pet when enough items are held.
/// </summary>
public class SpritePetAdvanceView : BaseDialogPanel
{
    public GameObject m_Close;
    public GameObject m_UpgradeBtn;
    public UILabel m_PetName;
    public UILabel m_CurRarity;
    public UILabel m_NextRarity;
    public UITexture m_ItemIcon;
    public UILabel m_ItemCount;

    public static event Action<ulong> Action_UpgradeRarity;

    private SpriteProperty m_Pet;
    private SpritePetTable.RarityInfo m_Rarity;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_Close).onClick = (GameObject go) => Close();
        UIEventListener.Get(m_UpgradeBtn).onClick = (GameObject go) =>
        {
            if (m_Pet == null || m_Rarity == null)
                return;
            if (HeldCount() < m_Rarity.consumeChip)
            {
                Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel(m_Rarity.propItemID, null);
                return;
            }
            if (Action_UpgradeRarity != null)
                Action_UpgradeRarity(m_Pet.uuid);
        };
    }

    public void SetSpriteMessage(SpriteProperty pet)
    {
        m_Pet = pet;
        m_PetName.text = pet.nickName;
        m_PetName.color = PetDefine.SetLabelColorRarity(pet.rarity);
        m_PetName.effectColor = PetDefine.SetLabelEffectRarity(pet.rarity);
    }

    /// <summary>Shows what upgrading from this rarity takes.</summary>
    public void SetAdvance(SpritePetTable.RarityInfo rarity)
    {
        m_Rarity = rarity;
        SetAdvance();
    }

    /// <summary>Shows the rarities and the held count again (after an item change).</summary>
    public void SetAdvance()
    {
        if (m_Rarity == null)
            return;
        m_CurRarity.text = m_Rarity.name;
        SpritePetTable.RarityInfo next;
        m_NextRarity.text = SpritePetTable.instance.raritydatas.TryGetValue(m_Rarity.rarityid + 1, out next) && next != null ? next.name : string.Empty;
        NGUIUtil.SetUITexturePath(m_ItemIcon, StoreProxy.GetItemIconPath(m_Rarity.propItemID));
        m_ItemCount.text = HeldCount() + "/" + m_Rarity.consumeChip;
        UIGrayWidget.Get(m_UpgradeBtn).Gray = next == null;
    }

    /// <summary>The pet after an upgrade: shown with its new rarity.</summary>
    public void UpgradeSpriteMessage(SpriteProperty pet)
    {
        SetSpriteMessage(pet);
        SpritePetTable.RarityInfo rarity;
        if (SpritePetTable.instance.raritydatas.TryGetValue(pet.rarity, out rarity))
            SetAdvance(rarity);
    }

    private int HeldCount()
    {
        return Singleton<ItemProxy>.instance.GetItemCountByItemID((int)m_Rarity.propItemID);
    }
}
