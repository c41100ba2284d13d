using System;
using System.Collections;

/// <summary>
/// What a queued notice hands to the panel it opens: the task it is about, what to do on OK, and
/// the panel's list of entries.
/// </summary>
public class GameUIStack
{
    public int _TaskID;

    public Action okAction;

    public ArrayList temp;
}
