using System.Collections;
using System.Collections.Generic;
using RALSAVO;

/// <summary>
/// Invites friends into my room: opens the friend picker for the room, a guild task, the lover's
/// tasks or a help request, and sends the invite for the roles picked.
/// </summary>
public class InviteFriendsProxy : Singleton<InviteFriendsProxy>
{
    /// <summary>Picks friends and invites them to play (or to the wedding) in my room.</summary>
    public void ShowInvView(GameMeans means)
    {
        ShowPicker(null, Singleton<StringTableReader>.instance.GetItem("Invite"), means);
    }

    /// <summary>Guild dance task: friends are invited to dance in my room.</summary>
    public void ShowInvGuildView()
    {
        ShowPicker(null, Singleton<StringTableReader>.instance.GetItem("Invite"), GameMeans.GameMeansGame);
    }

    /// <summary>Lovers' dance task: only the lover is offered.</summary>
    public void ShowPanelViewForLover()
    {
        ShowLoverPicker();
    }

    /// <summary>Lovers' time-together task: only the lover is offered.</summary>
    public void ShowPanelViewForLoverTask()
    {
        ShowLoverPicker();
    }

    /// <summary>Help request of a chain task: friends are invited to help in my room.</summary>
    public void ShowPanelViewForAskTask()
    {
        ShowPicker(null, Singleton<StringTableReader>.instance.GetItem("Invite"), GameMeans.GameMeansGame);
    }

    public void InviteRole(List<long> roleIds, GameMeans means = GameMeans.GameMeansGame)
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_InvitePlayer(roleIds, means));
    }

    public IEnumerator Req_InvitePlayer(List<long> roleIds, GameMeans means)
    {
        COSInvitePlayerReq req = new COSInvitePlayerReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.arrPlayerList.AddRange(roleIds);
        req.gamemeans = means;
        WaitForResp<COSInvitePlayerReq, COSInvitePlayerResp> net = new WaitForResp<COSInvitePlayerReq, COSInvitePlayerResp>(req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            NetworkManager.instance.ValidErrorCode(net.resp.nErrorCode);
        }
    }

    private void ShowLoverPicker()
    {
        LoverVO lover = FriendManager.instance.lover;
        if (lover == null)
            return;
        ShowPicker(new long[] { lover.RoleId }, Singleton<StringTableReader>.instance.GetItem("Invite"), GameMeans.GameMeansGame);
    }

    private void ShowPicker(long[] onlyList, string okLabel, GameMeans means)
    {
        SelectFriendPanel.UIInitData initData = new SelectFriendPanel.UIInitData();
        initData.okLabel = okLabel;
        initData.onlyList = onlyList;
        initData.exceptList = new long[] { SingletonMonoBehaviour<RoleManager>.instance.RoleId };
        initData.MultitermSelectCallBack = (roleIds) => InviteRole(new List<long>(roleIds), means);
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.SelectFriendPanel, new UIData<SelectFriendPanel.UIInitData>(initData));
    }
}
