/*
 * Keeps the message board of one garden host: it fetches the host's messages from the relation
 * server, holds them sorted by serial number from highest to lowest and capped at 50, and feeds
 * them to the MessageBoardPanel scroll list. The constructor wires static actions on
 * MessageBoardPanel and GardenMessage and a server notification handler, so user actions and
 * server pushes for the board all land in this singleton. Adding or deleting a message sends a
 * request and restarts the fetch. Server notifications for the current host add or remove single
 * entries. OpenMessage binds the list to the panel once both the panel and the fetch are ready.
 */
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

public class MessageBoardProxy : Singleton<MessageBoardProxy>
{
    /// <summary>
    /// Role id of the local player, read once when the singleton is built; it decides m_IsHost for
    /// each message.
    /// </summary>
    private long m_RoleId = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
    public MessageBoardPanel panel;
    private long m_HostId;
    private List<GardenMessageVo> GardenMessageVos = new List<GardenMessageVo>();
    /// <summary>
    /// Upper bound on kept messages; after sorting, entries beyond this index are dropped.
    /// </summary>
    private int message_Max = 50;

    public Coroutine m_MessageBoardCoroutine;
    public Coroutine m_MessageAddCoroutine;
    public Coroutine m_MessageDeleteCoroutine;

    public MessageBoardProxy()
    {
        RegisterEvent();
    }

    public void RegisterEvent()
    {
        MessageBoardPanel.Action_Exit = Action_Exit;
        MessageBoardPanel.Action_AddMsg = Action_AddMsg;
        GardenMessage.Action_Delete = Action_Delete;
        GardenMessage.Action_Message = Action_Message;

        SingletonBehaviour<NetworkManager>.instance.Register(System.Convert.ToUInt16(MSGID_RELATIONSERVER.MSG_RLS_GARDEN_GET_MSG_NOTI), NOTI_GARDENGETMSG);
    }

    /// <summary>
    /// Handles a server push for a board change. Notifications for another host, or ones arriving
    /// while no panel is set, are ignored. Flag 0 removes the first entry with the same serialNum,
    /// flag 1 adds the message and trims the list to message_Max, and other flags change nothing.
    /// </summary>
    private void NOTI_GARDENGETMSG(object noti_)
    {
        int DrawDeIndex = GardenMessageVos.Count;

        RLSGardenGetMsgNoti noti = noti_ as RLSGardenGetMsgNoti;


        if (noti.nRoleID != m_HostId) return;

        if (panel == null)
            return;

        GardenMessageVo vo = new GardenMessageVo();
        vo.serialNum = noti.msg.serialNum;
        vo.time = noti.msg.time;
        vo.fromId = noti.msg.fromId;
        vo.toId = noti.msg.toId;
        vo.m_content = noti.msg.content;
        // m_IsHost is true on the viewer's own board, or for a message the viewer sent on someone
        // else's board.
        vo.m_IsHost = (m_HostId == m_RoleId || vo.fromId == m_RoleId) ? true : false;
        switch (noti.flag)
        {
            //删除消息
            case 0:
                for (int i = 0; i < DrawDeIndex; i++)
                {
                    if (vo.serialNum == GardenMessageVos[i].serialNum)
                    {
                        GardenMessageVos.RemoveAt(i);
                        break;
                    }
                }
                GardenMessageVos.Sort(Sort_GardenMessage);

                panel.m_SrcList.ResetContent(GardenMessageVos.Count);
                break;
            //新增消息
            case 1:
                GardenMessageVos.Add(vo);
                GardenMessageVos.Sort(Sort_GardenMessage);
                if (GardenMessageVos.Count > message_Max)
                {
                    int Count = GardenMessageVos.Count;
                    for (int i = Count - 1; i >= message_Max; i--)
                        GardenMessageVos.RemoveAt(i);
                }
                panel.m_SrcList.ResetContent(GardenMessageVos.Count);
                panel.ResetMessageText();
                break;
        }
    }

    /// <summary>
    /// Whichever finishes later binds the list: the panel-load callback calls OpenMessage only if
    /// no fetch is pending, and MessageBoard calls it itself when its fetch completes.
    /// </summary>
    public void ShowBoard(long hostid)
    {
        m_HostId = hostid;
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<MessageBoardPanel>(UIPath.MessageBoardPanel,
            (MessageBoardPanel go) => { if (m_MessageBoardCoroutine == null) OpenMessage(); });

        Init();
    }

    private void Action_Exit()
    {
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.MessageBoardPanel);
        panel = null;
    }

    private void Action_Delete(int index)
    {
        if (panel == null)
            return;

        // Init clears the list and starts a new fetch before the delete request goes out. The
        // argument is passed on as the serial number to delete.
        Init();
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(MessageDelete(index));
    }

    private void Action_AddMsg(uint id, string content)
    {
        // Only an exactly empty string is rejected, with the "Message_NotNull" text.
        if (content == string.Empty)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("Message_NotNull"));
            return;
        }

        Init();
        // Any add coroutine still running from an earlier send is stopped, so only the latest add
        // request is awaited.
        if (m_MessageAddCoroutine != null)
        {
            SingletonMonoBehaviour<CoroutineProvider>.instance.StopCoroutine(m_MessageAddCoroutine);
        }

        m_MessageAddCoroutine = SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(MessageAdd(id, content));
    }

    private void Action_Message(uint selectId, string selectName)
    {
        if (panel == null)
            return;

        panel.ShowMessageText(selectName, selectId);
    }

    public void OpenMessage()
    {
        panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<MessageBoardPanel>(UIPath.MessageBoardPanel);
        if (panel == null)
            return;

        panel.m_Srcs.Action_ShowItems = ShowMessage;
        panel.m_SrcList.ResetContent(GardenMessageVos.Count, false);
    }

    /// <summary>
    /// Clears the list and restarts the fetch. Any fetch still in progress is stopped first, so it
    /// no longer adds to the list.
    /// </summary>
    void Init()
    {
        GardenMessageVos.Clear();

        if (m_MessageBoardCoroutine != null)
        {
            SingletonMonoBehaviour<CoroutineProvider>.instance.StopCoroutine(m_MessageBoardCoroutine);
        }
        m_MessageBoardCoroutine = SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(MessageBoard());
    }


    IEnumerator MessageBoard()
    {
        RLSGardenGetMsgReq req = new RLSGardenGetMsgReq();
        req.nRoleID = m_HostId;

        WaitForResp<RLSGardenGetMsgReq, RLSGardenGetMsgResp> net = new WaitForResp<RLSGardenGetMsgReq, RLSGardenGetMsgResp>(req,false);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        // On a network error the list stays empty and m_MessageBoardCoroutine keeps its value, so
        // the panel-load callback does not call OpenMessage either.
        if (net.error == null)
        {
            for (int i = 0; i < net.resp.arrMessage.Count; i++)
            {
                GardenMessageVo vo = new GardenMessageVo();
                vo.serialNum = net.resp.arrMessage[i].serialNum;
                vo.time = net.resp.arrMessage[i].time;
                vo.fromId = net.resp.arrMessage[i].fromId;
                vo.toId = net.resp.arrMessage[i].toId;
                vo.m_content = net.resp.arrMessage[i].content;
                vo.m_IsHost = (m_HostId == m_RoleId || vo.fromId == m_RoleId) ? true : false;
                GardenMessageVos.Add(vo);
            }

            GardenMessageVos.Sort(Sort_GardenMessage);

            // Trimming from the end after the sort keeps the highest serial numbers. For example,
            // with 53 messages, indexes 52, 51 and 50 are removed and 50 remain.
            if (GardenMessageVos.Count > message_Max)
            {
                int Count = GardenMessageVos.Count;
                for (int i = Count - 1; i >= message_Max; i--)
                    GardenMessageVos.RemoveAt(i);
            }
            m_MessageBoardCoroutine = null;
            OpenMessage();
        }
    }

    IEnumerator MessageAdd(uint m_toID, string m_content)
    {
        RLSGardenAddMsgReq req = new RLSGardenAddMsgReq();
        req.nRoleID = m_HostId;
        req.toID = m_toID;
        req.content = m_content;

        WaitForResp<RLSGardenAddMsgReq, RLSGardenAddMsgResp> net = new WaitForResp<RLSGardenAddMsgReq, RLSGardenAddMsgResp>(req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
    }

    IEnumerator MessageDelete(int m_serialNum)
    {
        RLSGardenDelMsgReq req = new RLSGardenDelMsgReq();
        req.nRoleID = m_HostId;
        req.serialNum = m_serialNum;

        WaitForResp<RLSGardenDelMsgReq, RLSGardenDelMsgResp> net = new WaitForResp<RLSGardenDelMsgReq, RLSGardenDelMsgResp>(req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
    }

    /// <summary>
    /// Scroll-list callback that fills one row; indexes outside the list are skipped.
    /// </summary>
    void ShowMessage(WrapContentImpl<GardenMessage> impl, int index, int deIndex)
    {
        if (index < 0 || index >= GardenMessageVos.Count)
            return;

        impl.SetItem(index, GardenMessageVos[index]);
    }

    /// <summary>
    /// Orders by serialNum descending, so larger serial numbers come first in the list.
    /// </summary>
    int Sort_GardenMessage(GardenMessageVo x, GardenMessageVo y)
    {
        if (x == null || y == null) return -1;
        if (x.serialNum > y.serialNum)
        {
            return -1;
        }
        else
        {
            return 1;
        }
    }
}
