/*
 * Drives a stage's score display: a score label, a progress bar and three grade stars that turn
 * from gray to lit, with an effect, as progress passes each star. The box works only for one game
 * source value and hides itself otherwise, both in Awake and in Start. Awake subscribes to the
 * mode control's score change action and to both star controllers. For RPG-based controls it also
 * launches star flights from each scoring player to the red or blue bar when possession starts.
 * Start loads grade thresholds from stage data, and CalculateProgress maps a score piecewise onto
 * fixed bar fractions.
 */
using UnityEngine;
using System.Collections.Generic;

public class StageGameControlBox : ObserverMonoBehaviour
{		
	public SmoothProgressBar ProgressBar;

	/// <summary>
	/// Defaults that Start overwrites from stage data; danceGrade1 has none and stays 0 until then.
	/// </summary>
	private int danceGrade2 = 200;
	private int danceGrade3 = 400;

	public ScoreLabel ScoreLabel;

	public GameObject Star1;
	public GameObject Star2;
	public GameObject Star3;

	public Transform redBar;
	public Transform blueBar;

	public EffectTrigger redBgEffect;
	public EffectTrigger blueBgEffect;

	public ScoreStarCtrl redScoreStarCtrl;
	public ScoreStarCtrl blueScoreStarCtrl;

	private NormalModeControl control;

	private int danceGrade1;
	private float progressGrade1;
	private float progressGrade2;
	private float progressGrade3;

	/// <summary>
	/// When true the stars sit at the fixed UI fractions; when false they are placed from the stage
	/// grades divided by 100.
	/// </summary>
	public bool FixStarPos = true;
	/// <summary>
	/// Bar fractions used by CalculateProgress for each grade, whatever FixStarPos is.
	/// </summary>
	public static readonly float UIProgressGrade1 = 0.62f;
	public static readonly float UIProgressGrade2 = 0.83f;
	public static readonly float UIProgressGrade3 = 1f;

	void Awake()
	{
		// Hiding and returning here means none of the handlers below are registered for other
		// sources.
		if (System.Convert.ToInt32(SingletonMonoBehaviour<GamePlayManager>.instance.mGameInfo.source) != 3211266)
		{
			Utility.Hide(gameObject);
			return;
		}
		// A direct cast, so a mode control of any other type throws InvalidCastException here.
		control = (NormalModeControl)SingletonMonoBehaviour<GamePlayManager>.instance.modeControl;
		observer.Add(control.OnScoreChangeAction, OnScoreChangeHandler);

		if (redScoreStarCtrl != null) {
			redScoreStarCtrl.OnScoreChange += RedStarScoreChange;
		}

		if (blueScoreStarCtrl != null) {
			blueScoreStarCtrl.OnScoreChange += BlueStarScoreChange;
		}
		// Only RPG-based controls get the possession-start hook that launches star flights.
		var rpgControl = control as RPGBaseModeControl;
		if (rpgControl != null) {
			observer.Add(rpgControl.OnStartPossAction, StartGameAction);
		}
	}
	[ContextMenu("Test")]
	private void Test() {
		StartGameAction();
	}
	/// <summary>
	/// For each player with a positive score, sends stars from the player's "Bip01 Footsteps" bone
	/// to their team's bar; scores that are not RPG scores go to red.
	/// </summary>
	private void StartGameAction() {
		
		foreach(var player in SingletonMonoBehaviour<StageManager>.instance.AllPlayers) {
			var roleKey = SingletonMonoBehaviour<StageManager>.instance.GetRoleKeyByPlayer(player);
			var score = control.GetScore(roleKey);
			if (score != null) {
				if (score.score > 0) {
					Transform target;
					ScoreStarCtrl starCtrl;
					if (score is RPGGameModeScore) {
						var rpgScore = (RPGGameModeScore)score;
						if (rpgScore.team == RALSAVO.Team.Blue) {
							starCtrl = blueScoreStarCtrl;
							target = blueBar;
						} else {
							starCtrl = redScoreStarCtrl;
							target = redBar;
						}
					} else {
						target = redBar;
						starCtrl = redScoreStarCtrl;
					}
					
					if (target != null) {
						starCtrl.SetScore(score.score, player.GetBone("Bip01 Footsteps"), target);
					}
				}
			}
		}
	}

	/// <summary>
	/// The red star total drives the label, bar and stars, is written to the RPG control's
	/// redScore, and then notifies listeners of OnScoreChangeAction.
	/// </summary>
	private void RedStarScoreChange(int score) {
		this.SetScore(score);
		var rpgControl = control as RPGBaseModeControl;

		if (rpgControl != null) {
			rpgControl.redScore = score;
			WeakAction.Execute(control.OnScoreChangeAction);
		}
		if (redBgEffect != null) {
			redBgEffect.Play();
		}
	}
	private void BlueStarScoreChange(int score) {
		var rpgControl = control as RPGBaseModeControl;
		if (rpgControl != null) {
			rpgControl.blueScore = score;
			// The blue path refreshes the display with the red score, so the bar and stars always
			// show red.
			SetScore(rpgControl.redScore);
			WeakAction.Execute(control.OnScoreChangeAction);
		}

		if (blueBgEffect != null) {
			blueBgEffect.Play();
		}
	}

	System.Collections.IEnumerator Start()
	{
		if (System.Convert.ToInt32(SingletonMonoBehaviour<GamePlayManager>.instance.mGameInfo.source) != 3211266)
		{
			Utility.Hide(gameObject);
			yield break;
		}

		StageReader.TInfo stageInfo = Singleton<StageReader>.instance.GetItem(SingletonMonoBehaviour<GamePlayManager>.instance.mGameInfo.stageId);
		if(stageInfo != null)
		{			
			// Element 1 of each grade array is the threshold used.
			danceGrade1 = stageInfo.DanceGrade1[1];
			danceGrade2 = stageInfo.DanceGrade2[1];
			danceGrade3 = stageInfo.DanceGrade3[1];

			if (FixStarPos) {
				progressGrade1 = UIProgressGrade1;
				progressGrade2 = UIProgressGrade2;
				progressGrade3 = UIProgressGrade3;
			} else {
				// A grade of 62, for example, becomes fraction 0.62.
				progressGrade1 = danceGrade1 / 100f;
				progressGrade2 = danceGrade2 / 100f;
				progressGrade3 = danceGrade3 / 100f;
				SetStartPosition();
			}
		}
	}


	void SetStartPosition() {
		// 503 local units is the bar length here, so fraction 0.62 puts Star1 at x 311.86.
		CSTransform.SetLocalX(Star1.transform, 503 * progressGrade1);
		CSTransform.SetLocalX(Star2.transform, 503 * progressGrade2);
		CSTransform.SetLocalX(Star3.transform, 503 * progressGrade3);
	}

	/// <summary>
	/// Each star is grayed while progress is below its fraction; the check of Gray before clearing
	/// it makes the effect play only on the gray-to-lit change.
	/// </summary>
	void SetScore(int score)
	{
		if (this.ScoreLabel != null)
		{
			this.ScoreLabel.Score = score;
		}
		
		if (ProgressBar)
		{
			float newValue = CalculateProgress(score);			
			ProgressBar.Value = newValue;
			
			if (newValue < progressGrade1)
			{
				UIGrayWidget.Get(Star1).Gray = true;
			}
			else
			{
				if (UIGrayWidget.Get(Star1).Gray) {
					var trigger = Star1.GetComponent<EffectTrigger>();
					if (trigger != null) {
						trigger.Play();
					}
				}
				UIGrayWidget.Get(Star1).Gray = false;
			}
			
			if (newValue < progressGrade2)
			{
				UIGrayWidget.Get(Star2).Gray = true;
			}
			else
			{
				if (UIGrayWidget.Get(Star2).Gray) {
					var trigger = Star2.GetComponent<EffectTrigger>();
					if (trigger != null) {
						trigger.Play();
					}
				}
				UIGrayWidget.Get(Star2).Gray = false;
			}
			
			if (newValue < progressGrade3)
			{
				UIGrayWidget.Get(Star3).Gray = true;
			}
			else
			{
				if (UIGrayWidget.Get(Star3).Gray) {
					var trigger = Star3.GetComponent<EffectTrigger>();
					if (trigger != null) {
						trigger.Play();
					}
				}
				UIGrayWidget.Get(Star3).Gray = false;
			}
		}
	}
		
	private void OnScoreChangeHandler()
	{		
		if (this.control != null)
		{
			SetScore(control.myScore);
		}
	}

	/// <summary>
	/// With grades 100, 200 and 400, a score of 50 maps to 50/100*0.62 = 0.31 and 300 maps to
	/// 100/200*0.17+0.83 = 0.915; a PK control returns redPercent regardless of score.
	/// </summary>
	public float CalculateProgress(int score) {
		var pkControl = this.control as PKModeControl;
		if (pkControl != null) {
			return pkControl.redPercent;
		}

		if (danceGrade3 <= 0)
		{
			return 0;
		}
		
		if (score >= danceGrade3)
		{
			return UIProgressGrade3;
		}
		else if (score >= danceGrade2)
		{
			return (score - danceGrade2) * 1f / (danceGrade3 - danceGrade2) * (UIProgressGrade3 - UIProgressGrade2) + UIProgressGrade2;
		}
		else if (score >= danceGrade1)
		{
			return (score - danceGrade1) * 1f / (danceGrade2 - danceGrade1) * (UIProgressGrade2 - UIProgressGrade1) + UIProgressGrade1;
		}
		else
		{
			return score * 1f / danceGrade1 * UIProgressGrade1;
		}
	}
}
