/*
 * Public info for a role whose key type is AINpc. Its cached data never counts as overdue, and its
 * photo path comes from RoleManager.HeadPhotoUrl using gender and head picture fields.
 */
using UnityEngine;

public class AIPlayerPublicInfo : PlayerPublicInfo {

    public override RoleKey roleKey
    {
        get
        {
            mKey.roleId = RoleID;
            mKey.type = RoleType.AINpc;
            return mKey;
        }
    }
    public override bool cacheOverdue
    {
        get { return false; }
    }
    public override string PhotoUrl
    {
        get
        {
            return RoleManager.HeadPhotoUrl(this.publicInfo.gender, (uint)this.publicInfo.stHeadPic.nPicID, this.publicInfo.stHeadPic.picType);           
        }
        
    }
    
}
