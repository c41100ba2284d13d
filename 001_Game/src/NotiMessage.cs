using System;

/// <summary>
/// A notice that asks the player to act (a friend asking for help ...): its text, how many seconds
/// it stays, and the call made with Obj when the player accepts it.
/// </summary>
public class NotiMessage
{
    public string msg = string.Empty;
    public int showTime;
    public object Obj;
    public Action<object> callback;
}
