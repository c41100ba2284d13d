/*
 * Team panel for SuviveModeControl: it fills pre-made rows in red and blue grids with player names
 * and icons, and shows each team's progress bar and a "score/full" label. UpdateScore repositions
 * both grids and refreshes the team display. A drop in progress plays an effect, and a second
 * smoothed bar per team catches up half a second later.
 */
using UnityEngine;
using System.Collections;

public class SuviveGamePlayPanel : RPGGamePlayPanel {
	public UIProgressBar redProgress;
	public UIProgressBar blueProgress;
	public SmoothProgressBar redProgressEffct;
	public SmoothProgressBar blueProgressEffect;

	public UILabel redScoreLabel;
	public UILabel blueScoreLabel;

	public UIGrid redScoreList;
	public UIGrid blueScoreList;

	/// <summary>
	/// Index of the next unused row in each grid, advanced as players join.
	/// </summary>
	private int redPlayerCount = 0;
	private int bluePlayerCount = 0;
	
	/// <summary>
	/// Null when modeControl is of another type, which the null checks below rely on.
	/// </summary>
	private SuviveModeControl control
	{
		get { return modeControl as SuviveModeControl; }
	}

	override protected void Awake(){
		base.Awake();
		RegisterScoreList (redScoreList.gameObject);
		RegisterScoreList (blueScoreList.gameObject);
	}

	override protected void UpdateScore() {
		redScoreList.repositionNow = true;
		blueScoreList.repositionNow = true;
		UpdateTeamScore ();
	}
		
	/// <summary>
	/// Rows are taken in join order per team; a player without score data gets no row.
	/// </summary>
	override protected void AddPlayer(PlayerPublicInfo info) {
		var data = control.GetRPGScore(info.roleKey);
		GameObject child = null;
		if (data != null) {
			if (data.team == RALSAVO.Team.Red) {
				child = redScoreList.transform.GetChild (redPlayerCount).gameObject;
				redPlayerCount++;
			} else {
				child = blueScoreList.transform.GetChild (bluePlayerCount).gameObject;
				bluePlayerCount++;
			}
		}
		if (child == null) {
			return;
		}
		child.SetActive (true);

		UserData.Get (child).obj = data;

		UILabel roleName = GameUtils.GetComponentInChildrenByName<UILabel> (child, "RoleName");
		if(roleName) {
			roleName.text = info.Nick;
		}

		UITexture icon = GameUtils.GetComponentInChildrenByName<UITexture> (child, ("RoleIcon"));
		if (icon) {
			icon.SetRolePhotoIcon (info.roleKey);
		}
	}

	void UpdateTeamScore() {
		if (control)
		{
			var redEffect = redProgress.GetComponent<EffectTrigger>();
			var blueEffect = blueProgress.GetComponent<EffectTrigger>();
			// Compared before the new value is assigned, so the effect plays only when progress
			// falls.
			if (control.redProgress < redProgress.value) {
				redEffect.Play();
			}
			if (control.blueProgress < blueProgress.value) {
				blueEffect.Play();
			}
			redProgress.value = control.redProgress;
			blueProgress.value = control.blueProgress;

			redScoreLabel.text = string.Format("{0}/{1}", control.redScore, control.redFullScore);
			blueScoreLabel.text = string.Format("{0}/{1}", control.blueScore, control.blueFullScore);
			// Each update starts its own coroutine, which sets the smoothed bars 0.5s later from
			// the control's values at that moment.
			StartCoroutine(SetProgressEffect());
		}
	}

	IEnumerator SetProgressEffect() {
		yield return new WaitForSeconds(0.5f);
		blueProgressEffect.Value = control.blueProgress;
		redProgressEffct.Value = control.redProgress;
	}
		
	override protected void UpdateScoreRender(GameObject go, int rank) {
		base.UpdateScoreRender (go, rank);
	}	
	
	protected void UpdateMyMana()
	{
		if (control == null)
		{
			return;
		}

	}
		
	protected void UpdateMyScore()
	{
		if (control == null)
		{
			return;
		}

	}
		

	private void UpdateOtherScore()
	{
		if (control == null)
		{
			return;
		}

	}

	private void UpdateBossBuff()
	{
		

	}

	protected void UpdateMyBuff()
	{
		

	}





	override protected void Start () {
		base.Start ();

		// Runs after base Start so the tips sprite stays hidden in this mode.
		Utility.Hide (spTips);
	}
	
	public override void ShowScore (int score)
	{
	}
	
	public void ShowSkill(int skillId)
	{
	}
}
