using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The head texts of the waiting room's players; ShowDialog puts a chat bubble with the message over
/// the speaker's head for a few seconds.
/// </summary>
public class RoomHeadTextPanel : HeadTextPanel
{
    /// <summary>How long a bubble stays, in seconds.</summary>
    public float dialogTime = 4.5f;

    private readonly Dictionary<GameObject, Coroutine> m_Hiding = new Dictionary<GameObject, Coroutine>();

    public void ShowDialog(ChatVO vo)
    {
        ShowBubble(vo, "ChatBox");
    }

    /// <summary>Shows vo's message in the child bubble of that name on the speaker's head text.</summary>
    protected void ShowBubble(ChatVO vo, string bubbleName)
    {
        foreach (var pair in headTexts)
        {
            if (pair.Key.roleId != vo.RoleId || pair.Value == null)
            {
                continue;
            }
            GameObject bubble = GameUtils.FindGameObjectInChildrenByName(pair.Value, bubbleName);
            if (bubble == null)
            {
                return;
            }
            UILabel label = bubble.GetComponentInChildren<UILabel>();
            if (label != null)
            {
                label.text = vo.message;
            }
            bubble.SetActive(true);
            Coroutine old;
            if (m_Hiding.TryGetValue(bubble, out old) && old != null)
            {
                StopCoroutine(old);
            }
            m_Hiding[bubble] = StartCoroutine(HideLater(bubble));
            return;
        }
    }

    IEnumerator HideLater(GameObject bubble)
    {
        yield return new WaitForSeconds(dialogTime);
        m_Hiding.Remove(bubble);
        if (bubble != null)
        {
            bubble.SetActive(false);
        }
    }
}
