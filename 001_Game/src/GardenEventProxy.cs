/*
 * Fetches garden events from the server and shows them in the two wrap lists of GardenEventPanel.
 * start hooks the panel's show and exit actions, opens the panel asynchronously and then shows tab
 * 1. Choosing tab 1 or 2 selects the tab and restarts a coroutine on CoroutineProvider. That
 * coroutine sends the request, rebuilds m_InteractVos or m_GatherVos from the response, sorts them
 * by descending serial number and resets the list. The row callbacks then fill each visible row by
 * index. Tab 0 does nothing, and a failed response leaves the lists and panel unchanged.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GardenEventProxy : Singleton<GardenEventProxy>
{
    private GardenEventPanel m_panel;
    /// <summary>
    /// Running request handles, kept so a new request for the same tab stops the previous one
    /// first.
    /// </summary>
    public Coroutine m_InteractCoroutine;
    public Coroutine m_GardenEventCoroutine;
    public List<InteractItemVo> m_InteractVos = new List<InteractItemVo>();
    public List<GatherItemVo> m_GatherVos = new List<GatherItemVo>();

    public GardenEventProxy()
    {

    }

    public void RegisterEvent()
    {
        // Plain assignment replaces any earlier handlers, so calling this again does not stack
        // them.
        GardenEventPanel.Action_Show = Action_Show;
        GardenEventPanel.Action_Exit = Action_Exit;
    }

    void Action_Interact()
    {
        if (m_panel == null)
        {
            return;
        }

        // The tab is selected before the request, so it changes even if the request fails.
        m_panel.Select(1);
        if (m_InteractCoroutine != null)
        {
            CoroutineProvider.instance.StopCoroutine(m_InteractCoroutine);
        }
        m_InteractCoroutine = CoroutineProvider.instance.StartCoroutine(Interact());
    }

    void Action_GatherEvent()
    {
        if (m_panel == null)
        {
            return;
        }

        m_panel.Select(2);

        if (m_GardenEventCoroutine != null)
        {
            CoroutineProvider.instance.StopCoroutine(m_GardenEventCoroutine);
        }

        m_GardenEventCoroutine = CoroutineProvider.instance.StartCoroutine(GardenEvent());
    }

    void ShowInteractContent()
    {
        if (m_panel == null)
        {
            return;
        }

        // Assigning the row callback before ResetContent means rows requested by the reset are
        // filled from m_InteractVos.
        m_panel.m_imp.Action_ShowItems = ShowInteract;
        m_panel.interact_list.ResetContent(m_InteractVos.Count, true, false);
    }

    void ShowInteract(WrapContentImpl<InteractItem> impl, int index, int deindex)
    {
        // Guards against stale indexes: with 3 items, index 3 or -1 leaves the row untouched.
        if (index < 0 || index >= m_InteractVos.Count)
        {
            return;
        }

        impl.SetItem(index, m_InteractVos[index]);
    }

    void ShowGardenEventContent()
    {
        if (m_panel == null)
        {
            return;
        }

        m_panel.n_imp.Action_ShowItems = ShowGardenEvent;
        m_panel.gather_list.ResetContent(m_GatherVos.Count, true, false);
    }

    void ShowGardenEvent(WrapContentImpl<GatherItem> impl, int index, int deindex)
    {
        if (index < 0 || index >= m_GatherVos.Count)
        {
            return;
        }

        impl.SetItem(index, m_GatherVos[index]);
    }

    public void start()
    {
        // Registered before the panel opens, so its show and exit actions already reach this
        // proxy.
        RegisterEvent();
        // The panel is there once its Start has run: the interaction list is asked for then.
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<GardenEventPanel>(UIPath.GardenEventPanel, (panel) =>
        {
            m_panel = panel;
            Action_Show(1);
        });
    }

    public void Action_Exit()
    {
        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GardenEventPanel>(UIPath.GardenEventPanel, false);
        if (panel != null)
        {
            // Destroys the panel only when one is found.
            SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.GardenEventPanel, false, true, true);
        }
    }

    void Action_Show(int index)
    {
        switch (index)
        {
            case 0: // 传闻
                break;
            case 1: // 互动
                Action_Interact();
                break;
            case 2: // 收获
                Action_GatherEvent();
                break;
        }
    }

    IEnumerator Interact()
    {
        var req = new RALSAVO.RLSGardenInterEventReq();

        var net = new WaitForResp<RALSAVO.RLSGardenInterEventReq, RALSAVO.RLSGardenInterEventResp>(req, false);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        RespErrorType? error = net.error;
        if (error == null)
        {
            int length = net.resp.arrEventInfo.Count;
            // Cleared only after a successful response, so a failed request keeps the previous
            // list.
            m_InteractVos.Clear();
            for (int i = 0; i < length; i++)
            {
                var item = new InteractItemVo();
                item.serialNum = net.resp.arrEventInfo[i].serialNum;
                item.eventTime = net.resp.arrEventInfo[i].eventTime;
                item.roleId = net.resp.arrEventInfo[i].nRoleID;

                // Single and "all" variants share the thing string and differ only in thing_type,
                // 1–3 against 4–6. An unlisted type keeps the item's default values and is still
                // added.
                switch (net.resp.arrEventInfo[i].type)
                {
                    case RALSAVO.GardenEventType.DefaultEvent:
                        item.thing_type = 0;
                        break;
                    case RALSAVO.GardenEventType.WaterOne:
                        item.thing_type = 1;
                        item.thing = "water";
                        break;
                    case RALSAVO.GardenEventType.SpeedupOne:
                        item.thing_type = 2;
                        item.thing = "speedup";
                        break;
                    case RALSAVO.GardenEventType.ReapOne:
                        item.thing_type = 3;
                        item.thing = "reap";
                        break;
                    case RALSAVO.GardenEventType.WaterAll:
                        item.thing_type = 4;
                        item.thing = "water";
                        break;
                    case RALSAVO.GardenEventType.SpeedupAll:
                        item.thing_type = 5;
                        item.thing = "speedup";
                        break;
                    case RALSAVO.GardenEventType.ReapAll:
                        item.thing_type = 6;
                        item.thing = "reap";
                        break;
                    default:
                        break;
                }
                // Default events are mapped, then dropped here and never listed.
                if (net.resp.arrEventInfo[i].type == RALSAVO.GardenEventType.DefaultEvent)
                {
                    continue;
                }
                m_InteractVos.Add(item);
            }
            m_InteractVos.Sort(Sort_InteractEvent);
            ShowInteractContent();
        }
    }

    IEnumerator GardenEvent()
    {
        var req = new RALSAVO.RLSGardenReapEventReq();
        var net = new WaitForResp<RALSAVO.RLSGardenReapEventReq, RALSAVO.RLSGardenReapEventResp>(req, false);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        RespErrorType? error = net.error;
        if (error == null)
        {
            int length = net.resp.arrEventInfo.Count;
            m_GatherVos.Clear();
            for (int i = 0; i < length; i++)
            {
                uint value = net.resp.arrEventInfo[i].fruitNum;

                var item = new GatherItemVo();
                item.serialNum = net.resp.arrEventInfo[i].serialNum;
                item.eventTime = net.resp.arrEventInfo[i].eventTime;
                item.seedId = net.resp.arrEventInfo[i].seedId;
                item.fruitId = net.resp.arrEventInfo[i].fruitId;
                // The raw fruit count is turned into display text using the fruit's item
                // definition.
                item.fruitNum = StoreProxy.GetItemQuantityString(Singleton<ItemReader>.instance.GetItem(item.fruitId), value);
                item.isTreasure = net.resp.arrEventInfo[i].isTreasure;
                m_GatherVos.Add(item);
            }
            m_GatherVos.Sort(Sort_GatherEvent);
            ShowGardenEventContent();
        }
    }

    private int Sort_InteractEvent(InteractItemVo x, InteractItemVo y)
    {
        // A null on either side returns -1; otherwise higher serial numbers come first, so serial
        // 7 sorts before serial 3, and equal serials compare as 0.
        if (x == null || y == null)
            return -1;
        if (x.serialNum == y.serialNum)
            return 0;
        return x.serialNum > y.serialNum ? -1 : 1;
    }

    private int Sort_GatherEvent(GatherItemVo x, GatherItemVo y)
    {
        // Same ordering as the interaction list: newest serial first.
        if (x == null || y == null)
            return -1;
        if (x.serialNum == y.serialNum)
            return 0;
        return x.serialNum > y.serialNum ? -1 : 1;
    }
}
