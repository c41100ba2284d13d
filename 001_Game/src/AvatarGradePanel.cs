/*
 * Grades one avatar item. InitData takes the item id, shows the item's name and icon, and clears
 * the result text. The grade button runs Req_GradeAvatar, which sends the role id, the item id and
 * the current avatar info, then waits for the response. When the response carries no error, the
 * coroutine updates the stored avatar info on success and shows the success or failure text.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// Grades up one avatar item of my outfit (opened with its item id): shows the item and sends the
/// grade request; the outcome is shown as success or failure.
/// </summary>
public class AvatarGradePanel : BaseDialogPanel
{
    public UITexture m_Icon;
    public UILabel m_Name;
    public UILabel m_Result;
    public GameObject m_GradeBtn;
    public GameObject m_CloseBtn;

    /// <summary>
    /// Set by InitData. The request sends whatever value InitData last stored.
    /// </summary>
    private int m_ItemId;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_GradeBtn).onClick += (go) => StartCoroutine(Req_GradeAvatar());
        UIEventListener.Get(m_CloseBtn).onClick += (go) => Close();
    }

    void InitData(UIData<int> data)
    {
        m_ItemId = data.data;
        ItemData item = Singleton<ItemReader>.instance.GetItem((uint)m_ItemId);
        m_Name.text = item != null ? StoreProxy.GetItemName(item) : string.Empty;
        NGUIUtil.SetUITexturePath(m_Icon, StoreProxy.GetItemIconPath((uint)m_ItemId));
        m_Result.text = string.Empty;
    }

    private IEnumerator Req_GradeAvatar()
    {
        PlayerPublicInfo me = RoleManager.instance.myPlayerData.publicInfo;
        RALSAVO.PDBGradeAvatarReq req = new RALSAVO.PDBGradeAvatarReq();
        req.nRoleID = me.RoleID;
        req.nID = m_ItemId;
        req.stAvatarInfo = me.AvatrInfo;
        var net = new WaitForResp<RALSAVO.PDBGradeAvatarReq, RALSAVO.PDBGradeAvatarResp>(req, true);
        yield return StartCoroutine(net);
        // On a network error or a nonzero error code nothing changes, and the result label keeps
        // its text.
        if (net.error == null && net.resp.nErrorCode == 0)
        {
            // The local avatar info is replaced only when grading did not fail and the server sent
            // new info.
            if (!net.resp.bFail && net.resp.stAvatarInfo != null)
                me.AvatrInfo = net.resp.stAvatarInfo;
            m_Result.text = LanguageManager.Get(net.resp.bFail ? "AvatarGradeFail" : "AvatarGradeSuccess");
        }
    }
}
