using UnityEngine;

/// <summary>
/// Partner tab of the profile: without a partner a blank view with the confession button, with one
/// the partner's name, love level, love value, declaration, and the way to the keepsake view.
/// </summary>
public class RoleLoverInfoPanel : MonoBehaviour
{
    /// <summary>View 0: no partner; view 1: partner.</summary>
    public StackView viewStack;
    public GameObject m_ConfessionBtn;
    public GameObject m_AddLoverValueBtn;
    public GameObject m_LoveTokenBtn;
    public UILabel m_LoverName;
    public UILabel m_LoverLevel;
    public UILabel m_LoverValue;
    public UILabel m_Declaration;
    public UITexture m_LoverHead;

    void Awake()
    {
        UIEventListener.Get(m_ConfessionBtn).onClick += (go) => FriendManager.instance.ConfessionToFriend();
        UIEventListener.Get(m_AddLoverValueBtn).onClick += (go) => FriendManager.instance.UseAddLoverValueItems();
        UIEventListener.Get(m_LoveTokenBtn).onClick += (go) =>
        {
            MyRoleInfoPanel panel = GetComponentInParent<MyRoleInfoPanel>();
            if (panel != null)
                panel.showLoveTokenInfoPanel();
        };
    }

    public void SetRole(PlayerPublicInfo role)
    {
        SetLoverInfo(FriendManager.instance.lover);
    }

    public void SetLoverInfo(LoverVO lover)
    {
        if (lover == null || lover.loverInfo == null)
        {
            viewStack.SetIndex(0);
            return;
        }
        viewStack.SetIndex(1);
        RALSAVO.LoverInfo info = lover.loverInfo;
        m_LoverName.text = lover.NickName;
        m_LoverLevel.text = info.LevelTitle;
        m_LoverValue.text = info.totalLoverValue + "/" + info.nextLevelLoverValue;
        m_Declaration.text = lover.LoverDeclaration;
        NGUIUtil.SetRolePhotoIcon(m_LoverHead, lover.RoleId);
    }
}
