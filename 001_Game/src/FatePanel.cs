/*
 * Runs the fate-label tree screen. Start hides all twelve label slots, registers this panel's
 * callbacks on FateManager and requests the player's base info. Each base-info response updates
 * the shake and read counters, starts or stops a once-per-second read-recovery countdown, and then
 * requests the label list. Label lists and shake-refresh results both go through
 * showLabelListHandler, which fills slots by list position and lights up at most one label per
 * type. If any slot is empty, it schedules another fetch. OnDestroy clears the FateManager
 * callbacks so they stop pointing at this panel.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;

public class FatePanel : BaseDialogPanel
{
    FateProxy fateProxy;
    /// <summary>
    /// Number of FateLabel_N slot objects under root/treeSP, named from 1 up to this value.
    /// </summary>
    const int MAX_NUM = 12;
    UITable readTable;
    UILabel shockNumLabel;
    UILabel readNumText;
    UILabel recoverReadTimes;
    /// <summary>
    /// Read count from the last base-info response; the recovery countdown shows it plus one when
    /// it expires.
    /// </summary>
    uint readTimes;
    /// <summary>
    /// Seconds until the next read recovers, decremented once per second by RefreshRecoverTime and
    /// replaced by each base-info response.
    /// </summary>
    uint recoverLeftTime;

    /// <summary>
    /// Handle that keeps a single recovery countdown running; it is nulled when the countdown ends
    /// or when the server reports zero time left.
    /// </summary>
    private Coroutine m_RecoverCoroutine;

    public UITexture m_BG;

	/// <summary>
	/// Pending delayed label re-fetch; each list containing an empty slot stops the old one and
	/// starts a new one.
	/// </summary>
	private Coroutine m_FreshCoroutine;

    /// <summary>
    /// Wait hint taken from the label-list response, used in seconds with a floor of 10.
    /// </summary>
    private int reqTimes = 0;
    private void Start()
    {
        // Slots are reset before anything else, so none shows stale content while the first
        // request is in flight.
        initLabels();
        readTable = transform.Find("root/shock/table").GetComponent<UITable>();
        shockNumLabel = transform.Find("root/shock/shockNumLabel").GetComponent<UILabel>();
        readNumText = transform.Find("root/shock/table/readNumText").GetComponent<UILabel>();
        recoverReadTimes = transform.Find("root/shock/table/recover").GetComponent<UILabel>();
		
        // Any change to lover info reloads the whole label list.
        observer.Add<LoverVO>(SingletonMonoBehaviour<FriendManager>.instance.OnGetLoverAction, loverInfoChangeHandler);
        if (fateProxy == null)
        {

            // The proxy lives as a component on this panel's object, so it is destroyed together
            // with the panel.
            fateProxy = gameObject.AddComponent<FateProxy>();
        }

        // Other panels reach this panel through these FateManager fields; LabelReadPanel, for
        // example, passes getPlayerBaseInfoBackHandler, so its base-info request also refreshes
        // this screen.
        SingletonMonoBehaviour<FateManager>.instance.getLabsInfoHandler = getFateLabels;
        SingletonMonoBehaviour<FateManager>.instance.getPlayerBaseInfoBackHandler = getPlayerBaseInfoBackHandler;
        StartCoroutine(SingletonMonoBehaviour<FateManager>.instance.getFateBaseInfoHandler(getPlayerBaseInfoBackHandler));
		
		// 引导
		if(Singleton<GuideProxy>.instance.curType == GuideType.FateGuide)
		{
			// When the fate guide is already running, it moves to its next step; the flag check
			// below runs only when no guide is active.
			Singleton<GuideProxy>.instance.Next();
		}
		else if(Singleton<GuideProxy>.instance.curType == GuideType.None)
		if(!RoleManager.instance.HasDataFlag(GameDataFlag.enmDateFlag_LoveTree))
	   {	
			// Players who lack the love-tree data flag are forced into the fate guide at step 2.
			Singleton<GuideProxy>.instance.ForceGuide(GuideType.FateGuide,2);
	   }
    }

    void loverInfoChangeHandler(LoverVO lover)
    {
        getFateLabels();
    }

    // 显示标签
    public void initLabels()
    {
        // Slot names are 1-based, matching setLabel's shift of the 0-based list index.
        for (int i = 1; i <= MAX_NUM; i++)
        {
            GameObject go = transform.Find("root/treeSP/FateLabel_" + i).gameObject;
            if (go == null)
            {
                continue;
            }
            FateLabel lb = go.GetComponent<FateLabel>();
            lb.SetValidate(false);
        }
    }


    // 获得标签
    public void getFateLabels()
    {
        if (fateProxy != null)
        {
            // Once OnDestroy has nulled fateProxy, this does nothing, so late callbacks cannot
            // start new requests.
            StartCoroutine(fateProxy.getLabelListHandler(getFateLabelsBackHandler));
        }
    }

    void getFateLabelsBackHandler(RLSTLGetLotResp obj)
    {
        // Passes the server's reqTimes through as the re-fetch delay.
        showLabelListHandler(obj.infos, obj.reqTimes);
    }

    IEnumerator StartBeginGameCountDown(int endTime)
    {
       
        // After the wait, the labels are reloaded and the handle is cleared so that a later list
        // with empty slots can schedule again.
        yield return StartCoroutine(new WaitForRealSecends(endTime));
        getFateLabels();
		m_FreshCoroutine = null;
    }


    public void setLabel(int _index,
                              long _id,
                              uint _level,
                              uint _type,
                              bool g)
    {
        // Converts the 0-based list position to the 1-based slot name, so index 0 fills
        // FateLabel_1.
        _index++;
        GameObject go = transform.Find("root/treeSP/FateLabel_" + _index).gameObject;
        if (go == null)
        {
            return;
        }
        FateLabel lb = go.GetComponent<FateLabel>();
        lb.setLabelInfo(_id, _type, _level, g);
    }

    // 刷新标签
    public void refreshLabelsHandler()
    { }

    // 刷新标签返回
    void refreshLabelBackHandler(RLSTLRefreshResp obj)
    {
        // Refresh responses carry no wait hint, so time defaults to 0, and an empty slot here
        // causes a re-fetch after 10 seconds.
        showLabelListHandler(obj.infos);
        shockNumLabel.text = string.Format(StringTableReader.instance.GetItem("left_time"), obj.refreshNum);
    }

    // 显示标签列表
    void showLabelListHandler(List<TLInfo> infos,int time = 0)
    {
        // Resetting every slot first keeps slots past infos.Count, and those with id 0, hidden.
        initLabels();
        bool hasEmpty = false;
        //处理
        Dictionary<uint, TLInfo> DicIndex2Info = new Dictionary<uint, TLInfo>();
        // The first pass picks at most one label per type to glow. Types 1 and 2 keep the highest
        // similarity, and the first one only counts if its similarity is above 0; for type 1 with
        // similarities 0, 5 and 3, the 5 wins. Types 3 and 4 keep the first label aimed at the
        // current role.
        for (int i = 0; i < infos.Count; i++)
        {
            switch (infos[i].type)
            {
                case 1:     // 知己
                case 2:     // 恋人
                    {
                        TLInfo oldInfo;
                        if (DicIndex2Info.TryGetValue(infos[i].type, out oldInfo))
                        {
                            if (oldInfo.similarity < infos[i].similarity)
                            {
                                // Remove followed by Add replaces the entry, because oldInfo.type
                                // equals the current entry's type.
                                DicIndex2Info.Remove(oldInfo.type);
                                DicIndex2Info.Add(infos[i].type, infos[i]);
                            }
                        }
                        else if (infos[i].similarity > 0)
                        {
                            DicIndex2Info.Add(infos[i].type, infos[i]);
                        }
                    }
                    break;
                case 3:     // 愿望
                case 4:     // 祝福
                    {
                        TLInfo lastTLInfo;
                        if ((infos[i].targetRID == RoleManager.instance.RoleId) && (!DicIndex2Info.TryGetValue(infos[i].type,out lastTLInfo)))
                        {
                            DicIndex2Info.Add(infos[i].type, infos[i]);
                        }
                    }
                    break;
            }
        }
        foreach (var curTLInfo in DicIndex2Info.Values)
        {
            // Changing glow here must reach the same TLInfo objects that infos still holds, which
            // the second pass reads. The flag is only ever set to true here, never cleared.
            curTLInfo.glow = true;
        }
        for (int i = 0; i < infos.Count; i++)
        {
            // Position in infos decides the slot, so an id-0 entry leaves its slot hidden rather
            // than shifting later labels up.
            if (infos[i].id != 0)
            {
                bool g = infos[i].glow;
                setLabel(i, infos[i].id, infos[i].level, infos[i].type, g);
                
            }
            if (infos[i].id == 0)
            {
                hasEmpty = true;
            }
        }
        reqTimes = time;
        if (hasEmpty)
        {
            // A hint of 0 gives a 10-second wait; a hint of 25 gives 25 seconds.
            int endTime = reqTimes < 10 ? 10 : reqTimes;
            if (m_FreshCoroutine != null)
            {
                StopCoroutine(m_FreshCoroutine);
            }
            m_FreshCoroutine = StartCoroutine(StartBeginGameCountDown(endTime));
        }
    }

    public void clickNoticeBtnHandler()
    {

    }

    public void clickGameStartBtnHandler()
    {
        Singleton<CelebrityProxy>.instance.ShowCelebrityPanel();
    }

    public void clickNearBtnHandler()
    {
       SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.NeighboursPanel, (go) =>
       {
       });
    }

    public void clickFindBtnHandler()
    {
       SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.SearchFriendPanel, (go) =>
       {
       });
    }

    public void clickResquestLabels() {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.RequestLabelPanel);
    }

    void Update()
    {
        CheckInputAcceleration();
    }

    private float oldY;
    private float newY;
    private float dY;
    /// <summary>
    /// 晃动监测
    /// </summary>
    void CheckInputAcceleration()
    {
        // Shake detection runs only while refreshes remain, no guide is active and the panel is on
        // screen.
        if (SingletonMonoBehaviour<FateManager>.instance.refreshNum <= 0)
        {
            return;
        }
			
		if(Singleton<GuideProxy>.instance.curType != GuideType.None)
		{	
			return;
		}
		
		if(!this.ShowInScreen)
		{
			return;
		}
		
        // A shake is a rise in Y acceleration of more than 0.8 between two checked frames. Because
        // the early returns skip this update, oldY can hold a value from the last frame the checks
        // passed.
        newY = Input.acceleration.y;
        dY = newY - oldY;
        oldY = newY;
        if (dY > 0.8f)
        {
			// While a message box is already open, no second confirmation opens, but the phone
			// still vibrates on each shake.
			if (!SingletonBehaviour<UIManager>.instance.IsPanelActive(UIPath.MessageBox))
			{
	            TriggerReqlabels();
			}
	        Handheld.Vibrate();
        }
    }

    // 触发摇签筒
    void TriggerReqlabels()
    {
        Singleton<MessageBoxManager>.instance.ShowConfirmBox(StringTableReader.instance.GetItem("confirm_refresh_fate"), (result) =>
        {
            if (result == MessageBoxManager.Result.Ok)
            {
                // 刷新标签
                if (fateProxy != null)
                {
                    StartCoroutine(fateProxy.refreshLabelHandler(refreshLabelBackHandler));
                }
            }
        },true);
    }

    void getPlayerBaseInfoBackHandler(RLSTLPlayerBaseInfoResp resp)
    {
        shockNumLabel.text = string.Format(StringTableReader.instance.GetItem("left_time"), resp.refreshNum);
        readTimes = resp.readNum;
        readNumText.text = string.Format(StringTableReader.instance.GetItem("left_read_time"), readTimes);
        recoverLeftTime = resp.nextRefreshReadTime;
        // The countdown label is shown only while some recovery time remains, and the table is
        // repositioned so the layout closes the gap.
        recoverReadTimes.gameObject.SetActive(recoverLeftTime != 0);
        readTable.Reposition();
        if (recoverLeftTime > 0)
        {
            // A countdown that is already running keeps going and reads the recoverLeftTime just
            // stored, so it picks up the new value.
            if (m_RecoverCoroutine == null)
            {
                m_RecoverCoroutine = StartCoroutine(RefreshRecoverTime(1f));
            }
        }
        else
        {
            if (m_RecoverCoroutine != null)
            {
                StopCoroutine(m_RecoverCoroutine);
                m_RecoverCoroutine = null;
            }
        }
        // Every base-info response, including ones triggered from other panels, also reloads the
        // label list.
        getFateLabels();
    }

    IEnumerator RefreshRecoverTime(float delay)
    {
        // The label is shown before the counter drops, so a start of 3 displays 00:03, 00:02 and
        // 00:01 before the loop exits.
        while (recoverLeftTime != 0)
        {
            string strTime = DateTimeUtils.TimeFormat((int)recoverLeftTime, "mm:ss");
            recoverReadTimes.text = string.Format(StringTableReader.instance.GetItem("recover_read_time"), strTime);
            recoverLeftTime--;
            yield return StartCoroutine(new WaitForRealSecends(delay));
        }
        recoverReadTimes.gameObject.SetActive(false);
        readTable.Reposition();
        // Shows one more read right away; the base-info request that follows then overwrites it
        // with the server's figure.
        readNumText.text = string.Format(StringTableReader.instance.GetItem("left_read_time"), readTimes + 1);
        StartCoroutine(SingletonMonoBehaviour<FateManager>.instance.getFateBaseInfoHandler(getPlayerBaseInfoBackHandler));
        m_RecoverCoroutine = null;
    }

    public void openMessageBottleHandler()
    {
        MessengerBottleProxy.instance.Start();
    }

    //说明
    public void clickInfoHandler()
    {
        SystemProxy.instance.ShowCommonRule("fate_desc");
    }

    protected override void OnDestroy()
    {
        // FateManager may already be gone during shutdown, so the callbacks are cleared only if it
        // still exists.
        if (SingletonMonoBehaviour<FateManager>.instance != null)
        {
            SingletonMonoBehaviour<FateManager>.instance.getLabsInfoHandler = null;
            SingletonMonoBehaviour<FateManager>.instance.getPlayerBaseInfoBackHandler = null;
        }
        fateProxy = null;
        base.OnDestroy();
    }
}
