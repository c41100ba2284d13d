using UnityEngine;

/// <summary>
/// Keeps a shown player dressed as its role: when the role's outfit changes, the player wears the
/// new one. A player not bound to a role follows the local role.
/// </summary>
public class VipPlayerBridge : ObserverMonoBehaviour
{
    /// <summary>Whether outfit changes of the role are put on the player.</summary>
    public bool UpdateAvatar = true;

    private RoleKey m_Key;

    private bool m_Bound;

    public static new VipPlayerBridge Get(GameObject go)
    {
        VipPlayerBridge bridge = go.GetComponent<VipPlayerBridge>();
        if (bridge == null)
        {
            bridge = go.AddComponent<VipPlayerBridge>();
        }
        return bridge;
    }

    public void BindRoleKey(RoleKey key)
    {
        m_Key = key;
        m_Bound = true;
    }

    private long RoleId
    {
        get { return m_Bound ? m_Key.roleId : SingletonMonoBehaviour<RoleManager>.instance.RoleId; }
    }

    void Start()
    {
        observer.Add<PlayerPublicInfo>(SingletonMonoBehaviour<RoleManager>.instance.OnPlayerAvatarChangeAction, AvatarChangeHandler);
    }

    void AvatarChangeHandler(PlayerPublicInfo info)
    {
        if (!UpdateAvatar || info == null || info.RoleID != RoleId)
        {
            return;
        }
        Player player = GetComponent<Player>();
        if (player != null)
        {
            player.Wear(info.avatarList, true);
        }
    }
}
