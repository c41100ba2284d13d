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

    [Fact]
    public void CreateGuildFromTheCreatePanel()
    {
        Assert.True(server.EnterWorldMap("founder"));
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").GuildBtn.gameObject);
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
