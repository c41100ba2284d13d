/*
 * Shows one chat's text in the child UIRichTextAdvanced found in Awake. Voice chats are wrapped in
 * a record bubble with the message inside it, and other chats show their message as is.
 */
using UnityEngine;

public class ChatSkin : MonoBehaviour
{
    private UIRichTextAdvanced text;
    private ChatVO mChat;
    void Awake()
    {
        text = GetComponentInChildren<UIRichTextAdvanced>();
    }

    private static readonly string RecordTemp =
        "[p][c=bg:small_record_bg,size:120*35,padding:10*1][img=record_icon,size:20*26][/img][t=fsize:20,color:836431]  {0}[/t][/c][/p]";

    public void SetChat(ChatVO chat)
    {
        mChat = chat;
        ChatChange();
    }

    private void ChatChange()
    {
        // If Awake has not yet found the text, the chat is only stored and nothing is shown.
        if (text == null)
        {
            return;
        }
        if (mChat is RecordChatVO)
        {
            text.text = string.Format(RecordTemp, mChat.message);
        }
        else
        {
            text.text = mChat.message;
        }
    }
}
