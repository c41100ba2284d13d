/*
 * Decides which sender and amount options on the send-red-packet screen are grayed out and which
 * one is preselected. initView must run first, because it caches the gray widgets of the first
 * three toggles in each group; both groups therefore need at least three toggles. RolePlace
 * chooses the sender option from the game state and guild membership. Both RolePlace overloads
 * then pass the packet type to CoinAvailable, which updates the amount options.
 */
using UnityEngine;
using RALSAVO;
/// <summary>
/// 发红包界面状态管理
/// </summary>
public class PacketCheck : MonoBehaviour
{
    UIGrayWidget grayPerson0 = null;
    UIGrayWidget grayPerson1 = null;
    UIGrayWidget grayPerson2 = null;

    UIGrayWidget grayMoney0 = null;
    UIGrayWidget grayMoney1 = null;
    UIGrayWidget grayMoney2 = null;

    UIToggleGroup toggle_person = null;
    UIToggleGroup toggele_money = null;

    public void initView(UIToggleGroup personGroup, UIToggleGroup moneyGroup)
    {
        toggle_person = personGroup;
        grayPerson0 = toggle_person.allToggle[0].gameObject.GetComponent<UIGrayWidget>();
        grayPerson1 = toggle_person.allToggle[1].gameObject.GetComponent<UIGrayWidget>();
        grayPerson2 = toggle_person.allToggle[2].gameObject.GetComponent<UIGrayWidget>();

        toggele_money = moneyGroup;
        grayMoney0 = toggele_money.allToggle[0].gameObject.GetComponent<UIGrayWidget>();
        grayMoney1 = toggele_money.allToggle[1].gameObject.GetComponent<UIGrayWidget>();
        grayMoney2 = toggele_money.allToggle[2].gameObject.GetComponent<UIGrayWidget>();
    }

    /// <summary>
    /// 发红包人身份不同
    /// </summary>
    public void RolePlace(PersonPacketType type, GameState state)
    {
        // In the waiting room, sender option 1 is selected and its label turned white; elsewhere
        // option 1 is grayed and option 0 is selected instead. Option 2 is grayed in both cases
        // when the player has no guild.
        if (state == GameState.WaitingRoom)
        {
            grayPerson0.Gray = false;
            grayPerson1.Gray = false;
            grayPerson2.Gray = isNoGuild();
            toggle_person.SelecedIndex = 1;
            UIToggle toggle_1 = toggle_person.allToggle[1];
            Transform label_1 = toggle_1.transform.Find("Label");
            UILabel labelTitle_1 = label_1.GetComponent<UILabel>();
            labelTitle_1.color = Color.white;
        }
        else
        {

            grayPerson0.Gray = false;
            grayPerson1.Gray = true;
            grayPerson2.Gray = isNoGuild();
            toggle_person.SelecedIndex = 0;
            UIToggle toggle_0 = toggle_person.allToggle[0];
            Transform label_0 = toggle_0.transform.Find("Label");
            UILabel labelTitle_0 = label_0.GetComponent<UILabel>();
            labelTitle_0.color = Color.white;

        }
        CoinAvailable(type);
    }
    /// <summary>
    /// 金额限制
    /// </summary>
    public void RolePlace(PersonPacketType type)
    {
        CoinAvailable(type);
    }

    private void CoinAvailable(PersonPacketType type)
    {
        // Whole-guild and whole-room packets gray amount option 0 and preselect option 1; any
        // other type enables all three amount options and preselects option 0.
        if ((type == PersonPacketType.AllGuild) || (type == PersonPacketType.AllRoom))
        {
            grayMoney0.Gray = true;
            grayMoney1.Gray = false;
            grayMoney2.Gray = false;
            toggele_money.SelecedIndex = 1;
        }
        else
        {
            grayMoney0.Gray = false;
            grayMoney1.Gray = false;
            grayMoney2.Gray = false;
            toggele_money.SelecedIndex = 0;
        }
    }

    private bool isNoGuild()
    {
        // A null guild info is treated as not belonging to a guild.
        if (GuildProxy.instance.myGuildInfo == null)
        {
            return true;
        }
        return false;
    }
}
