/*
 * Opens the amusement center UI and its sub-panels, replays a remembered sub-panel once, turns
 * numeric grades into names, icon paths and star counts, and fetches rank data by coroutine.
 * SetRestore stores a pending type, and Restore uses it and clears it, so it runs at most once.
 * Each Open method first checks the UI package, then opens the center panel and puts the sub-panel
 * on top. The static grade helpers chain together: GetGradeStr2 joins GetGradeStr with
 * GetGradeLevelStr, which is built from GetGradeStar.
 */
using System;
using System.Collections;
using RALSAVO;

public class AmusementCenterManager : NetSingletonMonoBehaviour<AmusementCenterManager>
{
	public enum AmusementType
	{
		None,
		Arena,
		ThanDance,
		Tour
	}

	/// <summary>
	/// Pending restore target, where None means there is nothing to restore. SetRestore writes it
	/// and Restore clears it.
	/// </summary>
	private AmusementType amusementType;

	public bool CanRestore => amusementType != AmusementType.None;

	private void Start()
	{
	}

	public void SetRestore(AmusementType type)
	{
		amusementType = type;
	}

	public void Restore()
	{
		if (amusementType != AmusementType.None)
		{
			// The type goes to the coroutine as an argument, so clearing the field on the next
			// line does not change what gets restored.
			StartCoroutine(LaterRestore(amusementType));
		}
		// The field is cleared whether or not anything started, so a second Restore call with no
		// new SetRestore does nothing.
		amusementType = AmusementType.None;
	}

	private IEnumerator LaterRestore(AmusementType type)
	{
		SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.AmusementCenterPanel);
		// Waiting one frame means the sub-panel is requested a frame after the center panel.
		yield return null;
		switch (type)
		{
		case AmusementType.Arena:
			SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ArenaPanel);
			break;
		case AmusementType.ThanDance:
			SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ThanDancePanel);
			break;
		case AmusementType.Tour:
			SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.TourGatePanel);
			break;
		}
	}

	private void SGSStageNoti(SGSStageNoti noti)
	{
		// The second argument is the grade before the change, for example grade 5 with changeGrade
		// 2 gives 3.
		GradeChangeHint hint = new GradeChangeHint((int)noti.grade, (int)noti.grade - noti.changeGrade);
		Singleton<HintProxy>.instance.Register(hint, false);
	}

	public static string GetGradeStr(int grade)
	{
		// Grade 0 is treated as 13, so both look up the key "grade13".
		if (grade == 0)
		{
			grade = 13;
		}
		return Singleton<StringTableReader>.instance.GetItem($"grade{grade}");
	}

	public void OpenGameCenter()
	{
		// Nothing opens and no voice plays unless CheckAndLoadPackage returns true.
		if (SingletonMonoBehaviour<PreLoadManager>.instance.CheckAndLoadPackage(MultiExternalPackage.UI))
		{
			SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.AmusementCenterPanel);
			// The parity of a random number from Util.Random(0, 100) picks one of two voice clips.
			SingletonMonoBehaviour<AudioManager>.instance.PlayCommonSoundEffect($"voice/{((Util.Random(0, 100) % 2 == 0) ? "yulezhongxin_01" : "yulezhongxin_02")}", true, null);
		}
	}

	public void OpenTour()
	{
		if (SingletonMonoBehaviour<PreLoadManager>.instance.CheckAndLoadPackage(MultiExternalPackage.UI))
		{
			// OpenGameCenter checks the package again and opens the center panel before the
			// sub-panel is added.
			OpenGameCenter();
			SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.TourPanel);
		}
	}

	public void OpenThanDance()
	{
		if (SingletonMonoBehaviour<PreLoadManager>.instance.CheckAndLoadPackage(MultiExternalPackage.UI))
		{
			OpenGameCenter();
			SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ThanDancePanel);
		}
	}

	public void OpenArena()
	{
		if (SingletonMonoBehaviour<PreLoadManager>.instance.CheckAndLoadPackage(MultiExternalPackage.UI))
		{
			OpenGameCenter();
			SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ArenaPanel);
		}
	}

	public static string GetGradeTexture(int grade)
	{
		// Grades fall into bands of 1, 2–4, 5–7, 8–10 and 11–13, with 0 counted as 13. Any other
		// value falls back to grade1. For example, 6 gives grade2.
		switch (grade)
		{
		case 1:
			return "Icon/grade/grade4";
		case 2:
			return "Icon/grade/grade3";
		case 3:
			return "Icon/grade/grade3";
		case 4:
			return "Icon/grade/grade3";
		case 5:
			return "Icon/grade/grade2";
		case 6:
			return "Icon/grade/grade2";
		case 7:
			return "Icon/grade/grade2";
		case 8:
			return "Icon/grade/grade1";
		case 9:
			return "Icon/grade/grade1";
		case 10:
			return "Icon/grade/grade1";
		case 11:
			return "Icon/grade/grade0";
		case 12:
			return "Icon/grade/grade0";
		case 0:
		case 13:
			return "Icon/grade/grade0";
		default:
			return "Icon/grade/grade1";
		}
	}

	public static string GetMiniGradeTexture(int grade)
	{
		// Uses the same banding as GetGradeTexture, but with the small "d_" icons.
		switch (grade)
		{
		case 1:
			return "Icon/grade/d_4";
		case 2:
			return "Icon/grade/d_3";
		case 3:
			return "Icon/grade/d_3";
		case 4:
			return "Icon/grade/d_3";
		case 5:
			return "Icon/grade/d_2";
		case 6:
			return "Icon/grade/d_2";
		case 7:
			return "Icon/grade/d_2";
		case 8:
			return "Icon/grade/d_1";
		case 9:
			return "Icon/grade/d_1";
		case 10:
			return "Icon/grade/d_1";
		case 11:
			return "Icon/grade/d_0";
		case 12:
			return "Icon/grade/d_0";
		case 0:
		case 13:
			return "Icon/grade/d_0";
		default:
			return "Icon/grade/d_1";
		}
	}

	public static int GetGradeStar(int grade)
	{
		int result = 0;
		// Within each band the stars count down 3, 2, 1, so 5 gives 3 and 7 gives 1. Grade 1 and
		// unlisted grades give 0.
		switch (grade)
		{
		case 1:
			result = 0;
			break;
		case 2:
			result = 3;
			break;
		case 3:
			result = 2;
			break;
		case 4:
			result = 1;
			break;
		case 5:
			result = 3;
			break;
		case 6:
			result = 2;
			break;
		case 7:
			result = 1;
			break;
		case 8:
			result = 3;
			break;
		case 9:
			result = 2;
			break;
		case 10:
			result = 1;
			break;
		case 11:
			result = 3;
			break;
		case 12:
			result = 2;
			break;
		case 0:
		case 13:
			result = 1;
			break;
		}
		return result;
	}

	public static string GetGradeLevelStr(int grade)
	{
		// 3 stars map to Ⅰ and 1 star maps to Ⅲ. Zero stars give an empty string, as for grade 1.
		switch (GetGradeStar(grade))
		{
		case 1:
			return "Ⅲ";
		case 2:
			return "Ⅱ";
		case 3:
			return "Ⅰ";
		default:
			return string.Empty;
		}
	}

	public static string GetGradeStr2(int grade)
	{
		// Two spaces separate the name from the level, so a grade with no level string leaves two
		// trailing spaces.
		return $"{GetGradeStr(grade)}  {GetGradeLevelStr(grade)}";
	}

	/// <summary>
	/// Must be run as a coroutine. The callback runs only when the response has no error and the
	/// handler is not null. On error nothing is called.
	/// </summary>
	public IEnumerator getMyTheDanceRankInfo(Action<FetePlayerInfo> backHandler)
	{
		SGSGetMyFeteRankReq req = new SGSGetMyFeteRankReq();
		WaitForResp<SGSGetMyFeteRankReq, SGSGetMyFeteRankResp> net = new WaitForResp<SGSGetMyFeteRankReq, SGSGetMyFeteRankResp>(req);
		yield return StartCoroutine(net);
		RespErrorType? error = net.error;
		if (!error.HasValue && backHandler != null)
		{
			backHandler(net.resp.info);
		}
	}

	/// <summary>
	/// The rank range is passed to the request unchanged, and the callback gets the whole response
	/// only on success.
	/// </summary>
	public void getTheDanceRankInfo(uint startIndex, uint endIndex, Action<SGSGetRankListResp> backHandler)
	{
		StartCoroutine(sendTheDanceRankHandler(startIndex, endIndex, backHandler));
	}

	private IEnumerator sendTheDanceRankHandler(uint startIndex, uint endIndex, Action<SGSGetRankListResp> backHandler)
	{
		SGSGetRankListReq sGSGetRankListReq = new SGSGetRankListReq();
		sGSGetRankListReq.fromRank = startIndex;
		sGSGetRankListReq.toRank = endIndex;
		WaitForResp<SGSGetRankListReq, SGSGetRankListResp> net = new WaitForResp<SGSGetRankListReq, SGSGetRankListResp>(sGSGetRankListReq);
		yield return StartCoroutine(net);
		RespErrorType? respErrorType = net.error;
		if (!respErrorType.HasValue && backHandler != null)
		{
			backHandler(net.resp);
		}
	}
}
