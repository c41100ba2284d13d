/*
 * Implements INetwork with send and receive methods that just return true.
 */
using UnityEngine;

public class SocketNetwork : INetwork
{
    public SocketNetwork()
    {

    }

    public bool SendMessage()
    {
        return true;
    }

    public bool ReceiveMessage()
    {
        return true;
    }  
}
