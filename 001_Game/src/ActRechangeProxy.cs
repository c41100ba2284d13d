/// <summary>
/// Host of the top-up activity pages.
/// </summary>
public class ActRechangeProxy : ActPageHost<ActRechangeProxy>
{
}
