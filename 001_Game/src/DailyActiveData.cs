/// <summary>
/// One row of the daily-active panel: a main task (taskinfo) on the task tab, or a daily activity
/// entry (subinfo) on the daily tab.
/// </summary>
public class DailyActiveData : CustomData
{
    public RALSAVO.TaskInfo taskinfo;

    public RALSAVO.ActSubInfo subinfo;
}
