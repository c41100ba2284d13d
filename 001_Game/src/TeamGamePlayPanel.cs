/*
 * Team panel for TeamModeControl: it fills pre-made rows in red and blue grids with player names
 * and icons, and shows both team scores through ScoreLabel components. UpdateScore runs the base
 * update first, then repositions both grids and refreshes the labels.
 */
using UnityEngine;

public class TeamGamePlayPanel : RPGGamePlayPanel {
	public ScoreLabel redScore;
	public ScoreLabel blueScore;

	public UIGrid redScoreList;
	public UIGrid blueScoreList;

	private int redPlayerCount = 0;
	private int bluePlayerCount = 0;

	
	private TeamModeControl control
	{
		get { return modeControl as TeamModeControl; }
	}

	override protected void Awake(){
		base.Awake();
		RegisterScoreList (redScoreList.gameObject);
		RegisterScoreList (blueScoreList.gameObject);
	}

	
	/// <summary>
	/// Overridden empty so the base panel's SP display is not updated in this mode.
	/// </summary>
	override protected void UpdateMySp(){
		//do nothing
	}
	
	
	override protected void UpdateScoreRender(GameObject go, int rank) {
		base.UpdateScoreRender (go, rank);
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


	override protected void UpdateScore() {
		base.UpdateScore ();
		redScoreList.repositionNow = true;
		blueScoreList.repositionNow = true;
		UpdateRedTeamScore ();
		UpdateBlueTeamScore ();
	}

	/// <summary>
	/// Sets both the red and the blue label, which is why UpdateBlueTeamScore has nothing to do.
	/// </summary>
	void UpdateRedTeamScore() {
		if (control) {
			if (redScore) {
				redScore.Score = control.redScore;
			}
			if (blueScore) {
				blueScore.Score = control.blueScore;
			}
		}
	}

	void UpdateBlueTeamScore() {
	}





	override protected void Start () {
		base.Start ();
	}
	
	public override void ShowScore (int score)
	{
	}
	
	public void ShowSkill(int skillId)
	{
	}
}
