public class MsgRegist_tunnelserver
{
	/// <summary>
	/// Registers the tunnel service messages of MSGID_TUNNELSERVER. Its one id,
	/// MSGID_TUSC_NOTI_CLOSEUIN, has no message class in the client, so nothing is registered.
	/// </summary>
	public static void init()
	{
	}
}
