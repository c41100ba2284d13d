using System.Collections;
using System.Text;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The tooltip over a lobby room: asks the server who is in the room and lists them (name and level).
/// </summary>
public class RoomPlayerListTips : UIBaseTooltips
{
    public UILabel m_PlayerList;

    private int m_RoomIndex = -1;

    public void SetRoomId(int roomIndex)
    {
        m_RoomIndex = roomIndex;
        m_PlayerList.text = string.Empty;
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(GetRoomTipsNet(roomIndex));
    }

    IEnumerator GetRoomTipsNet(int roomIndex)
    {
        var req = new GASGetRoomTipsReq();
        req.nRoomIndex = roomIndex;
        var net = new WaitForResp<GASGetRoomTipsReq, GASGetRoomTipsResp>(req);
        net.showError = false;
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        // The tooltip may show another room by the time the answer comes.
        if (net.error != null || net.resp.nErrorCode != 0 || roomIndex != m_RoomIndex || this == null)
        {
            yield break;
        }
        StringBuilder sb = new StringBuilder();
        foreach (RoleRoomTipsInfo role in net.resp.arrRoleList)
        {
            if (sb.Length > 0)
            {
                sb.Append('\n');
            }
            sb.Append(role.szRoleName).Append("  Lv.").Append(role.nLevel);
        }
        m_PlayerList.text = sb.ToString();
    }
}
