using System;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// The guild's jobs from the world map, through the menu bar, the guild panels and their proxies.
/// </summary>
public class GuildTests : IDisposable
{
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    /// <summary>A new account makes its role and enters the world map, as NetFaultTests shows.</summary>
    internal static void EnterWorldMap(string account)
    {
        RoleManager.instance.Login(account, string.Empty, (int)ZoneListener.ZoneId);
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.Register && !GameManager.instance.statePending));
        EngineLoop.Run(0.5f);
        CreateRolePanel role = UIManager.instance.GetPanelComp<CreateRolePanel>(UIPath.CreateRolePanel, false);
        UICamera.SimulateClick(role.okBtn.gameObject);
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WorldMap && !GameManager.instance.statePending));
        // The world map panel's bars wire their buttons in their Start, at the next frame.
        EngineLoop.Run(0.5f);
    }

    [Fact]
    public void CreateGuildFromTheCreatePanel()
    {
        EnterWorldMap("founder");
        MenuBtnView bar = UIManager.instance.GetExistPanel(UIPath.WorldMapPanel).transform.Find("UI/Btns1/panel").GetComponent<MenuBtnView>();
        UICamera.SimulateClick(bar.GuildBtn.gameObject);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel) != null));
        GuildPanel guild = UIManager.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel);

        UICamera.SimulateClick(guild.joinGuildPanel.m_Create);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<CreateGuildPanel>(UIPath.CreateGuildPanel) != null));
        CreateGuildPanel create = UIManager.instance.GetPanelComp<CreateGuildPanel>(UIPath.CreateGuildPanel);
        create.m_NameInput.value = "Stars";
        create.m_Declaration.value = "Dance every night";
        UICamera.SimulateClick(create.m_OK);

        // The answer closes the create panel (its handler is joined to the answer's id).
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetExistPanel(UIPath.CreateGuildPanel) == null));
        RLSCreateGuildReq req = server.Frame<RLSCreateGuildReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_CREATEGUILD);
        Assert.Equal("Stars", req.guildName);
        Assert.Equal("Dance every night", req.decalaration);
    }
}
