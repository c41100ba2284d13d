using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Friend picker opened with a UIInitData: one friend (SingleSelectCallBack) or several
/// (MultitermSelectCallBack) are handed back on OK; friends below the confession intimacy are
/// masked when maskLabel is set.
/// </summary>
public class SelectFriendPanel : BaseDialogPanel
{
    public enum UIType
    {
        Friend,
        RoomBoatPlayers,
    }

    public class UIInitData
    {
        public UIType type = UIType.Friend;
        public string title;
        public string okLabel;
        /// <summary>Shown on friends whose intimacy is too low; such friends can't be chosen.</summary>
        public string maskLabel;
        /// <summary>Roles left out of the list.</summary>
        public long[] exceptList;
        /// <summary>Only these roles are listed (null: all friends).</summary>
        public long[] onlyList;
        public Action<long> SingleSelectCallBack;
        public Action<long[]> MultitermSelectCallBack;
        /// <summary>The panel was closed without choosing.</summary>
        public Action CloseCallBack;
    }

    public UILabel m_Title;
    public UILabel m_OkLabel;
    public GameObject m_OkBtn;
    public GameObject m_CloseBtn;
    public CustomGrid m_Grid;

    private UIInitData m_InitData = new UIInitData();
    private readonly List<long> m_Selected = new List<long>();
    private List<CustomData> m_Datas = new List<CustomData>();
    private bool m_Chosen;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_OkBtn).onClick += (go) => ComfirmHandler();
        UIEventListener.Get(m_CloseBtn).onClick += (go) => Close();
        m_Grid.onClickItem = OnClickFriend;
    }

    void InitData(UIData<UIInitData> data)
    {
        m_InitData = data.data ?? new UIInitData();
        m_Chosen = false;
        m_Selected.Clear();
        if (!string.IsNullOrEmpty(m_InitData.title))
            m_Title.text = m_InitData.title;
        if (!string.IsNullOrEmpty(m_InitData.okLabel))
            m_OkLabel.text = m_InitData.okLabel;
        ShowFriends();
    }

    private bool IsMulti
    {
        get { return m_InitData.MultitermSelectCallBack != null; }
    }

    private void ShowFriends()
    {
        List<CustomData> list = new List<CustomData>();
        foreach (FriendVO friend in FriendManager.instance.GetAllFriends())
        {
            if (m_InitData.exceptList != null && Array.IndexOf(m_InitData.exceptList, friend.RoleId) >= 0)
                continue;
            if (m_InitData.onlyList != null && Array.IndexOf(m_InitData.onlyList, friend.RoleId) < 0)
                continue;
            FateFriendData data = new FateFriendData();
            data.roleId = friend.RoleId;
            data.name = friend.NickName;
            data.level = friend.level;
            data.sex = (int)friend.gender;
            if (IsMasked(friend))
                data.state = m_InitData.maskLabel;
            list.Add(data);
        }
        m_Datas = list;
        m_Grid.replaceItemList(list);
    }

    private bool IsMasked(FriendVO friend)
    {
        return !string.IsNullOrEmpty(m_InitData.maskLabel) && friend.friendShip != null
            && friend.friendShip.intimacyLevel < FriendManager.ConfessionIntimacyLevel;
    }

    /// <summary>In multi mode a click adds or removes the friend; otherwise the grid keeps the one clicked.</summary>
    private void OnClickFriend(CustomData d)
    {
        if (!IsMulti)
            return;
        long roleId = ((FateFriendData)d).roleId;
        if (!m_Selected.Remove(roleId))
            m_Selected.Add(roleId);
        // The grid has just marked only the clicked entry; the marks follow the whole choice again.
        foreach (CustomData data in m_Datas)
            data.isSelected = m_Selected.Contains(((FateFriendData)data).roleId);
        foreach (CustomBaseItem cell in m_Grid.getCellLists())
            cell.selectedHandler();
    }

    public void ComfirmHandler()
    {
        if (IsMulti)
        {
            if (m_Selected.Count == 0)
                return;
            m_Chosen = true;
            m_InitData.MultitermSelectCallBack(m_Selected.ToArray());
            Close();
            return;
        }
        FateFriendData selected = m_Grid.curClickData as FateFriendData;
        if (selected == null)
            return;
        if (!string.IsNullOrEmpty(selected.state))
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(m_InitData.maskLabel);
            return;
        }
        m_Chosen = true;
        if (m_InitData.SingleSelectCallBack != null)
            m_InitData.SingleSelectCallBack(selected.roleId);
        Close();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (!m_Chosen && m_InitData.CloseCallBack != null)
            m_InitData.CloseCallBack();
    }
}
