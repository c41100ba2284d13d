/*
 * Dialog with one prize button whose look follows the player's role type. Start wires the click
 * and sets the button once. A click sends a PDBGMChangeAccountIDReq from a coroutine. Only a reply
 * with no transport error and error code 0 sets the role type to VIP and redraws the button.
 */
using UnityEngine;
using System.Collections;

public class IMOfficeBindedPanel : BaseDialogPanel {
    public UIButton m_getPrizeBtn;

    void Start()
    {
        EventDelegate.Add(m_getPrizeBtn.onClick, OnGetPrize);
        ShowPrizeBtn();
    }

    void OnGetPrize()
    {
        Debug.Log("OnGetPrize");
        // The coroutine runs on the shared CoroutineProvider, so it does not depend on this
        // panel's own active state.
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(ReqGMChangeAccountID());
    }

    IEnumerator ReqGMChangeAccountID()
    {
        // The temporary and old role IDs are both filled with the current RoleId.
        WaitForResp<RALSAVO.PDBGMChangeAccountIDReq, RALSAVO.PDBGMChangeAccountIDResp> net = new WaitForResp<RALSAVO.PDBGMChangeAccountIDReq, RALSAVO.PDBGMChangeAccountIDResp>(new RALSAVO.PDBGMChangeAccountIDReq()
        {
            nTmpRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId,
            nOldRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId
        });
        yield return net;
        RespErrorType? error = net.error;
        // If the reply has an error or a nonzero code, it is dropped without a message and the
        // button stays as it was.
        if (!error.HasValue)
        {
            if (net.resp.nErrorCode == 0)
            {
                SingletonMonoBehaviour<RoleManager>.instance.roleType = RALSAVO.RoleType.eDBRoleTYPE_VIP;
                ShowPrizeBtn();
            }
        }
     }

    void ShowPrizeBtn()
    {
        Debug.Log("#######RoleType:" + SingletonMonoBehaviour<RoleManager>.instance.roleType);
        bool bEnable = (SingletonMonoBehaviour<RoleManager>.instance.roleType == RALSAVO.RoleType.eDBRoleTYPE_VIP);

        // Gray is true when the role is already VIP, and the same flag picks the HasGetPrize label
        // instead of GetPrize.
        UIGrayWidget.Get(m_getPrizeBtn.gameObject).Gray = bEnable;
        UILabel text = m_getPrizeBtn.transform.Find("Label").GetComponent<UILabel>();
        if (text != null)
        {
            text.text = bEnable ? LanguageManager.Get("HasGetPrize") : LanguageManager.Get("GetPrize");
        }
    }

}
