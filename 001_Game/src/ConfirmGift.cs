using System;
using System.Collections.Generic;

/// <summary>
/// What the prize confirm panel shows (DailyActiveProxy.showConfirmPanel): the title and text, the
/// prizes, the prize's id and state, and the call made with the id when the prize is taken.
/// </summary>
public class ConfirmGift
{
    public string ttl = string.Empty;
    public string desc = string.Empty;
    public int ID;
    public RALSAVO.ActivityState state;
    public int num;
    public List<ItemBase> list = new List<ItemBase>();
    /// <summary>0: a prize taken through CallBackInfo; 1: an activity milestone prize.</summary>
    public int type;
    public Action<int> CallBackInfo;
}
