/// <summary>
/// Called on the main thread with each decoded message (MessageDispatcher.callBack).
/// </summary>
public delegate void OnMessage(MessageInfo info);
