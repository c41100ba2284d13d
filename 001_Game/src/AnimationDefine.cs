/// <summary>
/// Ids of the actor's body animations (the clip table's ids). Idle is 0, as callers play it;
/// the others follow in order.
/// </summary>
public class AnimationDefine
{
    public enum ID
    {
        idle = 0,
        idle1,
        idle2,
        idle3,
        idle4,
        walk,
        flyIdle,
        flyWalk,
    }
}
