/*
 * Runs the pet work screen for one pet at a time. ShowSpritePetWorkPanel stores the pet uuid and
 * fetches its work status; the reply opens SpritePetWorkView through ShowPanel. ShowSpriteWorkItem
 * builds each row from the rank-1 work table and the cached currentworkStatus. Row index i maps to
 * work way i + 1 in both directions. PressWorkItem handles row presses by status: it starts work
 * after a confirm, stops the running row or claims its reward. Replies are written back through
 * RefeshInitData, which caches the status and redraws the rows.
 */
using System.Collections;
using RALSAVO;
using System;
using UnityEngine;
using System.Collections.Generic;

public class SpritePetWorkProxy:Singleton<SpritePetWorkProxy>
{
	/// <summary>
	/// Work table rank, used both to load mWorklist and as the rank sent with start-work requests.
	/// </summary>
	private static int MS_LeveLType = 1;
	private int currentworkcount = 3;
	/// <summary>
	/// Work rows for rank MS_LeveLType in the table's enumeration order; a row's index is its work
	/// way minus 1.
	/// </summary>
	List<SpritePetTable.WorkInfo> mWorklist = new List<SpritePetTable.WorkInfo>();
	
    /// <summary>
    /// Last status from the server, read by the row builders and PressWorkItem; null until a status
    /// reply arrives.
    /// </summary>
    private RALSAVO.WorkStatus currentworkStatus;

    /// <summary>
    /// Per-pet work cooldown, read from the pet table in ShowPanel and copied into every row.
    /// </summary>
    private int JobCDTime;
	
    /// <summary>
    /// Pet the screen is for; set by ShowSpritePetWorkPanel and used by every later request.
    /// </summary>
    private ulong m_curPetUUID;

	/// <summary>
	/// Set to the requested working flag after a start or stop reply, and cleared after a reward is
	/// claimed.
	/// </summary>
	private bool m_isJobFlag = false;

    #region 属性字段
    public bool isJobFlag
	{
		get  { return m_isJobFlag; }
	}
    public RALSAVO.WorkStatus currentWork
    {
        get {return currentworkStatus;}
    }    
    #endregion
    
	/// <summary>
	/// Loads the rank-1 work entries once at construction; if that rank is absent the list stays
	/// empty and no rows are drawn.
	/// </summary>
	public SpritePetWorkProxy()
	{
		mWorklist.Clear();
		if (SpritePetTable.instance.workDatas.ContainsKey (MS_LeveLType)) 
		{
			foreach (KeyValuePair<int ,SpritePetTable.WorkInfo> vKeyValue in SpritePetTable.instance.workDatas[MS_LeveLType])
			{
				mWorklist.Add(vKeyValue.Value);
			}
		}
	}
    /// <summary>
    /// Explains why a free pet cannot take a job. The checks run in order: no work times left, mood
    /// below breast, rarity below type, physical below physical, and the first failure's text is
    /// returned. Empty means all checks passed, the pet was not found or the pet is not free.
    /// Example: mood 40 against breast 50 gives SpritePet_PetWorkTips1 filled with 50.
    /// </summary>
    string worktips(int physical, int breast, int type, RALSAVO.WorkStatus status)
    {
    	string  ret = string.Empty;
    	if (status.status != RALSAVO.WorkStatusWay.enmWorkStatusWay_Free) return ret;
    	if (status.remaindWorkTimes <= 0)
    	{
    		ret = string.Format(StringTableReader.instance.GetItem("SpritePet_PetWorkTips"), status.maxWorkTimesPeyDay);
    		return ret;
    	}
    	var current = SpritePetProxy.instance.GetPet(RoleManager.instance.RoleId , m_curPetUUID);
    	if (current == null) return ret;
    	if (current.mood < breast)
    	{
    		ret = string.Format(StringTableReader.instance.GetItem("SpritePet_PetWorkTips1"),breast);
    		return ret;
    	}
    	if (current.rarity < type)
    	{
    		ret = string.Format(StringTableReader.instance.GetItem("SpritePet_PetWorkTips2"), PetDefine.SetRarityString(type));
    		return ret;
    	}
    	if (current.physical < physical)
    	{
    		ret = string.Format(StringTableReader.instance.GetItem("SpritePet_PetWorkTips3"),physical);
    		return ret;
    	}
    	return ret;
   }
    /// <summary>
    /// Only the row whose index equals workWay - 1 shows the server status. Every other row, and
    /// all rows when workWay is NULL, show Free. Example: workWay 2 gives row 1 the status.
    /// </summary>
    RALSAVO.WorkStatusWay setWorkStatus(int index , RALSAVO.WorkStatus status)
    {
        if (status.workWay == RALSAVO.SpriteWorkWay.enmWorkWay_NULL) return RALSAVO.WorkStatusWay.enmWorkStatusWay_Free;
        if (index == (int)status.workWay -1) return status.status;
        return RALSAVO.WorkStatusWay.enmWorkStatusWay_Free;
    }
    /// <summary>
    /// The running or prize row is clickable. When the pet is free, a row is clickable if the pet
    /// passes the same checks as worktips. Keep these checks in step with worktips, which
    /// PressWorkItem uses to explain a refusal.
    /// </summary>
    bool setBtnCLick(int index , RALSAVO.WorkStatus status,int Breast,int type,int level,int physical)
    {
        if (status.status ==  RALSAVO.WorkStatusWay.enmWorkStatusWay_Working && index == (int)status.workWay - 1) return true;
        else if (status.status ==  RALSAVO.WorkStatusWay.enmWorkStatusWay_Prize && index == (int)status.workWay - 1) return true;
        else if (status.status == RALSAVO.WorkStatusWay.enmWorkStatusWay_Free)
        {
			if (status.remaindWorkTimes <= 0) return false;
			var current = SpritePetProxy.instance.GetPet (RoleManager.instance.RoleId,m_curPetUUID);
			if (current == null) return false;
			if (current.mood < Breast)
			{
				return false;
			}
			if (current.rarity < type)
			{
				return false;
			}
			if (current.physical < physical)
			{
				return false;
			}
			return true;
        }
        return false;
    }
    /// <summary>
    /// Caches the status before the null check, then updates the count label and redraws every row,
    /// which rereads currentworkStatus. It then sets the running row's button.
    /// </summary>
    private void RefeshInitData(RALSAVO.WorkStatus workstatus)
    {
        currentworkStatus = workstatus;
		
        // A null status stays cached but skips the redraw.
        if(workstatus == null) return;
        
        var currentPanel = UIManager.instance.GetPanelComp<SpritePetWorkView>(UIPath.SpritePetWorkView);
        if(currentPanel!=null)
        {
            currentPanel.setNumber(workstatus.remaindWorkTimes,workstatus.maxWorkTimesPeyDay);
			currentPanel.m_wrap.ResetContent(mWorklist.Count, true);
        }
        
        SetWorkState(workstatus);
    }
	
	#region 界面
	
	#region 打工请求
    /// <summary>
    /// Entry point: remembers the pet, and the status reply then opens the panel.
    /// </summary>
    public void ShowSpritePetWorkPanel(ulong uuid)
	{
	    m_curPetUUID = uuid;
		CoroutineProvider.instance.StartCoroutine(Req_PESGetWorkStatusReq(uuid));
	}
	/// <summary>
	/// Refreshes only the cached status for the current pet; the panel is not redrawn.
	/// </summary>
	public void RefeshSpritePetData()
	{
		CoroutineProvider.instance.StartCoroutine(Req_PESGetWorkStatusReq(m_curPetUUID , true));
	}
	#endregion 
	
	
	#region 界面内容
	
	/// <summary>
	/// Runs once the panel starts; a missing pet or pet table entry leaves the rows unwired. The
	/// press handler is removed before being added, so repeated opens hook it only once.
	/// </summary>
	public void ShowPanel(WorkStatus work)
	{
		UIManager.instance.AddPanelStartAsync<SpritePetWorkView>(UIPath.SpritePetWorkView,panel=>{
				var Property = SpritePetProxy.instance.GetPet(RoleManager.instance.RoleId,work.uuid);
				if (Property == null) return;
			    var table = SpritePetTable.instance.GetPetProperty(Property.spriteId);
				if (table == null) return;
			
				JobCDTime = table.dayJobCDTime;
				
				SpriteWorkItem.Action_PressWorkItem -= PressWorkItem;
				SpriteWorkItem.Action_PressWorkItem += PressWorkItem;
				
				panel.wrapImpl.Action_ShowItems = ShowSpriteWorkItem;
				RefeshInitData(work);
		});
	}
	
	/// <summary>
	/// Builds row index from mWorklist; button status and clickability come from currentworkStatus,
	/// so each row reflects the status at draw time.
	/// </summary>
	void ShowSpriteWorkItem(WrapContentImpl<SpriteWorkItem> impl,int index,int deIntex)
	{
		if (mWorklist == null || mWorklist.Count < 0) return;
		var worktable = mWorklist[index];
		var data = new SpriteWorkItemVo();
		data.typeID = worktable.typeID;
		data.workname = worktable.name;
		data.workaward = worktable.award;
		data.requireBreast = worktable.moodRequire;
		data.requirePhysical = worktable.consumePhysical;
		data.requireType = worktable.raraityRequire;
        data.tex_flog = index;
		data.index = index;
        data.btn_status = setWorkStatus(index ,currentworkStatus);
        data.btn_isClick = setBtnCLick(index,currentworkStatus,data.requireBreast,data.requireType,worktable.levelRequire,data.requirePhysical);
        data.CDTIme = JobCDTime;
		impl.SetItem(index,data);
	}
	
    /// <summary>
    /// isWork is true only while Working; Free and Prize both pass false.
    /// </summary>
    public void SetWorkState(WorkStatus workStatus)
    {
        if(workStatus == null) return;
        // Converts the 1-based workWay to a row index; enmWorkWay_NULL gives -1.
        int num = (int)workStatus.workWay-1;
        switch (workStatus.status)
        {
            case WorkStatusWay.enmWorkStatusWay_Free:
				SetWorkItem(num, workStatus,false);
                break;
            case WorkStatusWay.enmWorkStatusWay_Working:
				SetWorkItem(num, workStatus ,true);
                break;
            case WorkStatusWay.enmWorkStatusWay_Prize:
				SetWorkItem(num, workStatus,false);
                break;
            default:
                break;
        }
    }
	
	/// <summary>
	/// 单击打工按钮
	/// </summary>
	/// <param name="index">Index.</param>
	void PressWorkItem(int index ,SpriteWorkItemVo vo)
	{
		// Handles a row press by the cached status. A free pet is checked and asked to confirm
		// starting. A working pet can only stop its own row, and a prize can only be claimed on
		// its own row; other rows show a message.
		SpritePetWorkView workView = UIManager.instance.GetPanelComp<SpritePetWorkView>(UIPath.SpritePetWorkView);
		if (workView == null)return;
		if (vo == null) return;
		var Property = SpritePetProxy.instance.GetPet(RoleManager.instance.RoleId,m_curPetUUID);
		if (Property == null) return;
		// Inverse of the row mapping: row 0 is work way 1.
		RALSAVO.SpriteWorkWay way = (RALSAVO.SpriteWorkWay)(index + 1);
		//点操作
		if(currentworkStatus.status == WorkStatusWay.enmWorkStatusWay_Free)
		{
			// A carried pet cannot start work.
			if(Property.isCarried)
			{
				MessageBoxManager.instance.ShowMessage(StringTableReader.instance.GetItem("SpritePet_PetWorkCarryTips"));
				return;
			}
            string message = worktips(vo.requirePhysical,vo.requireBreast,vo.requireType,currentworkStatus);
            if (!message.Equals(string.Empty))
            {
                MessageBoxManager.instance.ShowMessage(message);
                return;
            }
			var itemConfig = ItemReader.instance.GetItem(vo.workaward.Key);
			// The confirmation names the job and its award, with workaward's Key as the item id
			// and its Value as the amount.
			string messagepreAward = string.Format(StringTableReader.instance.GetItem("SpritePet_PetWorkPrizeTips"), vo.workname,StoreProxy.GetItemName(itemConfig),vo.workaward.Value);
			MessageBoxManager.instance.ShowConfirmBox(messagepreAward,delegate(MessageBoxManager.Result result) {
				if (result == MessageBoxManager.Result.Yes)
				{
					StartWork(way, true);
				}
			}, true);
		}
		else if (currentworkStatus.status == WorkStatusWay.enmWorkStatusWay_Working)
		{
			if(way != currentworkStatus.workWay)
			{
				MessageBoxManager.instance.ShowMessage(StringTableReader.instance.GetItem("SpritePet_PetWorking"));
			}
			else
			{
				MessageBoxManager.instance.ShowConfirmBox(StringTableReader.instance.GetItem("SpritePet_PetStopWork"),delegate(MessageBoxManager.Result result) {
					if (result == MessageBoxManager.Result.Yes)
					{
						StartWork (way, false);
					}
				}, true);
			}
		}
		else if (currentworkStatus.status == WorkStatusWay.enmWorkStatusWay_Prize)
		{
			if(way != currentworkStatus.workWay)
			{
				//如果在工作状态中点击了桌上其他精灵
				MessageBoxManager.instance.ShowMessage(StringTableReader.instance.GetItem("SpritePet_PetWorkingAward"));
			}
			else
			{
				//请求领取奖励 机制
				GetWorkReward();
			}
		}
	}
	
	/// <summary>
	/// Updates the button of the row at index only when that row is shown; otherwise nothing
	/// happens, including for index -1.
	/// </summary>
	public void SetWorkItem(int index, WorkStatus sta , bool isWork)
    {
        if(sta == null) return;
		SpritePetWorkView workView = UIManager.instance.GetPanelComp<SpritePetWorkView>(UIPath.SpritePetWorkView);
        if (workView == null) return;
        SpriteWorkItem item = workView.wrapImpl.GetItem(index);
        if (item != null)
        {
            item.setButtonState(sta,isWork);
			return;
        }
    }
    public void StartWork(RALSAVO.SpriteWorkWay wayIndex , bool isWorking)
    {
        CoroutineProvider.instance.StartCoroutine(Req_PESStartWorkReq(wayIndex , isWorking));
    }
	public void GetWorkReward()//打工领取奖励
    {
        CoroutineProvider.instance.StartCoroutine(Req_PESGetWorkRewardReq(m_curPetUUID));
    }
	
	#endregion
	#endregion
	
    #region 请求
    /// <summary>
    /// isrefeshData true only caches the status, while false opens the panel with it. An error or a
    /// nonzero nErrorCode changes nothing.
    /// </summary>
    IEnumerator Req_PESGetWorkStatusReq(ulong _uuid , bool isrefeshData = false)
    {

        PESGetWorkStatusReq req = new PESGetWorkStatusReq()
        {
            roleId = RoleManager.instance.RoleId,
            uuid = (long)_uuid

        };
		
        WaitForResp<PESGetWorkStatusReq, PESGetWorkStatusResp> getPetWorkStatusNet = 
			new WaitForResp<PESGetWorkStatusReq, PESGetWorkStatusResp>(req,true);
		
        yield return CoroutineProvider.instance.StartCoroutine(getPetWorkStatusNet);
        var error = getPetWorkStatusNet.error;
		
        if(error != null ) yield break;
		
        //返回 nErrorCode
        if (getPetWorkStatusNet.resp.nErrorCode == 0)
        {
            if(isrefeshData)
                currentworkStatus = getPetWorkStatusNet.resp.status;
            else
                ShowPanel(getPetWorkStatusNet.resp.status);
		}
    }
    /// <summary>
    /// 领取打工奖励
    /// </summary>
    IEnumerator Req_PESGetWorkRewardReq(ulong _uuid)
    {
        PESGetWorkRewardReq req = new PESGetWorkRewardReq()
        {
            roleId = RoleManager.instance.RoleId,
            uuid = (long)_uuid

        };
        WaitForResp<PESGetWorkRewardReq, PESGetWorkRewardResp> getPetWorkRewardNet = 
			new WaitForResp<PESGetWorkRewardReq, PESGetWorkRewardResp>(req,true);
		
        yield return CoroutineProvider.instance.StartCoroutine(getPetWorkRewardNet);
        var error = getPetWorkRewardNet.error;
        if (error != null) yield break;
		
        //返回 nErrorCode
        if (getPetWorkRewardNet.resp.nErrorCode == 0)
        {
			// On a successful claim the job flag is cleared and the new status is cached, redrawn
			// and written to the pet's work record. Each prize line is then copied into an
			// ItemBase for the reward view.
			m_isJobFlag = false;
			MessageBoxManager.instance.ShowMessage(StringTableReader.instance.GetItem("SpritePet_PetGetPrizeSucces"));
            RefeshInitData(getPetWorkRewardNet.resp.status);
            if (getPetWorkRewardNet.resp.status != null) SpritePetProxy.instance.ModifyPetWork(getPetWorkRewardNet.resp.status);
           //奖励领取
            List<ItemBase> rewards = new List<ItemBase>();
            foreach (var ib in getPetWorkRewardNet.resp.prize)
            {
                ItemBase tmp = new ItemBase();
                tmp.nItemID = ib.nItemID;
                tmp.nQuantity = ib.nQuantity;
                rewards.Add(tmp);
            }
            CoroutineProvider.instance.StartCoroutine(LuckyDrawMngProxy.instance.ShowRewardView(rewards));

            // The toolbar red point uses the pet named by the reply's status.
            SpriteProperty currentProperty = SpritePetProxy.instance.GetPet(getPetWorkRewardNet.resp.status.roleId, getPetWorkRewardNet.resp.status.uuid);
            SpriteRedPointProxy.instance.SetToolBarPetPoint(currentProperty);
        }
    }
    /// <summary>
    /// Starts work (_isWorking true) or stops it on wayIndex for the current pet at rank
    /// MS_LeveLType.
    /// </summary>
    IEnumerator Req_PESStartWorkReq(RALSAVO.SpriteWorkWay wayIndex , bool _isWorking)
    {
        PESStartWorkReq req = new PESStartWorkReq()
        {
            roleId = RoleManager.instance.RoleId,
            uuid = (long)m_curPetUUID,
            way = wayIndex,
            rank = MS_LeveLType,
            isWorking = _isWorking
        };
        WaitForResp<PESStartWorkReq, PESStartWorkResp> startWorkNet = 
			new WaitForResp<PESStartWorkReq, PESStartWorkResp>(req,true);
		
        yield return CoroutineProvider.instance.StartCoroutine(startWorkNet);
		// The flag takes the requested value as soon as the wait ends, before the error checks.
		m_isJobFlag = _isWorking;
		
        var error = startWorkNet.error;
        if (error == null)
        {
            if (startWorkNet.resp.nErrorCode == 0) {
                RefeshInitData(startWorkNet.resp.status);
            }
            // Pet data and work status from the reply are applied whenever there is no transport
            // error, even when nErrorCode is nonzero.
            if (startWorkNet.resp.spriteinfo != null) SpritePetProxy.instance.ModifyPetData(startWorkNet.resp.spriteinfo);
            if (startWorkNet.resp.status != null) SpritePetProxy.instance.ModifyPetWork(startWorkNet.resp.status);
        }
		
        // The red point is refreshed from the local pet record in every case.
        SpriteProperty currentProperty = SpritePetProxy.instance.GetPet(RoleManager.instance.RoleId, m_curPetUUID);
        if (currentProperty != null)
        {
            SpriteRedPointProxy.instance.SetToolBarPetPoint(currentProperty);
        }
    }
    #endregion
}
