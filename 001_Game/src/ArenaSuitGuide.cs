/*
 * Guides the player through setting up an arena outfit. It plays an opening dialog, then points at
 * the fitting-room button, the bag's suit tab and the first multi-suit plan slot. It ends with a
 * closing dialog and a per-role flag saved at Finished. The dialog steps advance through
 * GuideProxy.Next from their callbacks. The pointer steps attach no click handlers here.
 */
using System;
using UnityEngine;
//创建组合

public class ArenaSuitGuide : IGuideImpl
{
    public static UInt32 ms_TargetItemId = 0;
    public void Next2(ref int step, bool atuoStep)
    {
        Vector2 size = new Vector2();
        Vector3 kScreenPos = new Vector3();

        // With atuoStep the step goes up by one before the switch, and because step is passed by
        // ref the caller sees the new value. For example, step 2 with atuoStep true is handled as
        // case 3.
        if (atuoStep)
        {
            step += 1;
        }
        switch ((ArenaSuitStep)step)
        {
            case ArenaSuitStep.DialogBegin:
                // When the dialog reaches index 1, the guide is advanced before the dialog, so the
                // next guide step is set up while the dialog moves on.
                SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog(3410, delegate {
                    if (SingletonMonoBehaviour<DialogMananger>.instance.GetIndex() == 1)
                    {
                        Singleton<GuideProxy>.instance.Next();
                        SingletonMonoBehaviour<DialogMananger>.instance.Next();
                    }
                });
                SingletonMonoBehaviour<DialogMananger>.instance.Play(3410);
                break;
            case ArenaSuitStep.Bag:
                ArenaPanel bagPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<ArenaPanel>(UIPath.ArenaPanel, false);
                // A missing panel returns without ending the guide and without placing a pointer.
                if (bagPanel == null)
                {
                    return;
                }
                if (bagPanel.GetWidgetScreenPos("root/leftBox/FittingRoomBtn", ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                break;
            case ArenaSuitStep.MultiSuitBtn:
                BagPanel bagPanel1 = SingletonBehaviour<UIManager>.instance.GetPanelComp<BagPanel>(UIPath.BagPanel, false);
                if (bagPanel1 == null)
                {
                    return;
                }
                if (bagPanel1.GetWidgetScreenPos("bag/suit", ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                break;
            case ArenaSuitStep.ArenaSuit:
                MultiSuitPlanPanel bagPanel2 = SingletonBehaviour<UIManager>.instance.GetPanelComp<MultiSuitPlanPanel>(UIPath.MultiSuitPlanPanel, false);
                if (bagPanel2 == null)
                {
                    return;
                }
                if (bagPanel2.GetWidgetScreenPos("suitsRoot/list/grid/1", ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                break;
            case ArenaSuitStep.DialogEnd:

                // The screen is locked and pointer 0 is removed before the closing dialog. This
                // way the pointer from the multi-suit step does not stay on screen during the
                // dialog.
                Singleton<GuideProxy>.instance.TryLockAllScreen();
                Singleton<GuideProxy>.instance.DisableGuidePoint(0);

                SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog(3411, delegate
                {
                    if (SingletonMonoBehaviour<DialogMananger>.instance.GetIndex() == 1)
                    {
                        Singleton<GuideProxy>.instance.TryLockAllScreen();
                        Singleton<GuideProxy>.instance.Next();
                        SingletonMonoBehaviour<DialogMananger>.instance.Next();
                    }
                });
                SingletonMonoBehaviour<DialogMananger>.instance.Play(3411);

                break;

            case ArenaSuitStep.Finished:
                Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
                Singleton<HintProxy>.instance.ShowNext(true);
                // Stores 1 under Arena_Suit_Guide, scoped by the role id, so the completion mark
                // applies to this role only.
                Util.SetInt("Arena_Suit_Guide", 1, SingletonMonoBehaviour<RoleManager>.instance.RoleId.ToString());
                break;

        }
    }

}
