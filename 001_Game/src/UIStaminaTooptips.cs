using RALSAVO;
using UnityEngine;

/// <summary>
/// The tooltip of a role asset (stamina, money ...): the asset's name, beside the icon pressed.
/// </summary>
public class UIStaminaTooptips : UIBaseTooltips
{
    public void showTip(GameObject go, AssetType assetType)
    {
        Show(Singleton<StringTableReader>.instance.GetItem("AssetType_" + assetType));
        SingletonMonoBehaviour<TooltipsManager>.instance.AutoPosition(this, go.transform, go.transform);
    }
}
