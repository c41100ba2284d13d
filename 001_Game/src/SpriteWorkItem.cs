/*
 * Shows one row of a pet work list and its countdown. SpriteWorkItemVo holds the row's data.
 * SetItem copies it into the labels, icon and button, and stores the index and vo on game objects
 * so the click handler can read them back and raise the static Action_PressWorkItem event.
 * setButtonState stores the work status and its end time. Each frame, Update starts a coroutine
 * that, one second later, writes the remaining time and progress. When the end time passes,
 * ExuctOnce switches the button to the prize state and asks SpritePetWorkProxy to refresh.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;

/// <summary>
/// Row data for one work type. CDTIme becomes the item's full cooldown length, and btn_status picks
/// the button look.
/// </summary>
public class SpriteWorkItemVo : WrapVo
{
	public int typeID;
	public string workname;
	public KeyValuePair<UInt32, int> workaward;

	public int requireType;
    public int tex_flog;
    public int requireBreast;
	public int requirePhysical;

	public WorkStatusWay btn_status;
	public bool btn_isClick;
	public float CDTIme;
}

public class SpriteWorkItem : WrapItem
{
	public UITexture m_icon;
	public UILabel m_workname;
	public UILabel m_workaward;
	public UILabel m_workrarity;
	public UILabel m_workmood;
    public UILabel m_labelBar;
    public GameObject m_btn;
    public UISlider m_barSet;
	private bool isButtonClick;

    /// <summary>
    /// Set only by setButtonState; ExuctOnce reads it.
    /// </summary>
    private WorkStatus currentStatus;
    private int nextUseTime;
    /// <summary>
    /// Full work duration in seconds, used to scale the bar; SetItem replaces it with vo.CDTIme.
    /// </summary>
    private float m_TimeLength = 600f;

    void Start () 
	{
        UIEventListener.Get(m_btn).onClick = (GameObject go) =>
        {
            if (null != Action_PressWorkItem)
            {
                // Reads back the values SetItem stored, so SetItem must have run before the button
                // is pressed.
                int index = (int)UserData.Get(root).obj;
                SpriteWorkItemVo vo = (SpriteWorkItemVo)UserData.Get(m_icon.gameObject).obj;
                Action_PressWorkItem.Invoke(index, vo);
            }
        };
    }

    /// <summary>
    /// Static, so a handler gets presses from every SpriteWorkItem instance along with the row
    /// index.
    /// </summary>
    public static event Action<int, SpriteWorkItemVo> Action_PressWorkItem;
    /// <summary>
    /// 调用时会不断切换物体
    /// </summary>
    /// <param name="vo_"></param>
    public override void SetItem(WrapVo vo_)
    {
		SpriteWorkItemVo vo = (SpriteWorkItemVo)vo_;
		if (null == vo)
		{
			return;
		}

        UserData.Get(root).obj = vo.index;
        UserData.Get(m_icon.gameObject).obj = vo;
        m_TimeLength = vo.CDTIme;
        //显示icon
        UISetUITexturePath.Get(m_icon.gameObject).SetPath("Icon/spritepet/icon_work_" + vo.tex_flog,true);
		m_workname.text = vo.workname;
		m_workrarity.effectColor = PetDefine.SetLabelEffectRarity(vo.requireType);
		m_workrarity.color = PetDefine.SetLabelColorRarity(vo.requireType);
		m_workrarity.text = PetDefine.SetRarityString(vo.requireType);
		m_workmood.text = string.Format("{0}", vo.requireBreast);
		setAward(vo.workaward);
		setButtonActive(vo.btn_isClick);
		setButtonStates(vo.btn_status);
	}

	private void setAward(KeyValuePair<UInt32,int> pair)
	{
		if (null == m_workaward)
		{
			return;
		}
        var itemData = Singleton<ItemReader>.instance.GetItem(pair.Key);
        m_workaward.color = StoreProxy.GetItemRarityColor(pair.Key);
        m_workaward.effectColor = StoreProxy.GetItemRarityEffectColor(pair.Key);
        // Shows the reward as name*count, such as one item name followed by "*3".
        m_workaward.text = string.Format("{0}*{1}", StoreProxy.GetItemName(itemData), pair.Value);
    }

	private void setButtonActive(bool isClick)
	{
	
		UIGrayWidget gary = m_btn.GetComponent<UIGrayWidget>();
		// The button is grayed whenever the row is not clickable.
		gary.Gray = isClick == false;
	}

	public void setButtonState(WorkStatus status,bool isWork)
	{
        currentStatus = status;
	    m_barSet.gameObject.SetActive(isWork);
       
		// A null status still shows or hides the bar but keeps the old end time and button look.
		if(null != status)
		{
            nextUseTime = status.workOverTime;
			setButtonStates(status.status);
		}
	}

	public void setButtonStates(WorkStatusWay type)
	{
        
        UISprite sprite = m_btn.GetComponent<UISprite>();
		UILabel btnLabel1 = GameUtils.FindGameObjectInChildrenByName(m_btn, "title1").GetComponent<UILabel>();
		UILabel btnLabel2 = GameUtils.FindGameObjectInChildrenByName(m_btn, "title2").GetComponent<UILabel>();
        UILabel btnLabel3 = GameUtils.FindGameObjectInChildrenByName(m_btn, "title3").GetComponent<UILabel>();
		// Exactly one of the three titles is shown for Free, Working or Prize; any other status
		// hides all three.
		sprite.spriteName = type == WorkStatusWay.enmWorkStatusWay_Working? "cancel_common1":"btn_buy_9";
		btnLabel1.gameObject.SetActive(type == WorkStatusWay.enmWorkStatusWay_Free);
		btnLabel2.gameObject.SetActive(type == WorkStatusWay.enmWorkStatusWay_Working);
        btnLabel3.gameObject.SetActive(type == WorkStatusWay.enmWorkStatusWay_Prize);
    }

    /// <summary>
    /// Waits one second and then refreshes both widgets. The null checks allow for widgets
    /// destroyed in the meantime.
    /// </summary>
    IEnumerator setTimeCDTip()
    {
        
        yield return new WaitForSeconds(1);
        if ( m_labelBar != null)
        {
            m_labelBar.text = UpdatePanelTime();
        }
        if ( m_barSet != null)
        {
            // Progress is elapsed time over the full length. For example, with m_TimeLength 600
            // and 150 s left: (600 - 150) / 600 = 0.75.
            m_barSet.value = UpdatePanelBar()/m_TimeLength;
        }
    }

    void Update()
    {
        // Started on the shared CoroutineProvider, not on this component, so a new one-second
        // refresh is queued every frame.
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(setTimeCDTip());
    }

    private float UpdatePanelBar()
    {
        return SetFeedTimeCD3(nextUseTime);

    }

    public  string UpdatePanelTime()
    {
        return SetFeedTimeCD2(nextUseTime);
    }

    private string SetFeedTimeCD2(int tme)
    {
        nextUseTime = tme;
        int now = Singleton<TimeManager>.instance.GetServerSeconds();
        string result = string.Empty;
        // Once the end time is reached, the label text is empty and ExuctOnce runs.
        if (now >= tme )
        {
            //显示完成
            ExuctOnce();
        }
        else
        {
            int cdTime = tme - now;

            result = DateTimeUtils.TimeFormat3(cdTime);
        }
        return result;
    }

    private float SetFeedTimeCD3(int tme)
    {
        nextUseTime = tme;
        int now = Singleton<TimeManager>.instance.GetServerSeconds();
        float result = 0;
        if (now >= tme)
        {
            //显示完成
        }
        else
        {
            int cdTime = tme - now;

            // Elapsed seconds, found as the full length minus the time left; after the end time, 0
            // is returned.
            result = m_TimeLength - cdTime;
            //进度条
        }
        return result;
    }

    private void ExuctOnce()
    {
        // Acts only while the bar is active, and then hides it, so after the switch to Prize later
        // frames fail this check and the refresh is not repeated.
        if ( Singleton<SpritePetWorkProxy>.instance.isJobFlag && currentStatus != null && currentStatus.status == WorkStatusWay.enmWorkStatusWay_Working && m_barSet.gameObject.activeInHierarchy )
        {
            m_barSet.gameObject.SetActive( false );
            setButtonStates(WorkStatusWay.enmWorkStatusWay_Prize);
            Singleton<SpritePetWorkProxy>.instance.RefeshSpritePetData();
        }
        
    }

   
}
