using System.Collections;
using RALSAVO;

/// <summary>
/// Asks the feed state of the selected sprite pet, opens the feed view and keeps the day's feed
/// count and the time left until the next feed for it.
/// </summary>
public class SpriteFeedProxy : Singleton<SpriteFeedProxy>
{
    public const string SpritePetFeedView = "UI/SpritePetFeedView";
    public int feedNumberTimes;
    public int nextFeedTime;
    public bool misUpdatePet;
    public SpriteProperty m_Pet;

    public void ReqPetFeedState(SpriteProperty pet)
    {
        m_Pet = pet;
        misUpdatePet = false;
        CoroutineProvider.instance.StartCoroutine(PetFeedState(pet));
    }

    IEnumerator PetFeedState(SpriteProperty pet)
    {
        var req = new PESGetFeedStatusReq();
        req.srcRoleId = NetSingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.dstRoleId = pet.roleID;
        req.uuid = (long)pet.uuid;
        req.way = SpriteFeedWay.enmGrowthWay;
        var net = new WaitForResp<PESGetFeedStatusReq, PESGetFeedStatusResp>(req, false);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (net.error == null)
        {
            foreach (FeedStatus status in net.resp.feedStatus)
            {
                if (status.feedType == SpriteFeedWay.enmGrowthWay)
                {
                    feedNumberTimes = status.FeedTimes;
                    nextFeedTime = status.nextFeedTime;
                }
            }
            SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<SpritePetFeedView>(SpritePetFeedView, (panel) => { });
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
