using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The bind tab's prize part of the invite campaign: the tiers of the invite-bind activity, where
/// the row with a code input binds the typed friend's invite code.
/// </summary>
public class InvitePrizePart : OldFriendBasePart
{
    public List<OldFriendRender> Renders = new List<OldFriendRender>();

    private void Awake()
    {
        foreach (OldFriendRender render in Renders)
        {
            if (render.passWordInput != null)
            {
                OldFriendRender bindRow = render;
                EventDelegate.Add(bindRow.GetBtn.onClick, () => Bind(bindRow));
            }
        }
    }

    private void Bind(OldFriendRender row)
    {
        long code;
        if (Singleton<OldFriendProxy_A2>.instance.usedCode > 0 || !long.TryParse(row.passWordInput.value, out code))
        {
            return;
        }
        Singleton<OldFriendProxy_A2>.instance.BindCode(code);
    }

    /// <summary>
    /// One render per tier, in order; spare renders are hidden.
    /// </summary>
    public void SetData(ActInfo act)
    {
        CheckRedPoint(act, PointTypeKey.ActSubType_InviteBind);
        for (int i = 0; i < Renders.Count; i++)
        {
            if (i < act.ActDetailList.Count)
            {
                Renders[i].SetData(act.key, act.ActDetailList[i]);
            }
            else
            {
                Utility.Hide(Renders[i].gameObject);
            }
        }
    }
}
