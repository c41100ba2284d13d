/// <summary>
/// The anchor (live host) whose room is on air: its id, voice room and likes. Filled by AnchorProxy
/// from the server's RALSAVO.AnchorInfo and RALSAVO.AnchorLike.
/// </summary>
public class AnchorInfo
{
    public string anchorid;
    public string roomid;
    public AnchorLike anchorLike;
}
