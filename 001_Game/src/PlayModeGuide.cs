/*
 * Runs guides that point at one daily activity entry, chosen by the guide type given to the
 * constructor. Only the TaskBtn step does work. If the daily panel is open, it selects the entry
 * and hooks its button at once; otherwise it goes to the world map and points at the task button.
 * When DailyActivePanel raises its completion event, ListenerNext finds the entry whose id equals
 * the guide type, points at its getBtn, listens for a click and advances GuideProxy. A click runs
 * nextStep, which advances again and ends the guide at step 5 or for RaffTenCionTask.
 */
using RALSAVO;
using System;
using UnityEngine;

public class PlayModeGuide : IGuideImpl
{
    private GuideType m_type;

    public PlayModeGuide(GuideType type)
    {
        // Each instance adds its own handler to this static event, which keeps the instance
        // reachable through DailyActivePanel.
        DailyActivePanel.showDailyPanelCompleteHandler += new Action<GameObject>(this.ListenerNext);
        m_type = type;
    }

    /// <summary>
    /// atuoStep is ignored and step is only read here. Advancing happens through GuideProxy in the
    /// listeners.
    /// </summary>
    public void Next2(ref int step, bool atuoStep = true)
    {
        Vector3 kScreenPos;
        Vector2 size;
        size = new Vector2();
        kScreenPos = new Vector3();
        switch ((MaintaskStep)step)
        {
            case MaintaskStep.TaskBtn:
                // When the daily panel is already open, the entry is selected and ListenerNext is
                // called directly. It is passed null, which it does not use.
                if (SingletonBehaviour<UIManager>.instance.IsPanelActive(UIPath.DailyActivePanel))
                {
                    this.SetnextStepData(m_type);
                    this.ListenerNext(null);
                }
                else
                {
                    Singleton<GuideProxy>.instance.gotoWorldMapAndCloseAll(() =>
                    {
                        Singleton<GuideProxy>.instance.TriggerGuidePointScreen(-1, Vector3.zero, Vector3.zero, new Vector2(1f, 1f), true, string.Empty);
                        WorldMapPanel panel;
                        panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<WorldMapPanel>(UIPath.WorldMapPanel, false);
                        if (panel.GetWidgetScreenPos("UI/LeftMenuComp/LeftMenuComp/TaskBtn", ref kScreenPos, ref size))
                        {
                            Singleton<GuideProxy>.instance.TriggerGuidePointScreen(0, kScreenPos, new Vector3(0f, 0f, 0f), size, true, string.Empty);
                        }
                        this.SetnextStepData(m_type);
                    });
                }
                break;

            case MaintaskStep.back:
                break;
        }
    }

    private void nextStep(GameObject go)
    {
        UIEventListener.Get(go).onClick -= new UIEventListener.VoidDelegate(this.nextStep);
        Singleton<GuideProxy>.instance.step++;
        Singleton<GuideProxy>.instance.Next(true);
        // The guide ends at step 5 for this type, or right after the click, at any step, for
        // RaffTenCionTask.
        if (((Singleton<GuideProxy>.instance.curType == m_type) && (Singleton<GuideProxy>.instance.step == 5)) || (Singleton<GuideProxy>.instance.curType == GuideType.RaffTenCionTask))
        {
            Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
        }
    }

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
        Vector2 size;
        size = new Vector2();
        Vector3 kScreenPos;
        kScreenPos = new Vector3();
        // RaffTenCionTask is accepted as well as the constructor's type, but the entry is still
        // looked up by m_type.
        if ((Singleton<GuideProxy>.instance.curType == m_type) || (Singleton<GuideProxy>.instance.curType == GuideType.RaffTenCionTask))
        {
            DailyActivePanel panel;
            panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<DailyActivePanel>(UIPath.DailyActivePanel, false);
            GameObject dataGameObjectById;
            // Returns without hooking anything when the panel has no entry with this id, so the
            // guide stays on its current step.
            dataGameObjectById = panel.getDataGameObjectById(0, (int)m_type);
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
            // This advance happens as soon as the button is hooked, before the player clicks;
            // nextStep advances once more on the click.
            Singleton<GuideProxy>.instance.step++;
            Singleton<GuideProxy>.instance.Next(true);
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
