/// <summary>
/// Settings for an automatic horn broadcast, whose send rate depends on the chat channel.
/// </summary>
public class AutoHornVO
{
	public bool isSending;

	public bool pause;

	public RALSAVO.ChatType chatType = RALSAVO.ChatType.CHT_AUTO_NOTICE;

	public string message;

	public int count = 10;

	public int totalCount = 10;

	public float SendRate
	{
		get
		{
			if (chatType == RALSAVO.ChatType.CHT_AUTO_NOTICE)
			{
				return 1.5f;
			}
			return 6f;
		}
	}
}
