/*
 * Renders one guild row in a ranking list from a RankPanelItemVo. InitX must run first, because it
 * caches the child widgets by path and hooks the row click. SetItem then fills the name, score,
 * rank badge, guild head texture, zone and level. It finishes by applying the selection background
 * through SelectX. A click passes the row index to the static Action_Select, which every guild row
 * shares.
 */
using UnityEngine;
using RALSAVO;

public class RankPanelGuildItem : WrapItem
{
    GameObject RankIcon;
    GameObject RankNum;
    UILabel RoleNameLabel;
    UILabel RankValueLabel;
    UISprite bgsp;
    UILabel zoneLabel;
    UISprite bg;
    UILabel guildLv;

    /// <summary>
    /// Static, so one subscriber serves all guild rows; it receives the clicked row's index and
    /// stays null until something assigns it.
    /// </summary>
    public static System.Action<int> Action_Select;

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
        guildLv = transform.Find("guildLv").gameObject.GetComponent<UILabel>();
        zoneLabel = transform.Find("Zone").gameObject.GetComponent<UILabel>();
        bgsp = gameObject.GetComponent<UISprite>();
        UIEventListener.Get(gameObject).onClick += onClik;
    }

    /// <summary>
    /// Set item value init
    /// </summary>
    /// <param name="vo"></param>
    public override void SetItem(WrapVo vo)
    {
        RankPanelItemVo itemVo = vo as RankPanelItemVo;
        // Any other WrapVo type leaves the row unchanged.
        if (itemVo == null)
        {
            return;
        }
        // A row without guild info shows a placeholder name; the later texture, zone and level
        // steps also check ohterInfo before reading it.
        if(itemVo.unit.ohterInfo == null)
        {
            RoleNameLabel.text = "xxxxx";
        }
        else
        {
            RoleNameLabel.text = itemVo.unit.ohterInfo.name;
        }
        RankValueLabel.text = itemVo.unit.showRankValue.ToString();
        // Ranks 1 to 3 use a medal sprite named from the rank, so rank 2 gives level2; higher
        // ranks show the number as text.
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
        // The texture is looked up on every call rather than cached in InitX; when the child has
        // no UITexture, the whole head step is skipped.
        UITexture texture = gameObject.transform.Find("photoBg/Texture").gameObject.GetComponent<UITexture>();
        if(texture != null)
        {
            if(itemVo.unit.ohterInfo != null)
            {

                if(itemVo.unit.ohterInfo.headID != 0)
                {
                    // For example, headID 12 loads the texture at Icon/guild/12.
                    string path = "Icon/guild/" + itemVo.unit.ohterInfo.headID.ToString();
                    NGUIUtil.SetUITexturePath(texture, path);
                    
                }
                // A head id of 0 hides the texture instead of loading an image.
                texture.gameObject.SetActive(itemVo.unit.ohterInfo.headID != 0);
            }
            else
            {
                texture.gameObject.SetActive(false);
            }

        }
        // The zone name appears only on the All tab, and other tabs hide it. On the All tab with
        // no guild info, the label is left as it was.
        if (itemVo.tab == RankProxy.RankTabIndex.All)
        {
            if (zoneLabel != null)
            {
                if (itemVo.unit.ohterInfo != null)
                {
                    // An unknown zone id falls back to the text Unknown.
                    var zone = ZoneManager.instance.GetZone(itemVo.unit.ohterInfo.zoneID);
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

        }
        else
        {
            Utility.Hide(zoneLabel.gameObject);
        }
        // Without guild info, the level label keeps its previous text.
        if (itemVo.unit.ohterInfo != null)
        {
            guildLv.text = "LV." + itemVo.unit.ohterInfo.level;
        }
       
      

        // Runs last, so the background reflects the vo's isSelected flag.
        SelectX(itemVo.isSelected);
    }

    /// <summary>
    /// Select this
    /// </summary>
    /// <param name="selected"></param>
    public override void SelectX(bool selected)
    {
        // Selected rows use listbg1 and all others use listbg2.
        bgsp.spriteName = selected ? "listbg1" : "listbg2";
    }

    void onClik(GameObject go)
    {
        if (Action_Select != null)
        {
            Action_Select(index);
        }
    }

    
}
