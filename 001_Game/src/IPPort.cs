/// <summary>
/// One address of a zone's server.
/// </summary>
public class IPPort
{
	public string ip;

	public int port;
}
