/*
 * Binds the role's asset figures to a view and routes asset buttons to the panels that top them
 * up.
 */
using RALSAVO;

public class RoleAssetsProxy : BaseProxy<IRoleAssetsProxy>
{
    void Start()
    {
        // Subscribes to role asset updates, then calls the handler once so the view shows current
        // values without waiting for the first event.
        observer.Add(SingletonMonoBehaviour<RoleManager>.instance.OnRoleAssetUpdate, AssetUpdateHandler);
        AssetUpdateHandler();
    }

    void AssetUpdateHandler()
    {
        view.UpdateMyAssets();
    }

    public void AddAsset(RALSAVO.AssetType assetType)
    {
        // Gold coins, stamina and experience share one buy panel; asset types without a case do
        // nothing.
        switch (assetType)
        {
            case AssetType.AT_GCOIN:
            case AssetType.AT_STAMINA:
			case AssetType.AT_Exp:
                SingletonMonoBehaviour<PhysicalBuyProxy>.instance.ShowPanel(assetType);
                break;
            case AssetType.AT_MONEY:
                Singleton<VipPayProxy>.instance.ShowPayPanel(true);
                break;
            case AssetType.AT_GWEALTH:
                Singleton<GuildProxy>.instance.PendingShowDonatePanel(-1, 0, 2,string.Empty);
                break;
        }
    }

    public string GetAssetString(RALSAVO.AssetType assetType)
    {
        // Each value is read from MyPlayerData.privateInfo; AT_Exp and any unlisted type fall
        // through to the "0" string.
        switch (assetType)
        {
            case AssetType.AT_GCOIN:
                return MyPlayerData.privateInfo.GCoin.ToString();
			case AssetType.AT_MONEY:
				return MyPlayerData.privateInfo.Money.ToString();
            case AssetType.AT_GWEALTH:
                return MyPlayerData.privateInfo.GWealth.ToString();
            case AssetType.AT_STAMINA:
                return MyPlayerData.privateInfo.Stamina.ToString();

            case AssetType.AT_Soul:
                return MyPlayerData.privateInfo.Soul.ToString();
            case AssetType.AT_Nurse:
                return MyPlayerData.privateInfo.Prest.ToString();
            case AssetType.AT_Achieve:
                return MyPlayerData.privateInfo.Achieve.ToString();
			case AssetType.AT_SCORE:
				return MyPlayerData.privateInfo.Score.ToString();
			case AssetType.AT_Exp:
            default:
                break;
        }

        return "0";
    }   
}
