/*
 * Runs the main task guide one step at a time. Next2 advances the step passed by reference when
 * atuoStep is true, then runs the action for the new step. The steps open an unlock hint, move to
 * the world map and point at the task button, point at the daily panel's close button, then play a
 * dialog before ending the guide. Moving between steps relies on click listeners on highlighted
 * buttons (nextStep) and dialog callbacks, which change GuideProxy.step and call GuideProxy.Next
 * again. SetnextStepData tells DailyActiveProxy which entry to open, using the guide type as its
 * id.
 */
using RALSAVO;
using System;
using UnityEngine;

public class MaintaskGuide : IGuideImpl
{
    /// <summary>
    /// step is passed by reference, so the increment made here is seen by the caller. With atuoStep
    /// false the current step is run again without advancing.
    /// </summary>
    public void Next2(ref int step, bool atuoStep = true)
    {
        // These locals are filled through ref by GetWidgetScreenPos. They are also captured by the
        // lambdas below, which run later and write to the same variables.
        Vector3 kScreenPos;
        Vector2 size;
        size = new Vector2();
        kScreenPos = new Vector3();
        if (atuoStep)
        {
            step++;
        }
        switch ((MaintaskStep)step)
        {
            case MaintaskStep.NoticeBox:
                // Only the first OpenModuleTable entry with ModuleID 1 is used: the inner break
                // leaves the loop after it, and the outer break leaves the switch.
                foreach (UnLockListVo vo in Singleton<OpenModuleTable>.instance.datas)
                {
                    if (vo.ModuleID == 1)
                    {
                        GameUIStack stack;
                        stack = new GameUIStack();
                        // option is converted to the task id; Convert.ToInt32 throws if option is
                        // text that is not a number.
                        stack._TaskID = Convert.ToInt32(vo.option);
                        UnLockHint hint;
                        hint = new UnLockHint();
                        hint.vo = stack;
                        hint.m_eHintType = NoticType.ShowUnLockPanel;
                        hint.info = vo;
                        Singleton<HintProxy>.instance.Register(hint, false);
                        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<HintProxy>.instance.TriggerShow(NoticType.ShowUnLockPanel, 0.5f));
                        break;
                    }
                }
                break;

            case MaintaskStep.TaskBtn:
                // Everything after reaching the world map runs in this callback, so the case
                // returns before any guide point is set.
                Singleton<GuideProxy>.instance.gotoWorldMapAndCloseAll(() =>
                {
                    Singleton<GuideProxy>.instance.DisableGuidePoint(0);
                    Singleton<GuideProxy>.instance.TriggerGuideHollowAreaScreen(Vector3.zero, new Vector2(3333f, 3333f));
                    // If this task is present with state 1, the guide points at the task button
                    // directly. Otherwise a dialog plays first, and the pointer appears when the
                    // dialog reaches index 1.
                    if (Singleton<MissionProxy>.instance.mainTaskDic.ContainsKey(0x1343a41) && (Singleton<MissionProxy>.instance.mainTaskDic[0x1343a41].state == 1))
                    {
                        SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint((GuideStage)21413, true);
                        Singleton<GuideProxy>.instance.TriggerGuidePointScreen(-1, Vector3.zero, Vector3.zero, new Vector2(1f, 1f), true, string.Empty);
                        WorldMapPanel comp;
                        comp = SingletonBehaviour<UIManager>.instance.GetPanelComp<WorldMapPanel>(UIPath.WorldMapPanel, false);
                        // If the button's screen position cannot be read, the pointer is not
                        // placed, but the daily entry data is still set.
                        if (comp.GetWidgetScreenPos("UI/LeftMenuComp/LeftMenuComp/TaskBtn", ref kScreenPos, ref size))
                        {
                            Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0f, 0f, 0f), size, true, string.Empty);
                        }
                        // The daily panel opened from the task button will select the entry whose
                        // id equals this guide type.
                        this.SetnextStepData(GuideType.MaintaskGui);
                    }
                    else
                    {
                        // Each dialog callback either moves to the next line or, at index 1,
                        // points at the task button and destroys the dialog. Play starts the
                        // dialog only after it has been created.
                        SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog(0x7dc, () =>
                        {
                            if (SingletonMonoBehaviour<DialogMananger>.instance.GetIndex() == 1)
                            {
                                Singleton<GuideProxy>.instance.TriggerGuidePointScreen(-1, Vector3.zero, Vector3.zero, new Vector2(1f, 1f), true, string.Empty);
                                WorldMapPanel panel;
                                panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<WorldMapPanel>(UIPath.WorldMapPanel, false);
                                if (panel.GetWidgetScreenPos("UI/LeftMenuComp/LeftMenuComp/TaskBtn", ref kScreenPos, ref size))
                                {
                                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0f, 0f, 0f), size, true, string.Empty);
                                }
                                this.SetnextStepData(GuideType.MaintaskGui);
                                SingletonMonoBehaviour<DialogMananger>.instance.DestroyDialog(0x7dc);
                            }
                            else
                            {
                                SingletonMonoBehaviour<DialogMananger>.instance.Next();
                            }
                        }, null, true, true);
                        SingletonMonoBehaviour<DialogMananger>.instance.Play(0x7dc, null);
                    }
                });
                break;

            case MaintaskStep.back:
                SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint((GuideStage)21414, true);
                DailyActivePanel panel2;
                panel2 = SingletonBehaviour<UIManager>.instance.GetPanelComp<DailyActivePanel>(UIPath.DailyActivePanel, false);
                // The daily panel must already be open here, since its component is used without a
                // null check.
                if (panel2.GetWidgetScreenPos("closebtn", ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0f, 0f, 0f), size, true, string.Empty);
                }
                // A click on close runs nextStep, which increments GuideProxy.step itself and
                // calls Next(false).
                UIEventListener.Get(panel2.transform.Find("closebtn").gameObject).onClick += new UIEventListener.VoidDelegate(this.nextStep);
                break;

            case MaintaskStep.back2:
                SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint((GuideStage)21415, true);
                Singleton<GuideProxy>.instance.DisableGuidePoint(0);
                Singleton<GuideProxy>.instance.TriggerGuideHollowAreaScreen(Vector3.zero, new Vector2(3333f, 3333f));
                SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog(0x7da, () =>
                {
                    // At dialog index 2 the guide moves on through Next(true) and the dialog is
                    // destroyed. Earlier lines advance through the Lua Next call.
                    if (SingletonMonoBehaviour<DialogMananger>.instance.GetIndex() == 2)
                    {
                        Singleton<GuideProxy>.instance.Next(true);
                        SingletonMonoBehaviour<DialogMananger>.instance.DestroyDialog(0x7da);
                    }
                    else
                    {
                        SingletonMonoBehaviour<DialogMananger>.instance.CallLua("Next", new object[0]);
                    }
                }, null, true, true);
                SingletonMonoBehaviour<DialogMananger>.instance.Play(0x7da, null);
                break;

            case MaintaskStep.end:
                // Clearing curType ends the guide; the sign panel hint is triggered afterwards.
                Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<HintProxy>.instance.TriggerShow(NoticType.ShowSignPanel, 0.2f));
                SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint((GuideStage)21601, true);
                break;
        }
    }

    private void nextStep(GameObject go)
    {
        // The listener removes itself first, so a second click cannot advance the guide twice.
        // Delegates for the same method and target compare equal, so -= removes the one that was
        // added.
        UIEventListener.Get(go).onClick -= new UIEventListener.VoidDelegate(this.nextStep);
        Singleton<GuideProxy>.instance.step++;
        Singleton<GuideProxy>.instance.Next(false);
        // Step 5 of the main task guide is the last, so curType is reset there.
        if ((Singleton<GuideProxy>.instance.curType == GuideType.MaintaskGui) && (Singleton<GuideProxy>.instance.step == 5))
        {
            Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
        }
    }

    /// <summary>
    /// Builds the daily panel request with tab 0 and the guide type as the entry id.
    /// </summary>
    private void SetnextStepData(GuideType type)
    {
        DailyActiveProxy.openDailyData data;
        data = new DailyActiveProxy.openDailyData();
        data.tabIndex = 0;
        data.id = (int)type;
        Singleton<DailyActiveProxy>.instance.SetOpenDailyData(data);
    }

    private void ListenerNext(GameObject go)
    {
        SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint((GuideStage)21402, true);
        Vector2 size;
        size = new Vector2();
        Vector3 kScreenPos;
        kScreenPos = new Vector3();
        if (Singleton<GuideProxy>.instance.curType == GuideType.MaintaskGui)
        {
            DailyActivePanel panel;
            panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<DailyActivePanel>(UIPath.DailyActivePanel, false);
            GameObject dataGameObjectById;
            dataGameObjectById = panel.getDataGameObjectById(0, 0x1343a41);
            if (dataGameObjectById == null)
            {
                return;
            }
            GameObject gameObject;
            gameObject = dataGameObjectById.transform.Find("getBtn").gameObject;
            if (BasePanel.GetWidgetScreenPos(gameObject.transform, ref kScreenPos, ref size, null))
            {
                Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0f, 0f, 0f), size, true, string.Empty);
            }
            UIEventListener.Get(gameObject).onClick += new UIEventListener.VoidDelegate(this.nextStep);
        }
    }

    private void Error()
    {
        if (SingletonBehaviour<GameManager>.instance.state != GameState.WorldMap)
        {
            SingletonBehaviour<GameManager>.instance.SetState(GameState.WorldMap);
        }
        SingletonBehaviour<UIManager>.instance.DestroyAllPanel(new string[] { UIPath.WorldMapPanel });
        Singleton<GuideProxy>.instance.step = 2;
        Singleton<GuideProxy>.instance.Next(true);
    }
}
