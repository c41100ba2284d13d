/// <summary>
/// A DJ hold key: held for dragTick seconds, scored maxHitCount times, once every resultPerTick.
/// </summary>
public class DJKeyHoldVo : DJKeyVo
{
    public float dragTick;
    public float resultPerTick;
    public int maxHitCount;
}
