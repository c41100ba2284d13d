/// <summary>
/// An axis a camera controller may keep fixed.
/// </summary>
public enum Axis
{
	None,
	X,
	Y,
	Z,
}
