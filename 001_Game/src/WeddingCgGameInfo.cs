using System.Collections.Generic;
using RALSAVO;

/// <summary>
/// What a wedding video is played from: the couple, the wedding items shown, the time and the
/// barrages sent during it.
/// </summary>
public class WeddingCgGameInfo : GameInfo
{
    public List<WeddingItemReader.TInfo> weddingItems = new List<WeddingItemReader.TInfo>();

    public int weddingTime;

    public long GroomRoleId;

    public long BrideRoleId;

    public BarrageData[] Barrages;

    /// <summary>Replayed from the server's record rather than played live.</summary>
    public bool isPlayBack;

    public WeddingCgGameInfo()
    {
        roomType = RoomType.Marry;
    }
}
