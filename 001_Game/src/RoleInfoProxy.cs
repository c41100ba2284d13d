/*
 * Backs a panel about another player. It holds the target role id, loads that player's public info
 * into the view, and turns button presses into friend, guild, room and keepsake requests. The
 * target is set by InitData or SetRoleIdWithoutRefresh. InitData raises roleChanged, and Update
 * consumes the flag on the next frame to clear the view and start GetRoleInfo. Most actions act on
 * roleId and then Close the panel; those that show a nickname use the id text while roleInfo has
 * not loaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;

public class RoleInfoProxy : BaseProxy<IRoleInfoProxy>
{
    public class RoleInfo
    {
        public long roleId;
        public SourceChannel source;
    }

	/// <summary>
	/// Target player for every action; SetRoleIdWithoutRefresh changes it without reloading the
	/// view.
	/// </summary>
	private long roleId;
	private bool roleChanged;
    /// <summary>
    /// Channel passed to AddFriend; InitData with a bare id resets it to MARKETING.
    /// </summary>
    private RALSAVO.SourceChannel source = SourceChannel.MARKETING;
    private PlayerPublicInfo roleInfo;
	/// <summary>
	/// When true, GetRoleInfo drops the cached entry first, so RoleManager fetches the info again.
	/// </summary>
	public bool forceUpdateRoleInfo = true;

	public void SetRoleIdWithoutRefresh(long id)
	{ 
		roleId = id;
	}

	public long GetRoleId()
	{
		return roleId;
	}
    void Start()
    {
        RegistNet();
    }

    void InitData(UIData<long> uiData)
	{
        // Only raises roleChanged and leaves the load to Update, so several InitData calls in one
        // frame lead to one fetch for the last id.
        roleId = uiData.data;
        source = SourceChannel.MARKETING;
        roleChanged = true;
	}

    void InitData(UIData<RoleInfo> uiData)
    {
        roleId = uiData.data.roleId;
        source = uiData.data.source;
        roleChanged = true;
    }

    protected override void OnDestroy()
    {
        roleInfo = null;
        base.OnDestroy();
    }

    void roleChange()
    {
        view.Clear();
        StartCoroutine(GetRoleInfo());
    }

    public void getAvatar(long _roleId)
    {
        // Loads at once without the flag, replacing the target id.
        view.Clear();
        roleId = _roleId;
        StartCoroutine(GetRoleInfo());
    }

	public void ShowRoleInfo()
	{        
		SingletonMonoBehaviour<RoleManager>.instance.ShowPlayerInfo(roleId);
		Close();
	}
    //告白
    public void ShowConfession(uint itemId)
    {
        SingletonMonoBehaviour<FriendManager>.instance.ShowConfession(roleId);
        Close();
    }
	public void FriendShip()
	{
        // For a friend, removal waits for YES in the confirm box, but Close runs straight away in
        // both branches without waiting for the answer.
        if (SingletonMonoBehaviour<FriendManager>.instance.isFriend(roleId))
        {
            string nick = roleInfo != null ? roleInfo.Nick : roleId.ToString();
            Singleton<MessageBoxManager>.instance.ShowConfirmBox(LanguageManager.Get("DeleteFriendComfirm", nick), (result) =>
            {
                if (result == MessageBoxManager.Result.YES)
                {
                    SingletonMonoBehaviour<FriendManager>.instance.RemoveFriend(roleId);
                }
            }, true);                        
        }
        else
        {
            SingletonMonoBehaviour<FriendManager>.instance.AddFriend(roleId, source);
        }
		Close();

	}

    //我是被加者
    //0: 被加好友
    //1: 被拉黑的，从黑名单中删除
    public void DeleteBF(int m) 
    {
        // 0 sends a friend request; any other value removes the role from the blacklist.
        if (m == 0)
        {
            SingletonMonoBehaviour<FriendManager>.instance.AddFriend(roleId, source);//加好友
        }
        else
        {
            SingletonMonoBehaviour<FriendManager>.instance.RemoveBFriend(roleId);//移除黑名单
        }
        Close();
    }


    public void InvGuildJoin()
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<GuildProxy>.instance.Req_InvJoinGuild(roleId,JoinType.Directly,0));
        Close();
    }

    public void SetNickName()
    {
        // The input box is seeded from the current nick, or left empty if roleInfo hasn't loaded.
        string currentNick = roleInfo != null ? roleInfo.Nick : "";
        Singleton<MessageBoxManager>.instance.ShowTextInputBox(Singleton<StringTableReader>.instance.GetItem("SetNickName"), currentNick, Const.maxRoleNameBtyes, (newNickName) =>
        {
            // An unchanged entry sends nothing; the panel closes in the callback whether or not a
            // change was sent.
            if (currentNick != newNickName)
            {
                SingletonMonoBehaviour<FriendManager>.instance.SetFriendNickName(roleId, newNickName);
            }
            Close();
        });
    }

	public void AddInRoom()
	{
		// Outside a room nothing happens. A target not in the room is invited. For a target
		// already in it, an observer becomes a player and any other mode becomes observer.
		if (SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo == null)
			return;

		RoleRoomDetail roleRoomInfo = SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo.GetRoleRoomDetailByRoleId(roleId);
		if (roleRoomInfo == null)
		{
			Singleton<InviteFriendsProxy>.instance.InviteRole(new List<long>{roleId});
		}
		else
		{
			GameMeans gameMeans = roleRoomInfo.generalInfo.gameMeans;
			int changeTo = gameMeans == GameMeans.GMS_OBSERVER ? (int)GameMeans.GMS_PLAYER : (int)GameMeans.GMS_OBSERVER;
			GASUpdateGameMeansReq req = new GASUpdateGameMeansReq() { gameMeans = (GameMeans)changeTo, nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId, nDestRole = roleId };
			new WaitForResp<GASUpdateGameMeansReq, GASUpdateGameMeansResp>(req, true);
		}
	}

	public void Present()
	{
        if (SingletonMonoBehaviour<FriendManager>.instance.isFriend(roleId))
        {
            SingletonMonoBehaviour<FriendManager>.instance.GiveGiftToFriend(roleId);
        }
        else
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("send_after_friend"));
        }
	}

    public void PrivateChat()
    {
        SingletonMonoBehaviour<FriendManager>.instance.OpenPrivateChat(roleId);
        Close();
    }

    public void Transfer()
    {
        Singleton<TransactionProxy>.instance.SendTransferMessage(roleId);
        Close();
    }

    public void GiveTO()
    {
        SingletonMonoBehaviour<FriendManager>.instance.GiveGiftToFriend(roleId);
    }

	public void TrackRoom()
	{
		// Without a room of our own the target is tracked; inside one the target is invited.
		if (SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo == null)
		{
			SingletonMonoBehaviour<WaitingRoomManager>.instance.TrackRole(roleId);
		}
		else
		{
			SingletonMonoBehaviour<WaitingRoomManager>.instance.InviteRole(roleId);
		}
	}

	public void BlankListBtn()
	{
		if (IsMySelf(roleId))
			return;

		SingletonMonoBehaviour<FriendManager>.instance.JoinRoleToBlankList(roleId);
	}


	public void SetRoomHost()
	{
		// Only a room host can hand over hosting, and never to themselves. YES starts the request;
		// any other answer closes the panel.
		if (SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo == null)
			return;

		if (!SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo.isHost)
			return;

		if (IsMySelf(roleId))
			return;

        string nick = roleInfo != null ? roleInfo.Nick : roleId.ToString();
        Singleton<MessageBoxManager>.instance.ShowConfirmBox(LanguageManager.Get("SetRoomHostComfirm", nick), (result) =>
        {
            if (result == MessageBoxManager.Result.YES)
            {
                StartCoroutine(SetRoomHostNet());
            }
            else
            {
                Close();
            }
        }, true);
	}
	public void InvJoinGuild()
	{
		SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<GuildProxy>.instance.Req_InvJoinGuild(roleId,JoinType.Directly,0));
	}
	public void Observer()
	{
		SingletonMonoBehaviour<WaitingRoomManager>.instance.SetObserver(roleId);
	}
	IEnumerator SetRoomHostNet()
	{
		GASChangeHostReq changeHostReq = new GASChangeHostReq();
		changeHostReq.nRoleID = MyRoleId;
		changeHostReq.nNewHostID = roleId;
		WaitForResp<GASChangeHostReq, GASChangeHostResp> net = new WaitForResp<GASChangeHostReq, GASChangeHostResp>(changeHostReq);
		yield return StartCoroutine(net);
		// The panel closes only when the change-host request succeeds; on error it stays open.
		if (net.error == null)
		{
			Close();
		}
	}

	public void KickPlayer()
	{		
		SingletonMonoBehaviour<WaitingRoomManager>.instance.KickPlayer(roleId);
		Close();
	}

	public void DoActionCard()
	{
		Singleton<RoomItemProxy>.instance.ShowRoomItemPanel(roleId, false);
		Close();
	}

	//获取对方信息
	IEnumerator GetRoleInfo()
	{
		RefData<PlayerPublicInfo> refData = new RefData<PlayerPublicInfo>();
		if (forceUpdateRoleInfo)
		{
			SingletonMonoBehaviour<RoleManager>.instance.RemoveRoleFromCache(roleId);
		}
		yield return StartCoroutine(SingletonMonoBehaviour<RoleManager>.instance.GetRolePublicInfo(roleId, refData));
		// The view is updated only when data came back, so a failed lookup leaves the cleared view
		// as it is.
		if (refData.data != null)
		{
            roleInfo = refData.data;
			view.SetRoleInfo(roleInfo);
		}
	}

	/// <summary>
	///  通过roleId取值，见GetRoleAvatarInfo.
	/// </summary>
	public void GetAvatarInfo()
	{
		StartCoroutine(GetAvatarNet());
	}

	//获取对方信息
	IEnumerator GetAvatarNet()
	{
		RefData<List<uint>> refData = new RefData<List<uint>>();
		yield return StartCoroutine(SingletonMonoBehaviour<RoleManager>.instance.GetRoleAvatarInfo(roleId, refData));
		// refData.data is passed on even if the lookup returned nothing.
		view.SetAvatar(refData.data);
	}

	public void GetAvatarInfo(long _roleId)
	{
		StartCoroutine(GetAvatarFormNet(_roleId));
	}

	IEnumerator GetAvatarFormNet(long _roleId)
	{
		RefData<List<uint>> refData = new RefData<List<uint>>();
		yield return StartCoroutine(SingletonMonoBehaviour<RoleManager>.instance.GetRoleAvatarInfo(_roleId, refData));
		view.SetAvatar(refData.data);
	}


    void Update()
    {
        if (roleChanged)
        {
            // Clearing the flag first makes each InitData trigger a single reload.
            roleChanged = false;
            roleChange();
        }
    }
    //更新爱情猜
    public void updateLoveToken(long roleId)
    {
        // Non-positive ids are ignored; on success the request only writes a debug log.
        if (roleId <= 0)
            return;
        StartCoroutine(sendUpdateHandler(roleId));
    }

    IEnumerator sendUpdateHandler(long roleId)
    {
        RLSKeepsakeUpdateReq req = new RLSKeepsakeUpdateReq { nRoleID = roleId };

        WaitForResp<RLSKeepsakeUpdateReq, RLSKeepsakeUpdateResp> net = new WaitForResp<RLSKeepsakeUpdateReq, RLSKeepsakeUpdateResp>(req);
        yield return StartCoroutine(net);

        if (net.error == null)
        {
            sdolib.DebugerLog.Log("loveToken up suc");
        }
    }

    //妆饰
    public void adornLoveToken(int effectId, Action<int> backHandler)
    {
        StartCoroutine(sendAdornHandler(effectId, backHandler));
    }

    IEnumerator sendAdornHandler(int id, Action<int> backHandler)
    {
        RLSChooseKeepsakeSEReq req = new RLSChooseKeepsakeSEReq {nSEID = id};

        WaitForResp<RLSChooseKeepsakeSEReq, RLSChooseKeepsakeSEResp> net = new WaitForResp<RLSChooseKeepsakeSEReq, RLSChooseKeepsakeSEResp>(req);
        yield return StartCoroutine(net);

        if (net.error == null)
        {
            // Runs only on success and receives the effect id echoed by the server.
            if (backHandler != null)
                backHandler(net.resp.nSEID);
            
        }
    }
    //本次到访点亮娃娃
    public void lightLoveToken(Action backHandler)
    {
        StartCoroutine(sendLightHandler(backHandler));
    }

    IEnumerator sendLightHandler(Action backHandler)
    {
        RLSWearKeepsakeReq req = new RLSWearKeepsakeReq();

        WaitForResp<RLSWearKeepsakeReq, RLSWearKeepsakeResp> net = new WaitForResp<RLSWearKeepsakeReq, RLSWearKeepsakeResp>(req);
        yield return StartCoroutine(net);

        if (net.error == null)
        {
            // Called only when the request succeeds.
            if (backHandler != null)
                backHandler();

        }
    }
}
