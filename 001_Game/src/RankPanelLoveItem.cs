/*
 * Renders one couple row in a ranking list, with roleInfo on the upper line and ohterInfo on the
 * lower line. InitX caches the child widgets, hides the rank-change markers and hooks the row
 * click. The name tables, VIP sprites and name labels are public fields that InitX does not look
 * up. SetItem fills each partner's name, gender icon and VIP badge, then the score, rank badge,
 * zone and rank-change marker, and ends with SelectX. A click reports the row index through the
 * static Action_Select.
 */
using UnityEngine;
using RALSAVO;

public class RankPanelLoveItem : WrapItem
{

    GameObject RankIcon;
    GameObject RankNum;
    UISprite iconUp;
    UISprite iconDown;
    UILabel RankValueLabel;
    UISprite bgsp;
    UILabel zoneLabel;
    UISprite bg;
    UISprite balance;
    UISprite UpState;
    UILabel RankChangeNum;

    /// <summary>
    /// InitX does not look these up, so they must already reference widgets before SetItem runs.
    /// </summary>
    public UITable upNameTable;
    public UISprite upVip;
    public UILabel upName;
    public UITable downNameTable;
    public UISprite downVip;
    public UILabel downName;

    public static System.Action<int> Action_Select;

    /// <summary>
    /// Init x cache componet
    /// </summary>
    public override void InitX()
    {
        bg = transform.GetComponent<UISprite>();
        RankIcon = transform.Find("RankIcon").gameObject;
        RankNum = transform.Find("RankNum").gameObject;
        iconUp= transform.Find("iconUp").gameObject.GetComponent<UISprite>();
        iconDown= transform.Find("iconDown").gameObject.GetComponent<UISprite>();
        RankValueLabel = transform.Find("RankValue").gameObject.GetComponent<UILabel>();
        zoneLabel = transform.Find("Zone").gameObject.GetComponent<UILabel>();
        bgsp = gameObject.GetComponent<UISprite>();
        UIEventListener.Get(gameObject).onClick += onClik;
        balance = transform.Find("balance").gameObject.GetComponent<UISprite>();
        // The markers start hidden; SetItem later shows exactly one of them.
        Utility.Hide(balance.gameObject);
        UpState = transform.Find("UpState").gameObject.GetComponent<UISprite>();
        Utility.Hide(UpState.gameObject);
        RankChangeNum = transform.Find("UpState/RankChangeNum").gameObject.GetComponent<UILabel>();
    }

    /// <summary>
    /// Set item value init
    /// </summary>
    /// <param name="vo"></param>
    public override void SetItem(WrapVo vo)
    {
        RankPanelItemVo itemVo = vo as RankPanelItemVo;
        if (itemVo == null)
        {
             
            return;
        }
     
        // Each partner line is updated only when its info is present; a missing partner leaves
        // that line's widgets as they were.
        if(itemVo.unit.roleInfo != null)
        {
            // A friend nickname for this entity takes priority; the role name is used when the
            // nickname is null or empty.
            string friendName1 = SingletonMonoBehaviour<FriendManager>.instance.GetFriendNickName(itemVo.unit.roleInfo.entityID);
            if (string.IsNullOrEmpty(friendName1))
            {
                upName.text = itemVo.unit.roleInfo.name;
            }
            else
            {
                upName.text = friendName1;
            }
            if (itemVo.unit.roleInfo.gender == RALSAVO.Gender.GherBoy)
            {
                iconUp.spriteName = "boy";
            }
            else
            {
                iconUp.spriteName = "girl";
            }
            // The VIP badge shows for any nonzero level and takes its sprite from the level, so
            // level 3 uses VIP3.
            this.upVip.gameObject.SetActive(itemVo.unit.roleInfo.vipLevel != 0);
            if (itemVo.unit.roleInfo.vipLevel > 0)
            {
                this.upVip.spriteName = "VIP" + itemVo.unit.roleInfo.vipLevel.ToString();
            }
            // The table is repositioned after the name and badge change, so the line is laid out
            // for their new sizes.
            this.upNameTable.Reposition();
        }

        // Same steps as above for the second partner, written to the lower line.
        if(itemVo.unit.ohterInfo != null)
        {
            string friendName2 = SingletonMonoBehaviour<FriendManager>.instance.GetFriendNickName(itemVo.unit.ohterInfo.entityID);
            if (string.IsNullOrEmpty(friendName2))
            {
                downName.text = itemVo.unit.ohterInfo.name;
            }
            else
            {
                downName.text = friendName2;
            }
            if (itemVo.unit.ohterInfo.gender == RALSAVO.Gender.GherBoy)
            {
                iconDown.spriteName = "boy";
            }
            else
            {
                iconDown.spriteName = "girl";
            }
            this.downVip.gameObject.SetActive(itemVo.unit.ohterInfo.vipLevel != 0);
            if (itemVo.unit.ohterInfo.vipLevel > 0)
            {
                this.downVip.spriteName = "VIP" + itemVo.unit.ohterInfo.vipLevel.ToString();
            }
            this.downNameTable.Reposition();
        }
        RankValueLabel.text = itemVo.unit.showRankValue.ToString();
        // Ranks 1 to 3 show a medal sprite such as level1; larger ranks show the number.
        if (itemVo.unit.currRank < 4)
        {
            RankIcon.SetActive(true);
            RankNum.SetActive(false);
            RankIcon.GetComponent<UISprite>().spriteName = "level" + itemVo.unit.currRank;
        }
        else
        {
            RankIcon.SetActive(false);
            RankNum.SetActive(true);
            RankNum.GetComponent<UILabel>().text = itemVo.unit.currRank.ToString();
        }
    
        // The zone appears only on the All tab and follows the first partner only.
        if (itemVo.tab == RankProxy.RankTabIndex.All)
        {
            if (zoneLabel != null)
            {
                // Reads roleInfo; a null roleInfo shows as an unknown zone.
                var zone = itemVo.unit.roleInfo == null ? null : ZoneManager.instance.GetZone(itemVo.unit.roleInfo.zoneID);
                if (zone == null)
                {
                    zoneLabel.text = "Unknown";
                }
                else
                {
                    zoneLabel.text = zone.showName;
                }
                Utility.Show(zoneLabel.gameObject, true);
            }

        }
        else
        {
            Utility.Hide(zoneLabel.gameObject);
        }
        Utility.Hide(balance.gameObject);
        Utility.Hide(UpState.gameObject);
        // Lower rank numbers are better, so this counts the places gained: lastRank 4 and currRank
        // 7 give -3, shown as down with 3.
        var rankchange = itemVo.unit.lastRank - itemVo.unit.currRank;
        if (rankchange == 0)
        {
            Utility.Show(balance.gameObject, true);
        }
        else if (rankchange > 0)
        {
            Utility.Show(UpState.gameObject, true);
            UpState.spriteName = "up";
            RankChangeNum.text = rankchange.ToString();
        }
        else
        {
            Utility.Show(UpState.gameObject, true);
            UpState.spriteName = "down";
            RankChangeNum.text = Mathf.Abs(rankchange).ToString();
        }

        // Runs last, so the background matches isSelected.
        SelectX(itemVo.isSelected);
    }

    /// <summary>
    /// Select this
    /// </summary>
    /// <param name="selected"></param>
    public override void SelectX(bool selected)
    {
        // bg and bgsp are both taken as the UISprite on this same object, so this sets the row
        // background either way.
        bg.spriteName = selected ? "listbg1" : "listbg2";
    }

    void onClik(GameObject go)
    {
        if (Action_Select != null)
        {
            Action_Select(index);
        }
    }

    

}
