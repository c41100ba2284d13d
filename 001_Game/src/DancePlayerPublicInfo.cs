/// <summary>
/// 舞者玩家信息
/// </summary>
public class DancePlayerPublicInfo : PlayerPublicInfo
{

    public override RoleKey roleKey
    {
        get
        {
            mKey.roleId = RoleID;
            mKey.type = RoleType.DanceRole;
            return mKey;
        }
    }

    /// <summary>
    /// Always reports the record as fresh, so the base rule that expires other roles' data never
    /// applies here.
    /// </summary>
    public override bool cacheOverdue
    {
        get { return false; }
    }
}
