using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Put on a gem's effect asset: the effects it shows on each cloth part. A part name is the
/// concatenation of AvatarTool.ClothTypeToName of the suit parts it covers (e.g. "jacketpant").
/// </summary>
public class GemFxData : MonoBehaviour
{
    [System.Flags]
    public enum PartType
    {
        Cloth_None = 0,
        Cloth_Hair = 1,
        Cloth_Jacket = 2,
        Cloth_Pant = 4,
        Cloth_Shoes = 8,
        Cloth_Suit = 16,
        Cloth_Glove = 32,
    }

    [System.Serializable]
    public class FxData
    {
        public string partName;
        public GameObject[] fxList = new GameObject[0];
    }

    public FxData[] fxDatas = new FxData[0];

    /// <summary>The effects for a part name, or null when the gem shows none there.</summary>
    public FxData GetFxData(string partName)
    {
        foreach (FxData data in fxDatas)
        {
            if (data != null && data.partName == partName)
            {
                return data;
            }
        }
        return null;
    }

    /// <summary>The part names among parts that this gem has effects for, in their order.</summary>
    public List<string> GetVisablePart(List<string> parts)
    {
        List<string> visable = new List<string>();
        foreach (string part in parts)
        {
            if (GetFxData(part) != null)
            {
                visable.Add(part);
            }
        }
        return visable;
    }

    /// <summary>
    /// The union of the parts a part name covers. A suit covers the body parts too when whole is
    /// true (an item's own effects), only itself otherwise (a gem's part).
    /// </summary>
    public static PartType GetPartTypeByPartName(string partName, bool whole)
    {
        PartType type = PartType.Cloth_None;
        if (string.IsNullOrEmpty(partName))
        {
            return type;
        }
        if (partName.Contains(AvatarTool.ClothTypeToName(ClothPartPolicy.HAIR))) type |= PartType.Cloth_Hair;
        if (partName.Contains(AvatarTool.ClothTypeToName(ClothPartPolicy.JACKET))) type |= PartType.Cloth_Jacket;
        if (partName.Contains(AvatarTool.ClothTypeToName(ClothPartPolicy.PANT))) type |= PartType.Cloth_Pant;
        if (partName.Contains(AvatarTool.ClothTypeToName(ClothPartPolicy.SHOES))) type |= PartType.Cloth_Shoes;
        if (partName.Contains(AvatarTool.ClothTypeToName(ClothPartPolicy.GLOVE))) type |= PartType.Cloth_Glove;
        if (partName.Contains(AvatarTool.ClothTypeToName(ClothPartPolicy.SUIT)))
        {
            type |= PartType.Cloth_Suit;
            if (whole)
            {
                type |= PartType.Cloth_Jacket | PartType.Cloth_Pant;
            }
        }
        return type;
    }
}
