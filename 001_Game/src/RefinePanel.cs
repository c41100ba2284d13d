using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The item refining panel (UIPath.RefinePanel): the level-up page and the rank-up page, one shown
/// at a time, chosen by the two tabs. It shows the item unit whose tips opened it (ItemTipsProxy) and
/// handles the pages' buttons while it is open: level up one level, or as many as the role's game coin pays for;
/// rank up one rank with the materials the rank-up sheets name for it.
/// </summary>
public class RefinePanel : BaseDialogPanel
{
    const string LevelUpPagePath = "root/levelup_page";
    const string RankUpPagePath = "root/rankup_page";
    const string LevelUpTabPath = "root/page_tab1/levelup";
    const string RankUpTabPath = "root/page_tab2/rankup";

    public GameObject m_Close;

    private LevelUpItemPage mLevelUpPage;
    private RankUpItemPage mRankUpPage;

    protected override void Awake()
    {
        base.Awake();
        mLevelUpPage = transform.Find(LevelUpPagePath).GetComponent<LevelUpItemPage>();
        mRankUpPage = transform.Find(RankUpPagePath).GetComponent<RankUpItemPage>();
        mLevelUpPage.InitWidgets();
        mRankUpPage.InitWidgets();
        UIEventListener.Get(transform.Find(LevelUpTabPath).gameObject).onClick = (GameObject go) => ShowPage(true);
        UIEventListener.Get(transform.Find(RankUpTabPath).gameObject).onClick = (GameObject go) => ShowPage(false);
        UIEventListener.Get(m_Close).onClick = (GameObject go) => Close();
        ShowPage(true);
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        LevelUpItemPage.Action_LevelUp += LevelUp;
        LevelUpItemPage.Action_OneKeyUp += OneKeyUp;
        RankUpItemPage.Action_RankUp += RankUp;
        Singleton<ItemProxy>.instance.ItemChangeHandler += ShowItem;
        ShowItem();
    }

    public override void OnDisable()
    {
        base.OnDisable();
        LevelUpItemPage.Action_LevelUp -= LevelUp;
        LevelUpItemPage.Action_OneKeyUp -= OneKeyUp;
        RankUpItemPage.Action_RankUp -= RankUp;
        Singleton<ItemProxy>.instance.ItemChangeHandler -= ShowItem;
    }

    /// <summary>The shown unit's level, its next level and their cost (the button greyed when the role's game coin is short).</summary>
    void ShowItem()
    {
        ulong insId = Singleton<ItemTipsProxy>.instance.itemInsId;
        ItemUnit unit = Singleton<ItemProxy>.instance.GetItemUnit(insId);
        ItemData item = unit != null ? Singleton<ItemReader>.instance.GetItem((uint)unit.nItemID) : null;
        if (item == null)
            return;
        int cost = ItemProxy.GetLevelUpCost(unit.nLevel, unit.nLevel + 1);
        mLevelUpPage.SetItem(insId, item.Name, unit.nLevel.ToString(), (unit.nLevel + 1).ToString(), unit.nRank.ToString(), item.Desc,
            cost.ToString(), StoreProxy.GetItemIconPath(item), StoreProxy.GetItemRaritySpriteEx(item.Id));
        bool enough = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.GetAssetValue(AssetType.GCoin) >= cost;
        mLevelUpPage.SetLevelUpBtnEnable(enough);
        mLevelUpPage.SetOneKeyUpBtnEnable(enough);

        mRankUpPage.SetItem(insId, item.Name, unit.nLevel.ToString(), unit.nRank.ToString(), (unit.nRank + 1).ToString(), unit.nMaxRank.ToString(),
            StoreProxy.GetItemRaritySpriteEx(item.Id), string.Empty, StoreProxy.GetItemIconPath(item));
        mRankUpPage.SetMaxRootActive(unit.nRank >= unit.nMaxRank);
        mRankUpPage.SetMaterialRootActive(unit.nRank < unit.nMaxRank);
        mRankUpPage.ResetMaterial();
        bool held = unit.nRank < unit.nMaxRank;
        int index = 0;
        foreach (KeyValuePair<uint, int> material in ItemProxy.GetRankUpMaterials(unit))
        {
            ItemData data = Singleton<ItemReader>.instance.GetItem(material.Key);
            int count = Singleton<ItemProxy>.instance.GetItemCountByItemID((int)material.Key);
            held &= count >= material.Value;
            if (data != null)
                mRankUpPage.SetMaterial(index++, StoreProxy.GetItemIconPath(data), StoreProxy.GetItemRaritySpriteEx(data.Id), count + "/" + material.Value, data.Id, data.isChip);
        }
        mRankUpPage.SetRankUpBtnEnable(held);
    }

    void RankUp()
    {
        Singleton<ItemProxy>.instance.RankUpItem(Singleton<ItemTipsProxy>.instance.itemInsId);
    }

    void LevelUp()
    {
        ItemUnit unit = Singleton<ItemProxy>.instance.GetItemUnit(Singleton<ItemTipsProxy>.instance.itemInsId);
        if (unit != null)
            Singleton<ItemProxy>.instance.LevelUpItem(unit.nItemInsID, unit.nLevel + 1);
    }

    /// <summary>Levels the unit up as far as the role's game coin pays for.</summary>
    void OneKeyUp()
    {
        ItemUnit unit = Singleton<ItemProxy>.instance.GetItemUnit(Singleton<ItemTipsProxy>.instance.itemInsId);
        if (unit == null)
            return;
        long coin = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.GetAssetValue(AssetType.GCoin);
        int level = unit.nLevel + 1;
        while (Singleton<ItemStrengthReader>.instance.GetItem(new ItemStrengthReader.TKey(level)) != null && ItemProxy.GetLevelUpCost(unit.nLevel, level + 1) <= coin)
            level++;
        Singleton<ItemProxy>.instance.LevelUpItem(unit.nItemInsID, level);
    }

    /// <summary>Shows the level-up page, or the rank-up page.</summary>
    public void ShowPage(bool levelUp)
    {
        mLevelUpPage.gameObject.SetActive(levelUp);
        mRankUpPage.gameObject.SetActive(!levelUp);
    }
}
