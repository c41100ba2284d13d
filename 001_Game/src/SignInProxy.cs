using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The daily sign-in: loads the role's sign-in record at the world-map start, opens the sign-in
/// panel and fills its day slots as the panel binds them; a click on today's unsigned slot signs
/// in, and the day's prize shows in the reward popup.
/// </summary>
public class SignInProxy : Singleton<SignInProxy>
{
    List<SignData> m_SignData = new List<SignData>();
    // The day of the month (1 for the first) the server counts as today.
    int m_Today;
    // The slot that has just been signed plays its claim effect once.
    int m_JustSigned = -1;

    public SignInProxy()
    {
        SignInPanel.Action_ShowSignItem += (index, lastIndex) => ShowItem(index);
        SignInPanel.Action_ClickedSignItem += Sign;
    }

    public IEnumerator GetSignInfo()
    {
        ACSGetSignInfoReq req = new ACSGetSignInfoReq
        {
            roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId
        };
        WaitForResp<ACSGetSignInfoReq, ACSGetSignInfoResp> net = new WaitForResp<ACSGetSignInfoReq, ACSGetSignInfoResp>(req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null && net.resp.nErrorCode == 0)
        {
            m_SignData = net.resp.arrSignData;
            m_Today = net.resp.today;
            SignInPanel panel = GetPanel();
            if (panel != null)
            {
                panel.ResetItems(m_SignData.Count, false);
            }
        }
    }

    public void ShowSignInPanel()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.SignInPanel, go => GetPanel().ResetItems(m_SignData.Count, true));
    }

    SignInPanel GetPanel()
    {
        return SingletonBehaviour<UIManager>.instance.GetPanelComp<SignInPanel>(UIPath.SignInPanel);
    }

    /// <summary>A day's slot: its first prize, whether it is signed, and the VIP multiple of its prize.</summary>
    void ShowItem(int index)
    {
        SignInPanel panel = GetPanel();
        if (panel == null || index >= m_SignData.Count)
        {
            return;
        }
        SignData day = m_SignData[index];
        RALSAVO.ItemBase prize = day.prizeList.Count > 0 ? day.prizeList[0] : new RALSAVO.ItemBase();
        bool signed = day.state != 0;
        string multiple = day.multiple > 1 ? "x" + day.multiple : string.Empty;
        panel.SetItem(index, (index + 1).ToString(), ItemProxy.GetItemQuantityDesc((uint)prize.nItemID, prize.nQuantity), StoreProxy.GetItemIconPath((uint)prize.nItemID),
            multiple, multiple, signed, index == m_JustSigned, !signed && index < m_Today - 1);
        if (index == m_JustSigned)
        {
            m_JustSigned = -1;
        }
        panel.SetTip(index, (uint)prize.nItemID);
    }

    /// <summary>Signs in for today when today's slot is clicked and not yet signed.</summary>
    void Sign(int index)
    {
        if (index != m_Today - 1 || index >= m_SignData.Count || m_SignData[index].state != 0)
        {
            return;
        }
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(SignReq(index));
    }

    IEnumerator SignReq(int index)
    {
        WaitForResp<ACSSignReq, ACSSignResp> net = new WaitForResp<ACSSignReq, ACSSignResp>(new ACSSignReq { nDay = (uint)(index + 1) }, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error != null || net.resp.nErrorCode != 0)
        {
            yield break;
        }
        m_JustSigned = index;
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<LuckyDrawMngProxy>.instance.ShowRewardView(global::ItemBase.ParseItemList(m_SignData[index].prizeList)));
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(GetSignInfo());
    }
}
