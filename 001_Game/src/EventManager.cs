/*
 * Holds public delegate fields for UI and game-state events. Callers assign handlers and raise a
 * field through DispatchEvent, which does nothing when no handler is set. The fields are plain
 * public delegates, so any caller can add handlers with += or replace them all with =.
 */
using System;
using UnityEngine;
using RALSAVO;
using sdolib;
public class EventManager : Singleton<EventManager>
{
	public Action<GameState> gameStateChange;
	public Action showChatPanel;
	public Action<bool> showCreateRoomPanel;//true：创建房间  false：加入房间
	public Action showLoadingPanel;
	public Action closeLoadingPanel;
	public Action showStorePanel;
	public Action showPlayerListPanel;
	public Action DestroyPlayerListPanel;
	public Action showBagPanel;

	public Action closeStorePanel;
	public Action showRankPanel;
	public Action showLuckyDrawPanel;
	public Action showSettlementPanel;//显示结算界面
	public Action showFriend;   //显示好友列表
	public Action showGuild;   //打开工会搜索
	public Action showMyGuild;//打开工会面板
	public Action showMyInfo;//打开个人信息面板
	public Action<Int64>    showRoleInfoPanel;
	public void DispatchEvent(Action e)
	{
		if (e != null)
		{
			e();
		}
	}

	public void DispatchEvent<T>(Action<T> e, T arg)
	{
		if (e != null)
		{
			e(arg);
		}
	}

	public void DispatchEvent<T1, T2>(Action<T1, T2> e, T1 arg1, T2 arg2)
	{
		if (e != null)
		{
			e(arg1, arg2);
		}
	}


}
