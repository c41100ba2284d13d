using UnityEngine;

/// <summary>
/// Colours set on a widget's prefab for its states (online/offline, host/ready, rarity ...),
/// read by index by the code that styles the widget. Where the prefab is missing (a blank
/// placeholder) its colours are blank too: white for each of the three states its callers read.
/// </summary>
public class ColorStorage : MonoBehaviour
{
    public Color[] colors = { Color.white, Color.white, Color.white };

    public Color32[] color32s = { Color.white, Color.white, Color.white };
}
