/*
 * Guides the player through upgrading a gender-specific avatar item. The flow is a stock
 * pre-check, an opening dialog, the menu and bag buttons, upgrade options in the item tips, the
 * refine panel's level-up and rank-up pages, and a closing dialog. The pre-check ends the guide if
 * any required stack is missing or too small; otherwise it calls GuideProxy.Next. ms_TargetItemId
 * is shared static state: PreCheck sets it to the chip item and Refine later switches it to the
 * level-up item. Pointer steps attach no click handlers here.
 */
using UnityEngine;
using System.Collections.Generic;
using RALSAVO;
using System;
//引导玩家去强化装备
public class AvatarLevelUpGuide : IGuideImpl
{
    /// <summary>
    /// Minimum chip count that PreCheck requires. The chip id itself is chosen by gender from the
    /// next two fields.
    /// </summary>
    static uint _ChipCount = 40u;
    static uint _ChipItemIdMale = 5709u;
    static uint _ChipItemIdFemale = 5710u;
    static uint _LevelUpItemIdMale = 5639u;
    static uint _LevelUpItemIdFemale = 5640u;
    /// <summary>
    /// _materialArray and _materialCountArray are read in parallel by index: item 621 needs at
    /// least 10, 635 at least 20 and 659 at least 15.
    /// </summary>
    static uint[] _materialArray = new uint[] { 621u, 635u, 659u };
    static uint[] _materialCountArray = new uint[] { 10u, 20u, 15u };
    public static int ms_Stage = 10100013;
    /// <summary>
    /// Starts at 0 and is assigned in PreCheck and again in Refine, so which item it names depends
    /// on how far the guide has run.
    /// </summary>
    public static UInt32 ms_TargetItemId = 0;
    public void Next2(ref int step, bool atuoStep)
    {
        Vector2 size = new Vector2();
        Vector3 kScreenPos = new Vector3();


        // With atuoStep the step is advanced before the switch and written back to the caller
        // through ref.
        if (atuoStep)
        {
            step += 1;
        }
        Debug.Log("### Step:" + step);
        switch ((AvatarLevelUpGuideStep)step)
        {
            case AvatarLevelUpGuideStep.PreCheck:
                {
                    //材料检查
                    for (int i = 0; i < _materialArray.Length; ++i)
                    {
                        //根据材料id查找材料是否存在
                        ItemUnit itemUnit = Singleton<ItemProxy>.instance.GetItemUnitByItemID((int)_materialArray[i], true, true, false);
                        // A missing stack or one below its required count ends the guide at once.
                        // For example, 19 of item 635 fails because 20 are needed.
                        if (itemUnit == null)
                        {
                            Singleton<GuideProxy>.instance.curType = (GuideType.TypeNull);
                            return;
                        }
                        if (itemUnit.nQuantity < _materialCountArray[i])
                        {
                            Singleton<GuideProxy>.instance.curType = (GuideType.TypeNull);
                            return;
                        }
                    }

                    var roleGender = SingletonMonoBehaviour<RoleManager>.instance.RoleGender;
                    // Any gender value other than MALE selects the female chip id.
                    if ((long)roleGender == (int)GenderPolicy.MALE)
                    {
                        ms_TargetItemId = _ChipItemIdMale;
                    }
                    else
                    {
                        ms_TargetItemId = _ChipItemIdFemale;
                    }

                    //升级槽是否合法
                    ItemUnit itemUnit1 = Singleton<ItemProxy>.instance.GetItemUnitByItemID((int)ms_TargetItemId, true, true, false);

                    // The chip must exist and number at least 40. Only then does the guide move on
                    // through GuideProxy.Next.
                    if (itemUnit1 == null)
                    {
                        Singleton<GuideProxy>.instance.curType=(GuideType.TypeNull);
                    }
                    else if(itemUnit1.nQuantity < _ChipCount)
                    {
                        Singleton<GuideProxy>.instance.curType = (GuideType.TypeNull);
                    }
                    else
                    {
                        Singleton<GuideProxy>.instance.Next();
                    }
                }
                break;



            case AvatarLevelUpGuideStep.DialogBegin:


                // The callback moves the dialog on until its index reaches 2, then destroys dialog
                // 3300 and advances the guide.
                SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog(3300, delegate
                {
                    if (SingletonMonoBehaviour<DialogMananger>.instance.GetIndex() == 2)
                    {
                        SingletonMonoBehaviour<DialogMananger>.instance.DestroyDialog(3300);
                        Singleton<GuideProxy>.instance.Next();
                    }
                    else
                    {

                        SingletonMonoBehaviour<DialogMananger>.instance.Next();
                    }
                });
                SingletonMonoBehaviour<DialogMananger>.instance.Play(3300);

                break;

            case AvatarLevelUpGuideStep.Menu:
                //点击菜单按钮
                MissionPanel tempPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<MissionPanel>(UIPath.MissionPanel, false);
                // In the pointer steps, a missing panel returns without ending the guide, so no
                // pointer is shown and curType stays set.
                if (tempPanel == null)
                {
                    return;
                }
                if (tempPanel.GetWidgetScreenPos("TopMenu/root/right/MenuBtn", ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                break;

            case AvatarLevelUpGuideStep.Bag:
               //点击界面左侧背包按钮
                LeftMenuPanel leftMenuPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<LeftMenuPanel>(UIPath.RightMenuPanel, false);
                if (leftMenuPanel == null)
                {
                    return;
                }
                if (leftMenuPanel.GetWidgetScreenPos("root/box1/List/Item1/Bag", ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                break;

            case AvatarLevelUpGuideStep.Avatar:

                //打开背包界面并选中第一个升级槽，弹出菜单选择第一个选项升级
                {
                    // Looks the chip up again with all flags false. If it is gone, the guide type
                    // is cleared, but the code does not return, so the bag lookup and pointer
                    // below still run.
                    ItemUnit itemUnit3 = Singleton<ItemProxy>.instance.GetItemUnitByItemID((int)ms_TargetItemId, false, false, false);

                    if (itemUnit3 == null)
                    {
                        Singleton<GuideProxy>.instance.curType=(GuideType.TypeNull);
                    }

                    BagPanel bagPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<BagPanel>(UIPath.BagPanel, false);
                    if (bagPanel == null)
                    {
                        return;
                    }
                    if (bagPanel.GetWidgetScreenPos("bag/goods/bg/list/grid/0/root/table/oproot/op1", ref kScreenPos, ref size))
                    {
                        Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                    }
                }
                break;
            case AvatarLevelUpGuideStep.Refine:

                // From here on ms_TargetItemId names the level-up item, 5639 for male or 5640 for
                // female, instead of the chip.
                if ((long)SingletonMonoBehaviour<RoleManager>.instance.RoleGender == (int)GenderPolicy.MALE)
                {
                    ms_TargetItemId = _LevelUpItemIdMale;
                }
                else
                {
                    ms_TargetItemId = _LevelUpItemIdFemale;
                }

                //点击升级
                ItemTipsPanel itemTipsPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<ItemTipsPanel>(UIPath.ItemTipsPanel, false);
                if (itemTipsPanel == null)
                {
                    return;
                }
                if (itemTipsPanel.GetWidgetScreenPos("root/itemarea/button/button_1_1", ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                break;
            case AvatarLevelUpGuideStep.Bag2:
                BagPanel bagPanel2 = SingletonBehaviour<UIManager>.instance.GetPanelComp<BagPanel>(UIPath.BagPanel, false);
                if (bagPanel2 == null)
                {
                    return;
                }
                // Bag2 points at the first grid entry's root. Bag3 then points at its op1 option,
                // the same widget the Avatar step used.
                if (bagPanel2.GetWidgetScreenPos("bag/goods/bg/list/grid/0/root", ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                break;
            case AvatarLevelUpGuideStep.Bag3:
                BagPanel bagPanel3 = SingletonBehaviour<UIManager>.instance.GetPanelComp<BagPanel>(UIPath.BagPanel, false);
                if (bagPanel3 == null)
                {
                    return;
                }
                if (bagPanel3.GetWidgetScreenPos("bag/goods/bg/list/grid/0/root/table/oproot/op1", ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                break;
            case AvatarLevelUpGuideStep.Make:

                // Reuses the itemTipsPanel variable declared in the Refine case, because a local
                // declared in one switch section is in scope for the whole switch block. It must
                // be assigned here, since Refine's assignment does not run on this path.
                itemTipsPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<ItemTipsPanel>(UIPath.ItemTipsPanel, false);
                if (itemTipsPanel == null)
                {
                    return;
                }
                if (itemTipsPanel.GetWidgetScreenPos("root/itemarea/button/button_2_1", ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                break;
            case AvatarLevelUpGuideStep.LevelUp:


                RefinePanel refinePanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<RefinePanel>(UIPath.RefinePanel, false);
                if (refinePanel == null)
                {
                    return;
                }
                if (refinePanel.GetWidgetScreenPos("root/levelup_page/itemarea/bottom/levelup", ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                break;
            case AvatarLevelUpGuideStep.OpenRankUpPage:


                RefinePanel refinePanel1 = SingletonBehaviour<UIManager>.instance.GetPanelComp<RefinePanel>(UIPath.RefinePanel, false);
                if (refinePanel1 == null)
                {
                    return;
                }
                // OpenRankUpPage points at the rank-up tab. RankUp then points at the button
                // inside the rank-up page.
                if (refinePanel1.GetWidgetScreenPos("root/page_tab2/rankup", ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                break;
            case AvatarLevelUpGuideStep.RankUp:

                RefinePanel refinePanel2 = SingletonBehaviour<UIManager>.instance.GetPanelComp<RefinePanel>(UIPath.RefinePanel, false);
                if (refinePanel2 == null)
                {
                    return;
                }
                if (refinePanel2.GetWidgetScreenPos("root/rankup_page/rankup", ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                break;

            case AvatarLevelUpGuideStep.DialogEnd:


                // Follows the opening dialog's pattern: at index 2, dialog 3302 is destroyed and
                // the guide advances.
                SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog(3302, delegate
                {
                    if (SingletonMonoBehaviour<DialogMananger>.instance.GetIndex() == 2)
                    {
                        SingletonMonoBehaviour<DialogMananger>.instance.DestroyDialog(3302);
                        Singleton<GuideProxy>.instance.Next();
                    }
                    else
                    {

                        SingletonMonoBehaviour<DialogMananger>.instance.Next();
                    }
                });
                SingletonMonoBehaviour<DialogMananger>.instance.Play(3302);
                break;
            case AvatarLevelUpGuideStep.PreFinished:

                // PreFinished shows no UI and advances straight on.
                Singleton<GuideProxy>.instance.Next();
                break;
            case AvatarLevelUpGuideStep.Finished:
                Singleton<GuideProxy>.instance.curType = (GuideType.TypeNull);
                // Finished clears the guide type and asks HintProxy to show its next hint.
                Singleton<HintProxy>.instance.ShowNext(true);

                break;

        }
    }
}
