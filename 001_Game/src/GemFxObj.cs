using UnityEngine;

/// <summary>
/// Put on a gem effect: where it is placed. None keeps the asset's own place under the avatar,
/// Ground follows the floor, any other value names the bone (underscores for spaces).
/// </summary>
public class GemFxObj : MonoBehaviour
{
    public enum PositionType
    {
        None,
        Ground,
        Bip01_Head,
        Bip01_Spine,
        Bip01_L_Hand,
        Bip01_R_Hand,
        Bip01_L_Foot,
        Bip01_R_Foot,
    }

    public PositionType PostionType;
}
