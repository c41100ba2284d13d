/// <summary>
/// Difficulty of an AU chart.
/// </summary>
public enum DifficultyEnum
{
	LOW,
	NORMAL,
	HARD,
}
