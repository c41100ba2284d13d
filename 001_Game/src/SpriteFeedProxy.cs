using System.Collections;
using System.Collections.Generic;
using RALSAVO;

/// <summary>
/// Asks the feed state of the selected sprite pet, opens the feed view with the pet sheet's growth
/// foods and the pet's growth (the view's physical and mood tabs: that way's foods and value), feeds
/// a food row clicked (offered to buy when the bag has none) and keeps the day's feed count and the
/// time left until the next feed for it.
/// </summary>
public class SpriteFeedProxy : Singleton<SpriteFeedProxy>
{
    public const string SpritePetFeedView = "UI/SpritePetFeedView";
    public int feedNumberTimes;
    public int nextFeedTime;
    public bool misUpdatePet;
    public SpriteProperty m_Pet;
    private List<uint> m_Foods = new List<uint>();
    private SpriteFeedWay m_Way = SpriteFeedWay.enmGrowthWay;

    public SpriteFeedProxy()
    {
        SpriteFeedItem.Action_Feed += Feed;
        global::SpritePetFeedView.Action_ChoosePetFeed += ChooseFeed;
    }

    public void ReqPetFeedState(SpriteProperty pet)
    {
        m_Pet = pet;
        misUpdatePet = false;
        m_Way = SpriteFeedWay.enmGrowthWay;
        CoroutineProvider.instance.StartCoroutine(PetFeedState(pet));
    }

    /// <summary>A tab of the view chosen: the pet is shown with that way's foods.</summary>
    void ChooseFeed(global::PetFeedState state)
    {
        m_Way = state == global::PetFeedState.PetPowerValue ? SpriteFeedWay.enmPhysicalWay : state == global::PetFeedState.PetBreastValue ? SpriteFeedWay.enmMoodWay : SpriteFeedWay.enmGrowthWay;
        CoroutineProvider.instance.StartCoroutine(PetFeedState(m_Pet));
    }

    IEnumerator PetFeedState(SpriteProperty pet)
    {
        var req = new PESGetFeedStatusReq();
        req.srcRoleId = NetSingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.dstRoleId = pet.roleID;
        req.uuid = (long)pet.uuid;
        req.way = m_Way;
        var net = new WaitForResp<PESGetFeedStatusReq, PESGetFeedStatusResp>(req, false);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (net.error == null)
        {
            foreach (FeedStatus status in net.resp.feedStatus)
            {
                KeepStatus(status);
            }
            SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<SpritePetFeedView>(SpritePetFeedView, (panel) =>
            {
                SpritePetTable table = Singleton<SpritePetTable>.instance;
                m_Foods = new List<uint>(m_Way == SpriteFeedWay.enmPhysicalWay ? table.physicalDatas.Keys : m_Way == SpriteFeedWay.enmMoodWay ? table.moodDatas.Keys : table.growthDatas.Keys);
                panel.wrapImpl.Action_ShowItems = (impl, index, row) => panel.SetFeedItem(index, m_Foods[index], m_Way);
                panel.wrapMoodImpl.Action_ShowItems = (impl, index, row) => panel.SetFeedItem(index, m_Foods[index], m_Way);
                ShowFeed(panel);
            });
        }
    }

    void KeepStatus(FeedStatus status)
    {
        if (status != null && status.feedType == m_Way)
        {
            feedNumberTimes = status.FeedTimes;
            nextFeedTime = status.nextFeedTime;
        }
    }

    void ShowFeed(SpritePetFeedView panel)
    {
        if (m_Way == SpriteFeedWay.enmGrowthWay)
        {
            panel.m_wrap.ResetContent(m_Foods.Count, false);
            panel.SetProcess(global::PetFeedState.PetGrowValue, m_Pet.growth, m_Pet.curMaxGrowth);
        }
        else if (m_Way == SpriteFeedWay.enmPhysicalWay)
        {
            panel.m_moodwrap.ResetContent(m_Foods.Count, false);
            panel.SetProcess(global::PetFeedState.PetPowerValue, m_Pet.physical, m_Pet.curMaxPhysical);
        }
        else
        {
            panel.m_moodwrap.ResetContent(m_Foods.Count, false);
            panel.SetProcess(global::PetFeedState.PetBreastValue, m_Pet.mood, m_Pet.curMaxMood);
        }
        panel.setNumberTime(feedNumberTimes);
    }

    /// <summary>A food row clicked: one of it is fed to the pet, or the food is offered to buy when the bag has none.</summary>
    public void Feed(uint itemID)
    {
        if (Singleton<ItemProxy>.instance.GetItemCountByItemID((int)itemID) <= 0)
        {
            Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel(itemID, null);
            return;
        }
        CoroutineProvider.instance.StartCoroutine(FeedReq(itemID));
    }

    IEnumerator FeedReq(uint itemID)
    {
        var req = new PESFeedSpriteReq();
        req.srcRoleId = NetSingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.dstRoleId = m_Pet.roleID;
        req.uuid = (long)m_Pet.uuid;
        req.way = m_Way;
        req.goodsId = (int)itemID;
        req.goodsNumber = 1;
        var net = new WaitForResp<PESFeedSpriteReq, PESFeedSpriteResp>(req, true);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (net.error != null || net.resp.nErrorCode != 0 || net.resp.property == null)
        {
            yield break;
        }
        misUpdatePet = true;
        m_Pet = net.resp.property;
        KeepStatus(net.resp.feedStatus);
        Singleton<SpritePetProxy>.instance.ModifyPetData(m_Pet);
        yield return CoroutineProvider.instance.StartCoroutine(Singleton<ItemProxy>.instance.Req_GetItemList());
        SpritePetFeedView panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<SpritePetFeedView>(SpritePetFeedView, false);
        if (panel != null)
        {
            ShowFeed(panel);
        }
    }

    /// <summary>The time left until the next feed, as the view's cool-down label shows it.</summary>
    public string UpdatePanelTime()
    {
        int left = nextFeedTime - Singleton<TimeManager>.instance.GetServerSeconds();
        if (left <= 0)
        {
            return string.Empty;
        }
        return System.TimeSpan.FromSeconds(left).ToString();
    }
}
