/// <summary>
/// A version: major.minor.build, and the internal build number.
/// </summary>
public class VersionInfo
{
	public int majorVersion;

	public int minorVersion;

	public int buildVersion;

	public int internalVersion;

	/// <summary>
	/// Reads "major.minor.build[.internal]"; parts that are missing or not numbers stay 0.
	/// </summary>
	public void FromString(string text)
	{
		string[] parts = (text ?? string.Empty).Split('.');
		majorVersion = Part(parts, 0);
		minorVersion = Part(parts, 1);
		buildVersion = Part(parts, 2);
		internalVersion = Part(parts, 3);
	}

	private static int Part(string[] parts, int index)
	{
		int value;
		return index < parts.Length && int.TryParse(parts[index], out value) ? value : 0;
	}

	/// <summary>
	/// The version as players see it: "major.minor.build".
	/// </summary>
	public string ToHumanString()
	{
		return majorVersion + "." + minorVersion + "." + buildVersion;
	}
}
