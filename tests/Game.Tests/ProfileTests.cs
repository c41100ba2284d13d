using System;
using Xunit;

/// <summary>
/// The player's own profile card, from the world map's menu bar.
/// </summary>
public class ProfileTests : IDisposable
{
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    [Fact]
    public void MyInfoButtonOpensTheCardWithTheRoleFromLogin()
    {
        Assert.True(server.EnterWorldMap("dancer"));
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").MyInfoBtn.gameObject);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<MyRoleInfoPanel>(UIPath.MyRoleInfoPanel) != null));
        BaseRoleInfoPanel info = UIManager.instance.GetExistPanel(UIPath.MyRoleInfoPanel).GetComponentInChildren<BaseRoleInfoPanel>(true);
        // The card shows the role that login made: its name, id, level and city (the address sheet's, none for a new role).
        Assert.True(ZoneListener.Pump(() => info.m_Name.text == "dancer"));
        Assert.Equal(RoleManager.instance.myPlayerData.publicInfo.RoleIdString, info.m_Id.text);
        Assert.Equal(RoleManager.instance.myPlayerData.publicInfo.LevelString, info.m_Level.text);
        Assert.Equal(RoleManager.instance.myPlayerData.publicInfo.CityName, info.m_City.text);
    }
}
