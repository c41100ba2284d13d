/// <summary>
/// 友谊殿堂
/// </summary>
public class FateFriendData : CustomData {
    public long roleId;              //角色Id
    /// <summary>
    /// 1 means affection, 2 means intimacy.
    /// </summary>
    public int level = 0;    //标签类型  1 有好感度 2.有亲密度
    public string state = string.Empty;   //是否是单箭头
    public string name = string.Empty;     //名字
    public int sex = 1;   //性别
    public string head = string.Empty;
}
