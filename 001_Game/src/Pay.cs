using LitJson;
using RALSAVO;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Feeds a list of data to a recycling wrap-content view: only Viewer.itemCount child objects are
/// made, and they are reused as the list scrolls.
/// </summary>
public class ContentItemView<T,U> : MonoBehaviour where U: IWrapContentExItem<T>
{


    public UIWrapContentEx Viewer;
    public GameObject ChildPrefab;
    public UIScrollView ParentScrollView;
    readonly List<T> _infos = new List<T>();

    protected virtual void Start()
    {
        _infos.Clear();

        GameObject parent = Viewer.gameObject;
        //初始化
        for (int i = 0; i < Viewer.itemCount; i++)
        {
            GameObject obj = NGUITools.AddChild(parent, ChildPrefab);
            U pi = obj.GetComponent<U>();
            pi.ParentScroll = ParentScrollView;
        }
        Viewer.SortBasedOnScrollMovement();
        Viewer.ResetContent(Viewer.itemCount, true, false);
        Viewer.onInitializeItem = new UIWrapContentEx.OnInitializeItem(OnPayItem);
        // The list stays hidden until the first data arrives through Refresh.
        Utility.Hide(parent);
    }
    void OnPayItem(GameObject go,int realIndex,int rowIndex)
    {
        // Reused rows whose index is past the data are left unchanged.
        if (_infos.Count > realIndex) {
            go.name = realIndex.ToString();
            U s = go.GetComponent<U>();
            s.RealIndex = realIndex;
            s.RowIndex = rowIndex;
            s.SetData(_infos[realIndex], realIndex, rowIndex);
        }
    }
    public void AddData(T info) {
        _infos.Add(info);
        Refresh();
    }
    public void AddDataRange(List<T> infos) {
        _infos.AddRange(infos);
        Refresh();
    }
    /// <summary>
    /// An index equal to the current count appends, so items can be filled in order 0,1,2; any
    /// larger or negative index is logged and dropped. addIfIndexEqualsCount is not consulted.
    /// </summary>
    public void SetData(int idx,T info, bool addIfIndexEqualsCount) {
        
        if (0 <= idx   &&   idx < _infos.Count)
        {
            _infos[idx] = info;
            Refresh();
        }
        else if (idx == _infos.Count) {
            //越界一位说明他需要新加数据了
            AddData(info);
        }
        else
        {
            //否则这个是数据越界了

            sdolib.DebugerLog.LogError("index out of range exception!!!");

        }
        
              
       
    }
    private void Refresh()
    {

        GameObject parent = Viewer.gameObject;
        Viewer.ResetContent(_infos.Count, true, false);
        Utility.Show(parent, true);
    }
}
#if PAYITEMINFO_SECOND_COPY
public struct PayItemInfo
{
    public string iconPath;
    public string name1;
    public string name2;
    public string desc1;
    public ActivityState desc2;
    public string price;

    public int recharge;
    public GameObject left;
    public GameObject right;
}
#endif
public class PayItem : MonoBehaviour, IWrapContentExItem<PayItemInfo>
{

    public UILabel desc1;
    //活动标识
    public UILabel desc2;
    //显示图片
    public UISprite icon;
    public UILabel price;
    public UILabel name1;
    public UIButton OnBuy;
    public System.Action<int> Action_Pay;
    public GameObject eff;
    public GameObject act;
    public GameObject act2;
    public RenderQueueFollow renderFollow;
    public UITable m_table;
    public UITexture m_texture;
    public UIGrayWidget gray;

    //充值打折
    public UILabel DiscountLabel;
    public GameObject DiscountObj;

    void Start()
    {
        UIEventListener.Get(OnBuy.gameObject).onClick = OnClickx;
    }
    void OnEnable()
    {

    }
    void Update()
    {

    }

    public UIScrollView ParentScroll
    {
        get;
        set;
    }
    public int RealIndex
    {
        get;
        set;
    }
    public int RowIndex
    {
        get;
        set;
    }

    public void SetData(PayItemInfo data, int realIndex, int rowIndex)
    {
        desc1.text = data.desc1;
        icon.spriteName = data.iconPath;
        icon.MakePixelPerfect();

        NGUIUtil.SetUITexturePath(m_texture, Singleton<ItemProxy>.instance.GetItemIconByItemID(ItemQuick.score));
        name1.text = data.name1;
        OnBuy.isEnabled = true;
        act.SetActive(false);
        act2.SetActive(false);

        // The first two entries (index 0 and 1) get the subscription-style layout with renew or
        // bought states; the rest are plain top-ups, with the activity marker shown only from
        // index 5 on.
        if (realIndex > 1) {
            m_texture.gameObject.SetActive(false);
            price.text = Singleton<StringTableReader>.instance.GetItem("VipPayProxy4");
            if (data.desc2 == ActivityState.ActivityState_Susspend) {
                act2.SetActive(true);
            }
            else if(realIndex > 4)
            {
                act.SetActive(true);
            }
        }
        else
        {
            m_texture.gameObject.SetActive(false);
            act.SetActive(true);

            if (data.desc2 == ActivityState.ActivityState_Susspend)
            {

                price.text = Singleton<StringTableReader>.instance.GetItem("VipPayProxy4");
                
            }
            else if (data.desc2 == ActivityState.ActivityState_Begin) { }
            else if (data.desc2 == ActivityState.ActivityState_Line)
            {
                price.text = Singleton<StringTableReader>.instance.GetItem("HasBuy");
                OnBuy.isEnabled = false;
            }
            else
            {
                //本来就打开
                price.text = Singleton<StringTableReader>.instance.GetItem("renew");
            }
            
        }
        

        if (eff) {
            // The particle clip component is added once per item and keeps the bounds from the
            // first data it receives, even when the row is reused.
            if (eff.GetComponent<LimitParticleRange>() == null) {
                LimitParticleRange lpr = eff.AddComponent<LimitParticleRange>();
                lpr.m_LeftTop  = data.left;
                lpr.m_RightBottom = data.right;
            }
            
        }
        m_table.repositionNow = true;

        //sdo充值打折
        bool isOfficial = Singleton<OfficialReader>.instance.isOfficial(SDKManager.getPlatformId());
        // Discount badge shows only on official platforms and only when a non-zero discount exists
        // for this recharge amount.
        DiscountObj.SetActive(isOfficial);

        OfficialDiscountVO vo = Singleton<OfficialReader>.instance.GetDiscount(data.recharge);
        if (vo == null || vo.discount == 0)
        {
            DiscountObj.SetActive(false);
        }
        else {
            DiscountLabel.text = vo.discount.ToString();
        }
    }

    void OnClickx(GameObject go)
    {
        if (Action_Pay != null) {
            Action_Pay(RealIndex);
        }
    }

}
public class PayItemView : ContentItemView<PayItemInfo, PayItem>
{
    protected override void Start()
    {
        base.Start();
        PayItem[] allItem = gameObject.GetComponentsInChildren<PayItem>(true);
        foreach (PayItem item in allItem) {
            item.Action_Pay = Singleton<VipPayProxy>.instance.ClickedPay;
        }
    }
}
public class PayPanel : BaseDialogPanel {

    public static event System.Action Action_Exit;
    public static event System.Action Action_Vip;
    public static event System.Action Action_FirstPay;
    
    //按钮事件
    //1.首冲特惠
    //2.GM特权
    public GameObject m_Vip;
    public GameObject m_FirstPay;
    public PayItemView ContentItemView;
    public UIProgressBar m_VipBar;
    public UILabel m_ShowDesc;
    public UILabel m_CurVip;
    public UILabel m_VipDesc;
    public UILabel m_NextVip;

    public void InitWidgets() {
        if (m_Inited)
        {
            return;
        }
        // Handlers are added with +=, so the m_Inited guard keeps them from being attached twice;
        // the events have no null check and need a subscriber.
        UIEventListener.Get(m_Vip).onClick += (GameObject go) =>
        {
            Action_Vip();
        };
        UIEventListener.Get(m_FirstPay).onClick += (GameObject go) =>
        {
            Action_FirstPay();
        };

        m_Inited = true;
    }

    public override void Close()
    {
        // Action_Exit must have a subscriber, because it is invoked without a null check.
        Action_Exit();
        base.Close();
        HintProxy.instance.ShowNext(true);
    }

	protected override void OnEnable() {}
    public void OnDestroy()
    {
    }
    public GameObject m_TableRoot;
    public void SetPayRootEnable(bool enable) {
        UIGrayWidget[] all = m_TableRoot.GetComponentsInChildren<UIGrayWidget>();
        for (int i = 0; i < all.Length; i++) {
            // Graying every widget under the table shows that paying is disabled; enable=true
            // clears it.
            all[i].Gray = !enable;
        }
    }
    public GameObject left;
    public GameObject right;
    public void SetPayItem(int index, string name1, string name2, string desc1, ActivityState state, string iconSprite, float iconScale, string price,int recharge)
    {
        PayItemInfo info = new PayItemInfo();
        info.desc1 = desc1;
        info.desc2 = state;
        info.price = price;
        info.iconPath = iconSprite;
        info.name1 = name1;
        info.name2 = name2;
        info.left = left;
        info.right = right;
        info.recharge = recharge;
        ContentItemView.SetData(index, info, true);
    }
	protected override void Awake() {
        base.Awake();
        InitWidgets();
    }

    public void SetVipInfo(string current,string next,string vipDesc)
    {
        if (m_CurVip == null || m_NextVip == null || m_VipDesc == null)
        {
            return;
        }
        m_CurVip.text = current;
        m_NextVip.text = next;
        m_VipDesc.text = vipDesc;
    }
    public void SetVipProgress(float fPercent, string showValue)
    {
        if (m_VipBar == null || m_ShowDesc == null)
        {
            return;
        }
        m_VipBar.value = fPercent;
        m_ShowDesc.text = showValue;
    }
}
