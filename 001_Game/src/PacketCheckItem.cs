using UnityEngine;

/// <summary>
/// A row of who grabbed a red packet: name, amount, time, and the mark of the best grab.
/// </summary>
public class PacketCheckItem : WrapItem
{
    public UILabel roleName;
    public UILabel account;
    public UISprite coin;
    public UILabel time;
    public GameObject best;

    public override void SetItem(WrapVo vo)
    {
        PacketCheckItemVo newVo = vo as PacketCheckItemVo;
        if (newVo == null)
        {
            return;
        }
        roleName.text = newVo.rolename;
        account.text = newVo.Account.ToString();
        coin.spriteName = newVo.coin;
        time.text = DateTimeUtils.TimeFormat(newVo.opentime, "HH:mm:ss");
        best.SetActive(newVo.isbest);
    }
}
