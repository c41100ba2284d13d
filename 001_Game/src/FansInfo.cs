/// <summary>
/// One fan of an anchor and the likes he gave.
/// </summary>
public class FansInfo
{
    public long nRoleID;
    public int nZoneID;
    public int nLike;
}
