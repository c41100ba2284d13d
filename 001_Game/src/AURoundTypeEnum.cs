/// <summary>
/// Kind of a round in the AU arrow modes.
/// </summary>
public enum AURoundTypeEnum
{
	NORMAL_ROUND,
	SHOW_TIME,
	INFINTIE_LOOP,
}
