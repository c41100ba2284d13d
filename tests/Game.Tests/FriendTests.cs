using System;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// Friends from the world map: the friends screen the left menu opens, filled from the server's list.
/// </summary>
public class FriendTests : IDisposable
{
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    [Fact]
    public void FriendScreenListsTheServersFriends()
    {
        Assert.True(server.EnterWorldMap("befriender"));
        var list = new RLSGetFriendListResp();
        list.friendidList.Add(new FriendSimpleInfo { friendID = 4242, friendType = (int)FriendType.Friend });
        server.Answers[(ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETFRIENDLIST] = list;

        UICamera.SimulateClick(server.MenuBar("UI/LeftMenuComp/LeftMenuComp").FriendBtn.gameObject);
        FriendPanel panel = null;
        Assert.True(ZoneListener.Pump(() => (panel = UIManager.instance.GetPanelComp<FriendPanel>(UIPath.FriendPanel, false)) != null));
        Assert.True(ZoneListener.Pump(() => server.Frame<RLSGetFriendInfoReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETFRIENDINFO) != null));
        Assert.Equal(new List<long> { 4242 }, server.Frame<RLSGetFriendInfoReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETFRIENDINFO).friendID);
        Assert.True(FriendManager.instance.HasRelation(4242));
        // The system NPC KIKI and the friend.
        Assert.Equal(2, panel.m_FriendGrid.GetChildList().Count);
    }
}
