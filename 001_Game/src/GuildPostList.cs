using System;
using UnityEngine;

/// <summary>
/// The list of guild posts on the manage page; the post clicked is marked and reported.
/// </summary>
public class GuildPostList : MonoBehaviour
{
    /// <summary>One row per post, each with a "select" mark child.</summary>
    public GameObject[] m_PostItems;

    public static event Action<int> Action_ClickPost;

    private bool m_Inited;

    public void InitWidgets()
    {
        if (m_Inited)
            return;
        m_Inited = true;
        for (int i = 0; i < m_PostItems.Length; i++)
        {
            int index = i;
            UIEventListener.Get(m_PostItems[i]).onClick += (go) =>
            {
                SetClickedPostItem(index);
                if (Action_ClickPost != null)
                    Action_ClickPost(index);
            };
        }
        SetClickedPostItem(-1);
    }

    /// <summary>Marks the row at index only; -1 clears the mark.</summary>
    public void SetClickedPostItem(int index)
    {
        for (int i = 0; i < m_PostItems.Length; i++)
        {
            Transform mark = m_PostItems[i].transform.Find("select");
            if (mark != null)
                mark.gameObject.SetActive(i == index);
        }
    }
}
