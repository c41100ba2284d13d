/// <summary>
/// Called on the main thread for each queued message, before MessageDispatcher.callBack gets it.
/// </summary>
public delegate void OnReceiveMessage();
