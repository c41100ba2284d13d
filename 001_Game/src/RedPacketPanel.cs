using System;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// Red packet panel: a form to send a packet (to the whole zone, the room or the guild, in one of
/// three currencies, split evenly or at random) and the lists of packets the player sent and
/// grabbed. RedPacketProxy handles the static actions and fills the lists.
/// </summary>
public class RedPacketPanel : BaseDialogPanel
{
    public static Action Action_Exit;
    public static Action<RedPacketInfo> m_Action_RedPacketSend;
    public static Action Action_MySend;
    public static Action Action_MyReceive;

    /// <summary>Tabs in RedPacketType order: send form, grabbed list, sent list.</summary>
    public UIToggleGroup m_ViewGroup;
    public GameObject m_ProductView;
    public GameObject m_ReceviceView;
    public GameObject m_SendView;
    public GameObject m_CloseBtn;

    /// <summary>Send form: receivers in PersonPacketType order, currencies in m_Coins order.</summary>
    public PacketCheck m_PacketCheck;
    public UIToggleGroup m_PersonGroup;
    public UIToggleGroup m_MoneyGroup;
    public UIToggle m_RandomToggle;
    public UIInput m_AssetInput;
    public UIInput m_CountInput;
    public UIInput m_MessageInput;
    public GameObject m_SendBtn;

    /// <summary>Totals of the three currencies, as the proxy pads them.</summary>
    public UILabel[] m_RecevieMoney;
    public UILabel m_RecevieCount;
    public UILabel m_RecevieBest;
    public UIWrapContentEx m_RecevieList;
    public GameObject m_RecevieItemPrefab;
    public WrapContentImpl<PacketRecevieItem> m_RecevieImpl = new WrapContentImpl<PacketRecevieItem>();

    public UILabel[] m_SendMoney;
    public UILabel m_SendCount;
    public UIWrapContentEx m_SendList;
    public GameObject m_SendItemPrefab;
    public WrapContentImpl<PacketSendItem> m_SendImpl = new WrapContentImpl<PacketSendItem>();

    private static readonly AssetType[] m_Coins = { AssetType.ASSETTYPE_COIN, AssetType.ASSETTYPE_COUPON, AssetType.ASSETTYPE_DIAMOND };
    private static readonly RedBagType[] m_BagTypes = { RedBagType.REDBAGTYPE_SYSTEM, RedBagType.REDBAGTYPE_ROOM, RedBagType.REDBAGTYPE_GUILD };
    private int m_ListCount = 6;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_CloseBtn).onClick = (GameObject go) => { if (Action_Exit != null) Action_Exit(); };
        UIEventListener.Get(m_SendBtn).onClick = (GameObject go) => { SendPacket(); };
        EventDelegate.Add(m_ViewGroup.OnToggleChange, ViewChange);
        EventDelegate.Add(m_PersonGroup.OnToggleChange, () => { m_PacketCheck.RolePlace((PersonPacketType)m_PersonGroup.SelecedIndex); });
        m_PacketCheck.initView(m_PersonGroup, m_MoneyGroup);
    }

    void Start()
    {
        m_RecevieImpl.Init(m_ListCount, m_RecevieItemPrefab, m_RecevieList, null, true);
        m_SendImpl.Init(m_ListCount, m_SendItemPrefab, m_SendList, null, true);
    }

    /// <summary>
    /// Picks the receivers that fit where the player is: the room inside a waiting room, else the
    /// whole zone.
    /// </summary>
    public void selectBagType()
    {
        GameState state = SingletonBehaviour<GameManager>.instance.state;
        PersonPacketType type = state == GameState.WaitingRoom ? PersonPacketType.AllRoom : PersonPacketType.ALLserver;
        m_PacketCheck.RolePlace(type, state);
    }

    void ViewChange()
    {
        RedPacketType view = (RedPacketType)m_ViewGroup.SelecedIndex;
        m_ProductView.SetActive(view == RedPacketType.ProductView);
        m_ReceviceView.SetActive(view == RedPacketType.ReceviceView);
        m_SendView.SetActive(view == RedPacketType.SendView);
        if (view == RedPacketType.ReceviceView && Action_MyReceive != null)
        {
            Action_MyReceive();
        }
        else if (view == RedPacketType.SendView && Action_MySend != null)
        {
            Action_MySend();
        }
    }

    void SendPacket()
    {
        RedPacketInfo info = new RedPacketInfo();
        info.m_RedBagType = m_BagTypes[m_PersonGroup.SelecedIndex];
        info.m_AssetType = m_Coins[m_MoneyGroup.SelecedIndex];
        int.TryParse(m_AssetInput.value, out info.m_Asset);
        int.TryParse(m_CountInput.value, out info.m_count);
        info.m_Random = m_RandomToggle.value ? 1 : 0;
        info.m_Message = m_MessageInput.value;
        if (m_Action_RedPacketSend != null)
        {
            m_Action_RedPacketSend(info);
        }
    }

    public void showMyRecevieTotal(long roleId, List<int> money, int count, int bestCount)
    {
        for (int i = 0; i < m_RecevieMoney.Length && i < money.Count; i++)
        {
            m_RecevieMoney[i].text = money[i].ToString();
        }
        m_RecevieCount.text = count.ToString();
        m_RecevieBest.text = bestCount.ToString();
    }

    public void InitMyRecevieArea(int count, bool show)
    {
        m_RecevieList.gameObject.SetActive(show);
        m_RecevieList.ResetContent(count > 0 ? count : 0, true, false);
    }

    public void ShowMySendTotal(long roleId, List<int> money, int count)
    {
        for (int i = 0; i < m_SendMoney.Length && i < money.Count; i++)
        {
            m_SendMoney[i].text = money[i].ToString();
        }
        m_SendCount.text = count.ToString();
    }

    public void InitMySendArea(int count, bool show)
    {
        m_SendList.gameObject.SetActive(show);
        m_SendList.ResetContent(count > 0 ? count : 0, true, false);
    }
}
