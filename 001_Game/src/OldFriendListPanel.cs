/*
 * Dialog that lists either returned or invited friends. Start subscribes to the invite-list event
 * and asks the server for the list; GetFriendList copies both ID lists, starts a public-info fetch
 * for each ID, and WaitForData polls each frame until every ID is in the role cache before
 * drawing. InitData sets which list to show from the panel data, and ShowFriends draws only once
 * that type is set, so the grid ends up showing whichever of the two finishes last. Each row keeps
 * its role info in a UserData component, which the click handler reads to open a profile.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using RALSAVO;

public class OldFriendListPanel: BaseDialogPanel
{
    public UIWrapContentEx Grid;
    public List<GameObject> RenderList = new List<GameObject>();
    public UIButton CloseBtn;
    public UILabel Title;
    public UILabel BarTitle;
    public Transform RoleInfoPos;
    /// <summary>
    /// Stays none until InitData runs; ShowFriends does nothing while it is none.
    /// </summary>
    private OldFriendListType type;
    private List<long> backList;
    private List<long> inviteList;
    List<long> friends;
    void Start()
    {
        // These lists are created once and refilled in place, so when friends points to one of
        // them it still sees later data.
        backList = new List<long>();
        inviteList = new List<long>();
        // The event passes the back list first and the invite list second, in the same order as
        // GetFriendList's parameters.
        observer.Add<List<long>, List<long>>(Singleton<NewActivityProxy>.instance.OnGetInviteList, GetFriendList);
        EventDelegate.Add(CloseBtn.onClick, Close);
        Grid.onInitializeItem = ItemOnGoodsItem;
        StartCoroutine(SingletonMonoBehaviour<ServerMsgManager>.instance.ReqActGetInviteList());
        // Click handlers go on the fixed render objects and are removed again in OnDestroy.
        for (int i = 0, count = RenderList.Count; i < count; i++)
        {
            UIEventListener.Get(RenderList[i]).onClick += OnRenderClick;
        }
    }

    void InitData(UIData<OldFriendListType> data)
    {
        type = data.data;
        string title = string.Empty;
        if (type == OldFriendListType.back)
        {
            title = LanguageManager.Get("InviteActTitle_10");
        }
        else
        {
            title = LanguageManager.Get("InviteActTitle_11");
        }
        Title.text = title;
        BarTitle.text = title;
        ShowFriends();
    }

    void GetFriendList(List<long> _backList, List<long> _inviteList)
    {
        backList.Clear();
        inviteList.Clear();
        backList.AddRange(_backList);
        inviteList.AddRange(_inviteList);
        // refData is created for each request and not kept; the results are read back from the
        // role cache in checkFriendData.
        for (int i = 0, count = _backList.Count; i < count; i++)
        {
            RefData<PlayerPublicInfo> refData = new RefData<PlayerPublicInfo>();
            long roleId = _backList[i];
            StartCoroutine(SingletonMonoBehaviour<RoleManager>.instance.GetRolePublicInfo(roleId, refData));
        }
        for (int i = 0, count = _inviteList.Count; i < count; i++)
        {
            RefData<PlayerPublicInfo> refData = new RefData<PlayerPublicInfo>();
            long roleId = _inviteList[i];
            StartCoroutine(SingletonMonoBehaviour<RoleManager>.instance.GetRolePublicInfo(roleId, refData));
        }
        // Each call starts another wait, and each wait ends with ShowFriends.
        StartCoroutine(WaitForData());
    }

    IEnumerator WaitForData()
    {
        // Polls once per frame; if an ID never reaches the cache, the loop keeps running until
        // StopAllCoroutines in OnDestroy.
        while (!checkFriendData())
        {
            yield return null;
        }
        ShowFriends();
    }
    /// <summary>
    /// Every ID in both lists is checked. When both lists are empty, this reports ready at once.
    /// </summary>
    bool checkFriendData()
    {
        PlayerPublicInfo data = null;
        for (int i = 0, count = backList.Count; i < count; i++)
        {
            data = SingletonMonoBehaviour<RoleManager>.instance.GetRoleInfoInCache(backList[i]);
            if (data == null || data.publicInfo == null)
            {
                return false;
            }
        }
        for (int i = 0, count = inviteList.Count; i < count; i++)
        {
            data = SingletonMonoBehaviour<RoleManager>.instance.GetRoleInfoInCache(inviteList[i]);
            if (data == null || data.publicInfo == null)
            {
                return false;
            }
        }
        return true;
    }

    void ShowFriends()
    {
        if (type == OldFriendListType.none)
        {
            return;
        }
        // Any type other than back shows the invite list.
        if (type == OldFriendListType.back)
        {
            friends = backList;
        }
        else
        {
            friends = inviteList;
        }
        // Before Start creates the lists they are null, so an InitData that runs earlier returns
        // here without drawing.
        if (friends == null)
        {
            return;
        }
        Grid.ResetContent(friends.Count);
    }

    public void ItemOnGoodsItem(GameObject go, int realIndex, int rowIndex)
    {
        if (friends == null || realIndex < 0 || realIndex >= friends.Count)
        {
            return;
        }
        go.name = realIndex.ToString();
        // Row data comes from the cache that was filled while WaitForData ran.
        PlayerPublicInfo vo = SingletonMonoBehaviour<RoleManager>.instance.GetRoleInfoInCache(friends[realIndex]);
        UserData data = go.GetComponent<UserData>();
        // Recycled rows reuse their UserData; it is added only the first time a row is filled.
        if (data == null)
        {
            data = go.AddComponent<UserData>();
        }
        // Stored under "vo" so that OnRenderClick can read it.
        data.datas["vo"] = vo;
        UILabel roleName = go.transform.Find("RoleName").GetComponent<UILabel>();
        UILabel sign = go.transform.Find("Sign").GetComponent<UILabel>();
        UITexture icon = go.transform.Find("Icon").GetComponent<UITexture>();
        roleName.text = vo.publicInfo.szRoleName;
        sign.text = vo.RolePositionStr;
        NGUIUtil.SetRolePhotoIcon(icon, vo.RoleID, string.Empty);
    }

    void OnRenderClick(GameObject go)
    {
        UserData userData = go.GetComponent<UserData>();
        // A row that was never filled has no UserData, so clicking it does nothing.
        if(userData == null)
        {
            return;
        }
        PlayerPublicInfo vo = (PlayerPublicInfo)userData.datas["vo"];
        SingletonMonoBehaviour<RoleManager>.instance.ShowSimplePlayerInfo(vo.RoleID, RALSAVO.SourceChannel._SourceChannel_ActInvite);
        // Places the profile panel at RoleInfoPos.
        SingletonBehaviour<UIManager>.instance.SetPanelPosition(UIPath.SimpleRoleInfoPanel, RoleInfoPos);
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
        EventDelegate.Remove(CloseBtn.onClick, Close);
        // Stops pending info fetches and any running WaitForData loop.
        StopAllCoroutines();
        for (int i = 0, count = RenderList.Count; i < count; i++)
        {
            UIEventListener.Get(RenderList[i]).onClick -= OnRenderClick;
        }
    }
}
