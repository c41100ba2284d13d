using System;
using Xunit;

/// <summary>
/// Top-up and VIP from the world map's menu, through VipPayProxy and PayPanel: the top-up panel
/// shows the role's VIP level from login and the next one of the VIP sheet.
/// </summary>
public class PayTests : IDisposable
{
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    [Fact]
    public void RechargeButtonOpensTheTopUpPanelWithTheRolesVipLevel()
    {
        Assert.True(server.EnterWorldMap("payer"));
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").RechargeBtn.gameObject);
        PayPanel pay = null;
        Assert.True(ZoneListener.Pump(() => (pay = UIManager.instance.GetPanelComp<PayPanel>(UIPath.PayPanel, false)) != null && pay.m_CurVip.text != ""));
        Assert.Equal("VIP0", pay.m_CurVip.text);
        Assert.Equal("VIP1", pay.m_NextVip.text);
    }
}
