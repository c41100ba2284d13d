// Stands in for the NGUI UI plug-in: UIAtlas, the sprite sheet asset. No art is here: it holds
// the material its sprites are drawn with.
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
    public Material spriteMaterial;
}
