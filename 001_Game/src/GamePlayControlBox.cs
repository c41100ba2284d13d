/*
 * In-game control bar. Four toggles pass their new value to listener lists and save it as a game
 * setting, the quit button raises OnQuitAction, and the chat button clears an unread counter
 * mirrored to a red point. Start wires all of this, decides whether quitting is offered, and
 * restores the toggle states from saved settings. The bar also scrolls server room notices across
 * a masked panel. For early dances, it shows a control hint mask a few seconds after the music is
 * announced, and hides it again at ready-go.
 */
using UnityEngine;
using System.Collections;
using System;
using RALSAVO;
using System.Collections.Generic;

public class GamePlayControlBox : ObserverMonoBehaviour
{
	public UIButton QuitBth;
    public UIButton ChatBtn;
	public UIToggle ControlSceneToggle;
	public UIToggle ControlCameraToggle;
	public UIToggle ControlHideOtherPlayerToggle;
	public UIToggle ControlHideEffectToogle;

	public GameObject NoticeGameObject;	
	public UIRichTextAdvanced RichTextLabel;
	public UIPanel richTextMask;



	public GameObject guideMask;

	public GameObject guideClickMask;
	public GameObject QuitMaskTips;
	public GameObject HidePlayerMaskTips;
	public UIGrid grid;

    bool messageShow = false;
	
	/// <summary>
	/// Public listener lists, run through WeakAction.Execute when the matching toggle changes; each
	/// listener receives the toggle's new value.
	/// </summary>
	public List<Action<bool>> OnHideSceneAction = new List<Action<bool>>();
	public List<Action<bool>> OnCameraFixAction = new List<Action<bool>>();
	public List<Action<bool>> OnHideOtherPlayerAction = new List<Action<bool>>();
	public List<Action<bool>> OnHideEffectAction = new List<Action<bool>>();
	public List<Action> OnQuitAction = new List<Action>();
    int unReadChatCount = 0;
    void Awake()
    {
    }

    void Start()
    {
        // The counter is zeroed first so the red point starts cleared; after that it counts chats
        // arriving from ChatManager.
        SetUnReadChatCount(0);
        observer.Add<ChatVO>(ChatManager.instance.OnGotNewMessageAction, GotNewChat);
		UIEventListener.Get(guideClickMask).onClick=delegate(GameObject go)
		{
			
			Utility.Hide(guideMask);
		};

		AutoMovePanel.Get(richTextMask.gameObject).onFinished += AutoMoveComplete;
		Utility.Hide(NoticeGameObject);

		EventDelegate.Add(QuitBth.onClick, new EventDelegate.Callback(QuitActionHandler));

		EventDelegate.Add(ControlSceneToggle.onChange,new EventDelegate.Callback( HideSceneHandler));
		EventDelegate.Add(ControlCameraToggle.onChange, new EventDelegate.Callback(FiexCameraHandler));
		EventDelegate.Add(ControlHideOtherPlayerToggle.onChange, new EventDelegate.Callback(HideOtherPlayerHandler));
		EventDelegate.Add(ControlHideEffectToogle.onChange, new EventDelegate.Callback(HideEffectHandler));

        EventDelegate.Add(ChatBtn.onClick, ()=>{ 
            SetUnReadChatCount(0);
            SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ChatPanel); 
        });

		this.gameObject.AddComponent<NetWorkComp>();

        // Quit is offered when the local role has no player in the stage, when the game source is
        // a team or ordinary dungeon task, or when at most one role is playing, in which case
        // QuitMaskTips also appears. Otherwise both are hidden.
        if(StageManager.instance.GetPlayer(RoleManager.instance.RoleId) == null)
        {
            Utility.Show(QuitBth.gameObject, true);
        }
        else if((int)GamePlayManager.instance.mGameInfo.source == (int)TaskObjType.TASK_TARGET_GAMETEAM ||
                (int)GamePlayManager.instance.mGameInfo.source == (int)TaskObjType.TASK_TARGET_GAMETEAM_NOMONEY ||
                (int)GamePlayManager.instance.mGameInfo.source == (int)TaskObjType.TASK_TARGET_ORDINARYDUNGEONS )
        {
            Utility.Show(QuitBth.gameObject, true);
        }
		else if( GamePlayManager.instance.mGameInfo.GamePlayRoleCount <= 1)
		{
			Utility.Show(QuitBth.gameObject, true);
			Utility.Show(QuitMaskTips,true);
		} 
		else
		{
			Utility.Hide(QuitBth.gameObject);
			Utility.Hide(QuitMaskTips);
		}


		ControlSceneToggle.value = GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_Game_Scene, String.Empty);
		ControlCameraToggle.value = GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_Game_Camera, String.Empty);
		ControlHideOtherPlayerToggle.value = GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_Game_Player, String.Empty);
		ControlHideEffectToogle.value = GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_Game_Effect, String.Empty);
		// Reposition lays out the grid again, since the quit button may just have been shown or
		// hidden.
		grid.Reposition();
		
		Utility.Hide(guideMask);
        CheckGuide();
    }

    void GotNewChat(ChatVO chat)
    {
        // Only current, guild and private chats count. While ChatPanel is open, the count is reset
        // instead of incremented, so messages read there never show as unread.
        if (chat.isCurrent|| chat.isGuild || chat.isPrivate)
        {
            if (SingletonBehaviour<UIManager>.instance.IsPanelActive(UIPath.ChatPanel))
            {
                SetUnReadChatCount(0);
            }
            else
            {
                SetUnReadChatCount(unReadChatCount + 1);
            }
        }
    }

    void SetUnReadChatCount(int count)
    {
        unReadChatCount = count;
        Singleton<RedpointProxy>.instance.SetPointInfo(PointTypeKey.GameChat, unReadChatCount);
    }

	void CheckGuide()
	{
		// The hint hooks are attached only while DanceCount is 5 or less before the increment. For
		// example, a count of 5 subscribes and becomes 6, so the next game skips the hint.
		if (GamePlayManager.instance.DanceCount <= 5)
		{
            observer.Add(DanceManager.instance.AnnounceMusicInfoAction, AnnounceMusicInfoActionHandler);
            GamePlayManager.instance.ReayGo += readyGoHandler;
		}

		GamePlayManager.instance.DanceCount++;
	}

    void AnnounceMusicInfoActionHandler()
    {
        StartCoroutine(ShowGuide());
    }

    System.Collections.IEnumerator ShowGuide()
    {
        yield return new WaitForSeconds(4.5f);//音乐开始后才显示操作提示
        Utility.Show(guideMask, true);
    }

    void readyGoHandler()
    {
        Utility.Hide(guideMask);
    }

	void AutoMoveComplete()
	{
		Utility.Hide(NoticeGameObject);
	}

	public void HideSceneHandler()
	{
		
		// UIToggle.current is set while NGUI runs a toggle's onChange, so these handlers read the
		// right value when invoked from that event.
		WeakAction.Execute(OnHideSceneAction, UIToggle.current.value);
		GameSetting.SetSettingInGame(GameSetting.SettingType.Setting_Game_Scene, UIToggle.current.value);
	}

	public void FiexCameraHandler()
	{
		
		WeakAction.Execute(OnCameraFixAction, UIToggle.current.value);
		GameSetting.SetSettingInGame(GameSetting.SettingType.Setting_Game_Camera, UIToggle.current.value);
	}
	public void HideOtherPlayerHandler()
	{
		
		WeakAction.Execute(OnHideOtherPlayerAction,UIToggle.current.value );
		GameSetting.SetSettingInGame(GameSetting.SettingType.Setting_Game_Player, UIToggle.current.value);
	}

	public void HideEffectHandler()
	{
		
		WeakAction.Execute(OnHideEffectAction,UIToggle.current.value );
		GameSetting.SetSettingInGame(GameSetting.SettingType.Setting_Game_Effect, UIToggle.current.value);
	}

	public void QuitActionHandler()
	{
		WeakAction.Execute(OnQuitAction);
	}

	void GASRoomMsgNoti(GASRoomMsgNoti noti)
	{
		// All messages in the notification are joined without separators after ReplaceChatMessage.
		// The scroll bounds are then refreshed before the notice is shown, so the auto-move covers
		// the new text; AutoMoveComplete hides the notice when the scroll ends.
		string noticeMsg = string.Empty;
		foreach (RoomMsgInfo info in noti.arrRoomMsg)
		{
			noticeMsg += ChatManager.ReplaceChatMessage(info.szMsgText);
		}
		RichTextLabel.ApplyString(noticeMsg, true, true);
		AutoMovePanel.Get(richTextMask.gameObject).UpdateBounds();
		Utility.Show(NoticeGameObject, true);
	}

	protected override void OnDestroy()
	{
		// GamePlayManager may already be destroyed at teardown, so the ReayGo unsubscription is
		// guarded.
		if (GamePlayManager.instance != null)
		{
            GamePlayManager.instance.ReayGo -= readyGoHandler;
		}
		base.OnDestroy();
	}
}
