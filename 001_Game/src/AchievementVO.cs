using UnityEngine;

/// <summary>
/// 成就数据
/// </summary>
public class AchievementVO
{
    /// <summary>
    /// unique id
    /// </summary>
    public uint id;
}
