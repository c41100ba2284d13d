/// <summary>
/// Judgement of one hit in the note modes (MoveC, LoveBeat, 4-key notes). CheckTypeMiss and
/// DONE_MISS are the names some callers use for Miss.
/// </summary>
public enum CheckType
{
	None,
	Perfect,
	Great,
	Good,
	Miss,
	Lost,
	CheckTypeMiss = Miss,
	DONE_MISS = Miss,
}
