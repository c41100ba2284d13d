/*
 * A singleton that sends prize-claim and purchase requests for an activity's sub-entries and shows
 * the rewards named in a server action response. Both receive and CallBackReawd read actsubinfo by
 * index, so it must be filled before either runs.
 */
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

public class ReChangeGiftProxy : Singleton<ReChangeGiftProxy>
{
    public ActivityVo m_activty;
    public List<ItemBase> m_prizeList;

    private List<ActSubInfo> actsubinfo;
    private ActValueInfo valueInfo;

    public void RegisterEvent()
    {
       
    }

    private void receive(RALSAVO.ActivityType act, int type)
    {
        // A claim request is sent only for a sub-entry in the notice status. Any other status
        // sends nothing.
        if (actsubinfo[type].actStatus == ActStatus.ACTSTATUS_NOTICE)
        {
            RALSAVO.ACSRecvPrizeReq act_get = new ACSRecvPrizeReq();
            act_get.actType = act;
            act_get.actSubType = actsubinfo[type].actSubType;
            SingletonBehaviour<NetworkManager>.instance.sendOneMsg(act_get);
        }
    }

    private void CallBackReawd(RALSAVO.ACSActionResp _resp)
    {
        // The response's sub-type is used as an index into actsubinfo, so sub-type values must
        // match list positions. The parsed prize list is shown by a coroutine on the shared
        // coroutine provider.
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<LuckyDrawMngProxy>.instance.ShowRewardView(ItemBase.ParseItemList(actsubinfo[(int)_resp.actSubType].prizeList)));
    }

    private void Buy(RALSAVO.ActivityType act , int type)
    {
        // The purchase is handed entirely to the activity proxy's action request.
        Singleton<ActivityProxy>.instance.Req_Action(act, type);
    }
    private  void RefreshPage(Dictionary<ActivityType, RoleActInfo> info ,bool isShow = false)
    {
    }
}
