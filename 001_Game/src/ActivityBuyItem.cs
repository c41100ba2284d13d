/*
 * Fills an activity purchase dialog with its start and end times, title, body text and logo, and
 * prepares a recycled list of ActivityModeItem rows. Awake calls InitWidgets, whose flag check
 * lets the list be set up only once. SetActInfo can then be called to fill the labels and pick the
 * logo.
 */
using UnityEngine;
using RALSAVO;
//购买活动

public class ActivityBuyItem : BaseDialogPanel
{
    public UIWrapContentEx m_activesList;
    public GameObject item;
    public UILabel lblGetEnd, lblActEnd,lbllimittime;
    public UILabel ttl;
    public UILabel concent;
    public UITexture logo;
    int Endtime, Gettime,Limittime;
    int m_pro;
    public WrapContentImpl<ActivityModeItem> m_BuyitemImpl = new WrapContentImpl<ActivityModeItem>();
    public WrapContentImpl<ActivityModeItem> BuyitemImpl
    {
        get
        {
            return m_BuyitemImpl;
        }
    }
    protected override void Awake()
    {
        base.Awake();
        InitWidgets();
    }
    public void InitWidgets()
    {
        // Returning early keeps a repeated InitWidgets call from initialising the wrap list a
        // second time.
        if (m_Inited)
            return;
        m_BuyitemImpl.Init(5, item, m_activesList, null, true);
        m_Inited = true;
    }
    public void SetActInfo(int endTime,int GetTime,int limitTime,int Pro,string ttl,string concent)
    {
        Endtime = endTime;
        Gettime = GetTime;
        // lblActEnd shows the GetTime argument under the begin_time string, while lblGetEnd shows
        // endTime under end_time.
        lblActEnd.text = Singleton<StringTableReader>.instance.GetItem("begin_time") + DateTimeUtils.TimeFormat(Gettime, "yyyy-MM-dd HH:mm:ss");
        lblGetEnd.text = Singleton<StringTableReader>.instance.GetItem("end_time") + DateTimeUtils.TimeFormat(Endtime, "yyyy-MM-dd HH:mm:ss");
        // End times strictly between 0 and 31536000 choose mode2; zero, negative or larger values
        // such as 40000000 choose mode1.
        if (this.Endtime > 0 && this.Endtime < 31536000)
        {
            UISetUITexturePath.Get(logo.gameObject).SetPath("Icon/activity/mode2", true, true);
        }
        else {
            UISetUITexturePath.Get(logo.gameObject).SetPath("Icon/activity/mode1", true, true);
        }
        this.ttl.text = ttl;
        this.concent.text = concent;
        this.Limittime = limitTime;
        this.m_pro = Pro;
    }
    public void SetLogo(ActivityVo m_activty)
    {
        
    }
    void Start () {
	    
	}
	
	void Update () {
	    
	}
}
