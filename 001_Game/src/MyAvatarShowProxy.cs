/*
 * Pushes the player's own avatar list to the view on the frame after a change. The event handler
 * only stores the list and raises a flag, and Update applies it when a view exists.
 */
using System.Collections.Generic;
using UnityEngine;
using RALSAVO;


public class MyAvatarShowProxy : BaseProxy<IAvatarShowProxy>
{
    private bool _avatarChanged = false;
    private List<uint> newAavatar;
    
    void Start()
    {
        observer.Add<PlayerPublicInfo>(SingletonMonoBehaviour<RoleManager>.instance.OnPlayerAvatarChangeAction, RoleAvatarChange);

        // Seeds the view with the current avatar at startup.
        RoleAvatarChange(SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo);
    }

    void RoleAvatarChange(PlayerPublicInfo publicInfo)
    {
        if (publicInfo.RoleID == MyRoleId)
        {
            newAavatar = publicInfo.avatarList;
            _avatarChanged = true;
        }
    }

    void Update()
    {
        if (_avatarChanged)
        {
            _avatarChanged = false;
            if (view != null)
            {
                view.SetAvatar(newAavatar);
            }
        }
    }

}
