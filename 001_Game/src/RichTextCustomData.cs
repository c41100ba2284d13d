using UnityEngine;

/// <summary>
/// The chat's emoji set: one prefab per emoji, named by the symbol text it stands for.
/// </summary>
public class RichTextCustomData : MonoBehaviour
{
    public GameObject[] customSprites = new GameObject[0];

    /// <summary>The emoji symbols, in the order of the set.</summary>
    public string[] AllCustomNames
    {
        get
        {
            GameObject[] sprites = customSprites ?? new GameObject[0];
            string[] names = new string[sprites.Length];
            for (int i = 0; i < sprites.Length; i++)
                names[i] = sprites[i].name;
            return names;
        }
    }

    /// <summary>The prefab of the emoji with that symbol, or null.</summary>
    public GameObject GetCustomSprite(string name)
    {
        if (customSprites == null)
            return null;
        return System.Array.Find(customSprites, s => s != null && s.name == name);
    }
}
