/*
 * Fetches web ad URLs through the SDK into a cached list, then hands them to a hint panel. Run
 * OnGetAds as a coroutine before ShowWebAdPanel, which empties the cache so each batch is shown
 * once.
 */
using System;
using System.Collections;

using UnityEngine;

public class WebAdProxy : Singleton<WebAdProxy>
{
    ArrayList webAdsUrl = new ArrayList();

    public WebAdProxy()
    {}

    public ArrayList WebAdsUrl
    {
        get
        {
            return webAdsUrl;
        }
    }

    public IEnumerator OnGetAds()
    {
        float startTime = Time.time;

        RefData<WebAdsData> refData = new RefData<WebAdsData>();
        refData.data = new WebAdsData();

        SDKManager.GetWebAds(0, refData);
        // A result of -1 means pending, so this polls once per frame and stops after 5 seconds,
        // then copies whatever ads holds.
        while(refData.data.result == -1)
        {
            if(Time.time - startTime > 5f)
            {
                break;
            }
            yield return null;
        }

        webAdsUrl.Clear();
        webAdsUrl.AddRange(refData.data.ads);
        yield return 1;
    }

    public void ShowWebAdPanel(Action okAction = null)
    {
        if(webAdsUrl.Count <= 0)
        {
            return;
        }

        // The panel gets its own copy so clearing the cache leaves its batch intact.
        ArrayList temp = new ArrayList();
        temp.AddRange(webAdsUrl);
        webAdsUrl.Clear();
        GameUIStack tempVo = new GameUIStack();
        tempVo.okAction = okAction;
        tempVo.temp = temp;

        WebAdPanelHint tempHint = new WebAdPanelHint();
        tempHint.vo = tempVo;
        tempHint.m_eHintType = NoticType.WebAdPanelHint;

        Singleton<HintProxy>.instance.Register(tempHint, false);
    }
}
