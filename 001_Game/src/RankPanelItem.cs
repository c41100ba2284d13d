/*
 * Renders one player row in a ranking list from a RankPanelItemVo. InitX caches the child widgets,
 * hides the rank-change markers and wires two clicks: the whole row reports to Action_Select and
 * the head photo reports to Action_ClickIcon, both with the row index. SetItem fills the name,
 * score, rank badge, photo, zone, rank change, gender and background. It then calls SelectX, whose
 * background choice replaces the rank-based one.
 */
using UnityEngine;
using RALSAVO;

public class RankPanelItem : WrapItem
{
    /// <summary>
    /// Both events are static, so every player row shares the same subscribers.
    /// </summary>
    public static System.Action<int> Action_Select;
    public static System.Action<int> Action_ClickIcon;

    GameObject RankIcon;
    GameObject RankNum;
    UILabel RoleNameLabel;
    UILabel RankValueLabel;
    UISprite bgsp;
    UILabel zoneLabel;
    UISprite bg;
    UISprite balance;
    UISprite UpState;
    UILabel RankChangeNum;
    void Awake()
    {

    }

    /// <summary>
    /// Init x cache componet
    /// </summary>
    public override void InitX()
    {
        bg = transform.GetComponent<UISprite>();
        RankIcon = transform.Find("RankIcon").gameObject;
        RankNum = transform.Find("RankNum").gameObject;
        RoleNameLabel = transform.Find("RoleName").gameObject.GetComponent<UILabel>();
        RankValueLabel = transform.Find("RankValue").gameObject.GetComponent<UILabel>();
        zoneLabel = transform.Find("Zone").gameObject.GetComponent<UILabel>();
        bgsp = gameObject.GetComponent<UISprite>();
        UIEventListener.Get(gameObject).onClick += onClikx;
        
        //头像
        var photoBg = gameObject.transform.Find("photoBg/Texture").gameObject;
        // The photo has its own click listener, so tapping the head is reported apart from
        // selecting the row.
        UIEventListener.Get(photoBg).onClick += onClikIconx;

        //添加平衡，上升，下降标记
        balance = transform.Find("balance").gameObject.GetComponent<UISprite>();
        // Both markers start hidden; SetItem later shows exactly one of balance or UpState.
        Utility.Hide(balance.gameObject);
        UpState = transform.Find("UpState").gameObject.GetComponent<UISprite>();
        Utility.Hide(UpState.gameObject);
        // The change count label is a child of UpState, so it shows and hides together with the
        // arrow.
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
        // The name is resolved from the role's entity id rather than read from a name field on the
        // vo.
        NGUIUtil.SetRoleName(RoleNameLabel, itemVo.unit.roleInfo.entityID, string.Empty, true);
        RankValueLabel.text = itemVo.unit.showRankValue.ToString();
        // Ranks 1 to 3 get a medal sprite such as level3; rank 4 and above show the number.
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
        UITexture texture = gameObject.transform.Find("photoBg/Texture").gameObject.GetComponent<UITexture>();
        if (texture != null)
        {
            NGUIUtil.SetRolePhotoIcon(texture, itemVo.unit.roleInfo.entityID, string.Empty);
        }
        // The zone appears only on the All tab, and an unknown zone id shows Unknown.
        if (itemVo.tab == RankProxy.RankTabIndex.All)
        {
            if (zoneLabel != null)
            {
                var zone = ZoneManager.instance.GetZone(itemVo.unit.roleInfo.zoneID);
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

        //玩家排名变化
        Utility.Hide(balance.gameObject);
        Utility.Hide(UpState.gameObject);
        // A smaller rank number is better, so lastRank minus currRank counts the places gained.
        // lastRank 5 and currRank 2 give 3, shown as up 3. lastRank 2 and currRank 5 give -3,
        // shown as down 3. Equal ranks show the balance marker.
        var rankchange = itemVo.unit.lastRank - itemVo.unit.currRank;
        if(rankchange == 0)
        {
            Utility.Show(balance.gameObject, true);
        }
        else if(rankchange > 0)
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
        //玩家性别 
        UISprite sexIcon = transform.Find("sex").gameObject.GetComponent<UISprite>();
        // Only GherBoy maps to the boy sprite; every other gender value shows girl.
        if (itemVo.unit.roleInfo.gender == RALSAVO.Gender.GherBoy)
        {
            sexIcon.spriteName = "boy";
        }
        else
        {
            sexIcon.spriteName = "girl";
        }


        // The top three rows get their own backgrounds, but the SelectX call below overwrites bgsp
        // with listbg1 or listbg2. This choice therefore does not remain after SetItem returns.
        if (itemVo.unit.currRank == 1)
        {
            bgsp.spriteName = "listbg1";
        }
        else if (itemVo.unit.currRank == 2)
        {
            bgsp.spriteName = "secondBg";
        }
        else if (itemVo.unit.currRank == 3)
        {
            bgsp.spriteName = "thirdBg";
        }
        else
        {
            bgsp.spriteName = "listbg2";
        }

        SelectX(itemVo.isSelected);
    }

    /// <summary>
    /// Select this
    /// </summary>
    /// <param name="selected"></param>
    public override void SelectX(bool selected)
    {
        // Same rule as the guild row: listbg1 when selected, listbg2 otherwise.
        bgsp.spriteName = selected ? "listbg1" : "listbg2";
    }

    void onClikx(GameObject go)
    {
        if (Action_Select != null)
        {
            Action_Select(index);
        }
    }
    /// <summary>
    /// Fires only when something has subscribed to Action_ClickIcon.
    /// </summary>
    void onClikIconx(GameObject go)
    {
        if (Action_ClickIcon != null)
        {
            Action_ClickIcon(index);
        }
    }
}
