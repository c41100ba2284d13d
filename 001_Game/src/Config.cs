using UnityEngine;

/// <summary>
/// Put on a hair or glove part: its full (High) and simple (Low) models, one of which is shown.
/// </summary>
public class Config : MonoBehaviour
{
    public enum ConfigType
    {
        None,
        Hair,
        Glove,
    }

    public ConfigType type;
    public GameObject High;
    public GameObject Low;

    /// <summary>Shows the full model when high is true, the simple one otherwise.</summary>
    public void Set(bool high)
    {
        if (High != null)
        {
            Utility.Show(High, high);
        }
        if (Low != null)
        {
            Utility.Show(Low, !high);
        }
    }
}
