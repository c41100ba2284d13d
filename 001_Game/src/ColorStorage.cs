using UnityEngine;

/// <summary>
/// Colours set on a widget's prefab for its states (online/offline, host/ready, rarity ...),
/// read by index by the code that styles the widget. Without the prefab's colours (missing art) each
/// list holds three blank ones, the most that a caller reads.
/// </summary>
public class ColorStorage : MonoBehaviour
{
    public Color[] colors = new Color[3];

    public Color32[] color32s = new Color32[3];
}
