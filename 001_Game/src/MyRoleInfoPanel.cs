/*
 * Runs the player's own role-info dialog: a 3D avatar, several child info panels and tabs, one of
 * which is the Lover tab. Toggle changes and lover gained or lost events all lead to CheckLover().
 * That method either shows the player's avatar, or hides it and shows a pair of avatars, a copy of
 * the player plus the lover, animated by LoverIdleBridge. The lover's look is fetched
 * asynchronously by GetLoverAvatar. That coroutine clears needLoadLoverAvatar and calls CheckLover
 * again, which then takes the display branch. The love-token view shares the lover area and is
 * swapped in and out by showLoveToken and hideLoveToken.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;

public class MyRoleInfoPanel : BaseDialogPanel,IAvatarShowProxy,ISetRoleInfoProxy,ILoverProxy
{
	public UIToggleGroup toggleGroup;
	public UIToggle skillToggle;

	private MyAvatarShowProxy avatarProxy;
	private SetRoleInfoProxy setRoleInfoProxy;
	private Player player;
	/// <summary>
	/// This is the copy of the player shown beside the lover; it is separate from player, which is
	/// the main avatar.
	/// </summary>
	private Player loverMyPlayer;
	private Player loverPlayer;
	private PlayerPublicInfo loverRoleInfo;
	/// <summary>
	/// Set to true at the start and on every lover change, so ShowLover fetches the lover's avatar
	/// before displaying the pair.
	/// </summary>
	private bool needLoadLoverAvatar = true;

	private RolePropertyPanel rolePropertyPanel;
	private BaseRoleInfoPanel baseRoleInfoPanel;
	private RoleSkillListPanel roleSkillListPanel;
	private RoleLoverInfoPanel roleLoverInfoPanel;

    private LoveTokenPanel loveTokenPanel;

    private GameObject loveTab;
    /// <summary>
    /// Only the first lover fetch adds the half-second wait in GetLoverAvatar.
    /// </summary>
    bool firstShowLover = true;

	private UIShow3D show3d;

	LoverIdleBridge loverIdle;

	GameObject loveTokenObj;

	RoleInfoProxy roleInfoProxy;
	protected override void Awake(){
		// The proxies are added here, before Start, because Start reads avatarProxy.MyPlayerData
		// to build the avatar.
		base.Awake();
		loverIdle = gameObject.AddComponent<LoverIdleBridge>();
		avatarProxy = gameObject.AddComponent<MyAvatarShowProxy>();
		setRoleInfoProxy = gameObject.AddComponent<SetRoleInfoProxy>();
		roleInfoProxy = gameObject.AddComponent<RoleInfoProxy>();
		EventDelegate.Add(toggleGroup.OnToggleChange, new EventDelegate.Callback(ToggleChangeHandler));
		// Gaining and losing a lover both go to CheckLover; the variant that takes LoverVO also
		// forces the lover avatar to be fetched again.
		observer.Add<LoverVO>(FriendManager.instance.OnGetLoverAction, CheckLover);
		observer.Add(FriendManager.instance.OnLostLoverAction, CheckLover);
		observer.Add<PlayerPublicInfo>(RoleManager.instance.OnPlayerAvatarChangeAction, PlayerAvatarChangeActionHandler);
	}

	/// <summary>
	/// Only switching the skill tab on is checked. When the mission level is not completed, a
	/// dialog plays and false keeps the toggle off. Switching it off is always allowed.
	/// </summary>
	bool OnVaildateSkill(bool choice){
		if(choice){
			if(Singleton<MissionProxy>.instance.IsLevelCompleted(10100044))
			{
				return true;
			}
			else{
				SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog(3001, null,null,true,true);
				SingletonMonoBehaviour<DialogMananger>.instance.Play(3001, null);
				return false;
			}
		}
		return true;
	}

	public void SelectLover(){
		toggleGroup.SelecedIndex = 3;
	}

	public void SelectSkill(){
		toggleGroup.SelecedIndex = 2;
	}

    public void reviewHandler(int id, int level = 0)
    {
        // Does nothing when the id is 0 or there is no lover. Otherwise it plays the effect for
        // this id and level when one exists, and always refreshes the token badges.
        if (id == 0 || FriendManager.instance.lover == null)
        {
            return;
        }
        LoveToken.EffectInfo effect = Singleton<LoveToken>.instance.getEffectByTypeIdAndLevel(id, level);
        
        if (effect != null)
        {
            loverIdle.loverTokenEffectId = effect.effectId;
            loverIdle.PlayLoverTokenEffect();
        }
        loveTokenPanel.refreshBadgeHandler();
    }

    public void showLoveTokenInfoPanel()
    {
        showLoveToken();
        loveTokenPanel.refreshBadgeHandler();
        
    }

    public void backLoverHandler()
    {
        // Passing true shows the lover view again once the token panel is hidden.
        hideLoveToken(true);
    }

	void ToggleChangeHandler(){
		CheckLover();
	}

	void CheckLover(LoverVO lover){
		// The lover may be a different role now, so the cached avatar look is no longer valid.
		needLoadLoverAvatar = true;
		CheckLover();
	}

	void PlayerAvatarChangeActionHandler(PlayerPublicInfo info){
		// Only the player's own avatar changes are handled, and only the copy in the lover view is
		// re-dressed here.
		if(info.RoleID == RoleManager.instance.RoleId && loverMyPlayer != null){
			loverMyPlayer.Wear(info.avatarList, true);
		}
	}

	void SpriteChangeHandler(){
		if(player != null){
			Singleton<SpritePetManager>.instance.CreatePlayerPet(player, RoleManager.instance.myPlayerData.publicInfo.petinfo);
		}
	}
	
	void CheckLover(){
		// Both child panels get the lover value before the branch runs, including null when there
		// is no lover.
		roleLoverInfoPanel.SetLoverInfo(FriendManager.instance.lover);
		baseRoleInfoPanel.SetLoverInfo(FriendManager.instance.lover);
		if(FriendManager.instance.lover == null){
			// Without a lover, both lover models are destroyed, so a later lover gets freshly
			// created models.
			DestroyLover();
			ShowPlayer();
			return;
		}
		// The active tab is recognised by the toggle GameObject's name, so renaming that object
		// breaks the lover view.
		if(toggleGroup.selected.name == "Lover"){
			HidePlayer();
			ShowLover();
		}else{
			HideLover();
			ShowPlayer();
            Singleton<LoverTaskPanelProxy>.instance.CloseLoverPanel();
		
		}
	}
	
	void ShowPlayer(){
		if(player != null){
			player.Show();
		}
	}
	
	void HidePlayer(){
		if(player != null){
			player.Hide();
		}
	}

    //用于伴侣信物面板打开和关闭
    public void showLoveToken()
    {
        if (loveTokenObj != null)
        {
            loveTokenObj.SetActive(true);
            // Both token methods do nothing until Start has found loveTokenObj; the token view
            // replaces the lover view.
            Utility.Hide(loverObj);
        }
    }
    public void hideLoveToken(bool b = false)
    {
        if (loveTokenObj != null)
        {
            // Clears the LoveToken id to 0 each time the token view is hidden.
            Singleton<global::LoveToken>.instance.reviewId= 0;
            loveTokenObj.SetActive(false);
            if(b)
            {
                Utility.Show(loverObj, true);
            }
        }
    }

    void onClickLoverTab(GameObject btn)
    {
    }

    GameObject loverObj;

	void ShowLover(){
        baseRoleInfoPanel.SetLoverInfo(FriendManager.instance.lover);

		if(FriendManager.instance.lover != null){
			LoverVO lover = FriendManager.instance.lover;
			// The models are created once with show3d's layer and target and reused; only the
			// lover's clothing is set later by GetLoverAvatar.
			if(loverPlayer == null){
                loverPlayer = SingletonBehaviour<EntityManager>.instance.CreatePlayer((uint)lover.friendShip.gender, show3d.layer, show3d.target);
				loverPlayer.AutoSetHeight = false;
			}
			if(loverMyPlayer == null){
				loverMyPlayer = SingletonBehaviour<EntityManager>.instance.CreatePlayer(avatarProxy.MyPlayerData.publicInfo.Gender, show3d.layer, show3d.target);
				loverMyPlayer.AutoSetHeight = false;
				loverMyPlayer.Wear(avatarProxy.MyPlayerData.publicInfo.avatarList, true);
			}
			// Hiding first keeps the models out of sight until the avatar data has arrived.
			HideLover();
			if(loverMyPlayer != null && loverPlayer != null && !needLoadLoverAvatar){
                // The effect comes from the lover's saved keepsake id and level; when none
                // matches, InvalidId is used.
                LoveToken.EffectInfo effect = Singleton<LoveToken>.instance.getEffectByTypeIdAndLevel(FriendManager.instance.lover.loverInfo.nKeepsakeSEID, lover.loverInfo.nKeepsakeLevel);
				Utility.Show(loverMyPlayer.gameObject, true);
				Utility.Show(loverPlayer.gameObject, true);

                if (effect != null)
                {
                    loverIdle.loverTokenEffectId = effect.effectId;
                }
                else
                {
					loverIdle.loverTokenEffectId = EffectManager.InvalidId;
                }


				loverIdle.player1 = loverMyPlayer;
                loverIdle.player2 = loverPlayer;
                loverIdle.Play();
			}else{
				StartCoroutine(GetLoverAvatar(FriendManager.instance.lover));
			}
		}
	}
	
	IEnumerator GetLoverAvatar(LoverVO lover){
		RefData<PlayerPublicInfo> refData = new RefData<PlayerPublicInfo>();
		// Waits for the lover's public info; refData.data stays null when nothing is returned.
		yield return StartCoroutine(RoleManager.instance.GetRolePublicInfo(lover.loverInfo.loverID, refData));
		// loverPlayer may have been destroyed by DestroyLover during the wait, so that case stops
		// here.
		if(refData.data != null && loverPlayer != null){
			player.Hide();
			loverPlayer.Wear(refData.data.avatarList, true);
			loverRoleInfo = refData.data;
			if(firstShowLover)
            {
                firstShowLover = false;
                yield return new WaitForSeconds(0.5f);
            }
			// Clearing the flag before calling CheckLover sends it to the display branch, which
			// ends the loop.
			needLoadLoverAvatar = false;
			CheckLover();
		}
	}
	
	void DestroyLover(){
		HideLover();
		if(loverPlayer != null){
			GameObject.Destroy(loverPlayer.gameObject);
			loverPlayer = null;
		}
		if(loverMyPlayer != null){
			GameObject.Destroy(loverMyPlayer.gameObject);
			loverMyPlayer = null;
		}
	}
	
	void HideLover(){
		if(loverPlayer != null)
			loverPlayer.Hide();
		if(loverMyPlayer != null)
			loverMyPlayer.Hide();
        if (loveTokenObj != null)
        {
            hideLoveToken();
        }
        if (EffectManager.instance != null)
        {
            // Stopping the effect is guarded by EffectManager.instance so that it can also run
            // during teardown.
            loverIdle.StopEffect();
        }
	}
	
	public override void Close ()
	{
		base.Close ();
        // Closing the dialog also closes the lover task panel, which CheckLover may otherwise
        // leave open.
        Singleton<LoverTaskPanelProxy>.instance.CloseLoverPanel();
    }

	// Use this for initialization
	void Start () {
		rolePropertyPanel = GameUtils.GetComponentInChildrenByName<RolePropertyPanel>(gameObject, "RolePropertyPanel");
		baseRoleInfoPanel = GameUtils.GetComponentInChildrenByName<BaseRoleInfoPanel>(gameObject, "BaseRoleInfoPanel");
		roleSkillListPanel = GameUtils.GetComponentInChildrenByName<RoleSkillListPanel>(gameObject, "RoleSkillListPanel");
		roleLoverInfoPanel = GameUtils.GetComponentInChildrenByName<RoleLoverInfoPanel>(gameObject, "RoleLoverInfoPanel");
		loveTokenPanel = GameUtils.GetComponentInChildrenByName<LoveTokenPanel>(gameObject, "LoveTokenPanel");
        // These paths are fixed; if one is missing, .gameObject throws and the rest of Start does
        // not run.
        loveTokenObj = gameObject.transform.Find("InfoPanel/root/loveToken").gameObject;
        loverObj = gameObject.transform.Find("InfoPanel/root/lover").gameObject;
        loveTab = gameObject.transform.Find("InfoPanel/root/Menu/List/Lover").gameObject;

        UIEventListener.Get(loveTab).onClick += onClickLoverTab;

		show3d = transform.GetComponentInChildren<UIShow3D>();
		// The avatar is built from the proxy's player data, and show3d is shown after 0.3 seconds.
		player = SingletonBehaviour<EntityManager>.instance.CreatePlayer(avatarProxy.MyPlayerData.publicInfo.Gender, show3d.layer, show3d.target);
		player.Wear(avatarProxy.MyPlayerData.publicInfo.avatarList, true);
		VipPlayerBridge.Get(player.gameObject);
		show3d.DelayShow(0.3f);
		SpriteChangeHandler();
		skillToggle.validator = OnVaildateSkill;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OpenWebCamera(){
		Singleton<MessageBoxManager>.instance.ShowConfirmBox("照相", delegate(MessageBoxManager.Result result) {
			if(result == MessageBoxManager.Result.Cancle){
				Singleton<MessageBoxManager>.instance.ShowWebCamera(null);
			}
		}, "打开相册", "打开相机");
	}
	
	public void SetAvatar(List<uint> avaList){
		if(player != null){
			player.Wear(avaList, true);
		}
	}

	public void SetRoleInfo(PlayerData info){
		PlayerPublicInfo publicInfo = info.publicInfo;
		PlayerPrivateInfo privaceInfo = info.privateInfo;
		// Each child panel is checked for null because these fields are only filled in Start.
		if(rolePropertyPanel != null){
			rolePropertyPanel.SetRole(publicInfo);
		}
		if(roleSkillListPanel != null){
			roleSkillListPanel.SetRole(publicInfo);
		}
		if(baseRoleInfoPanel != null){
			baseRoleInfoPanel.SetRole(publicInfo);
			baseRoleInfoPanel.SetPrivateRole(privaceInfo);
            baseRoleInfoPanel.SetLoverInfo(FriendManager.instance.lover);
		}
		if(roleLoverInfoPanel != null){
			roleLoverInfoPanel.SetRole(publicInfo);
		}
		if(loveTokenPanel != null){
			loveTokenPanel.SetRoleInfo(publicInfo);
		}
		if(Singleton<GuildProxy>.instance.m_MemberInfo != null){
			baseRoleInfoPanel.SetGuildName(Singleton<GuildProxy>.instance.m_MemberInfo.szGuildName);
		}
	}

    //实现伴侣信物改变以后的添加特效
    private void RLSChooseKeepsakeSENoti(RALSAVO.RLSChooseKeepsakeSENoti noti)
    {
        if (FriendManager.instance.lover == null || FriendManager.instance.lover.loverInfo == null)
        {
            return;
        }
		if(loverMyPlayer == null)
			return;
		if(loverPlayer == null)
			return;

        RALSAVO.LoverInfo info = FriendManager.instance.lover.loverInfo;
        // The new keepsake id is written into the cached lover info, so a later ShowLover picks
        // the same effect.
        info.nKeepsakeSEID = noti.nSEID;
        LoveToken.EffectInfo effect = Singleton<LoveToken>.instance.getEffectByTypeIdAndLevel(noti.nSEID, info.nKeepsakeLevel);

        if (effect != null)
        {
            loverIdle.loverTokenEffectId = effect.effectId;
        }
        else
        {
            loverIdle.loverTokenEffectId = EffectManager.InvalidId;
        }
        loverIdle.PlayLoverTokenEffect();
    }

	protected override void OnDestroy (){
		if(EffectManager.instance != null){
			// The effect is stopped and the tab click handler is removed before the base teardown.
			loverIdle.StopEffect();
		}
		HideLover();
        if (loveTab != null)
        {
            UIEventListener.Get(loveTab).onClick -= onClickLoverTab;
        }

        
		base.OnDestroy ();
	}
}
