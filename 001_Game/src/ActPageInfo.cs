using System;

/// <summary>
/// One activity page registered with an activity page host (ActProxy, ActOpenProxy,
/// ActRechangeProxy): the activity it shows, the panel it shows it in, and the callbacks that fill
/// the panel and refresh it.
/// </summary>
public class ActPageInfo
{
    public ActivityAllInfokey eType;
    public string path;
    public Action<ActivityAllInfokey> ShowPanel;
    public Action<ActivityAllInfokey> UpdateInfo;
}
