/// <summary>
/// Likes of an anchor: the total, the top fans as the server sends them, and the fans' player
/// info fetched for them.
/// </summary>
public class AnchorLike
{
    public string anchorid;
    public int totalLike;
    public System.Collections.Generic.List<FansInfo> arrFans = new System.Collections.Generic.List<FansInfo>();
    public System.Collections.Generic.List<FansPlayerInfo> FansInfos = new System.Collections.Generic.List<FansPlayerInfo>();
}
