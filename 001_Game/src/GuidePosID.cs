/// <summary>
/// Ids of the guide pointers a tutorial shows on screen.
/// </summary>
public enum GuidePosID
{
	PointFirst,
	PointSecond,
}
