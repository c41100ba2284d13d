/*
 * Registers a guild donation activity page with the shared activity system and, when that page is
 * shown, asks the server for the guild's donation state and fills the open panel with it.
 * RegisterEvent must run first: it sets curKey and info, which the request coroutine reads later.
 * DonateInfo pairs one donatable item's id and counts with its VO.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;

public class GuildDonatActProxy : Singleton<GuildDonatActProxy>
{
    private List<ActivityAllInfo> info;
    private ActivityAllInfokey curKey;

    public void RegisterEvent()
    {
        ActivityAllInfokey key = new ActivityAllInfokey();
        key.type = 18;
        key.bigtype = ActBigtype.EActivity;
        curKey = key;
        info = Singleton<ActProxy>.instance.GetListActivityAllInfo(key, true);
        // If no activity data exists, no page is registered, so ShowPanel is never wired up
        // through this path.
        if (info == null || info.Count == 0) return;
        ActPageInfo ap = new ActPageInfo();
        ap.eType = key;
        ap.path = UIPath.GuildDonatActPanel;
        ap.ShowPanel = ShowPanel;
        Singleton<ActProxy>.instance.RegisterPage(ap);
        if (info[0].act.Option_7 != 0 && info[0].Frameinfo.Open == 1)
        {
            // The stored value under "act_" plus Option_7 defaults to 1 when the key is unset, and
            // becomes the red-point value.
            int sprite = PlayerPrefs.GetInt("act_" + info[0].act.Option_7, 1);
            // The red-point id packs both parts as type + bigtype * 100; for example, type 18 with
            // a bigtype value of 2 gives 218.
            Singleton<RedpointProxy>.instance.SetPointInfo((int)key.type + (int)key.bigtype * 100, sprite, (int)info[0].act.TypePage);
        }
    }

    private bool getPoint()
    {
        return false;

    }
    private void ShowPanel(ActivityAllInfokey key)
    {
        // The coroutine is started on the shared CoroutineProvider, because this proxy is not a
        // MonoBehaviour and cannot start coroutines itself.
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<GuildDonatActProxy>.instance.GetGuildActInfoReq());
    }

    public IEnumerator GetGuildActInfoReq()
    {
        var req = new ACSGetGuildActInfoReq();
        req.guildActType = GuildActType.GuildActType_Donat;
        if (Singleton<GuildProxy>.instance.myGuildInfo != null)
        {
            req.guildID = (int)Singleton<GuildProxy>.instance.myGuildInfo.guildID;
        }
        else
        {
            // A player without a guild still sends the request, with id 0.
            req.guildID = 0;
        }

        var net = new WaitForResp<ACSGetGuildActInfoReq, ACSGetGuildActInfoResp>(req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        // The panel is updated only when there is no transport error and the error code is 0;
        // failures end without feedback.
        if (!net.error.HasValue && net.resp.nErrorCode == 0)
        {
            //捐献倒计时用截至时间
            var allinfo = Singleton<ActConfigTable>.instance.GetItemList((uint)(int)curKey.bigtype, (uint)curKey.type);
            var actlist = Singleton<ActProxy>.instance.GetItemList(curKey.bigtype, curKey.type, true);
            var actframeinfo = Singleton<ActProxy>.instance.GetActivityFrameInfo(curKey);

            var guildinfo = net.resp.arrGuildInfo;

            var ap = Singleton<ActProxy>.instance.GetPanelComp(UIPath.GuildDonatActPanel);
            if (ap == null) yield break;
            var panel = ap.GetComponent<GuildDonatActPanel>();
            if (panel != null)
            {
                panel.initview(actlist, actframeinfo, allinfo, guildinfo, net.resp.State == 3, true);
				// Index 0 of both allinfo and info is read, so both lists must be non-empty here.
				panel.SetActInfo(actframeinfo.EndTime, actframeinfo.StartTime, allinfo[0].Mainttl, allinfo[0].Subttl, info[0].act.SubTypeDesc);
                // Shows the player's own donations against the prize limit, for example "3/10".
                string txt = net.resp.nSelfDonate + "/" + net.resp.nPrizeLimit;
                panel.SetActSelfDonate(txt);
            }
        }
    }
}

public class DonateInfo
{
    public GuildDonatVO vo = null;
    public uint itemid;
    public int totalCount;
    public int donateCount;
    public DonateInfo(uint id_, int totalCount_, int donateCount_, GuildDonatVO vo_)
    {
        itemid = id_;
        totalCount = totalCount_;
        donateCount = donateCount_;
        vo = vo_;
    }
}
