/*
 * Renders one chat message entry: the message text, sender name, time, channel tag and sender
 * photo, and opens sender info when the photo is clicked. SetChatvo runs Init once to look up
 * child widgets by name. Every widget is null-checked, so prefabs without some of these parts
 * still work. When a UIRichText finishes rendering, anchors are refreshed and the parent table is
 * repositioned, so row height follows the text.
 */
using UnityEngine;
using System;
using System.Text.RegularExpressions;

public class ChatBox : MonoBehaviour
{
    private UITable table;
    public ChatVO chat;
    private UILabel TimeLabel;
    private UILabel messageLabe;
    private UILabel RoleName;
    private UISprite GroupIcon;
    private UILabel GroupLabel;
    private UITexture IconTexture;
    private UIWidget bg;
    private UIWidget thisWidget;
    private bool inited = false;

    void Start()
    {

        GameObject photoBg = GameUtils.FindGameObjectInChildrenByName(gameObject, "photoBg");

        if (photoBg != null)
        {
            UIEventListener.Get(photoBg).onClick += PhotoCLickHandler;
        }
    }

    /// <summary>
    /// If FriendPanel is open and the current chat friend is a bottle friend with the same RoleId,
    /// that friend's info is shown. Otherwise simple player info opens with the bubble source
    /// channel. This relies on chat already being set by SetChatvo.
    /// </summary>
    void PhotoCLickHandler(GameObject go)
    {
        FriendPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<FriendPanel>(UIPath.FriendPanel, false);

        if (panel)
        {
            BottleFriendVO vo = panel.CurrentChatFriendVO as BottleFriendVO;

            if (vo != null && vo.RoleId == chat.RoleId)
            {
                panel.ShowBottleFriendInfo(vo);
                return;
            }
        }

        SingletonMonoBehaviour<RoleManager>.instance.ShowSimplePlayerInfo(chat.RoleId, RALSAVO.SourceChannel.bubble);
    }

    void Init()
    {
        table = NGUITools.FindInParents<UITable>(gameObject);
        bg = gameObject.GetComponentInChildrenByName<UIWidget>("bg");
        TimeLabel = gameObject.GetComponentInChildrenByName<UILabel>("TimeLabel");
        messageLabe = gameObject.GetComponentInChildrenByName<UILabel>("MessageLabel");
        RoleName = gameObject.GetComponentInChildrenByName<UILabel>("RoleName");
        GroupIcon = gameObject.GetComponentInChildrenByName<UISprite>("GroupIcon");

        GameObject photoBg = GameUtils.FindGameObjectInChildrenByName(gameObject, "photoBg");

        if (photoBg != null)
        {
            IconTexture = photoBg.GetComponentInChildrenByName<UITexture>("Texture");

        }
        if (GroupIcon != null)
        {
            GroupLabel = GroupIcon.GetComponentInChildrenByName<UILabel>("Label");
        }

        if (messageLabe != null)
        {
            UIRichText richText = messageLabe.GetComponent<UIRichText>();
            if (richText != null)
            {
                richText.RenderComplete += RichTextRenderHandler;
            }
        }

        thisWidget = GetComponent<UIWidget>();
    }

    void RichTextRenderHandler()
    {
        if (bg != null)
        {
            // Anchors are updated first on bg and then on this widget, so the table repositions
            // using the new sizes. Nothing runs when bg is missing.
            bg.UpdateAnchors();
            thisWidget.UpdateAnchors();
            if (table != null)
            {
                table.Reposition();
            }
        }
    }

    public virtual void SetChatvo(ChatVO _chat)
    {
        if (!inited)
        {
            Init();
            inited = true;
        }

        chat = _chat;

        if (messageLabe != null)
        {
            UIRichText text = messageLabe.GetComponent<UIRichText>();
            // Removes every bracketed segment, matching non-greedily. For example, "[ff0000]hi[-]"
            // becomes "hi".
            string str = Regex.Replace(chat.message, @"\[.*?\]", string.Empty);
            if (text != null)
            {
                text.ShowStr(str);
            }
            else
            {
                messageLabe.text = str;
            }
        }

        if (RoleName != null)
        {
            // A private message sent by the local player shows both names in the "对…说" format. All
            // other messages show only the sender's name.
            if (chat.isPrivate)
            {
                if (chat.isSelf)
                {
                    RoleName.text = string.Format("{0}对{1}说", chat.RoleName, chat.DestRoleName);
                }
                else
                {
                    RoleName.text = chat.RoleName;
                }
            }
            else
            {
                RoleName.text = chat.RoleName;
            }

        }

        if (TimeLabel != null)
        {
            TimeLabel.text = chat.time.ToString();
        }

        if (GroupIcon != null)
        {
            // Checked in this order: system, private, current, big speaker, guild. The first match
            // wins. If none match, the icon and label keep their previous values.
            if (chat.isSystem)
            {
                GroupIcon.spriteName = "system_bg";

                if (GroupLabel != null)
                {
                    GroupLabel.text = LanguageManager.Get("System");
                }
            }
            else if (chat.isPrivate)
            {
                GroupIcon.spriteName = "private_bg";

                if (GroupLabel != null)
                {
                    GroupLabel.text = LanguageManager.Get("Private");
                }
            }
            else if (chat.isCurrent)
            {
                GroupIcon.spriteName = "current_bg";
                if (GroupLabel != null)
                {
                    GroupLabel.text = LanguageManager.Get("Current");
                }
            }
            else if (chat.isBigSpeaker)
            {
                GroupIcon.spriteName = "laba_bg";
                if (GroupLabel != null)
                {
                    GroupLabel.text = LanguageManager.Get("Horn");
                }
            }
            else if (chat.isGuild)
            {
                GroupIcon.spriteName = "guild_bg";
                if (GroupLabel != null)
                {
                    GroupLabel.text = LanguageManager.Get("Guild");
                }

            }
        }

        if (IconTexture != null)
        {
            // System messages use a fixed photo path instead of a role photo.
            if (chat.isSystem)
            {
                NGUIUtil.SetUITexturePath(IconTexture, "Icon/photo/0");
            }
            else
            {
                NGUIUtil.SetRolePhotoIcon(IconTexture, chat.RoleId, string.Empty);
            }
        }

    }

    void OnDestroy()
    {
        chat = null;
    }
}
