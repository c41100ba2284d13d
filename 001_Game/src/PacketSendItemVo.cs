/// <summary>
/// Row data for one red packet the player sent; index is also the packet's place in
/// RedPacketProxy.m_ReSendList.
/// </summary>
public class PacketSendItemVo : WrapVo
{
    public int cost;
    public int timestamp;
    public int open;
    public int count;
    public string coin;
    public int bagid;
    public int bagType;
    public int random;
}
