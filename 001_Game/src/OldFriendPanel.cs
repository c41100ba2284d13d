/*
 * Main dialog with three tabs: binding, inviting and returning. Awake wires the buttons and the
 * IM-binding callback. Start hides all three tab contents, registers the proxy events, loads the
 * invite table, picks the visible tabs and sets the binding boxes. The Update* methods pass
 * incoming activity data to the child part that owns each list, and the two list buttons open the
 * friend list panel for returned or invited players.
 */
using System.Collections.Generic;
using UnityEngine;

public class OldFriendPanel : BaseDialogPanel
{
    public UIButton CloseBtn;
    public GameObject RuleBtn;

    public UIButton ReturnedBtn;
    public UIButton InvitedBtn;
    
    public UIToggle BindTog;
    public UIToggle InviteTog;
    public UIToggle ReturnTog;
    public UITable TogTabel;

    public GameObject BindPart;
    public GameObject InvitePart;
    public GameObject ReturnPart;

    public GameObject BindBox;
    public UITable BindTable;
    public InvitePrizePart InvitePrizePart;
    public InviteActPart InviteActPart;
    public InviteSharePart InviteSharePart;
    public ReturnActPart ReturnActPart;
    public RechargePart RechargePart;

    public GameObject IMBindBox;
    public GameObject IMBindedBox;
    public GameObject IMOfficeBindedBox;

    protected override void Awake()
    {
        base.Awake();
        EventDelegate.Add(CloseBtn.onClick, Close);
        EventDelegate.Add(ReturnedBtn.onClick, OpenReturnHandler);
        EventDelegate.Add(InvitedBtn.onClick, OpenInvitedHandler);
        UIEventListener.Get(RuleBtn).onClick += OpenRule;
        SDKManager.instance.bindIMAction += OnBindIMAction;
    }

    private void CheckTogs()
    {

        // try0 is always true, so the binding tab is always visible and always selected at start,
        // and the other two branches below are not reached.
        bool try0 = true;
        // The invite tab appears when any of the three invite keys exists; the return tab appears
        // when any of the three return keys exists.
        bool try1 = Singleton<OldFriendProxy_A1>.instance.InviteInstallKey != null || Singleton<OldFriendProxy_A1>.instance.InvitePayKey != null || Singleton<OldFriendProxy_A1>.instance.InviteReturnKey != null;
        bool try2 = Singleton<OldFriendProxy_A1>.instance.ReturnLoginKey != null || Singleton<OldFriendProxy_A1>.instance.ReturnDanceKey != null || Singleton<OldFriendProxy_A1>.instance.ReturnPayKey != null;
        if (try0)
        {
            BindTog.value = true;
        }
        else if (try1)
        {
            InviteTog.value = true;
        }
        else
        {
            ReturnTog.value = true;
        }

        BindTog.gameObject.SetActive(try0);
        InviteTog.gameObject.SetActive(try1);
        ReturnTog.gameObject.SetActive(try2);
        TogTabel.Reposition();
    }

    void Start()
    {
        // All three contents are hidden before the tabs are chosen.
        BindPart.SetActive(false);
        InvitePart.SetActive(false);
        ReturnPart.SetActive(false);
        Singleton<OldFriendProxy_A1>.instance.RegisterEvent();
        // 预载
        Singleton<ActInviteReader>.instance.GetBinPath();
        CheckTogs();
        IMBindShow();
    }

    /// <summary>
    /// On official platforms, both IM boxes are hidden and the panel shows BindBox when unbound or
    /// IMOfficeBindedBox when bound. On other platforms, BindBox is hidden and IMBindBox or
    /// IMBindedBox is shown by binding state, but only when m_bOpenBindIM is set; otherwise neither
    /// is shown.
    /// </summary>
    private void IMBindShow()
    {
        Debug.LogError("#####OldFriendPanel:IMBindShow");
        bool isIMBind = SDKManager.instance.isBindIM();
        bool isOfficial = Singleton<OfficialReader>.instance.isOfficial(SDKManager.getPlatformId());
        Debug.LogError("#####getPlatformId:" + SDKManager.getPlatformId() + " isOfficial:" + isOfficial);
        if (isOfficial)
            {
                IMBindBox.SetActive(false);
                IMBindedBox.SetActive(false);
                BindBox.SetActive(!isIMBind);
                IMOfficeBindedBox.SetActive(isIMBind);

                Debug.LogError("#####IMOfficeBindedBox " + isIMBind);
            }
            else
            {
                BindBox.SetActive(false);
                if (SDKManager.instance.m_bOpenBindIM)
                {
                    if (isIMBind)
                    {
                        IMBindBox.SetActive(false);
                        IMBindedBox.SetActive(true);
                    }
                    else
                    {
                        IMBindBox.SetActive(true);
                        IMBindedBox.SetActive(false);
                    }
                }
                else
                {
                    IMBindBox.SetActive(false);
                    IMBindedBox.SetActive(false);
                }
            }

        // Repositions the table after the box visibility changes.
        BindTable.Reposition();
    }

    /// <summary>
    /// Each Update* method forwards to one child part; the install, return-count and pay-back lists
    /// all go to InviteActPart.
    /// </summary>
    public void UpdateBindPrize(ActInfo act)
    {
        InvitePrizePart.SetData(act);
    }

    public void UpdateReturnNumData(ActInfo act)
    {
        InviteActPart.SetReturnNumData(act);
    }
    public void UpdateInviteNum(ActInfo act)
    {
        InviteActPart.SetInviteNumData(act);
    }
    public void UpdateInivtePayBack(ActInfo act)
    {
        InviteActPart.SetPayBackData(act);
    }
    public void UpdateReturnDays(ActInfo act)
    {
        ReturnActPart.SetReturnDaysData(act);
    }
    public void UpdateReturnTask(ActInfo act)
    {
        ReturnActPart.SetReturnTaskData(act);
    }
    public void UpdateReturnRecharge(ActInfo act)
    {
        RechargePart.SetData(act);
    }
    public void UpdateInviteCode(long code)
    {
        InviteSharePart.UpdateInviteCode(code);
    }
    void OpenRule(GameObject go)
    {
        Singleton<SystemProxy>.instance.ShowCommonRule("OldFriend_rule");
    }

    /// <summary>
    /// Both handlers open the same panel; the UIData value decides, through its InitData, which
    /// list it shows.
    /// </summary>
    void OpenReturnHandler()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.OldFriendListPanel, new UIData<OldFriendListType>(OldFriendListType.back));
    }

    void OpenInvitedHandler()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.OldFriendListPanel, new UIData<OldFriendListType>(OldFriendListType.invite));
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        EventDelegate.Remove(CloseBtn.onClick, Close);
        UIEventListener.Get(RuleBtn).onClick -= OpenRule;
        SDKManager.instance.bindIMAction -= OnBindIMAction;
    }

    /// <summary>
    /// Rebuilds the binding boxes whenever the SDK reports a binding result; the JSON payload is
    /// not read.
    /// </summary>
    void OnBindIMAction(LitJson.JsonData jData)
    {
        IMBindShow();
    }

    private void Update()
    {
        // Releasing the S key also rebuilds the binding boxes.
        if (Input.GetKeyUp(KeyCode.S))
        {
            IMBindShow();
        }
    }
    
}
