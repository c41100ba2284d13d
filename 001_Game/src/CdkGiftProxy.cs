/*
 * Runs the CD key redeem page for activity key type 10, EActivity. When the page's confirm action
 * fires, CDKeyReq sends the key to the server and waits for the reply. On success it shows the
 * returned items and, if the panel is open, clears the entered characters. UpdatePanel also clears
 * them on updates for the same key.
 */
using UnityEngine;
using RALSAVO;
using System.Collections;
using System.Collections.Generic;

public class CdkGiftProxy : Singleton<CdkGiftProxy>
{
    public CdkGiftProxy()
    {
    }

    public void RegisterEvent()
    {
        // Removing the handler before adding it keeps a single CDKey handler when RegisterEvent
        // runs more than once.
        CdkGift.Action_Conform -= CDKey;
        CdkGift.Action_Conform += CDKey;

        ActivityAllInfokey key = new ActivityAllInfokey();
        key.type = 10;
        key.bigtype = ActBigtype.EActivity;
        List<ActivityAllInfo> info = Singleton<ActProxy>.instance.GetListActivityAllInfo(key, true);
        // No page is registered when the activity list is missing or empty.
        if (info == null || info.Count == 0) { return; }

        ActPageInfo pageinfo = new ActPageInfo();
        pageinfo.eType = key;
        pageinfo.path = UIPath.CdkGift_prefabName;
        pageinfo.ShowPanel = ShowPanel;
        pageinfo.UpdateInfo = UpdatePanel;

        Singleton<ActProxy>.instance.RegisterPage(pageinfo);
    }

    private void ShowPanel(ActivityAllInfokey key)
    {
        Transform panel = Singleton<ActProxy>.instance.GetPanelComp(UIPath.CdkGift_prefabName);
        if (panel == null)
        {
            return;
        }
        CdkGift cdkgift = panel.GetComponent<CdkGift>();
        if (cdkgift != null)
        {
        }
    }

    private void UpdatePanel(ActivityAllInfokey key)
    {
        if (key.type == 10 && key.bigtype == ActBigtype.EActivity)
        {
            Transform panel = Singleton<ActProxy>.instance.GetPanelComp(UIPath.CdkGift_prefabName);
            if (panel == null)
            {
                return;
            }
            CdkGift cdkgift = panel.GetComponent<CdkGift>();
            if (cdkgift != null)
            {
                cdkgift.clearChar();
            }
        }
    }

    private void CDKey(string cdk)
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(CDKeyReq(cdk));
    }

    private IEnumerator CDKeyReq(string cdk)
    {
        var net = new WaitForResp<ACSCDKeyReq, ACSCDKeyResp>(new ACSCDKeyReq()
        {
            szCDKey = cdk,
        }, true);
        // Running the request through the coroutine runner and yielding on it makes this method
        // wait until a reply or an error has arrived.
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        var resp = net.resp;
        var error = net.error;
        if (error == null && resp.nErrorCode == 0)
        {
            // The reward view starts before the panel check, so rewards are shown even when the
            // panel is closed.
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<LuckyDrawMngProxy>.instance.ShowRewardView(ItemBase.ParseItemList(resp.arrItem), 0.1f));
            Transform panel = Singleton<ActProxy>.instance.GetPanelComp(UIPath.CdkGift_prefabName);
            if (panel == null)
            {
                yield break;
            }
            CdkGift cdkgift = panel.GetComponent<CdkGift>();
            if (cdkgift != null)
            {
                cdkgift.clearChar();
            }
        }
    }
}
