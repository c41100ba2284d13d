using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// Watches item uses in the room: while a role (user or target) plays an action card that allows no
/// moving, CanMove is false for it.
/// </summary>
public class UseItemProxy : MonoBehaviour
{
    /// <summary>How long an action card's action holds the roles in place, in seconds.</summary>
    private const float ACTION_TIME = 3f;

    private readonly Dictionary<long, float> m_LockedUntil = new Dictionary<long, float>();

    public bool CanMove(long roleId)
    {
        float until;
        return !m_LockedUntil.TryGetValue(roleId, out until) || Time.time >= until;
    }

    void PDBUseItemNoti(PDBUseItemNoti noti)
    {
        foreach (OperateItemInfo info in noti.arrOperateItemInfo)
        {
            ActionCardReader.TInfo card = ActionCardReader.instance.GetItem(info.nItemID);
            if (card == null || card.canMove)
            {
                continue;
            }
            m_LockedUntil[noti.nRoleID] = Time.time + ACTION_TIME;
            if (noti.nTargetID != 0)
            {
                m_LockedUntil[noti.nTargetID] = Time.time + ACTION_TIME;
            }
        }
    }
}
