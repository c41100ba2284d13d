/*
 * Panel for TourModeControl that relies on the RPG base panel; UpdateScore runs the base update,
 * the empty UpdateMyScore, then UpdateMySp.
 */
using UnityEngine;

public class TourGamePlayPanel : RPGGamePlayPanel {
	public SmoothProgressBar myScoreProgress;
	public ScoreLabel myScoreLabel;

	public UISprite Star1;
	public UISprite Star2;
	public UISprite Star3;

	
	/// <summary>
	/// Null when modeControl is of another type.
	/// </summary>
	private TourModeControl control
	{
		get { return modeControl as TourModeControl; }
	}

	override protected void Awake(){
		base.Awake();
	}

	override protected void UpdateScore() {
		base.UpdateScore ();
		UpdateMyScore ();
		UpdateMySp ();		
	}
	
	override protected void UpdateScoreRender(GameObject go, int rank) {
		base.UpdateScoreRender (go, rank);
	}	
	
	protected void UpdateMyScore() {

	}
	

	public override void ShowScore (int score)
	{
	}
	
	public void ShowSkill(int skillId)
	{
	}
}
