/*
 * Shows the result of a red packet: the sender's portrait and name, either the amount received or
 * a message, totals, coin and type sprites, and social buttons for the sender. CheckDataRefrish
 * fills all of this and stores the role id that the button handlers wired in Awake read, so clicks
 * act on the most recently shown sender. Start builds the other-claimers list with a pool of five
 * items, and InitArea sets that list's length. UpDateBtnState grays the chat and friend buttons
 * independently of the visibility that CheckDataRefrish decides.
 */
using UnityEngine;
using RALSAVO;

public class CheckLuckyPacketPanel : BaseDialogPanel
{
    public UITexture m_RoleIcon;
    public UILabel m_RoleName;
    public UILabel m_RedBagInfo;
    public GameObject m_Word;
    public GameObject m_PrivateChat;
    public GameObject m_AddFriend;
    public GameObject m_Close;
    public GameObject m_Account;
    public GameObject m_Message;
    public UILabel acount_desc;
    public UISprite m_Coin;
    public UISprite m_SecedCoin;
    public UISprite m_Radnom;

    public UIWrapContentEx m_CheckOherList;
    public GameObject m_CheckOtherItemPrefab;
    public GameObject m_CheckOtherRoot;
    public WrapContentImpl<PacketCheckItem> m_CheckOtherImpl = new WrapContentImpl<PacketCheckItem>();

    private long roleID = 0;
    /// <summary>
    /// Pool size handed to the list implementation in Start, separate from the list length that
    /// InitArea sets.
    /// </summary>
    private int m_ListCount = 5;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_Word).onClick = (GameObject go) => { RoleManager.instance.ShowPlayerInfo(roleID); };
        UIEventListener.Get(m_PrivateChat).onClick = (GameObject go) => { FriendManager.instance.OpenPrivateChat(roleID); };
        UIEventListener.Get(m_AddFriend).onClick = (GameObject go) => { FriendManager.instance.AddFriend(roleID,SourceChannel.EChannelUnknown); };
        UIEventListener.Get(m_Close).onClick = (GameObject go) => { Close(); };
    }

    void Start()
    {
        m_CheckOtherImpl.Init(m_ListCount, m_CheckOtherItemPrefab, m_CheckOherList, null, true);
    }

    public void InitArea(int count)
    {
        // Negative counts are clamped to zero, so an empty list is shown rather than passing a
        // negative length.
        m_CheckOherList.ResetContent(count > 0 ? count : 0, true, false);
    }

    public void CheckDataRefrish(long roleid, int assets, BagUseInfo info)
    {
        roleID = roleid;
        // A role id of zero or below has no player portrait, so a fixed texture path is used
        // instead.
        if (roleid > 0)
        {
            NGUIUtil.SetRolePhotoIcon(m_RoleIcon, roleid, string.Empty);
        }
        else
        {
            NGUIUtil.SetUITexturePath(m_RoleIcon, "Icon/photo/special(1002)");
        }
        NGUIUtil.SetRoleName(m_RoleName, roleid, string.Empty, false);
        // With zero assets the amount and coin are hidden and the message label takes their place;
        // otherwise the amount is shown and the message moves to the smaller description label.
        if (0 == assets)
        {
            m_Account.SetActive(false);
            m_Coin.gameObject.SetActive(false);
            m_Message.SetActive(true);
            m_Message.GetComponent<UILabel>().text = info.message;
            acount_desc.gameObject.SetActive(false);
        }
        else
        {
            m_Account.SetActive(true);
            m_Coin.gameObject.SetActive(true);
            var label = m_Account.GetComponent<UILabel>();
            label.text = assets.ToString();
            acount_desc.gameObject.SetActive(true);
            acount_desc.text = info.message;
            m_Message.SetActive(false);
        }
        m_RedBagInfo.text = string.Format(StringTableReader.instance.GetItem("redpacket_total"), info.countCatch, info.countTotal, info.assetCatch, info.assetTotal);
        m_Coin.spriteName = info.coin;
        m_SecedCoin.spriteName = info.coin;
        m_Radnom.spriteName = RedPacketProxy.instance.GetRandomType(info.random);
        // The list of other claimers is shown only when the packet's random field equals 1.
        m_CheckOtherRoot.SetActive(info.random == 1);

        // Player-info, chat and friend buttons apply only to a real sender, so they are hidden
        // when roleid is zero or below.
        m_Word.SetActive(roleid > 0);
        m_PrivateChat.SetActive(roleid > 0);
        m_AddFriend.SetActive(roleid > 0);
    }

    public void UpDateBtnState(bool isMe)
    {
        if (isMe)
        {
            UIGrayWidget item_gray3 = m_PrivateChat.GetComponent<UIGrayWidget>();
            item_gray3.Gray = true;
            UIGrayWidget item_gray4 = m_AddFriend.GetComponent<UIGrayWidget>();
            item_gray4.Gray = true;
        }
        else
        {
            UIGrayWidget item_gray3 = m_PrivateChat.GetComponent<UIGrayWidget>();
            item_gray3.Gray = false;
            UIGrayWidget item_gray4 = m_AddFriend.GetComponent<UIGrayWidget>();
            item_gray4.Gray = false;
        }
    }
}
