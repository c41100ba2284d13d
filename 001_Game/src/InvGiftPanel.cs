using System;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// Page of the invite-code activity: the player's own invite code (made on request), buttons to
/// bind a friend's code and to list the invited friends, and the prize tiers of the activity.
/// </summary>
public class InvGiftPanel : ActGiftPanel
{
    public UILabel m_InvCode;
    public GameObject m_GenerateBtn;
    public GameObject m_BindBtn;
    public GameObject m_InvFriendBtn;

    public static event Action Action_bind;
    public static event Action Action_InvFriend;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_BindBtn).onClick = go =>
        {
            if (Action_bind != null)
            {
                Action_bind();
            }
        };
        UIEventListener.Get(m_InvFriendBtn).onClick = go =>
        {
            if (Action_InvFriend != null)
            {
                Action_InvFriend();
            }
        };
        UIEventListener.Get(m_GenerateBtn).onClick = go => StartCoroutine(Generate());
    }

    private System.Collections.IEnumerator Generate()
    {
        yield return StartCoroutine(Singleton<InvGiftProxy>.instance.GenerateInviteCodeReq());
        m_InvCode.text = Singleton<InvGiftProxy>.instance.InvCdk;
    }

    public void initview(List<ActivityInfo> info, ActivityFrameInfo fInfo, List<ActVo> config)
    {
        initview(info, fInfo, config, true);
    }

    public void SetActInfo(string title, string invCode)
    {
        m_Title.text = title;
        m_InvCode.text = invCode;
        m_GenerateBtn.SetActive(string.IsNullOrEmpty(invCode));
    }
}
