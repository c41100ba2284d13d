/*
 * Redraws the local player's data on the view at most once a frame. The three RoleManager change
 * actions only set _infoChanged, and Update sends MyPlayerData to the view when the flag is set.
 * Many changes within one frame therefore cause a single redraw.
 */
using UnityEngine;

/// <summary>
/// Shows the local player's data and shows it again when their info, attributes or skills
/// change.
/// </summary>
public class SetRoleInfoProxy : BaseProxy<ISetRoleInfoProxy>
{
    private bool _infoChanged = false;

    void Start()
    {
        RoleManager roleManager = SingletonMonoBehaviour<RoleManager>.instance;
        observer.Add<PlayerPublicInfo>(roleManager.OnPlayerInfoChangeAction, RoleInfoChange);
        observer.Add<PlayerPublicInfo>(roleManager.OnPlayerAttrChangeAction, RoleInfoChange);
        observer.Add<PlayerPublicInfo>(roleManager.OnPlayerSkillChangeAction, RoleInfoChange);
        // Set so the first Update draws the data without waiting for a change.
        _infoChanged = true;
    }

    void RoleInfoChange(PlayerPublicInfo publicInfo)
    {
        if (publicInfo.RoleID == MyRoleId)
        {
            _infoChanged = true;
        }
    }

    void Update()
    {
        if (_infoChanged)
        {
            _infoChanged = false;
            if (view != null)
            {
                view.SetRoleInfo(MyPlayerData);
            }
        }
    }
}
