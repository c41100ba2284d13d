/*
 * Tracks a live anchor room: the current anchor with its like total and fans, the local player's
 * likes per anchor, and a timed question round driven by server notices. Notices and responses
 * update shared fields and then call WeakAction.Execute on the static listener lists, so
 * registered UI callbacks can refresh. Update runs every frame: it fires the prize timer listeners
 * and counts curQATime down by the whole server seconds elapsed. RegisterEvent wires Reset to role
 * login and loads ItemList, so it should run before the other calls rely on that state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using LitJson;

public class AnchorProxy : NetSingletonMonoBehaviour<AnchorProxy> {
	/// <summary>
	/// These listener lists are static, so callbacks stay registered across instances and are fired
	/// by WeakAction.Execute whenever the matching state changes.
	/// </summary>
	public static List<System.Action> AnchorQuestionUpdate = new List<System.Action>();
	public static List<System.Action<bool> > AnchorAnswerRespon = new List<System.Action<bool> >();
	public static List<System.Action> AnchorQAUpdateTime = new List<System.Action>();
    public static List<System.Action> AnchorPrizeTimeUpdate = new List<System.Action>();
	public static List<System.Action> AnchorInfoUpdate = new List<System.Action>();
	/// <summary>
	/// Holds one entry until RegisterEvent clears it and fills it from AnchorPrizeReader's list.
	/// </summary>
	public static List<int> ItemList = new List<int>{237};
	/// <summary>
	/// -1 means no accepted answer for the current question. AnswerQuestion sets it to the chosen
	/// option, and each new question and Reset set it back to -1.
	/// </summary>
	private int curSelection = -1;

	public AnchorQuestionVO CurQuestionVO;
	public AnchorInfo AnchorInfo;
	public List<IdolInfo> MyIdolList = new List<IdolInfo>();
	/// <summary>
	/// Set true when question ID 1 is parsed. Cleared when a later question or a result arrives
	/// with no answer recorded. At the End state it decides whether the local role is added to the
	/// winners.
	/// </summary>
	public static bool CanAnswer = false;

    public float timeLimit;
	public float curQATime;
    /// <summary>
    /// ACTPuzzleNoti sets this to the round's start second, and Update then reuses it as the server
    /// second of the last countdown step.
    /// </summary>
    public int QaStartTime;
    public int PrizeStartTime;
    public int ListenerCount;
    public bool NeedShowQAMessage = false;

	private Coroutine timeCoroutine;

	public void RegisterEvent()
	{
		// Reset runs on every role login, clearing the question and the selection.
		WeakAction.Add(SingletonMonoBehaviour<RoleManager>.instance.OnRoleLoginAction, Reset);
        ItemList.Clear();
        ItemList.AddRange(Singleton<AnchorPrizeReader>.instance.ItemList);
    }

    public static bool ShowPrizeFlag
    {
        get
        {
            // True only when OfficialReader lists the current SDK platform id as official.
            return Singleton<OfficialReader>.instance.isOfficial(SDKManager.getPlatformId());
        }
    }

	void Update()
	{
		UpdatePrizeCD();
        // Example: QaStartTime 100 and server time 101 subtract 1 from curQATime. Later frames
        // within the same second pass 0, so the countdown moves in whole seconds.
        int serverSec = Singleton<TimeManager>.instance.GetServerSeconds();
        UpdateQATime(serverSec - QaStartTime);
        QaStartTime = serverSec;
	}

    public void SetPrizeStartTime(int time)
    {
        PrizeStartTime = time;
    }

    public void SendPrize(ItemUnit item)
    {
        Singleton<ItemTipsProxy>.instance.ItemSendItemPanel((uint)item.nItemInsID);
    }

	public void SetMyLike(List<RALSAVO.IdolInfo> list)
	{
        // Builds new IdolInfo objects instead of keeping the caller's, so likes added later by
        // ParseGiftNoti change only MyIdolList.
        MyIdolList.Clear();
        for (int i = 0, cnt = list.Count; i < cnt; i++)
        {
            IdolInfo iinfo = new IdolInfo();
            iinfo.anchorid = list[i].anchorid;
            iinfo.like = list[i].like;
            MyIdolList.Add(iinfo);
        }
	}

    public void DoSendPrize(List<int> itemId, List<int> quantity, List<ulong> iteminsId)
    {
        // Without a current anchor there is no recipient id, so nothing is sent.
        if (this.AnchorInfo == null)
        {
            return;
        }
        // The same callback handles both the success and the failure path.
        SingletonMonoBehaviour<SDKManager>.instance.SendPrizeToAnchorByPHP(itemId, quantity, iteminsId, this.AnchorInfo.anchorid, debugCallBack, debugCallBack);
    }
    void debugCallBack(string json)
    {
        JsonData jd = JsonMapper.ToObject(json);
        // Shows the success alert only when "data" equals "success". Every response is logged.
        if (jd.Keys.Contains("data") && jd["data"].ToString() == "success")
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(LanguageManager.Get("AnchorPrizeAlert_3"));
        }
        Debug.LogFormat("send prize respon: {0} ", json);
    }

    public List<ItemData> GetPrizeItems()
    {
        List<ItemData> list = new List<ItemData>();
        return list;
    }

	/// <summary>
	/// Linear search on the current anchor id, and the first match wins. Returns 0 when there is no
	/// anchor or no entry.
	/// </summary>
	public int GetMyAnchorLike()
	{
		if (this.AnchorInfo == null)
		{
			return 0;
		}
		for (int i = 0,cnt = MyIdolList.Count; i < cnt; i++)
		{
			if (this.AnchorInfo.anchorid == MyIdolList[i].anchorid)
			{
				return MyIdolList[i].like;
			}
		}
        return 0;
	}

	/// <summary>
	/// Keeps only the first id in info.anchorids. AnchorInfoUpdate fires only after fan parsing
	/// finishes, including any PHP lookups it waits on.
	/// </summary>
	public IEnumerator SetAnchorInfo(RALSAVO.AnchorInfo info, RALSAVO.AnchorLike anchorlike)
	{
		this.AnchorInfo = new AnchorInfo();
		this.AnchorInfo.anchorid = info.anchorids[0];
        this.AnchorInfo.roomid = info.roomid;
		AnchorLike like = new AnchorLike();
		this.AnchorInfo.anchorLike = like;
        yield return StartCoroutine(PasreAnchorLike(anchorlike));
		WeakAction.Execute(AnchorInfoUpdate);
	}

	/// <summary>
	/// With a null argument the fresh AnchorLike from SetAnchorInfo is left empty. Otherwise both
	/// fan lists are rebuilt. Each player found in RoleManager's PHP cache is added at once. A
	/// missing player is requested, and GetPlayerInfoFromAnchorNoti appends it.
	/// </summary>
	private IEnumerator PasreAnchorLike(RALSAVO.AnchorLike anchorlike)
	{
		if (anchorlike == null)
		{
			yield break;
		}
		AnchorLike like = this.AnchorInfo.anchorLike;
		like.anchorid = anchorlike.anchorid;
		like.totalLike = anchorlike.totalLike;
		like.arrFans.Clear();
        like.FansInfos.Clear();
		for (int i = 0, len = anchorlike.arrFans.Count; i < len; i++)
		{
			FansInfo fansinfo = new FansInfo();
			ParseFansInfo(anchorlike.arrFans[i], ref fansinfo);
			like.arrFans.Add(fansinfo);
			PHPPlayerKey key = new PHPPlayerKey(fansinfo.nRoleID, fansinfo.nZoneID);
			if (RoleManager.RoleInfoFromPHPList.ContainsKey(key))
			{
				FansPlayerInfo playerinfo = new FansPlayerInfo();
				// TryGetValue replaces the placeholder created just above with the cached entry.
				RoleManager.RoleInfoFromPHPList.TryGetValue(key, out playerinfo);
				like.FansInfos.Add(playerinfo);
			}
            else
			{
				yield return SingletonMonoBehaviour<SDKManager>.instance.GetRoleInfoByPHP(fansinfo.nRoleID, fansinfo.nZoneID, GetPlayerInfoFromAnchorNoti, null);
			}
		}
	}

	private void GetPlayerInfoFromAnchorNoti(string json)
	{
		FansPlayerInfo playerinfo = new FansPlayerInfo();
        this.AnchorInfo.anchorLike.FansInfos.Add(playerinfo);
		ParsePlayerInfo(json, ref playerinfo);
        // The player is cached under the roleid and zoneid parsed from the response, so later fan
        // parses can skip the request.
        Util.TryAddValue<PHPPlayerKey, FansPlayerInfo>(RoleManager.RoleInfoFromPHPList, new PHPPlayerKey(playerinfo.roleid, playerinfo.zoneid), playerinfo);
	}

	private void ParsePlayerInfo(string json, ref FansPlayerInfo info)
	{
		JsonData jd = JsonMapper.ToObject(json);
		// A "data" key marks a response without player fields. Parsing stops and info keeps its
		// defaults.
		if (jd.Keys.Contains("data"))
		{
			return;
		}
		info.level = int.Parse(jd["level"].ToString());
		info.nickName = jd["nickname"].ToString();
		info.vip = int.Parse(jd["vip"].ToString());
		info.gender = (Gender)int.Parse(jd["gender"].ToString());
		info.roleid = long.Parse(jd["roleID"].ToString());
		info.zoneid = int.Parse(jd["zoneID"].ToString());
		PicInfo pinfo = new PicInfo();
		// Head picture fields are read from keys "1" to "5" under stHeadPic.values. Any key that
		// is missing or null leaves that field at its default.
		JsonData valuesData = jd["stHeadPic"]["values"];
		if (valuesData.Keys.Contains("1") && valuesData["1"] != null)
		{
			pinfo.nPicIndex = int.Parse(valuesData["1"].ToString());
		}
		if (valuesData.Keys.Contains("2") && valuesData["2"] != null)
		{
			pinfo.picType = (PicType)int.Parse(valuesData["2"].ToString());
		}
		if (valuesData.Keys.Contains("3") && valuesData["3"] != null)
		{
			pinfo.nPicID = int.Parse(valuesData["3"].ToString());
		}
		if (valuesData.Keys.Contains("4") && valuesData["4"] != null)
		{
			pinfo.szFileID = valuesData["4"].ToString();
		}
		if (valuesData.Keys.Contains("5") && valuesData["5"] != null)
		{
			pinfo.szFileUrl = valuesData["5"].ToString();
		}
		info.stHeadPic = pinfo;
	}

	private void ParseFansInfo(RALSAVO.FansInfo info, ref FansInfo fvalue)
	{
		fvalue.nLike = info.nLike;
		fvalue.nRoleID = info.nRoleID;
		fvalue.nZoneID = info.nZoneID;
	}

	private void CHSAnchorGiftNoti(CHSAnchorGiftNoti noti)
	{
		// Ignores gifts to other anchors. Likes update for any sender, but the banner effect plays
		// only when the sender is in the player's zone.
		if (this.AnchorInfo != null && this.AnchorInfo.anchorid == noti.anchorid)
		{
            StartCoroutine(ParseGiftNoti(noti));
            if (!SingletonMonoBehaviour<RoleManager>.instance.InSameZone(noti.zoneid))
            {
                return;
            }
            StartCoroutine(ShowPrize(noti));
		}
	}

    /// <summary>
    /// Loads the sender's public info, then the prize config, anchor config and item data. If any
    /// lookup is missing, the coroutine ends without an effect. The effect type and duration come
    /// from the prize config.
    /// </summary>
    private IEnumerator ShowPrize(CHSAnchorGiftNoti noti)
    {
        RefData<PlayerPublicInfo> player = new RefData<PlayerPublicInfo>();
        yield return StartCoroutine(SingletonMonoBehaviour<RoleManager>.instance.GetRolePublicInfo(noti.roleID, player));
        GiftTime vo = new GiftTime();
        AnchorPrizeVO prizeVo = Singleton<AnchorPrizeReader>.instance.GetItem(noti.giftid);
        if (prizeVo == null)
        {
            yield break;
        }
        AnchorInfoVO anchorVO = Singleton<AnchorReader>.instance.GetVO(noti.anchorid);
        if (anchorVO == null)
        {
            yield break;
        }
        ItemData item = Singleton<ItemReader>.instance.GetItem((uint)prizeVo.id);
        if (item == null)
        {
            yield break;
        }
        vo.animationType = prizeVo.effectId;
        vo.time = prizeVo.effectTime;
        vo.desc = LanguageManager.Get("AnchorPrizeAlert_5", new object[] { player.data.Nick, item.Name, anchorVO.name });
        SingletonMonoBehaviour<FriendManager>.instance.OtherEffect(vo);
    }

	private IEnumerator ParseGiftNoti(CHSAnchorGiftNoti noti)
	{
		// Re-parses the fans from the notice, then overwrites the total with newLike.
		yield return StartCoroutine(PasreAnchorLike(noti.anchor));
        this.AnchorInfo.anchorLike.totalLike = noti.newLike;
        // When the local role sent the gift, addLike goes to the matching MyIdolList entry, or to
        // a new entry if none matches. Example: like 5 with addLike 3 becomes 8.
        if (noti.roleID == SingletonMonoBehaviour<RoleManager>.instance.RoleId && SingletonMonoBehaviour<RoleManager>.instance.InSameZone(noti.zoneid))
		{
			bool hasanchor = true;
			// The loop does not stop at a match, so each duplicate entry for the anchor gets the
			// increment.
			for (int i = 0,cnt = MyIdolList.Count; i < cnt; i++)
			{
				if (this.AnchorInfo.anchorid == MyIdolList[i].anchorid)
				{
					hasanchor = false;
					MyIdolList[i].like += noti.addLike;
				}
			}
			if (hasanchor)
			{
				IdolInfo iinfo = new IdolInfo();
				iinfo.anchorid = this.AnchorInfo.anchorid;
				iinfo.like += noti.addLike;
				MyIdolList.Add(iinfo);
			}
			WeakAction.Execute(AnchorInfoUpdate);
			yield break;
		}
		WeakAction.Execute(AnchorInfoUpdate);
        yield return SingletonMonoBehaviour<SDKManager>.instance.GetRoleInfoByPHP(noti.roleID, noti.zoneid, GetPlayerInfoFromGiftNoti, null);
	}

	private void GetPlayerInfoFromGiftNoti(string json)
	{
		FansPlayerInfo playerinfo = new FansPlayerInfo();
		ParsePlayerInfo(json, ref playerinfo);
	}

    private void UpdatePrizeCD()
    {
        WeakAction.Execute(AnchorPrizeTimeUpdate);
    }

	/// <summary>
	/// Needs CurQuestionVO.stPuzzle from a Question notice. Options 1 to 3 map to their text. Any
	/// other value is still sent, but with szSelect unset.
	/// </summary>
	public IEnumerator AnswerQuestion(int select)
	{
		ACTAnswerPuzzleReq req = new ACTAnswerPuzzleReq();
		req.roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
		req.nBatch = CurQuestionVO.nBatch;
		req.nPuzzleID = CurQuestionVO.stPuzzle.nID;
		req.nSelect = select;
		switch(select)
		{
			case 1:
				req.szSelect = CurQuestionVO.stPuzzle.szOption1;
				break;
			case 2:
				req.szSelect = CurQuestionVO.stPuzzle.szOption2;
				break;
			case 3:
				req.szSelect = CurQuestionVO.stPuzzle.szOption3;
				break;
		}
		WaitForResp<ACTAnswerPuzzleReq, ACTAnswerPuzzleResp> net = new WaitForResp<ACTAnswerPuzzleReq, ACTAnswerPuzzleResp>(req);
		yield return StartCoroutine(net);
		// Counts as accepted only with no transport error and nErrorCode 0. Listeners then get
		// whether the answer was right, and a wrong answer also shows the alert.
		if (!net.error.HasValue && net.resp.nErrorCode == 0)
		{
			curSelection = select;
            Debug.LogError("CanAnswer:" + CanAnswer.ToString());
            WeakAction.Execute(AnchorAnswerRespon, net.resp.result == AnswerResult.AnswerResult_Right);	
			if (net.resp.result != AnswerResult.AnswerResult_Right)
			{
				ShowWrongMessage();
			}
		}
	}

	/// <summary>
	/// Every notice resets the countdown to nSeconds from the current server second, then applies
	/// its state and fires AnchorQuestionUpdate.
	/// </summary>
	public void ACTPuzzleNoti(ACTPuzzleNoti noti)
	{
        if (CurQuestionVO == null)
        {
            CurQuestionVO = new AnchorQuestionVO();
        }
		if (timeCoroutine != null)
		{
			// Stops any running timer coroutine before the new state takes over.
			base.StopCoroutine(timeCoroutine);
			timeCoroutine = null;
		}
		CurQuestionVO.state = noti.state;
		CurQuestionVO.nSeconds = noti.nSeconds;
        QaStartTime = Singleton<TimeManager>.instance.GetServerSeconds();
        timeLimit = noti.nSeconds;
		curQATime = noti.nSeconds;
		if (CurQuestionVO.state == PuzzleState.PuzzleState_Wait)
		{
			CurQuestionVO.nBatch = noti.nBatch;
			CurQuestionVO.nMoney = noti.nMoney;
            // While the loading panel is open the box is deferred, and ShowQAMessage shows it
            // later.
            if (SingletonBehaviour<UIManager>.instance.GetExistPanel(UIPath.GameLoadingPanel) != null)
            {
                NeedShowQAMessage = true;
            }
            else
            {
			    Singleton<MessageBoxManager>.instance.ShowAnchorQAMessageBox(CurQuestionVO.nMoney);
            }
		}
		else if (CurQuestionVO.state == PuzzleState.PuzzleState_Question)
		{
            // A question after the first that arrives with no answer recorded for the previous one
            // clears CanAnswer. The selection is then reset for the new question.
            if (noti.stPuzzle.nID > 1 && curSelection == -1)
            {
                CanAnswer = false;
            }
			CurQuestionVO.stPuzzle = new PuzzleInfoVO();
			curSelection = -1;
			ParsePuzzleInfo(noti.stPuzzle, ref CurQuestionVO.stPuzzle);

		}
		else if (CurQuestionVO.state == PuzzleState.PuzzleState_Result)
		{
			CurQuestionVO.stResult = new PuzzleResultVO();
			ParsePuzzleResult(noti.stResult, ref CurQuestionVO.stResult);
            if (curSelection == -1)
            {
                CanAnswer = false;
            }
		}
		else if (CurQuestionVO.state == PuzzleState.PuzzleState_End)
		{
			CurQuestionVO.arrWinner.Clear();
			CurQuestionVO.arrWinner.AddRange(noti.arrWinner);
            // If the player can still answer but the server omitted them, they are put first in
            // the list. nWinnerCnt still keeps the server's count.
            if (CanAnswer && !noti.arrWinner.Contains(SingletonMonoBehaviour<RoleManager>.instance.RoleId))
			{
				CurQuestionVO.arrWinner.Insert(0, SingletonMonoBehaviour<RoleManager>.instance.RoleId);
			}
			CurQuestionVO.nWinnerCnt = noti.nWinnerCnt;
		}
		WeakAction.Execute(AnchorQuestionUpdate);
	}

    private void UpdateQATime(float deltaTime)
    {
        // Listeners fire only while time remains. Example: 0.5 left with delta 1 clamps to 0 and
        // fires once, then the countdown stops.
        if (curQATime > 0)
        {
            curQATime -= deltaTime;
            curQATime = Mathf.Max(0, curQATime);
            WeakAction.Execute(AnchorQAUpdateTime);
        }
    }

	private void ParsePuzzleInfo(PuzzleInfo info, ref PuzzleInfoVO vo)
	{
		vo.nID = info.nID;
		vo.szTitle = info.szTitle;
		vo.szOption1 = info.szOption1;
		vo.szOption2 = info.szOption2;
		vo.szOption3 = info.szOption3;
		// The first question starts a round, so it enables answering.
		if (vo.nID == 1)
		{
			CanAnswer = true;
		}
	}

	private void ParsePuzzleResult(PuzzleResult info, ref PuzzleResultVO vo)
	{
		vo.nID = info.nID;
		vo.nAnswer = info.nAnswer;
		vo.nSelect1Cnt = info.nSelect1Cnt;
		vo.nSelect2Cnt = info.nSelect2Cnt;
		vo.nSelect3Cnt = info.nSelect3Cnt;
	}

	/// <summary>
	/// Leaves CanAnswer, AnchorInfo and MyIdolList unchanged.
	/// </summary>
	public void Reset()
	{
		CurQuestionVO = null;
		curSelection = -1;
	}

	public void ShowWrongMessage()
	{
		Singleton<MessageBoxManager>.instance.ShowMessageBox(LanguageManager.Get("AnchorQAAlert_5"));	
	}

    public void ShowQAMessage()
    {
        // The flag is cleared only after the box is shown, so a null question keeps the box
        // pending.
        if (!NeedShowQAMessage)
        {
            return;
        }
        if (CurQuestionVO == null)
        {
            return;
        }
        Singleton<MessageBoxManager>.instance.ShowAnchorQAMessageBox(CurQuestionVO.nMoney);
        NeedShowQAMessage = false;
    }
}
