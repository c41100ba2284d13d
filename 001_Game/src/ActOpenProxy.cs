/// <summary>
/// Host of the activity pages of the top-up opener (activities whose TypePage is 1).
/// </summary>
public class ActOpenProxy : ActPageHost<ActOpenProxy>
{
}
