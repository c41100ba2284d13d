using UnityEngine;

/// <summary>
/// Colours set on a widget's prefab for its states (online/offline, host/ready, rarity ...),
/// read by index by the code that styles the widget.
/// </summary>
public class ColorStorage : MonoBehaviour
{
    public Color[] colors = new Color[0];

    public Color32[] color32s = new Color32[0];
}
