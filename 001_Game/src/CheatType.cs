/// <summary>
/// How a dance mode's keys are played: by the player (None), automatically, from the server's
/// recorded result, or judged without a miss (Unsedo).
/// </summary>
public enum CheatType
{
	None,
	Auto,
	Server,
	Unsedo,
}
