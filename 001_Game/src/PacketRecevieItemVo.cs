/// <summary>
/// Row data for one red packet the player grabbed.
/// </summary>
public class PacketRecevieItemVo : WrapVo
{
    public long roleId;
    public int timestamp;
    public int Account;
    public int random;
    public string coin;
    public int bagid;
    public string bagSprite;
    public string bagText;
}
