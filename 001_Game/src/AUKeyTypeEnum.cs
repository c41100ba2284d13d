/// <summary>
/// Keys of the AU arrow modes: the eight arrows (level 1), the V/V2/O/Z figures (level 2), S
/// (level 3) and SPACE, the final beat press of a round.
/// </summary>
public enum AUKeyTypeEnum
{
	NONE,
	UP,
	DOWN,
	LEFT,
	RIGHT,
	UP_LEFT,
	UP_RIGHT,
	DOWN_LEFT,
	DOWN_RIGHT,
	V,
	V2,
	O,
	Z,
	S,
	SPACE,
}
