/*
 * Walks the player through the avatar style screen one step per call. Each call to Next2 may
 * advance the caller-owned step counter, which is passed by reference, so GuideProxy sees the
 * increment. It then finds that step's widget on AvatarStylePanel or AvatarFilterPanel and passes
 * the widget's screen position and size to GuideProxy.TriggerGuidePointScreen. The first step ends
 * the guide unless every required filter item resolves, and the last step ends it by setting
 * curType to TypeNull.
 */
using System.Collections.Generic;
using UnityEngine;

public class AvatarMatchGuide : IGuideImpl {
    public void Next2(ref int step, bool atuoStep) {
        AvatarStylePanel kPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<AvatarStylePanel>(UIPath.AvatarStylePanel);

        // This return comes before the step increment below, so a missing style panel leaves the
        // step unchanged for the next call.
        if (kPanel == null) {
            return;
        }

        Vector2 size = new Vector2();
        Vector3 kScreenPos = new Vector3();

        // Only automatic calls advance the step; with atuoStep false, the current step is handled
        // again.
        if (atuoStep) {
            ++step;
        }

		switch ((AvatarMatchStep)step) {
			//筛选按钮
			case AvatarMatchStep.LabelFiler:
				List<uint> filterLuckItemList = null;
                // The player's gender picks one of two fixed lists of four item IDs, and all four
                // must resolve before the guide continues.
                if (SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Gender == GenderPolicy.MALE) {
                    filterLuckItemList = new List<uint>() { 1762, 1816, 1841, 1869 };
                } else {
                    filterLuckItemList = new List<uint>() { 1770, 1827, 1852, 1881 };
                }
				for (int i = 0; i < filterLuckItemList.Count; ++ i ) {
					// The IDs are stored as uint and cast to int for the ItemProxy lookup.
					RALSAVO.ItemUnit itemUnit = Singleton<ItemProxy>.instance.GetItemUnitByItemID((int)filterLuckItemList[i]);
					if (itemUnit == null) {
						//有任何一个无法筛选则引导关闭
						Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
						return;
					}
                }

				// GetWidgetScreenPos fills kScreenPos and size only when it returns true. On false
				// no pointer is triggered, though the step has already moved on if atuoStep was
				// set.
				if (kPanel.GetWidgetScreenPos("style/search/", ref kScreenPos, ref size)) {
					Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, Vector3.zero, size);
				}
				break;
            //勾选风格
            case AvatarMatchStep.Label_0:
                // The filter panel is a separate panel from kPanel and is looked up again in each
                // filter step. If it is absent, the step passes without a pointer.
                AvatarFilterPanel kFilterPanle_0 = SingletonBehaviour<UIManager>.instance.GetPanelComp<AvatarFilterPanel>(UIPath.AvatarFilterPanel);
                if (kFilterPanle_0 != null) {
                    if (kFilterPanle_0.GetWidgetScreenPos("root/content/2/Scroll View/grid/1", ref kScreenPos, ref size)) {
                        Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, Vector3.zero, size);
                    }
                }
                break;

            //勾选幸运
            case AvatarMatchStep.Label_1:
                AvatarFilterPanel kFilterPanle_1 = SingletonBehaviour<UIManager>.instance.GetPanelComp<AvatarFilterPanel>(UIPath.AvatarFilterPanel);
                if (kFilterPanle_1 != null) {
                    if (kFilterPanle_1.GetWidgetScreenPos("root/content/2/Scroll View/grid/4", ref kScreenPos, ref size)) {
                        Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, Vector3.zero, size);
                    }
                }
				break;

            //确定按钮
            case AvatarMatchStep.Label_OK:
                AvatarFilterPanel kFilterPanle_OK = SingletonBehaviour<UIManager>.instance.GetPanelComp<AvatarFilterPanel>(UIPath.AvatarFilterPanel);
                if (kFilterPanle_OK != null) {
                    if (kFilterPanle_OK.GetWidgetScreenPos("root/ok/", ref kScreenPos, ref size)) {
                        Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, Vector3.zero, size);
                    }
                }

                break;

            //服装物品
            case AvatarMatchStep.Avatar1:
			// The four Avatar steps differ only in the grid path segment, 0 through 3, so Avatar3
			// targets ".../grid/2".
			if (kPanel.GetWidgetScreenPos("style/storeroot/goods/list/grid/" + (0).ToString(), ref kScreenPos, ref size)) {
				Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, Vector3.zero, size);
			}
				break;
			case AvatarMatchStep.Avatar2:
			if (kPanel.GetWidgetScreenPos("style/storeroot/goods/list/grid/" + (1).ToString(), ref kScreenPos, ref size)) {
				Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, Vector3.zero, size);
			}
				break;
			case AvatarMatchStep.Avatar3:
			if (kPanel.GetWidgetScreenPos("style/storeroot/goods/list/grid/" + (2).ToString(), ref kScreenPos, ref size)) {
				Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, Vector3.zero, size);
			}
				break;
			case AvatarMatchStep.Avatar4:
			if (kPanel.GetWidgetScreenPos("style/storeroot/goods/list/grid/" + (3).ToString(), ref kScreenPos, ref size)) {
				Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, Vector3.zero, size);
			}
				break;

			//查看评分
            case AvatarMatchStep.AvatarGrade:
			if (kPanel.GetWidgetScreenPos("style/grade/", ref kScreenPos, ref size)) {
				// Unlike the other steps, this one passes (0, 0, 90) as the third argument instead
				// of Vector3.zero.
				Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 90), size);
			}
				break;
			case AvatarMatchStep.Finished:
			Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
                break;
        }
    }
}
