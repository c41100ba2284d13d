/*
 * Guides a purchase in the store: the store entry on the world map view, four goods in the gift
 * group, the settle widget, then the buy button on the pay panel. Next2 always moves the step
 * forward by one before the switch, whatever atuoStep says. It does nothing if the store panel
 * cannot be obtained. No click handlers are attached here.
 */
using UnityEngine;
//购买礼的引导
public class BuyAvatarGuide : IGuideImpl
{
    public void Next2(ref int step, bool atuoStep)
    {
        // The store panel is required even for the Shop step, which points at the world map view
        // instead. Returning here also skips the step increment.
        StorePanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<StorePanel>(UIPath.StorePanel, true);
        if (panel == null)
        {
            return;
        }

        Vector2 size = new Vector2();
        Vector3 kScreenPos = new Vector3();
        // This increment ignores atuoStep, so every call that gets past the panel check advances
        // the step by one. For example, step 3 arrives and case 4 runs.
        step += 1;
        switch ((BuyAvatarStep)step)
        {
            case BuyAvatarStep.Shop:
                WorldMapView worldMapView = SingletonBehaviour<UIManager>.instance.GetPanelComp<WorldMapView>(UIPath.WorldMapView, false);
                if (worldMapView.GetWidgetScreenPos("Container/store", ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                break;
            case BuyAvatarStep.Avatar1:
                // Before the first good is pointed at, the store is reset to the All filter,
                // re-sorted and switched to the gift group. The grid/0 position is therefore read
                // after that refresh.
                Singleton<StoreProxy>.instance.filterType = ItemFilterType.All;
                Singleton<StoreProxy>.instance.UpdateStoreAvatarSort();
                panel.SelectTopType(StoreGroupType.Gift);
                Singleton<StoreProxy>.instance.GroupTypeChanged(StoreGroupType.Gift);
                if (panel.GetWidgetScreenPos("store/normalstore/goods/bg/list/grid/" + 0.ToString(), ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                break;
            case BuyAvatarStep.Avatar2:
                if (panel.GetWidgetScreenPos("store/normalstore/goods/bg/list/grid/" + 1.ToString(), ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                break;
            case BuyAvatarStep.Avatar3:
                if (panel.GetWidgetScreenPos("store/normalstore/goods/bg/list/grid/" + 2.ToString(), ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                break;
            case BuyAvatarStep.Avatar4:
                if (panel.GetWidgetScreenPos("store/normalstore/goods/bg/list/grid/" + 3.ToString(), ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                break;
            case BuyAvatarStep.ShowPayPanel:
                if (panel.GetWidgetScreenPos("store/settle/", ref kScreenPos, ref size))
                {
                    // ShowPayPanel and Pay pass (0, 0, 90) as the third vector, where the other
                    // steps pass zero.
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 90), size, true, string.Empty);
                }
                break;
            case BuyAvatarStep.Pay:
                // The pay panel is fetched with the same true flag as the store panel. A null
                // result returns without ending the guide.
                PayGoodsPanel payPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<PayGoodsPanel>(UIPath.PayGoodsPanel, true);
                if (payPanel == null)
                {
                    return;
                }
                if (payPanel.GetWidgetScreenPos("root/bottom/buy/", ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 90), size, true, string.Empty);
                }
                break;
            case BuyAvatarStep.Finished:
                Singleton<GuideProxy>.instance.curType = (GuideType.TypeNull);
                break;
        }
    }
}
