using UnityEngine;

/// <summary>
/// The banner of a horn (loudspeaker) skin: shows the horn message in its rich-text child.
/// </summary>
public class HornBoxSkin : MonoBehaviour
{
    private UIRichTextAdvanced text;

    void Awake()
    {
        text = GetComponentInChildren<UIRichTextAdvanced>();
    }

    public void SetChat(ChatVO chat)
    {
        SetChat(chat == null ? string.Empty : chat.message);
    }

    public void SetChat(string message)
    {
        if (text == null)
        {
            text = GetComponentInChildren<UIRichTextAdvanced>();
        }
        if (text != null)
        {
            text.text = message;
        }
    }
}
