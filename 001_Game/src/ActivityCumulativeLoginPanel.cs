using RALSAVO;
using UnityEngine;

/// <summary>
/// The login-days gift (UIPath.ActivityCumulativeLogin): one entry a day with its state, the
/// button (GetBtn) that takes today's gift and the close button (close). It shows what
/// ActivityCumulativeLoginProxy hands it.
/// </summary>
public class ActivityCumulativeLoginPanel : BaseDialogPanel
{
    /// <summary>The day entries are its children "0", "1" ..., each with a "state" sprite.</summary>
    public GameObject m_Days;

    private GameObject mGetBtn;

    private SpecialActInfo mInfo;

    protected override void Awake()
    {
        base.Awake();
        Singleton<ActivityCumulativeLoginProxy>.instance.upDateActInfoHander += SetInfo;
        // The prefab's buttons call OnGet (GetBtn) and Close (close).
        mGetBtn = transform.Find("GetBtn").gameObject;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<ActivityCumulativeLoginProxy>.instance.upDateActInfoHander -= SetInfo;
    }

    void SetInfo(SpecialActInfo info)
    {
        mInfo = info;
        for (int i = 0; i < info.arrtotalLogin.Count; i++)
        {
            Transform day = m_Days.transform.Find(i.ToString());
            if (day == null)
            {
                continue;
            }
            day.Find("state").GetComponent<UISprite>().spriteName = info.arrtotalLogin[i].State.ToString();
        }
        mGetBtn.GetComponent<UIButton>().isEnabled = Singleton<ActivityCumulativeLoginProxy>.instance.IsGuide();
    }

    /// <summary>Today is the entry at the role's days since creation.</summary>
    void OnGet()
    {
        if (mInfo == null)
        {
            return;
        }
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Get(mInfo.createRoleDays));
    }

    /// <summary>Takes the day's gift; once the server has given it, the gift shows in the reward popup.</summary>
    System.Collections.IEnumerator Get(int day)
    {
        SpecialActInfo before = Singleton<ActProxy>.instance.GetSpecialActInfo(SpecialActType.enmSpecialActType_TotalLogin);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(
            Singleton<ActProxy>.instance.SpecialActionReq(SpecialActType.enmSpecialActType_TotalLogin, 0, day));
        SpecialActInfo after = Singleton<ActProxy>.instance.GetSpecialActInfo(SpecialActType.enmSpecialActType_TotalLogin);
        if (after != before && after.itemsToGet.Count > 0)
        {
            yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(
                Singleton<LuckyDrawMngProxy>.instance.ShowRewardView(global::ItemBase.ParseItemList(after.itemsToGet)));
        }
    }
}
