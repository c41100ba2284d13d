/*
 * Shows the player's invite code and shares it to a chosen social platform or copies it. Start
 * wires all five buttons to one OnClick and, from the official-platform check, shows either the
 * share buttons or the copy button; OnDestroy removes the same handlers. UpdateInviteCode stores
 * the code that OnClick later puts into the clipboard or the share text, so until it runs the code
 * is 0.
 */
using UnityEngine;
using System;

public class InviteSharePart : MonoBehaviour
{
    public UILabel title;
    public UILabel littleTitle;
    public UILabel uiIncode;
    public UIButton QQFriendBtn;
    public UIButton QQSpaceBtn;
    public UIButton WXFriendBtn;
    public UIButton WXLoopBtn;
    public UIButton CopyBtn;
    public GameObject SharePart;

    /// <summary>
    /// Stays 0 until UpdateInviteCode is called.
    /// </summary>
    long code;

    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(QQFriendBtn.gameObject).onClick += OnClick;
        UIEventListener.Get(QQSpaceBtn.gameObject).onClick += OnClick;
        UIEventListener.Get(WXFriendBtn.gameObject).onClick += OnClick;
        UIEventListener.Get(WXLoopBtn.gameObject).onClick += OnClick;
        UIEventListener.Get(CopyBtn.gameObject).onClick += OnClick;
        title.text = LanguageManager.Get("InviteActTitle_6");
        littleTitle.text = LanguageManager.Get("InviteActTitle_7");

        // Official platforms get the share buttons; other platforms only get the copy button.
        bool isOfficial = Singleton<OfficialReader>.instance.isOfficial(SDKManager.getPlatformId());
        SharePart.SetActive(isOfficial);
        CopyBtn.gameObject.SetActive(!isOfficial);
    }

    private void OnDestroy()
    {
        UIEventListener.Get(QQFriendBtn.gameObject).onClick -= OnClick;
        UIEventListener.Get(QQSpaceBtn.gameObject).onClick -= OnClick;
        UIEventListener.Get(WXFriendBtn.gameObject).onClick -= OnClick;
        UIEventListener.Get(WXLoopBtn.gameObject).onClick -= OnClick;
        UIEventListener.Get(CopyBtn.gameObject).onClick -= OnClick;
    }

    public void UpdateInviteCode(long _code)
    {
        code = _code;
        uiIncode.text = code.ToString();
    }

    private void OnClick(GameObject go)
    {
        string platform = string.Empty;

        // The target is chosen by the clicked object's name, not by which field the button is.
        switch(go.name)
        {
            case "QQBtn":
                platform = SDKConstants.Tag_QQ;
                break;
            case "QQSpaceBtn":
                platform = SDKConstants.Tag_QZone;
                break;
            case "WXBtn":
                platform = SDKConstants.Tag_Wechat;
                break;
            case "WXLoopBtn":
                platform = SDKConstants.Tag_WechatMoments;
                break;
            // Copy returns early, so no share request is sent.
            case "CopyBtn":
                {
                    SDKManager.instance.copyToClipboard(code.ToString());
                    Singleton<MessageBoxManager>.instance.ShowMessage(LanguageManager.Get("CopyNoti"));
                    return;
                }
            // Any other name shares to WeChat, the same as "WXBtn".
            default:
                platform = SDKConstants.Tag_Wechat;
                break;
        }        
        Debug.LogErrorFormat("*******************SHARE***********************");
        string testImageUrl = "http://cdn.example/app/icon.png";

        // ShareProxy.content and ShareProxy.desc are used as format strings that receive the
        // invite code as their first argument.
        SDKManager.instance.share(ShareProxy.title, String.Format(ShareProxy.content, code.ToString()), string.Format(ShareProxy.desc, code.ToString()), ShareProxy.link, string.Empty, testImageUrl, platform, "webpage");
    }
}
