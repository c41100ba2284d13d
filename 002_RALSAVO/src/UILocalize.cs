using UnityEngine;

/// <summary>
/// NGUI's UILocalize as the game customised it: the label on its object shows the strings table's
/// text for its key (the keys of the prefabs' labels, string_unity_auto.xml among the sheets), set
/// when it starts as NGUI's does.
/// </summary>
public class UILocalize : MonoBehaviour
{
    public string key;

    public string value { set { UILabel lbl = GetComponent<UILabel>(); if (lbl != null) lbl.text = value; } }

    void Start()
    {
        value = GetRealString();
    }

    /// <summary>The strings table's text for the key (the key itself where the table has no row).</summary>
    public string GetRealString()
    {
        return StringTableReader.instance.GetItem(key);
    }
}
