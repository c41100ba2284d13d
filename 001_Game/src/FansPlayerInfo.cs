using RALSAVO;

/// <summary>
/// A fan's player info as the web service answers it (the fan may be of another zone).
/// </summary>
public class FansPlayerInfo
{
    public long roleid;
    public int zoneid;
    public string nickName;
    public int level;
    public int vip;
    public Gender gender;
    public PicInfo stHeadPic;
}
