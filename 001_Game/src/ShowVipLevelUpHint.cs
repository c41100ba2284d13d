using UnityEngine;

/// <summary>The notice that the role's VIP level went up: shows the VIP level-up panel with the new level.</summary>
public class ShowVipLevelUpHint : BaseHint
{
    private int vipLevel;

    public ShowVipLevelUpHint(int vipLevel)
    {
        this.vipLevel = vipLevel;
    }

    public override void Show()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.VipLevelUpPanel, (GameObject go) =>
        {
            go.GetComponent<VipLevelUpPanel>().SetVipLabel(vipLevel.ToString());
        });
    }
}
