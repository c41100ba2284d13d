/*
 * Renders one row of the dance ranking from a RankPanelData that holds a fete player's results.
 * Init caches the widgets, hides the selection overlay and hooks the click. upDateData stores the
 * data and fills the name, score, win/loss text, rank badge and grade texture, then refreshes the
 * selection view. selectedHandler reapplies that view. onClik opens the player's info outside the
 * All tab and records the player id in RankProxy.lastID. OnDestroy removes the click handler and
 * drops the cached references.
 */
using UnityEngine;
using RALSAVO;

public class RankTheDanceItem : CustomBaseItem
{

    GameObject RankIcon;
    GameObject RankNum;
    UILabel RoleNameLabel;
    UILabel RankValueLabel;
    UILabel ScoreLabel;
    UISprite bgsp;
    UISprite select;
    private void Awake()
    {

    }

    /// <summary>
    /// Init x cache componet
    /// </summary>
    public override void Init()
    {

        RankIcon = transform.Find("RankIcon").gameObject;
        RankNum = transform.Find("RankNum").gameObject;
        RoleNameLabel = transform.Find("RoleName").gameObject.GetComponent<UILabel>();
        RankValueLabel = transform.Find("RankValue").gameObject.GetComponent<UILabel>();
        this.ScoreLabel = transform.Find("ScoreLabel").gameObject.GetComponent<UILabel>();
        bgsp = gameObject.GetComponent<UISprite>();
        select = this.transform.Find("select").gameObject.GetComponent<UISprite>();
        // The overlay starts hidden; setSelectData shows it only for a selected row.
        select.gameObject.SetActive(false);
        UIEventListener.Get(gameObject).onClick += onClik;
    }

    public override void upDateData(CustomData d, bool forced)
    {
        RankPanelData itemVo = (RankPanelData)d;
        // Skips the redraw when the same data object arrives again, unless forced is true.
        if (data != null && itemVo == data && forced == false)
        {
            return;
        }
        // If any link in the player info chain is null, the call returns before storing d, so the
        // row keeps its previous data and display.
        if (itemVo.fetePlayerInfo == null || itemVo.fetePlayerInfo.genInfo == null || itemVo.fetePlayerInfo.genInfo.stRolePublicInfo== null)
            return;
        // From here on, the data property reads this stored value.
        _data = d;
        this.RoleNameLabel.text = data.fetePlayerInfo.genInfo.stRolePublicInfo.szRoleName;
        this.ScoreLabel.text = data.fetePlayerInfo.score.ToString();
        // The win and loss counts fill a localized format string looked up by key.
        RankValueLabel.text = Singleton<StringTableReader>.instance.GetItem("victory_fail", new object[] { data.fetePlayerInfo.winCount, data.fetePlayerInfo.lostCount });
        // Ranks 1 to 3 use a medal sprite such as level1; higher ranks show the number.
        if (data.fetePlayerInfo.rank < 4)
        {
            RankIcon.SetActive(true);
            RankNum.SetActive(false);
            RankIcon.GetComponent<UISprite>().spriteName = "level" + data.fetePlayerInfo.rank;
        }
        else
        {
            RankIcon.SetActive(false);
            RankNum.SetActive(true);
            RankNum.GetComponent<UILabel>().text = data.fetePlayerInfo.rank.ToString();
        }
 
        UITexture texture = gameObject.transform.Find("photoBg/Texture").gameObject.GetComponent<UITexture>();
        UILabel labelObj = gameObject.transform.Find("photoBg/Label").gameObject.GetComponent<UILabel>();
        // The grade picks both the small grade texture and its label text.
        NGUIUtil.SetUITexturePath(texture, AmusementCenterManager.GetMiniGradeTexture(data.fetePlayerInfo.grade));
        labelObj.text = AmusementCenterManager.GetGradeStr2(data.fetePlayerInfo.grade);
        setSelectData();
    }

    void onClik(GameObject btn)
    {
        if (this.data == null)
            return;
        // Player info opens only outside the All tab, but the id below is recorded on every tab.
        if (this.data.tab != RankProxy.RankTabIndex.All)
        {
            SingletonMonoBehaviour<RoleManager>.instance.ShowSimplePlayerInfo(this.data.fetePlayerInfo.roleid, SourceChannel.SC_FetePanel);
        }
        if (RankProxy.lastID != this.data.fetePlayerInfo.roleid)
        {
            RankProxy.lastID = this.data.fetePlayerInfo.roleid;
        }
    }


    /// <summary>
    /// Typed view of the stored base data. It is null when nothing is stored, and a stored object
    /// of another type makes the direct cast throw.
    /// </summary>
    private RankPanelData data
    {
        get
        {
            return ((RankPanelData)_data) as RankPanelData;
        }
    }

    public override void selectedHandler()
    {
        base.selectedHandler();
        setSelectData();
    }

    /// <summary>
    /// Reads data, so upDateData must have stored a value first.
    /// </summary>
    void setSelectData()
    {
        // When the row is selected, only the overlay changes and the background stays as it was.
        // Unselected rows hide the overlay and get their rank background.
        if (data.isSelected)
        {
            this.select.gameObject.SetActive(true);
        }
        else
        {
            this.select.gameObject.SetActive(false);
            if (data.fetePlayerInfo.rank == 1)
            {
                bgsp.spriteName = "listbg1";
            }
            else if (data.fetePlayerInfo.rank == 2)
            {
                bgsp.spriteName = "secondBg";
            }
            else if (data.fetePlayerInfo.rank == 3)
            {
                bgsp.spriteName = "thirdBg";
            }
            else
            {
                bgsp.spriteName = "listbg2";
            }
        }
    }

    private void OnDestroy()
    {
        // Removes the handler that Init added.
        UIEventListener.Get(this.gameObject).onClick -= onClik;
        _data = null;
        RankIcon = null;
        RankNum = null;
        RoleNameLabel = null;
        RankValueLabel = null;
    }
}
