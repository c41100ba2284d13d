/*
 * Shows a request to pay for a list of goods and sends every user action to static hooks set
 * elsewhere. InitWidgets binds the buttons, the ignore toggle and the pooled goods rows once.
 * Closing always raises Action_Exit, and disabling tells HintProxy to show its next hint.
 */
using UnityEngine;
using System;
using System.Collections;

public class AskForPanel : BaseDialogPanel
{
    public UILabel moneyValue;

    #region Actions

    public static Action Action_Exit;
    public static Action<Hashtable> Action_Delete;
    public static Action<int, uint, int> Action_QuantityChange;
    public static Func<int, uint, int, bool> Action_PrevQuantityChange;
    public static Action Action_Buy;
    public static Action<int, int> Action_NumberChanged;
    public static Action<int, Vector3> Action_BegingInput;
    public static Action Action_DetailInfo;
    public static Action Action_Reject;
    public static Action Action_Pay;
    public static Action<bool> Action_Ingore;

    #endregion

    #region Widgets

    public UILabel m_TargetName;
    public UILabel m_TargetDesc;

    public GameObject m_Exit;
    public GameObject m_DetailInfo;
    public GameObject m_Reject;
    public GameObject m_Pay;

    public UILabel m_MoneyValue;

    public UILabel m_InfoTag;
    #endregion

    #region Goods
    /// <summary>
    /// Pool size handed to m_Goods.Init for the wrap list.
    /// </summary>
    public int ms_PoolsCount;
    public GameObject m_GoodsPrefab;
    public UIWrapContentEx m_GoodsList;
    public UIToggle m_ToggleReject;
    public WrapContentImpl<PayGoodsItem> m_Goods = new WrapContentImpl<PayGoodsItem>();
    #endregion

    #region Functions

    public void InitWidgets()
    {
        // Guard so handlers and the goods pool are set up only once.
        if (m_Inited)
            return;

        InitGoods();
        EventDelegate.Add(m_ToggleReject.onChange, () =>
        {
            // Passes the toggle's new value on every change, both on and off.
            if (Action_Ingore != null)
                Action_Ingore(m_ToggleReject.value);
        });

        UIEventListener.Get(m_Exit).onClick = (GameObject go) => {
            // Goes through Close, so Action_Exit also fires from the exit button.
            Close();
        };

        UIEventListener.Get(m_DetailInfo).onClick = (GameObject go) =>
        {
            if(Action_DetailInfo != null)
                Action_DetailInfo();
        };

        UIEventListener.Get(m_Reject).onClick = (GameObject go) =>
        {
            if(Action_Reject != null)
                Action_Reject();
        };

        UIEventListener.Get(m_Pay).onClick = (GameObject go) =>
        {
            if(Action_Pay != null)
                Action_Pay();
        };

        m_Inited = true;
    }

    public override void Close()
    {
        base.Close();
        // Runs after base.Close, so Action_Exit fires even when Close is called from code.
        if(Action_Exit != null)
            Action_Exit();
    }

    public override void OnDisable()
    {
        base.OnDisable();
        // Any way the panel goes inactive moves the hint queue forward.
        Singleton<HintProxy>.instance.ShowNext(true);
    }

    public void SetPriceInfo(string money)
    {
        // Writes moneyValue, which is a separate label from m_MoneyValue set by SetInfo.
        moneyValue.text = money;
    }

    void InitGoods()
    {
        m_Goods.Init(ms_PoolsCount, m_GoodsPrefab, m_GoodsList, (PayGoodsItem item) =>
        {
            // The static hooks are read when each row is created, so handlers assigned later do
            // not reach rows that already exist.
            item.Initxxx(Action_QuantityChange, Action_PrevQuantityChange, Action_NumberChanged, Action_Delete);

            UIEventListener.Get(item.inputbk.gameObject).onClick = (GameObject go1) =>
            {
                // Converts the tapped input field position into this panel's local space for
                // Action_BegingInput.
                Vector3 lPos = transform.InverseTransformPoint(go1.transform.position);
                if (Action_BegingInput != null)
                    Action_BegingInput(item.index, lPos);
            };
        }, false);
    }

    #endregion

    protected override void Awake()
    {
        base.Awake();
        InitWidgets();
    }
    
    
    public void SetInfo(string roleName, string desc, string moneyCost, string moneyDesc)
    {
        m_TargetName.text = roleName;
        m_TargetDesc.text = desc;
        m_MoneyValue.text = moneyCost;
        m_InfoTag.text = moneyDesc;
    }

    void Start()
    {

    }

	void Update()
	{
	}
}
