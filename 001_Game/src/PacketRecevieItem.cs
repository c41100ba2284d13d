using UnityEngine;

/// <summary>
/// A row of the grabbed red packets: sender, kind of packet, amount and time; the check button
/// shows who else grabbed it.
/// </summary>
public class PacketRecevieItem : WrapItem
{
    public UILabel roleName;
    public UISprite bagSprite;
    public UILabel bagText;
    public UILabel account;
    public UISprite coin;
    public UILabel time;
    public UISprite random;
    public GameObject checkBtn;

    private PacketRecevieItemVo m_Vo;

    public override void InitX()
    {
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
        m_Vo = vo as PacketRecevieItemVo;
        if (m_Vo == null)
        {
            return;
        }
        NGUIUtil.SetRoleName(roleName, m_Vo.roleId);
        bagSprite.spriteName = m_Vo.bagSprite;
        bagText.text = m_Vo.bagText;
        account.text = m_Vo.Account.ToString();
        coin.spriteName = m_Vo.coin;
        time.text = DateTimeUtils.TimeFormat(m_Vo.timestamp, "yyyy-MM-dd HH:mm");
        random.spriteName = RedPacketProxy.instance.GetRandomType(m_Vo.random);
    }
}
