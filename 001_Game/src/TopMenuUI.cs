/*
 * A top bar that shows three player assets. Each slot's icon, amount label, add button and tooltip
 * area are found by child name under asset1 to asset3. SetAssetType only records the types and
 * raises a flag; the next Update applies icons, add-button visibility and amounts, so changes in
 * one frame are applied together. Add buttons and tooltips read the current types when used,
 * forwarding to a RoleAssetsProxy component created in Awake and to TooltipsManager.
 */
using UnityEngine;

public class TopMenuUI : MonoBehaviour,IRoleAssetsProxy
{
    public GameObject rightTopArea;
    public GameObject asset1;
    public GameObject asset2;
    public GameObject asset3;
    RALSAVO.AssetType mA1;
    RALSAVO.AssetType mA2;
    RALSAVO.AssetType mA3;

    UIButton mAddBtn1;
    UIButton mAddBtn2;
    UIButton mAddBtn3;
    /// <summary>
    /// It starts true so the first Update applies types even if SetAssetType was never called, with
    /// all three left at the enum's default.
    /// </summary>
    bool assetTypeChanged = true;

    RoleAssetsProxy proxy;

    public void SetAssetType(RALSAVO.AssetType a1, RALSAVO.AssetType a2, RALSAVO.AssetType a3)
    {
        mA1 = a1;
        mA2 = a2;
        mA3 = a3;

        assetTypeChanged = true;
    }

    void AssetTypeUpdate()
    {
        GetAssetIconSprite(asset1).spriteName = GetAssetSpriteName(mA1);
        GetAssetIconSprite(asset2).spriteName = GetAssetSpriteName(mA2);

        // Add-button visibility changes only in these two cases: slot 2's button is hidden for
        // Score, and slot 1's button shows for Money only when SDKManager.IsChargeable is true.
        // Any other type leaves that button as it was.
        if (mA2 == RALSAVO.AssetType.Score)
        {
            ShowAddBtnIndex(1, false);
        }
        if (mA1 == RALSAVO.AssetType.Money)
        {
            ShowAddBtnIndex(0, SDKManager.IsChargeable());
        }

        GetAssetIconSprite(asset3).spriteName = GetAssetSpriteName(mA3);
        GetAssetIconSprite(asset1).MakePixelPerfect();
        GetAssetIconSprite(asset2).MakePixelPerfect();
        GetAssetIconSprite(asset3).MakePixelPerfect();
        UpdateMyAssets();
    }

    UISprite GetAssetIconSprite(GameObject assetGo)
    {
        return GameUtils.GetComponentInChildrenByName<UISprite>(assetGo, "AssetIcon");
    }

    public UIButton GetAddAssetButton(GameObject assetGo)
    {
        return GameUtils.GetComponentInChildrenByName<UIButton>(assetGo, "AddBtn");
    }

    public UILabel GetAssetLabel(GameObject assetgo)
    {
        return GameUtils.GetComponentInChildrenByName<UILabel>(assetgo, "AssetLabel");
    }

    public GameObject GetBg(GameObject assetGo)
    {
        return GameUtils.FindGameObjectInChildrenByName(assetGo, "AssetBg");
    }

    /// <summary>
    /// Maps the three ItemQuick kinds to asset types; any other value becomes Invalid.
    /// </summary>
    public static RALSAVO.AssetType ItemQuickToRALSAVOAssetType(ItemQuick IQ)
    {
        if (IQ == ItemQuick.score)
        {
            return RALSAVO.AssetType.Score;
        }
        else if (IQ == ItemQuick.money)
        {
            return RALSAVO.AssetType.Money;
        }
        else if (IQ == ItemQuick.gcoin)
        {
            return RALSAVO.AssetType.GCoin;
        }
        else
        {
            return RALSAVO.AssetType.Invalid;
        }
    }

    /// <summary>
    /// Types without a case get string.Empty as the sprite name.
    /// </summary>
    public static string GetAssetSpriteName(RALSAVO.AssetType assetType)
    {
        string spriteName = string.Empty;
        switch (assetType)
        {
            case RALSAVO.AssetType.Money:
                spriteName = "money";
                break;
            case RALSAVO.AssetType.Score:
                spriteName = "score_1";
                break;
            case RALSAVO.AssetType.GCoin:
                spriteName = "goin";
                break;
            case RALSAVO.AssetType.GWealth:
                spriteName = "gwealth_1";
                break;
            case RALSAVO.AssetType.Achieve:
                spriteName = "achieve_1";
                break;
            case RALSAVO.AssetType.Sp_Valu:
                spriteName = "energe_1";
                break;
            case RALSAVO.AssetType.Health:
                spriteName = "heath";
                break;
            case RALSAVO.AssetType.AchievePoints:
                spriteName = "achieve_2";
                break;
        }
        return spriteName;
    }
    void Awake()
    {
        // The proxy is added as a component here, so the add, tooltip and amount calls in this
        // class depend on Awake having run.
        proxy = gameObject.AddComponent<RoleAssetsProxy>();
        mAddBtn1 = GetAddAssetButton(asset1);
        if (mAddBtn1 != null) EventDelegate.Add(mAddBtn1.onClick, AddAsset1Handler);
        mAddBtn2 = GetAddAssetButton(asset2);
        if (mAddBtn2 != null) EventDelegate.Add(mAddBtn2.onClick, AddAsset2Handler);
        mAddBtn3 = GetAddAssetButton(asset3);
        if (mAddBtn3 != null) EventDelegate.Add(mAddBtn3.onClick, AddAsset3Handler);

        var go = GetBg(asset1);
        // Tooltips hook each slot's AssetBg child: pressed true shows that asset's tooltip and
        // false hides it.
        UIEventListener.Get(go).onTooltip += OnToolTip1;
        go = GetBg(asset2);
        UIEventListener.Get(go).onTooltip += OnToolTip2;
        go = GetBg(asset3);
        UIEventListener.Get(go).onTooltip += OnToolTip3;
    }

    void AddAsset1Handler()
    {
        proxy.AddAsset(mA1);
    }
    void AddAsset2Handler()
    {
        proxy.AddAsset(mA2);
    }
    void AddAsset3Handler()
    {
        proxy.AddAsset(mA3);
    }

    void OnToolTip1(GameObject go, bool pressed)
    {
        ShowTip(mA1, pressed, go);
    }
    void OnToolTip2(GameObject go, bool pressed)
    {
        ShowTip(mA2, pressed, go);
    }
    void OnToolTip3(GameObject go, bool pressed)
    {
        ShowTip(mA3, pressed, go);
    }

    public void SetAddBtnGray(bool gray)
    {
        UIGrayWidget.Get(mAddBtn1.gameObject).Gray = gray;
        UIGrayWidget.Get(mAddBtn2.gameObject).Gray = gray;
        UIGrayWidget.Get(mAddBtn3.gameObject).Gray = gray;
    }

    /// <summary>
    /// The index is zero-based, so 0 means asset1's button; values other than 0 to 2 do nothing.
    /// </summary>
    void SetAddBtnGrayIndex(int index, bool gray)
    {
        if (index == 0)
        {
            UIGrayWidget.Get(mAddBtn1.gameObject).Gray = gray;
        }
        else if (index == 1)
        {
            UIGrayWidget.Get(mAddBtn2.gameObject).Gray = gray;
        }
        else if (index == 2)
        {
            UIGrayWidget.Get(mAddBtn3.gameObject).Gray = gray;
        }
    }

    /// <summary>
    /// Uses the same zero-based indexing; AssetTypeUpdate uses it to hide or show slot buttons by
    /// type.
    /// </summary>
    public void ShowAddBtnIndex(int index, bool show)
    {
        if (index == 0)
        {
            mAddBtn1.gameObject.SetActive(show);
        }
        else if (index == 1)
        {
            mAddBtn2.gameObject.SetActive(show);
        }
        else if (index == 2)
        {
            mAddBtn3.gameObject.SetActive(show);
        }
    }

    void Start()
    {
        // Applies pending types during Start instead of waiting for the first Update; the flag is
        // then cleared, so Update does not repeat it.
        Update();
    }

    public void UpdateMyAssets()
    {
        // Each label gets the proxy's formatted string for its slot's current type.
        GetAssetLabel(asset1).text = proxy.GetAssetString(mA1);
        GetAssetLabel(asset2).text = proxy.GetAssetString(mA2);
        GetAssetLabel(asset3).text = proxy.GetAssetString(mA3);
    }

    void ShowTip(RALSAVO.AssetType type, bool isPressed,GameObject go)
    {
        if (isPressed)
        {
            TooltipsManager.instance.ShowRoleAsset(go, type);
        }
        else
        {
            TooltipsManager.instance.Hide();
        }
    }

    void Update()
    {
        // The flag is cleared after applying, so repeated SetAssetType calls in one frame cost one
        // refresh.
        if (assetTypeChanged)
        {
            AssetTypeUpdate();
            assetTypeChanged = false;
        }
    }

    void OnDestroy()
    {
    }

}
