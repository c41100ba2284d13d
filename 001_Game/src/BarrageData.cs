/// <summary>
/// One on-screen scrolling chat line, tied to a role and time.
/// </summary>
public class BarrageData
{
	public long roleId;

	public string message;

	public float time;
}
