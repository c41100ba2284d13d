/*
 * Drives a tutorial that starts with a dialog and then highlights, in turn, the welfare button on
 * the world map, the cumulative-login button, that panel's claim button and its close button,
 * before handing over to the main-task guide. Next2 only sets up the step it is given. Each
 * highlighted button gets a click handler that removes itself, increments the GuideProxy step and
 * calls GuideProxy.Next, which leads back here for the following step. If an expected panel is
 * missing, curType is set to TypeNull, which ends the guide.
 */
using UnityEngine;
using System.Collections;
using RALSAVO;
using System.Collections.Generic;

public class ActiveGuide : IGuideImpl
{
    /// <summary>
    /// Here step is only read and atuoStep is ignored. Progress comes only from the click handlers,
    /// which increment the GuideProxy step.
    /// </summary>
    public void Next2(ref int step, bool atuoStep)
    {
        // GetWidgetScreenPos fills these through ref. They are shared by every case, and the
        // dialog callback in the first case captures them too.
        Vector2 size = new Vector2();
        Vector3 kScreenPos = new Vector3();
        switch ((ActiveGuideStep)step)
        {
            case ActiveGuideStep.active:
                Singleton<GuideProxy>.instance.DisableGuidePoint(0);
                Singleton<GuideProxy>.instance.TriggerGuidePointScreen(-1, Vector3.zero, Vector3.zero, new Vector2(1, 1), true, string.Empty);
                // The dialog callback moves the dialog on until GetIndex returns 3. At 3 it points
                // at the welfare button instead, hooks that button's click and destroys dialog
                // 2013.
                SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog(2013, delegate
                {
                    if (SingletonMonoBehaviour<DialogMananger>.instance.GetIndex() == 3)
                    {

                        Singleton<GuideProxy>.instance.TriggerGuidePointScreen(-1, Vector3.zero, Vector3.zero, new Vector2(1, 1), true, string.Empty);
                        WorldMapPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<WorldMapPanel>(UIPath.WorldMapPanel, false);
                        if (panel == null)
                        {
                            // If the world map panel is missing, the whole guide ends rather than
                            // waiting for the panel.
                            Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
                            return;
                        }
                        if (panel.GetWidgetScreenPos("UI/Btns1/panel/grid/WelfareBtn", ref kScreenPos, ref size))
                        {
                            Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                        }
                        // The welfare click goes through nextStep3, which delays the advance by
                        // one frame. The later buttons call nextStep directly.
                        UIEventListener.Get(panel.transform.Find("UI/Btns1/panel/grid/WelfareBtn").gameObject).onClick += new UIEventListener.VoidDelegate(nextStep3);
                        SingletonMonoBehaviour<DialogMananger>.instance.DestroyDialog(2013);

                    }
                    else
                    {
                        SingletonMonoBehaviour<DialogMananger>.instance.Next();
                    }
                });
                SingletonMonoBehaviour<DialogMananger>.instance.Play(2013, delegate { Singleton<GuideProxy>.instance.TriggerGuideHollowAreaScreen(Vector3.zero, new Vector2(3333, 3333)); });

                break;
            case ActiveGuideStep.tabel:
                // Each of these steps records its GuideStage on the role before the panel lookup.
                // So the stage is marked even if the panel turns out to be missing and the guide
                // ends.
                SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint(GuideStage.GUIDE_TABLEIST, true);
                WorldMapPanel panelnext = SingletonBehaviour<UIManager>.instance.GetPanelComp<WorldMapPanel>(UIPath.WorldMapPanel, false);
                if (panelnext == null)
                {
                    Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
                    return;
                }
                if (panelnext.GetWidgetScreenPos("UI/Btns1/panel/box/boxPanel/grid/CumulativeLoginBtn", ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                UIEventListener.Get(panelnext.transform.Find("UI/Btns1/panel/box/boxPanel/grid/CumulativeLoginBtn").gameObject).onClick += new UIEventListener.VoidDelegate(nextStep);
                break;
            case ActiveGuideStep.receive:
                SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint(GuideStage.GUIDE_RECEIVE, true);
                ActivityCumulativeLoginPanel panelnewt = SingletonBehaviour<UIManager>.instance.GetPanelComp<ActivityCumulativeLoginPanel>(UIPath.ActivityCumulativeLogin, false);
                if (panelnewt == null)
                {
                    Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
                    return;
                }
                if (panelnewt.GetWidgetScreenPos("GetBtn", ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                UIEventListener.Get(panelnewt.transform.Find("GetBtn").gameObject).onClick += new UIEventListener.VoidDelegate(nextStep);
                break;
            case ActiveGuideStep.back:
                SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint(GuideStage.GUIDE_RETURN, true);
                ActivityCumulativeLoginPanel panelBack = SingletonBehaviour<UIManager>.instance.GetPanelComp<ActivityCumulativeLoginPanel>(UIPath.ActivityCumulativeLogin, false);
                if (panelBack == null)
                {
                    Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
                    return;
                }
                if (panelBack.GetWidgetScreenPos("close", ref kScreenPos, ref size))
                {
                    Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0, 0, 0), size, true, string.Empty);
                }
                UIEventListener.Get(panelBack.transform.Find("close").gameObject).onClick += new UIEventListener.VoidDelegate(nextStep);
                break;
            case ActiveGuideStep.task:
                // This last step ends the guide, marks GUIDE_TASK and lets MissionProxy check
                // whether a main-task guide should start.
                Singleton<GuideProxy>.instance.curType = (GuideType.TypeNull);
                SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint(GuideStage.GUIDE_TASK,true);
                Singleton<MissionProxy>.instance.CheckMainTaskGuide();
                break;
        }
    }


    /// <summary>
    /// Waits one frame with yield return null, so the step change happens after the current click
    /// has been handled. If the button object is gone by then, the handler is neither removed nor
    /// is the guide advanced.
    /// </summary>
    System.Collections.IEnumerator nextStep2(GameObject go)
    {
        yield return null;
        if (go == null)
        {
            yield break;
        }
        // A new delegate instance can be used for removal because delegates compare equal by
        // target and method. This removes the handler that was added earlier for this object.
        UIEventListener.Get(go).onClick -= new UIEventListener.VoidDelegate(nextStep3);
        Singleton<GuideProxy>.instance.step++;
        Singleton<GuideProxy>.instance.Next();
    }

    public void nextStep3(GameObject go)
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(nextStep2(go));
    }
    /// <summary>
    /// Shared handler for the table, receive and back buttons. It removes itself so a second click
    /// cannot advance again, then bumps the GuideProxy step and runs the next step.
    /// </summary>
    public void nextStep(GameObject go)
    {
        UIEventListener.Get(go).onClick -= new UIEventListener.VoidDelegate(nextStep);
        Singleton<GuideProxy>.instance.step++;
        Singleton<GuideProxy>.instance.Next();
    }


}
