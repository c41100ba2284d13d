/*
 * Marker component with no members that requires a UIAtlas and allows one per GameObject.
 */
using UnityEngine;

[RequireComponent(typeof(UIAtlas))]
[DisallowMultipleComponent]
public class TexturePackerAtlas : MonoBehaviour
{

}
