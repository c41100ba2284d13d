/// <summary>
/// The Taiko drum play type: its input directions and finger actions, and how a beat is divided.
/// </summary>
public class TaikoWayManager : BasePlayTypeManager<TaikoWayManager>
{
    /// <summary>Parts one beat is divided into for long notes.</summary>
    public const int BitCount = 4;

    public enum TaikoDir
    {
        Left,
        Right,
    }

    public enum TaikFingerType
    {
        Down,
        Up,
    }

    public static bool isLongKey(TaikoKeyData data)
    {
        return data.key == TaikoKeyType.LeftLong || data.key == TaikoKeyType.RightLong || data.key == TaikoKeyType.LAndRLong;
    }

    public override void StopGame()
    {
    }

    public override string HumanName
    {
        get { return LanguageManager.Get("TaikoMode"); }
    }
}
