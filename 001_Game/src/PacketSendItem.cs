using UnityEngine;

/// <summary>
/// A row of the sent red packets: amount, time and how many were opened; the resend button
/// sends the same packet again, the check button shows who grabbed it.
/// </summary>
public class PacketSendItem : WrapItem
{
    public UILabel cost;
    public UISprite coin;
    public UILabel time;
    public UILabel openCount;
    public UISprite random;
    public GameObject reSendBtn;
    public GameObject checkBtn;

    private PacketSendItemVo m_Vo;

    public override void InitX()
    {
        UIEventListener.Get(reSendBtn).onClick = delegate(GameObject go)
        {
            if (m_Vo != null)
            {
                RedPacketProxy.instance.ReSendPacket(m_Vo.index);
            }
        };
        UIEventListener.Get(checkBtn).onClick = delegate(GameObject go)
        {
            if (m_Vo != null)
            {
                RedPacketProxy.instance.Action_CheckOthers(m_Vo.bagid);
            }
        };
    }

    public override void SetItem(WrapVo vo)
    {
        m_Vo = vo as PacketSendItemVo;
        if (m_Vo == null)
        {
            return;
        }
        cost.text = m_Vo.cost.ToString();
        coin.spriteName = m_Vo.coin;
        time.text = DateTimeUtils.TimeFormat(m_Vo.timestamp, "yyyy-MM-dd HH:mm");
        openCount.text = m_Vo.open + "/" + m_Vo.count;
        random.spriteName = RedPacketProxy.instance.GetRandomType(m_Vo.random);
    }
}
