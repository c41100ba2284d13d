#if GIFTTIME_SECOND_COPY // GiftTime is built from its copy in FriendManager.cs; this copy stays out.
public class GiftTime
{
	/// <summary>
	/// A plain data holder. It has no logic here.
	/// </summary>
	public int animationType;
	public int time;
	public string desc;

	public GiftTime()
	{
	}
}
#endif
