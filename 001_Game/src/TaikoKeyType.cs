/// <summary>
/// Key codes of the Taiko drum mode (TaikoKeyData.key holds one of them).
/// </summary>
public static class TaikoKeyType
{
	public const int None = 0;
	public const int Left = 1;
	public const int Right = 2;
	public const int LeftAndRight = 3;
	public const int LeftLong = 4;
	public const int RightLong = 5;
	public const int LAndRLong = 6;
	public const int End = 7;

	/// <summary>True for a code that is a key to hit (not None or End).</summary>
	public static bool isKey(int key)
	{
		return key >= Left && key <= LAndRLong;
	}
}
