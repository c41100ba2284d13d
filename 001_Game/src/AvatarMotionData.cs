using UnityEngine;

/// <summary>
/// Put on an item's model: the Lua script that moves the avatar while the item is worn, and the
/// objects the script uses.
/// </summary>
public class AvatarMotionData : MonoBehaviour
{
    public string luaPath;
    public GameObject[] objs = new GameObject[0];
}
