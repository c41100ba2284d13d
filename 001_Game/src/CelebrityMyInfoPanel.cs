using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The "my info" tab of the celebrity contest: the player's own entry (name, likes) and, while
/// sign-up is open and the player has no entry, the sign-up button.
/// </summary>
public class CelebrityMyInfoPanel : MonoBehaviour
{
    public int Index;
    public UILabel m_Name;
    public UILabel m_Likes;
    public GameObject m_SignBtn;
    public GameObject m_Signed;

    private void Awake()
    {
        UIEventListener.Get(m_SignBtn).onClick = go => SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(
            Singleton<CelebrityProxy>.instance.GetEnmVoteActOptSignReq(Singleton<CelebrityProxy>.instance.ActIndex, string.Empty, string.Empty));
    }

    /// <summary>
    /// Redraws from the player's profile held by the proxy (profiles is not needed here).
    /// </summary>
    public void RefreshPanel(List<VotePlayerProfile> profiles)
    {
        VotePlayerProfile mine = Singleton<CelebrityProxy>.instance.My_playerProfile;
        NGUIUtil.SetRoleName(m_Name, SingletonMonoBehaviour<RoleManager>.instance.RoleId);
        m_Likes.text = mine == null ? "0" : mine.likes.ToString();
        m_Signed.SetActive(mine != null);
        m_SignBtn.SetActive(mine == null && Singleton<CelebrityProxy>.instance.IsSign());
    }
}
