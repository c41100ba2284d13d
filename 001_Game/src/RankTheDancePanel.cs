/*
 * Drives a dance ranking panel: it requests ten-entry pages of the ranking list plus the local
 * player's own entry, and shows them in a scrolling grid, a "my rank" or "no rank" row, and a 3D
 * avatar preview. Page responses go through getRankResp and GetRoleData, which fill in each
 * entry's name and gender before appending to fetePlayerInfoList and refreshing the grid with
 * ShowRankView. Selecting a row, the own-rank row or the rank-1 fallback all go through
 * onClickItem, which loads that role's outfit and puts it on one of two cached gender models.
 * Scrolling to the bottom of the grid asks for the next page; switching tabs restarts at page
 * zero.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using UnityEngine;
using sdolib;
using RALSAVO;
using LitJson;

/// <summary>
/// Ranking dialog whose grid, labels and avatar preview are all found by child path in Start, so
/// the prefab hierarchy has to keep these names.
/// </summary>
public class RankTheDancePanel : BaseDialogPanel {
	private GameObject RankView;
	private GameObject MenuGrid;
	private GameObject Myrank;
	private GameObject titleInfo;
    private GameObject Norank;
	private UISprite FineSp;
	CustomScrollView RankScrollView;
	CustomGrid customMenuGrid;
	CustomGrid rankScrollGrid;
	int curPage;
	/// <summary>
	/// Page size: page p covers ranks p*10+1 through (p+1)*10.
	/// </summary>
	int dataNum = 10;

	UISprite noMyRankBackSp;
	UISprite myRankBackSp;

	RankProxy.RankTabIndex curRankTabIndex;

	UIShow3D show3d;
	GameObject rankPoolGameObject;

	FetePlayerInfo myFetePlayerInfo;

	List<RALSAVO.FetePlayerInfo> fetePlayerInfoList;
	bool changePage;

	UITexture icon;
	UILabel levelLabel;

	public GameObject ranklistprefab;
	private MyAvatarShowProxy avatarProxy;
	/// <summary>
	/// Reuses a MyAvatarShowProxy found anywhere under the panel and only adds a new one to the
	/// panel itself when none exists.
	/// </summary>
	protected override void Awake(){
		base.Awake();
		avatarProxy = gameObject.GetComponentInChildren<MyAvatarShowProxy>();
		if(avatarProxy == null){
			avatarProxy = gameObject.AddComponent<MyAvatarShowProxy>();
		}
	}
	// Use this for initialization
	void Start(){
		// The child lookups have to happen before InitData, because SetMyRank and ShowRankView
		// write to these objects when the responses arrive.
		rankPoolGameObject = new GameObject();
		fetePlayerInfoList = new List<FetePlayerInfo>();
		curPage = 0;
		RankView = gameObject.transform.Find("RightPart/RankView").gameObject;
		MenuGrid = gameObject.transform.Find("RightPart/Menu/MenuScroll/MenuGrid").gameObject;
		customMenuGrid = MenuGrid.GetComponent<CustomGrid>();
		rankScrollGrid = gameObject.transform.Find("RightPart/RankView/ScrollView/UIGrid").gameObject.GetComponent<CustomGrid>();
		// Reaching the bottom of the list triggers scrollButtom, which loads the next page.
		rankScrollGrid.onScrollBottom += scrollButtom;
		rankScrollGrid.onClickItem += onClickItem;
		RankScrollView = gameObject.transform.Find("RightPart/RankView/ScrollView").gameObject.GetComponent<CustomScrollView>();

		// 向上滑动按钮
		UIEventListener.Get(gameObject.transform.Find("RightPart/Menu/UpArrow").gameObject).onClick += OnPressArrow;
		// 向下滑动按钮
		UIEventListener.Get(gameObject.transform.Find("RightPart/Menu/DownArrow").gameObject).onClick += OnPressArrow;
		// 我的排行
		Myrank = gameObject.transform.Find("RightPart/MyTheDanceRank").gameObject;
		// 暂无排行
		Norank = gameObject.transform.Find("RightPart/Norank").gameObject;
		// 前三名标志
		FineSp = gameObject.transform.Find("FineSp").GetComponent<UISprite>();
		titleInfo = gameObject.transform.Find("RightPart/titleInfo").gameObject;
		show3d = gameObject.transform.Find("AvatarShow/Root").gameObject.GetComponent<UIShow3D>();

		UIEventListener.Get(gameObject.transform.Find( "leftTop/Exit" ).gameObject).onClick += closeHandler;
		RankView.SetActive(true);

		InitData();
		SetMyAvatar();
		// Both rank rows start hidden and stay hidden until SetMyRank decides which one applies.
		Myrank.SetActive(false);
		Norank.SetActive(false);

		Utility.Hide(FineSp.gameObject);

		// Update reads these two background sprites every frame once Start has finished.
		noMyRankBackSp = Norank.transform.Find("myBack").gameObject.GetComponent<UISprite>();
		myRankBackSp = Myrank.transform.Find("myBack").gameObject.GetComponent<UISprite>();
		UIEventListener.Get(Myrank).onClick += ClickMyRank;
	}

	private static Color alphaColor = new Color(1f,1f,1f,0.5f);
	private static Color norColor = new Color(1f,1f,1f,1f);

	private void MoveHandler(){
		noMyRankBackSp.color = alphaColor;
		myRankBackSp.color = alphaColor;
	}
	private void EndMoveHandler(){
		noMyRankBackSp.color = norColor;
		myRankBackSp.color = norColor;
	}
	/// <summary>
	/// While the list is being dragged, both my-rank backgrounds are drawn at half alpha (0.5) so
	/// the rows scrolling behind them stay visible. Full alpha comes back once dragging stops.
	/// </summary>
	void Update(){
		if (RankScrollView != null && RankScrollView.isDragging) {
			MoveHandler();	
		} else {
			EndMoveHandler();
		}
	}

	void InitData() {
		GetRankRequest ();
		GetMyTheDeanceRankRequst ();
	}

	/// <summary>
	/// When a tab change has set changePage, the grid is emptied first. The whole cached list is
	/// then rebuilt, and the previously clicked row is marked selected again when its tab and
	/// roleid match, unless a menu switch set changeType.
	/// </summary>
	void ShowRankView () {
		if (changePage) {
			rankScrollGrid.removeAll ();
			changePage = false;
		}
		RankPanelData curData = (RankPanelData)(rankScrollGrid.curClickData);
		List<CustomData> getItems = new List<CustomData>();
		foreach (FetePlayerInfo fetePlayerInfo in fetePlayerInfoList) {
			RankPanelData data = new RankPanelData();
			data.fetePlayerInfo = fetePlayerInfo;
			if (curData != null && curData.fetePlayerInfo != null && data.tab == curData.tab && data.fetePlayerInfo.roleid == curData.fetePlayerInfo.roleid && !changeType) {
				data.isSelected = true;
			}
			getItems.Add(data);
		}
		changeType = false;
		rankScrollGrid.replaceItemList( getItems );
	}

	/// <summary>
	/// Set by ClickMenuBtn so that the next ShowRankView does not carry the old selection over.
	/// ShowRankView then resets it.
	/// </summary>
	bool changeType ;
	void ClickMenuBtn (GameObject btn) {
		string mark = btn.name;
		// Button names are expected to look like "prefix_N". A name with no underscore or a
		// non-numeric part makes int.Parse or the index throw.
		int tab = int.Parse(mark.Split('_')[1]);
		Myrank.SetActive(false);
		Norank.SetActive(false);
		if(rankScrollGrid != null){
			rankScrollGrid.removeAll();
		}
		changeType = true;
		titleInfo.transform.Find("1").gameObject.SetActive(true);
		InitData ();
	}

	void GetMyTheDeanceRankRequst () {
		StartCoroutine( AmusementCenterManager.instance.getMyTheDanceRankInfo ((Action<FetePlayerInfo>)SetMyRank) );
	}
	private void OnPressArrow(GameObject btn) {
		if(btn.name == "UpArrow"){
			customMenuGrid.dragByCell(true,2);
		}else{
			customMenuGrid.dragByCell(false,2);
		}
	}
	private void ClickListHandler ( GameObject btn ) {
		DebugerLog.Log(btn.name);
	}

    int startNum = 0;
    int endNum = 0;
	/// <summary>
	/// A null response is ignored. A rank of -1 means the player has no ranking: the "no rank" row
	/// is shown and the preview switches to the rank-1 player.
	/// </summary>
	void SetMyRank (FetePlayerInfo fetePlayerInfo) {
		int rank = 0;

		if (fetePlayerInfo == null) {
			return;
		}
		rank = fetePlayerInfo.rank;

		Myrank.SetActive(false);
		Norank.SetActive(false);


		if(fetePlayerInfo == null || fetePlayerInfo.rank == -1){
			Norank.SetActive(true);
			ShowFrist();
			return;
		}
		Norank.SetActive(false);
		Myrank.SetActive(true);

		UILabel GradeLabel;
		UILabel ScoreLabel;
		UILabel Name;
		GameObject rankNum;
		GameObject rankIcon;
		PlayerData myPlayerData = RoleManager.instance.myPlayerData;

		Name = gameObject.transform.Find("MyTheDanceRank/RoleName").gameObject.GetComponent<UILabel>();
		Name.text = myPlayerData.publicInfo.Nick;
		GradeLabel = gameObject.transform.Find("MyTheDanceRank/RankValue").gameObject.GetComponent<UILabel>();
		ScoreLabel = gameObject.transform.Find("MyTheDanceRank/ScoreLabel").gameObject.GetComponent<UILabel>();
		rankNum = gameObject.transform.Find("MyTheDanceRank/RankNum").gameObject;
		rankIcon = gameObject.transform.Find("MyTheDanceRank/RankIcon").gameObject;
		ScoreLabel.text =fetePlayerInfo.score.ToString();

		icon = Myrank.transform.Find("photoBg/Texture").gameObject.GetComponent<UITexture>();
		levelLabel = Myrank.transform.Find("photoBg/Label").gameObject.GetComponent<UILabel>();
		NGUIUtil.SetUITexturePath(icon, AmusementCenterManager.GetMiniGradeTexture(fetePlayerInfo.grade));
		levelLabel.text = AmusementCenterManager.GetGradeStr2(fetePlayerInfo.grade);

		ClickMyRank(Myrank);

        if (GradeLabel != null) {
            GradeLabel.text = sdolib.Singleton<StringTableReader>.instance.GetItem("victory_fail", new object[]{fetePlayerInfo.winCount.ToString(), fetePlayerInfo.lostCount.ToString()});
        }

        if (rankIcon != null && rankNum != null)
        {
			// Ranks 1 through 3 use a medal sprite named "level"+rank, for example "level2". Every
			// other rank is printed as a number.
			if (fetePlayerInfo.rank < 4) {
                rankIcon.SetActive(true);
                rankNum.SetActive(false);
                rankIcon.GetComponent<UISprite>().spriteName = "level" + fetePlayerInfo.rank;
            } else {
                rankIcon.SetActive(false);
                rankNum.SetActive(true);
                rankNum.GetComponent<UILabel>().text = fetePlayerInfo.rank.ToString();
            }
        }
		// Saved for ClickMyRank, which previews the player's own avatar when the my-rank row is
		// clicked.
		myFetePlayerInfo = fetePlayerInfo;

		int Val =  AmusementCenterManager.GetGradeStar(fetePlayerInfo.grade);
	}

	/// <summary>
	/// Works out the next page from how many entries are already cached. For example, 20 cached
	/// entries gives curPage 2, which requests ranks 21 to 30.
	/// </summary>
	void scrollButtom () {
		int rankNums = fetePlayerInfoList.Count;
		curPage = rankNums / dataNum;
		GetRankRequest ();
	}

	/// <summary>
	/// The button name is the tab index. Clicking the tab that is already active does nothing.
	/// Otherwise paging restarts at page zero and changePage makes the next refresh clear the grid.
	/// </summary>
	public void toggleClick (GameObject btn) {
		int rankIndex = int.Parse (btn.name);
		RankProxy.RankTabIndex rankType = (RankProxy.RankTabIndex)rankIndex;
		if (rankType == curRankTabIndex) {
			return;
		}
		changePage = true;
		curRankTabIndex = rankType;
		curPage = 0;
		GetRankRequest ();
	}

	void GetRankRequest () {
		// If the cache already covers the requested page (at least (curPage+1)*10 entries), it is
		// shown without a network call.
		if (fetePlayerInfoList.Count >= (curPage+1) * dataNum) {
			ShowRankView();
			return;
		}

        int startNum1 = curPage * dataNum + 1;
        int endNum1 = (curPage + 1) * dataNum;

        // A request for exactly the same range as the previous one is dropped, so repeated
        // bottom-scroll events don't send duplicate requests.
        if (startNum1 == startNum && endNum1 == endNum) {
            return;
        }

        startNum = startNum1;
        endNum = endNum1;

        AmusementCenterManager.instance.getTheDanceRankInfo((uint)startNum, (uint)endNum, getRankResp);
	}

    public void getRankResp(SGSGetRankListResp resp) {
        // Unity's overloaded equality makes this true once the panel has been destroyed, so a late
        // response is ignored.
        if (this == null) {
            return;
        }
        List<long> roleIds = new List<long>();
        foreach (FetePlayerInfo fetePlayerInfo in resp.infoList) {
            // While the player is unranked, a rank-1 entry in the response refreshes the
            // first-place preview.
            if (fetePlayerInfo.rank == 1 && Norank.activeSelf) {
                ShowFrist();
            }
            roleIds.Add(fetePlayerInfo.roleid);
        }
        StartCoroutine(GetRoleData(roleIds.ToArray(), resp.infoList));
    }

    /// <summary>
    /// Waits for the general info of every role in the page, then copies each role's name and
    /// gender onto the matching entry by roleid. If that lookup returns no data, the page is
    /// neither cached nor shown.
    /// </summary>
    IEnumerator GetRoleData(long[] roleIds, List<FetePlayerInfo> infoList) {
        RefData<List<RoleGeneralInfo>> rolePublicInfo = new RefData<List<RoleGeneralInfo>>();
		yield return StartCoroutine( RoleManager.instance.GetRoleRoleGeneralInfo (roleIds, rolePublicInfo ));
        if (rolePublicInfo.data != null) {
            foreach (FetePlayerInfo fetePlayerInfo in infoList) {
                foreach (RoleGeneralInfo rgInfo in rolePublicInfo.data) {
                    if (fetePlayerInfo.roleid == rgInfo.stRolePublicInfo.nRoleID) {
                        fetePlayerInfo.genInfo.stRolePublicInfo.szRoleName = rgInfo.stRolePublicInfo.szRoleName;
                        fetePlayerInfo.genInfo.stRolePublicInfo.gender = rgInfo.stRolePublicInfo.gender;
                    }
                }
            }
            fetePlayerInfoList.AddRange(infoList);
            ShowRankView();
        }
    }

	void  SetMyAvatar () {
		PlayerData myPlayerData = RoleManager.instance.myPlayerData;
		uint playerGender = myPlayerData.publicInfo.Gender;
		SetAvatar (playerGender, RoleManager.instance.myPlayerData.publicInfo.avatarList);
	}

	Player girlPlayer;
	Player boyPlayer;
	/// <summary>
	/// Keeps one cached model per gender (1 and 2). Each model is created on first use under
	/// show3d.target and reused after that, and the other gender's model is hidden. For any other
	/// gender value no model is dressed, but the delayed 3D show still runs.
	/// </summary>
	void SetAvatar (uint gender, List<uint> avatarList) {
		Player player = null;
		if (gender == 1) {
			if (boyPlayer == null) {
				player = EntityManager.instance.CreatePlayer (gender, show3d.layer, show3d.target);
				boyPlayer = player;
			} else {
				player = boyPlayer;
			}

			if (girlPlayer != null) {
				Utility.Hide(girlPlayer.gameObject);
			}
		} else if (gender == 2) {
			if (girlPlayer == null) {
				player = EntityManager.instance.CreatePlayer (gender, show3d.layer, show3d.target);
				girlPlayer = player;
			} else {
				player = girlPlayer;
			}

			if (boyPlayer != null) {
				Utility.Hide(boyPlayer.gameObject);
			}
		}

		if (player != null) {
			player.Wear(avatarList,true);
			Utility.Show(player.gameObject, true);
		}
		show3d.DelayShow (0.3f);
	}

	void closeHandler ( GameObject btn ) {
		UIManager.instance.DestroyPanel( UIPath.RankTheDancePanel, false, true, true );
	}

	RankPanelData currRankPanelData;

	/// <summary>
	/// Rows without full public role info are ignored. Ranks up to 3 show the top-three badge, for
	/// example "no.2" for rank 2. The role's outfit is then fetched asynchronously and shown.
	/// </summary>
	void onClickItem(CustomData data) {
        RankPanelData panelData = (RankPanelData)data;
        if (panelData == null || panelData.fetePlayerInfo == null || panelData.fetePlayerInfo.genInfo == null || panelData.fetePlayerInfo.genInfo.stRolePublicInfo == null) {
            return;
        }
		if (panelData.fetePlayerInfo.rank <= 3) {
			Utility.Show(FineSp.gameObject, true);
			FineSp.spriteName = "no." + panelData.fetePlayerInfo.rank;
		} else {
			Utility.Hide(FineSp.gameObject);
		}

		GetAvatarInfo ((uint)panelData.fetePlayerInfo.genInfo.stRolePublicInfo.gender, (uint)panelData.fetePlayerInfo.roleid);
	}

	public void GetAvatarInfo (uint gender, long roleId) {
		StartCoroutine (GetAvatarNet (gender, roleId));
	}

	/// <summary>
	/// SetAvatar receives whatever list the lookup produced, even if nothing was filled in.
	/// </summary>
	IEnumerator GetAvatarNet (uint gender, long roleId) {
		RefData<List<uint>> avatarList = new RefData<List<uint>>();
		yield return StartCoroutine( RoleManager.instance.GetRoleAvatarInfo (roleId, avatarList) );
		SetAvatar (gender, avatarList.data);
		yield break;
	}
	void HidePlayer () {
		if (boyPlayer) {
			boyPlayer.Hide();
		}
		if (girlPlayer) {
			girlPlayer.Hide();
		}
	}
	/// <summary>
	/// Reuses the single shared currRankPanelData, pointing it at the player's own stored entry
	/// before treating it as a clicked row.
	/// </summary>
	void ClickMyRank (GameObject go) {
		
		if (currRankPanelData == null) {
			currRankPanelData = new RankPanelData();
		}
		currRankPanelData.fetePlayerInfo = myFetePlayerInfo;
		onClickItem(currRankPanelData);
	}

	/// <summary>
	/// Uses the first cached entry with rank 1. If none is cached yet, the entry passed on is null
	/// and onClickItem does nothing.
	/// </summary>
	void ShowFrist() {
		FetePlayerInfo rank1info = null;
		foreach (FetePlayerInfo info in fetePlayerInfoList) {
			if (info.rank == 1) {
				rank1info = info;
				break;
			}
		}

		if (currRankPanelData == null) {
			currRankPanelData = new RankPanelData();
		}
		currRankPanelData.fetePlayerInfo = rank1info;
		onClickItem(currRankPanelData);
	}

	/// <summary>
	/// Removes every handler attached in Start and destroys the pool object that Start created,
	/// then drops the references and the cached ranking list.
	/// </summary>
	void OnDestroy () {
		// 向上滑动按钮
		UIEventListener.Get(gameObject.transform.Find("RightPart/Menu/UpArrow").gameObject).onClick -= OnPressArrow;
		// 向下滑动按钮
		UIEventListener.Get(gameObject.transform.Find("RightPart/Menu/DownArrow").gameObject).onClick -= OnPressArrow;
		UIEventListener.Get (gameObject.transform.Find ("leftTop/Exit").gameObject).onClick -= closeHandler;

		rankScrollGrid.onScrollBottom -= scrollButtom;
		rankScrollGrid.onClickItem -= onClickItem;

		UIEventListener.Get (Myrank).onClick -= ClickMyRank;
		UnityEngine.Object.Destroy (rankPoolGameObject);

		MenuGrid = null;
		RankView = null;
		Myrank = null;
		rankScrollGrid = null;

		rankPoolGameObject = null;
		fetePlayerInfoList.Clear ();
		fetePlayerInfoList = null;
	}
}
