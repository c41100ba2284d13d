/// <summary>
/// A network a message goes out on and comes in from (SocketNetwork is one).
/// </summary>
public interface INetwork
{
    bool SendMessage();

    bool ReceiveMessage();
}
