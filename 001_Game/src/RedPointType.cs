/// <summary>
/// Red point keys of the lucky-draw activities; each is the PointTypeKey of its menu entry.
/// </summary>
public enum RedPointType
{
    RedPoint_RandGift = PointTypeKey.RandGift,
}

/// <summary>
/// Red points of features that name them here; each is the PointTypeKey the red point is kept under.
/// </summary>
public static class RedpointType
{
    /// <summary>A custom avatar effect can be made or levelled up.</summary>
    public const PointTypeKey CustomEffect = PointTypeKey.EffectLeveUp;
    /// <summary>Autumn festivity rewards to claim (the theme activity menu).</summary>
    public const PointTypeKey AutumnFestivity = PointTypeKey.ThemeActivity;
}
