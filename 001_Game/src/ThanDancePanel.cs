/*
 * Runs the dance PK event panel. Start fetches the event period, then the player's grade and stats
 * with the last match, then the recent reports, in that order. Countdown coroutines start
 * themselves again each second: before the event begins, while it runs, and when it has ended.
 * When the event ends, Start runs again to refresh the panel. Match reports are kept in mReports
 * and written as one text block into reportLabel; pushed notifications add new reports to the
 * front and keep only 20.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using RALSAVO;
using System.Collections;

public class ThanDancePanel : BaseDialogPanel
{

	public UILabel GameInfoLabel;
	public UIButton StartBtn;
	public UILabel rankLabel;
	public UILabel SeasonTimeLabel;
	public UIButton RuleBtn;
	public UIButton RankBtn;
	public UIButton BattleRecordBtn;
	public UIButton ScoreBtn;
	public UILabel WinCountLabel;
	public UILabel PKCountLabel;
	public UILabel WinStreakCountLabel;
	public UILabel DanceScoreLabel;
	public UILabel reportLabel;
	public UITexture GradeIcon;
	public UILabel GradeLabel;
	public UILabel GradeLevelLabel;
	public GameObject star;

	/// <summary>
	/// Notifications insert at index 0, so new entries come first; fetched reports are appended at
	/// the end.
	/// </summary>
	List<FeteReportInfo> mReports = new List<FeteReportInfo>();

	protected override void Awake ()
	{
		base.Awake ();

		RegisterNet ();
		// Runs with an empty list here, which clears the report label before any data arrives.
		UpdateReportsList ();

		EventDelegate.Add(BattleRecordBtn.onClick, OpenBattleRecordPanel);
		EventDelegate.Add(ScoreBtn.onClick, OpenBattleRankPanel);
		EventDelegate.Add(RuleBtn.onClick, delegate() {
            Singleton<SystemProxy>.instance.ShowPkRule();

        });

		EventDelegate.Add(StartBtn.onClick, delegate() {
            StartCoroutine(StartGame());
        });
	}

	public void OpenBattleRecordPanel()
	{
        SingletonBehaviour<UIManager>.instance.AddPanelAsync (UIPath.ThanDanceBattleRecordPanel);
	}

	public void OpenBattleRankPanel()
	{
        SingletonBehaviour<UIManager>.instance.AddPanelAsync (UIPath.ThanDanceBattleRankPanel);
	}

	/// <summary>
	/// Fills one report row for a wrap list. Rows outside mReports are hidden. Unlike
	/// UpdateReportsList, a gap of 10 or less, including zero or negative, uses ThanDanceReport1
	/// here.
	/// </summary>
	void ReportRenderHandler(GameObject go, int realIndex, int rowIndex)
	{
		if(realIndex < 0 || realIndex >= mReports.Count)
		{
			Utility.Hide(go);
			return;
		}

		FeteReportInfo data = mReports[realIndex];
		UILabel label = GameUtils.GetComponentInChildrenByName<UILabel>(go, "label");
		string template = "ThanDanceReport1";
		// Example: scores 95 and 70 give a gap of 25, so ThanDanceReport3 is used.
		int gap = (int)(data.winerGameScore - data.loserGameScore);
		if(gap > 30)
		{
			template = "ThanDanceReport4";
		}
		else if(gap > 20)
		{
			template = "ThanDanceReport3";
		}
		else if(gap > 10)
		{
			template = "ThanDanceReport2";
		}
		else 
		{
			template = "ThanDanceReport1";
		}
		label.text = Singleton<StringTableReader>.instance.GetItem(template, 
			data.winerName, 
			data.loserName,
			data.winerGameScore,
			data.loserGameScore);
	}

	public void OpenRank()
	{
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.RankTheDancePanel);
	}

	IEnumerator Start()
	{
		Utility.Hide(star);
        // Sets the start button to gray with the "not began" text until the period response says
        // the event is running.
        UIGrayWidget.Get(StartBtn.gameObject).Gray = true;
		GameInfoLabel.text = Singleton<StringTableReader>.instance.GetItem("ThanDanceNotBegan");
		rankLabel.text = string.Empty;
		SGSGameInfoReq req = new SGSGameInfoReq();
		var net = new WaitForResp<SGSGameInfoReq, SGSGameInfoResp> (req);
		yield return StartCoroutine (net);

		// If the response lacks feteInfo or period, the panel keeps the "not began" state.
		if(net.error == null && net.resp.feteInfo != null && net.resp.feteInfo.period != null)
		{
			sdolib.DebugerLog.Log("ServerTime:" + Singleton<TimeManager>.instance.GetServerTime().ToString());
			sdolib.DebugerLog.Log("StartTime:" + DateTimeUtils.UnixTimestampToDateTime(net.resp.feteInfo.period.startTime));
			sdolib.DebugerLog.Log("EndTime:" + DateTimeUtils.UnixTimestampToDateTime(net.resp.feteInfo.period.endTime));

			// Three cases: a start still ahead runs the start countdown, where type 2 picks the
			// season wording; a running period runs the end countdown; a past period shows the
			// over text.
			if(net.resp.feteInfo.period.startTime > Singleton<TimeManager>.instance.GetServerSeconds())
			{
				StartCoroutine (StartBeginGameCountDown(net.resp.feteInfo.period.startTime, net.resp.feteInfo.period.endTime, net.resp.feteInfo.type == 2));
			}
			else if(net.resp.feteInfo.period.endTime > Singleton<TimeManager>.instance.GetServerSeconds())
			{
				StartCoroutine (StartEndGameCountDown(net.resp.feteInfo.period.endTime));
			}
			else
			{
                UIGrayWidget.Get(StartBtn.gameObject).Gray = true;
                GameInfoLabel.text = Singleton<StringTableReader>.instance.GetItem("ThanDanceIsOver");
			}
		}

		SGSGetFetePlayerInfoReq getFeteInfoNet_req = new SGSGetFetePlayerInfoReq();
		getFeteInfoNet_req.roleid = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
		var getFeteInfoNet = new WaitForResp<SGSGetFetePlayerInfoReq, SGSGetFetePlayerInfoResp> (getFeteInfoNet_req);
		yield return StartCoroutine (getFeteInfoNet);
		if(getFeteInfoNet.error == null)
		{
			GradeLabel.text = AmusementCenterManager.GetGradeStr((int)(getFeteInfoNet.resp.playerInfo.grade));
			UISetUITexturePath.Get(GradeIcon.gameObject).SetPath(AmusementCenterManager.GetGradeTexture((int)(getFeteInfoNet.resp.playerInfo.grade)), true);
			int starCount = AmusementCenterManager.GetGradeStar((int)(getFeteInfoNet.resp.playerInfo.grade));
			// Example: starCount 2 clears the gray on star1 and star2 and keeps star3 gray. A
			// count of 0 hides the whole star group and leaves GradeLevelLabel as it was.
			if(starCount == 0)
			{
				Utility.Hide(star);
			}
			else
			{
				Utility.Show(star, true);

				GameObject star1 = GameUtils.FindGameObjectInChildrenByName(star, "star1");
				GameObject star2 = GameUtils.FindGameObjectInChildrenByName(star, "star2");
				GameObject star3 = GameUtils.FindGameObjectInChildrenByName(star, "star3");
				UIGrayWidget.Get(star1).Gray = true;
				UIGrayWidget.Get(star2).Gray = true;
				UIGrayWidget.Get(star3).Gray = true;

				if(starCount >= 1) UIGrayWidget.Get(star1).Gray = false;
				if(starCount >= 2) UIGrayWidget.Get(star2).Gray = false;
				if(starCount >= 3) UIGrayWidget.Get(star3).Gray = false;

				GradeLevelLabel.text = AmusementCenterManager.GetGradeLevelStr((int)(getFeteInfoNet.resp.playerInfo.grade));
			}

			WinCountLabel.text = getFeteInfoNet.resp.playerInfo.winCount.ToString();
			PKCountLabel.text = getFeteInfoNet.resp.playerInfo.gameCount.ToString();
			WinStreakCountLabel.text = getFeteInfoNet.resp.playerInfo.continueWin.ToString();

			SetLastRecord(getFeteInfoNet.resp.lastRecord);
			// Thai uses a fixed date pattern; other languages take the pattern from the string
			// table.
			if(SingletonBehaviour<LanguageManager>.instance.Language == LanguageEnum.Thai)
			{
				SeasonTimeLabel.text = string.Format("{0}-\n{1}", DateTimeUtils.TimeFormat((int)getFeteInfoNet.resp.seasonOpenTime, "yyyy-MM-dd"), DateTimeUtils.TimeFormat((int)getFeteInfoNet.resp.seasonEndTime, "yyyy-MM-dd"));
			}
			else
			{
				SeasonTimeLabel.text = string.Format("{0}-\n{1}", DateTimeUtils.TimeFormat((int)getFeteInfoNet.resp.seasonOpenTime, Singleton<StringTableReader>.instance.GetItem("yyyy_mm_dd")), DateTimeUtils.TimeFormat((int)getFeteInfoNet.resp.seasonEndTime, Singleton<StringTableReader>.instance.GetItem("yyyy_mm_dd")));
			}
			DanceScoreLabel.text = getFeteInfoNet.resp.playerInfo.score.ToString();
		}

		// Reports are fetched last, after the player stats.
		yield return StartCoroutine (GetThanDanceReports ());
	}

	IEnumerator GetThanDanceReports()
	{
		SGSGetFeteReportReq req = new SGSGetFeteReportReq();
		var net = new WaitForResp<SGSGetFeteReportReq, SGSGetFeteReportResp> (req);
		yield return StartCoroutine (net);

		if(net.error == null)
		{
			// Appends to what mReports already holds; the list is not cleared first.
			mReports.AddRange(net.resp.reports);
		}

		// Refreshes the label even when the request failed, showing any reports already held.
		UpdateReportsList();
	}

	void UpdateReportsList()
	{
		StringBuilder sb = new StringBuilder();

		foreach(FeteReportInfo i in mReports)
		{
			string template = "ThanDanceReport1";
			// Template by score gap: over 30 uses 4, over 20 uses 3, over 10 uses 2, over 0 uses
			// 1, otherwise 0. Example: 80 to 80 gives gap 0, so ThanDanceReport0.
			int gap = (int)(i.winerGameScore - i.loserGameScore);
			if(gap > 30)
			{
				template = "ThanDanceReport4";
			}
			else if(gap > 20)
			{
				template = "ThanDanceReport3";
			}
			else if(gap > 10)
			{
				template = "ThanDanceReport2";
			}
			else if(gap > 0)
			{
				template = "ThanDanceReport1";
			}
			else 
			{
				template = "ThanDanceReport0";
			}
			string str = Singleton<StringTableReader>.instance.GetItem(template, 
				            i.winerName, 
				            i.loserName,
				            i.winerGameScore,
				            i.loserGameScore);
			sb.Append(str + "\n");
		}

		reportLabel.text = sb.ToString();
	}

	void SGSUpdateFeteReportNoti(SGSUpdateFeteReportNoti noti)
	{
		mReports.Insert(0, noti.report);
		// Trims from the end, so only the 20 newest reports remain.
		while(mReports.Count > 20)
		{
			mReports.RemoveAt(mReports.Count - 1);
		}

		UpdateReportsList();
	}

	void SetLastRecord(FeteRecordInfo record)
	{
		GameObject root = GameUtils.FindGameObjectInChildrenByName(gameObject, "LastRecord");
		GameObject info = GameUtils.FindGameObjectInChildrenByName(root, "Info");
		if(record == null)
		{
			Utility.Hide(info);
			return;
		}

		// The info block stays hidden in both branches and is shown only when SetRecordRoleInfo
		// has the opponent's data.
		Utility.Hide(info);

		UILabel time = GameUtils.GetComponentInChildrenByName<UILabel>(root, "LastPKTimeLabel");
		time.text = DateTimeUtils.TimeFormat((int)record.recordTime, "yyyy-MM-dd HH:mm:ss");

		UILabel result = GameUtils.GetComponentInChildrenByName<UILabel>(root, "LastResultLabel");
		// gameRet 1 means a win and -1 a defeat; any other value is shown as a draw.
		if(record.gameRet == 1)
		{
			result.text = Singleton<StringTableReader>.instance.GetItem("Win");
		}
		else if(record.gameRet == -1)
		{
			result.text = Singleton<StringTableReader>.instance.GetItem("Defeat");
		}
		else
		{
			result.text = Singleton<StringTableReader>.instance.GetItem("Draw");
		}

		StartCoroutine (SetRecordRoleInfo(record.enemyid));
	}

	IEnumerator SetRecordRoleInfo(long roleId)
	{
		RefData<List<RALSAVO.RoleGeneralInfo>> refData = new RefData<List<RALSAVO.RoleGeneralInfo>>();
		yield return this.StartCoroutine(SingletonMonoBehaviour<RoleManager>.instance.GetRoleRoleGeneralInfo(new long[]{roleId}, refData));
		// Only the first entry is used, since exactly one role id was requested.
		if (refData.data != null)
		{
			RALSAVO.RoleGeneralInfo info = refData.data[0];
			GameObject root = GameUtils.FindGameObjectInChildrenByName(this.gameObject, "LastRecord");
			GameObject go = GameUtils.FindGameObjectInChildrenByName(root, "Info");
			Utility.Show(go, true);

			UITexture photo = GameUtils.GetComponentInChildrenByName<UITexture>(root, "PhotoIcon");
			NGUIUtil.SetRolePhotoIcon(photo, info.stRolePublicInfo);

			UILabel LastRecordRoleNaleLabel = GameUtils.GetComponentInChildrenByName<UILabel>(root, "LastRecordRoleNaleLabel");
			LastRecordRoleNaleLabel.text = info.stRolePublicInfo.szRoleName;
		}
	}

	IEnumerator StartBeginGameCountDown(int startTime, int endTime, bool season)
	{
        UIGrayWidget.Get(StartBtn.gameObject).Gray = true;
		// If the start time has already passed, control moves to the end countdown without
		// updating the label.
		if(Singleton<TimeManager>.instance.GetServerSeconds() >= startTime)
		{
			StartCoroutine(StartEndGameCountDown(endTime));
			yield break;
		}
		string timeStr = DateTimeUtils.TimeFormat(startTime, "yyyy-MM-dd HH:mm");
		if(season)
		{
			GameInfoLabel.text = Singleton<StringTableReader>.instance.GetItem("ThanDanceNextSeason", timeStr);
		}
		else
		{
			GameInfoLabel.text = Singleton<StringTableReader>.instance.GetItem("ThanDanceNextLeg", timeStr);
		}

		// Waits one second and then runs again, so the label ticks until the start time passes.
		yield return StartCoroutine (new WaitForRealSecends(1.0f));
		StartCoroutine (StartBeginGameCountDown(startTime, endTime, season));

	}

	IEnumerator StartEndGameCountDown(int endTime)
	{
        // The button is no longer gray while the event is running.
        UIGrayWidget.Get(StartBtn.gameObject).Gray = false;

		if(Singleton<TimeManager>.instance.GetServerSeconds() >= endTime)
		{
            UIGrayWidget.Get(StartBtn.gameObject).Gray = false;
            GameInfoLabel.text = Singleton<StringTableReader>.instance.GetItem("ThanDanceIsOver");// end game

			// Shows the over text for two seconds, then reruns Start so the panel reloads its
			// whole state.
			yield return StartCoroutine (new WaitForRealSecends(2.0f));
			
			StartCoroutine(Start());
			yield break;
		}
		string timeStr = DateTimeUtils.TimeFormat(endTime, "yyyy-MM-dd HH:mm");
		GameInfoLabel.text = Singleton<StringTableReader>.instance.GetItem("ThanDanceGameTime", timeStr);

		yield return StartCoroutine (new WaitForRealSecends(1.0f));
		// Each tick starts a new coroutine instead of looping.
		StartCoroutine (StartEndGameCountDown(endTime));
	}

	IEnumerator StartGame()
	{
        SGSGameStartReq req = new SGSGameStartReq();

        var net = new WaitForResp<SGSGameStartReq, SGSGameStartResp>(req, true);

		yield return StartCoroutine (net);

        // The matching panel opens only when the start request succeeds.
        if(net.error == null)
        {
            SingletonBehaviour<UIManager> .instance.AddPanelAsync (UIPath.ThanDanceMatchingPanel);
        }
    }

	void Update()
	{
		
	}
}
