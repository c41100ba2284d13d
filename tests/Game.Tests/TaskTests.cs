using System;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// The daily tasks' jobs from the world map, through the left menu, the daily-active panel and DailyActiveProxy.
/// </summary>
public class TaskTests : IDisposable
{
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    [Fact]
    public void TaskButtonOpensTheDailyTaskPage()
    {
        Assert.True(server.EnterWorldMap("worker"));
        UICamera.SimulateClick(server.MenuBar("UI/LeftMenuComp/LeftMenuComp").TaskBtn.gameObject);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<DailyActivePanel>(UIPath.DailyActivePanel) != null));
        // A new role's first look at its daily tasks moves its guide on, and the server is told.
        Assert.True(ZoneListener.Pump(() => server.Frame<PDBGuideStageReq>((ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GUIDESTAGE) != null));
        Assert.True(RoleManager.instance.guidePoint >= GuideStage.DailyActiveStage);
    }
}
