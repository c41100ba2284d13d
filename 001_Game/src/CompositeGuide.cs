/*
 * Guides the player to combine item fragments from the bag. PreCheck scans the rewards of stage
 * ms_Stage for a fragment whose combined item suits the player's gender, stores its ID in the
 * static ms_CompositeClip, and ends the guide unless enough fragments are held. Later steps play a
 * dialog, then point at the menu, bag, fragment tab, combine button and tips button in turn before
 * a closing dialog. Next2 advances the caller's step only when atuoStep is true, while PreCheck
 * and the dialog callbacks move on by calling GuideProxy.Next(true).
 */
using System.Collections.Generic;
using UnityEngine;

public class CompositeGuide : IGuideImpl {
    /// <summary>
    /// These fields are static, so the stage and the chosen fragment ID are shared by every
    /// instance; PreCheck overwrites ms_CompositeClip.
    /// </summary>
    public static int ms_Stage = 10100008;
    public static uint ms_CompositeClip = 561;

    private static System.Action m_ListenStageUpdateAction;
    private static System.Action m_ListenPanelAddAction;

    public void Next2(ref int step, bool atuoStep) {
        Vector2 size = new Vector2();
        Vector3 kScreenPos = new Vector3();
        if (atuoStep) {
            ++step;
        }

        switch ((CompositeGuideStep)step) {
            case CompositeGuideStep.PreCheck:
                StageReader.TInfo stageItem = Singleton<StageReader>.instance.GetItem(new StageReader.TKey(ms_Stage));
                // Without the stage's row no fragment can be chosen, so the guide ends at once.
                if (stageItem == null) {
                    Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
                    return;
                }

                List<Award> awardList = stageItem.prices;
                ItemData assembleItem = null;
                // Takes the first award that is a fragment whose combined item resolves and
                // matches the player's gender; awards with no item data are skipped. If none
                // qualifies, ms_CompositeClip keeps its previous value.
                for (int i = 0; i < awardList.Count; ++i) {
                    Award prize = awardList[i];
                    ItemData itemData = Singleton<ItemReader>.instance.GetItem((uint)prize.itemId);
                    if (itemData == null) {
                        continue;
                    }
                    if (itemData.isChip) {
                        uint assembleId = Singleton<ItemReader>.instance.GetChipToItem((uint)prize.itemId);
                        ItemData assembleItemData = Singleton<ItemReader>.instance.GetItem(assembleId);
                        if (assembleItemData == null) {
                            continue;
                        }
                        uint corId = assembleItemData.Gender;
                        // Gender is tested as a bit mask where any shared bit counts as a match.
                        // For example, an item mask of 3 matches player values 1 or 2, but a mask
                        // of 2 does not match 1.
                        if ((SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Gender & corId) != 0) {
                            ms_CompositeClip = (uint)prize.itemId;
                            assembleItem = itemData;
                            break;
                        }
                    }
                }
                // The required count comes from the selected fragment's data. For example, with a
                // cost of 10, holding 7 ends the guide while holding 10 lets it continue.
                int composecost = StoreProxy.GetChipCompConsume(assembleItem);
                int count = Singleton<ItemProxy>.instance.GetItemCountByItemID((int)ms_CompositeClip);
                if (count < composecost) {
                    Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
                    return;
                }
                // PreCheck shows nothing itself, so it moves straight on through
                // GuideProxy.Next(true).
                Singleton<GuideProxy>.instance.Next(true);
                break;
            case CompositeGuideStep.DialogBegin:
                // The guide advances only from the dialog callback, and only when the dialog
                // reports index 1, at which point the dialog is also stepped forward.
                Singleton<GuideProxy>.instance.TryLockAllScreen();
                SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog(3100, delegate {
                    if (SingletonMonoBehaviour<DialogMananger>.instance.GetIndex() == 1) {
                        Singleton<GuideProxy>.instance.Next(true);
                        SingletonMonoBehaviour<DialogMananger>.instance.Next();
                    }
                });
                SingletonMonoBehaviour<DialogMananger>.instance.Play(3100);
                break;
            case CompositeGuideStep.Menu:
                MissionPanel misionPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<MissionPanel>(UIPath.MissionPanel);
                // Each pointer step returns quietly when its panel is not open; the step has
                // already been advanced if atuoStep was true.
                if (misionPanel == null) {
                    return;
                }
                if (misionPanel.GetWidgetScreenPos("TopMenu/root/right/MenuBtn", ref kScreenPos, ref size)) {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, Vector3.zero, size);
                }
                break;
            case CompositeGuideStep.Bag:
                LeftMenuPanel leftMenuPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<LeftMenuPanel>(UIPath.RightMenuPanel);
                if (leftMenuPanel == null) {
                    return;
                }
                if (leftMenuPanel.GetWidgetScreenPos("root/box1/List/Item1/Bag", ref kScreenPos, ref size)) {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, Vector3.zero, size);
                }
                break;
            case CompositeGuideStep.Clip:
                BagPanel bagPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<BagPanel>(UIPath.BagPanel);
                if (bagPanel == null) {
                    return;
                }
                if (bagPanel.GetWidgetScreenPos("bag/goods/bg/toptype/type/4", ref kScreenPos, ref size)) {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, Vector3.zero, size);

                }
                break;
            case CompositeGuideStep.Composite1:
                BagPanel bagPanel1 = SingletonBehaviour<UIManager>.instance.GetPanelComp<BagPanel>(UIPath.BagPanel);
                if (bagPanel1 == null) {
                    return;
                }
                if (bagPanel1.GetWidgetScreenPos("bag/goods/bg/list/grid/0/root/table/oproot/op1", ref kScreenPos, ref size)) {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, Vector3.zero, size);
                }
                break;
            case CompositeGuideStep.Composite2:
                ItemTipsPanel itemTipsPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<ItemTipsPanel>(UIPath.ItemTipsPanel);
                if (itemTipsPanel == null) {
                    return;
                }
                if (itemTipsPanel.GetWidgetScreenPos("root/itemarea/button/button_1_1", ref kScreenPos, ref size)) {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, Vector3.zero, size);
                }
                break;
            case CompositeGuideStep.DialogEnd:
                // ExitGuide runs before the closing dialog starts. As with the opening dialog, its
                // callback calls Next(true) only at dialog index 1.
                Singleton<GuideProxy>.instance.ExitGuide();
                SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog(3101, delegate {
                    if (SingletonMonoBehaviour<DialogMananger>.instance.GetIndex() == 1) {
                        Singleton<GuideProxy>.instance.Next(true);
                        SingletonMonoBehaviour<DialogMananger>.instance.Next();
                    }
                });
                SingletonMonoBehaviour<DialogMananger>.instance.Play(3101);
                break;
            case CompositeGuideStep.Finished:
                Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
                break;
        }
    }
}
