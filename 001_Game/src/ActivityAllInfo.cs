/// <summary>
/// One entry of an activity as the client shows it: its row of the activity sheet, the player's
/// state of it from the server and the time frame of the activity.
/// </summary>
public class ActivityAllInfo
{
    public ActVo act;
    public RALSAVO.ActivityInfo ActInfo;
    public RALSAVO.ActivityFrameInfo Frameinfo;
}
