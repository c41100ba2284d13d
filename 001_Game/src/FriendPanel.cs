/*
 * Acts as the view half of the friends screen. Awake finds or adds the FriendProxy on the same
 * object, hides the three templates and hands every button to the proxy. The proxy pushes data in
 * through AddFriend, UpdateFriend and DeleteFriend for relations, AddChat and ClearChats for
 * messages, and AddMail, ClearMails and ShowMail for mail. A click on a friend row sets the
 * proxy's current friend and then refreshes the chat header. A click on a mail row asks the proxy
 * to load that mail. Every created row is tracked so it can be destroyed later.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The friends screen: relation list on the left, private chat (or a mail) with the one picked on
/// the right. FriendProxy on the same object feeds it through IFriendProxy and does its buttons.
/// </summary>
public class FriendPanel : BaseDialogPanel, IFriendProxy
{
    public UIGrid m_FriendGrid;
    public GameObject m_FriendItem;
    public UITable m_ChatTable;
    public GameObject m_ChatItem;
    public UIGrid m_MailGrid;
    public GameObject m_MailItem;
    public UILabel m_ChatName;
    public UIInput m_Input;
    public GameObject m_SendBtn;
    public GameObject m_AddFriendBtn;
    public GameObject m_NeighboursBtn;
    public GameObject m_ClearBtn;
    public GameObject m_IntimacyBtn;
    public GameObject m_CloseBtn;
    public UILabel m_MailTitle;
    public UILabel m_MailContent;
    public GameObject m_MailPrizeBtn;

    /// <summary>
    /// Set in Awake, so it is available before any method below runs.
    /// </summary>
    protected FriendProxy proxy;
    /// <summary>
    /// Relation rows, keyed by RelationVO and looked up with that type's own equality.
    /// </summary>
    protected readonly Dictionary<RelationVO, GameObject> m_Friends = new Dictionary<RelationVO, GameObject>();
    private readonly List<GameObject> m_Chats = new List<GameObject>();
    private readonly List<GameObject> m_Mails = new List<GameObject>();

    /// <summary>
    /// Reads the proxy directly. The panel stores no current friend itself.
    /// </summary>
    public RelationVO CurrentChatFriendVO
    {
        get { return proxy.currentChatFriend; }
    }

    protected override void Awake()
    {
        base.Awake();
        proxy = GetComponent<FriendProxy>();
        // Adds a FriendProxy when the object does not already have one.
        if (proxy == null)
            proxy = gameObject.AddComponent<FriendProxy>();
        m_FriendItem.SetActive(false);
        m_ChatItem.SetActive(false);
        m_MailItem.SetActive(false);
        UIEventListener.Get(m_SendBtn).onClick += (go) =>
        {
            // Empty input is ignored. After sending, the input is cleared.
            if (string.IsNullOrEmpty(m_Input.value))
                return;
            proxy.SendChatMessageToPlayer(m_Input.value);
            m_Input.value = string.Empty;
        };
        UIEventListener.Get(m_AddFriendBtn).onClick += (go) => proxy.OpenAddFriend();
        UIEventListener.Get(m_NeighboursBtn).onClick += (go) => proxy.OpenNeighbours();
        UIEventListener.Get(m_ClearBtn).onClick += (go) =>
        {
            // Clears the proxy's chat first, then destroys the local chat rows.
            proxy.ClearFriendChat();
            ClearChats();
        };
        UIEventListener.Get(m_IntimacyBtn).onClick += (go) => proxy.AddIntimacy();
        UIEventListener.Get(m_MailPrizeBtn).onClick += (go) => proxy.GetPrize();
        UIEventListener.Get(m_CloseBtn).onClick += (go) => Close();
    }

    public void ShowBottleFriendInfo(BottleFriendVO friend)
    {
        proxy.ShowBottleFriendInfo(friend);
    }

    /// <summary>A relation already listed is redrawn instead of listed twice.</summary>
    public void AddFriend(RelationVO friend)
    {
        if (friend == null)
            return;
        GameObject go;
        if (!m_Friends.TryGetValue(friend, out go))
        {
            go = NGUITools.AddChild(m_FriendGrid.gameObject, m_FriendItem);
            // Each row is named after the role id.
            go.name = friend.RoleId.ToString();
            go.SetActive(true);
            m_Friends[friend] = go;
            // The closure captures this relation, so the row always selects it.
            UIEventListener.Get(go).onClick += (b) =>
            {
                proxy.SetCurrentFriend(friend);
                ShowChatFriend();
            };
            // The head opens the player's card (its actions: remove, black list ...).
            UIEventListener.Get(go.transform.Find("head").gameObject).onClick += (b) => proxy.ShowRoleInfo(friend.RoleId);
            // The grid is laid out again only when a new row was added.
            m_FriendGrid.Reposition();
        }
        // New and existing rows are both filled here.
        UpdateFriend(friend);
    }

    public void DeleteFriend(RelationVO friend)
    {
        GameObject go;
        if (friend == null || !m_Friends.TryGetValue(friend, out go))
            return;
        m_Friends.Remove(friend);
        Destroy(go);
        m_FriendGrid.Reposition();
    }

    public void UpdateFriend(RelationVO friend)
    {
        GameObject go;
        if (friend == null || !m_Friends.TryGetValue(friend, out go))
            return;
        go.transform.Find("name").GetComponent<UILabel>().text = friend.NickName;
        go.transform.Find("desc").GetComponent<UILabel>().text = friend.Desc;
        NGUIUtil.SetRolePhotoIcon(go.transform.Find("head").GetComponent<UITexture>(), friend.RoleId);
    }

    public void ShowChatFriend()
    {
        RelationVO friend = proxy.currentChatFriend;
        // With no current friend, the name is cleared.
        m_ChatName.text = friend != null ? friend.NickName : string.Empty;
    }

    public void AddChat(ChatVO chat)
    {
        GameObject go = NGUITools.AddChild(m_ChatTable.gameObject, m_ChatItem);
        go.SetActive(true);
        ChatBox box = go.GetComponent<ChatBox>();
        // Adds a ChatBox when the template lacks one.
        if (box == null)
            box = go.AddComponent<ChatBox>();
        box.SetChatvo(chat);
        m_Chats.Add(go);
        m_ChatTable.Reposition();
    }

    public void ClearChats()
    {
        foreach (GameObject go in m_Chats)
            Destroy(go);
        m_Chats.Clear();
    }

    public void AddMail(MailVO mail)
    {
        GameObject go = NGUITools.AddChild(m_MailGrid.gameObject, m_MailItem);
        go.SetActive(true);
        go.transform.Find("title").GetComponent<UILabel>().text = mail.title;
        go.transform.Find("time").GetComponent<UILabel>().text = mail.sendTime;
        // The closure captures this mail, so each row loads its own mail.
        UIEventListener.Get(go).onClick += (b) => proxy.LoadMail(mail);
        m_Mails.Add(go);
        m_MailGrid.Reposition();
    }

    public void ClearMails()
    {
        foreach (GameObject go in m_Mails)
            Destroy(go);
        m_Mails.Clear();
    }

    public void ShowMail(MailVO mail)
    {
        m_MailTitle.text = mail.title;
        m_MailContent.text = mail.content;
        // The prize button shows only for mails whose IsBox is set.
        m_MailPrizeBtn.SetActive(mail.IsBox);
    }
}
